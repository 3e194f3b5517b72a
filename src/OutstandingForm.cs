/*
 * Shows orders in a grid and keeps it current from text the host sends back. tsearch_Click builds
 * one request from the filter boxes and the five status check boxes and hands it to
 * MainHost.SendQueued. Replies arrive on other threads through AddRowText, AddRowFields and
 * InsertOrderLine, which wrap the payload in a small state object and Invoke onto the UI thread;
 * InsertRow merges a single update and LoadRows replaces the whole list. Grid work runs under
 * saveLock, and isLoaded keeps LoadRows idle until Load has finished. Sorting on either grouping
 * column rebuilds total rows, and the column layout is saved to a file on resize and reloaded on
 * Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Text;
using System.Drawing.Printing;

public sealed partial class OutstandingForm : PersistentChildForm
{
    /// <summary>
    /// Static, so every instance shares it. It is a scratch range, reassigned just before each use
    /// to style a whole row.
    /// </summary>
    private static CellRange rowRange;
    /// <summary>
    /// Static scratch style. ApplyFontSize reassigns it for each named style it defines.
    /// </summary>
    private static CellStyle cellStyle;
    /// <summary>
    /// Set to true at the end of Load, under saveLock, and cleared in FormClosing. LoadRows does
    /// nothing while it is false.
    /// </summary>
    private bool isLoaded;
    private IContainer components;
    private C1FlexGrid fg;
    private Panel topPanel;
    private TextBox tqty;
    private TextBox tsaf;
    private TextBox tac;
    private TextBox torderid;
    private Button tsearch;
    private Label lblBoard;
    private ComboBox cbecn;
    private Label lblQty;
    private Label lblSaf;
    private Label lblAccount;
    private Label lblOrderId;
    private Label lrow;
    private Label lblPrice;
    private TextBox tprice;
    private PrintPreviewDialog printPreviewDialog1;
    private PrintDocument printDocument1;
    private Button bexport;
    private Button bprint;
    private CheckBox bpending;
    private CheckBox bmatch;
    private CheckBox bexpired;
    private CheckBox bcancel;
    private CheckBox bdealt;

    /// <summary>
    /// Starts one hour in the past so that the first search, run from Load, passes the two-second
    /// gate in tsearch_Click.
    /// </summary>
    DateTime LastTicks1 = System.DateTime.Now.AddHours(-1);

    public OutstandingForm(Selvaria.Main iMain)
    {
        // MainHost is stored before InitializeComponent, so it is already set when Load later runs
        // a search through it.
        MainHost = iMain;
        InitializeComponent();
    }

    private void tsearch_Click(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            // Throttle: a search is accepted only if more than two seconds have passed since the
            // last accepted one, and others are dropped silently. For example, accepted at 10.0 s,
            // a click at 11.5 s gives 1.5 and is ignored, and one at 12.1 s gives 2.1 and goes
            // through. Exactly 2.0 is also ignored.
            TimeSpan ts = DateTime.Now.Subtract(LastTicks1);
            if (ts.TotalSeconds > 2)
            {
                LastTicks1 = System.DateTime.Now;
                fg.Rows.MinSize = 25;
                tsearch.Enabled = false;
                // Clears the grid down to its header row before the request is sent. The results
                // do not come back from this call; they arrive later through the update methods.
                fg.Rows.Count = 1;

                StringBuilder vr = new StringBuilder();
                // Fills seven placeholders in order: board combo text, order id, account, the tsaf
                // box, quantity, price, and the status list from GetStatusopen. The box texts go
                // in as typed, with no trimming.
                vr.AppendFormat(StringTable.px(-1758692485), cbecn.Text, torderid.Text, tac.Text, tsaf.Text, tqty.Text, tprice.Text, GetStatusopen());
                // The replacement runs over the whole formatted request, user-typed text included.
                vr.Replace(StringTable.px(-1758695405), StringTable.px(-1758707085));

                MainHost.SendQueued(vr.ToString());

                // The button is disabled only while the request is built and queued. It is enabled
                // again right after SendQueued returns, not when the rows arrive.
                tsearch.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Searches for the pending orders alone.
    /// </summary>
    public void ShowPending()
    {
        // Chained assignment: the four other boxes are unchecked, so GetStatusopen puts only the
        // pending piece between its opening and closing text.
        bmatch.Checked = bdealt.Checked = bcancel.Checked = bexpired.Checked = false;
        bpending.Checked = true;
        // Goes through the same two-second gate as a click, so it does nothing if a search was
        // accepted less than two seconds ago.
        tsearch_Click(this, EventArgs.Empty);
    }

    private string GetStatusopen()
    {
        // Builds the status list: an opening piece, one piece for each checked box in the fixed
        // order match, pending, dealt, cancel, expired, then a closing piece. With no box checked
        // the result is just the opening and closing pieces.
        StringBuilder vr = new StringBuilder(StringTable.px(-1758695398));

        if (bmatch.Checked)
            vr.Append(StringTable.px(-1758695424));
        if (bpending.Checked)
            vr.Append(StringTable.px(-1758691945));
        if (bdealt.Checked)
            vr.Append(StringTable.px(-1758691943));
        if (bcancel.Checked)
            vr.Append(StringTable.px(-1758695181));
        if (bexpired.Checked)
            vr.Append(StringTable.px(-1758691956));
        vr.Append(StringTable.px(-1758695195));

        return vr.ToString();
    }

    public void AddRowText(string e)
    {
        // Invoke blocks the calling thread until the UI thread has run the state object's method,
        // so updates are applied in the order they are called.
        StringUpdateState state = new StringUpdateState();
        state.Form = this;
        state.Message = e;
        this.Invoke(new MethodInvoker(state.InsertMessage));
    }

    public void AddRowFields(string[] e)
    {
        // The same hand-off as AddRowText, carrying an array of fields instead of one string.
        StringArrayUpdateState state = new StringArrayUpdateState();
        state.Form = this;
        state.Rows = e;
        this.Invoke(new MethodInvoker(state.InsertRows));
    }

    /// <summary>
    /// Merges a single update into the grid. e must have at least 18 entries, since indexes up to
    /// 17 are read. An update is dropped if it fails any non-empty filter: account e[1], order id
    /// e[12], board e[17] (skipped while the combo shows its first item), or the key
    /// MainHost.LookupKey gives for the account.
    /// </summary>
    private void InsertRow(string[] e)
    {
        lock (saveLock)
        {
            if (tac.Text.Trim() != string.Empty && tac.Text.Trim() != e[1])
                return;
            if (torderid.Text.Trim() != string.Empty && torderid.Text.Trim() != e[12])
                return;
            if (cbecn.Text.Trim() != StringTable.px(-1758692075) && cbecn.Text.Trim() != e[17])
                return;
            string tickme = MainHost.LookupKey(e[1]);
            // Compared with the value MainHost.LookupKey derives from the account, not with a field of
            // the update itself.
            if (tsaf.Text.Trim() != string.Empty && tsaf.Text.Trim() != tickme)
                return;

            string time = e[11];
            // Skips rows whose key column contains the marker substring. A row with the same time
            // as e[11] means the update is already shown, so it is dropped. A row with the same
            // e[10] value is removed, so the new row replaces it.
            for (int r = 1; r < fg.Rows.Count; r++)
            {
                if (!fg[r, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
                {
                    string rtime = fg[r, StringTable.px(-1758695187)].ToString();
                    string ssss = fg[r, StringTable.px(-1758695216)].ToString();

                    if (rtime == time)
                    {
                        return;
                    }

                    if (ssss == e[10])
                    {
                        fg.Rows.Remove(r);
                    }
                }
            }

            double wa, wp;

            string st;
            string sst;
            Row rw;

            // Inserting at index 1 puts the newest update directly under the header. Failed
            // TryParse calls leave wa and wp at 0, so a bad number shows as zero rather than
            // throwing.
            rw = fg.Rows.Insert(1);
            double.TryParse(e[6], out wa);
            double.TryParse(e[5], out wp);
            st = e[15];
            rw[StringTable.px(-1758706771)] = e[12];
            rw[StringTable.px(-1758695231)] = e[17];
            rw[StringTable.px(-1758706118)] = wa;
            rw[StringTable.px(-1758692534)] = wp;

            // Maps the incoming state code: two codes are translated into two others, four known
            // codes are kept as they are, and anything else becomes the fallback code, which is
            // also one of the four kept codes.
            string state = e[16];
            if (state == StringTable.px(-1758692547))
            {
                sst = StringTable.px(-1758700863);
            }
            else if (state == StringTable.px(-1758692571))
            {
                sst = StringTable.px(-1758700878);
            }
            else if (state == StringTable.px(-1758700863) || state == StringTable.px(-1758700878) || state == StringTable.px(-1758705987) || state == StringTable.px(-1758700725))
            {
                sst = e[16];
            }
            else
            {
                sst = StringTable.px(-1758705987);
            }

            rw[StringTable.px(-1758691748)] = sst;

            // Only two of the side values get the first row style; every other side, unknown ones
            // included, gets the second.
            if (st == StringTable.px(-1758701085) || st == StringTable.px(-1758701090))
                rw.Style = fg.Styles[StringTable.px(-1758701085)];
            else
                rw.Style = fg.Styles[StringTable.px(-1758701079)];

            rw[StringTable.px(-1758691715)] = e[1];
            rw[StringTable.px(-1758695042)] = st;
            rw[StringTable.px(-1758695187)] = time;
            rw[StringTable.px(-1758695216)] = e[10];

            DateTime Exchange_Time;

            try
            {
                // e[13] must match the exact format, with the current culture since the provider
                // is null. The parsed time is moved forward five hours and reformatted. On any
                // failure the catch leaves the cell empty and the row is still added.
                Exchange_Time = DateTime.ParseExact(e[13], StringTable.px(-1758695069), null);
                Exchange_Time = Exchange_Time.AddHours(5);

                rw[StringTable.px(-1758701625)] = Exchange_Time.ToString(StringTable.px(-1758695097));
            }
            catch
            {
            }

            string oclor;

            // Picks a value for the tooltip from the side. The first and fourth branches give the
            // same value, and an unmatched side takes the last one.
            if (st == StringTable.px(-1758701085))
                oclor = StringTable.px(-1758701168);
            else if (st == StringTable.px(-1758701079))
                oclor = StringTable.px(-1758701177);
            else if (st == StringTable.px(-1758701117) || st == StringTable.px(-1758701090))
                oclor = StringTable.px(-1758701170);
            else if (st == StringTable.px(-1758701132))
                oclor = StringTable.px(-1758701168);
            else if (st == StringTable.px(-1758701146))
                oclor = StringTable.px(-1758700950);
            else if (st == StringTable.px(-1758701142))
                oclor = StringTable.px(-1758700975);
            else
                oclor = StringTable.px(-1758700968);

            // Ten arguments in the same order LoadRows uses. The text is encrypted with
            // ConfigStore.Suffix as the key, wrapped by a second format and kept as the row's
            // UserData, so both places must change together.
            string tooltip = string.Format(StringTable.px(-1758692563), ConfigStore.Suffix, oclor, e[17], wp, e[12], wa, e[1], StringTable.px(-1758701061), time, e[10]);

            string addtop = string.Format(StringTable.px(-1758706634), StringCipher.Encrypt(tooltip, ConfigStore.Suffix));

            rw.UserData = addtop;

            // A plain count without the header row. LoadRows writes the same label through a
            // format string instead.
            lrow.Text = (fg.Rows.Count - 1) + string.Empty;
        }
    }

    public void InsertOrderLine(string e)
    {
        SplitUpdateState state = new SplitUpdateState();
        state.Form = this;
        // StringSplitOptions.None keeps empty pieces, so text that ends in the separator yields a
        // final empty piece; LoadRows does not read the last piece.
        state.Lines = e.Split(new[] { StringTable.px(-1758694393) }, StringSplitOptions.None);
        this.Invoke(new MethodInvoker(state.LoadLines));
    }

    /// <summary>
    /// Replaces the whole grid with the list. Setting Rows.Count to e.Length gives the header plus
    /// e.Length-1 data rows, and the loop fills rows 1 to e.Length-1 from pieces 0 to e.Length-2.
    /// For example, three lines plus a trailing separator split into four pieces, and the result is
    /// a header and three rows.
    /// </summary>
    private void LoadRows(string[] e)
    {
        try
        {
            if (isLoaded)
            {
                lock (saveLock)
                {
                    fg.Rows.Count = 1;
                    // Blocks the UI thread for 10 ms between clearing and resizing the grid.
                    Thread.Sleep(10);
                    fg.Rows.Count = e.Length;
                    try
                    {
                        for (int i = 0; i < e.Length - 1; i++)
                        {
                            try
                            {
                                int row = i + 1;
                                // Each line needs at least 15 fields; fields 8 and 11 are not
                                // read. A short line or a non-numeric price or quantity throws,
                                // and the catch below leaves that grid row empty but still
                                // counted.
                                string[] fields = e[i].Split(new[] { StringTable.px(-1758694386) }, StringSplitOptions.None);
                                string orderId = fields[0];
                                string board = fields[1];
                                double price = Convert.ToDouble(fields[2]);
                                int qty = Convert.ToInt32(fields[3]);
                                string account = fields[4];
                                string time = fields[5];
                                string side = fields[6];
                                string exchangeTime = fields[7];
                                string extra = fields[9];
                                string key = fields[10];
                                string state = fields[12];
                                string flag = fields[13];
                                string lastValue = fields[14];

                                try
                                {
                                    // Stores the order in the shared Selvaria.Main.OrderRows by
                                    // its key, so a later line with the same key overwrites the
                                    // earlier entry. Any failure here is ignored and the row is
                                    // still shown.
                                    string[] cached = new string[] { account, orderId, side, board, key, time, qty.ToString(), extra, price.ToString(StringTable.px(-1758706435)) };
                                    Selvaria.Main.OrderRows[key] = cached;
                                }
                                catch
                                {
                                }

                                fg[row, StringTable.px(-1758706771)] = orderId;
                                fg[row, StringTable.px(-1758695231)] = board;
                                fg[row, StringTable.px(-1758706118)] = price;
                                fg[row, StringTable.px(-1758692534)] = qty;
                                // The last-value column is written only when the field differs
                                // from the given value; otherwise the cell keeps whatever the
                                // resized grid already holds there.
                                if (lastValue != StringTable.px(-1758706621))
                                {
                                    fg[row, StringTable.px(-1758692398)] = lastValue;
                                }

                                rowRange = fg.GetCellRange(row, 0, row, fg.Cols.Count - 1);
                                // Three side values choose the blue pair of styles and all others
                                // the tan pair. Inside each pair, the flag picks the lighter
                                // variant defined in ApplyFontSize (background 190,230,250 or
                                // 240,230,200).
                                if (side == StringTable.px(-1758701085) || side == StringTable.px(-1758701090) || side == StringTable.px(-1758701142))
                                {
                                    if (flag == StringTable.px(-1758695121))
                                        rowRange.Style = fg.Styles[StringTable.px(-1758695145)];
                                    else
                                        rowRange.Style = fg.Styles[StringTable.px(-1758701085)];
                                }
                                else if (flag == StringTable.px(-1758695121))
                                {
                                    rowRange.Style = fg.Styles[StringTable.px(-1758695140)];
                                }
                                else
                                {
                                    rowRange.Style = fg.Styles[StringTable.px(-1758701079)];
                                }

                                fg[row, StringTable.px(-1758691715)] = account;
                                fg[row, StringTable.px(-1758695042)] = side;
                                fg[row, StringTable.px(-1758695187)] = time;
                                fg[row, StringTable.px(-1758695216)] = key;
                                fg[row, StringTable.px(-1758701625)] = exchangeTime;
                                fg[row, StringTable.px(-1758691748)] = state;

                                string oclor;

                                if (side == StringTable.px(-1758701085))
                                    oclor = StringTable.px(-1758701168);
                                else if (side == StringTable.px(-1758701079))
                                    oclor = StringTable.px(-1758701177);
                                else if (side == StringTable.px(-1758701117) || side == StringTable.px(-1758701090))
                                    oclor = StringTable.px(-1758701170);
                                else if (side == StringTable.px(-1758701132))
                                    oclor = StringTable.px(-1758701168);
                                else if (side == StringTable.px(-1758701146))
                                    oclor = StringTable.px(-1758700950);
                                else if (side == StringTable.px(-1758701142))
                                    oclor = StringTable.px(-1758700975);
                                else
                                    oclor = StringTable.px(-1758700968);

                                string tooltip = string.Format(StringTable.px(-1758692563), ConfigStore.Suffix, oclor, board, qty, orderId, price, account, StringTable.px(-1758701061), time, key);
                                string addtop = string.Format(StringTable.px(-1758706634), StringCipher.Encrypt(tooltip, ConfigStore.Suffix));
                                fg.Rows[row].UserData = addtop;
                            }
                            catch
                            {
                            }
                        }
                        // Shows the newest exchange time first. The exchange-time text is the
                        // field as sent, with no parsing or five-hour shift as in InsertRow.
                        fg.Sort(SortFlags.Descending, fg.Cols[StringTable.px(-1758701625)].Index);
                    }
                    catch
                    {
                    }
                    // Runs even when the loop or sort threw, so the button is always enabled
                    // again. The count includes rows left empty by lines that could not be read.
                    tsearch.Enabled = true;
                    lrow.Text = string.Format(StringTable.px(-1758694937), fg.Rows.Count - 1);
                    fg.Refresh();
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Old total rows are removed first so they are neither sorted with the data nor doubled. New
    /// totals are added only when the sorted column's caption matches one of the two grouping
    /// columns; any other column leaves the grid without totals.
    /// </summary>
    private void fg_AfterSort(object sender, SortColEventArgs e)
    {
        lock (saveLock)
        {
            RemoveTotalRows();
            string caption = fg.Cols[e.Col].Caption;
            if (caption == StringTable.px(-1758701946))
            {
                AddGroupTotals();
            }
            if (caption == StringTable.px(-1758691715))
            {
                AddNestedGroupTotals();
            }
        }
    }

    private void OutstandingForm_Load(object sender, EventArgs e)
    {
        // The saved layout is applied before the styles are defined and before merging is set to
        // Free, so neither is overwritten by the saved column information.
        LoadColumnLayout();
        fg.AllowMerging = AllowMergingEnum.Free;
        lock (saveLock)
        {
            ApplyTextBoxState(tac, tsearch);
            bexport.BackColor = tsearch.BackColor;
            bexport.ForeColor = tsearch.ForeColor;
            bprint.BackColor = tsearch.BackColor;
            bprint.ForeColor = tsearch.ForeColor;
            lrow.Text = StringTable.px(-1758694931);
            cbecn.SelectedIndex = 0;
            ApplyFontSize(Selvaria.Properties.Settings.Default.OutstandingFontSize);
            // isLoaded becomes true only after the styles exist, so LoadRows cannot style rows
            // with styles that are missing.
            isLoaded = true;
        }
        // Called after saveLock is released. It is subject to the two-second gate, which the
        // initial LastTicks1 value lets through.
        tsearch_Click(null, null);
        tac.Focus();
    }

    /// <summary>
    /// Defines ten named styles, all bold at the given size: a blue pair and a tan pair with a
    /// lighter variant of each, used for order rows, and four LightGray styles, used for totals.
    /// The font family is read once from the first style and reused, and read again only for the
    /// last.
    /// </summary>
    public void ApplyFontSize(float size)
    {
        cellStyle = fg.Styles.Add(StringTable.px(-1758701079));
        string fontName = cellStyle.Font.FontFamily.Name;
        cellStyle.BackColor = Color.FromArgb(227, 211, 162);
        cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758695140));
        cellStyle.BackColor = Color.FromArgb(240, 230, 200);
        cellStyle.ForeColor = Color.Black;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758701146));
        cellStyle.BackColor = Color.FromArgb(227, 211, 162);
        cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758701085));
        cellStyle.BackColor = Color.FromArgb(167, 220, 246);
        cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758695145));
        cellStyle.BackColor = Color.FromArgb(190, 230, 250);
        cellStyle.ForeColor = Color.Black;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758701090));
        cellStyle.BackColor = Color.FromArgb(167, 220, 246);
        cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758692414));
        cellStyle.ForeColor = Color.Black;
        cellStyle.BackColor = Color.LightGray;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758692429));
        cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
        cellStyle.BackColor = Color.LightGray;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758692447));
        cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
        cellStyle.BackColor = Color.LightGray;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);

        cellStyle = fg.Styles.Add(StringTable.px(-1758694976));
        cellStyle.ForeColor = Color.Black;
        cellStyle.BackColor = Color.LightGray;
        fontName = cellStyle.Font.FontFamily.Name;
        cellStyle.Font = new Font(fontName, size, FontStyle.Bold);
    }

    /// <summary>
    /// A right-click opens a ticket for a data row. Rows with the marker substring are ignored. The
    /// read value is folded so that anything other than the two known codes becomes the fallback
    /// code, and only rows that end up with the fallback go on. For example, a null cell becomes
    /// empty text, then the fallback, and passes.
    /// </summary>
    private void fg_MouseClick(object sender, MouseEventArgs e)
    {
        lock (saveLock)
        {
            HitTestInfo hit = fg.HitTest(e.X, e.Y);
            if (hit.Row != 0 && e.Button == MouseButtons.Right)
            {
                int row = hit.Row;
                if (row <= 0)
                {
                    return;
                }
                if (fg[row, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
                {
                    return;
                }
                string side = (fg[row, StringTable.px(-1758695096)] ?? string.Empty).ToString();
                if (side != StringTable.px(-1758700863) && side != StringTable.px(-1758700878))
                {
                    side = StringTable.px(-1758705987);
                }
                if (side != StringTable.px(-1758705987))
                {
                    return;
                }
                string symbol = fg[row, StringTable.px(-1758701946)].ToString();
                string status = fg[row, StringTable.px(-1758695042)].ToString();
                string member = fg[row, StringTable.px(-1758701049)].ToString();
                string key = fg[row, StringTable.px(-1758695216)].ToString();
                // A key equal to this value stops here, so no ticket is opened for that row.
                if (key == StringTable.px(-1758701061))
                {
                    return;
                }
                string account = fg[row, StringTable.px(-1758691715)].ToString();
                string qty = fg[row, StringTable.px(-1758692534)].ToString();
                string extra = string.Empty;
                string price = fg[row, StringTable.px(-1758706118)].ToString();
                string time = fg[row, StringTable.px(-1758695187)].ToString();
                // Passes a different fixed first argument and fourth argument from the
                // double-click path, then brings the report up.
                MainHost.OrderForm.OpenTicket(StringTable.px(-1758706662), symbol, status, StringTable.px(-1758692450), side, member, key, time, price, qty, account, extra);
                MainHost.ShowReport();
            }
        }
    }

    private void fg_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        lock (saveLock)
        {
            HitTestInfo hit = fg.HitTest(e.X, e.Y);
            // Acts only on a left double-click off the header and only when ConfigStore.Region
            // differs from the given value. Every exception inside, such as a null cell, is
            // swallowed and nothing opens.
            if (hit.Row != 0 && ConfigStore.Region != StringTable.px(-1758702679) && e.Button == MouseButtons.Left)
            {
                try
                {
                    int row = hit.Row;
                    if (row <= 0)
                    {
                        return;
                    }
                    if (fg[row, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
                    {
                        return;
                    }
                    // Unlike the right-click path, this compares the state column directly with
                    // the fallback code, so only rows whose stored state is exactly that code open
                    // a ticket.
                    string side = fg[row, StringTable.px(-1758691748)].ToString();
                    if (side != StringTable.px(-1758705987))
                    {
                        return;
                    }
                    string symbol = fg[row, StringTable.px(-1758701946)].ToString();
                    string status = fg[row, StringTable.px(-1758695042)].ToString();
                    string member = fg[row, StringTable.px(-1758701049)].ToString();
                    string key = fg[row, StringTable.px(-1758695216)].ToString();
                    if (key == StringTable.px(-1758701061))
                    {
                        return;
                    }
                    string time = fg[row, StringTable.px(-1758695187)].ToString();
                    string account = fg[row, StringTable.px(-1758691715)].ToString();
                    string qty = fg[row, StringTable.px(-1758692534)].ToString();
                    string price = fg[row, StringTable.px(-1758706118)].ToString();
                    string extra = string.Empty;
                    MainHost.OrderForm.OpenTicket(StringTable.px(-1758706686), symbol, status, StringTable.px(-1758692469), side, member, key, time, price, qty, account, extra);
                    MainHost.ShowReport();
                    return;
                }
                catch
                {
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Removes every row whose key-column text contains either of the two given substrings. i--
    /// re-checks the slot after a removal: with such rows at 2 and 3, removing 2 moves the old row
    /// 3 into slot 2, which is checked next. Any exception stops the scan part-way.
    /// </summary>
    private void RemoveTotalRows()
    {
        try
        {
            for (int i = 1; i < fg.Rows.Count; i++)
            {
                string cell = fg[i, StringTable.px(-1758701946)].ToString();
                if (cell.Contains(StringTable.px(-1758694799)) || cell.Contains(StringTable.px(-1758694812)))
                {
                    fg.Rows.Remove(i);
                    i--;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Adds one total row in front of each change of value in the key column. A sentinel row is
    /// appended with a distinct key and zero quantity and price, so the last real group also
    /// reaches a change and gets its total. The sentinel, which is then the last row, is removed at
    /// the end.
    /// </summary>
    private void AddGroupTotals()
    {
        int keyCol = fg.Cols[StringTable.px(-1758701946)].DataIndex;
        int subCol = fg.Cols[StringTable.px(-1758691715)].DataIndex;
        fg.Sort(SortFlags.Ascending, subCol);
        fg.Sort(SortFlags.Ascending, keyCol);
        fg.Rows.Add().AllowMerging = true;
        fg[fg.Rows.Count - 1, keyCol] = StringTable.px(-1758694812);
        fg[fg.Rows.Count - 1, subCol] = StringTable.px(-1758694812);
        fg[fg.Rows.Count - 1, StringTable.px(-1758692534)] = 0;
        fg[fg.Rows.Count - 1, StringTable.px(-1758706118)] = 0;

        // Reads row 1, which exists even on an empty grid because the sentinel was just added.
        string current = fg[1, StringTable.px(-1758701946)].ToString();
        int qtyA = 0;
        int qtyB = 0;
        double valueA = 0;
        double valueB = 0;
        for (int i = 1; i < fg.Rows.Count; i++)
        {
            // The total is inserted at i, so the row that caused the change moves to i+1. On the
            // next pass its key equals current and it is added to the new group's sums, so no data
            // row is skipped.
            if (current != fg[i, StringTable.px(-1758701946)].ToString())
            {
                string previous = current;
                current = fg[i, StringTable.px(-1758701946)].ToString();
                Row total = fg.Rows.Insert(i);
                total.AllowMerging = true;
                fg.AllowMerging = AllowMergingEnum.Free;
                total[StringTable.px(-1758701946)] = string.Format(StringTable.px(-1758691793), previous);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758701723)].Index, fg.Styles[StringTable.px(-1758692414)]);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758701946)].Index, fg.Styles[StringTable.px(-1758692414)]);
                fg.Rows[i].AllowMerging = true;
                fg[i, StringTable.px(-1758691715)] = qtyA;
                // Average price is value divided by quantity, rounded to two places, and a zero
                // value gives 0. For example, A rows of 100 at 10.5 and 300 at 10.1 give
                // 1050+3030=4080 over 400, which is 10.2. The A quantity is written into the sub
                // column.
                fg[i, StringTable.px(-1758706118)] = Math.Round(valueA == 0 ? 0 : valueA / qtyA, 2);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758691715)].Index, fg.Styles[StringTable.px(-1758692429)]);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758706118)].Index, fg.Styles[StringTable.px(-1758692429)]);
                fg[i, StringTable.px(-1758692534)] = qtyB;
                fg[i, StringTable.px(-1758692398)] = Math.Round(valueB == 0 ? 0 : valueB / qtyB, 2);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758692534)].Index, fg.Styles[StringTable.px(-1758692447)]);
                fg.SetCellStyle(i, fg.Cols[StringTable.px(-1758692398)].Index, fg.Styles[StringTable.px(-1758692447)]);
                // The sums are reset after the total is written, so each total covers only the
                // rows since the previous one.
                qtyA = 0;
                qtyB = 0;
                valueA = 0;
                valueB = 0;
            }
            else
            {
                int rowQtyA = 0;
                int rowQtyB = 0;
                double rowPriceA = 0;
                double rowPriceB = 0;
                try
                {
                    string status = fg[i, StringTable.px(-1758695042)].ToString();
                    // Rows whose status is either of these two values go to the B sums and every
                    // other row goes to A. A value that does not parse counts as 0.
                    if (status == StringTable.px(-1758701146) || status == StringTable.px(-1758701079))
                    {
                        int.TryParse(fg[i, StringTable.px(-1758692534)].ToString(), out rowQtyB);
                        double.TryParse(fg[i, StringTable.px(-1758706118)].ToString(), out rowPriceB);
                    }
                    else
                    {
                        int.TryParse(fg[i, StringTable.px(-1758692534)].ToString(), out rowQtyA);
                        double.TryParse(fg[i, StringTable.px(-1758706118)].ToString(), out rowPriceA);
                    }
                }
                catch
                {
                }
                qtyA += rowQtyA;
                qtyB += rowQtyB;
                valueA += rowPriceA * rowQtyA;
                valueB += rowPriceB * rowQtyB;
            }
        }
        fg.Rows.Remove(fg.Rows.Count - 1);
    }

    /// <summary>
    /// Builds totals in two levels. The first pass inserts a total, with averages, before each
    /// change of the key or sub column. A later pass inserts totals over runs of rows carrying the
    /// marker substring, with rounded summed values rather than averages. The sentinel row pushes
    /// the last group to a change, and the last row is removed at the end.
    /// </summary>
    private void AddNestedGroupTotals()
    {
        int keyCol = fg.Cols[StringTable.px(-1758701946)].DataIndex;
        int subCol = fg.Cols[StringTable.px(-1758691715)].DataIndex;
        // Sorts by key and then by sub, which is the reverse of the order AddGroupTotals uses.
        fg.Sort(SortFlags.Ascending, keyCol);
        fg.Sort(SortFlags.Ascending, subCol);
        fg.Rows.Add();
        fg[fg.Rows.Count - 1, keyCol] = StringTable.px(-1758694847);
        fg[fg.Rows.Count - 1, subCol] = StringTable.px(-1758694812);
        fg[fg.Rows.Count - 1, StringTable.px(-1758695273)] = 0;
        fg[fg.Rows.Count - 1, StringTable.px(-1758695244)] = 0;
        fg[fg.Rows.Count - 1, StringTable.px(-1758695270)] = 0;
        fg[fg.Rows.Count - 1, StringTable.px(-1758695258)] = 0;

        string key = fg[1, StringTable.px(-1758701946)].ToString();
        string sub = fg[1, StringTable.px(-1758691715)].ToString();
        int qtyA = 0;
        int qtyB = 0;
        double valueA = 0;
        double valueB = 0;
        int lastTotal;
        for (int i = 1; i < fg.Rows.Count; i++)
        {
            int rowQtyA = 0;
            int rowQtyB = 0;
            double rowPriceA = 0;
            double rowPriceB = 0;
            if (key != fg[i, StringTable.px(-1758701946)].ToString() || sub != fg[i, StringTable.px(-1758691715)].ToString())
            {
                string previous = key;
                key = fg[i, StringTable.px(-1758701946)].ToString();
                // After the insert, i++ moves to the row that caused the change. Its quantities
                // and prices start the new sums with plain assignment rather than +=, because the
                // main loop then moves past it.
                fg.Rows.Insert(i);
                rowRange = fg.GetCellRange(i, 0, i, fg.Cols.Count - 1);
                rowRange.Style = fg.Styles[StringTable.px(-1758692414)];
                fg[i, StringTable.px(-1758701946)] = string.Format(StringTable.px(-1758691793), previous);
                fg[i, StringTable.px(-1758695273)] = qtyA;
                fg[i, StringTable.px(-1758695244)] = qtyB;
                fg[i, StringTable.px(-1758695270)] = Math.Round(valueA == 0 ? 0 : valueA / qtyA, 2);
                fg[i, StringTable.px(-1758695258)] = Math.Round(valueB == 0 ? 0 : valueB / qtyB, 2);
                // The total carries the sub value of the group it closes; sub is then read again
                // from the row that starts the next group.
                fg[i, StringTable.px(-1758691715)] = sub;
                i++;
                sub = fg[i, StringTable.px(-1758691715)].ToString();
                try
                {
                    int.TryParse(fg[i, StringTable.px(-1758695273)].ToString(), out rowQtyA);
                    int.TryParse(fg[i, StringTable.px(-1758695244)].ToString(), out rowQtyB);
                }
                catch
                {
                }
                qtyA = rowQtyA;
                qtyB = rowQtyB;
                try
                {
                    double.TryParse(fg[i, StringTable.px(-1758695270)].ToString(), out rowPriceA);
                    double.TryParse(fg[i, StringTable.px(-1758695258)].ToString(), out rowPriceB);
                }
                catch
                {
                }
                valueA = rowPriceA * rowQtyA;
                valueB = rowPriceB * rowQtyB;
            }
            else
            {
                try
                {
                    int.TryParse(fg[i, StringTable.px(-1758695273)].ToString(), out rowQtyA);
                    int.TryParse(fg[i, StringTable.px(-1758695244)].ToString(), out rowQtyB);
                }
                catch
                {
                }
                qtyA += rowQtyA;
                qtyB += rowQtyB;
                try
                {
                    double.TryParse(fg[i, StringTable.px(-1758695270)].ToString(), out rowPriceA);
                    double.TryParse(fg[i, StringTable.px(-1758695258)].ToString(), out rowPriceB);
                }
                catch
                {
                }
                valueA += rowPriceA * rowQtyA;
                valueB += rowPriceB * rowQtyB;
            }
        }

        // Finds the first row whose key contains this substring and keeps its sub value and index.
        // These are the starting points for the last pass; if no row matches, lastTotal stays 0.
        lastTotal = 0;
        for (int i = 1; i < fg.Rows.Count; i++)
        {
            if (fg[i, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758694799)))
            {
                sub = fg[i, StringTable.px(-1758691715)].ToString();
                lastTotal = i;
                break;
            }
        }

        for (int i = 1; i < fg.Rows.Count; i++)
        {
            if (fg[i, StringTable.px(-1758701946)].ToString().Contains(StringTable.px(-1758704632)))
            {
                int rowQtyA = 0;
                int rowQtyB = 0;
                double rowPriceA = 0;
                double rowPriceB = 0;
                // When sub changes, a total for the previous run is inserted just after the last
                // matching row seen, lastTotal+1. i++ then accounts for the inserted row, and sums
                // restart from the row at i.
                if (sub != fg[i, StringTable.px(-1758691715)].ToString())
                {
                    string previous = sub;
                    fg.Rows.Insert(lastTotal + 1);
                    rowRange = fg.GetCellRange(lastTotal + 1, 0, lastTotal + 1, fg.Cols.Count - 1);
                    rowRange.Style = fg.Styles[StringTable.px(-1758692414)];
                    fg[lastTotal + 1, StringTable.px(-1758701946)] = string.Format(StringTable.px(-1758694851), previous);
                    fg[lastTotal + 1, StringTable.px(-1758695273)] = qtyA;
                    fg[lastTotal + 1, StringTable.px(-1758695244)] = qtyB;
                    // These are rounded sums of price times quantity, not averages as in the first
                    // pass.
                    fg[lastTotal + 1, StringTable.px(-1758695270)] = Math.Round(valueA, 2);
                    fg[lastTotal + 1, StringTable.px(-1758695258)] = Math.Round(valueB, 2);
                    i++;
                    try
                    {
                        int.TryParse(fg[i, StringTable.px(-1758695273)].ToString(), out rowQtyA);
                        int.TryParse(fg[i, StringTable.px(-1758695244)].ToString(), out rowQtyB);
                    }
                    catch
                    {
                    }
                    qtyA = rowQtyA;
                    qtyB = rowQtyB;
                    try
                    {
                        double.TryParse(fg[i, StringTable.px(-1758695270)].ToString(), out rowPriceA);
                        double.TryParse(fg[i, StringTable.px(-1758695258)].ToString(), out rowPriceB);
                    }
                    catch
                    {
                    }
                    valueA = rowPriceA * rowQtyA;
                    valueB = rowPriceB * rowQtyB;
                    sub = fg[i, StringTable.px(-1758691715)].ToString();
                    lastTotal = i;
                }
                else
                {
                    // Marks this row as the latest in the current run, so the next total is placed
                    // just after it.
                    lastTotal = i;
                    try
                    {
                        int.TryParse(fg[i, StringTable.px(-1758695273)].ToString(), out rowQtyA);
                        int.TryParse(fg[i, StringTable.px(-1758695244)].ToString(), out rowQtyB);
                    }
                    catch
                    {
                    }
                    qtyA += rowQtyA;
                    qtyB += rowQtyB;
                    try
                    {
                        double.TryParse(fg[i, StringTable.px(-1758695270)].ToString(), out rowPriceA);
                        double.TryParse(fg[i, StringTable.px(-1758695258)].ToString(), out rowPriceB);
                    }
                    catch
                    {
                    }
                    valueA += rowPriceA * rowQtyA;
                    valueB += rowPriceB * rowQtyB;
                }
            }
        }
        fg.Rows.Remove(fg.Rows.Count - 1);
    }

    private void textBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Enter runs a search. '\r' is not in the list below, so the key is then marked handled
        // and does not reach the box.
        if (e.KeyChar == '\r')
        {
            tsearch_Click(sender, null);
        }
        // Only ASCII letters, digits, backspace, '-', '\\' and '/' are let through; spaces, dots
        // and all other keys are dropped. This handler is wired to the quantity, tsaf, account and
        // order-id boxes, not to the price box. Text pasted into a box does not raise KeyPress.
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9')
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    private void textBox_Enter(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// Each time the window is shown, order id, quantity and tsaf are cleared; price and the board
    /// combo keep their values. The account box is cleared and focused only when it can be edited;
    /// otherwise focus goes to the order id.
    /// </summary>
    private void OutstandingForm_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            torderid.Text = string.Empty;
            tqty.Text = string.Empty;
            tsaf.Text = string.Empty;
            if (!tac.ReadOnly)
            {
                tac.Text = string.Empty;
                tac.Focus();
                return;
            }
            torderid.Focus();
        }
    }

    private void bexport_Click(object sender, EventArgs e)
    {
        fg.Refresh();
        // Header built from the current time in three formats, computed once before the dialog
        // opens.
        string header = StringTable.px(-1758694717) + DateTime.Now.ToString(StringTable.px(-1758694746)) + StringTable.px(-1758694761) + DateTime.Now.ToString(StringTable.px(-1758694746)) + StringTable.px(-1758694531) + DateTime.Now.ToString(StringTable.px(-1758694556)) + StringTable.px(-1758699781);
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.Filter = StringTable.px(-1758694571);
        dialog.RestoreDirectory = true;
        dialog.DefaultExt = StringTable.px(-1758694624);
        dialog.FileName = StringTable.px(-1758694634) + DateTime.Now.ToString(StringTable.px(-1758693754)) + StringTable.px(-1758694177);
        if (DialogResult.OK == dialog.ShowDialog())
        {
            TextWriter writer = File.CreateText(dialog.FileName);
            writer.WriteLine(header);
            // Reads rows 1 to Count-1. Rows with the marker, such as totals, are left out, and so
            // is the empty row of a line LoadRows could not read.
            for (int i = 0; i < fg.Rows.Count - 1; i++)
            {
                string symbol = Convert.ToString(fg[i + 1, StringTable.px(-1758701946)]);
                // Reads rows 1 to Count-1.
                if (symbol != string.Empty && !symbol.Contains(StringTable.px(-1758704632)))
                {
                    string board = fg[i + 1, StringTable.px(-1758701723)].ToString();
                    string time = fg[i + 1, StringTable.px(-1758695187)].ToString();
                    string qty = fg[i + 1, StringTable.px(-1758695273)].ToString();
                    string side = fg[i + 1, StringTable.px(-1758701807)].ToString();
                    string exchangeTime = fg[i + 1, StringTable.px(-1758701625)].ToString();
                    string price = NumberFormatter.FormatNumber(fg[i + 1, StringTable.px(-1758695270)].ToString());
                    string account = fg[i + 1, StringTable.px(-1758691715)].ToString();
                    string priceLabel = fg[i + 1, StringTable.px(-1758706280)].ToString();
                    string extra = fg[i + 1, StringTable.px(-1758694652)].ToString();
                    // For these two side values the quantity and price come from the B columns
                    // instead of the A columns.
                    if (side == StringTable.px(-1758701079) || side == StringTable.px(-1758701146))
                    {
                        qty = fg[i + 1, StringTable.px(-1758695244)].ToString();
                        price = NumberFormatter.FormatNumber(fg[i + 1, StringTable.px(-1758695258)].ToString());
                    }
                    // Multiplies the text NumberFormatter returned, not the raw cell value, and
                    // turns the product into text with the current culture.
                    string amount = string.Concat(Convert.ToDouble(qty) * Convert.ToDouble(price));
                    string line = string.Empty;
                    // An empty price label uses the format string. Otherwise the line is joined
                    // piece by piece with the separator, and the quantity is written three times
                    // in both layouts.
                    if (priceLabel == string.Empty)
                    {
                        line = string.Format(StringTable.px(-1758694411), ConfigStore.Notes, board, symbol, account, exchangeTime, time, side, qty, qty, qty, price, extra, amount, account, priceLabel);
                    }
                    else
                    {
                        string sep = StringTable.px(-1758692234);
                        line = StringTable.px(-1758694514) + ConfigStore.Notes + sep + board + sep + symbol + sep + priceLabel + StringTable.px(-1758692228) + exchangeTime + sep + time + StringTable.px(-1758692241) + side + sep + qty + sep + qty + sep + qty + sep + price + sep + extra + StringTable.px(-1758692260) + amount + sep + account + sep + priceLabel + StringTable.px(-1758694514);
                    }
                    // Every single quote in the finished line, field values included, becomes a
                    // double quote.
                    writer.WriteLine(line.Replace('\'', '"'));
                }
            }
            writer.Flush();
            writer.Close();
        }
    }

    /// <summary>
    /// Hides six columns for the printout and shows them again right after PrintGrid returns. The
    /// preview dialog flag makes the grid open its preview first.
    /// </summary>
    private void bprint_Click(object sender, EventArgs e)
    {
        string[] hiddenColumns = new string[]
        {
            StringTable.px(-1758692276),
            StringTable.px(-1758692304),
            StringTable.px(-1758691599),
            StringTable.px(-1758701723),
            StringTable.px(-1758691730),
            StringTable.px(-1758694892)
        };
        foreach (string name in hiddenColumns)
        {
            fg.Cols[name].Visible = false;
        }
        fg.PrintGrid(StringTable.px(-1758707221), PrintGridFlags.ShowPreviewDialog);
        foreach (string name in hiddenColumns)
        {
            fg.Cols[name].Visible = true;
        }
    }

    private void fg_BeginPrint(object sender, PrintEventArgs e)
    {
        // A preview needs no printer, so the dialog appears only for real printing. Only the
        // printer name and the print range are copied from the dialog; cancelling it sets e.Cancel
        // and stops the job.
        if (!fg.PrintParameters.PrintDocument.PrintController.IsPreview)
        {
            PrintDialog dialog = new PrintDialog();
            fg.PrintParameters.PrintDocument.DocumentName = StringTable.px(-1758707221);
            dialog.Document = fg.PrintParameters.PrintDocument;
            dialog.AllowSelection = false;
            dialog.AllowSomePages = true;
            dialog.UseEXDialog = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                fg.PrintParameters.PrintDocument.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
                fg.PrintParameters.PrintDocument.PrinterSettings.PrintRange = dialog.PrinterSettings.PrintRange;
                return;
            }
            e.Cancel = true;
        }
    }

    /// <summary>
    /// A handler that runs earlier and sets e.Cancel makes this one skip the reset, so the form can
    /// be hidden and shown again with its rows intact.
    /// </summary>
    private void OutstandingForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        lock (saveLock)
        {
            // Cleared under the lock so that a LoadRows call arriving later does nothing. A close
            // cancelled into a hide keeps it, so the window shown again takes its rows.
            if (!e.Cancel)
            {
                isLoaded = false;
            }
        }
    }

    /// <summary>
    /// Validation is never cancelled. When ConfigStore.TryResolveKey succeeds the box takes the
    /// resolved text; otherwise it keeps what was typed.
    /// </summary>
    private void tac_Validating(object sender, CancelEventArgs e)
    {
        string resolved;
        if (ConfigStore.TryResolveKey(tac.Text, out resolved))
        {
            tac.Text = resolved;
        }
    }

    private void topPanel_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    /// <summary>
    /// Writes the grid's ColumnInfo to a relative path, so the file lands in the current directory.
    /// It runs after every column resize and overwrites the file each time.
    /// </summary>
    public void SaveColumnLayout()
    {
        string columnInfo = fg.ColumnInfo;
        FileInfo file = new FileInfo(StringTable.px(-1758698376));
        StreamWriter writer = file.CreateText();
        writer.WriteLine(columnInfo);
        writer.Close();
    }

    /// <summary>
    /// Reads only the first line, so the layout must be saved as a single line, as SaveColumnLayout
    /// writes it. BeginInit and EndInit wrap the assignment.
    /// </summary>
    private void LoadColumnLayout()
    {
        if (File.Exists(StringTable.px(-1758698376)))
        {
            FileInfo file = new FileInfo(StringTable.px(-1758698376));
            StreamReader reader = file.OpenText();
            string columnInfo = reader.ReadLine();
            reader.Close();
            fg.BeginInit();
            fg.ColumnInfo = columnInfo;
            fg.EndInit();
            fg.Refresh();
        }
    }

    private void fg_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        SaveColumnLayout();
    }

    /// <summary>
    /// Disposes the designer component container when disposing is true, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls. The grid starts with its header row only and gets its
    /// sort, resize, print and mouse handlers here. All five status boxes start checked, so the
    /// first search asks for every status. The export and print buttons start hidden. The price box
    /// has no Enter or KeyPress handlers. Merging is set to RestrictCols here and changed to Free
    /// in Load. AcceptButton is the search button.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OutstandingForm));
        fg = new C1FlexGrid();
        topPanel = new Panel();
        bdealt = new CheckBox();
        bexpired = new CheckBox();
        bcancel = new CheckBox();
        bpending = new CheckBox();
        bmatch = new CheckBox();
        bprint = new Button();
        bexport = new Button();
        lblPrice = new Label();
        tprice = new TextBox();
        lrow = new Label();
        lblQty = new Label();
        lblSaf = new Label();
        lblAccount = new Label();
        lblOrderId = new Label();
        lblBoard = new Label();
        cbecn = new ComboBox();
        tqty = new TextBox();
        tsaf = new TextBox();
        tac = new TextBox();
        torderid = new TextBox();
        tsearch = new Button();
        printPreviewDialog1 = new PrintPreviewDialog();
        printDocument1 = new PrintDocument();
        ((ISupportInitialize)fg).BeginInit();
        topPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // fg
        // 
        fg.AllowDragging = AllowDraggingEnum.None;
        fg.AllowMerging = AllowMergingEnum.RestrictCols;
        fg.BackColor = SystemColors.HighlightText;
        fg.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        fg.Dock = DockStyle.Fill;
        fg.ExtendLastCol = true;
        fg.FocusRect = FocusRectEnum.Heavy;
        fg.Font = new Font(StringTable.px(-1758702561), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        fg.ForeColor = SystemColors.WindowText;
        fg.HighLight = HighLightEnum.WithFocus;
        fg.Location = new Point(0, 41);
        fg.Name = StringTable.px(-1758692143);
        fg.Rows.Count = 1;
        fg.ScrollTips = true;
        fg.ShowCursor = true;
        fg.Size = new Size(945, 459);
        fg.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        fg.TabIndex = 15;
        fg.AfterSort += new SortColEventHandler(fg_AfterSort);
        fg.AfterResizeColumn += new RowColEventHandler(fg_AfterResizeColumn);
        fg.BeginPrint += new PrintEventHandler(fg_BeginPrint);
        fg.MouseClick += new MouseEventHandler(fg_MouseClick);
        fg.MouseDoubleClick += new MouseEventHandler(fg_MouseDoubleClick);
        // 
        // topPanel
        // 
        topPanel.Controls.Add(bdealt);
        topPanel.Controls.Add(bexpired);
        topPanel.Controls.Add(bcancel);
        topPanel.Controls.Add(bpending);
        topPanel.Controls.Add(bmatch);
        topPanel.Controls.Add(bprint);
        topPanel.Controls.Add(bexport);
        topPanel.Controls.Add(lblPrice);
        topPanel.Controls.Add(tprice);
        topPanel.Controls.Add(lrow);
        topPanel.Controls.Add(lblQty);
        topPanel.Controls.Add(lblSaf);
        topPanel.Controls.Add(lblAccount);
        topPanel.Controls.Add(lblOrderId);
        topPanel.Controls.Add(lblBoard);
        topPanel.Controls.Add(cbecn);
        topPanel.Controls.Add(tqty);
        topPanel.Controls.Add(tsaf);
        topPanel.Controls.Add(tac);
        topPanel.Controls.Add(torderid);
        topPanel.Controls.Add(tsearch);
        topPanel.Dock = DockStyle.Top;
        topPanel.Location = new Point(0, 0);
        topPanel.Name = StringTable.px(-1758692170);
        topPanel.Size = new Size(945, 41);
        topPanel.TabIndex = 17;
        topPanel.Paint += new PaintEventHandler(topPanel_Paint);
        // 
        // bdealt
        // 
        bdealt.AutoSize = true;
        bdealt.BackColor = Color.Transparent;
        bdealt.Checked = true;
        bdealt.CheckState = CheckState.Checked;
        bdealt.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bdealt.ForeColor = Color.Blue;
        bdealt.Location = new Point(398, 22);
        bdealt.Name = StringTable.px(-1758691612);
        bdealt.Size = new Size(51, 17);
        bdealt.TabIndex = 18;
        bdealt.Text = StringTable.px(-1758701142);
        bdealt.UseVisualStyleBackColor = false;
        // 
        // bexpired
        // 
        bexpired.AutoSize = true;
        bexpired.BackColor = Color.Transparent;
        bexpired.Checked = true;
        bexpired.CheckState = CheckState.Checked;
        bexpired.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bexpired.ForeColor = Color.OrangeRed;
        bexpired.Location = new Point(450, 21);
        bexpired.Name = StringTable.px(-1758691625);
        bexpired.Size = new Size(56, 17);
        bexpired.TabIndex = 10;
        bexpired.Text = StringTable.px(-1758691624);
        bexpired.UseVisualStyleBackColor = false;
        // 
        // bcancel
        // 
        bcancel.AutoSize = true;
        bcancel.BackColor = Color.Transparent;
        bcancel.Checked = true;
        bcancel.CheckState = CheckState.Checked;
        bcancel.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bcancel.ForeColor = Color.OrangeRed;
        bcancel.Location = new Point(450, 3);
        bcancel.Name = StringTable.px(-1758692197);
        bcancel.Size = new Size(47, 17);
        bcancel.TabIndex = 9;
        bcancel.Text = StringTable.px(-1758707461);
        bcancel.UseVisualStyleBackColor = false;
        // 
        // bpending
        // 
        bpending.AutoSize = true;
        bpending.BackColor = Color.Transparent;
        bpending.Checked = true;
        bpending.CheckState = CheckState.Checked;
        bpending.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bpending.ForeColor = Color.Blue;
        bpending.Location = new Point(346, 22);
        bpending.Name = StringTable.px(-1758691636);
        bpending.Size = new Size(54, 17);
        bpending.TabIndex = 8;
        bpending.Text = StringTable.px(-1758691650);
        bpending.UseVisualStyleBackColor = false;
        // 
        // bmatch
        // 
        bmatch.AutoSize = true;
        bmatch.BackColor = Color.Transparent;
        bmatch.Checked = true;
        bmatch.CheckState = CheckState.Checked;
        bmatch.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bmatch.ForeColor = Color.Blue;
        bmatch.Location = new Point(346, 4);
        bmatch.Name = StringTable.px(-1758692211);
        bmatch.Size = new Size(47, 17);
        bmatch.TabIndex = 7;
        bmatch.Text = StringTable.px(-1758707501);
        bmatch.UseVisualStyleBackColor = false;
        // 
        // bprint
        // 
        bprint.BackColor = Color.Transparent;
        bprint.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bprint.Location = new Point(768, 9);
        bprint.Name = StringTable.px(-1758705452);
        bprint.Size = new Size(61, 23);
        bprint.TabIndex = 14;
        bprint.Text = StringTable.px(-1758705467);
        bprint.UseVisualStyleBackColor = false;
        bprint.Visible = false;
        bprint.Click += new EventHandler(bprint_Click);
        // 
        // bexport
        // 
        bexport.BackColor = Color.Transparent;
        bexport.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        bexport.Location = new Point(704, 9);
        bexport.Name = StringTable.px(-1758691984);
        bexport.Size = new Size(61, 23);
        bexport.TabIndex = 13;
        bexport.Text = StringTable.px(-1758691998);
        bexport.UseVisualStyleBackColor = false;
        bexport.Visible = false;
        bexport.Click += new EventHandler(bexport_Click);
        // 
        // lblPrice
        // 
        lblPrice.AutoSize = true;
        lblPrice.BackColor = Color.Transparent;
        lblPrice.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblPrice.Location = new Point(289, 3);
        lblPrice.Name = StringTable.px(-1758702808);
        lblPrice.Size = new Size(50, 13);
        lblPrice.TabIndex = 16;
        lblPrice.Text = StringTable.px(-1758706280);
        // 
        // tprice
        // 
        tprice.CharacterCasing = CharacterCasing.Upper;
        tprice.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        tprice.Location = new Point(288, 17);
        tprice.Name = StringTable.px(-1758706090);
        tprice.Size = new Size(53, 20);
        tprice.TabIndex = 6;
        // 
        // lrow
        // 
        lrow.AutoSize = true;
        lrow.BackColor = Color.Transparent;
        lrow.Dock = DockStyle.Right;
        lrow.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lrow.Location = new Point(905, 0);
        lrow.Name = StringTable.px(-1758692048);
        lrow.Size = new Size(40, 13);
        lrow.TabIndex = 0;
        lrow.Text = StringTable.px(-1758692063);
        // 
        // lblQty
        // 
        lblQty.AutoSize = true;
        lblQty.BackColor = Color.Transparent;
        lblQty.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblQty.Location = new Point(244, 3);
        lblQty.Name = StringTable.px(-1758700116);
        lblQty.Size = new Size(43, 13);
        lblQty.TabIndex = 10;
        lblQty.Text = StringTable.px(-1758701572);
        // 
        // lblSaf
        // 
        lblSaf.AutoSize = true;
        lblSaf.BackColor = Color.Transparent;
        lblSaf.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblSaf.Location = new Point(200, 3);
        lblSaf.Name = StringTable.px(-1758699914);
        lblSaf.Size = new Size(44, 13);
        lblSaf.TabIndex = 9;
        lblSaf.Text = StringTable.px(-1758701612);
        // 
        // lblAccount
        // 
        lblAccount.AutoSize = true;
        lblAccount.BackColor = Color.Transparent;
        lblAccount.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblAccount.Location = new Point(55, 3);
        lblAccount.Name = StringTable.px(-1758702855);
        lblAccount.Size = new Size(54, 13);
        lblAccount.TabIndex = 8;
        lblAccount.Text = StringTable.px(-1758706104);
        // 
        // lblOrderId
        // 
        lblOrderId.AutoSize = true;
        lblOrderId.BackColor = Color.Transparent;
        lblOrderId.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblOrderId.Location = new Point(134, 3);
        lblOrderId.Name = StringTable.px(-1758702617);
        lblOrderId.Size = new Size(47, 13);
        lblOrderId.TabIndex = 13;
        lblOrderId.Text = StringTable.px(-1758701946);
        // 
        // lblBoard
        // 
        lblBoard.AutoSize = true;
        lblBoard.BackColor = Color.Transparent;
        lblBoard.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lblBoard.Location = new Point(5, 3);
        lblBoard.Name = StringTable.px(-1758700304);
        lblBoard.Size = new Size(46, 13);
        lblBoard.TabIndex = 14;
        lblBoard.Text = StringTable.px(-1758701723);
        // 
        // cbecn
        // 
        cbecn.DropDownStyle = ComboBoxStyle.DropDownList;
        cbecn.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        cbecn.FormattingEnabled = true;
        cbecn.Items.AddRange(new object[] {
            StringTable.px(-1758692075),
            StringTable.px(-1758706309),
            StringTable.px(-1758706545),
            StringTable.px(-1758705952),
            StringTable.px(-1758700931),
            StringTable.px(-1758692069),
            StringTable.px(-1758706315),
            StringTable.px(-1758706335)});
        cbecn.Location = new Point(5, 17);
        cbecn.Name = StringTable.px(-1758692095);
        cbecn.Size = new Size(47, 21);
        cbecn.TabIndex = 1;
        // 
        // tqty
        // 
        tqty.CharacterCasing = CharacterCasing.Upper;
        tqty.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        tqty.Location = new Point(244, 17);
        tqty.Name = StringTable.px(-1758691677);
        tqty.Size = new Size(43, 20);
        tqty.TabIndex = 5;
        tqty.Enter += new EventHandler(textBox_Enter);
        tqty.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        // 
        // tsaf
        // 
        tsaf.CharacterCasing = CharacterCasing.Upper;
        tsaf.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        tsaf.Location = new Point(202, 17);
        tsaf.Name = StringTable.px(-1758691852);
        tsaf.Size = new Size(41, 20);
        tsaf.TabIndex = 4;
        tsaf.Enter += new EventHandler(textBox_Enter);
        tsaf.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        // 
        // tac
        // 
        tac.CharacterCasing = CharacterCasing.Upper;
        tac.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        tac.Location = new Point(52, 17);
        tac.Name = StringTable.px(-1758700006);
        tac.Size = new Size(60, 20);
        tac.TabIndex = 2;
        tac.Enter += new EventHandler(textBox_Enter);
        tac.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        tac.Validating += new CancelEventHandler(tac_Validating);
        // 
        // torderid
        // 
        torderid.CharacterCasing = CharacterCasing.Upper;
        torderid.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        torderid.Location = new Point(114, 17);
        torderid.Name = StringTable.px(-1758706147);
        torderid.Size = new Size(87, 20);
        torderid.TabIndex = 3;
        torderid.Enter += new EventHandler(textBox_Enter);
        torderid.KeyPress += new KeyPressEventHandler(textBox_KeyPress);
        // 
        // tsearch
        // 
        tsearch.BackColor = Color.Transparent;
        tsearch.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        tsearch.Location = new Point(507, 9);
        tsearch.Name = StringTable.px(-1758699975);
        tsearch.Size = new Size(61, 23);
        tsearch.TabIndex = 11;
        tsearch.Text = StringTable.px(-1758705464);
        tsearch.UseVisualStyleBackColor = false;
        tsearch.Click += new EventHandler(tsearch_Click);
        // 
        // printPreviewDialog1
        // 
        printPreviewDialog1.AutoScrollMargin = new Size(0, 0);
        printPreviewDialog1.AutoScrollMinSize = new Size(0, 0);
        printPreviewDialog1.ClientSize = new Size(400, 300);
        printPreviewDialog1.Document = printDocument1;
        printPreviewDialog1.Enabled = true;
        printPreviewDialog1.Icon = ((Icon)(resources.GetObject(StringTable.px(-1758705308))));
        printPreviewDialog1.Name = StringTable.px(-1758705339);
        printPreviewDialog1.Visible = false;
        // 
        // OutstandingForm
        // 
        AcceptButton = tsearch;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(945, 500);
        this.Controls.Add(fg);
        this.Controls.Add(topPanel);
        this.Name = StringTable.px(-1758698425);
        this.Text = StringTable.px(-1758698441);
        FormClosing += new FormClosingEventHandler(OutstandingForm_FormClosing);
        Load += new EventHandler(OutstandingForm_Load);
        this.VisibleChanged += new EventHandler(OutstandingForm_VisibleChanged);
        ((ISupportInitialize)fg).EndInit();
        topPanel.ResumeLayout(false);
        topPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    private sealed partial class StringUpdateState
    {
        /// <summary>
        /// Filled by AddRowText before the object is passed to Invoke; it holds the form and the
        /// message for the UI thread.
        /// </summary>
        public OutstandingForm Form;
        public string Message;
    }

    private sealed partial class StringArrayUpdateState
    {
        /// <summary>
        /// Filled by AddRowFields with the form and the field array before the Invoke call.
        /// </summary>
        public OutstandingForm Form;
        public string[] Rows;
    }

    private sealed partial class SplitUpdateState
    {
        /// <summary>
        /// Filled by InsertOrderLine with the form and the lines already split from the incoming
        /// text.
        /// </summary>
        public OutstandingForm Form;
        public string[] Lines;
    }
}
