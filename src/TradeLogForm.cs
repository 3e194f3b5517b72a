/*
 * Shows trade records in a C1FlexGrid child form. A search sends a queued command through
 * MainHost, and RefreshData turns the top-panel filters into a filter string, runs it through
 * Selvaria.Main.Database.SelectRows and hands the rows to SearchState on the UI thread.
 * Display_Tradelog fills a full result, and AddRow appends live records that pass the same text
 * filters. Each row puts its shares and price in one of two column pairs, chosen by its model
 * value, and the running amounts feed the three price boxes. Sorting on column 0 or on the state
 * column rebuilds subtotal and grand-total rows, and the grid can be printed page by page or
 * exported as text lines.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using C1.Win.C1FlexGrid;

public sealed partial class TradeLogForm : PersistentChildForm
{
    #region fields definition
    /// <summary>
    /// Static scratch range shared by every instance of the form. It is set to one whole row, from
    /// column 0 to the last column, just before that row is styled.
    /// </summary>
    static C1.Win.C1FlexGrid.CellRange TradelogCellRange;
    /// <summary>
    /// Static scratch style reused by ApplyFontSize while it edits the built-in styles and adds the
    /// named ones.
    /// </summary>
    static C1.Win.C1FlexGrid.CellStyle style;
    /// <summary>
    /// Gate for AddRow. Tradelog_Load sets it, under saveLock, once the named row styles exist.
    /// Tradelog_FormClosing clears it when a close is not cancelled. While it is false, AddRow adds
    /// no rows but still rewrites the three price boxes.
    /// </summary>
    private bool is_show_Tradelog = false;
    /// <summary>
    /// Record count shown in lblCount. Display_Tradelog resets it to the size of the result, and
    /// AddRow adds one for each appended row.
    /// </summary>
    Int32 tradeNum;
    /// <summary>
    /// Running bought amount. Display_Tradelog sums a stored amount column into it, while AddRow
    /// adds shares times price. Its sum with totalCorrect is shown in txtPriceTotal.
    /// </summary>
    private double cashCorrect = 0;
    /// <summary>
    /// Running sold amount, kept the same way as cashCorrect but for rows outside the three bought
    /// model values.
    /// </summary>
    private double totalCorrect = 0;
    /// <summary>
    /// Print cursor: a zero-based count of grid data rows already printed, so grid row iprintPage +
    /// 1 is printed next. It carries over between PrintPage calls for the same job, is reset by
    /// printButton_Click, and goes back to 0 after the last row is printed.
    /// </summary>
    int iprintPage = 0;
    #endregion

    #region controls
    /// <summary>
    /// Container for designer-created components such as modeMenu. Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Button searchButton;
    private System.Windows.Forms.Button exportButton;
    private System.Windows.Forms.Label lblReg;
    private System.Windows.Forms.Label lblKey;
    private System.Windows.Forms.Label lblSymbol;
    private System.Windows.Forms.Label lblSymb;
    private System.Windows.Forms.Label lblSol;
    private System.Windows.Forms.ComboBox sol_combobox;
    private System.Windows.Forms.TextBox reg_txtbox;
    private System.Windows.Forms.TextBox key_txtbox;
    private System.Windows.Forms.TextBox symbol_txtbox;
    private System.Windows.Forms.TextBox symb_txtbox;
    private System.Windows.Forms.Label lblCount;
    private System.Windows.Forms.Button printButton;
    private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    private System.Drawing.Printing.PrintDocument printDocument1;
    private System.Windows.Forms.Label lblExtra;
    private System.Windows.Forms.TextBox extra_txtbox;
    private System.Windows.Forms.CheckBox typeE_checkBox;
    private System.Windows.Forms.CheckBox typeD_checkBox;
    private System.Windows.Forms.CheckBox typeB_checkBox;
    private System.Windows.Forms.CheckBox typeA_checkBox;
    /// <summary>
    /// Result grid. Row 0 is the header. Data and total rows are mostly addressed by column name,
    /// but UnMergedSort and the total-row printing read columns 2 to 6, 10 and 12 by index.
    /// </summary>
    private C1.Win.C1FlexGrid.C1FlexGrid flexGridTradelog;
    /// <summary>
    /// Menu of three items opened from modeLabel. The chosen item sets modeLabel's text, which
    /// decides how RefreshData applies the symb_txtbox filter.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip modeMenu;
    private System.Windows.Forms.ToolStripMenuItem modeItem1;
    private System.Windows.Forms.ToolStripMenuItem modeItem2;
    private System.Windows.Forms.ToolStripMenuItem modeItem3;
    private System.Windows.Forms.Label modeLabel;
    private System.Windows.Forms.Label lblTimeTo;
    private System.Windows.Forms.Label lblTimeFrom;
    private System.Windows.Forms.DateTimePicker fromTimePicker;
    private System.Windows.Forms.DateTimePicker toTimePicker;
    private System.Windows.Forms.Panel rightPanel;
    private System.Windows.Forms.CheckBox typeC_checkBox;
    private System.Windows.Forms.Label lblBought;
    private System.Windows.Forms.TextBox txtPriceSold;
    private System.Windows.Forms.TextBox txtPriceBought;
    private System.Windows.Forms.Button resetTimeButton;
    private System.Windows.Forms.TextBox txtPriceTotal;
    private System.Windows.Forms.Label lblTotal;
    private System.Windows.Forms.Label lblSold;
    private System.Windows.Forms.Label lblSign;
    #endregion

    #region Tradelog constructor
    /// <summary>
    /// MainHost is assigned before InitializeComponent. SetFilters must run after it, because it
    /// writes into text boxes that InitializeComponent creates. Empty symbol or value arguments
    /// leave the designer defaults in place.
    /// </summary>
    public TradeLogForm(Selvaria.Main parent, string symbol, string value)
    {
        this.MainHost = parent;
        InitializeComponent();
        SetFilters(symbol, value);
    }
    #endregion

    #region clear display tradelog and display tradelog
    /// <summary>
    /// Replaces the whole grid with a result set: one grid row per DataRow, then a grand-total row.
    /// Each value column is indexed by name, so a missing column or a value of the wrong type
    /// throws out of this method.
    /// </summary>
    private void Display_Tradelog(System.Data.DataRow[] tradelogs)
    {
        int rows = tradelogs.Length;
        // Shrinking to the header first drops every earlier data and total row, so the resize that
        // follows adds fresh empty rows instead of keeping old cells.
        flexGridTradelog.Rows.Count = 1;
        int totalShareBought = 0;
        int totalShareSold = 0;
        cashCorrect = 0;
        totalCorrect = 0;
        int totalBought = 0;
        int totalSold = 0;
        flexGridTradelog.Rows.Count = rows + 1;
        lblCount.Text = StringTable.px(-1758723165) + rows;
        tradeNum = rows;
        // From here on, rows is reused as the one-based grid row index (q + 1), which skips the
        // header at row 0.
        rows = 0;
        for (int q = 0; q < tradelogs.Length; q++)
        {
            rows = q + 1;
            flexGridTradelog[rows, StringTable.px(-1758706771)] = tradelogs[q][StringTable.px(-1758707018)];
            // The row style is looked up by the name held in a column of the record, so it relies
            // on the named styles that ApplyFontSize adds.
            flexGridTradelog.Rows[rows].Style = flexGridTradelog.Styles[tradelogs[q][StringTable.px(-1758701678)].ToString()];
            string modeltyp = tradelogs[q][StringTable.px(-1758701807)].ToString();
            // The three model values mark a bought record. Its shares and price go into the second
            // column pair, and the first pair gets the placeholder string. Every other model value
            // is filled the opposite way. For example, a bought record of 100 shares adds 100 to
            // totalShareBought and adds its stored amount, not 100 times the price, to
            // cashCorrect.
            if ((modeltyp == StringTable.px(-1758701085)) || (modeltyp == StringTable.px(-1758701090)) || (modeltyp == StringTable.px(-1758701142)))
            {
                flexGridTradelog[rows, StringTable.px(-1758695244)] = StringTable.px(-1758701061);
                flexGridTradelog[rows, StringTable.px(-1758695258)] = StringTable.px(-1758701061);

                flexGridTradelog[rows, StringTable.px(-1758695273)] = tradelogs[q][StringTable.px(-1758701720)];
                flexGridTradelog[rows, StringTable.px(-1758695270)] = tradelogs[q][StringTable.px(-1758701769)];

                // The unboxing cast needs the column to hold an actual double, or it throws
                // InvalidCastException. The (int) cast then truncates, so 10.7 shares count as 10.
                totalShareBought = totalShareBought + (int)((double)tradelogs[q][StringTable.px(-1758701720)]);
                cashCorrect = cashCorrect + (double)tradelogs[q][StringTable.px(-1758701764)];
                totalBought = totalBought + 1;
            }
            else
            {
                flexGridTradelog[rows, StringTable.px(-1758695244)] = tradelogs[q][StringTable.px(-1758701720)];
                flexGridTradelog[rows, StringTable.px(-1758695258)] = tradelogs[q][StringTable.px(-1758701769)];

                flexGridTradelog[rows, StringTable.px(-1758695273)] = StringTable.px(-1758701061);
                flexGridTradelog[rows, StringTable.px(-1758695270)] = StringTable.px(-1758701061);

                totalShareSold = totalShareSold + (int)((double)tradelogs[q][StringTable.px(-1758701720)]);
                totalCorrect = totalCorrect + (double)tradelogs[q][StringTable.px(-1758701764)];
                totalSold = totalSold + 1;
            }

            // When ShowDetails is on, the out argument overwrites status, so whatever
            // TryLookupValue writes, including on a miss, is what the grid shows.
            string status = tradelogs[q][StringTable.px(-1758693134)].ToString();
            if (ConfigStore.ShowDetails)
            {
                ConfigStore.TryLookupValue(status, out status);
            }
            flexGridTradelog[rows, StringTable.px(-1758691715)] = status;
            flexGridTradelog[rows, StringTable.px(-1758699078)] = tradelogs[q][StringTable.px(-1758695042)];
            flexGridTradelog[rows, StringTable.px(-1758701777)] = tradelogs[q][StringTable.px(-1758686934)];
            flexGridTradelog[rows, StringTable.px(-1758691730)] = tradelogs[q][StringTable.px(-1758686948)];
            flexGridTradelog[rows, StringTable.px(-1758706280)] = tradelogs[q][StringTable.px(-1758686961)];
            flexGridTradelog[rows, StringTable.px(-1758701723)] = tradelogs[q][StringTable.px(-1758701723)];
            flexGridTradelog[rows, StringTable.px(-1758699089)] = tradelogs[q][StringTable.px(-1758718933)];
            flexGridTradelog[rows, StringTable.px(-1758701612)] = tradelogs[q][StringTable.px(-1758691599)];
            flexGridTradelog[rows, StringTable.px(-1758701815)] = tradelogs[q][StringTable.px(-1758693296)];
        }

        // All three boxes use the same format string. The total box is the plain sum of both
        // sides, whatever lblSign currently shows.
        txtPriceBought.Text = string.Format(StringTable.px(-1758661152), cashCorrect);
        txtPriceSold.Text = string.Format(StringTable.px(-1758661152), totalCorrect);
        txtPriceTotal.Text = string.Format(StringTable.px(-1758661152), cashCorrect + totalCorrect);
        // Inserting at Rows.Count places the grand-total row after the last data row. The counts
        // passed are the numbers of bought and sold records, not share counts.
        AddTotalBar(null, flexGridTradelog.Rows.Count, StringTable.px(-1758718582), string.Empty, totalShareBought, totalShareSold, cashCorrect, totalCorrect, totalBought, totalSold);
    }

    /// <summary>
    /// Appends one live record from a positional field array and updates the totals. Indices 1, 8,
    /// 9, 11, 12, 13, 15, 17 and 18 are read. A short array or any other exception inside the inner
    /// try drops the record silently. A record rejected by a filter returns before the price boxes
    /// are rewritten.
    /// </summary>
    public void AddRow(string[] fields)
    {
        // saveLock is shared with search, load, sort and close, so a live append never runs in the
        // middle of one of those grid rebuilds.
        object obj = saveLock;
        Monitor.Enter(obj);
        try
        {
            if (is_show_Tradelog)
            {
                try
                {
                    // An empty filter box accepts every record. A non-empty one must equal the
                    // field exactly after Trim. The filter boxes force upper case, so a field with
                    // lower-case letters never matches a filled filter.
                    if ((symbol_txtbox.Text.Trim() != string.Empty) && (symbol_txtbox.Text.Trim() != fields[1]))
                    {
                        return;
                    }
                    if ((symb_txtbox.Text.Trim() != string.Empty) && (symb_txtbox.Text.Trim() != fields[12]))
                    {
                        return;
                    }
                    // The key is looked up before the key filter is checked, because the same
                    // value is both compared and written to the key column.
                    string key = MainHost.LookupKey(fields[1]);
                    if ((key_txtbox.Text.Trim() != string.Empty) && (key_txtbox.Text.Trim() != key))
                    {
                        return;
                    }
                    string name = fields[1];
                    if (ConfigStore.ShowDetails)
                    {
                        ConfigStore.TryLookupValue(name, out name);
                    }
                    string id = fields[12];
                    double shares;
                    // A field that fails to parse leaves 0, so the row is still added but adds
                    // nothing to the amount.
                    double.TryParse(fields[8], out shares);
                    double price;
                    double.TryParse(fields[9], out price);
                    // ToUpper lets the model field match the three bought values regardless of its
                    // case.
                    string modeltyp = fields[15].ToUpper();
                    DateTime time = default(DateTime);
                    try
                    {
                        // The null provider means the current culture's rules apply. If parsing
                        // fails, time stays default(DateTime), midnight of year 1, and that value
                        // is formatted into the row. On success the time is moved forward five
                        // hours, so a parsed 09:30 shows as 14:30.
                        time = DateTime.ParseExact(fields[13].ToString(), StringTable.px(-1758695069), null);
                        time = time.AddHours(5);
                    }
                    catch
                    {
                    }
                    string timeText = time.ToString(StringTable.px(-1758695097));
                    string symbol = fields[17];
                    string code = fields[11];
                    string group;
                    // Only a code of exactly 10 characters yields a group: characters 1 to 3
                    // (Substring(1, 3)). When those three equal the constant, the record's
                    // fields[1] is used instead. Codes of any other length get a fixed group
                    // string.
                    if (fields[11].Length == 10)
                    {
                        string prefix = fields[11].Substring(1, 3);
                        if (prefix == StringTable.px(-1758703494))
                        {
                            group = fields[1];
                        }
                        else
                        {
                            group = prefix;
                        }
                    }
                    else
                    {
                        group = StringTable.px(-1758703501);
                    }
                    // Live rows always leave the extra column empty, unlike rows loaded by
                    // Display_Tradelog.
                    string extra = string.Empty;
                    string note = fields[18];

                    // Rows.Add appends at the very end of the grid, so a live row lands below any
                    // total rows that Display_Tradelog or a sort already placed there.
                    flexGridTradelog.Rows.Add();
                    int row = flexGridTradelog.Rows.Count - 1;
                    flexGridTradelog[row, StringTable.px(-1758706771)] = id;
                    if ((modeltyp == StringTable.px(-1758701085)) || (modeltyp == StringTable.px(-1758701090)) || (modeltyp == StringTable.px(-1758701142)))
                    {
                        // The style is applied to a range covering every column of the new row.
                        // Bought rows use the style named after the first bought model value, and
                        // all other rows use a second named style.
                        TradelogCellRange = flexGridTradelog.GetCellRange(row, 0, row, flexGridTradelog.Cols.Count - 1);
                        TradelogCellRange.Style = flexGridTradelog.Styles[StringTable.px(-1758701085)];
                        flexGridTradelog[row, StringTable.px(-1758695244)] = StringTable.px(-1758701061);
                        flexGridTradelog[row, StringTable.px(-1758695258)] = StringTable.px(-1758701061);
                        flexGridTradelog[row, StringTable.px(-1758695273)] = shares;
                        flexGridTradelog[row, StringTable.px(-1758695270)] = price;
                        // Here the amount is derived as shares times price, for example 100 × 12.5
                        // adding 1250, rather than read from a stored amount column as in
                        // Display_Tradelog.
                        cashCorrect = cashCorrect + shares * price;
                    }
                    else
                    {
                        TradelogCellRange = flexGridTradelog.GetCellRange(row, 0, row, flexGridTradelog.Cols.Count - 1);
                        TradelogCellRange.Style = flexGridTradelog.Styles[StringTable.px(-1758701079)];
                        flexGridTradelog[row, StringTable.px(-1758695244)] = shares;
                        flexGridTradelog[row, StringTable.px(-1758695258)] = price;
                        flexGridTradelog[row, StringTable.px(-1758695273)] = StringTable.px(-1758701061);
                        flexGridTradelog[row, StringTable.px(-1758695270)] = StringTable.px(-1758701061);
                        totalCorrect = totalCorrect + shares * price;
                    }
                    flexGridTradelog[row, StringTable.px(-1758691715)] = name;
                    flexGridTradelog[row, StringTable.px(-1758699078)] = modeltyp;
                    flexGridTradelog[row, StringTable.px(-1758701777)] = code;
                    flexGridTradelog[row, StringTable.px(-1758691730)] = group;
                    flexGridTradelog[row, StringTable.px(-1758706280)] = extra;
                    flexGridTradelog[row, StringTable.px(-1758701723)] = symbol;
                    flexGridTradelog[row, StringTable.px(-1758699089)] = timeText;
                    flexGridTradelog[row, StringTable.px(-1758701612)] = key;
                    flexGridTradelog[row, StringTable.px(-1758701815)] = note;
                    // The count continues from the number Display_Tradelog set, so the label
                    // reflects loaded plus live rows.
                    tradeNum = tradeNum + 1;
                    lblCount.Text = StringTable.px(-1758723165) + tradeNum;
                }
                catch
                {
                }
            }
            // These lines also run when is_show_Tradelog is false or when the append threw, which
            // keeps the boxes in step with the current totals.
            txtPriceBought.Text = string.Format(StringTable.px(-1758661152), cashCorrect);
            txtPriceSold.Text = string.Format(StringTable.px(-1758661152), totalCorrect);
            txtPriceTotal.Text = string.Format(StringTable.px(-1758661152), cashCorrect + totalCorrect);
        }
        finally
        {
            Monitor.Exit(obj);
        }
    }
    #endregion

    #region search
    /// <summary>
    /// Starts a search but does not fill the grid itself. It blanks the price boxes, puts lblSign
    /// back to its default text, moves any mode marker typed into symb_txtbox into modeLabel, and
    /// sends a versioned command through MainHost.SendQueued while holding saveLock.
    /// </summary>
    private void searchButton_Click(object sender, EventArgs e)
    {
        txtPriceBought.Text = StringTable.px(-1758706435);
        txtPriceSold.Text = StringTable.px(-1758706435);
        txtPriceTotal.Text = StringTable.px(-1758706435);
        lblSign.Text = StringTable.px(-1758706704);
        // Each call strips its marker from symb_txtbox. If several markers are present, all are
        // removed and the last one found decides modeLabel.
        ExtractMode(StringTable.px(-1758718611));
        ExtractMode(StringTable.px(-1758706696));
        ExtractMode(StringTable.px(-1758695195));
        object obj = saveLock;
        Monitor.Enter(obj);
        try
        {
            flexGridTradelog.Rows.MinSize = 25;
            // The command template receives AppInfo.Version, and one substring of the result is
            // then replaced before it is queued.
            string command = string.Format(StringTable.px(-1758686732), AppInfo.Version);
            command = command.Replace(StringTable.px(-1758695405), StringTable.px(-1758707085));
            MainHost.SendQueued(command);
        }
        finally
        {
            Monitor.Exit(obj);
        }
    }

    /// <summary>
    /// Contains and Replace are case-sensitive and ordinal. Every occurrence of the marker is
    /// removed, not only the first.
    /// </summary>
    private void ExtractMode(string mode)
    {
        if (symb_txtbox.Text.Contains(mode))
        {
            modeLabel.Text = mode;
            symb_txtbox.Text = symb_txtbox.Text.Replace(mode, string.Empty);
        }
    }

    /// <summary>
    /// Builds a bracketed list of the checked record types: an opening string, one token per
    /// checked box in A to E order, then a closing string. With only A and C checked it is opening
    /// + A + C + closing. With none checked, it is just the opening and closing strings.
    /// </summary>
    private string BuildTypeList()
    {
        StringBuilder list = new StringBuilder(StringTable.px(-1758695398));
        if (typeA_checkBox.Checked)
        {
            list.Append(StringTable.px(-1758695424));
        }
        if (typeB_checkBox.Checked)
        {
            list.Append(StringTable.px(-1758691945));
        }
        if (typeC_checkBox.Checked)
        {
            list.Append(StringTable.px(-1758691943));
        }
        if (typeD_checkBox.Checked)
        {
            list.Append(StringTable.px(-1758695181));
        }
        if (typeE_checkBox.Checked)
        {
            list.Append(StringTable.px(-1758691956));
        }
        return list.Append(StringTable.px(-1758695195)).ToString();
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted literal of the filter string,
    /// for example O'Neil becomes O''Neil.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
        return value.Replace("'", "''");
    }

    /// <summary>
    /// Builds the filter string from every non-empty filter control, selects matching rows, and
    /// hands them to the UI thread. SelectRows runs on the calling thread. Invoke then blocks until
    /// SearchState.ShowResult has run on the form's thread.
    /// </summary>
    public void RefreshData()
    {
        SearchState state = new SearchState();
        state.Owner = this;
        StringBuilder query = new StringBuilder(StringTable.px(-1758686750));
        // The first combo item, which Tradelog_Load selects, adds no condition. Any other item
        // adds an equality clause.
        if (sol_combobox.Text != StringTable.px(-1758692075))
        {
            query.AppendFormat(StringTable.px(-1758686761), EscapeFilterValue(sol_combobox.Text));
        }
        if (symb_txtbox.Text.Length > 0)
        {
            // modeLabel picks which of three clause formats applies to the symb text. A label text
            // that matches none of the three adds no symb condition at all.
            string mode = modeLabel.Text;
            if (mode == StringTable.px(-1758706696))
            {
                query.AppendFormat(StringTable.px(-1758686771), EscapeFilterValue(symb_txtbox.Text));
            }
            else if (mode == StringTable.px(-1758718611))
            {
                query.AppendFormat(StringTable.px(-1758686813), EscapeFilterValue(symb_txtbox.Text));
            }
            else if (mode == StringTable.px(-1758695195))
            {
                query.AppendFormat(StringTable.px(-1758686843), EscapeFilterValue(symb_txtbox.Text));
            }
        }
        if (symbol_txtbox.Text.Length > 0)
        {
            query.AppendFormat(StringTable.px(-1758686617), EscapeFilterValue(symbol_txtbox.Text));
        }
        if (key_txtbox.Text.Length > 0)
        {
            query.AppendFormat(StringTable.px(-1758686627), EscapeFilterValue(key_txtbox.Text));
        }
        if (reg_txtbox.Text.Length > 0)
        {
            query.AppendFormat(StringTable.px(-1758686669), EscapeFilterValue(reg_txtbox.Text));
        }
        if (extra_txtbox.Text.Length > 0)
        {
            query.AppendFormat(StringTable.px(-1758686679), EscapeFilterValue(extra_txtbox.Text));
        }
        // The type clause is added only when at least one box is unchecked. With all five checked,
        // no type filter is sent.
        if (!typeA_checkBox.Checked || !typeB_checkBox.Checked || !typeC_checkBox.Checked || !typeD_checkBox.Checked || !typeE_checkBox.Checked)
        {
            query.AppendFormat(StringTable.px(-1758686719), BuildTypeList());
        }
        // The time range is always added, using the pickers' displayed text in their custom
        // format.
        query.AppendFormat(StringTable.px(-1758686470), fromTimePicker.Text, toTimePicker.Text);
        state.Result = Selvaria.Main.Database.SelectRows(query.ToString());
        this.Invoke(new MethodInvoker(state.ShowResult));
    }
    #endregion

    #region Tradelog_Load
    /// <summary>
    /// Loads the saved column layout, then sets up the grid under saveLock and sets
    /// is_show_Tradelog last. ApplyFontSize has to run first, because it adds the named styles that
    /// AddRow and Display_Tradelog look up. Once the lock is released, the price-box colours are
    /// set and an initial search runs.
    /// </summary>
    private void Tradelog_Load(object sender, EventArgs e)
    {
        LoadGridFormat();
        object obj = saveLock;
        Monitor.Enter(obj);
        try
        {
            // This column is hidden, yet AddTotalBar still writes the group value into it.
            flexGridTradelog.Cols[StringTable.px(-1758718379)].Visible = false;
            ApplyTextBoxState(symbol_txtbox, searchButton);
            // Print and export buttons copy the search button's colours so the panel looks
            // uniform.
            printButton.BackColor = searchButton.BackColor;
            printButton.ForeColor = searchButton.ForeColor;
            exportButton.BackColor = searchButton.BackColor;
            exportButton.ForeColor = searchButton.ForeColor;
            sol_combobox.SelectedIndex = 0;
            lblCount.Text = StringTable.px(-1758694931);
            ApplyFontSize(Selvaria.Properties.Settings.Default.TradelogFontSize);
            is_show_Tradelog = true;
        }
        finally
        {
            Monitor.Exit(obj);
        }
        txtPriceBought.ForeColor = Color.FromArgb(9, 116, 168);
        txtPriceBought.BackColor = Color.FromArgb(167, 220, 246);
        txtPriceSold.ForeColor = Color.FromArgb(126, 95, 1);
        txtPriceSold.BackColor = Color.FromArgb(227, 211, 162);
        txtPriceTotal.BackColor = Color.LightGray;
        // Null arguments are enough because searchButton_Click reads neither sender nor e.
        searchButton_Click((object)null, (EventArgs)null);
    }
    #endregion

    #region SetFlexGridStyles_Tradelog
    /// <summary>
    /// Recolours the selected header, selected row header and grand-total styles, then adds named
    /// row styles at the given font size. MessageThemeClassic chooses between two colour sets,
    /// which differ only for the first and third groups. Each two-argument Styles.Add creates an
    /// extra name based on the style just built, so the paired names share its colours and font.
    /// </summary>
    public void ApplyFontSize(float fontSize)
    {
        style = flexGridTradelog.Styles[CellStyleEnum.SelectedColumnHeader];
        // The family name is read from the existing header style before its font is replaced, then
        // reused for every style below.
        string fontname = style.Font.FontFamily.Name;
        style.BackColor = Color.Black;
        style.ForeColor = Color.White;
        style.Font = new Font(this.Font.FontFamily, fontSize, FontStyle.Bold);

        style = flexGridTradelog.Styles[CellStyleEnum.SelectedRowHeader];
        style.BackColor = Color.DarkBlue;
        style.Font = new Font(fontname, fontSize, FontStyle.Bold);
        style.ForeColor = Color.White;
        style.Font = new Font(this.Font.FontFamily, fontSize, FontStyle.Bold);
        style.Font = new Font(fontname, fontSize, FontStyle.Bold);

        style = flexGridTradelog.Styles[CellStyleEnum.GrandTotal];
        style.BackColor = Color.DarkRed;
        style.ForeColor = Color.White;
        style.Font = new Font(fontname, fontSize, FontStyle.Bold);

        if (Selvaria.Properties.Settings.Default.MessageThemeClassic)
        {
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701079));
            style.BackColor = Color.FromArgb(215, 177, 188);
            style.ForeColor = Color.FromArgb(166, 45, 138);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701146), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699215));
            style.BackColor = Color.FromArgb(227, 211, 162);
            style.ForeColor = Color.FromArgb(207, 64, 56);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699230), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701085));
            style.BackColor = Color.FromArgb(1, 198, 204);
            style.ForeColor = Color.FromArgb(0, 59, 146);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701090), style);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701142), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699246));
            style.BackColor = Color.FromArgb(167, 220, 246);
            style.ForeColor = Color.FromArgb(0, 0, 255);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699260), style);
        }
        else
        {
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701079));
            style.BackColor = Color.FromArgb(227, 211, 162);
            style.ForeColor = Color.FromArgb(126, 95, 1);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701146), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699215));
            style.BackColor = Color.FromArgb(227, 211, 162);
            style.ForeColor = Color.FromArgb(207, 64, 56);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699230), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701085));
            style.BackColor = Color.FromArgb(167, 220, 246);
            style.ForeColor = Color.FromArgb(9, 116, 168);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701090), style);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758701142), style);

            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699246));
            style.BackColor = Color.FromArgb(167, 220, 246);
            style.ForeColor = Color.FromArgb(0, 0, 255);
            style.Font = new Font(fontname, fontSize, FontStyle.Bold);
            style = flexGridTradelog.Styles.Add(StringTable.px(-1758699260), style);
        }

        // Two grey bold styles. The second is the one that subtotal and grand-total rows receive
        // in the sort and total-bar code.
        style = flexGridTradelog.Styles.Add(StringTable.px(-1758694957));
        style.ForeColor = Color.Black;
        style.BackColor = Color.LightGray;
        style.Font = new Font(fontname, fontSize, FontStyle.Bold);

        style = flexGridTradelog.Styles.Add(StringTable.px(-1758694976));
        style.ForeColor = Color.Black;
        style.BackColor = Color.LightGray;
        style.Font = new Font(fontname, fontSize, FontStyle.Bold);
        // Restricted column merging is what lets total rows with AllowMerging set join adjacent
        // cells. That is why the total code writes one identical string into several columns of
        // the same row.
        flexGridTradelog.AllowMerging = AllowMergingEnum.RestrictCols;
    }
    #endregion

    #region removing total rows from flexGridTradelog
    /// <summary>
    /// Removes every row whose column-0 text contains either of two marker strings, so totals from
    /// an earlier sort are cleared before new ones are built. After a removal, r is stepped back so
    /// the row that moved up is checked too: with matches at rows 3 and 4, row 3 is removed and the
    /// old row 4 is tested at index 3. An empty cell makes ToString throw, which ends the pass in
    /// flexGridTradelog_AfterSort's catch.
    /// </summary>
    private void MergeCells_Tradelog()
    {
        for (int r = 1; r < flexGridTradelog.Rows.Count; r++)
        {
            if (flexGridTradelog[r, 0].ToString().Contains(StringTable.px(-1758704632)) || flexGridTradelog[r, 0].ToString().Contains(StringTable.px(-1758694812)))
            {
                flexGridTradelog.Rows.Remove(r);
                r--;
            }
        }
    }
    #endregion

    #region sorting flexGridTradelog based on the first column

    /// <summary>
    /// Regroups rows by column 0. It sorts by the state column and then by column 0, appends a
    /// marker row, inserts a subtotal before each change of the column-0 value, and turns the
    /// marker row into the grand total. Columns 2 and 3 are read as bought shares and price, and
    /// columns 4 and 5 as sold shares and price.
    /// </summary>
    private void UnMergedSort()
    {
        int nTotalBought = 0;
        int nTotalSold = 0;
        int colIndex = flexGridTradelog.Cols[StringTable.px(-1758691715)].Index;

        flexGridTradelog.Sort(SortFlags.Ascending, colIndex);
        flexGridTradelog.Sort(SortFlags.Ascending, 0);

        // A count below 2 means only the header is left, so no totals are added.
        if (flexGridTradelog.Rows.Count < 2)
        {
            return;
        }

        flexGridTradelog.Rows.Add();
        // The marker row differs from every real column-0 value, so reaching it closes the last
        // group. This lets the loop need no separate handling for the final group.
        flexGridTradelog[flexGridTradelog.Rows.Count - 1, 0] = StringTable.px(-1758694812);
        flexGridTradelog[flexGridTradelog.Rows.Count - 1, colIndex] = StringTable.px(-1758694812);

        string last = flexGridTradelog[1, 0].ToString();

        int nBoughtTotal = 0;
        int nSoldTotal = 0;

        double nBoughtPriceTotal = 0;
        double nSoldPriceTotal = 0;

        double nBoughtPriceTotal3 = 0;
        double nSoldPriceTotal3 = 0;

        int nBoughtTotal3 = 0;
        int nSoldTotal3 = 0;

        for (int r = 1; r < flexGridTradelog.Rows.Count; r++)
        {
            if (last != flexGridTradelog[r, 0].ToString())
            {
                string curSymbol = last;
                last = flexGridTradelog[r, 0].ToString();

                // The inserted subtotal pushes the current row to r + 1. The loop's r++ then lands
                // on that row, whose value now equals last, so it is counted in the else branch.
                // Trace for A, A, B and the marker: subtotal A is inserted before B, B is counted,
                // subtotal B is inserted before the marker, and the marker adds zeros.
                Row subtotal = flexGridTradelog.Rows.Insert(r);
                TradelogCellRange = flexGridTradelog.GetCellRange(r, 0, r, flexGridTradelog.Cols.Count - 1);
                TradelogCellRange.Style = flexGridTradelog.Styles[StringTable.px(-1758694976)];
                subtotal.AllowMerging = true;
                subtotal[StringTable.px(-1758701946)] = subtotal[StringTable.px(-1758701723)] = string.Format(StringTable.px(-1758686528), curSymbol);

                // The subtotal shows share totals and record counts by side. The average price is
                // amount over shares, rounded to 2 places. For 100 shares at 10 plus 300 at 12,
                // that is 4600 / 400 = 11.5. The guard on a zero amount avoids 0 / 0 when a side
                // has no shares.
                subtotal[2] = string.Format(StringTable.px(-1758686536), nBoughtTotal, nTotalBought);
                subtotal[3] = System.Math.Round((nBoughtPriceTotal == 0 ? 0 : (nBoughtPriceTotal / nBoughtTotal)), 2);

                subtotal[4] = string.Format(StringTable.px(-1758686536), nSoldTotal, nTotalSold);
                subtotal[5] = System.Math.Round((nSoldPriceTotal == 0 ? 0 : (nSoldPriceTotal / nSoldTotal)), 2);

                // Rounded amounts are used for both the text and the net figure, sold minus
                // bought, so the shown parts add up to the shown net.
                double nBoughtPriceTotal4 = System.Math.Round(nBoughtPriceTotal, 2);
                double nSoldPriceTotal4 = System.Math.Round(nSoldPriceTotal, 2);

                subtotal[StringTable.px(-1758701777)] = subtotal[StringTable.px(-1758706380)] = subtotal[StringTable.px(-1758691715)] = subtotal[StringTable.px(-1758701815)] = subtotal[StringTable.px(-1758691730)] = subtotal[StringTable.px(-1758706280)] = string.Format(StringTable.px(-1758686573), nBoughtPriceTotal4, nSoldPriceTotal4, (nSoldPriceTotal4 - nBoughtPriceTotal4));
                // Net shares (bought minus sold) and the group's record count go into two adjacent
                // columns so they can merge.
                subtotal[StringTable.px(-1758701612)] = subtotal[StringTable.px(-1758701625)] = string.Format(StringTable.px(-1758686371), (nBoughtTotal - nSoldTotal), (nTotalBought + nTotalSold));

                nBoughtTotal = 0;
                nSoldTotal = 0;

                nBoughtPriceTotal = 0;
                nSoldPriceTotal = 0;

                nTotalBought = 0;
                nTotalSold = 0;
            }
            else
            {
                // Convert.ToInt32 turns a null cell, such as the marker row's, into 0. A double is
                // rounded to the nearest integer, with ties going to the even one, so 2.5 becomes
                // 2.
                int bought_Shares = 0;
                int sold_Shares = 0;

                bought_Shares = System.Convert.ToInt32(flexGridTradelog[r, 2]);
                sold_Shares = System.Convert.ToInt32(flexGridTradelog[r, 4]);

                nBoughtTotal = nBoughtTotal + bought_Shares;
                nSoldTotal = nSoldTotal + sold_Shares;

                // The accumulators suffixed 3 are never reset, so they carry the whole-grid
                // figures used by the grand total.
                nBoughtTotal3 = nBoughtTotal3 + bought_Shares;
                nSoldTotal3 = nSoldTotal3 + sold_Shares;

                nBoughtPriceTotal = nBoughtPriceTotal + System.Convert.ToDouble(flexGridTradelog[r, 3]) * bought_Shares;
                nSoldPriceTotal = nSoldPriceTotal + System.Convert.ToDouble(flexGridTradelog[r, 5]) * sold_Shares;

                nBoughtPriceTotal3 = nBoughtPriceTotal3 + System.Convert.ToDouble(flexGridTradelog[r, 3]) * bought_Shares;
                nSoldPriceTotal3 = nSoldPriceTotal3 + System.Convert.ToDouble(flexGridTradelog[r, 5]) * sold_Shares;

                // Record counts increase only for a side with positive shares. A row carrying just
                // the placeholder on one side adds to the other side's count.
                if (bought_Shares > 0)
                    nTotalBought = nTotalBought + 1;

                if (sold_Shares > 0)
                    nTotalSold = nTotalSold + 1;
            }
        }

        // By now the last row is the original marker row, and it is overwritten in place as the
        // grand total.
        Row last1 = flexGridTradelog.Rows[flexGridTradelog.Rows.Count - 1];
        last1.AllowMerging = true;
        last1[StringTable.px(-1758701946)] = StringTable.px(-1758718582);
        last1[StringTable.px(-1758701723)] = StringTable.px(-1758718582);

        // Averages here are guarded on the share count, where the subtotals are guarded on the
        // amount.
        last1[StringTable.px(-1758695270)] = System.Math.Round((nBoughtTotal3 == 0 ? 0 : (nBoughtPriceTotal3 / nBoughtTotal3)), 2);
        last1[StringTable.px(-1758695258)] = System.Math.Round((nSoldTotal3 == 0 ? 0 : (nSoldPriceTotal3 / nSoldTotal3)), 2);

        last1[StringTable.px(-1758695273)] = string.Format(StringTable.px(-1758686401), nBoughtTotal3);
        last1[StringTable.px(-1758695244)] = string.Format(StringTable.px(-1758686401), nSoldTotal3);

        last1[StringTable.px(-1758701777)] = last1[StringTable.px(-1758706380)] = last1[StringTable.px(-1758691715)] = last1[StringTable.px(-1758701815)] = last1[StringTable.px(-1758691730)] = last1[StringTable.px(-1758706280)] = string.Format(StringTable.px(-1758686573), nBoughtPriceTotal3, nSoldPriceTotal3, (nSoldPriceTotal3 - nBoughtPriceTotal3));
        last1[StringTable.px(-1758701612)] = last1[StringTable.px(-1758701625)] = string.Format(StringTable.px(-1758686417), (nBoughtTotal3 - nSoldTotal3));

        TradelogCellRange = flexGridTradelog.GetCellRange(flexGridTradelog.Rows.Count - 1, 0, flexGridTradelog.Rows.Count - 1, flexGridTradelog.Cols.Count - 1);
        TradelogCellRange.Style = flexGridTradelog.Styles[StringTable.px(-1758694976)];
    }
    #endregion

    #region AddTotalBar
    /// <summary>
    /// Writes one total row: a label, the group value, share totals, average prices, amounts with
    /// record counts, and net shares. If totalRow is null, a new row is inserted at atRow, which
    /// pushes the row there down. Otherwise the given row is filled and atRow is ignored. An
    /// average is amount / shares, so 4600 over 400 shares gives 11.5, and a zero amount is written
    /// as 0.
    /// </summary>
    private void AddTotalBar(Row totalRow, int atRow, string symbol, string orgsymbol, int nBoughtTotal, int nSoldTotal, double nBoughtPriceTotal, double nSoldPriceTotal, int nTotalBought, int nTotalSold)
    {
        if (totalRow == null)
        {
            totalRow = flexGridTradelog.Rows.Insert(atRow);
        }

        totalRow.AllowMerging = true;
        totalRow[StringTable.px(-1758701946)] = totalRow[StringTable.px(-1758701723)] = symbol;
        totalRow[StringTable.px(-1758691715)] = orgsymbol;
        // The group value goes into both the state column and the hidden column that Tradelog_Load
        // hides.
        totalRow[StringTable.px(-1758718379)] = orgsymbol;
        totalRow[StringTable.px(-1758695273)] = string.Format(StringTable.px(-1758686401), nBoughtTotal);
        totalRow[StringTable.px(-1758695244)] = string.Format(StringTable.px(-1758686401), nSoldTotal);
        totalRow[StringTable.px(-1758695270)] = string.Format(StringTable.px(-1758706462), (nBoughtPriceTotal == 0 ? nBoughtPriceTotal : nBoughtPriceTotal / nBoughtTotal));
        totalRow[StringTable.px(-1758695258)] = string.Format(StringTable.px(-1758706462), (nSoldPriceTotal == 0 ? nSoldPriceTotal : nSoldPriceTotal / nSoldTotal));

        // Six columns receive the same summary string, with amounts, counts, net amount and record
        // total, so the merge setting can show it as one wide cell.
        totalRow[StringTable.px(-1758701777)] = totalRow[StringTable.px(-1758706380)] = totalRow[StringTable.px(-1758691715)] = totalRow[StringTable.px(-1758701815)] = totalRow[StringTable.px(-1758691730)] = totalRow[StringTable.px(-1758706280)] = string.Format(StringTable.px(-1758686461), nBoughtPriceTotal, nTotalBought, nSoldPriceTotal, nTotalSold, (nSoldPriceTotal - nBoughtPriceTotal), (nTotalBought + nTotalSold));

        // The style is set on the Row rather than on a cell range, which covers the whole row.
        totalRow.Style = flexGridTradelog.Styles[StringTable.px(-1758694976)];

        totalRow[StringTable.px(-1758701612)] = totalRow[StringTable.px(-1758701625)] = string.Format(StringTable.px(-1758686274), (nBoughtTotal - nSoldTotal));
    }
    #endregion

    #region sorting flexGridTradelog based on symbols
    /// <summary>
    /// Builds a two-level total layout. Rows are sorted by column 0 and then by the state column. A
    /// bar is inserted at each change of the column-0 and state pair, and a second bar at each
    /// change of state. A grand-total row appended first is filled last. The unsuffixed, 1 and 2
    /// accumulators hold the pair group, the state group and the whole grid.
    /// </summary>
    private void SortTradelog()
    {
        int sortIndex = 0;

        int nTotalBought = 0;
        int nTotalSold = 0;

        int nTotalBought1 = 0;
        int nTotalSold1 = 0;

        int nTotalBought2 = 0;
        int nTotalSold2 = 0;

        int colIndex = flexGridTradelog.Cols[StringTable.px(-1758691715)].Index;

        flexGridTradelog.Sort(SortFlags.Ascending, sortIndex);
        flexGridTradelog.Sort(SortFlags.Ascending, colIndex);

        double nBoughtPriceTotal = 0;
        double nSoldPriceTotal = 0;

        int nBoughtTotal = 0;
        int nSoldTotal = 0;

        double nBoughtPriceTotal1 = 0;
        double nSoldPriceTotal1 = 0;

        int nBoughtTotal1 = 0;
        int nSoldTotal1 = 0;

        double nBoughtPriceTotal2 = 0;
        double nSoldPriceTotal2 = 0;

        int nBoughtTotal2 = 0;
        int nSoldTotal2 = 0;

        if (flexGridTradelog.Rows.Count < 2)
        {
            return;
        }

        // The grand-total row is added before the loop, so the loop bound of Rows.Count - 1 never
        // reaches it. Its state and hidden cells get a marker here, which the final AddTotalBar
        // call overwrites with an empty string.
        Row total = flexGridTradelog.Rows.Add();
        total.AllowMerging = true;
        total[StringTable.px(-1758701946)] = StringTable.px(-1758718582);
        total[StringTable.px(-1758701723)] = StringTable.px(-1758718582);
        total[colIndex] = StringTable.px(-1758694812);
        total[StringTable.px(-1758718379)] = StringTable.px(-1758694812);

        string last = flexGridTradelog[1, sortIndex].ToString();
        string lastOne = flexGridTradelog[1, colIndex].ToString();

        // The bound is re-read on every pass, so bars inserted inside the loop extend it.
        for (int s = 1; s < flexGridTradelog.Rows.Count - 1; s++)
        {
            int boughtShares = 0;
            int soldShares = 0;
            double boughtPrice = 0;
            double soldPrice = 0;
            double boughtAmount = 0;
            double soldAmount = 0;

            // Each cell goes through ToString and TryParse, so the placeholder on the unused side
            // parses as 0 and adds nothing. Decimal text such as 100.5 fails int.TryParse and
            // counts as 0 shares.
            int.TryParse(flexGridTradelog[s, StringTable.px(-1758695273)].ToString(), out boughtShares);
            int.TryParse(flexGridTradelog[s, StringTable.px(-1758695244)].ToString(), out soldShares);
            double.TryParse(flexGridTradelog[s, StringTable.px(-1758695270)].ToString(), out boughtPrice);
            double.TryParse(flexGridTradelog[s, StringTable.px(-1758695258)].ToString(), out soldPrice);

            boughtAmount = boughtShares * boughtPrice;
            soldAmount = soldShares * soldPrice;

            // A change of either key inserts the pair bar at s. The s + 1 brings s back to the
            // current data row, which the insert pushed down.
            if ((last != flexGridTradelog[s, sortIndex].ToString()) || (lastOne != flexGridTradelog[s, colIndex].ToString()))
            {
                AddTotalBar(null, s, string.Format(StringTable.px(-1758686528), last), lastOne, nBoughtTotal, nSoldTotal, nBoughtPriceTotal, nSoldPriceTotal, nTotalBought, nTotalSold);
                nBoughtTotal = 0;
                nSoldTotal = 0;
                nBoughtPriceTotal = 0;
                nSoldPriceTotal = 0;
                nTotalBought = 0;
                nTotalSold = 0;
                s = s + 1;
            }

            // Checked after the pair bar, on the same data row. Trace for (A,x) then (A,y): at the
            // second row, the pair bar for A/x is inserted, then the state bar for x, and then the
            // row is counted into fresh accumulators.
            if (lastOne != flexGridTradelog[s, colIndex].ToString())
            {
                AddTotalBar(null, s, string.Format(StringTable.px(-1758686315), lastOne), lastOne, nBoughtTotal1, nSoldTotal1, nBoughtPriceTotal1, nSoldPriceTotal1, nTotalBought1, nTotalSold1);
                nBoughtTotal1 = 0;
                nSoldTotal1 = 0;
                nBoughtPriceTotal1 = 0;
                nSoldPriceTotal1 = 0;
                nTotalBought1 = 0;
                nTotalSold1 = 0;
                s = s + 1;
            }

            // The current row goes into all three levels only after any bars for the previous
            // group have been written, so it starts the new groups.
            nBoughtTotal = nBoughtTotal + boughtShares;
            nSoldTotal = nSoldTotal + soldShares;
            nBoughtPriceTotal = nBoughtPriceTotal + boughtAmount;
            nSoldPriceTotal = nSoldPriceTotal + soldAmount;

            nBoughtTotal1 = nBoughtTotal1 + boughtShares;
            nSoldTotal1 = nSoldTotal1 + soldShares;
            nBoughtPriceTotal1 = nBoughtPriceTotal1 + boughtAmount;
            nSoldPriceTotal1 = nSoldPriceTotal1 + soldAmount;

            nBoughtTotal2 = nBoughtTotal2 + boughtShares;
            nSoldTotal2 = nSoldTotal2 + soldShares;
            nBoughtPriceTotal2 = nBoughtPriceTotal2 + boughtAmount;
            nSoldPriceTotal2 = nSoldPriceTotal2 + soldAmount;

            // The keys are advanced to this row, so the next pass compares against it.
            last = flexGridTradelog[s, sortIndex].ToString();
            lastOne = flexGridTradelog[s, colIndex].ToString();

            if (boughtShares > 0)
            {
                nTotalBought = nTotalBought + 1;
                nTotalBought1 = nTotalBought1 + 1;
                nTotalBought2 = nTotalBought2 + 1;
            }

            if (soldShares > 0)
            {
                nTotalSold = nTotalSold + 1;
                nTotalSold1 = nTotalSold1 + 1;
                nTotalSold2 = nTotalSold2 + 1;
            }
        }

        // After the loop, the last pair bar and the last state bar are inserted in front of the
        // grand-total row, each at Rows.Count - 1. The third call fills the existing grand-total
        // row in place.
        AddTotalBar(null, flexGridTradelog.Rows.Count - 1, string.Format(StringTable.px(-1758686528), last), lastOne, nBoughtTotal, nSoldTotal, nBoughtPriceTotal, nSoldPriceTotal, nTotalBought, nTotalSold);
        AddTotalBar(null, flexGridTradelog.Rows.Count - 1, string.Format(StringTable.px(-1758686315), lastOne), lastOne, nBoughtTotal1, nSoldTotal1, nBoughtPriceTotal1, nSoldPriceTotal1, nTotalBought1, nTotalSold1);
        AddTotalBar(total, 0, StringTable.px(-1758718582), string.Empty, nBoughtTotal2, nSoldTotal2, nBoughtPriceTotal2, nSoldPriceTotal2, nTotalBought2, nTotalSold2);
    }
    #endregion

    #region SetFilters
    /// <summary>
    /// An empty argument leaves its box as it is, while any other value replaces the box text. Null
    /// is not equal to string.Empty, so null is assigned as well, and a TextBox treats a null Text
    /// as empty.
    /// </summary>
    public void SetFilters(string symbol, string value)
    {
        if (symbol != string.Empty)
        {
            symbol_txtbox.Text = symbol;
        }
        if (value != string.Empty)
        {
            symb_txtbox.Text = value;
        }
    }
    #endregion

    #region flexGridTradelog_AfterSort
    /// <summary>
    /// Every sort first strips existing total rows. Totals are rebuilt only for a sort on column 0
    /// (UnMergedSort) or on the state column (SortTradelog). Sorting any other column leaves the
    /// grid without totals. Exceptions are swallowed, and the finally still releases saveLock.
    /// </summary>
    private void flexGridTradelog_AfterSort(object sender, SortColEventArgs e)
    {
        object syncRoot1 = saveLock;
        Monitor.Enter(syncRoot1);
        try
        {
            MergeCells_Tradelog();
            if (e.Col == 0)
            {
                UnMergedSort();
            }
            if (e.Col == flexGridTradelog.Cols[StringTable.px(-1758691715)].Index)
            {
                SortTradelog();
            }
            return;
        }
        catch
        {
            return;
        }
        finally
        {
            Monitor.Exit(syncRoot1);
        }
    }
    #endregion

    #region reg_txtbox_KeyPress
    /// <summary>
    /// Shared KeyPress filter for the filter text boxes. Enter starts a search. Letters, digits,
    /// Backspace ((char)8), '-', '\\', '/', '(', '=' and ')' pass through. Every other key,
    /// including the Enter character itself, is marked handled and dropped.
    /// </summary>
    private void reg_txtbox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            searchButton_Click(sender, null);
        }
        if (((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || ((e.KeyChar >= '0') && (e.KeyChar <= '9')) || (e.KeyChar == (char)8) || e.KeyChar == '-' || (e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == '(' || e.KeyChar == '=' || e.KeyChar == ')'))
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }
    #endregion

    #region symbol_txtbox_GotFocus
    /// <summary>
    /// Selects the whole text on entry so typing replaces the old filter. It is wired to the reg,
    /// key and symbol boxes.
    /// </summary>
    private void symbol_txtbox_GotFocus(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }
    #endregion

    #region symb_txtbox_GotFocus
    /// <summary>
    /// Same select-all on entry, for symb_txtbox.
    /// </summary>
    private void symb_txtbox_GotFocus(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }
    #endregion

    #region Tradelog_VisibleChanged
    /// <summary>
    /// Each time the form is shown, the symb, reg and key filters are cleared. The symbol filter is
    /// cleared and focused only when it is editable, so a read-only symbol set through SetFilters
    /// survives and focus goes to symb_txtbox instead. extra_txtbox is not cleared.
    /// </summary>
    private void Tradelog_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            symb_txtbox.Text = string.Empty;
            reg_txtbox.Text = string.Empty;
            key_txtbox.Text = string.Empty;
            if (!symbol_txtbox.ReadOnly)
            {
                symbol_txtbox.Text = string.Empty;
                symbol_txtbox.Focus();
            }
            else
            {
                symb_txtbox.Focus();
            }
        }
    }
    #endregion

    #region printButton
    private void printButton_Click(object sender, EventArgs e)
    {
        // The cursor is reset before the preview, which calls printDocument1_PrintPage from the
        // first row.
        iprintPage = 0;
        printPreviewDialog1.ShowDialog();
    }
    #endregion

    #region printDocument1_PrintPage
    /// <summary>
    /// Draws one page: a centred title, a header block and column captions, then grid rows from
    /// iprintPage until the bottom margin is reached. Data rows go on one line with fixed x offsets
    /// from x = 50. Total rows, whose column-0 text has the marker, use a bold two-line layout read
    /// from fixed column indices.
    /// </summary>
    private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
    {
        int x = 50;
        int y = e.MarginBounds.Top;
        Brush myBrush = new SolidBrush(Color.Black);
        Font drawFont = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
        SizeF strSize = new SizeF();
        strSize = e.Graphics.MeasureString(ConfigStore.ReportTitle, drawFont);
        // The title is centred within the margin width, then drawn 100 units further right.
        int position = (e.MarginBounds.Width - (int)strSize.Width) / 2;
        e.Graphics.DrawString(ConfigStore.ReportTitle, drawFont, myBrush, position + 100, y);

        y = y + 15;

        e.Graphics.DrawString(StringTable.px(-1758699019), drawFont, myBrush, x, y);
        y = y + 15;

        e.Graphics.DrawString(StringTable.px(-1758704241) + System.DateTime.Now, drawFont, myBrush, x, y);
        y = y + 15;

        e.Graphics.DrawString(StringTable.px(-1758699052), drawFont, myBrush, x, y);
        y = y + 15;

        e.Graphics.DrawString(StringTable.px(-1758701946), drawFont, myBrush, x, y);
        e.Graphics.DrawString(StringTable.px(-1758701723), drawFont, myBrush, x + 90, y);

        e.Graphics.DrawString(StringTable.px(-1758701625), drawFont, myBrush, x + 150, y);
        e.Graphics.DrawString(StringTable.px(-1758701572), drawFont, myBrush, x + 220, y);

        e.Graphics.DrawString(StringTable.px(-1758701777), drawFont, myBrush, x + 300, y);
        e.Graphics.DrawString(StringTable.px(-1758706380), drawFont, myBrush, x + 410, y);

        e.Graphics.DrawString(StringTable.px(-1758701720), drawFont, myBrush, x + 470, y);
        e.Graphics.DrawString(StringTable.px(-1758701769), drawFont, myBrush, x + 545, y);

        e.Graphics.DrawString(StringTable.px(-1758706104), drawFont, myBrush, x + 610, y);

        e.Graphics.DrawString(StringTable.px(-1758706280), drawFont, myBrush, x + 680, y);
        y = y + 6;
        e.Graphics.DrawString(StringTable.px(-1758699052), drawFont, myBrush, x, y);

        y = y + 15;

        while (iprintPage < flexGridTradelog.Rows.Count - 1)
        {
            // iprintPage + 1 skips the header row, and the while bound stops after the last grid
            // row.
            string order = flexGridTradelog[iprintPage + 1, StringTable.px(-1758706771)].ToString();

            if (!order.Contains(StringTable.px(-1758704632)))
            {
                drawFont = new Font(this.Font.FontFamily, 10);
                string symbol = flexGridTradelog[iprintPage + 1, StringTable.px(-1758701723)].ToString();
                string code = flexGridTradelog[iprintPage + 1, StringTable.px(-1758701777)].ToString();
                // A code that contains the separator keeps only the text after its last
                // occurrence.
                if (code.Contains(StringTable.px(-1758707085)))
                {
                    code = code.Substring(code.LastIndexOf(StringTable.px(-1758707085)) + 1);
                }
                string group = flexGridTradelog[iprintPage + 1, StringTable.px(-1758691730)].ToString();
                string volume = flexGridTradelog[iprintPage + 1, StringTable.px(-1758695273)].ToString();
                string model = flexGridTradelog[iprintPage + 1, StringTable.px(-1758699078)].ToString();
                string stamp = flexGridTradelog[iprintPage + 1, StringTable.px(-1758699089)].ToString();
                string price = NumberFormatter.FormatNumber(flexGridTradelog[iprintPage + 1, StringTable.px(-1758695270)].ToString());
                string state = flexGridTradelog[iprintPage + 1, StringTable.px(-1758691715)].ToString();
                string account = flexGridTradelog[iprintPage + 1, StringTable.px(-1758706280)].ToString();
                // Outside the three model values that Display_Tradelog puts in the first pair, the
                // shares and price are read from the other pair of columns.
                if ((model != StringTable.px(-1758701085)) && (model != StringTable.px(-1758701090)) && (model != StringTable.px(-1758701142)))
                {
                    volume = flexGridTradelog[iprintPage + 1, StringTable.px(-1758695244)].ToString();
                    price = NumberFormatter.FormatNumber(flexGridTradelog[iprintPage + 1, StringTable.px(-1758695258)].ToString());
                }
                e.Graphics.DrawString(order, drawFont, myBrush, x, y);
                e.Graphics.DrawString(symbol, drawFont, myBrush, x + 100, y);
                e.Graphics.DrawString(stamp, drawFont, myBrush, x + 150, y);
                e.Graphics.DrawString(group, drawFont, myBrush, x + 220, y);
                e.Graphics.DrawString(code, drawFont, myBrush, x + 290, y);
                e.Graphics.DrawString(model, drawFont, myBrush, x + 420, y);
                // Volume and price are right-aligned by measuring their width. A volume 40 units
                // wide is drawn at x + 490, so it ends at x + 530. Prices end at x + 600.
                var size = e.Graphics.MeasureString(volume, drawFont);
                int length = (int)(size.Width);
                e.Graphics.DrawString(volume, drawFont, myBrush, x + 530 - length, y);
                size = e.Graphics.MeasureString(price, drawFont);
                length = (int)(size.Width);
                e.Graphics.DrawString(price, drawFont, myBrush, x + 600 - length, y);
                e.Graphics.DrawString(state, drawFont, myBrush, x + 615, y);
                e.Graphics.DrawString(account, drawFont, myBrush, x + 685, y);
                y = y + 15;

                // The cursor is advanced past the row just drawn before returning, so the next
                // page starts with the following row. HasMorePages makes the print system call
                // this handler again.
                if (y >= e.MarginBounds.Bottom)
                {
                    iprintPage = iprintPage + 1;
                    e.HasMorePages = true;
                    return;
                }
            }
            else
            {
                // Total rows pull share and price pairs from columns 2 to 5, a summary from column
                // 6 and a label from column 12. A null column 12 falls back to a fixed string.
                y = y + 3;
                if (order.Contains(StringTable.px(-1758704632)))
                {
                    drawFont = new Font(this.Font.FontFamily, 10, FontStyle.Bold);
                    string cevol = string.Format(StringTable.px(-1758699116), flexGridTradelog[iprintPage + 1, 2], flexGridTradelog[iprintPage + 1, 3]);
                    string solcvol = string.Format(StringTable.px(-1758699116), flexGridTradelog[iprintPage + 1, 4], flexGridTradelog[iprintPage + 1, 5]);
                    string symbolvol = flexGridTradelog[iprintPage + 1, 6].ToString();
                    string backvol = flexGridTradelog[iprintPage + 1, 10].ToString();
                    string model = (flexGridTradelog[iprintPage + 1, 12] == null) ? StringTable.px(-1758699781) : flexGridTradelog[iprintPage + 1, 12].ToString();

                    e.Graphics.DrawString(order, drawFont, myBrush, x, y);
                    e.Graphics.DrawString(cevol, drawFont, myBrush, x + 200, y);
                    e.Graphics.DrawString(solcvol, drawFont, myBrush, x + 400, y);
                    e.Graphics.DrawString(model, drawFont, myBrush, x + 600, y);
                    y = y + 20;

                    e.Graphics.DrawString(symbolvol, drawFont, myBrush, x + 150, y);
                    y = y + 5;
                    // Rows whose text also contains the second marker get extra spacing below
                    // them.
                    if (order.Contains(StringTable.px(-1758699134)))
                    {
                        y = y + 10;
                    }
                    else
                    {
                        y = y + 3;
                    }
                    y = y + 15;
                    if (y >= e.MarginBounds.Bottom)
                    {
                        iprintPage = iprintPage + 1;
                        e.HasMorePages = true;
                        return;
                    }
                }
            }

            iprintPage = iprintPage + 1;
        }
        // Resetting after the last row lets a later run start from the first row, such as printing
        // from the preview dialog.
        iprintPage = 0;
        e.HasMorePages = false;
    }
    #endregion

    #region exportButton_Click
    private void exportButton_Click(object sender, EventArgs e)
    {
        string tempStr = System.DateTime.Now.ToString(StringTable.px(-1758698881)) + StringTable.px(-1758698906) + System.DateTime.Now.ToString(StringTable.px(-1758698898)) + StringTable.px(-1758698906) + System.DateTime.Now.ToString(StringTable.px(-1758698923));
        string strRecord = StringTable.px(-1758683994) + tempStr + StringTable.px(-1758694761) + tempStr + StringTable.px(-1758694531) + System.DateTime.Now.ToString(StringTable.px(-1758694556)) + StringTable.px(-1758699781);

        SaveFileDialog sfdExcel = new SaveFileDialog();
        sfdExcel.Filter = StringTable.px(-1758684005);
        sfdExcel.RestoreDirectory = true;
        sfdExcel.DefaultExt = StringTable.px(-1758694624);
        sfdExcel.FileName = StringTable.px(-1758684023) + System.DateTime.Now.ToString(StringTable.px(-1758693754)) + StringTable.px(-1758698979);

        if (DialogResult.OK == sfdExcel.ShowDialog())
        {
            System.IO.TextWriter tw = System.IO.File.CreateText(sfdExcel.FileName);
            tw.WriteLine(strRecord);
            for (int i = 0; i < (flexGridTradelog.Rows.Count - 1); i++)
            {
                string order = flexGridTradelog[i + 1, StringTable.px(-1758706771)].ToString();
                if (!order.Contains(StringTable.px(-1758704632)))
                {
                    string symbol = flexGridTradelog[i + 1, StringTable.px(-1758701723)].ToString();
                    string code = flexGridTradelog[i + 1, StringTable.px(-1758701777)].ToString();
                    string volume = flexGridTradelog[i + 1, StringTable.px(-1758695273)].ToString();
                    string model = flexGridTradelog[i + 1, StringTable.px(-1758699078)].ToString();
                    string stamp = flexGridTradelog[i + 1, StringTable.px(-1758699089)].ToString();
                    string price = NumberFormatter.FormatNumber(flexGridTradelog[i + 1, StringTable.px(-1758695270)].ToString());
                    string state = flexGridTradelog[i + 1, StringTable.px(-1758691715)].ToString();
                    string account = flexGridTradelog[i + 1, StringTable.px(-1758706280)].ToString();
                    string note = flexGridTradelog[i + 1, StringTable.px(-1758701815)].ToString();

                    if ((model != StringTable.px(-1758701085)) && (model != StringTable.px(-1758701090)) && (model != StringTable.px(-1758701142)))
                    {
                        volume = flexGridTradelog[i + 1, StringTable.px(-1758695244)].ToString();
                        price = NumberFormatter.FormatNumber(flexGridTradelog[i + 1, StringTable.px(-1758695258)].ToString());
                    }
                    // One symbol value and four model values are rewritten before output. Three of
                    // the model replacements are the same strings used as the type check box
                    // captions.
                    if (symbol == StringTable.px(-1758706309))
                    {
                        symbol = StringTable.px(-1758683783);
                    }
                    if (model == StringTable.px(-1758701085))
                    {
                        model = StringTable.px(-1758707501);
                    }
                    else if (model == StringTable.px(-1758701090))
                    {
                        model = StringTable.px(-1758691650);
                    }
                    else if (model == StringTable.px(-1758701079))
                    {
                        model = StringTable.px(-1758707461);
                    }
                    else if (model == StringTable.px(-1758701146))
                    {
                        model = StringTable.px(-1758715561);
                    }
                    // The amount is recomputed from the displayed text, and price is the
                    // NumberFormatter output, so it must still parse under the current culture.
                    string amount = (System.Convert.ToDouble(volume) * System.Convert.ToDouble(price)).ToString();
                    string command = string.Empty;
                    // The format receives 14 arguments, with volume passed in three positions.
                    command = string.Format(StringTable.px(-1758683793), new object[] { ConfigStore.Notes, symbol, order, state, stamp, code, model, volume, volume, volume, price, note, amount, account });
                    // Single quotes in the finished line are turned into double quotes.
                    tw.WriteLine(command.Replace('\'', '"'));
                }
            }
            tw.Flush();
            tw.Close();
        }
        MessageBox.Show(StringTable.px(-1758683654), StringTable.px(-1758698773));
    }
    #endregion

    #region printDocument1_BeginPrint
    /// <summary>
    /// Only a real print, not a preview, shows a PrintDialog. If the user confirms, the chosen
    /// printer name and page range are copied to printDocument1. If not, e.Cancel stops the job
    /// before any page is drawn.
    /// </summary>
    private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
    {
        if (this.printDocument1.PrintController.IsPreview == false)
        {
            PrintDialog dialog = new PrintDialog();
            this.printDocument1.DocumentName = StringTable.px(-1758701931);
            dialog.Document = this.printDocument1;
            dialog.AllowSelection = false;
            dialog.AllowSomePages = true;
            dialog.UseEXDialog = true;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.printDocument1.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
                this.printDocument1.PrinterSettings.PrintRange = dialog.PrinterSettings.PrintRange;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
    #endregion

    #region form and filter events
    private void Tradelog_FormClosing(object sender, FormClosingEventArgs e)
    {
        object obj = saveLock;
        Monitor.Enter(obj);
        try
        {
            // AddRow stops writing rows once this is cleared. It is set under the lock so a
            // running append finishes first. A close cancelled into a hide keeps it.
            if (!e.Cancel)
            {
                is_show_Tradelog = false;
            }
        }
        finally
        {
            Monitor.Exit(obj);
        }
    }

    /// <summary>
    /// Replaces the symbol filter with its resolved form when ConfigStore.TryResolveKey succeeds.
    /// The text stays as typed otherwise, and validation is never cancelled.
    /// </summary>
    private void symbol_txtbox_Validating(object sender, CancelEventArgs e)
    {
        string resolved;
        if (ConfigStore.TryResolveKey(symbol_txtbox.Text, out resolved))
        {
            symbol_txtbox.Text = resolved;
        }
    }

    private void modeLabel_Click(object sender, EventArgs e)
    {
        // The label sits in topPanel, so its Location is already in topPanel's coordinates and the
        // menu opens at the label.
        System.Windows.Forms.Label label = (System.Windows.Forms.Label)sender;
        modeMenu.Show(topPanel, label.Location);
    }

    /// <summary>
    /// Behaves like radio buttons: all three items are unchecked and the clicked one is checked.
    /// modeLabel takes only the item text's first character, and RefreshData applies the symb
    /// filter only when that text equals one of its three mode strings.
    /// </summary>
    private void modeItem_Click(object sender, EventArgs e)
    {
        modeItem1.Checked = false;
        modeItem2.Checked = false;
        modeItem3.Checked = false;
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        item.Checked = true;
        modeLabel.Text = item.Text.Substring(0, 1);
    }

    private void topPanel_Paint(object sender, PaintEventArgs e)
    {
        // Background painting is delegated to the main window's shared routine.
        Selvaria.Main.PaintPanelBackground(sender, e);
    }
    #endregion

    #region grid format
    /// <summary>
    /// Writes the grid's ColumnInfo string, which holds the column layout, as one line to a fixed
    /// file, replacing its contents. It runs after every column resize.
    /// </summary>
    private void SaveGridFormat()
    {
        string ColumnWidth = flexGridTradelog.ColumnInfo;
        System.IO.FileInfo finfo = new System.IO.FileInfo(StringTable.px(-1758683684));
        System.IO.StreamWriter writer = finfo.CreateText();
        writer.WriteLine(ColumnWidth);
        writer.Close();
    }

    /// <summary>
    /// Reads only the first line of the layout file. If the file is absent, the designer layout is
    /// kept. BeginInit and EndInit wrap the assignment so the grid applies the new ColumnInfo in
    /// one step.
    /// </summary>
    private void LoadGridFormat()
    {
        if (System.IO.File.Exists(StringTable.px(-1758683684)))
        {
            System.IO.FileInfo finfo = new System.IO.FileInfo(StringTable.px(-1758683684));
            System.IO.StreamReader reader = finfo.OpenText();
            string ColumnWidth = reader.ReadLine();
            reader.Close();
            flexGridTradelog.BeginInit();
            flexGridTradelog.ColumnInfo = ColumnWidth;
            flexGridTradelog.EndInit();
            flexGridTradelog.Refresh();
        }
    }
    #endregion

    #region FlexGridTradelog
    private void flexGridTradelog_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        // Every resize rewrites the layout file, so the next load restores the widths.
        SaveGridFormat();
    }

    /// <summary>
    /// Works only while ConfigStore.IsLocked. A left double-click on the note or code cell of a
    /// non-total data row whose symbol is not one particular value switches MainHost.tacticLog on
    /// and passes the column name and cell text to AlertsPanel.SetFilters. HitTest gives a row of
    /// -1 outside the cells, and row &gt; 0 also skips the header. Errors are swallowed.
    /// </summary>
    private void FlexGridTradelog_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        if (ConfigStore.IsLocked)
        {
            HitTestInfo info = flexGridTradelog.HitTest(e.X, e.Y);
            int row1 = info.Row;
            int col = info.Column;
            if ((row1 > 0) && (e.Button == MouseButtons.Left))
            {
                try
                {
                    string name = flexGridTradelog.Cols[col].Name;
                    if (!flexGridTradelog[row1, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
                    {
                        if ((name == StringTable.px(-1758701815)) || (name == StringTable.px(-1758701777)))
                        {
                            if (flexGridTradelog[row1, StringTable.px(-1758701723)].ToString() != StringTable.px(-1758683719))
                            {
                                string row2 = flexGridTradelog[row1, name].ToString();
                                MainHost.tacticLog(true);
                                MainHost.AlertsPanel.SetFilters(name, row2);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// A right-click on the note or code cell of a non-total row passes that cell to
    /// AlertsPanel.SetFilters after tacticLog(false), but only when two other cells of the row
    /// equal specific values. It has no IsLocked check, and errors are shown in a MessageBox
    /// instead of being swallowed.
    /// </summary>
    private void FlexGridTradelog_MouseClick(object sender, MouseEventArgs e)
    {
        HitTestInfo info = flexGridTradelog.HitTest(e.X, e.Y);
        int row1 = info.Row;
        int col = info.Column;
        if ((row1 > 0) && (e.Button == MouseButtons.Right))
        {
            try
            {
                string name = flexGridTradelog.Cols[col].Name;
                if (!flexGridTradelog[row1, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
                {
                    string row2 = flexGridTradelog[row1, StringTable.px(-1758706380)].ToString();
                    string row3 = flexGridTradelog[row1, StringTable.px(-1758701723)].ToString();
                    if ((name == StringTable.px(-1758701815)) || (name == StringTable.px(-1758701777)))
                    {
                        if ((row2 == StringTable.px(-1758701079)) && (row3 == StringTable.px(-1758700931)))
                        {
                            string row4 = flexGridTradelog[row1, name].ToString();
                            MainHost.tacticLog(false);
                            MainHost.AlertsPanel.SetFilters(name, row4);
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.ToString());
            }
        }
    }

    private void txtPriceSold_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Marking every keystroke handled makes the box read-only for typing while code can still
        // set its text. txtPriceTotal has no such handler.
        e.Handled = true;
    }

    private void txtPriceBought_KeyPress(object sender, KeyPressEventArgs e)
    {
        e.Handled = true;
    }
    #endregion

    #region totals
    /// <summary>
    /// Puts both time pickers back to two fixed texts, which RefreshData then sends as the time
    /// range.
    /// </summary>
    private void resetTimeButton_Click(object sender, EventArgs e)
    {
        fromTimePicker.Text = StringTable.px(-1758709401);
        toTimePicker.Text = StringTable.px(-1758683729);
    }

    /// <summary>
    /// Switches txtPriceTotal between sold minus bought and sold plus bought, and lblSign between
    /// two symbols. Both boxes are parsed after one substring is removed, and a box that fails to
    /// parse counts as 0. With bought 200 and sold 500, the first click from the default symbol
    /// shows 300 and the next shows 700.
    /// </summary>
    private void lblSign_Click(object sender, EventArgs e)
    {
        double temp1;
        double temp2;
        double.TryParse(txtPriceBought.Text.Replace(StringTable.px(-1758693974), string.Empty), out temp1);
        double.TryParse(txtPriceSold.Text.Replace(StringTable.px(-1758693974), string.Empty), out temp2);

        if (lblSign.Text == StringTable.px(-1758706704))
        {
            lblSign.Text = StringTable.px(-1758707085);
            txtPriceTotal.Text = string.Format(StringTable.px(-1758661152), (temp2 - temp1));
        }
        else
        {
            lblSign.Text = StringTable.px(-1758706704);
            txtPriceTotal.Text = string.Format(StringTable.px(-1758661152), (temp2 + temp1));
        }
    }
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
        // Only managed components are released, and only when called from Dispose rather than from
        // a finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Designer setup: it creates all controls, loads the grid's column layout and styles from
    /// resources, wires every event handler used above, and sets default states. All type check
    /// boxes start checked, modeItem1 starts checked, and the time pickers start at 00:00:00 and
    /// 23:59:59. The grid starts with only its header row and a minimum row height of 25, which
    /// searchButton_Click sets again.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeLogForm));
        this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
        this.printDocument1 = new System.Drawing.Printing.PrintDocument();
        this.modeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.modeItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.modeItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.modeItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.searchButton = new System.Windows.Forms.Button();
        this.flexGridTradelog = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.topPanel = new System.Windows.Forms.Panel();
        this.lblSign = new System.Windows.Forms.Label();
        this.lblTotal = new System.Windows.Forms.Label();
        this.lblSold = new System.Windows.Forms.Label();
        this.txtPriceTotal = new System.Windows.Forms.TextBox();
        this.resetTimeButton = new System.Windows.Forms.Button();
        this.lblBought = new System.Windows.Forms.Label();
        this.txtPriceSold = new System.Windows.Forms.TextBox();
        this.txtPriceBought = new System.Windows.Forms.TextBox();
        this.typeC_checkBox = new System.Windows.Forms.CheckBox();
        this.rightPanel = new System.Windows.Forms.Panel();
        this.exportButton = new System.Windows.Forms.Button();
        this.printButton = new System.Windows.Forms.Button();
        this.lblCount = new System.Windows.Forms.Label();
        this.toTimePicker = new System.Windows.Forms.DateTimePicker();
        this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
        this.lblTimeTo = new System.Windows.Forms.Label();
        this.lblTimeFrom = new System.Windows.Forms.Label();
        this.modeLabel = new System.Windows.Forms.Label();
        this.typeE_checkBox = new System.Windows.Forms.CheckBox();
        this.typeD_checkBox = new System.Windows.Forms.CheckBox();
        this.typeB_checkBox = new System.Windows.Forms.CheckBox();
        this.typeA_checkBox = new System.Windows.Forms.CheckBox();
        this.lblExtra = new System.Windows.Forms.Label();
        this.extra_txtbox = new System.Windows.Forms.TextBox();
        this.lblReg = new System.Windows.Forms.Label();
        this.lblKey = new System.Windows.Forms.Label();
        this.lblSymbol = new System.Windows.Forms.Label();
        this.lblSymb = new System.Windows.Forms.Label();
        this.lblSol = new System.Windows.Forms.Label();
        this.sol_combobox = new System.Windows.Forms.ComboBox();
        this.reg_txtbox = new System.Windows.Forms.TextBox();
        this.key_txtbox = new System.Windows.Forms.TextBox();
        this.symbol_txtbox = new System.Windows.Forms.TextBox();
        this.symb_txtbox = new System.Windows.Forms.TextBox();
        this.modeMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexGridTradelog)).BeginInit();
        this.topPanel.SuspendLayout();
        this.rightPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // printPreviewDialog1
        // 
        this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
        this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
        this.printPreviewDialog1.Document = this.printDocument1;
        this.printPreviewDialog1.Enabled = true;
        this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.px(-1758705308))));
        this.printPreviewDialog1.Name = StringTable.px(-1758705339);
        this.printPreviewDialog1.Visible = false;
        // 
        // printDocument1
        // 
        this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
        this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
        // 
        // modeMenu
        // 
        this.modeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeItem1,
            this.modeItem2,
            this.modeItem3});
        this.modeMenu.Name = StringTable.px(-1758698862);
        this.modeMenu.Size = new System.Drawing.Size(140, 70);
        this.modeMenu.Text = StringTable.px(-1758698633);
        // 
        // modeItem1
        // 
        this.modeItem1.Checked = true;
        this.modeItem1.CheckState = System.Windows.Forms.CheckState.Checked;
        this.modeItem1.Name = StringTable.px(-1758698654);
        this.modeItem1.Size = new System.Drawing.Size(139, 22);
        this.modeItem1.Text = StringTable.px(-1758718211);
        this.modeItem1.Click += new System.EventHandler(this.modeItem_Click);
        // 
        // modeItem2
        // 
        this.modeItem2.Name = StringTable.px(-1758698669);
        this.modeItem2.Size = new System.Drawing.Size(139, 22);
        this.modeItem2.Text = StringTable.px(-1758718226);
        this.modeItem2.Click += new System.EventHandler(this.modeItem_Click);
        // 
        // modeItem3
        // 
        this.modeItem3.Name = StringTable.px(-1758698684);
        this.modeItem3.Size = new System.Drawing.Size(139, 22);
        this.modeItem3.Text = StringTable.px(-1758718247);
        this.modeItem3.Click += new System.EventHandler(this.modeItem_Click);
        // 
        // searchButton
        // 
        this.searchButton.BackColor = System.Drawing.Color.Transparent;
        this.searchButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchButton.Location = new System.Drawing.Point(660, 6);
        this.searchButton.Name = StringTable.px(-1758699975);
        this.searchButton.Size = new System.Drawing.Size(63, 23);
        this.searchButton.TabIndex = 17;
        this.searchButton.Text = StringTable.px(-1758705464);
        this.searchButton.UseVisualStyleBackColor = false;
        this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
        // 
        // flexGridTradelog
        // 
        this.flexGridTradelog.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.flexGridTradelog.AllowEditing = false;
        this.flexGridTradelog.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.flexGridTradelog.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.flexGridTradelog.AutoSearchDelay = 2D;
        this.flexGridTradelog.BackColor = System.Drawing.SystemColors.HighlightText;
        this.flexGridTradelog.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        this.flexGridTradelog.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flexGridTradelog.ExtendLastCol = true;
        this.flexGridTradelog.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.flexGridTradelog.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flexGridTradelog.ForeColor = System.Drawing.SystemColors.WindowText;
        this.flexGridTradelog.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.flexGridTradelog.Location = new System.Drawing.Point(0, 64);
        this.flexGridTradelog.Name = StringTable.px(-1758692143);
        this.flexGridTradelog.Rows.Count = 1;
        this.flexGridTradelog.Rows.MinSize = 25;
        this.flexGridTradelog.ScrollTips = true;
        this.flexGridTradelog.ShowCursor = true;
        this.flexGridTradelog.ShowSort = false;
        this.flexGridTradelog.Size = new System.Drawing.Size(924, 488);
        this.flexGridTradelog.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        this.flexGridTradelog.TabIndex = 22;
        this.flexGridTradelog.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flexGridTradelog_AfterSort);
        this.flexGridTradelog.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridTradelog_AfterResizeColumn);
        this.flexGridTradelog.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FlexGridTradelog_MouseClick);
        this.flexGridTradelog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FlexGridTradelog_MouseDoubleClick);
        // 
        // topPanel
        // 
        this.topPanel.BackColor = System.Drawing.SystemColors.Control;
        this.topPanel.Controls.Add(this.lblSign);
        this.topPanel.Controls.Add(this.lblTotal);
        this.topPanel.Controls.Add(this.lblSold);
        this.topPanel.Controls.Add(this.txtPriceTotal);
        this.topPanel.Controls.Add(this.resetTimeButton);
        this.topPanel.Controls.Add(this.lblBought);
        this.topPanel.Controls.Add(this.txtPriceSold);
        this.topPanel.Controls.Add(this.txtPriceBought);
        this.topPanel.Controls.Add(this.typeC_checkBox);
        this.topPanel.Controls.Add(this.rightPanel);
        this.topPanel.Controls.Add(this.toTimePicker);
        this.topPanel.Controls.Add(this.fromTimePicker);
        this.topPanel.Controls.Add(this.lblTimeTo);
        this.topPanel.Controls.Add(this.lblTimeFrom);
        this.topPanel.Controls.Add(this.modeLabel);
        this.topPanel.Controls.Add(this.typeE_checkBox);
        this.topPanel.Controls.Add(this.typeD_checkBox);
        this.topPanel.Controls.Add(this.typeB_checkBox);
        this.topPanel.Controls.Add(this.typeA_checkBox);
        this.topPanel.Controls.Add(this.lblExtra);
        this.topPanel.Controls.Add(this.extra_txtbox);
        this.topPanel.Controls.Add(this.lblReg);
        this.topPanel.Controls.Add(this.lblKey);
        this.topPanel.Controls.Add(this.lblSymbol);
        this.topPanel.Controls.Add(this.lblSymb);
        this.topPanel.Controls.Add(this.lblSol);
        this.topPanel.Controls.Add(this.sol_combobox);
        this.topPanel.Controls.Add(this.reg_txtbox);
        this.topPanel.Controls.Add(this.key_txtbox);
        this.topPanel.Controls.Add(this.symbol_txtbox);
        this.topPanel.Controls.Add(this.symb_txtbox);
        this.topPanel.Controls.Add(this.searchButton);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.px(-1758692170);
        this.topPanel.Size = new System.Drawing.Size(924, 64);
        this.topPanel.TabIndex = 0;
        this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.topPanel_Paint);
        // 
        // lblSign
        // 
        this.lblSign.BackColor = System.Drawing.Color.Transparent;
        this.lblSign.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.lblSign.Font = new System.Drawing.Font(StringTable.px(-1758702509), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSign.Location = new System.Drawing.Point(516, 35);
        this.lblSign.Name = StringTable.px(-1758663604);
        this.lblSign.Size = new System.Drawing.Size(13, 18);
        this.lblSign.TabIndex = 224;
        this.lblSign.Text = StringTable.px(-1758706704);
        this.lblSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lblSign.Click += new System.EventHandler(this.lblSign_Click);
        // 
        // lblTotal
        // 
        this.lblTotal.AutoSize = true;
        this.lblTotal.BackColor = System.Drawing.Color.Transparent;
        this.lblTotal.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTotal.Location = new System.Drawing.Point(478, 45);
        this.lblTotal.Name = StringTable.px(-1758706106);
        this.lblTotal.Size = new System.Drawing.Size(36, 13);
        this.lblTotal.TabIndex = 223;
        this.lblTotal.Text = StringTable.px(-1758704632);
        // 
        // lblSold
        // 
        this.lblSold.AutoSize = true;
        this.lblSold.BackColor = System.Drawing.Color.Transparent;
        this.lblSold.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(95)))), ((int)(((byte)(1)))));
        this.lblSold.Location = new System.Drawing.Point(478, 25);
        this.lblSold.Name = StringTable.px(-1758706366);
        this.lblSold.Size = new System.Drawing.Size(32, 13);
        this.lblSold.TabIndex = 222;
        this.lblSold.Text = StringTable.px(-1758707150);
        // 
        // txtPriceTotal
        // 
        this.txtPriceTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.txtPriceTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.txtPriceTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPriceTotal.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPriceTotal.Location = new System.Drawing.Point(532, 41);
        this.txtPriceTotal.Name = StringTable.px(-1758663620);
        this.txtPriceTotal.Size = new System.Drawing.Size(116, 20);
        this.txtPriceTotal.TabIndex = 221;
        this.txtPriceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // resetTimeButton
        // 
        this.resetTimeButton.BackColor = System.Drawing.Color.Transparent;
        this.resetTimeButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resetTimeButton.Location = new System.Drawing.Point(256, 40);
        this.resetTimeButton.Name = StringTable.px(-1758692666);
        this.resetTimeButton.Size = new System.Drawing.Size(54, 20);
        this.resetTimeButton.TabIndex = 220;
        this.resetTimeButton.Text = StringTable.px(-1758683760);
        this.resetTimeButton.UseVisualStyleBackColor = false;
        this.resetTimeButton.Click += new System.EventHandler(this.resetTimeButton_Click);
        // 
        // lblBought
        // 
        this.lblBought.AutoSize = true;
        this.lblBought.BackColor = System.Drawing.Color.Transparent;
        this.lblBought.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBought.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(116)))), ((int)(((byte)(168)))));
        this.lblBought.Location = new System.Drawing.Point(478, 5);
        this.lblBought.Name = StringTable.px(-1758702960);
        this.lblBought.Size = new System.Drawing.Size(47, 13);
        this.lblBought.TabIndex = 219;
        this.lblBought.Text = StringTable.px(-1758704004);
        // 
        // txtPriceSold
        // 
        this.txtPriceSold.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.txtPriceSold.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.txtPriceSold.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPriceSold.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPriceSold.Location = new System.Drawing.Point(532, 21);
        this.txtPriceSold.Name = StringTable.px(-1758693111);
        this.txtPriceSold.Size = new System.Drawing.Size(116, 20);
        this.txtPriceSold.TabIndex = 218;
        this.txtPriceSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPriceSold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPriceSold_KeyPress);
        // 
        // txtPriceBought
        // 
        this.txtPriceBought.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.txtPriceBought.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.txtPriceBought.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPriceBought.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPriceBought.Location = new System.Drawing.Point(532, 1);
        this.txtPriceBought.Name = StringTable.px(-1758692869);
        this.txtPriceBought.Size = new System.Drawing.Size(116, 20);
        this.txtPriceBought.TabIndex = 217;
        this.txtPriceBought.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtPriceBought.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPriceBought_KeyPress);
        // 
        // typeC_checkBox
        // 
        this.typeC_checkBox.AutoSize = true;
        this.typeC_checkBox.BackColor = System.Drawing.Color.Transparent;
        this.typeC_checkBox.Checked = true;
        this.typeC_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.typeC_checkBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeC_checkBox.ForeColor = System.Drawing.Color.Blue;
        this.typeC_checkBox.Location = new System.Drawing.Point(368, 37);
        this.typeC_checkBox.Name = StringTable.px(-1758691612);
        this.typeC_checkBox.Size = new System.Drawing.Size(51, 17);
        this.typeC_checkBox.TabIndex = 23;
        this.typeC_checkBox.Text = StringTable.px(-1758701142);
        this.typeC_checkBox.UseVisualStyleBackColor = false;
        // 
        // rightPanel
        // 
        this.rightPanel.Controls.Add(this.exportButton);
        this.rightPanel.Controls.Add(this.printButton);
        this.rightPanel.Controls.Add(this.lblCount);
        this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightPanel.Location = new System.Drawing.Point(845, 0);
        this.rightPanel.Name = StringTable.px(-1758703055);
        this.rightPanel.Size = new System.Drawing.Size(79, 64);
        this.rightPanel.TabIndex = 216;
        // 
        // exportButton
        // 
        this.exportButton.BackColor = System.Drawing.Color.Transparent;
        this.exportButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.exportButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.exportButton.Location = new System.Drawing.Point(0, 18);
        this.exportButton.Name = StringTable.px(-1758698818);
        this.exportButton.Size = new System.Drawing.Size(79, 23);
        this.exportButton.TabIndex = 18;
        this.exportButton.Text = StringTable.px(-1758698835);
        this.exportButton.UseVisualStyleBackColor = false;
        this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
        // 
        // printButton
        // 
        this.printButton.BackColor = System.Drawing.Color.Transparent;
        this.printButton.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.printButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Location = new System.Drawing.Point(0, 41);
        this.printButton.Name = StringTable.px(-1758705452);
        this.printButton.Size = new System.Drawing.Size(79, 23);
        this.printButton.TabIndex = 20;
        this.printButton.Text = StringTable.px(-1758705467);
        this.printButton.UseVisualStyleBackColor = false;
        this.printButton.Click += new System.EventHandler(this.printButton_Click);
        // 
        // lblCount
        // 
        this.lblCount.AutoSize = true;
        this.lblCount.BackColor = System.Drawing.Color.Transparent;
        this.lblCount.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblCount.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblCount.Location = new System.Drawing.Point(0, 0);
        this.lblCount.Name = StringTable.px(-1758692048);
        this.lblCount.Size = new System.Drawing.Size(40, 13);
        this.lblCount.TabIndex = 21;
        this.lblCount.Text = StringTable.px(-1758692063);
        // 
        // toTimePicker
        // 
        this.toTimePicker.CustomFormat = StringTable.px(-1758695097);
        this.toTimePicker.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.toTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.toTimePicker.Location = new System.Drawing.Point(177, 40);
        this.toTimePicker.Name = StringTable.px(-1758683772);
        this.toTimePicker.ShowUpDown = true;
        this.toTimePicker.Size = new System.Drawing.Size(73, 20);
        this.toTimePicker.TabIndex = 215;
        this.toTimePicker.Value = new System.DateTime(2020, 9, 15, 23, 59, 59, 0);
        // 
        // fromTimePicker
        // 
        this.fromTimePicker.CustomFormat = StringTable.px(-1758695097);
        this.fromTimePicker.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.fromTimePicker.Location = new System.Drawing.Point(75, 40);
        this.fromTimePicker.Name = StringTable.px(-1758683532);
        this.fromTimePicker.ShowUpDown = true;
        this.fromTimePicker.Size = new System.Drawing.Size(73, 20);
        this.fromTimePicker.TabIndex = 214;
        this.fromTimePicker.Value = new System.DateTime(2020, 9, 15, 0, 0, 0, 0);
        // 
        // lblTimeTo
        // 
        this.lblTimeTo.AutoSize = true;
        this.lblTimeTo.BackColor = System.Drawing.Color.Transparent;
        this.lblTimeTo.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTimeTo.Location = new System.Drawing.Point(152, 44);
        this.lblTimeTo.Name = StringTable.px(-1758702913);
        this.lblTimeTo.Size = new System.Drawing.Size(22, 13);
        this.lblTimeTo.TabIndex = 213;
        this.lblTimeTo.Text = StringTable.px(-1758685799);
        // 
        // lblTimeFrom
        // 
        this.lblTimeFrom.AutoSize = true;
        this.lblTimeFrom.BackColor = System.Drawing.Color.Transparent;
        this.lblTimeFrom.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTimeFrom.Location = new System.Drawing.Point(7, 44);
        this.lblTimeFrom.Name = StringTable.px(-1758700183);
        this.lblTimeFrom.Size = new System.Drawing.Size(65, 13);
        this.lblTimeFrom.TabIndex = 209;
        this.lblTimeFrom.Text = StringTable.px(-1758683550);
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.BackColor = System.Drawing.Color.Transparent;
        this.modeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.modeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.modeLabel.Location = new System.Drawing.Point(183, 2);
        this.modeLabel.Name = StringTable.px(-1758718448);
        this.modeLabel.Size = new System.Drawing.Size(15, 15);
        this.modeLabel.TabIndex = 23;
        this.modeLabel.Text = StringTable.px(-1758706696);
        this.modeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.modeLabel.Click += new System.EventHandler(this.modeLabel_Click);
        // 
        // typeE_checkBox
        // 
        this.typeE_checkBox.AutoSize = true;
        this.typeE_checkBox.BackColor = System.Drawing.Color.Transparent;
        this.typeE_checkBox.Checked = true;
        this.typeE_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.typeE_checkBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeE_checkBox.ForeColor = System.Drawing.Color.OrangeRed;
        this.typeE_checkBox.Location = new System.Drawing.Point(421, 20);
        this.typeE_checkBox.Name = StringTable.px(-1758691625);
        this.typeE_checkBox.Size = new System.Drawing.Size(56, 17);
        this.typeE_checkBox.TabIndex = 207;
        this.typeE_checkBox.Text = StringTable.px(-1758691624);
        this.typeE_checkBox.UseVisualStyleBackColor = false;
        // 
        // typeD_checkBox
        // 
        this.typeD_checkBox.AutoSize = true;
        this.typeD_checkBox.BackColor = System.Drawing.Color.Transparent;
        this.typeD_checkBox.Checked = true;
        this.typeD_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.typeD_checkBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeD_checkBox.ForeColor = System.Drawing.Color.OrangeRed;
        this.typeD_checkBox.Location = new System.Drawing.Point(421, 3);
        this.typeD_checkBox.Name = StringTable.px(-1758692197);
        this.typeD_checkBox.Size = new System.Drawing.Size(47, 17);
        this.typeD_checkBox.TabIndex = 206;
        this.typeD_checkBox.Text = StringTable.px(-1758707461);
        this.typeD_checkBox.UseVisualStyleBackColor = false;
        // 
        // typeB_checkBox
        // 
        this.typeB_checkBox.AutoSize = true;
        this.typeB_checkBox.BackColor = System.Drawing.Color.Transparent;
        this.typeB_checkBox.Checked = true;
        this.typeB_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.typeB_checkBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeB_checkBox.ForeColor = System.Drawing.Color.Blue;
        this.typeB_checkBox.Location = new System.Drawing.Point(368, 20);
        this.typeB_checkBox.Name = StringTable.px(-1758691636);
        this.typeB_checkBox.Size = new System.Drawing.Size(54, 17);
        this.typeB_checkBox.TabIndex = 205;
        this.typeB_checkBox.Text = StringTable.px(-1758691650);
        this.typeB_checkBox.UseVisualStyleBackColor = false;
        // 
        // typeA_checkBox
        // 
        this.typeA_checkBox.AutoSize = true;
        this.typeA_checkBox.BackColor = System.Drawing.Color.Transparent;
        this.typeA_checkBox.Checked = true;
        this.typeA_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.typeA_checkBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.typeA_checkBox.ForeColor = System.Drawing.Color.Blue;
        this.typeA_checkBox.Location = new System.Drawing.Point(368, 3);
        this.typeA_checkBox.Name = StringTable.px(-1758692211);
        this.typeA_checkBox.Size = new System.Drawing.Size(47, 17);
        this.typeA_checkBox.TabIndex = 204;
        this.typeA_checkBox.Text = StringTable.px(-1758707501);
        this.typeA_checkBox.UseVisualStyleBackColor = false;
        // 
        // lblExtra
        // 
        this.lblExtra.AutoSize = true;
        this.lblExtra.BackColor = System.Drawing.Color.Transparent;
        this.lblExtra.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblExtra.Location = new System.Drawing.Point(309, 3);
        this.lblExtra.Name = StringTable.px(-1758702808);
        this.lblExtra.Size = new System.Drawing.Size(50, 13);
        this.lblExtra.TabIndex = 203;
        this.lblExtra.Text = StringTable.px(-1758706280);
        // 
        // extra_txtbox
        // 
        this.extra_txtbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.extra_txtbox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.extra_txtbox.Location = new System.Drawing.Point(308, 17);
        this.extra_txtbox.Name = StringTable.px(-1758706090);
        this.extra_txtbox.Size = new System.Drawing.Size(53, 20);
        this.extra_txtbox.TabIndex = 16;
        this.extra_txtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reg_txtbox_KeyPress);
        // 
        // lblReg
        // 
        this.lblReg.AutoSize = true;
        this.lblReg.BackColor = System.Drawing.Color.Transparent;
        this.lblReg.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblReg.Location = new System.Drawing.Point(261, 3);
        this.lblReg.Name = StringTable.px(-1758700116);
        this.lblReg.Size = new System.Drawing.Size(43, 13);
        this.lblReg.TabIndex = 199;
        this.lblReg.Text = StringTable.px(-1758701572);
        // 
        // lblKey
        // 
        this.lblKey.AutoSize = true;
        this.lblKey.BackColor = System.Drawing.Color.Transparent;
        this.lblKey.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblKey.Location = new System.Drawing.Point(212, 3);
        this.lblKey.Name = StringTable.px(-1758699914);
        this.lblKey.Size = new System.Drawing.Size(44, 13);
        this.lblKey.TabIndex = 199;
        this.lblKey.Text = StringTable.px(-1758701612);
        // 
        // lblSymbol
        // 
        this.lblSymbol.AutoSize = true;
        this.lblSymbol.BackColor = System.Drawing.Color.Transparent;
        this.lblSymbol.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSymbol.Location = new System.Drawing.Point(59, 3);
        this.lblSymbol.Name = StringTable.px(-1758702855);
        this.lblSymbol.Size = new System.Drawing.Size(54, 13);
        this.lblSymbol.TabIndex = 199;
        this.lblSymbol.Text = StringTable.px(-1758706104);
        // 
        // lblSymb
        // 
        this.lblSymb.AutoSize = true;
        this.lblSymb.BackColor = System.Drawing.Color.Transparent;
        this.lblSymb.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSymb.Location = new System.Drawing.Point(130, 3);
        this.lblSymb.Name = StringTable.px(-1758702617);
        this.lblSymb.Size = new System.Drawing.Size(47, 13);
        this.lblSymb.TabIndex = 199;
        this.lblSymb.Text = StringTable.px(-1758701946);
        // 
        // lblSol
        // 
        this.lblSol.AutoSize = true;
        this.lblSol.BackColor = System.Drawing.Color.Transparent;
        this.lblSol.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblSol.Location = new System.Drawing.Point(6, 3);
        this.lblSol.Name = StringTable.px(-1758700304);
        this.lblSol.Size = new System.Drawing.Size(46, 13);
        this.lblSol.TabIndex = 199;
        this.lblSol.Text = StringTable.px(-1758701723);
        // 
        // sol_combobox
        // 
        this.sol_combobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sol_combobox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sol_combobox.FormattingEnabled = true;
        this.sol_combobox.Items.AddRange(new object[] {
            StringTable.px(-1758692075),
            StringTable.px(-1758706309),
            StringTable.px(-1758700931),
            StringTable.px(-1758706545),
            StringTable.px(-1758693543),
            StringTable.px(-1758683719),
            StringTable.px(-1758705952),
            StringTable.px(-1758692069),
            StringTable.px(-1758706315),
            StringTable.px(-1758706335),
            StringTable.px(-1758667711),
            StringTable.px(-1758670598)});
        this.sol_combobox.Location = new System.Drawing.Point(6, 17);
        this.sol_combobox.Name = StringTable.px(-1758692095);
        this.sol_combobox.Size = new System.Drawing.Size(49, 21);
        this.sol_combobox.TabIndex = 11;
        // 
        // reg_txtbox
        // 
        this.reg_txtbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.reg_txtbox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.reg_txtbox.Location = new System.Drawing.Point(259, 17);
        this.reg_txtbox.Name = StringTable.px(-1758691677);
        this.reg_txtbox.Size = new System.Drawing.Size(46, 20);
        this.reg_txtbox.TabIndex = 15;
        this.reg_txtbox.Enter += new System.EventHandler(this.symbol_txtbox_GotFocus);
        this.reg_txtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reg_txtbox_KeyPress);
        // 
        // key_txtbox
        // 
        this.key_txtbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.key_txtbox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.key_txtbox.Location = new System.Drawing.Point(211, 17);
        this.key_txtbox.Name = StringTable.px(-1758691852);
        this.key_txtbox.Size = new System.Drawing.Size(46, 20);
        this.key_txtbox.TabIndex = 14;
        this.key_txtbox.Enter += new System.EventHandler(this.symbol_txtbox_GotFocus);
        this.key_txtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reg_txtbox_KeyPress);
        // 
        // symbol_txtbox
        // 
        this.symbol_txtbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        this.symbol_txtbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.symbol_txtbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.symbol_txtbox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.symbol_txtbox.Location = new System.Drawing.Point(56, 17);
        this.symbol_txtbox.Name = StringTable.px(-1758700006);
        this.symbol_txtbox.Size = new System.Drawing.Size(61, 20);
        this.symbol_txtbox.TabIndex = 12;
        this.symbol_txtbox.Enter += new System.EventHandler(this.symbol_txtbox_GotFocus);
        this.symbol_txtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reg_txtbox_KeyPress);
        this.symbol_txtbox.Validating += new System.ComponentModel.CancelEventHandler(this.symbol_txtbox_Validating);
        // 
        // symb_txtbox
        // 
        this.symb_txtbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.symb_txtbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
        this.symb_txtbox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.symb_txtbox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.symb_txtbox.Location = new System.Drawing.Point(118, 17);
        this.symb_txtbox.Name = StringTable.px(-1758706147);
        this.symb_txtbox.Size = new System.Drawing.Size(91, 20);
        this.symb_txtbox.TabIndex = 13;
        this.symb_txtbox.Enter += new System.EventHandler(this.symb_txtbox_GotFocus);
        this.symb_txtbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.reg_txtbox_KeyPress);
        // 
        // TradeLogForm
        // 
        this.AcceptButton = this.searchButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(924, 552);
        this.Controls.Add(this.flexGridTradelog);
        this.Controls.Add(this.topPanel);
        this.Name = StringTable.px(-1758701931);
        this.Text = StringTable.px(-1758699019);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tradelog_FormClosing);
        this.Load += new System.EventHandler(this.Tradelog_Load);
        this.VisibleChanged += new System.EventHandler(this.Tradelog_VisibleChanged);
        this.modeMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.flexGridTradelog)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.rightPanel.ResumeLayout(false);
        this.rightPanel.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion

    #region nested types
    private sealed partial class SearchState
    {
        /// <summary>
        /// RefreshData sets Owner and Result before invoking ShowResult on the form's thread.
        /// </summary>
        public TradeLogForm Owner;
        public System.Data.DataRow[] Result;
    }

    /// <summary>
    /// Callback signature taking a Hashtable of rows and an index.
    /// </summary>
    private delegate void RowCallback(Hashtable rows, int index);
    #endregion
}
