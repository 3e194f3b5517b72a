/*
 * Runs an order search screen around a C1FlexGrid. SearchButton_Click clears the grid and queues a
 * request through MainHost, built from the filter boxes and the status check boxes. LoadGridRows
 * refills the grid from a '!'-separated block, colours each row by status and date, and stores an
 * encoded entry in each row's UserData; SendButton_Click later sends that entry for ticked rows.
 * PostMessage and FilterIncomingRecord test single '|'-separated records against the same boxes.
 * Sorting on two columns rebuilds subtotal rows. saveLock serializes grid changes, and isLoaded
 * gates all incoming data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.ComponentModel;
using Selvaria;

public sealed partial class OutstandingOrdersForm2 : PersistentChildForm
{
    #region Search
    /// <summary>
    /// A search runs only if more than 2 seconds have passed since the last one. Clicks inside that
    /// window are dropped without notice, and so are Enter-key searches and the refresh after a
    /// send. Example: a search at 10:00:00.0 blocks another at 10:00:01.5 but lets one through at
    /// 10:00:02.1. A search that runs unticks both date menu items and truncates the grid before
    /// the request goes out.
    /// </summary>
    private void SearchButton_Click(object sender, EventArgs e)
    {
        // saveLock keeps the grid from being cleared while LoadGridRows, a grouping pass or
        // SendButton_Click is working through it.
        lock (saveLock)
        {
            TimeSpan elapsed = DateTime.Now.Subtract(lastSearchTime);
            if (elapsed.TotalSeconds > 2)
            {
                todayMenuItem.Checked = false;
                earlierMenuItem.Checked = false;
                lastSearchTime = DateTime.Now;
                grid.Rows.MinSize = 25;
                searchButton.Enabled = false;
                // A count of 1 keeps only row 0, which every loop in this form skips, so the grid
                // shows no data until rows arrive again.
                grid.Rows.Count = 1;
                StringBuilder request = new StringBuilder();
                // The placeholders are filled in this order: combo text, reference, account,
                // symbol, volume, side, then the status filter from BuildStatusFilter. The box
                // text goes in as typed, with no trimming.
                request.AppendFormat(StringTable.px(-1758698261), ctypeComboBox.Text, referenceTextBox.Text, accountTextBox.Text, symbolTextBox.Text, volumeTextBox.Text, sideTextBox.Text, BuildStatusFilter());
                // The Replace runs over the whole formatted request, so it also applies to
                // anything the user typed into the filter boxes.
                request.Replace(StringTable.px(-1758695405), StringTable.px(-1758707085));
                // The button is turned back on as soon as SendQueued returns, so it stays disabled
                // only for the length of this call.
                MainHost.SendQueued(request.ToString());
                searchButton.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Starts from a fixed prefix, appends one token per ticked box in the fixed order normal,
    /// cancel, pending, match, partial, and closes with "&gt;&gt;". With only cancel and match
    /// ticked the result is prefix, cancel token, match token, "&gt;&gt;". With none ticked it is
    /// the prefix plus "&gt;&gt;". All five boxes start ticked.
    /// </summary>
    private string BuildStatusFilter()
    {
        StringBuilder filter = new StringBuilder(StringTable.px(-1758695398));
        if (normalCheckBox.Checked) filter.Append(StringTable.px(-1758695424));
        if (cancelCheckBox.Checked) filter.Append(StringTable.px(-1758691945));
        if (pendingCheckBox.Checked) filter.Append(StringTable.px(-1758691943));
        if (matchCheckBox.Checked) filter.Append(StringTable.px(-1758695181));
        if (partialCheckBox.Checked) filter.Append(StringTable.px(-1758691956));
        return filter.Append(">>").ToString();
    }
    #endregion

    #region Incoming Message
    /// <summary>
    /// Hands the record to FilterIncomingRecord on the UI thread through Invoke, which blocks the
    /// caller until the call finishes. While isLoaded is false, before Load ends or once a close
    /// goes ahead, the record is dropped and not queued.
    /// </summary>
    public void PostMessage(string data)
    {
        MethodInvoker adp = delegate { FilterIncomingRecord(data); };
        if (isLoaded)
            Invoke(adp);
    }
    #endregion

    #region Matched
    /// <summary>
    /// A record is split on '|' and needs at least 18 fields, since index 17 is read; a shorter
    /// record throws and the empty catch drops it. Each non-empty filter must equal its field
    /// exactly. Account is checked against field 1, reference against field 12, the combo against
    /// field 17 unless it reads "(ALL)", and symbol against the key MainHost.LookupKey gives for
    /// field 1. Only the box text is trimmed, so a field with surrounding spaces never matches.
    /// </summary>
    public void FilterIncomingRecord(string record)
    {
        try
        {
            if (isLoaded)
            {
                string[] parts;
                parts = record.Split(new char[] { '|' });
                if (accountTextBox.Text.Trim() != "" && accountTextBox.Text.Trim() != parts[1]) return;
                if (referenceTextBox.Text.Trim() != "" && referenceTextBox.Text.Trim() != parts[12]) return;
                if (ctypeComboBox.Text.Trim() != "(ALL)" && ctypeComboBox.Text.Trim() != parts[17]) return;
                string key = MainHost.LookupKey(parts[1]);
                if (symbolTextBox.Text.Trim() != "" && symbolTextBox.Text.Trim() != key) return;

                // When this already runs on the UI thread, as it does through PostMessage, Invoke
                // runs the delegate directly. AddMatchedRow receives every split field plus the
                // looked-up key.
                MethodInvoker adp = delegate { AddMatchedRow(parts, key); };
                Invoke(adp);
            }
        }
        catch { }
    }
    #endregion

    /// <summary>
    /// Starts an hour in the past, so the first search, issued from the Load handler, always passes
    /// the 2-second check.
    /// </summary>
    private DateTime lastSearchTime = System.DateTime.Now.AddHours(-1);
    #region Load Rows
    /// <summary>
    /// Splits the block on "!", sizes the grid to that many rows, then fills rows 1 to n-1 from
    /// parts 0 to n-2, so the last part is never read. Example: "a!b!" gives three parts, so the
    /// grid gets row 0 plus rows for a and b, and the empty tail is ignored. "a!b" loads only a.
    /// Nothing runs unless isLoaded is true, and any failure outside a single row is swallowed.
    /// </summary>
    public void LoadGridRows(string data)
    {
        try
        {
            if (isLoaded)
            {
                string[] rows = data.Split(new string[]{"!"}, StringSplitOptions.None);
                string firstDate = string.Empty;
                lock (saveLock)
                {
                    System.Threading.Thread.Sleep(10);
                    // The grid is sized before any row is parsed, so a record that fails still
                    // leaves its row, empty or half filled, in the grid and in the count.
                    grid.Rows.Count = rows.Length;
                    try
                    {
                        for (int i = 0; i < rows.Length - 1; i++)
                        {
                            // A bad row stops at its failing step. Cells written before that step
                            // keep their values, later cells stay empty and no UserData is set,
                            // while the remaining rows still load.
                            try
                            {
                                int r = i + 1;
                                // Each record needs at least 14 fields, since index 13 is read.
                                // Fields 2 and 3 must parse as a double and an int under the
                                // current culture.
                                string[] fields = rows[i].Split(new string[]{StringTable.px(-1758694386)}, StringSplitOptions.None);
                                // The first record's date, field 10, becomes firstDate and the
                                // todayMenuItem caption. Every later row is compared with it, so
                                // the order of records decides which rows get the same-date
                                // styles.
                                if (i == 0)
                                {
                                    firstDate = fields[10].ToString();
                                    todayMenuItem.Text = firstDate;
                                }
                                string field0 = fields[0].ToString();
                                string field1 = fields[1].ToString();
                                double price = Convert.ToDouble(fields[2]);
                                int volume = Convert.ToInt32(fields[3]);
                                string field4 = fields[4].ToString();
                                string orderNumber = fields[5].ToString();
                                string status = fields[6].ToString();
                                string field7 = fields[7].ToString();
                                string channel = fields[8].ToString();
                                string field9 = fields[9].ToString();
                                string extra = string.Empty;
                                string field11 = fields[11].ToString();
                                string side = fields[12].ToString();
                                string field13 = fields[13].ToString();
                                string tradeDate = fields[10].ToString();
                                // A 10-character order number replaces channel with its characters
                                // 1 to 3, unless those read "OMS", in which case field 4 is used.
                                // Example: "XABC123456" gives "ABC" and "XOMS123456" gives field
                                // 4. Other lengths keep field 8.
                                if (orderNumber.Length == 10)
                                {
                                    channel = orderNumber.Substring(1, 3);
                                    if (channel == "OMS") channel = fields[4];
                                }
                                grid[r, StringTable.px(-1758706771)] = field0;
                                grid[r, StringTable.px(-1758695231)] = field1;
                                grid[r, StringTable.px(-1758706118)] = price;
                                // Three statuses put volume and price into the pending pair and
                                // zero the matched pair; every other status does the reverse. The
                                // row style also depends on whether the row's date equals
                                // firstDate, so row 1 always gets a same-date style.
                                if (status == StringTable.px(-1758701085) || status == StringTable.px(-1758701090) || status == StringTable.px(-1758701142))
                                {
                                    if (firstDate != tradeDate)
                                    {
                                        selectedRange = grid.GetCellRange(r, 0, r, grid.Cols.Count - 1);
                                        selectedRange.Style = grid.Styles[StringTable.px(-1758695145)];
                                        // earlierMenuItem takes the date of the last pending-pair
                                        // row whose date differs from firstDate. Rows outside
                                        // those three statuses never change it.
                                        earlierMenuItem.Text = tradeDate;
                                    }
                                    else
                                    {
                                        selectedRange = grid.GetCellRange(r, 0, r, grid.Cols.Count - 1);
                                        selectedRange.Style = grid.Styles[StringTable.px(-1758701085)];
                                    }
                                    // The zeros go in as int 0 and double 0.0, the same types the
                                    // filled pair receives.
                                    grid[r, StringTable.px(-1758695244)] = 0;
                                    grid[r, StringTable.px(-1758695258)] = 0.0;
                                    grid[r, StringTable.px(-1758695273)] = volume;
                                    grid[r, StringTable.px(-1758695270)] = price;
                                }
                                else
                                {
                                    if (firstDate != tradeDate)
                                    {
                                        selectedRange = grid.GetCellRange(r, 0, r, grid.Cols.Count - 1);
                                        selectedRange.Style = grid.Styles[StringTable.px(-1758695140)];
                                    }
                                    else
                                    {
                                        selectedRange = grid.GetCellRange(r, 0, r, grid.Cols.Count - 1);
                                        selectedRange.Style = grid.Styles[StringTable.px(-1758701079)];
                                    }
                                    grid[r, StringTable.px(-1758695244)] = volume;
                                    grid[r, StringTable.px(-1758695258)] = price;
                                    grid[r, StringTable.px(-1758695273)] = 0;
                                    grid[r, StringTable.px(-1758695270)] = 0.0;
                                }
                                // Column 0 is the image-only, editable column set up in the Load
                                // handler, and every loaded row starts with it false.
                                grid[r, 0] = false;
                                grid[r, StringTable.px(-1758691715)] = field4;
                                grid[r, StringTable.px(-1758695042)] = status;
                                grid[r, StringTable.px(-1758695168)] = side;
                                grid[r, StringTable.px(-1758695187)] = orderNumber;
                                grid[r, StringTable.px(-1758701625)] = field7;
                                grid[r, StringTable.px(-1758691730)] = channel;
                                grid[r, StringTable.px(-1758706280)] = field9;
                                grid[r, StringTable.px(-1758698333)] = tradeDate;
                                grid[r, StringTable.px(-1758701612)] = field11;
                                grid[r, StringTable.px(-1758695108)] = field13;

                                // The first match wins. Two separate pairs of statuses share a
                                // code, and any status not listed falls to the final code. The
                                // result becomes argument {1} of the entry string.
                                string statusCode;
                                if (status == StringTable.px(-1758701085))
                                    statusCode = StringTable.px(-1758701168);
                                else if (status == StringTable.px(-1758701079))
                                    statusCode = StringTable.px(-1758701177);
                                else if (status == StringTable.px(-1758701117) || status == StringTable.px(-1758701090))
                                    statusCode = StringTable.px(-1758701170);
                                else if (status == StringTable.px(-1758701132))
                                    statusCode = StringTable.px(-1758701168);
                                else if (status == StringTable.px(-1758701146))
                                    statusCode = StringTable.px(-1758700950);
                                else if (status == StringTable.px(-1758701142))
                                    statusCode = StringTable.px(-1758700975);
                                else
                                    statusCode = StringTable.px(-1758700968);

                                // Any side other than the two accepted values is replaced by a
                                // third fixed value for the entry only; the side column keeps the
                                // original text.
                                string orderSide = side;
                                if ((orderSide != StringTable.px(-1758700863)) && (orderSide != StringTable.px(-1758700878))) orderSide = StringTable.px(-1758705987);
                                // The arguments fill the template by position: Suffix, statusCode,
                                // field1, volume, field0, price, field4, a fixed string,
                                // orderNumber, extra (always empty), orderSide and Region.
                                // Adjacent placeholders have no separator, so field1 "A" and
                                // volume 300 become "A300". Numbers use the current culture's
                                // default formatting.
                                string entry = string.Format("uvm002r_entry&symbol={0}&side={1}&quantity={2}{3}&price={4}{5}{6}&customerorderid={7}{8}{9}&accountid={10}{11}",
                                    ConfigStore.Suffix, statusCode, field1, volume, field0, price, field4, StringTable.px(-1758701061), orderNumber, extra, orderSide, ConfigStore.Region);
                                // The entry passes through StringCipher.Encrypt with
                                // ConfigStore.Suffix as its second argument, and the result is
                                // wrapped in a fixed template before it is stored on the row.
                                string tex = string.Format(StringTable.px(-1758706634), StringCipher.Encrypt(entry, ConfigStore.Suffix));
                                // SendButton_Click sends this value as it stands for each ticked
                                // row; a row that failed earlier has none.
                                grid.Rows[r].UserData = tex;
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                    searchButton.Enabled = true;
                    // Counts every row below row 0, including rows whose record failed to parse,
                    // so "a!b!" shows 2.
                    countLabel.Text = string.Format("รวม {0:f0} รายการ", grid.Rows.Count - 1);
                    grid.Refresh();
                }
            }
        }
        catch { }
    }
    #endregion

    #region Sort
    /// <summary>
    /// Every sort first strips the earlier subtotal rows. Subtotals are rebuilt only when the
    /// sorted column's caption matches one of two values, so sorting on any other column leaves the
    /// grid without them.
    /// </summary>
    private void Grid_AfterSort(object sender, SortColEventArgs e)
    {
        lock (saveLock)
        {
            RemoveSummaryRows();
            string caption = grid.Cols[e.Col].Caption;
            if (caption == StringTable.px(-1758701946))
                GroupByStatus();
            if (caption == StringTable.px(-1758691715))
                GroupByOrder();
        }
    }
    #endregion

    #region Form Events
    /// <summary>
    /// The styles and everything else that LoadGridRows and the grouping passes need are set up
    /// under saveLock before isLoaded turns true. The first search follows only after that, so the
    /// rows it brings in are not dropped.
    /// </summary>
    private void OutstandingOrdersForm2_Load(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            ApplyTextBoxState(accountTextBox, searchButton);
            sendButton.BackColor = searchButton.BackColor;
            sendButton.ForeColor = searchButton.ForeColor;
            htmlButton.BackColor = searchButton.BackColor;
            htmlButton.ForeColor = searchButton.ForeColor;
            printButton.BackColor = searchButton.BackColor;
            printButton.ForeColor = searchButton.ForeColor;
            countLabel.Text = StringTable.px(-1758694931);
            // Index 0 is "(ALL)", which FilterIncomingRecord treats as no filter.
            ctypeComboBox.SelectedIndex = 0;
            grid.Cols[0].Style.Display = DisplayEnum.ImageOnly;
            // LoadGridRows and GroupByOrder look these styles up by name, so they must exist
            // before isLoaded is set just below.
            CreateGridStyles(Selvaria.Properties.Settings.Default.OutstandingFontSize);
            // A width of 0 hides the column that holds each row's raw price, while the column
            // keeps its value.
            grid.Cols[StringTable.px(-1758706118)].Width = 0;
            grid.Cols[0].AllowEditing = true;
            isLoaded = true;
        }
        SearchButton_Click(null, null);
        accountTextBox.Focus();
    }
    #endregion

    #region Set Font Size
    /// <summary>
    /// Adds eight named styles that LoadGridRows and GroupByOrder look up by name. Six are bold at
    /// fontSize in two colour schemes; the same-date and other-date row styles are among them. The
    /// last two are black on light grey and mark the two kinds of subtotal row that GroupByOrder
    /// inserts. The font family is read from the first added style and read again for the last one.
    /// </summary>
    public void CreateGridStyles(float fontSize)
    {
        cellStyle = grid.Styles.Add(StringTable.px(-1758701079));
        string font = cellStyle.Font.FontFamily.Name;
        cellStyle.BackColor = Color.FromArgb(227, 211, 162);
        cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758695140));
        cellStyle.BackColor = Color.FromArgb(227, 211, 162);
        cellStyle.ForeColor = Color.FromArgb(207, 64, 56);
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758701146));
        cellStyle.BackColor = Color.FromArgb(227, 211, 162);
        cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758701085));
        cellStyle.BackColor = Color.FromArgb(167, 220, 246);
        cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758695145));
        cellStyle.BackColor = Color.FromArgb(167, 220, 246);
        cellStyle.ForeColor = Color.Blue;
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758701090));
        cellStyle.BackColor = Color.FromArgb(167, 220, 246);
        cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758694957));
        cellStyle.ForeColor = Color.Black;
        cellStyle.BackColor = Color.LightGray;
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
        cellStyle = grid.Styles.Add(StringTable.px(-1758694976));
        cellStyle.ForeColor = Color.Black;
        cellStyle.BackColor = Color.LightGray;
        font = cellStyle.Font.FontFamily.Name;
        cellStyle.Font = new Font(font, fontSize, FontStyle.Bold);
    }
    #endregion

    #region Mouse Events
    /// <summary>
    /// A right-click anywhere on row 0, or a left-click on its first cell, moves the cursor to row
    /// 0 and opens the date menu at the pointer. Other clicks do nothing here.
    /// </summary>
    private void Grid_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            HitTestInfo ht = grid.HitTest(e.X, e.Y);
            if (ht.Row == 0)
            {
                grid.Row = ht.Row;
                dateContextMenu.Show(grid, e.Location);
            }
        }
        if (e.Button == MouseButtons.Left)
        {
            HitTestInfo ht = grid.HitTest(e.X, e.Y);
            if (ht.Row == 0 && ht.Column == 0)
            {
                grid.Row = ht.Row;
                dateContextMenu.Show(grid, e.Location);
            }
        }
    }

    private void Grid_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }
    #endregion

    #region Adjust
    /// <summary>
    /// After a removal r is stepped back, so the row that moves up into r is tested too. With
    /// subtotals at rows 3 and 4, removing 3 leaves r at 2, and the next step tests the old row 4,
    /// now at 3. A null cell makes ToString throw, and the catch then ends the scan at that row.
    /// </summary>
    private void RemoveSummaryRows()
    {
        try
        {
            for (int r = 1; r < grid.Rows.Count; r++)
            {
                if (grid[r, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758694799)) || grid[r, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758694812)))
                {
                    grid.Rows.Remove(r); r--;
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// Sorts by the order column and then by the status column, so the rows end up grouped by
    /// status. A sentinel row with a marker status is appended so that the last real group also
    /// sees a change and gets its subtotal. At each change a subtotal row is inserted above the new
    /// group, and the pushed-down row is summed on the next step. Prices are volume-weighted:
    /// pending 100 at 10 and 300 at 12 give 4600 / 400 = 11.5.
    /// </summary>
    private void GroupByStatus()
    {
        int statusCol = grid.Cols[StringTable.px(-1758701946)].DataIndex;
        int orderCol = grid.Cols[StringTable.px(-1758691715)].DataIndex;
        grid.Sort(SortFlags.Ascending, orderCol);
        grid.Sort(SortFlags.Ascending, statusCol);
        grid.Rows.Add();
        grid[grid.Rows.Count - 1, statusCol] = StringTable.px(-1758694812);
        grid[grid.Rows.Count - 1, orderCol] = StringTable.px(-1758694812);
        grid[grid.Rows.Count - 1, StringTable.px(-1758695273)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695244)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695270)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695258)] = 0;
        // With no data rows, row 1 is the sentinel itself, so no change is ever seen and only the
        // sentinel is added and then removed.
        string currentStatus = grid[1, StringTable.px(-1758701946)].ToString();
        int pendingVolume = 0; int matchedVolume = 0;
        double pendingAmount = 0; double matchedAmount = 0;

        for (int i = 1; i < grid.Rows.Count; i++)
        {
            if (currentStatus != grid[i, StringTable.px(-1758701946)].ToString())
            {
                string previousStatus = currentStatus;
                currentStatus = grid[i, StringTable.px(-1758701946)].ToString();
                grid.Rows.Insert(i);
                grid[i, StringTable.px(-1758701946)] = "<<" + previousStatus + ">>";
                grid[i, StringTable.px(-1758695273)] = pendingVolume;
                grid[i, StringTable.px(-1758695244)] = matchedVolume;
                // A zero amount gives 0 instead of a division, so an empty group shows 0 rather
                // than NaN. Results are rounded to 2 places.
                grid[i, StringTable.px(-1758695270)] = Math.Round(pendingAmount == 0 ? 0 : pendingAmount / pendingVolume, 2);
                grid[i, StringTable.px(-1758695258)] = Math.Round(matchedAmount == 0 ? 0 : matchedAmount / matchedVolume, 2);
                pendingVolume = 0; matchedVolume = 0;
                pendingAmount = 0; matchedAmount = 0;
            }
            else
            {
                int rowPendingVolume = 0, rowMatchedVolume = 0;
                try
                {
                    // Only one pair is read per row, chosen by the row's status. Any status outside
                    // the three that LoadGridRows puts in the pending pair reads the matched pair.
                    if (grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701085) && grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701090) && grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701142))
                        int.TryParse(grid[i, StringTable.px(-1758695244)].ToString(), out rowMatchedVolume);
                    else int.TryParse(grid[i, StringTable.px(-1758695273)].ToString(), out rowPendingVolume);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingVolume += rowPendingVolume; matchedVolume += rowMatchedVolume;
                double rowPendingPrice = 0, rowMatchedPrice = 0;
                try
                {
                    if (grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701085) && grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701090) && grid[i, StringTable.px(-1758695042)].ToString() != StringTable.px(-1758701142))
                        double.TryParse(grid[i, StringTable.px(-1758695258)].ToString(), out rowMatchedPrice);
                    else double.TryParse(grid[i, StringTable.px(-1758695270)].ToString(), out rowPendingPrice);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingAmount += rowPendingPrice * rowPendingVolume; matchedAmount += rowMatchedPrice * rowMatchedVolume;
            }
        }
        // Removes the sentinel; the subtotal for the last group sits just above it.
        grid.Rows.Remove(grid.Rows.Count - 1);
    }
    #endregion

    #region Group_Order
    /// <summary>
    /// Sorts by status and then by the order column, so rows are grouped by order and then by
    /// status. The first pass inserts a grey subtotal at every change of status or order, labelled
    /// with the previous status and holding the previous order. The later passes sum the marked
    /// rows per order and put a total after each order's last marked row. A sentinel row forces the
    /// final change and is removed at the end.
    /// </summary>
    private void GroupByOrder()
    {
        int statusCol = grid.Cols[StringTable.px(-1758701946)].DataIndex;
        int orderCol = grid.Cols[StringTable.px(-1758691715)].DataIndex;
        grid.Sort(SortFlags.Ascending, statusCol);
        grid.Sort(SortFlags.Ascending, orderCol);
        grid.Rows.Add();
        grid[grid.Rows.Count - 1, statusCol] = StringTable.px(-1758694847);
        grid[grid.Rows.Count - 1, orderCol] = StringTable.px(-1758694812);
        grid[grid.Rows.Count - 1, StringTable.px(-1758695273)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695244)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695270)] = 0;
        grid[grid.Rows.Count - 1, StringTable.px(-1758695258)] = 0;
        string currentStatus = grid[1, StringTable.px(-1758701946)].ToString();
        string currentOrder = grid[1, StringTable.px(-1758691715)].ToString();
        int pendingVolume = 0; int matchedVolume = 0;
        double pendingAmount = 0; double matchedAmount = 0;
        int lastIndex;
        for (int i = 1; i < grid.Rows.Count; i++)
        {
            if (currentStatus != grid[i, StringTable.px(-1758701946)].ToString() || currentOrder != grid[i, StringTable.px(-1758691715)].ToString())
            {
                string previousStatus = currentStatus;
                currentStatus = grid[i, StringTable.px(-1758701946)].ToString();
                grid.Rows.Insert(i);
                selectedRange = grid.GetCellRange(i, 0, i, grid.Cols.Count - 1);
                selectedRange.Style = grid.Styles[StringTable.px(-1758694976)];
                grid[i, StringTable.px(-1758701946)] = "<<" + previousStatus + ">>";
                grid[i, StringTable.px(-1758695273)] = pendingVolume;
                grid[i, StringTable.px(-1758695244)] = matchedVolume;
                // These are the same volume-weighted averages as in GroupByStatus. Both pairs of
                // every row are read, and this adds nothing extra because LoadGridRows zeroes the
                // pair a row does not use.
                grid[i, StringTable.px(-1758695270)] = Math.Round(pendingAmount == 0 ? 0 : pendingAmount / pendingVolume, 2);
                grid[i, StringTable.px(-1758695258)] = Math.Round(matchedAmount == 0 ? 0 : matchedAmount / matchedVolume, 2);
                grid[i, StringTable.px(-1758691715)] = currentOrder;
                // The new subtotal pushed the changed row to i + 1. Stepping onto it here and
                // seeding the sums from it means the loop's own increment then moves past it, so
                // it is not counted twice.
                i = i + 1;
                currentOrder = grid[i, StringTable.px(-1758691715)].ToString();
                int firstPendingVolume = 0, firstMatchedVolume = 0;
                try
                {
                    int.TryParse(grid[i, StringTable.px(-1758695273)].ToString(), out firstPendingVolume);
                    int.TryParse(grid[i, StringTable.px(-1758695244)].ToString(), out firstMatchedVolume);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingVolume = firstPendingVolume; matchedVolume = firstMatchedVolume;
                double firstPendingPrice = 0, firstMatchedPrice = 0;
                try
                {
                    double.TryParse(grid[i, StringTable.px(-1758695270)].ToString(), out firstPendingPrice);
                    double.TryParse(grid[i, StringTable.px(-1758695258)].ToString(), out firstMatchedPrice);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingAmount = firstPendingPrice * firstPendingVolume; matchedAmount = firstMatchedPrice * firstMatchedVolume;
            }
            else
            {
                int rowPendingVolume = 0, rowMatchedVolume = 0;
                try
                {
                    int.TryParse(grid[i, StringTable.px(-1758695273)].ToString(), out rowPendingVolume);
                    int.TryParse(grid[i, StringTable.px(-1758695244)].ToString(), out rowMatchedVolume);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingVolume += rowPendingVolume; matchedVolume += rowMatchedVolume;
                double rowPendingPrice = 0, rowMatchedPrice = 0;
                try
                {
                    double.TryParse(grid[i, StringTable.px(-1758695270)].ToString(), out rowPendingPrice);
                    double.TryParse(grid[i, StringTable.px(-1758695258)].ToString(), out rowMatchedPrice);
                }
                catch (Exception ex) { ex.ToString(); }
                pendingAmount += rowPendingPrice * rowPendingVolume; matchedAmount += rowMatchedPrice * rowMatchedVolume;
            }
        }
        // Finds the first row that contains the marker RemoveSummaryRows also looks for, and uses
        // it to seed the current order and the insertion point. If no row matches, lastIndex stays
        // 0 and currentOrder keeps its value from the first pass.
        lastIndex = 0;
        for (int i = 1; i < grid.Rows.Count; i++)
        {
            if (grid[i, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758694799)))
            {
                currentOrder = grid[i, StringTable.px(-1758691715)].ToString();
                lastIndex = i;
                break;
            }
        }
        // Walks rows whose status carries the marker that SendButton_Click and the HTML export
        // skip. These totals are plain sums of volume and of average price times volume, not
        // averages. Example: a subtotal of 400 at 11.5 adds 400 to the volume and 4600 to the
        // amount.
        for (int i = 1; i < grid.Rows.Count; i++)
        {
            if (grid[i, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
            {
                if (currentOrder != grid[i, StringTable.px(-1758691715)].ToString())
                {
                    string previousOrder = currentOrder;
                    currentStatus = grid[i, StringTable.px(-1758701946)].ToString();
                    // Inserting at lastIndex + 1, which is at or before i, pushes the current row
                    // to i + 1. The step below returns to it and seeds the next order's sums from
                    // it.
                    grid.Rows.Insert(lastIndex + 1);
                    selectedRange = grid.GetCellRange(lastIndex + 1, 0, lastIndex + 1, grid.Cols.Count - 1);
                    selectedRange.Style = grid.Styles[StringTable.px(-1758694957)];
                    grid[lastIndex + 1, StringTable.px(-1758701946)] = string.Format("{0} รม", previousOrder);
                    grid[lastIndex + 1, StringTable.px(-1758695273)] = pendingVolume;
                    grid[lastIndex + 1, StringTable.px(-1758695244)] = matchedVolume;
                    grid[lastIndex + 1, StringTable.px(-1758695270)] = Math.Round(pendingAmount, 2);
                    grid[lastIndex + 1, StringTable.px(-1758695258)] = Math.Round(matchedAmount, 2);
                    pendingVolume = 0; matchedVolume = 0;
                    pendingAmount = 0; matchedAmount = 0;
                    i = i + 1;

                    int firstPendingVolume = 0, firstMatchedVolume = 0;
                    try
                    {
                        int.TryParse(grid[i, StringTable.px(-1758695273)].ToString(), out firstPendingVolume);
                        int.TryParse(grid[i, StringTable.px(-1758695244)].ToString(), out firstMatchedVolume);
                    }
                    catch (Exception ex) { ex.ToString(); }
                    pendingVolume = firstPendingVolume; matchedVolume = firstMatchedVolume;
                    double firstPendingPrice = 0, firstMatchedPrice = 0;
                    try
                    {
                        double.TryParse(grid[i, StringTable.px(-1758695270)].ToString(), out firstPendingPrice);
                        double.TryParse(grid[i, StringTable.px(-1758695258)].ToString(), out firstMatchedPrice);
                    }
                    catch (Exception ex) { ex.ToString(); }
                    pendingAmount = firstPendingPrice * firstPendingVolume; matchedAmount = firstMatchedPrice * firstMatchedVolume;

                    currentOrder = grid[i, StringTable.px(-1758691715)].ToString(); lastIndex = i;
                }
                else
                {
                    lastIndex = i;
                    int rowPendingVolume = 0, rowMatchedVolume = 0;
                    try
                    {
                        int.TryParse(grid[i, StringTable.px(-1758695273)].ToString(), out rowPendingVolume);
                        int.TryParse(grid[i, StringTable.px(-1758695244)].ToString(), out rowMatchedVolume);
                    }
                    catch (Exception ex) { ex.ToString(); }
                    pendingVolume += rowPendingVolume; matchedVolume += rowMatchedVolume;
                    double rowPendingPrice = 0, rowMatchedPrice = 0;
                    try
                    {
                        double.TryParse(grid[i, StringTable.px(-1758695270)].ToString(), out rowPendingPrice);
                        double.TryParse(grid[i, StringTable.px(-1758695258)].ToString(), out rowMatchedPrice);
                    }
                    catch (Exception ex) { ex.ToString(); }
                    pendingAmount += rowPendingPrice * rowPendingVolume; matchedAmount += rowMatchedPrice * rowMatchedVolume;
                }
            }
        }
        // Removes the sentinel, which stays last because every insertion lands above it.
        grid.Rows.Remove(grid.Rows.Count - 1);
    }
    #endregion

    #region KeyPress
    /// <summary>
    /// Enter starts a search, subject to the 2-second check, and the key is then suppressed. Only
    /// ASCII letters, digits, backspace, '-', backslash and '/' get through. Space, '.' and all
    /// other characters are swallowed, so a decimal volume cannot be typed. sideTextBox is not
    /// wired to this handler.
    /// </summary>
    private void FilterTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)13) SearchButton_Click(sender, null);
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/') { e.Handled = false; return; }
        e.Handled = true;
    }
    #endregion

    #region Enter
    /// <summary>
    /// Selecting all the text on entry means typing replaces the previous filter. The cast holds
    /// because InitializeComponent wires only text boxes here.
    /// </summary>
    private void FilterTextBox_Enter(object sender, EventArgs e)
    {
        TextBox tb1 = (TextBox)sender;
        tb1.SelectAll();
    }
    #endregion


    #region VisibleChanged
    /// <summary>
    /// Every time the form becomes visible, the reference, volume and symbol filters are cleared.
    /// The account filter is cleared and focused only when it is editable; otherwise focus goes to
    /// the reference box. sideTextBox keeps its text.
    /// </summary>
    private void OutstandingOrdersForm2_VisibleChanged(object sender, EventArgs e)
    {
        if (Visible)
        {
            referenceTextBox.Text = string.Empty;
            volumeTextBox.Text = string.Empty;
            symbolTextBox.Text = string.Empty;
            if (!accountTextBox.ReadOnly)
            {
                accountTextBox.Text = string.Empty;
                accountTextBox.Focus();
                return;
            }
            referenceTextBox.Focus();
        }
    }
    #endregion

    #region Send
    /// <summary>
    /// Sends the UserData of each ticked row through MainHost.SendImmediate under saveLock. Marked
    /// subtotal rows and unticked rows are skipped, and a selection cell that does not hold a bool
    /// makes the cast throw, which also skips the row. A row whose UserData is missing or is 5
    /// characters or fewer is not sent. Rows go out 1 ms apart, with 30 ms after the last.
    /// </summary>
    private void SendButton_Click(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                for (int r = 1; r < grid.Rows.Count; r++)
                {
                    try
                    {
                        string stat = grid[r, StringTable.px(-1758701946)].ToString();
                        try
                        {
                            bool notSelected = !(bool)grid[r, StringTable.px(-1758694892)];
                            if (stat.Contains(StringTable.px(-1758704632)) | notSelected == true) continue;
                        }
                        catch { continue; }
                        string refer = grid.Rows[r].UserData.ToString();
                        if (refer.Length > 5) MainHost.SendImmediate(refer);
                    }
                    catch (Exception ex) { ex.ToString(); }
                    Thread.Sleep(1);
                }
                Thread.Sleep(30);
            }
            catch (Exception) { }
        }
        // The refresh runs after the lock is released and still goes through the 2-second check,
        // so it is dropped if a search ran just before.
        SearchButton_Click(sender, e);
    }
    #endregion

    #region Html Export
    /// <summary>
    /// Writes an HTML report to a file the user picks: a heading built from fixed pieces and the
    /// current date and time, then one line per exported row. The side value here is read from the
    /// column that LoadGridRows fills with field9. File.CreateText replaces an existing file of the
    /// same name.
    /// </summary>
    private void HtmlButton_Click(object sender, EventArgs e)
    {
        grid.Refresh();
        string pg = StringTable.px(-1758698176) + DateTime.Now.ToString("d/M/yyyy") + "</span></font></p></tr><tr><td><p align=\"right\"><font face=\"Wingdings\" size=\"2\"><span style=\"font-size: 12.0pt\">L</span></font></p></td><td><font size=\"2\"><span style=\"font-size: 10.0pt\">Matched Order Report as of " +
            DateTime.Now.ToString("d/M/yyyy") + StringTable.px(-1758694531) + DateTime.Now.ToString(StringTable.px(-1758694556)) + StringTable.px(-1758699781);

        SaveFileDialog Dialog = new SaveFileDialog();
        Dialog.Filter = "Html Files (*.html)|*.html";
        Dialog.RestoreDirectory = true;
        Dialog.DefaultExt = "html";
        // The suggested name carries today's date as yyyyMMdd.
        Dialog.FileName = "Matched_Order_Report_" + DateTime.Now.ToString("yyyyMMdd") + StringTable.px(-1758694177);
        if (DialogResult.OK == Dialog.ShowDialog())
        {
            TextWriter orpt = File.CreateText(Dialog.FileName);
            orpt.WriteLine(pg);
            // rx starts at 0 but reads row rx + 1, which skips the header row. Subtotal rows are
            // left out, and so is the empty row of a record that failed to load.
            for (int rx = 0; rx < grid.Rows.Count - 1; rx++)
            {
                string status = Convert.ToString(grid[rx + 1, StringTable.px(-1758701946)]);
                if (status != string.Empty && !status.Contains(StringTable.px(-1758704632)))
                {
                    string ctype = grid[rx + 1, StringTable.px(-1758701723)].ToString();
                    string orderNumber = grid[rx + 1, StringTable.px(-1758695187)].ToString();
                    string volume = grid[rx + 1, StringTable.px(-1758695273)].ToString();
                    string kind = grid[rx + 1, StringTable.px(-1758701807)].ToString();
                    string field7 = grid[rx + 1, StringTable.px(-1758701625)].ToString();
                    string price = NumberFormatter.FormatNumber(grid[rx + 1, StringTable.px(-1758695270)].ToString());
                    string order = grid[rx + 1, StringTable.px(-1758691715)].ToString();
                    string side = grid[rx + 1, StringTable.px(-1758706280)].ToString();
                    string field = grid[rx + 1, StringTable.px(-1758694652)].ToString();
                    // Outside the three statuses of the pending pair, volume and price come from the
                    // matched pair. The value is volume times price, so 300 at 12 gives 3600.
                    if (kind != StringTable.px(-1758701085) && kind != StringTable.px(-1758701090) && kind != StringTable.px(-1758701142))
                    {
                        volume = grid[rx + 1, StringTable.px(-1758695244)].ToString();
                        price = NumberFormatter.FormatNumber(grid[rx + 1, StringTable.px(-1758695258)].ToString());
                    }
                    var ss = (Convert.ToDouble(volume) * Convert.ToDouble(price)).ToString();
                    string nv = string.Empty;
                    // An empty side selects the format-template layout; otherwise the line is
                    // joined from fixed separator strings. Both layouts carry the volume three
                    // times.
                    if (side == string.Empty)
                    {
                        nv = string.Format(StringTable.px(-1758694411), ConfigStore.Notes, ctype, status, order, field7, orderNumber, kind, volume, volume, volume, price, field, ss, order, side);
                    }
                    else
                    {
                        nv = StringTable.px(-1758694514) + ConfigStore.Notes + StringTable.px(-1758692234) + ctype + StringTable.px(-1758692234) + status + StringTable.px(-1758692234) + side + StringTable.px(-1758692228) +
                        field7 + StringTable.px(-1758692234) + orderNumber + StringTable.px(-1758692241) + kind + StringTable.px(-1758692234) + volume + StringTable.px(-1758692234) + volume + StringTable.px(-1758692234) +
                        volume + StringTable.px(-1758692234) + price + StringTable.px(-1758692234) + field + StringTable.px(-1758692260) + ss + StringTable.px(-1758692234) + order + StringTable.px(-1758692234) + side + StringTable.px(-1758694514);
                    }
                    // Single quotes become double quotes throughout the line, including any inside
                    // grid values.
                    orpt.WriteLine(nv.Replace('\'', '"'));
                }
            }
            orpt.Flush();
            orpt.Close();
        }
    }

    #endregion

    #region Print Matched
    private void PrintButton_Click(object sender, EventArgs e)
    {
        // Six columns are hidden for printing and shown again after PrintGrid returns, once the
        // preview dialog has closed. A column that was hidden beforehand is visible afterwards.
        grid.Cols[StringTable.px(-1758692276)].Visible = false;
        grid.Cols[StringTable.px(-1758692304)].Visible = false;
        grid.Cols[StringTable.px(-1758691599)].Visible = false;
        grid.Cols[StringTable.px(-1758701723)].Visible = false;
        grid.Cols[StringTable.px(-1758691730)].Visible = false;
        grid.Cols[StringTable.px(-1758694892)].Visible = false;
        grid.PrintGrid(StringTable.px(-1758707221), PrintGridFlags.ShowPreviewDialog);
        grid.Cols[StringTable.px(-1758692276)].Visible = true;
        grid.Cols[StringTable.px(-1758692304)].Visible = true;
        grid.Cols[StringTable.px(-1758691599)].Visible = true;
        grid.Cols[StringTable.px(-1758701723)].Visible = true;
        grid.Cols[StringTable.px(-1758691730)].Visible = true;
        grid.Cols[StringTable.px(-1758694892)].Visible = true;
    }

    /// <summary>
    /// Only a real print, not the preview rendering, asks for a printer. The chosen printer name
    /// and print range are copied onto the grid's PrintDocument, and cancelling the dialog cancels
    /// the print job.
    /// </summary>
    private void Grid_BeginPrint(object sender, PrintEventArgs e)
    {
        if (!grid.PrintParameters.PrintDocument.PrintController.IsPreview)
        {
            PrintDialog idg = new PrintDialog();
            grid.PrintParameters.PrintDocument.DocumentName = StringTable.px(-1758707221);
            idg.Document = grid.PrintParameters.PrintDocument;
            idg.AllowSelection = false;
            idg.AllowSomePages = true;
            idg.UseEXDialog = true;
            if (idg.ShowDialog() == DialogResult.OK)
            {
                grid.PrintParameters.PrintDocument.PrinterSettings.PrinterName = idg.PrinterSettings.PrinterName;
                grid.PrintParameters.PrintDocument.PrinterSettings.PrintRange = idg.PrinterSettings.PrintRange;
            }
            else e.Cancel = true;
        }
    }

    #endregion

    #region FormClosing
    /// <summary>
    /// isLoaded is cleared under the lock, so no incoming message or row load starts once closing
    /// has begun. A close cancelled into a hide keeps it.
    /// </summary>
    private void OutstandingOrdersForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
        lock (saveLock)
        {
            if (!e.Cancel)
            {
                isLoaded = false;
            }
        }
    }
    #endregion

    #region Validating
    /// <summary>
    /// When the account box is validated, ConfigStore.TryResolveKey may replace the typed text with
    /// the value it returns. If the call fails the text stays as it is, and focus is never held
    /// back.
    /// </summary>
    private void AccountTextBox_Validating(object sender, CancelEventArgs e)
    {
        string stk;
        if (ConfigStore.TryResolveKey(accountTextBox.Text, out stk)) accountTextBox.Text = stk;
    }
    #endregion

    #region Paint
    /// <summary>
    /// Panel painting is left entirely to Main.PaintPanelBackground.
    /// </summary>
    private void TopPanel_Paint(object sender, PaintEventArgs e)
    {
        Main.PaintPanelBackground(sender, e);
    }
    #endregion

    #region Save Layout
    /// <summary>
    /// Writes the grid's ColumnInfo string to a fixed file name relative to the current directory,
    /// replacing any earlier copy.
    /// </summary>
    public void SaveColumnLayout()
    {
        string layout = grid.ColumnInfo;
        FileInfo ol = new FileInfo(@"Matched_order_preferred.txt");
        StreamWriter ont = ol.CreateText();
        ont.WriteLine(layout);
        ont.Close();
        return;
    }

    #endregion

    #region Date Menu
    /// <summary>
    /// Shared by both date menu items. CheckOnClick has already toggled Checked before Click fires,
    /// so the new state is what gets written: each row whose date cell equals the item's caption
    /// gets 1 in the selection column when checked and 0 when not. todayMenuItem's caption is the
    /// first loaded row's date. A row with a null date throws and is skipped.
    /// </summary>
    private void DateMenuItem_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem tss = (ToolStripMenuItem)sender;
        for (int r = 1; r < grid.Rows.Count; r++)
        {
            try
            {
                string stk = grid[r, StringTable.px(-1758698333)].ToString();
                if (stk == tss.Text)
                {
                    grid[r, StringTable.px(-1758694892)] = Convert.ToInt32(tss.Checked);
                }
            }
            catch { }
        }
    }
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) /*Check for Null Value*/
            components.Dispose();
        base.Dispose(disposing);
    }
    #endregion

    #region Initialize Components
    /// <summary>
    /// Column layout and the style list come from resources. The button captioned "Column Mapping"
    /// runs SendButton_Click, and the one captioned EXPORT runs the print preview. All five status
    /// boxes start ticked, and the search button is the form's AcceptButton. The four filter text
    /// boxes share the KeyPress and Enter handlers, while sideTextBox has neither.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutstandingOrdersForm2));
        grid = new C1.Win.C1FlexGrid.C1FlexGrid();
        topPanel = new System.Windows.Forms.Panel();
        pendingCheckBox = new System.Windows.Forms.CheckBox();
        partialCheckBox = new System.Windows.Forms.CheckBox();
        matchCheckBox = new System.Windows.Forms.CheckBox();
        cancelCheckBox = new System.Windows.Forms.CheckBox();
        normalCheckBox = new System.Windows.Forms.CheckBox();
        printButton = new System.Windows.Forms.Button();
        htmlButton = new System.Windows.Forms.Button();
        sendButton = new System.Windows.Forms.Button();
        sideLabel = new System.Windows.Forms.Label();
        sideTextBox = new System.Windows.Forms.TextBox();
        countLabel = new System.Windows.Forms.Label();
        volumeLabel = new System.Windows.Forms.Label();
        symbolLabel = new System.Windows.Forms.Label();
        accountLabel = new System.Windows.Forms.Label();
        referenceLabel = new System.Windows.Forms.Label();
        ctypeLabel = new System.Windows.Forms.Label();
        ctypeComboBox = new System.Windows.Forms.ComboBox();
        volumeTextBox = new System.Windows.Forms.TextBox();
        symbolTextBox = new System.Windows.Forms.TextBox();
        accountTextBox = new System.Windows.Forms.TextBox();
        referenceTextBox = new System.Windows.Forms.TextBox();
        searchButton = new System.Windows.Forms.Button();
        printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
        printDocument = new System.Drawing.Printing.PrintDocument();
        dateContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        todayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        earlierMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.topPanel.SuspendLayout();
        this.dateContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid
        // 
        this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.grid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.grid.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.ExtendLastCol = true;
        this.grid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.grid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.grid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.grid.Location = new System.Drawing.Point(0, 41);
        this.grid.Name = StringTable.px(-1758692143);
        this.grid.Rows.Count = 1;
        this.grid.ScrollTips = true;
        this.grid.ShowCursor = true;
        this.grid.Size = new System.Drawing.Size(1076, 459);
        this.grid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        this.grid.TabIndex = 15;
        this.grid.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_AfterSort);
        this.grid.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.Grid_BeginPrint);
        this.grid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseClick);
        this.grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Grid_MouseDoubleClick);
        // 
        // topPanel
        // 
        this.topPanel.Controls.Add(this.pendingCheckBox);
        this.topPanel.Controls.Add(this.partialCheckBox);
        this.topPanel.Controls.Add(this.matchCheckBox);
        this.topPanel.Controls.Add(this.cancelCheckBox);
        this.topPanel.Controls.Add(this.normalCheckBox);
        this.topPanel.Controls.Add(this.printButton);
        this.topPanel.Controls.Add(this.htmlButton);
        this.topPanel.Controls.Add(this.sendButton);
        this.topPanel.Controls.Add(this.sideLabel);
        this.topPanel.Controls.Add(this.sideTextBox);
        this.topPanel.Controls.Add(this.countLabel);
        this.topPanel.Controls.Add(this.volumeLabel);
        this.topPanel.Controls.Add(this.symbolLabel);
        this.topPanel.Controls.Add(this.accountLabel);
        this.topPanel.Controls.Add(this.referenceLabel);
        this.topPanel.Controls.Add(this.ctypeLabel);
        this.topPanel.Controls.Add(this.ctypeComboBox);
        this.topPanel.Controls.Add(this.volumeTextBox);
        this.topPanel.Controls.Add(this.symbolTextBox);
        this.topPanel.Controls.Add(this.accountTextBox);
        this.topPanel.Controls.Add(this.referenceTextBox);
        this.topPanel.Controls.Add(this.searchButton);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = "panel1";
        this.topPanel.Size = new System.Drawing.Size(1076, 41);
        this.topPanel.TabIndex = 17;
        this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.TopPanel_Paint);
        // 
        // pendingCheckBox
        // 
        this.pendingCheckBox.AutoSize = true;
        this.pendingCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.pendingCheckBox.Checked = true;
        this.pendingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.pendingCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.pendingCheckBox.ForeColor = System.Drawing.Color.Blue;
        this.pendingCheckBox.Location = new System.Drawing.Point(398, 22);
        this.pendingCheckBox.Name = "checkBox4";
        this.pendingCheckBox.Size = new System.Drawing.Size(51,17);
        this.pendingCheckBox.TabIndex = 18;
        this.pendingCheckBox.Text = StringTable.px(-1758701142);
        this.pendingCheckBox.UseVisualStyleBackColor = false;
        // 
        // partialCheckBox
        // 
        this.partialCheckBox.AutoSize = true;
        this.partialCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.partialCheckBox.Checked = true;
        this.partialCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.partialCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.partialCheckBox.ForeColor = System.Drawing.Color.OrangeRed;
        this.partialCheckBox.Location = new System.Drawing.Point(450, 21);
        this.partialCheckBox.Name = "checkBox3";
        this.partialCheckBox.Size = new System.Drawing.Size(56,17);
        this.partialCheckBox.TabIndex = 10;
        this.partialCheckBox.Text = "PARTIAL";
        this.partialCheckBox.UseVisualStyleBackColor = false;
        // 
        // matchCheckBox
        // 
        this.matchCheckBox.AutoSize = true;
        this.matchCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.matchCheckBox.Checked = true;
        this.matchCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.matchCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.matchCheckBox.ForeColor = System.Drawing.Color.OrangeRed;
        this.matchCheckBox.Location = new System.Drawing.Point(450, 3);
        this.matchCheckBox.Name = "checkBox2";
        this.matchCheckBox.Size = new System.Drawing.Size(47,17);
        this.matchCheckBox.TabIndex = 9;
        this.matchCheckBox.Text = "MATCH";
        this.matchCheckBox.UseVisualStyleBackColor = false;
        // 
        // cancelCheckBox
        // 
        this.cancelCheckBox.AutoSize = true;
        this.cancelCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.cancelCheckBox.Checked = true;
        this.cancelCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cancelCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelCheckBox.ForeColor = System.Drawing.Color.Blue;
        this.cancelCheckBox.Location = new System.Drawing.Point(346, 22);
        this.cancelCheckBox.Name = "checkBox1";
        this.cancelCheckBox.Size = new System.Drawing.Size(54,17);
        this.cancelCheckBox.TabIndex = 8;
        this.cancelCheckBox.Text = "CANCEL";
        this.cancelCheckBox.UseVisualStyleBackColor = false;
        // 
        // normalCheckBox
        // 
        this.normalCheckBox.AutoSize = true;
        this.normalCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.normalCheckBox.Checked = true;
        this.normalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.normalCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.normalCheckBox.ForeColor = System.Drawing.Color.Blue;
        this.normalCheckBox.Location = new System.Drawing.Point(346, 4);
        this.normalCheckBox.Name = "checkBox";
        this.normalCheckBox.Size = new System.Drawing.Size(47,17);
        this.normalCheckBox.TabIndex = 7;
        this.normalCheckBox.Text = "NORMAL";
        this.normalCheckBox.UseVisualStyleBackColor = false;
        // 
        // printButton
        // 
        this.printButton.BackColor = System.Drawing.Color.Transparent;
        this.printButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.printButton.Location = new System.Drawing.Point(808, 9);
        this.printButton.Name = "button5";
        this.printButton.Size = new System.Drawing.Size(61,23);
        this.printButton.TabIndex = 14;
        this.printButton.Text = "EXPORT";
        this.printButton.UseVisualStyleBackColor = false;
        this.printButton.Click += new System.EventHandler(this.PrintButton_Click);
        // 
        // htmlButton
        // 
        this.htmlButton.BackColor = System.Drawing.Color.Transparent;
        this.htmlButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.htmlButton.Location = new System.Drawing.Point(744, 9);
        this.htmlButton.Name = "button6";
        this.htmlButton.Size = new System.Drawing.Size(61,23);
        this.htmlButton.TabIndex = 13;
        this.htmlButton.Text = "HTML";
        this.htmlButton.UseVisualStyleBackColor = false;
        this.htmlButton.Click += new System.EventHandler(this.HtmlButton_Click);
        // 
        // sendButton
        // 
        this.sendButton.BackColor = System.Drawing.Color.Transparent;
        this.sendButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sendButton.Location = new System.Drawing.Point(571, 9);
        this.sendButton.Name = "button4";
        this.sendButton.Size = new System.Drawing.Size(167,23);
        this.sendButton.TabIndex = 12;
        this.sendButton.Text = "Column Mapping";
        this.sendButton.UseVisualStyleBackColor = false;
        this.sendButton.Click += new System.EventHandler(this.SendButton_Click);
        // 
        // sideLabel
        // 
        this.sideLabel.AutoSize = true;
        this.sideLabel.BackColor = System.Drawing.Color.Transparent;
        this.sideLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sideLabel.Location = new System.Drawing.Point(289, 3);
        this.sideLabel.Name = "label10";
        this.sideLabel.Size = new System.Drawing.Size(50,13);
        this.sideLabel.TabIndex = 16;
        this.sideLabel.Text = StringTable.px(-1758706280);
        // 
        // sideTextBox
        // 
        this.sideTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.sideTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.sideTextBox.Location = new System.Drawing.Point(288, 17);
        this.sideTextBox.Name = "textBox7";
        this.sideTextBox.Size = new System.Drawing.Size(53,20);
        this.sideTextBox.TabIndex = 6;
        // 
        // countLabel
        // 
        this.countLabel.AutoSize = true;
        this.countLabel.BackColor = System.Drawing.Color.Transparent;
        this.countLabel.Dock = System.Windows.Forms.DockStyle.Right;
        this.countLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.countLabel.Location = new System.Drawing.Point(1036, 0);
        this.countLabel.Name = "label18";
        this.countLabel.Size = new System.Drawing.Size(40,13);
        this.countLabel.TabIndex = 0;
        this.countLabel.Text = "Count:";
        // 
        // volumeLabel
        // 
        this.volumeLabel.AutoSize = true;
        this.volumeLabel.BackColor = System.Drawing.Color.Transparent;
        this.volumeLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.volumeLabel.Location = new System.Drawing.Point(244, 3);
        this.volumeLabel.Name = "label6";
        this.volumeLabel.Size = new System.Drawing.Size(43,13);
        this.volumeLabel.TabIndex = 10;
        this.volumeLabel.Text = "VOLUME";
        // 
        // symbolLabel
        // 
        this.symbolLabel.AutoSize = true;
        this.symbolLabel.BackColor = System.Drawing.Color.Transparent;
        this.symbolLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.symbolLabel.Location = new System.Drawing.Point(200, 3);
        this.symbolLabel.Name = "label7";
        this.symbolLabel.Size = new System.Drawing.Size(44,13);
        this.symbolLabel.TabIndex = 9;
        this.symbolLabel.Text = StringTable.px(-1758701612);
        // 
        // accountLabel
        // 
        this.accountLabel.AutoSize = true;
        this.accountLabel.BackColor = System.Drawing.Color.Transparent;
        this.accountLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountLabel.Location = new System.Drawing.Point(55, 3);
        this.accountLabel.Name = "label8";
        this.accountLabel.Size = new System.Drawing.Size(54,13);
        this.accountLabel.TabIndex = 8;
        this.accountLabel.Text = "SEARCH";
        // 
        // referenceLabel
        // 
        this.referenceLabel.AutoSize = true;
        this.referenceLabel.BackColor = System.Drawing.Color.Transparent;
        this.referenceLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.referenceLabel.Location = new System.Drawing.Point(134, 3);
        this.referenceLabel.Name = "label9";
        this.referenceLabel.Size = new System.Drawing.Size(47,13);
        this.referenceLabel.TabIndex = 13;
        this.referenceLabel.Text = StringTable.px(-1758701946);
        // 
        // ctypeLabel
        // 
        this.ctypeLabel.AutoSize = true;
        this.ctypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.ctypeLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ctypeLabel.Location = new System.Drawing.Point(5, 3);
        this.ctypeLabel.Name = "label3";
        this.ctypeLabel.Size = new System.Drawing.Size(46,13);
        this.ctypeLabel.TabIndex = 14;
        this.ctypeLabel.Text = StringTable.px(-1758701723);
        // 
        // ctypeComboBox
        // 
        this.ctypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ctypeComboBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ctypeComboBox.FormattingEnabled = true;
        this.ctypeComboBox.Items.AddRange(new object[] {
        "(ALL)",
        "AD",
        "CP",
        "CX",
        "IA",
        "IX",
        "ND",
        "PP"});
        this.ctypeComboBox.Location = new System.Drawing.Point(5, 17);
        this.ctypeComboBox.Name = "DDLctypes";
        this.ctypeComboBox.Size = new System.Drawing.Size(47,21);
        this.ctypeComboBox.TabIndex = 1;
        // 
        // volumeTextBox
        // 
        this.volumeTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.volumeTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.volumeTextBox.Location = new System.Drawing.Point(244, 17);
        this.volumeTextBox.Name = "textBox6";
        this.volumeTextBox.Size = new System.Drawing.Size(43,20);
        this.volumeTextBox.TabIndex = 5;
        this.volumeTextBox.Enter += new System.EventHandler(this.FilterTextBox_Enter);
        this.volumeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextBox_KeyPress);
        // 
        // symbolTextBox
        // 
        this.symbolTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.symbolTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.symbolTextBox.Location = new System.Drawing.Point(202, 17);
        this.symbolTextBox.Name = "textBox3";
        this.symbolTextBox.Size = new System.Drawing.Size(41,20);
        this.symbolTextBox.TabIndex = 4;
        this.symbolTextBox.Enter += new System.EventHandler(this.FilterTextBox_Enter);
        this.symbolTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextBox_KeyPress);
        // 
        // accountTextBox
        // 
        this.accountTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.accountTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accountTextBox.Location = new System.Drawing.Point(52, 17);
        this.accountTextBox.Name = "textBox1";
        this.accountTextBox.Size = new System.Drawing.Size(60,20);
        this.accountTextBox.TabIndex = 2;
        this.accountTextBox.Enter += new System.EventHandler(this.FilterTextBox_Enter);
        this.accountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextBox_KeyPress);
        this.accountTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.AccountTextBox_Validating);
        // 
        // referenceTextBox
        // 
        this.referenceTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.referenceTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.referenceTextBox.Location = new System.Drawing.Point(114, 17);
        this.referenceTextBox.Name = "textBox2";
        this.referenceTextBox.Size = new System.Drawing.Size(87,20);
        this.referenceTextBox.TabIndex = 3;
        this.referenceTextBox.Enter += new System.EventHandler(this.FilterTextBox_Enter);
        this.referenceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FilterTextBox_KeyPress);
        // 
        // searchButton
        // 
        this.searchButton.BackColor = System.Drawing.Color.Transparent;
        this.searchButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchButton.Location = new System.Drawing.Point(507, 9);
        this.searchButton.Name = "button1";
        this.searchButton.Size = new System.Drawing.Size(61,23);
        this.searchButton.TabIndex = 11;
        this.searchButton.Text = "Search";
        this.searchButton.UseVisualStyleBackColor = false;
        this.searchButton.Click += new System.EventHandler(this.SearchButton_Click);
        // 
        // printPreviewDialog
        // 
        this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0,0);
        this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0,0);
        this.printPreviewDialog.ClientSize = new System.Drawing.Size(400,300);
        this.printPreviewDialog.Document = this.printDocument;
        this.printPreviewDialog.Enabled = true;
        this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("prePRMatch.Icon")));
        this.printPreviewDialog.Name = "prePRMatch";
        this.printPreviewDialog.Visible = false;
        // 
        // dateContextMenu
        // 
        this.dateContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.todayMenuItem,
        this.earlierMenuItem});
        this.dateContextMenu.Name = "contextMenuStrip1";
        this.dateContextMenu.Size = new System.Drawing.Size(108,48);
        // 
        // todayMenuItem
        // 
        this.todayMenuItem.CheckOnClick = true;
        this.todayMenuItem.Name = "todayToolStripMenuItem";
        this.todayMenuItem.Size = new System.Drawing.Size(107,22);
        this.todayMenuItem.Text = "Today";
        this.todayMenuItem.Click += new System.EventHandler(this.DateMenuItem_Click);
        // 
        // earlierMenuItem
        // 
        this.earlierMenuItem.CheckOnClick = true;
        this.earlierMenuItem.Name = "toolStripMenuItem1";
        this.earlierMenuItem.Size = new System.Drawing.Size(107,22);
        this.earlierMenuItem.Text = "Earlier";
        this.earlierMenuItem.Click += new System.EventHandler(this.DateMenuItem_Click);
        // 
        // OutstandingOrdersForm2
        // 
        this.AcceptButton = this.searchButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1076,500);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.topPanel);
        this.Name = "Npe_OrderMatched_VAT";
        this.Text = "Matched Order:- On SET Exchange.";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OutstandingOrdersForm2_FormClosing);
        this.Load += new System.EventHandler(this.OutstandingOrdersForm2_Load);
        this.VisibleChanged += new System.EventHandler(this.OutstandingOrdersForm2_VisibleChanged);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.dateContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }
    #endregion
    #region VARIABLES
    private System.ComponentModel.IContainer components; // Required designer variable.
    /// <summary>
    /// Every loop here treats row 0 as the header, so data and subtotal rows start at 1. Each
    /// loaded row's UserData holds its encoded entry.
    /// </summary>
    private C1.Win.C1FlexGrid.C1FlexGrid grid;
    private Panel topPanel;
    private TextBox volumeTextBox;
    private TextBox symbolTextBox;
    private TextBox accountTextBox;
    private TextBox referenceTextBox;
    private Button searchButton;
    private Label ctypeLabel;
    private ComboBox ctypeComboBox;
    private Label volumeLabel;
    private Label symbolLabel;
    private Label accountLabel;
    private Label referenceLabel;
    private Label countLabel;
    private Label sideLabel;
    private TextBox sideTextBox;
    /// <summary>
    /// Set true at the end of the Load handler and false when a close goes ahead, both under
    /// saveLock. PostMessage, FilterIncomingRecord and LoadGridRows do nothing while it is false.
    /// </summary>
    private bool isLoaded = false;
    private PrintPreviewDialog printPreviewDialog;
    private Button sendButton;
    private Button htmlButton;
    private Button printButton;
    private CheckBox cancelCheckBox;
    private CheckBox normalCheckBox;
    private CheckBox partialCheckBox;
    private CheckBox matchCheckBox;
    private CheckBox pendingCheckBox;
    /// <summary>
    /// Static, so every open instance of this form shares it. It only carries a range between
    /// GetCellRange and the setting of its Style.
    /// </summary>
    private static CellRange selectedRange;
    private System.Drawing.Printing.PrintDocument printDocument;
    /// <summary>
    /// Also static and shared; CreateGridStyles uses it only to hold the style being configured.
    /// </summary>
    private static CellStyle cellStyle;
    private ContextMenuStrip dateContextMenu;
    private ToolStripMenuItem todayMenuItem;
    private ToolStripMenuItem earlierMenuItem;
    #endregion CONSTRUCTOR
    /// <summary>
    /// MainHost is set before InitializeComponent, and every request, send and key lookup in this
    /// form goes through it.
    /// </summary>
    public OutstandingOrdersForm2(Main _main)
    {
        MainHost = _main;
        InitializeComponent();
    }

}
