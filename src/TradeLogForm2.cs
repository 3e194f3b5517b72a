/*
 * Shows a trade log in a C1FlexGrid and lets the user request, print and save it. Search queues a
 * "TRADELOG" request through MainHost and disables its buttons until a 5-second timer turns them
 * back on. UpdateRowsOnUi splits incoming text on '*' and passes the rows to the UI thread.
 * SetHashArray splits each trade line into fields, fills the grid, and builds two parallel text
 * lists that Save writes out as a .log or CSV file. Printing walks the grid across pages using
 * PrintLoc, and column layout is written to config.csw after each column resize.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Drawing.Printing;

using C1.Win.C1FlexGrid;


using Selvaria;

public sealed partial class TradeLogForm2 : PersistentChildForm
{
    delegate void TableUpdateHandler(Hashtable hash,int colcnt);
    
    /// <summary>
    /// Static, so every instance of the form shares it; ApplyFontSize uses it only as a scratch
    /// reference while it edits one style after another.
    /// </summary>
    static C1.Win.C1FlexGrid.CellStyle sty;
    /// <summary>
    /// Lines for the .log save: a header line first, then one quoted, tab-separated line per trade,
    /// rebuilt by each SetHashArray call.
    /// </summary>
    ArrayList TotalLst = new ArrayList();
    ArrayList AllLst = new ArrayList();
    /// <summary>
    /// Lines for the CSV save choice: one tab-separated line per trade, starting with the time the
    /// line was built.
    /// </summary>
    ArrayList ForwardLst = new ArrayList();
    ArrayList BackwardLst = new ArrayList();

    bool bActivated = false;
    /// <summary>
    /// Zero-based index of the next data row to print; btnPrint_Click zeroes it and the PrintPage
    /// handler advances it.
    /// </summary>
    int PrintLoc = 0;
    private System.ComponentModel.IContainer components;
    private Panel panel_top;
    private Button btnSearch;
    private Button btnSave;
    private Label label_clock;
    private Button btnReset;
    private PrintPreviewDialog printPreviewDialog1;
    private PrintDocument printDocument1;
    private C1.Win.C1FlexGrid.C1FlexGrid flexGrid;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripMenuItem MenuItemView_ActiveIssuesOnly;
    private ToolStripMenuItem MenuItemView_AlphaNumeric;
    private Panel panelTranslucent;
    private ToolStripMenuItem fontSizeUpToolStripMenuItem;
    private System.Windows.Forms.Timer timer1;

    /// <summary>
    /// MainHost is set before InitializeComponent because BtnSearch_Click sends its request through
    /// it, and Load calls that handler.
    /// </summary>
    public TradeLogForm2(Selvaria.Main main)
    {
        MainHost = main;
        //
        InitializeComponent();
    }

    private void SetHashArray(string[] TradeData) //Trade Key
    {
        // Sizes the grid to the number of incoming lines, dropping any rows left from an earlier
        // load.
        flexGrid.Rows.Count = TradeData.Length;

        #region Initialize
        // Both lists are cleared first so a new load replaces the previous log instead of
        // appending to it.
        TotalLst.Clear();
        ForwardLst.Clear();
        TotalLst.Add(string.Format("## DATE : {0}   RUNNINGTIME : {1}   Spectrum 1.0",System.DateTime.Now.ToString("yyyy-MM-dd"), System.DateTime.Now.ToString("HH:mm:ss")));
        #endregion

        for (int i = 0; i < TradeData.Length; i++)
        {
            // Any exception while handling a line, such as a line with fewer than 21 fields, ends
            // work on that line only. Cells already set for it stay, but neither list gets an
            // entry for it.
            try
            {
                // '|' and ';' both count as separators, so field indexes run over the combined
                // sequence: "a|b;c" gives fields 0 to 2 as "a", "b", "c".
                string[] strLine = TradeData[i].Split(new char[] { '|', ';' });
                // Data starts at grid row 1 because row 0 holds the column headers.
                int newrow = i + 1;

                #region Data Bind
                flexGrid[newrow, "Window"] = strLine[02];
                flexGrid[newrow, "TradeID"] = strLine[01];
                flexGrid[newrow, "Symbol"] = strLine[12];
                flexGrid[newrow, "Issue"] = strLine[20];
                flexGrid[newrow, "TradeKey"] = strLine[15];
                flexGrid[newrow, "Exchange"] = strLine[16];
                flexGrid[newrow, "Indicator"] = strLine[09];
                flexGrid[newrow, "TradedPrice"] = strLine[13];
                flexGrid[newrow, "Length"] = strLine[17];

                // TryParse leaves 0 when field 19 is not an integer, so Age shows 0 rather than
                // failing the line.
                int AgeRaw = 0;
                int.TryParse(strLine[19], out AgeRaw);
                flexGrid[newrow, "Age"] = AgeRaw;
                double temp = 0;
                double val = 0;
                double.TryParse(strLine[14], out temp);

                // Price holds field 18 as a number, or 0 when it does not parse; the same value
                // goes into both save lists.
                double.TryParse(strLine[18], out val);
                flexGrid[newrow, "Price"] = val;

                // Price1+ keeps the raw text of field 14, while the parsed copy of it feeds the
                // quote calculation below.
                flexGrid[newrow, "Price1+"] = strLine[14];

                double price = 0;
                double.TryParse(strLine[14], out price);

                string price2, price3;
                // Fields 1 and 2 and the parsed price are passed in, and two strings come back for
                // the Price2+ and Price3+ columns.
                QuoteCalculator.CalculateQuote(strLine[01], strLine[02], price, out price2, out price3);

                flexGrid[newrow, "Price2+"] = price2;
                flexGrid[newrow, "Price3+"] = price3;

                // Each field is first wrapped in single quotes, then Replace turns every single
                // quote into a double quote, including any inside the data. A double tab separates
                // the second and third fields.
                this.TotalLst.Add(string.Format("'{0}'\t'{1}'\t\t'{2}'\t'{3}'\t'{4}'\t'{5}'\t'{6}'\t'{7}'\t'{8}'\t'{9}'\t'{10}'\t'{11}'",
                                strLine[01], strLine[02], strLine[12],
                    strLine[20], strLine[15], strLine[16], strLine[09], strLine[13], strLine[17], AgeRaw, val, strLine[14]).Replace('\'', '"'));
                // Ten columns: the current time, field 1, an empty column, field 1 again, fields
                // 12, 15, 16 and 9, the parsed price, and field 20.
                this.ForwardLst.Add(string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{09}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    strLine[01], "", strLine[01], strLine[12], strLine[15], strLine[16], strLine[09], val, strLine[20]));
                #endregion
            }
            catch { }
        }
    }

    private void BtnSearch_Click(object sender, EventArgs e)
    {
        // Load takes the same lock around its setup, so the request is not queued while Load is
        // styling the form.
        lock (saveLock)
        {
            flexGrid.Rows.MinSize = 25;
            // The request is only queued here; this method neither waits for nor reads a reply.
            MainHost.SendQueued("TRADELOG");
        }
        // timer1 fires after 5000 ms into tbEntKey_TextChanged, which re-enables Search, Save and
        // Print and stops the timer. Until then Search stays disabled.
        btnReset.Enabled = false;
        btnSearch.Enabled = false;
        timer1.Start();
    }

    /// <summary>
    /// The caller's thread must not touch the grid, so the split rows are packed into a state
    /// object and Invoke runs ApplyRows on the thread that owns the form. Invoke waits until that
    /// run finishes and needs the form's handle to exist.
    /// </summary>
    public void UpdateRowsOnUi(string data)
    {
        RowsInvokeState state = new RowsInvokeState();
        state.owner = this;
        state.rows = data.Split(new char[] { '*' });
        this.Invoke(new MethodInvoker(state.ApplyRows));
    }

    private void TradeLogForm2_Load(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            // btnReset is the button labelled Print. It and Save take Search's colours so the
            // three buttons match.
            this.btnReset.BackColor = btnSearch.BackColor;
            this.btnReset.ForeColor = btnSearch.ForeColor;
            btnSave.BackColor = btnSearch.BackColor;
            btnSave.ForeColor = btnSearch.ForeColor;

            label_clock.Text = "00:00:00";
            ApplyFontSize(Selvaria.Properties.Settings.Default.TradelogFontSize);
            bActivated = true;
        }
        // Runs after the lock is released, so opening the form sends the first log request without
        // a click.
        BtnSearch_Click(null, null);
    }

    public void ApplyFontSize(float size)
    {
        // fontName is read before GrandTotal's font is replaced. GrandTotal then uses the form's
        // font family, while every later style uses the grid's original GrandTotal family.
        sty = flexGrid.Styles[CellStyleEnum.GrandTotal];
        string fontName = sty.Font.FontFamily.Name;
        sty.BackColor = Color.Black;
        sty.ForeColor = Color.White;
        sty.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);

        sty = flexGrid.Styles[CellStyleEnum.Subtotal0];
        sty.BackColor = Color.DarkBlue;
        sty.ForeColor = Color.White;
        sty.Font = new Font(fontName, size, FontStyle.Bold);

        sty = flexGrid.Styles[CellStyleEnum.Subtotal1];
        sty.BackColor = Color.DarkRed;
        sty.ForeColor = Color.White;
        sty.Font = new Font(fontName, size, FontStyle.Bold);

        // Each upper-case style gets a lower-case twin based on it with the same colours. The
        // printer checks TP1 for both "C" and "c".
        sty = flexGrid.Styles.Add("C");
        sty.BackColor = Color.FromArgb(227, 211, 162);
        sty.ForeColor = Color.FromArgb(126, 95, 1);
        sty.Font = new Font(fontName, size, FontStyle.Bold);
        sty = flexGrid.Styles.Add("c", sty);

        sty = flexGrid.Styles.Add("V");
        sty.BackColor = Color.FromArgb(227, 211, 162);
        sty.ForeColor = Color.FromArgb(207, 64, 56);
        sty.Font = new Font(fontName, size, FontStyle.Bold);
        sty = flexGrid.Styles.Add("v", sty);

        sty = flexGrid.Styles.Add("B");
        sty.BackColor = Color.FromArgb(167, 220, 246);
        sty.ForeColor = Color.FromArgb(9, 116, 168);
        sty.Font = new Font(fontName, size, FontStyle.Bold);
        sty = flexGrid.Styles.Add("b", sty);

        sty = flexGrid.Styles.Add("S");
        sty.BackColor = Color.FromArgb(167, 220, 246);
        sty.ForeColor = Color.FromArgb(0, 0, 255);
        sty.Font = new Font(fontName, size, FontStyle.Bold);
        sty = flexGrid.Styles.Add("s", sty);

        sty = flexGrid.Styles.Add("Sum");
        sty.ForeColor = Color.Black;
        sty.BackColor = Color.LightGray;
        sty.Font = new Font(fontName, size, FontStyle.Bold);

        sty = flexGrid.Styles.Add("SumSub");
        sty.ForeColor = Color.Black;
        sty.BackColor = Color.LightGray;
        sty.Font = new Font(fontName, size, FontStyle.Bold);
    }

    private void RemoveSummaryRows()
    {
        // After a removal y steps back one, so the row that moved up into the gap is checked too.
        // With rows 1 to 5 and row 2 removed, old row 3 becomes row 2 and is checked next.
        for (int y = 1; y < flexGrid.Rows.Count; y++)
        {
            if (flexGrid[y, 0].ToString().Contains("▒▒▒▒") || flexGrid[y, 0].ToString().Contains("****"))
            {
                this.flexGrid.Rows.Remove(y);
                y--;
            }
        }
    }

    private void flexGrid_AfterSort(object sender, SortColEventArgs e)
    {
    }

    private void flexGrid_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        // Every column resize rewrites the layout file, so widths survive a restart.
        SaveExchange();
    }

    private void flexGrid_MouseClick(object sender, MouseEventArgs e)
    {
    }

    private void flexGrid_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    // Grid column search keys
    private void flexGrid_KeyPressEvent(object sender, KeyPressEventArgs e)
    {
        // Enter runs a search. It is not in the allowed set below, so it is also marked handled
        // and goes no further.
        if (e.KeyChar == '\r')
        {
            this.BtnSearch_Click(sender, (EventArgs)null);
        }
        // Allowed keys are letters, digits, backspace (8), '-', backslash (0x5C) and '/' (0x2F);
        // all others are swallowed.
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == (char)8 || e.KeyChar == '-' || e.KeyChar == (char)0x5C || e.KeyChar == (char)0x2F))
        {
            e.Handled = false;
        }
        else e.Handled = true;
    }

    private void tbEntKey_GotFocus(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    private void TradeLogForm2_VisibleChanged(object sender, EventArgs e)
    {
    }

    // Print Function
    private void btnPrint_Click(object sender, EventArgs e)
    {
        // Resetting here makes each preview start from the first data row, even if an earlier
        // print stopped part way.
        PrintLoc = 0;
        this.printPreviewDialog1.ShowDialog();
    }

    // Print Function
    private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        float fPrintX = 50F;
        int iCurrentY = e.MarginBounds.Top;

        System.Drawing.Brush brush = new SolidBrush(System.Drawing.Color.Black);
        System.Drawing.Font PrintFont = new System.Drawing.Font(Font.FontFamily, 10, System.Drawing.FontStyle.Bold);

        SizeF tt = new SizeF();
        tt = e.Graphics.MeasureString(ConfigStore.tdlogtitle, PrintFont);

        // Half the space left beside the title; with a 650-unit margin width and a 250-unit title
        // it is 200, so the title is drawn at x = 300.
        int iRightPosition = (e.MarginBounds.Width - (int)tt.Width) / 2 ;

        e.Graphics.DrawString(ConfigStore.tdlogtitle, PrintFont, brush,
                                   iRightPosition + 100, iCurrentY);
        iCurrentY += 15;
        e.Graphics.DrawString("***************************************************************************************", PrintFont,
                                    brush, fPrintX, iCurrentY);
        iCurrentY += 15;
        e.Graphics.DrawString("DATE & TIME : " + System.DateTime.Now, PrintFont,
                                    brush, fPrintX, iCurrentY);
        iCurrentY += 15;
        e.Graphics.DrawString("****************************************************************************************", PrintFont,
                                    brush, fPrintX, iCurrentY);
        iCurrentY += 15;
        e.Graphics.DrawString("TradeID", PrintFont,
                                    brush, fPrintX, iCurrentY);
        e.Graphics.DrawString("Window", PrintFont,
                                    brush, fPrintX + 90, iCurrentY);
        e.Graphics.DrawString("OPEN       ", PrintFont,
                                    brush, fPrintX + 150, iCurrentY);
        e.Graphics.DrawString("HIGH       ", PrintFont,
                                    brush, fPrintX + 220, iCurrentY);
        e.Graphics.DrawString("Low", PrintFont,
                                    brush, fPrintX + 300, iCurrentY);
        e.Graphics.DrawString("Key        ", PrintFont,
                                    brush, fPrintX + 410, iCurrentY);
        e.Graphics.DrawString("Price", PrintFont,
                                    brush, fPrintX + 470, iCurrentY);
        e.Graphics.DrawString("Qty          ", PrintFont,
                                    brush, fPrintX + 545, iCurrentY);
        e.Graphics.DrawString("RUN      ", PrintFont,
                                    brush, fPrintX + 610, iCurrentY);
        e.Graphics.DrawString("OTE (R)", PrintFont,
                                    brush, fPrintX + 680, iCurrentY);
        // Only 6 units here, so the separator sits close under the column headings.
        iCurrentY += 6;
        e.Graphics.DrawString("****************************************************************************************", PrintFont,
                                    brush, fPrintX, iCurrentY);
        iCurrentY += 15;

        // PrintLoc is zero-based over data rows, so grid row PrintLoc + 1 is read because row 0 is
        // the header. It keeps its value between PrintPage calls, so the next page resumes after
        // the last row printed.
        while (PrintLoc < flexGrid.Rows.Count - 1)
        {
            string strSymbol = flexGrid[PrintLoc + 1, "MDSE Code"].ToString();
            if (!strSymbol.Contains("▒▒▒▒"))
            {
                // Ordinary data rows use a regular-weight font; the header above and summary rows
                // use bold.
                PrintFont = new System.Drawing.Font(Font.FontFamily, 10);

                string Desc = flexGrid[PrintLoc + 1, "Window"].ToString();
                string QTY = flexGrid[PrintLoc + 1, "Low"].ToString();
                string Age2 = flexGrid[PrintLoc + 1, "Age2"].ToString();
                string OTE = flexGrid[PrintLoc + 1, "OTE"].ToString();
                string TP1 = flexGrid[PrintLoc + 1, "TP1"].ToString();
                string TP2 = flexGrid[PrintLoc + 1, "TP2"].ToString();
                
                string Dis1 = NumberFormatter.FormatNumber(flexGrid[PrintLoc + 1, "Dis1"].ToString());
                string Dis2 = flexGrid[PrintLoc + 1, "Dis2"].ToString();
                string Dis3 = flexGrid[PrintLoc + 1, "OTE (R)"].ToString();
                // When TP1 is "C" or "c", OTE and Dis1 come from the OTEc and Dis1c columns
                // instead.
                if (TP1 == "C" || TP1 == "c")
                {
                    OTE = flexGrid[PrintLoc + 1, "OTEc"].ToString();
                    Dis1 = NumberFormatter.FormatNumber(flexGrid[PrintLoc + 1, "Dis1c"].ToString());
                }
                
                e.Graphics.DrawString(strSymbol, PrintFont, brush,
                    fPrintX, iCurrentY);
                e.Graphics.DrawString(Desc, PrintFont, brush,
                    fPrintX + 100, iCurrentY);
                e.Graphics.DrawString(TP2, PrintFont, brush,
                    fPrintX + 150, iCurrentY);
                e.Graphics.DrawString(Age2, PrintFont, brush,
                    fPrintX + 220, iCurrentY);
                e.Graphics.DrawString(QTY, PrintFont, brush,
                    fPrintX + 290, iCurrentY);
                e.Graphics.DrawString(TP1, PrintFont, brush,
                    fPrintX + 420, iCurrentY);

                // OTE is right-aligned so that it ends at x = 580. A 40-unit-wide value starts at
                // 50 + 530 - 40 = 540.
                SizeF width = e.Graphics.MeasureString(OTE, PrintFont);
                int locationX = (int)width.Width;
                e.Graphics.DrawString(OTE, PrintFont, brush,
                    fPrintX + 530 - locationX, iCurrentY);
                width = e.Graphics.MeasureString(Dis1, PrintFont);
                locationX = (int)width.Width;
                e.Graphics.DrawString(Dis1, PrintFont, brush,
                    fPrintX + 600 - locationX, iCurrentY);
                e.Graphics.DrawString(Dis2, PrintFont, brush,
                    fPrintX + 615, iCurrentY);
                e.Graphics.DrawString(Dis3, PrintFont, brush,
                    fPrintX + 685, iCurrentY);
                iCurrentY += 15;
                
                // Once a row reaches the bottom margin, PrintLoc moves past it and the handler
                // returns asking for another page. The next call resumes at the following row.
                if (iCurrentY >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    this.PrintLoc++;
                    return;
                }
            }
            else
            {
                // Rows whose first column contains the marker text print as two bold lines. Three
                // values go on each line, at x = 250, 450 and 650.
                iCurrentY += 3;
                if (strSymbol.Contains("▒▒▒▒"))
                {
                    PrintFont = new System.Drawing.Font(Font.FontFamily, 10, System.Drawing.FontStyle.Bold);

                    string TPV = string.Format("{0}*{1}", flexGrid[PrintLoc + 1, 2], flexGrid[PrintLoc + 1, 3]);
                    
                    string Vol = string.Format("{0}*{1}", flexGrid[PrintLoc + 1, 4], flexGrid[PrintLoc + 1, 5]);
                    
                    string RunTime = flexGrid[PrintLoc + 1, 6].ToString();
                    
                    // Columns 8 and 12 may be empty; "N/A" is printed in their place.
                    string Price = (flexGrid[PrintLoc + 1, 8] == null) ? "N/A" : flexGrid[PrintLoc + 1, 8].ToString();
                    
                    string Dis1 = flexGrid[PrintLoc + 1, 10].ToString();
                    
                    string Dis2 = (flexGrid[PrintLoc + 1, 12] == null) ? "N/A" : flexGrid[PrintLoc + 1, 12].ToString();

                    e.Graphics.DrawString(strSymbol, PrintFont, brush,
                                                    fPrintX, iCurrentY);

                    SizeF width = e.Graphics.MeasureString(TPV, PrintFont);
                    int locationX = (int)width.Width;
                    e.Graphics.DrawString(TPV, PrintFont, brush,
                                                   fPrintX + 200, iCurrentY);

                    width = e.Graphics.MeasureString(Vol, PrintFont);
                    locationX = (int)width.Width;
                    e.Graphics.DrawString(Vol, PrintFont, brush,
                                                   fPrintX + 200 + 200, iCurrentY);

                    width = e.Graphics.MeasureString(Dis2, PrintFont);
                    locationX = (int)width.Width;
                    e.Graphics.DrawString(Dis2, PrintFont, brush,
                                                   fPrintX + 200 + 200 + 200, iCurrentY);

                    iCurrentY += 20;

                    width = e.Graphics.MeasureString(RunTime, PrintFont);
                    locationX = (int)width.Width;
                    e.Graphics.DrawString(RunTime, PrintFont, brush,
                                                    fPrintX + 200, iCurrentY);

                    width = e.Graphics.MeasureString(Price, PrintFont);
                    locationX = (int)width.Width;
                    e.Graphics.DrawString(Price, PrintFont, brush,
                                                    fPrintX + 200 + 200, iCurrentY);

                    width = e.Graphics.MeasureString(Dis1, PrintFont);
                    locationX = (int)width.Width;
                    e.Graphics.DrawString(Dis1, PrintFont, brush,
                                                   fPrintX + 200 + 200 + 200, iCurrentY);

                    iCurrentY += 5;
                    // Rows with the longer marker get more space below them: after the second line
                    // y grows by 5 + 10 + 15 = 30, against 5 + 3 + 15 = 23 for other summary rows.
                    if (strSymbol.Contains("▒▒▒▒▒▒▒▒"))
                    {
                        iCurrentY += 10;
                    }
                    else
                    {
                        iCurrentY += 3;
                    }
                    iCurrentY += 15;
                    if (iCurrentY >= e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        this.PrintLoc++;
                        return;
                    }
                }
            }
            this.PrintLoc++;
        }
        // After the last row PrintLoc returns to 0, so a later print from the same preview starts
        // at the top again.
        this.PrintLoc = 0;
        e.HasMorePages = false;
    }

    // Save Function
    private void btnSave_Click(object sender, EventArgs e)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.Filter = "All,*.log|*.log|CSV,*.csv|*.csv";
        dlg.RestoreDirectory = true;
        dlg.DefaultExt = ".log";
        dlg.FileName = "LOG_" + System.DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_SEP";

        if (DialogResult.OK == dlg.ShowDialog())
        {
            // File.CreateText creates the file or overwrites an existing one of the same name.
            TextWriter sw = File.CreateText(dlg.FileName);

            ArrayList AL = TotalLst;

            // FilterIndex counts from 1. The first filter (.log) writes TotalLst and the second
            // (CSV) writes ForwardLst. Both lists hold tab-separated lines as built in
            // SetHashArray.
            int idx = dlg.FilterIndex;
            switch (idx)
            {
                case 1:
                    AL = TotalLst;
                    break;
                case 2:
                    AL = ForwardLst;
                    break;
                default:
                    AL = TotalLst;
                    break;
            }

            for (int i = 0; i < AL.Count; i++)
            {
                    sw.WriteLine(AL[i].ToString());
            }

            sw.Flush();
            sw.Close();

            MessageBox.Show("The trade log has been saved.", "Information");
        }

    }

    private void printDocument1_BeginPrint_1(object sender, PrintEventArgs e)
    {
        // The preview renders pages without this dialog. Only a real print, such as one started
        // from the preview window, asks for a printer, and cancelling it cancels the print.
        if (!this.printDocument1.PrintController.IsPreview)
        {
            PrintDialog printdlg = new PrintDialog();
            this.printDocument1.DocumentName = "Spectrum";
            printdlg.Document = printDocument1;
            printdlg.AllowSelection = false;
            printdlg.AllowSomePages = true;
            printdlg.UseEXDialog = true;
            if (printdlg.ShowDialog() == DialogResult.OK)
            {
                // The chosen printer and page range are copied back onto the document that the
                // pages will be drawn for.
                this.printDocument1.PrinterSettings.PrinterName = printdlg.PrinterSettings.PrinterName;
                this.printDocument1.PrinterSettings.PrintRange = printdlg.PrinterSettings.PrintRange;
            }
            else
                e.Cancel = true;
        }
    }

    // Click Option Check
    private void btnOptionClick(object sender, System.EventArgs e)
    {
        // The three view items act as a single choice: all are cleared, then only the clicked one
        // is checked.
        toolStripMenuItem1.Checked = false;
        MenuItemView_ActiveIssuesOnly.Checked = false;
        MenuItemView_AlphaNumeric.Checked = false;
        ((ToolStripMenuItem)sender).Checked = true;
    }

    // Control Color Setting and UI Setting
    private void WindowTrade_Paint(object sender, PaintEventArgs e)
	{
		Selvaria.Main.PaintPanelBackground(sender, e);
	}

    // Header column layout
    private void SaveExchange()
    { 
        // The grid's ColumnInfo text is written to config.csw in the current directory, replacing
        // the file's previous content.
        string strColumnInfo = flexGrid.ColumnInfo;
        System.IO.FileInfo fileExchange = new System.IO.FileInfo("config.csw");

        System.IO.StreamWriter streamWriter = fileExchange.CreateText();
        streamWriter.WriteLine(strColumnInfo);
        streamWriter.Close();
    }

    private void tbEntKey_TextChanged(object sender, EventArgs e)
    {
        // This is also the timer's Tick handler. Stopping the timer makes it fire once per search,
        // 5000 ms after the click.
        btnSearch.Enabled = true;
        btnSave.Enabled = true;
        btnReset.Enabled = true;
        timer1.Stop();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the components container, which holds the timer and context menu, and then the
        // base form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires the handlers used above. The Print button is the control named btnReset, the timer
    /// ticks into tbEntKey_TextChanged, and AcceptButton makes Enter trigger Search.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeLogForm2));
        this.panel_top = new System.Windows.Forms.Panel();
        this.panelTranslucent = new System.Windows.Forms.Panel();
        this.btnReset = new System.Windows.Forms.Button();
        this.label_clock = new System.Windows.Forms.Label();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnSearch = new System.Windows.Forms.Button();
        this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument1 = new System.Drawing.Printing.PrintDocument();
        this.flexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItemView_ActiveIssuesOnly = new System.Windows.Forms.ToolStripMenuItem();
        this.MenuItemView_AlphaNumeric = new System.Windows.Forms.ToolStripMenuItem();
        this.fontSizeUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.panel_top.SuspendLayout();
        this.panelTranslucent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).BeginInit();
        this.contextMenuStrip1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel_top
        // 
        this.panel_top.BackColor = System.Drawing.SystemColors.Control;
        this.panel_top.Controls.Add(this.panelTranslucent);
        this.panel_top.Controls.Add(this.btnSave);
        this.panel_top.Controls.Add(this.btnSearch);
        this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_top.Location = new System.Drawing.Point(0, 0);
        this.panel_top.Name = "panel_top";
        this.panel_top.Size = new System.Drawing.Size(895, 48);
        this.panel_top.TabIndex = 0;
        this.panel_top.Paint += new System.Windows.Forms.PaintEventHandler(this.WindowTrade_Paint);
        // 
        // panelTranslucent
        // 
        this.panelTranslucent.Controls.Add(this.btnReset);
        this.panelTranslucent.Controls.Add(this.label_clock);
        this.panelTranslucent.Dock = System.Windows.Forms.DockStyle.Right;
        this.panelTranslucent.Location = new System.Drawing.Point(816, 0);
        this.panelTranslucent.Name = "panelTranslucent";
        this.panelTranslucent.Size = new System.Drawing.Size(79, 48);
        this.panelTranslucent.TabIndex = 216;
        // 
        // btnReset
        // 
        this.btnReset.BackColor = System.Drawing.Color.Transparent;
        this.btnReset.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnReset.Location = new System.Drawing.Point(0, 25);
        this.btnReset.Name = "btnReset";
        this.btnReset.Size = new System.Drawing.Size(79, 23);
        this.btnReset.TabIndex = 20;
        this.btnReset.Text = "Print";
        this.btnReset.UseVisualStyleBackColor = false;
        this.btnReset.Click += new System.EventHandler(this.btnPrint_Click);
        // 
        // label_clock
        // 
        this.label_clock.AutoSize = true;
        this.label_clock.BackColor = System.Drawing.Color.Transparent;
        this.label_clock.Dock = System.Windows.Forms.DockStyle.Top;
        this.label_clock.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_clock.Location = new System.Drawing.Point(0, 0);
        this.label_clock.Name = "label_clock";
        this.label_clock.Size = new System.Drawing.Size(40, 13);
        this.label_clock.TabIndex = 21;
        this.label_clock.Text = "--:--:--";
        // 
        // btnSave
        // 
        this.btnSave.BackColor = System.Drawing.Color.Transparent;
        this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSave.Location = new System.Drawing.Point(309, 12);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new System.Drawing.Size(54, 23);
        this.btnSave.TabIndex = 18;
        this.btnSave.Text = "Save";
        this.btnSave.UseVisualStyleBackColor = false;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnSearch
        // 
        this.btnSearch.BackColor = System.Drawing.Color.Transparent;
        this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnSearch.Location = new System.Drawing.Point(13, 12);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.Size = new System.Drawing.Size(63, 23);
        this.btnSearch.TabIndex = 17;
        this.btnSearch.Text = "Search";
        this.btnSearch.UseVisualStyleBackColor = false;
        this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
        // 
        // printPreviewDialog1
        // 
        this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
        this.printPreviewDialog1.Document = this.printDocument1;
        this.printPreviewDialog1.Enabled = true;
        this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
        this.printPreviewDialog1.Name = "printPreviewDialog1";
        this.printPreviewDialog1.Visible = false;
        // 
        // printDocument1
        // 
        this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint_1);
        this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
        // 
        // flexGrid
        // 
        this.flexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flexGrid.AllowEditing = false;
        this.flexGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.flexGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.flexGrid.AutoSearchDelay = 2D;
        this.flexGrid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.flexGrid.ColumnInfo = resources.GetString("flexGrid.ColumnInfo");
        this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flexGrid.ExtendLastCol = true;
        this.flexGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.flexGrid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flexGrid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.flexGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.flexGrid.Location = new System.Drawing.Point(0, 48);
        this.flexGrid.Name = "flexGrid";
        this.flexGrid.Rows.Count = 1;
        this.flexGrid.Rows.MinSize = 25;
        this.flexGrid.ScrollTips = true;
        this.flexGrid.ShowCursor = true;
        this.flexGrid.ShowSort = false;
        this.flexGrid.Size = new System.Drawing.Size(895, 491);
        this.flexGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString("flexGrid.Styles"));
        this.flexGrid.TabIndex = 22;
        this.flexGrid.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flexGrid_AfterSort);
        this.flexGrid.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_AfterResizeColumn);
        this.flexGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flexGrid_MouseClick);
        this.flexGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.flexGrid_MouseDoubleClick);
        // 
        // contextMenuStrip1
        // 
        this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItem1,
        this.MenuItemView_ActiveIssuesOnly,
        this.MenuItemView_AlphaNumeric,
        this.fontSizeUpToolStripMenuItem});
        this.contextMenuStrip1.Name = "contextMenuStrip1";
        this.contextMenuStrip1.Size = new System.Drawing.Size(98, 92);
        this.contextMenuStrip1.Text = "View";
        // 
        // toolStripMenuItem1
        // 
        this.toolStripMenuItem1.Checked = true;
        this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.toolStripMenuItem1.Name = "toolStripMenuItem1";
        this.toolStripMenuItem1.Size = new System.Drawing.Size(97, 22);
        this.toolStripMenuItem1.Text = "All";
        this.toolStripMenuItem1.Click += new System.EventHandler(this.btnOptionClick);
        // 
        // MenuItemView_ActiveIssuesOnly
        // 
        this.MenuItemView_ActiveIssuesOnly.Name = "MenuItemView_ActiveIssuesOnly";
        this.MenuItemView_ActiveIssuesOnly.Size = new System.Drawing.Size(97, 22);
        this.MenuItemView_ActiveIssuesOnly.Text = "Active Issues Only";
        this.MenuItemView_ActiveIssuesOnly.Click += new System.EventHandler(this.btnOptionClick);
        // 
        // MenuItemView_AlphaNumeric
        // 
        this.MenuItemView_AlphaNumeric.Name = "MenuItemView_AlphaNumeric";
        this.MenuItemView_AlphaNumeric.Size = new System.Drawing.Size(97, 22);
        this.MenuItemView_AlphaNumeric.Text = "Alpha Numeric";
        this.MenuItemView_AlphaNumeric.Click += new System.EventHandler(this.btnOptionClick);
        // 
        // fontSizeUpToolStripMenuItem
        // 
        this.fontSizeUpToolStripMenuItem.Name = "fontSizeUpToolStripMenuItem";
        this.fontSizeUpToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
        this.fontSizeUpToolStripMenuItem.Text = "Font Size Up";
        // 
        // timer1
        // 
        this.timer1.Interval = 5000;
        this.timer1.Tick += new System.EventHandler(this.tbEntKey_TextChanged);
        // 
        // TradeLogForm2
        // 
        this.AcceptButton = this.btnSearch;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(895, 539);
        this.Controls.Add(this.flexGrid);
        this.Controls.Add(this.panel_top);
        this.Name = "TradeLogForm2";
        this.Text = "Trade Log";
        this.Load += new System.EventHandler(this.TradeLogForm2_Load);
        this.VisibleChanged += new System.EventHandler(this.TradeLogForm2_VisibleChanged);
        this.panel_top.ResumeLayout(false);
        this.panelTranslucent.ResumeLayout(false);
        this.panelTranslucent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).EndInit();
        this.contextMenuStrip1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private sealed partial class RowsInvokeState
    {
        /// <summary>
        /// Set by UpdateRowsOnUi just before Invoke: the form to update and the '*'-separated rows
        /// to apply.
        /// </summary>
        public TradeLogForm2 owner;
        public string[] rows;

        public RowsInvokeState()
        {
        }
    }
}
