using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


using System.Collections;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using Selvaria;


public sealed class TradeReportForm : PersistentChildForm
{
    private static CellRange _cr;
    private static CellStyle _cs;
    private bool _isInitFlexGrid = false;

    private System.ComponentModel.IContainer components;
    private Panel panel1;
    private Button btnLoad;
    private Label lblCode;
    private Label lblName;
    private Label lblType;
    private ComboBox cmbType;
    private TextBox txtCode;
    private TextBox txtName;
    private Label lblRecord;
    private Button btnPreview;
    private CheckBox chkSell;
    private CheckBox chkbuy;
    private C1FlexGrid grdFLEX;
    private ContextMenuStrip ctxMenuMatch;
    private ToolStripMenuItem iTems0;
    private ToolStripMenuItem iTems1;
    private ToolStripMenuItem iTems2;
    private Label lblMatch;
    private DateTimePicker dtpTo;
    private Label lblFrom;
    private DateTimePicker dtpFrom;
    private Label lblTo;
    private Label lblMatchingA;
    private TextBox txtMatchingA;

    private delegate void PopulateData(Hashtable htMATCH, int iTotal);

    #region Initialization
    public TradeReportForm(Selvaria.Main MAIN)
    {
        this.MainHost = MAIN;
        InitializeComponent();
    }

    private void _PopulateItemList(Hashtable htMATCH, int iTotal)
    {
        try
        {
            if (grdFLEX.InvokeRequired)
            {
                var pd = new PopulateData(_PopulateItemListInvoke);
                this.Invoke(pd,htMATCH, iTotal);
            }
            else
            {
                _PopulateItemListInvoke(htMATCH, iTotal);
            }
        }
        catch (Exception)
        {
        }
    }

    private void _PopulateItemListInvoke(Hashtable htMATCH, int iTotal)
    {
        grdFLEX.Rows.Count = 1;

        double dbTotalBuySize = 0.0;
        double dbTotalBuyValue = 0.0;

        double dbTotalSellSize = 0.0;
        double dbTotalSellValue = 0.0;

        grdFLEX.Rows.Count = iTotal + 1;
        iTotal = 0;
        foreach (DictionaryEntry de in htMATCH)
        {
            AppInfo item = (AppInfo)de.Value;

            if (txtCode.Text == item.Code
                || txtCode.Text == string.Empty)
            {
                if (txtName.Text == item.Name 
                    && lblMatch.Text == StringTable.px(-1758706696)
                    || txtName.Text == string.Empty
                    || item.Name.StartsWith(txtName.Text)
                    && lblMatch.Text == StringTable.px(-1758718611)
                    || txtName.Text == string.Empty
                    || item.Name.EndsWith(txtName.Text)
                    && lblMatch.Text == StringTable.px(-1758695195)
                    || txtName.Text == string.Empty)
                {
                    if (cmbType.Text == item.Type
                        || cmbType.Text == StringTable.px(-1758692075))
                    {
                        if (chkbuy.Checked && item.Side == StringTable.px(-1758701085) || chkSell.Checked && item.Side == StringTable.px(-1758701079))
                        {
                            iTotal += 1;

                            grdFLEX[iTotal, StringTable.px(-1758706771)] = item.Name;
                            
                            _cr = grdFLEX.GetCellRange(iTotal, 0, iTotal,
                                   grdFLEX.Cols.Count - 1);
                            _cr.Style = grdFLEX.Styles[item.Side];

                            if (item.Side == StringTable.px(-1758701085) || item.Side == StringTable.px(-1758701090))
                            {
                                grdFLEX[iTotal, StringTable.px(-1758695244)] = StringTable.px(-1758701061);
                                grdFLEX[iTotal, StringTable.px(-1758695258)] = StringTable.px(-1758701061);

                                grdFLEX[iTotal, StringTable.px(-1758695273)] = item.Size;
                                grdFLEX[iTotal, StringTable.px(-1758695270)] = item.Price;

                                dbTotalBuySize += item.Size;
                                dbTotalBuyValue += (item.Size * item.Price);
                            }
                            else
                            {
                                grdFLEX[iTotal, StringTable.px(-1758695244)] = item.Size;
                                grdFLEX[iTotal, StringTable.px(-1758695258)] = item.Price;

                                grdFLEX[iTotal, StringTable.px(-1758695273)] = StringTable.px(-1758701061);
                                grdFLEX[iTotal, StringTable.px(-1758695270)] = StringTable.px(-1758701061);

                                dbTotalSellSize += item.Size;
                                dbTotalSellValue += item.Size * item.Price;
                            }

                            grdFLEX[iTotal, StringTable.px(-1758691715)] = item.Code;
                            grdFLEX[iTotal, StringTable.px(-1758699078)] = item.Side;
                            grdFLEX[iTotal, StringTable.px(-1758695187)] = item.avq;
                            grdFLEX[iTotal, StringTable.px(-1758691730)] = item.avs;
                            grdFLEX[iTotal, StringTable.px(-1758706280)] = item.avt;
                            grdFLEX[iTotal, StringTable.px(-1758701723)] = item.Type;
                            grdFLEX[iTotal, StringTable.px(-1758699089)] = item.avo;
                            grdFLEX[iTotal, StringTable.px(-1758701612)] = item.avv;
                            grdFLEX[iTotal, StringTable.px(-1758701815)] = item.avu;
                        }
                    }
                }
            }
        }

        grdFLEX.Rows.Count = iTotal + 1;
        lblRecord.Text = StringTable.px(-1758723165) + iTotal;

        Row r = grdFLEX.Rows.Add();
        r[StringTable.px(-1758701946)] = StringTable.px(-1758718582);
        r[StringTable.px(-1758701723)] = (dbTotalBuySize == 0 ? 0 : Math.Round((dbTotalBuyValue / dbTotalBuySize), 2));
        r[StringTable.px(-1758695273)] = dbTotalBuySize;
        r[StringTable.px(-1758695270)] = Math.Round(dbTotalBuyValue,2);
        r[StringTable.px(-1758695244)] = dbTotalSellSize;
        r[StringTable.px(-1758695258)] = Math.Round(dbTotalSellValue, 2);
        r[StringTable.px(-1758695187)] = (dbTotalSellSize == 0 ? 0 : Math.Round((dbTotalSellValue / dbTotalSellSize), 2));
        r[StringTable.px(-1758691730)] = Math.Round(dbTotalSellValue - dbTotalBuyValue, 2);
        r[StringTable.px(-1758706280)] = dbTotalSellSize - dbTotalBuySize;

        _cr = grdFLEX.GetCellRange(grdFLEX.Rows.Count - 1, 0, grdFLEX.Rows.Count - 1,
                                  grdFLEX.Cols.Count - 1);
        _cr.Style = grdFLEX.Styles[StringTable.px(-1758694976)];
    }

