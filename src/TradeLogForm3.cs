/*
 * Shows a filtered trade log in a C1FlexGrid. BindToGrid queues a slash-separated query through
 * the host form, and PopulateGrid, run on the UI thread by UpdateGrid, turns a '*'-separated reply
 * into one row per record plus a TOTAL row. The filter boxes are read twice: when the query is
 * built and again when the reply is filtered. After the grid is sorted, AfterSort strips every
 * summary row and rebuilds subtotals grouped either by column 0 or by asset type. Radio buttons
 * choose which columns show, and the print button opens a preview whose real print asks for a
 * printer first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using System.Drawing;

using Selvaria;
using Selvaria.Properties;

public sealed class TradeLogForm3 : PersistentChildForm
{
    /// <summary>
    /// Static, so every open instance of this form shares it; the subtotal methods reuse it as
    /// scratch for each row range they paint with ClosedAlert.
    /// </summary>
    private static CellRange _totalRow;
    /// <summary>
    /// Static scratch reference that ApplyFontSize points at each grid style in turn while it sets
    /// that style's colours and font.
    /// </summary>
    private static CellStyle _styleTotalAmount;
    private bool _formLoaded = false;

    /// <summary>
    /// Owns cm_tradelog, so Dispose releases the menu with the form.
    /// </summary>
    private IContainer components;
    private Panel pnl_conn;
    private Button btn_bindLog;
    private Label label_user;
    private Label label_symbol;
    private Label label_type;
    private ComboBox cmb_symbol_type;
    private TextBox txt_user;
    private TextBox txt_symbol;
    private Label label_title_p_l;
    private Button btn_print;
    private C1FlexGrid c1FlexGrid_Trade;
    private ContextMenuStrip cm_tradelog;
    private ToolStripMenuItem toolStripMenuItem_p_y;
    private ToolStripMenuItem toolStripMenuItem_m_y;
    private ToolStripMenuItem toolStripMenuItem_m;
    private Label label_match_mode;
    private RadioButton radio_price;
    private RadioButton radio_quantity;
    private RadioButton radio_all;
    private Panel pnl_title;

    /// <summary>
    /// The host stored here is what BindToGrid sends its queries through.
    /// </summary>
    public TradeLogForm3(Main _main_mdi)
    {
        MainHost = _main_mdi;
        InitializeComponent();
    }

    /// <summary>
    /// The symbol box uses AutoCompleteSource.CustomSource, so its suggestions come from this list.
    /// </summary>
    private void AutoCompleteCustomSourceAddRange(string[] myStringArray)
    {
        txt_symbol.AutoCompleteCustomSource.AddRange(myStringArray);
    }

    /// <summary>
    /// Sends a query built from ConfigStore.SourceName, the symbol text and the asset-type text,
    /// and fills no rows itself. The user box is not part of the query; PopulateGrid filters on it.
    /// The method ignores sender and e, which callers may pass as null.
    /// </summary>
    private void BindToGrid(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            c1FlexGrid_Trade.Rows.MinSize = 25;
            string linqStatement = string.Format(@"/TermID/{0}//Symbol/{1}/AssetType/{2}/user/", ConfigStore.SourceName, txt_symbol.Text, cmb_symbol_type.Text);
            MainHost.SendQueued(linqStatement);
        }
    }

    /// <summary>
    /// Control.Invoke runs PopulateGrid on the thread that owns the form and blocks the caller
    /// until it returns, so a background thread can call this. Invoke throws if the form's handle
    /// has not been created yet.
    /// </summary>
    public void UpdateGrid(string _src)
    {
        this.Invoke((MethodInvoker)delegate
        {
            PopulateGrid(_src);
        });
    }

    /// <summary>
    /// Each record holds comma-separated fields. Field 0 is the key, 1 the symbol and 6 the asset
    /// type; 2 and 3 are the long and short quantities, and 4 and 5 the long and short totals. A
    /// record with fewer than seven fields makes the indexing throw.
    /// </summary>
    private void PopulateGrid(string _src)
    {
        // Keeps only the header row, so each reply replaces the data instead of appending to it,
        // and subtotal rows from an earlier sort go with it.
        c1FlexGrid_Trade.Rows.Count = 1;

        // RemoveEmptyEntries drops empty records, so a leading, trailing or doubled '*' adds no
        // row. An empty reply leaves just a TOTAL row of zeros.
        string[] _arrstr = _src.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
        double _total_q_l = 0, _total_q_s = 0;
        double _total_avg_p_l = 0, _total_avg_p_s = 0;
        double _total_t_p_l = 0, _total_t_p_s = 0;
        double _total_pl = 0;


        for (int i = 0; i < _arrstr.Length; i++)
        {
            string[] _str = _arrstr[i].Split(',');
            string _id = _str[0].ToString();
            string _ticker = _str[1].ToString();
            string _asset_type = _str[6].ToString();

            // CharacterCasing upper-cases the user box, and this comparison is exact and
            // case-sensitive. An empty box accepts every key.
            if (txt_user.Text == _id || txt_user.Text == string.Empty)
            {
                // ALL, the combo's first item, accepts every asset type; any other choice must
                // equal field 6 exactly.
                if (cmb_symbol_type.Text == _asset_type || cmb_symbol_type.Text == "ALL")
                {
                    // This reduces to two cases. An empty symbol box accepts every row. Otherwise
                    // a row passes only when label_match_mode is empty and the symbol is a prefix
                    // or a suffix of the ticker; an exact match is both. With AB, the tickers ABC
                    // and XAB pass and XABY does not. Once a menu item has put a letter in
                    // label_match_mode, a typed symbol matches nothing.
                    if ((txt_symbol.Text == _ticker && label_match_mode.Text == "") ||
                     (txt_symbol.Text == string.Empty ||
                     (_ticker.StartsWith(txt_symbol.Text) && label_match_mode.Text == "")
                      || (txt_symbol.Text == string.Empty ||
                     (_ticker.EndsWith(txt_symbol.Text) && label_match_mode.Text == "")
                      || (txt_symbol.Text == string.Empty))))
                    {
                        //Converstions
                        double _q_l = 0, _q_s = 0;
                        // A field that does not parse under the current culture leaves 0, so a bad
                        // number counts as zero instead of throwing.
                        double.TryParse(_str[2], out _q_l);
                        double.TryParse(_str[3], out _q_s);

                        double _p_l = 0, _p_s = 0;
                        double.TryParse(_str[4], out _p_l);
                        double.TryParse(_str[5], out _p_s);

                        // The average is the total divided by the quantity, with 0 for a zero
                        // quantity so nothing divides by zero; a total of 1000 over 10 gives 100.
                        double _avgp_l = (_q_l == 0) ? 0 : _p_l / _q_l;
                        double _avgp_s = (_q_s == 0) ? 0 : _p_s / _q_s;

                        // Closed P/L counts only the matched size, which is the smaller side. With
                        // long 10 at 100 and short 4 at 110, delta is 4 and P/L is (110 - 100) * 4
                        // = 40.
                        double _delta = Math.Min(_q_l, _q_s);
                        double _plclosed = (_avgp_s - _avgp_l) * _delta;

                        // Cells are addressed by column name, so these names must match the
                        // ColumnInfo loaded in InitializeComponent.
                        Row _insert_Row = c1FlexGrid_Trade.Rows.Add();

                        _insert_Row["key"] = _id;
                        _insert_Row["Symbol"] = _ticker;
                        _insert_Row["AssetType"] = _asset_type;
                        _insert_Row["Qty_L"] = _q_l;
                        _insert_Row["Avg_P_L"] = _avgp_l;
                        _insert_Row["TotalPL"] = _p_l;
                        _insert_Row["Qty_S"] = _q_s;
                        _insert_Row["Avg_P_S"] = _avgp_s;
                        _insert_Row["TotalPS"] = _p_s;
                        _insert_Row["Diff_Q"] = _q_l - _q_s;
                        _insert_Row["Diff_PL"] = _p_l - _p_s;
                        _insert_Row["Sum_Q"] = _q_s + _q_l;
                        _insert_Row["Sum_PL"] = _p_s + _p_l;
                        _insert_Row["PL"] = _plclosed;

                        //SUM
                        _total_q_l += _q_l;
                        _total_q_s += _q_s;

                        _total_t_p_l += _p_l;
                        _total_t_p_s += _p_s;

                        _total_avg_p_l += _avgp_l;
                        _total_avg_p_s += _avgp_s;

                        _total_pl += _plclosed;
                    }
                }
            }
        }

        //Totals
        Row _total_Row = c1FlexGrid_Trade.Rows.Add();

        // TOTAL in the key cell is a marker Color_SubTotals removes, so this row disappears as
        // soon as the grid is sorted. Its average cells stay empty.
        _total_Row["key"] = "TOTAL";
        _total_Row["Symbol"] = "Amount";
        _total_Row["Qty_L"] = _total_q_l;
        _total_Row["TotalPL"] = _total_t_p_l;
        _total_Row["Qty_S"] = _total_q_s;
        _total_Row["TotalPS"] = _total_t_p_s;
        _total_Row["Diff_Q"] = _total_q_l - _total_q_s;
        _total_Row["Diff_PL"] = _total_t_p_l - _total_t_p_s;
        _total_Row["Sum_Q"] = _total_q_s + _total_q_l;
        _total_Row["Sum_PL"] = _total_t_p_s + _total_t_p_l;
        _total_Row["PL"] = _total_pl;
    }

    /// <summary>
    /// Hides the four total-amount columns so the first view matches radio_quantity, which starts
    /// checked. Index 0 selects ALL, so the first query and the first filter cover every asset
    /// type.
    /// </summary>
    private void Tradelog_Load(object sender, EventArgs e)
    {
        ApplyTextBoxState(null, btn_bindLog);
        btn_print.BackColor = btn_bindLog.BackColor;
        btn_print.ForeColor = btn_bindLog.ForeColor;
        c1FlexGrid_Trade.Cols["TotalPL"].Visible = false;
        c1FlexGrid_Trade.Cols["TotalPS"].Visible = false;
        c1FlexGrid_Trade.Cols["Diff_PL"].Visible = false;
        c1FlexGrid_Trade.Cols["Sum_PL"].Visible = false;
        lock (saveLock)
        {
            ApplyTextBoxState(txt_user, btn_bindLog);
            cmb_symbol_type.SelectedIndex = 0;
            label_title_p_l.Text = string.Empty;
            // Styles must exist before any sort, because the subtotal methods look up ClosedAlert
            // by name.
            ApplyFontSize(Settings.Default.TradelogFontSize);
            _formLoaded = true;
        }
        // Called outside the lock; BindToGrid takes saveLock itself.
        BindToGrid(null, null);
    }

    /// <summary>
    /// Gives three built-in styles a bold font of the given size and their colours, then adds six
    /// named styles. The font family is read from SelectedColumnHeader before its font is replaced,
    /// so the later styles keep that family while the column header itself switches to the form's
    /// family.
    /// </summary>
    public void ApplyFontSize(float size)
    {
        _styleTotalAmount = c1FlexGrid_Trade.Styles[CellStyleEnum.SelectedColumnHeader];
        string _fontType = _styleTotalAmount.Font.FontFamily.Name;
        _styleTotalAmount.BackColor = Color.Black;
        _styleTotalAmount.ForeColor = Color.White;
        _styleTotalAmount.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);

        _styleTotalAmount = c1FlexGrid_Trade.Styles[CellStyleEnum.SelectedRowHeader];
        _styleTotalAmount.BackColor = Color.DarkBlue;
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);
        _styleTotalAmount.ForeColor = Color.White;

        _styleTotalAmount.Font = new Font(this.Font.FontFamily, size, FontStyle.Bold);
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        _styleTotalAmount = c1FlexGrid_Trade.Styles[CellStyleEnum.GrandTotal];
        _styleTotalAmount.BackColor = Color.DarkRed;
        _styleTotalAmount.ForeColor = Color.White;
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);


        //Long Total
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("TotalLong");
        _styleTotalAmount.BackColor = Color.FromArgb(227, 211, 162);
        _styleTotalAmount.ForeColor = Color.FromArgb(126, 95, 1);
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        //Long (Not Total)
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("LongValue");
        _styleTotalAmount.BackColor = Color.FromArgb(227, 211, 162);
        _styleTotalAmount.ForeColor = Color.FromArgb(126, 95, 1);
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        //Short Total
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("TotalShort");
        _styleTotalAmount.BackColor = Color.FromArgb(167, 220, 246);
        _styleTotalAmount.ForeColor = Color.FromArgb(9, 116, 168);
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        //Short (Not Total)
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("ShortValue");
        _styleTotalAmount.BackColor = Color.FromArgb(167, 220, 246);
        _styleTotalAmount.ForeColor = Color.FromArgb(9, 116, 168);
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        //Closed Position
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("Closed position");
        _styleTotalAmount.ForeColor = Color.Black;
        _styleTotalAmount.BackColor = Color.LightGray;
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);

        //Closed Alert
        _styleTotalAmount = c1FlexGrid_Trade.Styles.Add("ClosedAlert");
        // ClosedAlert is the style TotalCostLongShort and TotalCostAsset apply to every subtotal
        // and grand-total row they add.
        _styleTotalAmount.ForeColor = Color.Black;
        _styleTotalAmount.BackColor = Color.LightGray;
        _styleTotalAmount.Font = new Font(_fontType, size, FontStyle.Bold);
    }

    /// <summary>
    /// Removes each row whose column 0 contains TOTAL or ALERT. That covers PopulateGrid's TOTAL
    /// row and the SUBTOTAL, ALERT and GRAND TOTAL rows of both groupings, so a rebuild starts from
    /// data rows only. A data key containing either word is removed too.
    /// </summary>
    private void Color_SubTotals()
    {
        for (int i = 1; i < c1FlexGrid_Trade.Rows.Count; i++)
        {
            // An empty column-0 cell yields null and makes ToString throw; AfterSort swallows that
            // exception.
            if (c1FlexGrid_Trade[i, 0].ToString().Contains("TOTAL") ||
                c1FlexGrid_Trade[i, 0].ToString().Contains("ALERT"))
            {
                c1FlexGrid_Trade.Rows.Remove(i);
                // A removal shifts the following rows up, so the index steps back to test the row
                // that moved into slot i.
                i--;
            }
        }
    }

    /// <summary>
    /// Groups the rows by column 0. Before each change of value it inserts a SUBTOTAL row holding
    /// that group's quantities and quantity-weighted average prices, then turns a trailing row into
    /// the GRAND TOTAL. It expects only data rows, as Color_SubTotals leaves the grid.
    /// </summary>
    private void TotalCostLongShort()
    {
        int _col_index = c1FlexGrid_Trade.Cols["AssetType"].Index;
        this.c1FlexGrid_Trade.Sort(SortFlags.Ascending, _col_index);
        // The sort by column 0 runs last, so equal keys end up adjacent, which the change
        // detection below relies on.
        this.c1FlexGrid_Trade.Sort(SortFlags.Ascending, 0);

        // A count below 2 means only the header row is present, so no totals are added.
        if (c1FlexGrid_Trade.Rows.Count < 2)
            return;

        //Add the last "row" where the total will be placed
        c1FlexGrid_Trade.Rows.Add();

        //Put the caption in 0 column
        c1FlexGrid_Trade[c1FlexGrid_Trade.Rows.Count - 1, 0] = "ALERT";
        // ALERT in column 0 differs from every real key, so when the loop reaches this sentinel it
        // emits the last group's subtotal. The sentinel then falls into the accumulate branch,
        // where its empty cells convert to 0, and it ends as the GRAND TOTAL row.
        c1FlexGrid_Trade[c1FlexGrid_Trade.Rows.Count - 1, _col_index] = "ALERT";

        //Cache ticker
        string _ticker_c = c1FlexGrid_Trade[1, 0].ToString();
        int _total_q_l = 0, _total_q_s = 0;
        double _total_avg_p_l = 0, _total_avg_p_s = 0;
        double _grand_p_l = 0, _grand_p_s = 0;
        int _grand_q_l = 0, _grand_q_s = 0;
        Row _HideRow = null;

        // Rows.Count grows with each insert, so the bound is re-read on every pass. After an
        // insert at i, the row that caused the change sits at i + 1, and the next pass sums it in
        // the else branch because its key is now the cached one. The inserted subtotal is never
        // summed.
        for (int i = 1; i < c1FlexGrid_Trade.Rows.Count; i++)
        {
            if (_ticker_c != c1FlexGrid_Trade[i, 0].ToString())
            {
                string _prev = _ticker_c;
                _ticker_c = c1FlexGrid_Trade[i, 0].ToString();

                //--
                c1FlexGrid_Trade.AllowMerging = AllowMergingEnum.Free;
                Row _insert_Row = c1FlexGrid_Trade.Rows.Insert(i);
                _totalRow = c1FlexGrid_Trade.GetCellRange(i, 0, i, c1FlexGrid_Trade.Cols.Count - 1);
                _totalRow.Style = c1FlexGrid_Trade.Styles["ClosedAlert"];

                //Caption             
                _insert_Row.AllowMerging = true;
                // The caption also goes in the key cell, where Color_SubTotals finds it. The same
                // caption in each cell, with row merging on and grid merging set to Free, lets the
                // caption span the columns.
                _insert_Row[0] = _insert_Row["Symbol"] = _insert_Row["AssetType"] = string.Format("SUBTOTAL: {0} !", _prev);
                _insert_Row["Qty_L"] = _total_q_l;
                // The else branch summed average times quantity, which is total cost, so dividing
                // by quantity gives a weighted average. For example, 10 at 100 and 30 at 120 give
                // 4600 / 40 = 115.
                _insert_Row["Avg_P_L"] = Math.Round(((_total_q_l) == 0) ? 0.0 : ((_total_avg_p_l) / _total_q_l), 2);
                _insert_Row["Qty_S"] = _total_q_s;
                _insert_Row["Avg_P_S"] = Math.Round(((_total_q_s) == 0) ? 0.0 : ((_total_avg_p_s) / _total_q_s), 2);

                double _p_l = Math.Round(_total_avg_p_l, 2);
                double _p_s = Math.Round(_total_avg_p_s, 2);
                // In summary rows these four columns hold labelled text, not numbers. The P
                // figures use the cost sums rounded to 2 decimals.
                _insert_Row["Sum_PL"] = string.Format("SUM P: {0}", _p_l + _p_s);
                _insert_Row["Sum_Q"] = string.Format("SUM Q: {0}", _total_q_l + _total_q_s);
                _insert_Row["Diff_PL"] = string.Format("DIFF P: {0}", _p_l - _p_s);
                _insert_Row["Diff_Q"] = string.Format("DIFF Q: {0}", _total_q_l - _total_q_s);

                // Only the group sums reset here; the grand sums keep running.
                _total_q_l = 0; _total_q_s = 0;
                _total_avg_p_l = 0; _total_avg_p_s = 0;
                //--
            }
            else
            {
                //Calculate
                int _q_l = 0, _q_p = 0;

                // Convert.ToInt32 rounds each quantity to the nearest whole number, with ties to
                // even, so 2.5 counts as 2.
                _q_l = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
                _q_p = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);

                _total_q_l += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
                _total_q_s += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);
                _grand_q_l += _q_l;
                _grand_q_s += _q_p;

                //AVG P = Total Amount by QTY
                _total_avg_p_l += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_L"]) * _q_l);
                _total_avg_p_s += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_S"]) * _q_p);
                _grand_p_l += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_L"]) * _q_l);
                _grand_p_s += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_S"]) * _q_p);
            }
        }

        //Totals c1FlexGrid_Trade
        _HideRow = c1FlexGrid_Trade.Rows[c1FlexGrid_Trade.Rows.Count - 1];
        _HideRow.AllowMerging = true;


        _HideRow["Symbol"] = "GRAND TOTAL";
        _HideRow["AssetType"] = "GRAND TOTAL";
        //Avg Long
        _HideRow["Avg_P_L"] = Math.Round(((_grand_q_l) == 0) ? 0.0 : ((_grand_p_l) / _grand_q_l), 2);
        //Avg Short
        _HideRow["Avg_P_S"] = Math.Round(((_grand_q_s) == 0) ? 0.0 : ((_grand_p_s) / _grand_q_s), 2);
        _HideRow["Qty_L"] = _grand_q_l;
        _HideRow["Qty_S"] = _grand_q_s;
        // The grand P figures use the unrounded cost sums, unlike the per-group rows.
        _HideRow["Sum_PL"] = string.Format("SUM P: {0}", _grand_p_l + _grand_p_s);
        _HideRow["Sum_Q"] = string.Format("SUM Q: {0}", _grand_q_l + _grand_q_s);
        _HideRow["Diff_PL"] = string.Format("DIFF P: {0}", _grand_p_l - _grand_p_s);
        _HideRow["Diff_Q"] = string.Format("DIFF Q: {0}", _grand_q_l - _grand_q_s);


        // Paints the whole last row, from column 0 through the last column.
        _totalRow = c1FlexGrid_Trade.GetCellRange(c1FlexGrid_Trade.Rows.Count - 1, 0,
                                                       c1FlexGrid_Trade.Rows.Count - 1,
                                                       c1FlexGrid_Trade.Cols.Count - 1);
        _totalRow.Style = c1FlexGrid_Trade.Styles["ClosedAlert"];
    }

    /// <summary>
    /// Builds two levels of totals. First it adds a SUBTOTAL row for each run of rows that share
    /// both column 0 and asset type. It then adds a further subtotal per asset type, summed from
    /// those SUBTOTAL rows, and a GRAND TOTAL summed from the data rows. Columns 2 to 5 of the
    /// inserted rows are written by position, so they must be the long quantity, long average,
    /// short quantity and short average columns, in that order.
    /// </summary>
    private void TotalCostAsset()
    {
        int _col_index = 0;
        int _ticker_col_index = c1FlexGrid_Trade.Cols["AssetType"].Index;
        c1FlexGrid_Trade.AllowMerging = AllowMergingEnum.Free;
        c1FlexGrid_Trade.Sort(SortFlags.Ascending, _col_index);
        // The sort by AssetType runs last, so rows of one asset type end up adjacent.
        c1FlexGrid_Trade.Sort(SortFlags.Ascending, _ticker_col_index);

        if (c1FlexGrid_Trade.Rows.Count < 2)
            return;

        //Add the last "row" where the total will be placed
        Row _finalTotalRow = c1FlexGrid_Trade.Rows.Add();
        _finalTotalRow.AllowMerging = true;
        //Put the caption in 0 column
        c1FlexGrid_Trade[c1FlexGrid_Trade.Rows.Count - 1, _col_index] = "SUBTOTAL";
        c1FlexGrid_Trade[c1FlexGrid_Trade.Rows.Count - 1, _ticker_col_index] = "ALERT";
        c1FlexGrid_Trade[c1FlexGrid_Trade.Rows.Count - 1, "AssetType"] = "ALERT";

        //Cache ticker and type
        string _ticker_c = c1FlexGrid_Trade[1, _col_index].ToString();
        string _type_c = c1FlexGrid_Trade[1, _ticker_col_index].ToString();
        int _total_q_l = 0, _total_q_s = 0;
        double _total_avg_p_l = 0, _total_avg_p_s = 0;
        int _grand_q_l = 0, _grand_q_s = 0;
        double _grand_p_l = 0, _grand_p_s = 0;
        int _row_index = 0;

        for (int i = 1; i < c1FlexGrid_Trade.Rows.Count; i++)
        {
            // A change in either column 0 or the asset type closes the current group.
            if (_ticker_c != c1FlexGrid_Trade[i, _col_index].ToString() || _type_c != c1FlexGrid_Trade[i, _ticker_col_index].ToString())
            {
                string _prev = _ticker_c;
                _ticker_c = c1FlexGrid_Trade[i, _col_index].ToString();

                //Create the Total rows
                Row _row_TotalInsert = c1FlexGrid_Trade.Rows.Insert(i);
                _row_TotalInsert.AllowMerging = true;
                _totalRow = c1FlexGrid_Trade.GetCellRange(i, _col_index, i, c1FlexGrid_Trade.Cols.Count - 1);
                _totalRow.Style = c1FlexGrid_Trade.Styles["ClosedAlert"];
                //--- TOTALS
                _row_TotalInsert[0] = string.Format("SUBTOTAL: {0} !", _prev);
                _row_TotalInsert[1] = string.Format("SUBTOTAL: {0} !", _prev);
                _row_TotalInsert[2] = _total_q_l;
                _row_TotalInsert[3] = Math.Round(((_total_q_l) == 0) ? 0.0 : ((_total_avg_p_l) / _total_q_l), 2);
                _row_TotalInsert[4] = _total_q_s;
                _row_TotalInsert[5] = Math.Round(((_total_q_s) == 0) ? 0.0 : ((_total_avg_p_s) / _total_q_s), 2);

                double _p_2_l = Math.Round(_total_avg_p_l, 2);
                double _p_2_s = Math.Round(_total_avg_p_s, 2);
                _row_TotalInsert["Sum_PL"] = string.Format("SUM P: {0}", _p_2_l + _p_2_s);
                _row_TotalInsert["Sum_Q"] = string.Format("SUM Q: {0}", _total_q_l + _total_q_s);
                _row_TotalInsert["Diff_PL"] = string.Format("DIFF P: {0}", _p_2_l - _p_2_s);
                _row_TotalInsert["Diff_Q"] = string.Format("DIFF Q: {0}", _total_q_l - _total_q_s);
                // The subtotal row carries the asset type of the group it closes; the second pass
                // compares on this value.
                c1FlexGrid_Trade[i, "AssetType"] = _type_c;

                //Start the next group with the row that follows the subtotal
                i++;
                // The insert pushed the differing row down to this index, so its values seed the
                // new group's sums directly instead of being added to them.
                _type_c = c1FlexGrid_Trade[i, _ticker_col_index].ToString();
                int _q_n_l = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
                int _q_n_s = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);
                _total_q_l = _q_n_l;
                _total_q_s = _q_n_s;
                _total_avg_p_l = (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_L"]) * _q_n_l);
                _total_avg_p_s = (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_S"]) * _q_n_s);
                //--
            }
            else
            {
                //Calculate
                int _q_l = 0, _q_s = 0;

                _q_l = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
                _q_s = Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);

                _total_q_l += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
                _total_q_s += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);

                //AVG P = Total Amount by QTY
                _total_avg_p_l += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_L"]) * _q_l);
                _total_avg_p_s += (Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_S"]) * _q_s);
            }

            // Runs once for every data row, including the one just used to seed a new group. An
            // inserted subtotal is skipped by the i++ above and never counted here.
            _grand_q_l += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_L"]);
            _grand_q_s += Convert.ToInt32(c1FlexGrid_Trade[i, "Qty_S"]);
            _grand_p_l += Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_L"]) * Convert.ToDouble(c1FlexGrid_Trade[i, "Qty_L"]);
            _grand_p_s += Convert.ToDouble(c1FlexGrid_Trade[i, "Avg_P_S"]) * Convert.ToDouble(c1FlexGrid_Trade[i, "Qty_S"]);
        }

        // Looks for a row whose column 0 contains ALERT. If one is found, its asset type and index
        // start the second pass; otherwise _type_c keeps the last group's type and _row_index
        // stays 0.
        for (int i = 1; i < c1FlexGrid_Trade.Rows.Count; i++)
        {
            if (c1FlexGrid_Trade[i, 0].ToString().Contains("ALERT"))
            {
                _type_c = c1FlexGrid_Trade[i, "AssetType"].ToString();
                _row_index = i;
                break;
            }
        }

        // Second pass over the rows whose column 0 contains SUBTOTAL, the sentinel among them.
        // While the asset type stays the same, each row is added to the running sums. When the
        // type changes, a per-type subtotal with the sums so far goes in just after the previous
        // SUBTOTAL row.
        for (int i = 1; i < c1FlexGrid_Trade.Rows.Count; i++)
        {
            if (c1FlexGrid_Trade[i, 0].ToString().Contains("SUBTOTAL"))
            {
                if (_type_c != c1FlexGrid_Trade[i, "AssetType"].ToString())
                {
                    string _asset_prev = _type_c;
                    _ticker_c = c1FlexGrid_Trade[i, 0].ToString();
                    // Inserting at or before i pushes the current row down by one, and the i++
                    // below makes up for that so the same row is still handled.
                    Row _row_TotalInsert = c1FlexGrid_Trade.Rows.Insert(_row_index + 1);
                    _row_TotalInsert.AllowMerging = true;
                    _totalRow = c1FlexGrid_Trade.GetCellRange(_row_index + 1, 0, _row_index + 1, c1FlexGrid_Trade.Cols.Count - 1);
                    _totalRow.Style = c1FlexGrid_Trade.Styles["ClosedAlert"];
                    //--- TOTALS 
                    _row_TotalInsert[0] = string.Format("SUBTOTAL: {0} !", _asset_prev);
                    _row_TotalInsert[1] = string.Format("SUBTOTAL: {0} !", _asset_prev);
                    _row_TotalInsert[2] = _total_q_l;
                    // These averages are rebuilt from subtotal rows whose averages were already
                    // rounded to 2 decimals.
                    _row_TotalInsert[3] = Math.Round(((_total_q_l) == 0) ? 0.0 : ((_total_avg_p_l) / _total_q_l), 2);
                    _row_TotalInsert[4] = _total_q_s;
                    _row_TotalInsert[5] = Math.Round(((_total_q_s) == 0) ? 0.0 : ((_total_avg_p_s) / _total_q_s), 2);

                    double _p_3_l = Math.Round(_total_avg_p_l, 2);
                    double _p_3_s = Math.Round(_total_avg_p_s, 2);
                    _row_TotalInsert["Sum_PL"] = string.Format("SUM P: {0}", _p_3_l + _p_3_s);
                    _row_TotalInsert["Sum_Q"] = string.Format("SUM Q: {0}", _total_q_l + _total_q_s);
                    _row_TotalInsert["Diff_PL"] = string.Format("DIFF P: {0}", _p_3_l - _p_3_s);
                    _row_TotalInsert["Diff_Q"] = string.Format("DIFF Q: {0}", _total_q_l - _total_q_s);
                    _row_TotalInsert["AssetType"] = _type_c;
                    _total_q_l = 0; _total_q_s = 0;
                    _total_avg_p_l = 0; _total_avg_p_s = 0;
                    i++;
                    _type_c = c1FlexGrid_Trade[i, "AssetType"].ToString();
                    _row_index = i;
                }
                else
                {
                    _row_index = i;
                }

                // The SUBTOTAL row's quantities, and its average times quantity, feed the running
                // sums. The sentinel's empty cells add 0.
                Row _row_c = c1FlexGrid_Trade.Rows[i];
                //Calculate
                int _q_l = 0, _q_s = 0;

                _q_l = Convert.ToInt32(_row_c["Qty_L"]);
                _q_s = Convert.ToInt32(_row_c["Qty_S"]);

                _total_q_l += Convert.ToInt32(_row_c["Qty_L"]);
                _total_q_s += Convert.ToInt32(_row_c["Qty_S"]);

                //AVG P = Total Amount by QTY
                _total_avg_p_l += (Convert.ToDouble(_row_c["Avg_P_L"]) * _q_l);
                _total_avg_p_s += (Convert.ToDouble(_row_c["Avg_P_S"]) * _q_s);
            }
        }

        //Totals c1FlexGrid_Trade
        _finalTotalRow = c1FlexGrid_Trade.Rows[c1FlexGrid_Trade.Rows.Count - 1];
        _finalTotalRow.AllowMerging = true;

        //--
        _finalTotalRow[0] = "GRAND TOTAL";
        _finalTotalRow[1] = "GRAND TOTAL";
        // The grand figures come from the data rows summed in the first loop, not from the
        // subtotal rows.
        _finalTotalRow["Avg_P_L"] = Math.Round(((_grand_q_l) == 0) ? 0.0 : ((_grand_p_l) / _grand_q_l), 2);
        _finalTotalRow["Avg_P_S"] = Math.Round(((_grand_q_s) == 0) ? 0.0 : ((_grand_p_s) / _grand_q_s), 2);
        //--
        _finalTotalRow["Qty_L"] = _grand_q_l;
        _finalTotalRow["Qty_S"] = _grand_q_s;

        _finalTotalRow["Sum_PL"] = string.Format("SUM P: {0}", _grand_p_l + _grand_p_s);
        _finalTotalRow["Sum_Q"] = string.Format("SUM Q: {0}", _grand_q_l + _grand_q_s);
        _finalTotalRow["Diff_PL"] = string.Format("DIFF P: {0}", _grand_p_l - _grand_p_s);
        _finalTotalRow["Diff_Q"] = string.Format("DIFF Q: {0}", _grand_q_l - _grand_q_s);
        // The grand row takes whatever asset type _type_c held at the end of the second pass.
        _finalTotalRow["AssetType"] = _type_c;

        _totalRow = c1FlexGrid_Trade.GetCellRange(c1FlexGrid_Trade.Rows.Count - 1, 0,
                                                    c1FlexGrid_Trade.Rows.Count - 1,
                                                    c1FlexGrid_Trade.Cols.Count - 1);
        _totalRow.Style = c1FlexGrid_Trade.Styles["ClosedAlert"];
    }

    /// <summary>
    /// After a sort, strips every summary row and rebuilds the grouping that fits the sorted
    /// column: column 0 gives per-key subtotals and AssetType gives per-type subtotals. A sort on
    /// any other column leaves only data rows. Any exception is swallowed, so the grid keeps
    /// whatever rows were written before it.
    /// </summary>
    private void c1FlexGrid_Trade_AfterSort(object sender, SortColEventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                Color_SubTotals();
                if (e.Col == 0)
                {
                    this.TotalCostLongShort();
                }
                if (e.Col == this.c1FlexGrid_Trade.Cols["AssetType"].Index)
                {
                    this.TotalCostAsset();
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Shared by both text boxes. Enter (13) sends a query. Enter, like every key other than
    /// letters, digits, backspace, '-', '\\' and '/', is then marked handled, so the box never
    /// receives it.
    /// </summary>
    private void ValidateKeys_Int(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            BindToGrid(sender, null);
        }

        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
            (e.KeyChar >= '0' && e.KeyChar <= '9') ||
            e.KeyChar == 0x8 || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            return;
        }

        //If not return before then canceal the event
        e.Handled = true;
    }

    /// <summary>
    /// Selects the whole text on focus, so typing replaces the previous filter.
    /// </summary>
    private void TextBox_Enter(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// Each time the form is shown, the symbol filter resets and a fresh query is sent.
    /// </summary>
    private void Tradelog_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            txt_symbol.Text = string.Empty;
            // A read-only user box keeps its value, so only the symbol is cleared.
            if (txt_user.ReadOnly)
                txt_symbol.Focus();
            else
            {
                txt_user.Text = string.Empty;
                txt_user.Focus();
            }
            BindToGrid(sender, e);
        }
    }

    /// <summary>
    /// Margins are in hundredths of an inch. The preview uses the grid's own PrintDocument, so
    /// these settings persist between clicks.
    /// </summary>
    private void c1FlexGrid_Trade_printbtn_Click(object sender, EventArgs e)
    {
        PrintDocument _doc = c1FlexGrid_Trade.PrintParameters.PrintDocument;
        _doc.DefaultPageSettings.Landscape = false;
        _doc.DefaultPageSettings.Margins.Left = 10;
        _doc.DefaultPageSettings.Margins.Right = 15;
        _doc.DefaultPageSettings.Margins.Top = 50;
        _doc.DefaultPageSettings.Margins.Bottom = 10;

        // Removing before adding keeps exactly one BeginPrint subscription, however often the
        // button is clicked.
        _doc.BeginPrint -= new PrintEventHandler(_doc_BeginPrint);
        _doc.BeginPrint += new PrintEventHandler(_doc_BeginPrint);

        PrintPreviewDialog _preview = new PrintPreviewDialog();
        _preview.Document = _doc;
        _preview.ShowDialog();
    }

    /// <summary>
    /// Lets the user choose a printer and a page range just before pages go to a real printer.
    /// </summary>
    private void _doc_BeginPrint(object sender, PrintEventArgs e)
    {
        PrintDocument _doc = (PrintDocument)sender;
        // The preview renders through a preview controller, so the dialog appears only for a real
        // print.
        if (!_doc.PrintController.IsPreview)
        {
            PrintDialog _printDialog = new PrintDialog();
            _doc.DocumentName = "Grid FlexGrid";
            _printDialog.Document = _doc;
            _printDialog.AllowSelection = true;
            _printDialog.AllowSomePages = true;
            _printDialog.UseEXDialog = true;
            if (_printDialog.ShowDialog() == DialogResult.OK)
            {
                _doc.PrinterSettings.PrinterName = _printDialog.PrinterSettings.PrinterName;
                _doc.PrinterSettings.PrintRange = _printDialog.PrinterSettings.PrintRange;
            }
            else
            {
                // Closing the dialog without OK cancels the print job.
                e.Cancel = true;
            }
        }
    }

    /// <summary>
    /// If ConfigStore.TryResolveKey resolves the typed value, the box is replaced with the resolved
    /// text when it loses focus.
    /// </summary>
    private void txt_user_fil_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        string _fill_trader;
        if (ConfigStore.TryResolveKey(txt_user.Text, out _fill_trader))
        {
            txt_user.Text = _fill_trader;
        }
    }

    /// <summary>
    /// The label is a child of pnl_conn, so its Location is already in pnl_conn's coordinates and
    /// the menu opens at the label's corner.
    /// </summary>
    private void label_match_mode_Click(object sender, EventArgs e)
    {
        Label _lbl = (Label)sender;
        this.cm_tradelog.Show(pnl_conn, _lbl.Location);
    }

    /// <summary>
    /// Makes the three items behave as a single choice. The first character of the chosen item's
    /// text goes into label_match_mode, which PopulateGrid reads: any text there stops a typed
    /// symbol from matching.
    /// </summary>
    private void toolStripMenuItem_click(object sender, EventArgs e)
    {
        this.toolStripMenuItem_p_y.Checked =
        this.toolStripMenuItem_m_y.Checked =
        this.toolStripMenuItem_m.Checked = false;
        ToolStripMenuItem _item = (ToolStripMenuItem)sender;
        _item.Checked = true;
        label_match_mode.Text = _item.Text.Substring(0, 1);
    }

    private void pnl_tradelog_Paint(object sender, PaintEventArgs e)
    {
        Main.PaintPanelBackground(sender, e);
    }

    /// <summary>
    /// Quantity view: shows the quantity columns and hides the total-amount ones. It is wired to
    /// radio_quantity's CheckedChanged, which fires both when the button is checked and when it is
    /// unchecked, and the handler does not test Checked.
    /// </summary>
    private void toolStripMenuItem_pl_avg_Click(object sender, EventArgs e)
    {
        c1FlexGrid_Trade.Cols["Qty_L"].Visible = true;
        c1FlexGrid_Trade.Cols["TotalPL"].Visible = false;
        c1FlexGrid_Trade.Cols["Qty_S"].Visible = true;
        c1FlexGrid_Trade.Cols["TotalPS"].Visible = false;
        c1FlexGrid_Trade.Cols["Diff_Q"].Visible = true;
        c1FlexGrid_Trade.Cols["Diff_PL"].Visible = false;
        c1FlexGrid_Trade.Cols["Sum_Q"].Visible = true;
        c1FlexGrid_Trade.Cols["Sum_PL"].Visible = false;
    }

    /// <summary>
    /// Amount view, wired to radio_price: the reverse of the quantity view, with the same
    /// CheckedChanged behaviour.
    /// </summary>
    private void toolStripMenuItem_plVisible_Click(object sender, EventArgs e)
    {
        c1FlexGrid_Trade.Cols["Qty_L"].Visible = false;
        c1FlexGrid_Trade.Cols["TotalPL"].Visible = true;
        c1FlexGrid_Trade.Cols["Qty_S"].Visible = false;
        c1FlexGrid_Trade.Cols["TotalPS"].Visible = true;
        c1FlexGrid_Trade.Cols["Diff_Q"].Visible = false;
        c1FlexGrid_Trade.Cols["Diff_PL"].Visible = true;
        c1FlexGrid_Trade.Cols["Sum_Q"].Visible = false;
        c1FlexGrid_Trade.Cols["Sum_PL"].Visible = true;
    }

    /// <summary>
    /// Shows all eight switchable columns; it is wired to radio_all.
    /// </summary>
    private void toolstrip_All_Click(object sender, EventArgs e)
    {
        c1FlexGrid_Trade.Cols["Qty_L"].Visible = true;
        c1FlexGrid_Trade.Cols["TotalPL"].Visible = true;
        c1FlexGrid_Trade.Cols["Qty_S"].Visible = true;
        c1FlexGrid_Trade.Cols["TotalPS"].Visible = true;
        c1FlexGrid_Trade.Cols["Diff_Q"].Visible = true;
        c1FlexGrid_Trade.Cols["Diff_PL"].Visible = true;
        c1FlexGrid_Trade.Cols["Sum_Q"].Visible = true;
        c1FlexGrid_Trade.Cols["Sum_PL"].Visible = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires the handlers. The bind button, the Enter key,
    /// Load and VisibleChanged send queries; the radios switch column sets; the grid's AfterSort
    /// rebuilds the summary rows. The grid's columns and base styles come from the resource
    /// strings.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TradeLogForm3));
        this.pnl_conn = new Panel();
        this.radio_all = new RadioButton();
        this.radio_price = new RadioButton();
        this.radio_quantity = new RadioButton();
        this.label_match_mode = new Label();
        this.btn_print = new Button();
        this.label_title_p_l = new Label();
        this.label_user = new Label();
        this.label_symbol = new Label();
        this.label_type = new Label();
        this.cmb_symbol_type = new ComboBox();
        this.txt_user = new TextBox();
        this.txt_symbol = new TextBox();
        this.btn_bindLog = new Button();
        this.c1FlexGrid_Trade = new C1FlexGrid();
        this.cm_tradelog = new ContextMenuStrip(this.components);
        this.toolStripMenuItem_p_y = new ToolStripMenuItem();
        this.toolStripMenuItem_m_y = new ToolStripMenuItem();
        this.toolStripMenuItem_m = new ToolStripMenuItem();
        this.pnl_title = new Panel();
        this.pnl_conn.SuspendLayout();
        ((ISupportInitialize)this.c1FlexGrid_Trade).BeginInit();
        this.cm_tradelog.SuspendLayout();
        this.pnl_title.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnl_conn
        // 
        this.pnl_conn.Controls.Add(this.pnl_title);
        this.pnl_conn.Controls.Add(this.btn_print);
        this.pnl_conn.Controls.Add(this.radio_all);
        this.pnl_conn.Controls.Add(this.radio_price);
        this.pnl_conn.Controls.Add(this.radio_quantity);
        this.pnl_conn.Controls.Add(this.label_match_mode);
        this.pnl_conn.Controls.Add(this.label_user);
        this.pnl_conn.Controls.Add(this.label_symbol);
        this.pnl_conn.Controls.Add(this.label_type);
        this.pnl_conn.Controls.Add(this.cmb_symbol_type);
        this.pnl_conn.Controls.Add(this.txt_user);
        this.pnl_conn.Controls.Add(this.txt_symbol);
        this.pnl_conn.Controls.Add(this.btn_bindLog);
        this.pnl_conn.Dock = DockStyle.Top;
        this.pnl_conn.Location = new Point(0, 0);
        this.pnl_conn.Name = "pnl_conn";
        this.pnl_conn.Size = new Size(1097, 40);
        this.pnl_conn.TabIndex = 0;
        this.pnl_conn.Paint += new PaintEventHandler(this.pnl_tradelog_Paint);
        // 
        // radio_all
        // 
        this.radio_all.AutoSize = true;
        this.radio_all.Font = new Font("", 8.25F, FontStyle.Bold);
        this.radio_all.Location = new Point(353, 17);
        this.radio_all.Name = "radio_all";
        this.radio_all.Size = new Size(51, 17);
        this.radio_all.TabIndex = 205;
        this.radio_all.Text = "";
        this.radio_all.UseVisualStyleBackColor = true;
        this.radio_all.CheckedChanged += new EventHandler(this.toolstrip_All_Click);
        // 
        // radio_price
        // 
        this.radio_price.AutoSize = true;
        this.radio_price.Font = new Font("", 8.25F, FontStyle.Bold);
        this.radio_price.Location = new Point(290, 17);
        this.radio_price.Name = "radio_price";
        this.radio_price.Size = new Size(57, 17);
        this.radio_price.TabIndex = 204;
        this.radio_price.Text = "";
        this.radio_price.UseVisualStyleBackColor = true;
        this.radio_price.CheckedChanged += new EventHandler(this.toolStripMenuItem_plVisible_Click);
        // 
        // radio_quantity
        // 
        this.radio_quantity.AutoSize = true;
        this.radio_quantity.Checked = true;
        this.radio_quantity.Font = new Font("", 8.25F, FontStyle.Bold);
        this.radio_quantity.Location = new Point(220, 17);
        this.radio_quantity.Name = "radio_quantity";
        this.radio_quantity.Size = new Size(66, 17);
        this.radio_quantity.TabIndex = 23;
        this.radio_quantity.TabStop = true;
        this.radio_quantity.Text = "";
        this.radio_quantity.UseVisualStyleBackColor = true;
        this.radio_quantity.CheckedChanged += new EventHandler(this.toolStripMenuItem_pl_avg_Click);
        // 
        // label_match_mode
        // 
        this.label_match_mode.AutoSize = true;
        this.label_match_mode.BackColor = Color.Transparent;
        this.label_match_mode.BorderStyle = BorderStyle.FixedSingle;
        this.label_match_mode.FlatStyle = FlatStyle.Flat;
        this.label_match_mode.Location = new Point(183, 2);
        this.label_match_mode.Name = "label_match_mode";
        this.label_match_mode.Size = new Size(15, 15);
        this.label_match_mode.TabIndex = 23;
        this.label_match_mode.Text = "";
        this.label_match_mode.TextAlign = ContentAlignment.TopCenter;
        this.label_match_mode.Click += new EventHandler(this.label_match_mode_Click);
        // 
        // btn_print
        // 
        this.btn_print.BackColor = Color.Transparent;
        this.btn_print.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btn_print.Location = new Point(494, 9);
        this.btn_print.Name = "btn_print";
        this.btn_print.Size = new Size(75, 23);
        this.btn_print.TabIndex = 20;
        this.btn_print.Text = "";
        this.btn_print.UseVisualStyleBackColor = false;
        this.btn_print.Click += new EventHandler(this.c1FlexGrid_Trade_printbtn_Click);
        // 
        // label_title_p_l
        // 
        this.label_title_p_l.AutoSize = true;
        this.label_title_p_l.BackColor = Color.Transparent;
        this.label_title_p_l.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.label_title_p_l.Location = new Point(65, 14);
        this.label_title_p_l.Name = "label_title_p_l";
        this.label_title_p_l.Size = new Size(40, 13);
        this.label_title_p_l.TabIndex = 21;
        this.label_title_p_l.Text = "";
        this.label_title_p_l.Visible = false;
        // 
        // label_user
        // 
        this.label_user.AutoSize = true;
        this.label_user.BackColor = Color.Transparent;
        this.label_user.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.label_user.Location = new Point(59, 3);
        this.label_user.Name = "label_user";
        this.label_user.Size = new Size(54, 13);
        this.label_user.TabIndex = 199;
        this.label_user.Text = "";
        // 
        // label_symbol
        // 
        this.label_symbol.AutoSize = true;
        this.label_symbol.BackColor = Color.Transparent;
        this.label_symbol.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.label_symbol.Location = new Point(130, 3);
        this.label_symbol.Name = "label_symbol";
        this.label_symbol.Size = new Size(47, 13);
        this.label_symbol.TabIndex = 199;
        this.label_symbol.Text = "Symbol";
        // 
        // label_type
        // 
        this.label_type.AutoSize = true;
        this.label_type.BackColor = Color.Transparent;
        this.label_type.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.label_type.Location = new Point(6, 3);
        this.label_type.Name = "label_type";
        this.label_type.Size = new Size(46, 13);
        this.label_type.TabIndex = 199;
        this.label_type.Text = "AssetType";
        // 
        // cmb_symbol_type
        // 
        this.cmb_symbol_type.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cmb_symbol_type.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.cmb_symbol_type.FormattingEnabled = true;
        this.cmb_symbol_type.Items.AddRange(new object[] {
            "ALL",
            "",
            "",
            "",
            "",
            ""});
        this.cmb_symbol_type.Location = new Point(6, 17);
        this.cmb_symbol_type.Name = "cmb_symbol_type";
        this.cmb_symbol_type.Size = new Size(49, 21);
        this.cmb_symbol_type.TabIndex = 11;
        // 
        // txt_user
        // 
        this.txt_user.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.txt_user.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txt_user.CharacterCasing = CharacterCasing.Upper;
        this.txt_user.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txt_user.Location = new Point(56, 17);
        this.txt_user.Name = "txt_user";
        this.txt_user.Size = new Size(61, 20);
        this.txt_user.TabIndex = 12;
        this.txt_user.Enter += new EventHandler(this.TextBox_Enter);
        this.txt_user.KeyPress += new KeyPressEventHandler(this.ValidateKeys_Int);
        this.txt_user.Validating += new CancelEventHandler(this.txt_user_fil_Validating);
        // 
        // txt_symbol
        // 
        this.txt_symbol.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txt_symbol.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txt_symbol.CharacterCasing = CharacterCasing.Upper;
        this.txt_symbol.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.txt_symbol.Location = new Point(118, 17);
        this.txt_symbol.Name = "txt_symbol";
        this.txt_symbol.Size = new Size(91, 20);
        this.txt_symbol.TabIndex = 13;
        this.txt_symbol.Enter += new EventHandler(this.TextBox_Enter);
        this.txt_symbol.KeyPress += new KeyPressEventHandler(this.ValidateKeys_Int);
        // 
        // btn_bindLog
        // 
        this.btn_bindLog.BackColor = Color.Transparent;
        this.btn_bindLog.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btn_bindLog.Location = new Point(413, 9);
        this.btn_bindLog.Name = "btn_bindLog";
        this.btn_bindLog.Size = new Size(75, 23);
        this.btn_bindLog.TabIndex = 17;
        this.btn_bindLog.Text = "";
        this.btn_bindLog.UseVisualStyleBackColor = false;
        this.btn_bindLog.Click += new EventHandler(this.BindToGrid);
        // 
        // c1FlexGrid_Trade
        // 
        this.c1FlexGrid_Trade.AllowDragging = AllowDraggingEnum.None;
        this.c1FlexGrid_Trade.AllowEditing = false;
        this.c1FlexGrid_Trade.AllowMerging = AllowMergingEnum.Nodes;
        this.c1FlexGrid_Trade.AutoSearch = AutoSearchEnum.FromTop;
        this.c1FlexGrid_Trade.AutoSearchDelay = 2D;
        this.c1FlexGrid_Trade.BackColor = Color.FromArgb(215, 215, 215);
        this.c1FlexGrid_Trade.ColumnInfo = resources.GetString("c1FlexGrid_Trade.ColumnInfo");
        this.c1FlexGrid_Trade.Dock = DockStyle.Fill;
        this.c1FlexGrid_Trade.ExtendLastCol = true;
        this.c1FlexGrid_Trade.FocusRect = FocusRectEnum.Heavy;
        this.c1FlexGrid_Trade.Font = new Font("", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.c1FlexGrid_Trade.ForeColor = SystemColors.WindowText;
        this.c1FlexGrid_Trade.HighLight = HighLightEnum.WithFocus;
        this.c1FlexGrid_Trade.Location = new Point(0, 40);
        this.c1FlexGrid_Trade.Name = "c1FlexGrid_Trade";
        this.c1FlexGrid_Trade.Rows.Count = 1;
        this.c1FlexGrid_Trade.Rows.MinSize = 25;
        this.c1FlexGrid_Trade.ScrollTips = true;
        this.c1FlexGrid_Trade.ShowCursor = true;
        this.c1FlexGrid_Trade.ShowSort = false;
        this.c1FlexGrid_Trade.Size = new Size(1097, 448);
        this.c1FlexGrid_Trade.Styles = new CellStyleCollection(resources.GetString("c1FlexGrid_Trade.Styles"));
        this.c1FlexGrid_Trade.TabIndex = 22;
        this.c1FlexGrid_Trade.AfterSort += new SortColEventHandler(this.c1FlexGrid_Trade_AfterSort);
        // 
        // cm_tradelog
        // 
        this.cm_tradelog.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItem_p_y,
            this.toolStripMenuItem_m_y,
            this.toolStripMenuItem_m});
        this.cm_tradelog.Name = "cm_tradelog";
        this.cm_tradelog.Size = new Size(140, 70);
        this.cm_tradelog.Text = "";
        // 
        // toolStripMenuItem_p_y
        // 
        this.toolStripMenuItem_p_y.Checked = true;
        this.toolStripMenuItem_p_y.CheckState = CheckState.Checked;
        this.toolStripMenuItem_p_y.Name = "toolStripMenuItem_p_y";
        this.toolStripMenuItem_p_y.Size = new Size(139, 22);
        this.toolStripMenuItem_p_y.Text = "";
        this.toolStripMenuItem_p_y.Click += new EventHandler(this.toolStripMenuItem_click);
        // 
        // toolStripMenuItem_m_y
        // 
        this.toolStripMenuItem_m_y.Name = "toolStripMenuItem_m_y";
        this.toolStripMenuItem_m_y.Size = new Size(139, 22);
        this.toolStripMenuItem_m_y.Text = "";
        this.toolStripMenuItem_m_y.Click += new EventHandler(this.toolStripMenuItem_click);
        // 
        // toolStripMenuItem_m
        // 
        this.toolStripMenuItem_m.Name = "toolStripMenuItem_m";
        this.toolStripMenuItem_m.Size = new Size(139, 22);
        this.toolStripMenuItem_m.Text = "";
        this.toolStripMenuItem_m.Click += new EventHandler(this.toolStripMenuItem_click);
        // 
        // pnl_title
        // 
        this.pnl_title.Controls.Add(this.label_title_p_l);
        this.pnl_title.Dock = DockStyle.Right;
        this.pnl_title.Location = new Point(977, 0);
        this.pnl_title.Name = "pnl_title";
        this.pnl_title.Size = new Size(120, 40);
        this.pnl_title.TabIndex = 206;
        // 
        // TradeLogForm3
        // 
        this.AcceptButton = this.btn_bindLog;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1097, 488);
        this.Controls.Add(this.c1FlexGrid_Trade);
        this.Controls.Add(this.pnl_conn);
        this.Name = "TradeLogForm3";
        this.Text = "";
        this.Load += new EventHandler(this.Tradelog_Load);
        this.VisibleChanged += new EventHandler(this.Tradelog_VisibleChanged);
        this.pnl_conn.ResumeLayout(false);
        this.pnl_conn.PerformLayout();
        ((ISupportInitialize)this.c1FlexGrid_Trade).EndInit();
        this.cm_tradelog.ResumeLayout(false);
        this.pnl_title.ResumeLayout(false);
        this.pnl_title.PerformLayout();
        this.ResumeLayout(false);
    }
}