    private void _OnLoad(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            grdFLEX.Rows.MinSize = 25;
            string strQuery = string.Format(StringTable.px(-1758723178), txtCode.Text, txtName.Text,
                dtpFrom.Value.ToString(StringTable.px(-1758706527)),
                dtpTo.Value.ToString(StringTable.px(-1758706527)),
                cmbType.Text);
            strQuery = strQuery.Replace(StringTable.px(-1758695405), StringTable.px(-1758707085));
            MainHost.SendQueued(strQuery);
        }
    }

    private void TradeReportForm_Load(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            ApplyTextBoxState(txtCode, btnLoad);
            btnPreview.BackColor = btnLoad.BackColor;
            btnPreview.ForeColor = btnLoad.ForeColor;
            cmbType.SelectedIndex = 0;
            lblRecord.Text = StringTable.px(-1758694931);

            _cs = grdFLEX.Styles[CellStyleEnum.GrandTotal];
            _cs.BackColor = Color.Black;
            _cs.ForeColor = Color.White;
            _cs.Font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);

            _cs = grdFLEX.Styles[CellStyleEnum.Subtotal0];
            _cs.BackColor = Color.DarkBlue;
            _cs.ForeColor = Color.White;
            _cs.Font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);

            _cs = grdFLEX.Styles[CellStyleEnum.Subtotal1];
            _cs.BackColor = Color.DarkRed;
            _cs.ForeColor = Color.White;

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758701079));
            _cs.BackColor = Color.FromArgb(227, 211, 162);
            _cs.ForeColor = Color.FromArgb(126, 95, 1);

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758701146));
            _cs.BackColor = Color.FromArgb(227, 211, 162);
            _cs.ForeColor = Color.FromArgb(126, 95, 1);

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758701085));
            _cs.BackColor = Color.FromArgb(167, 220, 246);
            _cs.ForeColor = Color.FromArgb(9, 116, 168);

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758701090));
            _cs.BackColor = Color.FromArgb(167, 220, 246);
            _cs.ForeColor = Color.FromArgb(9, 116, 168);

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758694957));
            _cs.ForeColor = Color.Black;
            _cs.BackColor = Color.LightGray;
            string fontName = _cs.Font.FontFamily.Name;
            _cs.Font = new Font(fontName, 10f, FontStyle.Bold);

            _cs = grdFLEX.Styles.Add(StringTable.px(-1758694976));
            _cs.ForeColor = Color.Black;
            _cs.BackColor = Color.LightGray;
            fontName = _cs.Font.FontFamily.Name;
            _cs.Font = new Font(fontName, 9f, FontStyle.Bold);

            _isInitFlexGrid = true;
        }
        _OnLoad(null, null);
    }
    #endregion

    #region Methods

    public void LoadReport(string s)
    {
        lock (saveLock)
        {
            if (_isInitFlexGrid)
            {
                try
                {
                    grdFLEX.Rows.Count = 1;

                    string[] items = s.Split(new string[] { StringTable.px(-1758698309) }, StringSplitOptions.RemoveEmptyEntries);
                    List<string[]> lstItemView = new List<string[]>();
                    for (int i = 0; i < items.Length; i++)
                    {
                        string[] item = items[i].Split(new string[] { StringTable.px(-1758694386) }, StringSplitOptions.None);
                        string brkname = item[7];
                        string sy = item[0];
                        string company = "";
                        if (brkname.Length == 10)
                        {
                            string com = brkname.Substring(1, 3);
                            company = com == StringTable.px(-1758703494) ? sy : com;
                        }
                        else
                        {
                            company = StringTable.px(-1758703501);
                        }
                        string matchAcc = this.txtMatchingA.Text;
                        if (matchAcc.Trim().Length <= 1 || company == matchAcc)
                        {
                            lstItemView.Add(item);
                        }
                    }

                    double dbTotalBuySize = 0.0;
                    double dbTotalBuyValue = 0.0;

                    double dbTotalSellSize = 0.0;
                    double dbTotalSellValue = 0.0;
                    grdFLEX.Rows.Count = lstItemView.Count + 1;
                    for (int i = 0; i < lstItemView.Count; i++)
                    {
                        string[] item = lstItemView[i];
                        string sCode = item[0];
                        string name = item[1];
                        string price = item[2];
                        string vol = item[3];
                        string type = item[4];
                        string di = item[5];
                        string tdate = item[6];
                        string brkname = item[7];
                        string status = item[8];
                        string sy = item[9];
                        string payType = item[10];

                        string company = StringTable.px(-1758703501);
                        if (brkname.Length == 10)
                        {
                            string com = brkname.Substring(1, 3);
                            company = com == StringTable.px(-1758703494) ? sCode : com;
                        }

                        string matchAcc = this.txtMatchingA.Text;
                        if (matchAcc.Trim().Length <= 1 || company == matchAcc)
                        {
                            Row r = grdFLEX.Rows[i + 1];
                            r[StringTable.px(-1758706771)] = name;
                            if (payType == StringTable.px(-1758695121))
                            {
                                type = StringTable.px(-1758701146);
                            }
                            if (payType == StringTable.px(-1758720911))
                            {
                                type = StringTable.px(-1758701090);
                            }
                            r.Style = grdFLEX.Styles[type];

                            if (type == StringTable.px(-1758701085) || type == StringTable.px(-1758701090))
                            {
                                r[StringTable.px(-1758695244)] = StringTable.px(-1758701061);
                                r[StringTable.px(-1758695258)] = StringTable.px(-1758701061);

                                r[StringTable.px(-1758695273)] = price;
                                r[StringTable.px(-1758695270)] = vol;

                                dbTotalBuySize += Convert.ToDouble(price);
                                dbTotalBuyValue += Convert.ToDouble(price) * Convert.ToDouble(vol);
                            }
                            else
                            {
                                r[StringTable.px(-1758695244)] = price;
                                r[StringTable.px(-1758695258)] = vol;

                                r[StringTable.px(-1758695273)] = StringTable.px(-1758701061);
                                r[StringTable.px(-1758695270)] = StringTable.px(-1758701061);

                                dbTotalSellSize += Convert.ToDouble(price);
                                dbTotalSellValue += Convert.ToDouble(price) * Convert.ToDouble(vol);
                            }

                            r[StringTable.px(-1758720903)] = tdate;
                            r[StringTable.px(-1758691715)] = sCode;
                            r[StringTable.px(-1758699078)] = type;
                            r[StringTable.px(-1758695187)] = brkname;
                            r[StringTable.px(-1758701572)] = company;
                            r[StringTable.px(-1758701723)] = sy;
                            r[StringTable.px(-1758699089)] = di;
                            r[StringTable.px(-1758701815)] = status;
                        }
                    }
                    grdFLEX.AllowMerging = AllowMergingEnum.Free;
                    Row rOwn = grdFLEX.Rows.Add();
                    rOwn.AllowMerging = true;
                    rOwn[StringTable.px(-1758695273)] = dbTotalBuySize;
                    rOwn[StringTable.px(-1758695270)] = (dbTotalBuySize == 0 ? 0 : Math.Round((dbTotalBuyValue / dbTotalBuySize), 2));
                    rOwn[StringTable.px(-1758695244)] = dbTotalSellSize;
                    rOwn[StringTable.px(-1758695258)] = (dbTotalSellSize == 0 ? 0 : Math.Round((dbTotalSellValue / dbTotalSellSize), 2));
                    string a = string.Format(StringTable.px(-1758720916), dbTotalBuyValue, dbTotalSellValue);
                    string b = string.Format(StringTable.px(-1758720973), (dbTotalBuyValue - dbTotalSellValue));
                    rOwn[StringTable.px(-1758720903)] = rOwn[StringTable.px(-1758720977)] = rOwn[StringTable.px(-1758701946)] = rOwn[StringTable.px(-1758701723)] = rOwn[StringTable.px(-1758699078)] = a;
                    rOwn[StringTable.px(-1758695187)] = rOwn[StringTable.px(-1758718933)] = rOwn[StringTable.px(-1758693296)] = b;

                    _cr = grdFLEX.GetCellRange(grdFLEX.Rows.Count - 1, 0, grdFLEX.Rows.Count - 1,
                                      grdFLEX.Cols.Count - 1);
                    _cr.Style = grdFLEX.Styles[StringTable.px(-1758694976)];
                }
                catch (Exception)
                {
                }
            }
            lblRecord.Text = (grdFLEX.Rows.Count - 2).ToString();
        }
    }

    private void _SortLastIndex()
    {
        for (int iRow = 1; iRow < grdFLEX.Rows.Count; iRow++)
        {
            if (grdFLEX[iRow, 0].ToString().Contains(StringTable.px(-1758704632)) ||
                grdFLEX[iRow, 0].ToString().Contains(StringTable.px(-1758694812)) ||
                grdFLEX[iRow, 0].ToString().Contains(StringTable.px(-1758721008)))
            {
                grdFLEX.Rows.Remove(iRow);
                iRow -= 1;
            }
        }
    }

    private void _SortItem()
    {
        int iSortInt = grdFLEX.Cols[StringTable.px(-1758701946)].Index;
        grdFLEX.Sort(SortFlags.Ascending, iSortInt);

        if (grdFLEX.Rows.Count < 2)
            return;

        grdFLEX.Rows.Add();
        grdFLEX[grdFLEX.Rows.Count - 1, 0] = StringTable.px(-1758694812);
        grdFLEX[grdFLEX.Rows.Count - 1, iSortInt] = StringTable.px(-1758694812);
        string strItemName = grdFLEX[1, StringTable.px(-1758701946)].ToString();
        int iUpTotal = 0; // 매수행 합계수량
        int iDownTotal = 0; // 매도행 합계수량
        double dbUpAvgTotal = 0.0; // 주수마다 합계단가의 합
        double dbDownAvgTotal = 0.0; // 주수마다 합계단가의 합

        double dbSumUp = 0.0; // 매도 매수 합쳐진 전체 합 (매수금액)
        double dbSumDown = 0.0; // 매도 매수 합쳐진 전체 합 (매도금액)
        int iSumVolUp = 0;
        int iSumVolDown = 0;
        for (int i = 1; i < grdFLEX.Rows.Count; i++)
        {
            if (strItemName != grdFLEX[i, StringTable.px(-1758701946)].ToString())
            {
                string strItemCode = strItemName;
                strItemName = grdFLEX[i, StringTable.px(-1758701946)].ToString();
                Row r = grdFLEX.Rows.Insert(i);
                _cr = grdFLEX.GetCellRange(i, 0, i, grdFLEX.Cols.Count - 1);
                _cr.Style = grdFLEX.Styles[StringTable.px(-1758694976)];

                r.AllowMerging = true;
                r[StringTable.px(-1758695273)] = iUpTotal;
                r[StringTable.px(-1758695270)] = (iUpTotal == 0) ? 0 : Math.Round(dbUpAvgTotal / iUpTotal, 2);
                r[StringTable.px(-1758695244)] = iDownTotal;
                r[StringTable.px(-1758695258)] = (iDownTotal == 0) ? 0 : Math.Round(dbDownAvgTotal / iDownTotal, 2);

                string strResult = string.Format(StringTable.px(-1758721018), strItemCode, dbUpAvgTotal, dbDownAvgTotal);
                r[StringTable.px(-1758720903)] = r[StringTable.px(-1758720977)] = r[StringTable.px(-1758701946)] = r[StringTable.px(-1758701723)] = r[StringTable.px(-1758699078)] = strResult;
                _cr = grdFLEX.GetCellRange(grdFLEX.Rows.Count - 1, 0, grdFLEX.Rows.Count - 1,
                                  grdFLEX.Cols.Count - 1);
                _cr.Style = grdFLEX.Styles[StringTable.px(-1758694976)];

                iUpTotal = 0;
                iDownTotal = 0;
                dbUpAvgTotal = 0.0;
                dbDownAvgTotal = 0.0;
            }
            else
            {
                int iUpVol = 0;
                int iDownVol = 0;
                iUpVol = Convert.ToInt32(grdFLEX[i, StringTable.px(-1758695273)]);
                iDownVol = Convert.ToInt32(grdFLEX[i, StringTable.px(-1758695244)]);

                iUpTotal += iUpVol;
                iDownTotal += iDownVol;
                iSumVolUp += iUpVol;
                iSumVolDown += iDownVol;

                dbUpAvgTotal += ((Convert.ToDouble(grdFLEX[i, StringTable.px(-1758695270)])) * iUpVol);
                dbDownAvgTotal += ((Convert.ToDouble(grdFLEX[i, StringTable.px(-1758695258)])) * iDownVol);

                dbSumUp += ((Convert.ToDouble((grdFLEX[i, StringTable.px(-1758695270)]))) * iUpVol);
                dbSumDown += ((Convert.ToDouble((grdFLEX[i, StringTable.px(-1758695258)]))) * iDownVol);
            }
        }
        grdFLEX.Rows[grdFLEX.Rows.Count - 1].AllowMerging = true;
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758720903)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758720977)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758701946)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758701723)] = StringTable.px(-1758718582);
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758695273)] = iSumVolUp;
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758695270)] = (iSumVolUp == 0) ? 0 : Math.Round(dbSumUp / iSumVolUp, 2);
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758695244)] = iSumVolDown;
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758695258)] = (iSumVolDown == 0) ? 0 : Math.Round(dbSumDown / iSumVolDown, 2);
        string strRes = string.Format(StringTable.px(-1758720916), dbSumUp, dbSumDown);
        grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758720903)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758720977)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758701946)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758701723)] =
            grdFLEX[grdFLEX.Rows.Count - 1, StringTable.px(-1758699078)] = strRes;

        _cr = grdFLEX.GetCellRange(grdFLEX.Rows.Count - 1, 0, grdFLEX.Rows.Count - 1,
                                  grdFLEX.Cols.Count - 1);
        _cr.Style = grdFLEX.Styles[StringTable.px(-1758694976)];
    }
    #endregion

    #region FormEvents
    private void _SortingFLEX(object sender, SortColEventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                _SortLastIndex();

                if (grdFLEX.Cols[e.Col].Name == StringTable.px(-1758701946))
                    _SortItem();
            }
            catch
            {
            }
        }
    }

    private void txt_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == Convert.ToChar(13))
            _OnLoad(sender, null);

        if ((e.KeyChar >= Convert.ToChar(65) && e.KeyChar <= Convert.ToChar(90))
        || (e.KeyChar >= Convert.ToChar(97) && e.KeyChar <= Convert.ToChar(122))
        || (e.KeyChar >= Convert.ToChar(48) && e.KeyChar <= Convert.ToChar(57))
        || e.KeyChar == Convert.ToChar(8)
        || e.KeyChar == Convert.ToChar(45)
        || e.KeyChar == Convert.ToChar(92)
        || e.KeyChar == Convert.ToChar(47))
        {
            e.Handled = false;
            return;
        }

        e.Handled = true;
    }

    private void txt_Enter(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    private void TradeReportForm_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible == true)
        {
            txtName.Text = string.Empty;
            if (txtCode.ReadOnly == false)
            {
                txtCode.Text = string.Empty;
                txtCode.Focus();
            }
            else
            {
                txtName.Focus();
            }
        }
    }

    #endregion

    private void _OnPreview(object sender, EventArgs e)
    {
        grdFLEX.Cols[StringTable.px(-1758720791)].Visible = false;
        grdFLEX.Cols[StringTable.px(-1758693296)].Visible = false;

        PrintDocument pd = grdFLEX.PrintParameters.PrintDocument;
        pd.DefaultPageSettings.Landscape = false;
        pd.DefaultPageSettings.Margins.Left = 10;
        pd.DefaultPageSettings.Margins.Right = 15;
        pd.DefaultPageSettings.Margins.Top = 50;
        pd.DefaultPageSettings.Margins.Bottom = 10;

        pd.BeginPrint -= new
            PrintEventHandler(PrintDocument_BeginPrint);
        pd.BeginPrint += new
            PrintEventHandler(PrintDocument_BeginPrint);

        PrintPreviewDialog ppd = new PrintPreviewDialog();
        ppd.Document = pd;
        ppd.ShowDialog();

        grdFLEX.Cols[StringTable.px(-1758720791)].Visible = true;
        grdFLEX.Cols[StringTable.px(-1758693296)].Visible = true;
    }

    void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
    {
        PrintDocument pd = (PrintDocument)sender;

        if (pd.PrintController.IsPreview == false)
        {
            PrintDialog pdlg = new PrintDialog();
            pd.DocumentName = StringTable.px(-1758707434);
            pdlg.Document = pd;
            pdlg.AllowSelection = true;
            pdlg.AllowSomePages = true;
            pdlg.UseEXDialog = true;
            if (pdlg.ShowDialog() == DialogResult.OK)
            {
                // set the settings based on the dialog's values
                pd.PrinterSettings.PrinterName = pdlg.PrinterSettings.PrinterName;
                pd.PrinterSettings.PrintRange = pdlg.PrinterSettings.PrintRange;
            }
            else
            {
                // cancel printing
                e.Cancel = true;
            }
        }
    }

    private void txt_Validating(object sender, CancelEventArgs e)
    {
        string oriStr;

        if (ConfigStore.TryResolveKey(txtCode.Text, out oriStr))
        {
            txtCode.Text = oriStr;
        }
    }

    private void lblMatch_Click(object sender, EventArgs e)
    {
        Label _sender = (Label)sender;
        ctxMenuMatch.Show(panel1, _sender.Location);
    }

    private void ctxMenuMatch_Opening(object sender, EventArgs e)
    {
        iTems0.Checked = false;
        iTems1.Checked = false;
        iTems2.Checked = false;
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        item.Checked = true;
        lblMatch.Text = item.Text.Substring(0,1);
    }

    private void OnPaint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);

        grdFLEX.Cols[StringTable.px(-1758720802)].Visible = false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeReportForm));
        this.panel1 = new Panel();
        this.lblMatchingA = new Label();
        this.txtMatchingA = new TextBox();
        this.lblTo = new Label();
        this.dtpTo = new DateTimePicker();
        this.lblFrom = new Label();
        this.dtpFrom = new DateTimePicker();
        this.lblMatch = new Label();
        this.chkSell = new CheckBox();
        this.chkbuy = new CheckBox();
        this.btnPreview = new Button();
        this.lblRecord = new Label();
        this.lblCode = new Label();
        this.lblName = new Label();
        this.lblType = new Label();
        this.cmbType = new ComboBox();
        this.txtCode = new TextBox();
        this.txtName = new TextBox();
        this.btnLoad = new Button();
        this.grdFLEX = new C1FlexGrid();
        this.ctxMenuMatch = new ContextMenuStrip(this.components);
        this.iTems0 = new ToolStripMenuItem();
        this.iTems1 = new ToolStripMenuItem();
        this.iTems2 = new ToolStripMenuItem();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdFLEX)).BeginInit();
        this.ctxMenuMatch.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.lblMatchingA);
        this.panel1.Controls.Add(this.txtMatchingA);
        this.panel1.Controls.Add(this.lblTo);
        this.panel1.Controls.Add(this.dtpTo);
        this.panel1.Controls.Add(this.lblFrom);
        this.panel1.Controls.Add(this.dtpFrom);
        this.panel1.Controls.Add(this.lblMatch);
        this.panel1.Controls.Add(this.chkSell);
        this.panel1.Controls.Add(this.chkbuy);
        this.panel1.Controls.Add(this.btnPreview);
        this.panel1.Controls.Add(this.lblRecord);
        this.panel1.Controls.Add(this.lblCode);
        this.panel1.Controls.Add(this.lblName);
        this.panel1.Controls.Add(this.lblType);
        this.panel1.Controls.Add(this.cmbType);
        this.panel1.Controls.Add(this.txtCode);
        this.panel1.Controls.Add(this.txtName);
        this.panel1.Controls.Add(this.btnLoad);
        this.panel1.Dock = DockStyle.Top;
        this.panel1.Location = new Point(0, 0);
        this.panel1.Name = StringTable.px(-1758692170);
        this.panel1.Size = new Size(906, 40);
        this.panel1.TabIndex = 0;
        this.panel1.Paint += new PaintEventHandler(this.OnPaint);
        // 
        // lblMatchingA
        // 
        this.lblMatchingA.AutoSize = true;
        this.lblMatchingA.BackColor = Color.Transparent;
        this.lblMatchingA.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblMatchingA.Location = new Point(219, 2);
        this.lblMatchingA.Name = StringTable.px(-1758702808);
        this.lblMatchingA.Size = new Size(43, 13);
        this.lblMatchingA.TabIndex = 212;
        this.lblMatchingA.Text = StringTable.px(-1758701572);
        // 
        // txtMatchingA
        // 
        this.txtMatchingA.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtMatchingA.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtMatchingA.CharacterCasing = CharacterCasing.Upper;
        this.txtMatchingA.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txtMatchingA.Location = new Point(210, 17);
        this.txtMatchingA.Name = StringTable.px(-1758691677);
        this.txtMatchingA.Size = new Size(61, 20);
        this.txtMatchingA.TabIndex = 211;
        // 
        // lblTo
        // 
        this.lblTo.AutoSize = true;
        this.lblTo.BackColor = Color.Transparent;
        this.lblTo.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblTo.Location = new Point(398, 2);
        this.lblTo.Name = StringTable.px(-1758700116);
        this.lblTo.Size = new Size(53, 13);
        this.lblTo.TabIndex = 210;
        this.lblTo.Text = StringTable.px(-1758720817);
        // 
        // dtpTo
        // 
        this.dtpTo.CustomFormat = StringTable.px(-1758706527);
        this.dtpTo.Format = DateTimePickerFormat.Custom;
        this.dtpTo.Location = new Point(374, 17);
        this.dtpTo.Name = StringTable.px(-1758720847);
        this.dtpTo.Size = new Size(101, 20);
        this.dtpTo.TabIndex = 209;
        // 
        // lblFrom
        // 
        this.lblFrom.AutoSize = true;
        this.lblFrom.BackColor = Color.Transparent;
        this.lblFrom.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblFrom.Location = new Point(290, 2);
        this.lblFrom.Name = StringTable.px(-1758699914);
        this.lblFrom.Size = new Size(65, 13);
        this.lblFrom.TabIndex = 208;
        this.lblFrom.Text = StringTable.px(-1758720859);
        // 
        // dtpFrom
        // 
        this.dtpFrom.CustomFormat = StringTable.px(-1758706527);
        this.dtpFrom.Format = DateTimePickerFormat.Custom;
        this.dtpFrom.Location = new Point(272, 17);
        this.dtpFrom.Name = StringTable.px(-1758720875);
        this.dtpFrom.Size = new Size(101, 20);
        this.dtpFrom.TabIndex = 207;
        // 
        // lblMatch
        // 
        this.lblMatch.AutoSize = true;
        this.lblMatch.BackColor = Color.Transparent;
        this.lblMatch.BorderStyle = BorderStyle.FixedSingle;
        this.lblMatch.FlatStyle = FlatStyle.Flat;
        this.lblMatch.Location = new Point(183, 1);
        this.lblMatch.Name = StringTable.px(-1758718448);
        this.lblMatch.Size = new Size(15, 15);
        this.lblMatch.TabIndex = 23;
        this.lblMatch.Text = StringTable.px(-1758706696);
        this.lblMatch.TextAlign = ContentAlignment.TopCenter;
        this.lblMatch.Visible = false;
        this.lblMatch.Click += new EventHandler(this.lblMatch_Click);
        // 
        // chkSell
        // 
        this.chkSell.AutoSize = true;
        this.chkSell.BackColor = Color.Transparent;
        this.chkSell.Checked = true;
        this.chkSell.CheckState = CheckState.Checked;
        this.chkSell.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.chkSell.ForeColor = Color.OrangeRed;
        this.chkSell.Location = new Point(535, 18);
        this.chkSell.Name = StringTable.px(-1758692197);
        this.chkSell.Size = new Size(47, 17);
        this.chkSell.TabIndex = 206;
        this.chkSell.Text = StringTable.px(-1758707461);
        this.chkSell.UseVisualStyleBackColor = false;
        this.chkSell.Visible = false;
        // 
        // chkbuy
        // 
        this.chkbuy.AutoSize = true;
        this.chkbuy.BackColor = Color.Transparent;
        this.chkbuy.Checked = true;
        this.chkbuy.CheckState = CheckState.Checked;
        this.chkbuy.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.chkbuy.ForeColor = Color.Blue;
        this.chkbuy.Location = new Point(482, 18);
        this.chkbuy.Name = StringTable.px(-1758692211);
        this.chkbuy.Size = new Size(47, 17);
        this.chkbuy.TabIndex = 204;
        this.chkbuy.Text = StringTable.px(-1758707501);
        this.chkbuy.UseVisualStyleBackColor = false;
        this.chkbuy.Visible = false;
        // 
        // btnPreview
        // 
        this.btnPreview.BackColor = Color.Transparent;
        this.btnPreview.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Location = new Point(682, 9);
        this.btnPreview.Name = StringTable.px(-1758705452);
        this.btnPreview.Size = new Size(75, 23);
        this.btnPreview.TabIndex = 20;
        this.btnPreview.Text = StringTable.px(-1758705467);
        this.btnPreview.UseVisualStyleBackColor = false;
        this.btnPreview.Click += new EventHandler(this._OnPreview);
        // 
        // lblRecord
        // 
        this.lblRecord.AutoSize = true;
        this.lblRecord.BackColor = Color.Transparent;
        this.lblRecord.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblRecord.Location = new Point(815, 16);
        this.lblRecord.Name = StringTable.px(-1758692048);
        this.lblRecord.Size = new Size(40, 13);
        this.lblRecord.TabIndex = 21;
        this.lblRecord.Text = StringTable.px(-1758692063);
        // 
        // lblCode
        // 
        this.lblCode.AutoSize = true;
        this.lblCode.BackColor = Color.Transparent;
        this.lblCode.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblCode.Location = new Point(59, 2);
        this.lblCode.Name = StringTable.px(-1758702855);
        this.lblCode.Size = new Size(54, 13);
        this.lblCode.TabIndex = 199;
        this.lblCode.Text = StringTable.px(-1758706104);
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.BackColor = Color.Transparent;
        this.lblName.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblName.Location = new Point(130, 2);
        this.lblName.Name = StringTable.px(-1758702617);
        this.lblName.Size = new Size(47, 13);
        this.lblName.TabIndex = 199;
        this.lblName.Text = StringTable.px(-1758701946);
        // 
        // lblType
        // 
        this.lblType.AutoSize = true;
        this.lblType.BackColor = Color.Transparent;
        this.lblType.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lblType.Location = new Point(7, 2);
        this.lblType.Name = StringTable.px(-1758700304);
        this.lblType.Size = new Size(46, 13);
        this.lblType.TabIndex = 199;
        this.lblType.Text = StringTable.px(-1758701723);
        // 
        // cmbType
        // 
        this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmbType.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.cmbType.FormattingEnabled = true;
        this.cmbType.Items.AddRange(new object[] {
            StringTable.px(-1758692075),
            StringTable.px(-1758706309),
            StringTable.px(-1758706545),
            StringTable.px(-1758705952),
            StringTable.px(-1758700931),
            StringTable.px(-1758692069)});
        this.cmbType.Location = new Point(6, 17);
        this.cmbType.Name = StringTable.px(-1758692095);
        this.cmbType.Size = new Size(49, 21);
        this.cmbType.TabIndex = 11;
        // 
        // txtCode
        // 
        this.txtCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txtCode.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtCode.CharacterCasing = CharacterCasing.Upper;
        this.txtCode.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txtCode.Location = new Point(56, 17);
        this.txtCode.Name = StringTable.px(-1758700006);
        this.txtCode.Size = new Size(61, 20);
        this.txtCode.TabIndex = 12;
        this.txtCode.Enter += new EventHandler(this.txt_Enter);
        this.txtCode.KeyPress += new KeyPressEventHandler(this.txt_KeyPress);
        this.txtCode.Validating += new CancelEventHandler(this.txt_Validating);
        // 
        // txtName
        // 
        this.txtName.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txtName.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtName.CharacterCasing = CharacterCasing.Upper;
        this.txtName.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txtName.Location = new Point(118, 17);
        this.txtName.Name = StringTable.px(-1758706147);
        this.txtName.Size = new Size(91, 20);
        this.txtName.TabIndex = 13;
        this.txtName.Enter += new EventHandler(this.txt_Enter);
        this.txtName.KeyPress += new KeyPressEventHandler(this.txt_KeyPress);
        // 
        // btnLoad
        // 
        this.btnLoad.BackColor = Color.Transparent;
        this.btnLoad.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnLoad.Location = new Point(602, 9);
        this.btnLoad.Name = StringTable.px(-1758699975);
        this.btnLoad.Size = new Size(75, 23);
        this.btnLoad.TabIndex = 17;
        this.btnLoad.Text = StringTable.px(-1758705464);
        this.btnLoad.UseVisualStyleBackColor = false;
        this.btnLoad.Click += new EventHandler(this._OnLoad);
        // 
        // grdFLEX
        // 
        this.grdFLEX.AllowDragging = AllowDraggingEnum.None;
        this.grdFLEX.AllowEditing = false;
        this.grdFLEX.AllowMerging = AllowMergingEnum.Nodes;
        this.grdFLEX.BackColor = SystemColors.HighlightText;
        this.grdFLEX.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        this.grdFLEX.Dock = DockStyle.Fill;
        this.grdFLEX.ExtendLastCol = true;
        this.grdFLEX.FocusRect = FocusRectEnum.Heavy;
        this.grdFLEX.Font = new Font(StringTable.px(-1758702561), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.grdFLEX.ForeColor = SystemColors.WindowText;
        this.grdFLEX.HighLight = HighLightEnum.WithFocus;
        this.grdFLEX.Location = new Point(0, 40);
        this.grdFLEX.Name = StringTable.px(-1758692143);
        this.grdFLEX.Rows.Count = 1;
        this.grdFLEX.Rows.MinSize = 25;
        this.grdFLEX.ScrollTips = true;
        this.grdFLEX.ShowCursor = true;
        this.grdFLEX.ShowSort = false;
        this.grdFLEX.Size = new Size(906, 461);
        this.grdFLEX.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        this.grdFLEX.TabIndex = 22;
        this.grdFLEX.AfterSort += new SortColEventHandler(this._SortingFLEX);
        // 
        // ctxMenuMatch
        // 
        this.ctxMenuMatch.Items.AddRange(new ToolStripItem[] {
            this.iTems0,
            this.iTems1,
            this.iTems2});
        this.ctxMenuMatch.Name = StringTable.px(-1758698862);
        this.ctxMenuMatch.Size = new Size(140, 70);
        this.ctxMenuMatch.Text = StringTable.px(-1758698633);
        // 
        // iTems0
        // 
        this.iTems0.Checked = true;
        this.iTems0.CheckState = CheckState.Checked;
        this.iTems0.Name = StringTable.px(-1758698654);
        this.iTems0.Size = new Size(139, 22);
        this.iTems0.Text = StringTable.px(-1758718211);
        this.iTems0.Click += new EventHandler(this.ctxMenuMatch_Opening);
        // 
        // iTems1
        // 
        this.iTems1.Name = StringTable.px(-1758698669);
        this.iTems1.Size = new Size(139, 22);
        this.iTems1.Text = StringTable.px(-1758718226);
        this.iTems1.Click += new EventHandler(this.ctxMenuMatch_Opening);
        // 
        // iTems2
        // 
        this.iTems2.Name = StringTable.px(-1758698684);
        this.iTems2.Size = new Size(139, 22);
        this.iTems2.Text = StringTable.px(-1758718247);
        this.iTems2.Click += new EventHandler(this.ctxMenuMatch_Opening);
        // 
        // TradeReportForm
        // 
        this.AcceptButton = this.btnLoad;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(906, 501);
        this.Controls.Add(this.grdFLEX);
        this.Controls.Add(this.panel1);
        this.Name = StringTable.px(-1758720889);
        this.Text = StringTable.px(-1758720652);
        this.Load += new EventHandler(this.TradeReportForm_Load);
        this.VisibleChanged += new EventHandler(this.TradeReportForm_VisibleChanged);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdFLEX)).EndInit();
        this.ctxMenuMatch.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
