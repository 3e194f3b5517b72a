/*
 * Lists outstanding orders in a grid and lets the user filter, summarise, send on, export and
 * print them. QueryOrders sends a throttled query built from the filter boxes and check boxes
 * through MainHost.SendQueued. LoadRows later receives the reply text, rebuilds one grid row per
 * record and stores an encrypted message for each row in its UserData. ApplyRowUpdate filters a
 * single incoming record and finds its grid row for WriteMatch. Sorting on the stock or account
 * column rebuilds summary rows. Grid access from handlers and incoming calls goes through
 * saveLock, and the loaded flag keeps incoming calls off the grid until FormLoad finishes and
 * again after a real close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

public sealed partial class OutstandingForm2 : PersistentChildForm
{
    /// <summary>
    /// Static, so every open instance of this form shares it. It only carries a range from
    /// GetCellRange to the Style assignment that follows, and is never read later.
    /// </summary>
    private static CellRange cellRange;
    /// <summary>
    /// Static scratch slot that ApplyGridStyles uses while it adds and configures each named style
    /// in turn. Like cellRange, it is shared by all instances.
    /// </summary>
    private static CellStyle cellStyle;
    /// <summary>
    /// Set true as the last step of FormLoad, under saveLock, and cleared by StopUpdates.
    /// ShowStatusText, ApplyRowUpdate and LoadRows do nothing while it is false, so updates that
    /// arrive before the grid is styled, or after a real close, are dropped.
    /// </summary>
    private bool loaded;
    /// <summary>
    /// Starts one hour in the past so the first QueryOrders call, the one made from FormLoad,
    /// always passes the 2-second throttle.
    /// </summary>
    private DateTime lastQuery = DateTime.Now.AddHours(-1);
    private IContainer components;
    private C1FlexGrid grid;
    private Panel panel2;
    private TextBox txtTime;
    private TextBox txtAccount;
    private TextBox txtContract;
    private TextBox txtStock;
    private Button btnOK;
    private Label label1;
    private ComboBox cbo;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private CheckBox cbx;
    private Label label2;
    private TextBox txtNumber;
    private PrintPreviewDialog pdm;
    private PrintDocument pt;
    private Button btnCheck;
    private Button btnExport;
    private Button btnPrint;
    private CheckBox ck1;
    private CheckBox ck0;
    private CheckBox ck3;
    private CheckBox ck2;
    private Button btnShow;
    private CheckBox ck5;
    private Panel panel3;
    private Label tspn1;
    private Label label19;
    private Label label20;
    private Label label21;
    private TextBox txtSecUnit;
    private Label label25;
    private TextBox txtSecAccount;
    private TextBox txtSecInto;

    /// <summary>
    /// MainHost is assigned before InitializeComponent, and SetFilters runs after it, because
    /// SetFilters writes into text boxes that InitializeComponent creates.
    /// </summary>
    public OutstandingForm2(Selvaria.Main main, string contract, string stock)
    {
        MainHost = main;
        InitializeComponent();
        SetFilters(contract, stock);
    }

    /// <summary>
    /// An empty argument leaves the matching box as it is, so a caller can preset only the contract
    /// or only the stock. FormVisibleChanged clears the stock box, and the contract box unless it
    /// is read-only, each time the form becomes visible.
    /// </summary>
    public void SetFilters(string contract, string stock)
    {
        if (contract != string.Empty)
        {
            this.txtContract.Text = contract;
        }
        if (stock != string.Empty)
        {
            this.txtStock.Text = stock;
        }
    }

    /// <summary>
    /// Calls within 2 seconds of the last accepted one are dropped without any feedback. For
    /// example, with lastQuery at 10:00:00, a click at 10:00:01.5 gives an elapsed time of 1.5 s
    /// and is ignored, while a click at 10:00:02.1 is sent. The check and the update of lastQuery
    /// both happen under saveLock, so two threads cannot both pass the throttle.
    /// </summary>
    private void QueryOrders(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            TimeSpan elapsed = DateTime.Now.Subtract(lastQuery);
            if (elapsed.TotalSeconds > 2)
            {
                lastQuery = DateTime.Now;
                this.grid.Rows.MinSize = 25;
                // Unchecking select-all raises SelectAllChanged while the old rows still exist.
                // Only after that does the grid drop to its header row, so LoadRows starts from an
                // empty grid.
                this.cbx.Checked = false;
                this.btnOK.Enabled = false;
                this.grid.Rows.Count = 1;
                StringBuilder query = new StringBuilder();
                // Parameter order is exchange combo text, stock, contract, account, time, volume
                // and then the flag string from BuildFilterFlags. The values are inserted exactly
                // as typed.
                query.AppendFormat("b=42&c={0}&d={1}&e={2}&f={3}&g={4}&h={5}&i={6}", new object[]
                {
                    this.cbo.Text, this.txtStock.Text, this.txtContract.Text, this.txtAccount.Text, this.txtTime.Text, this.txtNumber.Text, BuildFilterFlags()
                });
                // Rewrites every occurrence of "aa=" anywhere in the finished string, including
                // inside values the user typed.
                query.Replace("aa=", "bb=");
                MainHost.SendQueued(query.ToString());
                // The button is re-enabled as soon as the query is queued. The reply comes later
                // through LoadRows, which enables it again.
                this.btnOK.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Always starts with "Repeat" and appends "|" plus a name for each checked box, in a fixed
    /// order: ck0, ck1, ck5, ck2, ck3. It then ends with a comma. For example, only ck0 and ck3
    /// checked gives "Repeat|Market|Match,", and nothing checked gives "Repeat,". All five boxes
    /// start checked, so the default is "Repeat|Market|Last|Order|Self|Match,".
    /// </summary>
    private string BuildFilterFlags()
    {
        StringBuilder stringBuilder = new StringBuilder("Repeat");
        if (this.ck0.Checked)
        {
            stringBuilder.Append("|Market");
        }
        if (this.ck1.Checked)
        {
            stringBuilder.Append("|Last");
        }
        if (this.ck5.Checked)
        {
            stringBuilder.Append("|Order");
        }
        if (this.ck2.Checked)
        {
            stringBuilder.Append("|Self");
        }
        if (this.ck3.Checked)
        {
            stringBuilder.Append("|Match");
        }
        return stringBuilder.Append(",").ToString();
    }

    /// <summary>
    /// May be called from any thread. The status is captured in a StatusInvoker, and its ShowStatus
    /// is run on the UI thread through Invoke, which blocks the caller until it finishes. Before
    /// FormLoad completes, or after a real close, the call is ignored.
    /// </summary>
    public void ShowStatusText(string status)
    {
        StatusInvoker invoker = new StatusInvoker();
        invoker.form = this;
        invoker.status = status;
        if (this.loaded)
        {
            this.Invoke(new MethodInvoker(invoker.ShowStatus));
        }
    }

    /// <summary>
    /// Takes one record as a string array. Index 1 is the contract, 12 the stock, 17 the exchange,
    /// 11 the key compared with column clm11, and 10 the key compared with column clm17. Every
    /// exception, including a record too short for these indexes, is swallowed, so a bad record
    /// silently does nothing.
    /// </summary>
    public void ApplyRowUpdate(string[] ps)
    {
        RowUpdateContext update = new RowUpdateContext();
        update.form = this;
        update.values = ps;
        try
        {
            if (this.loaded)
            {
                RowMatchContext match = new RowMatchContext();
                match.context = update;
                // Filters run in the order contract, stock, exchange, account, and the first
                // mismatch returns before the grid is touched. Only the filter text is trimmed;
                // the record's own values are compared as they are. An empty filter box matches
                // anything.
                if (this.txtContract.Text.Trim() != string.Empty && this.txtContract.Text.Trim() != match.context.values[1])
                {
                    return;
                }
                if (this.txtStock.Text.Trim() != string.Empty && this.txtStock.Text.Trim() != match.context.values[12])
                {
                    return;
                }
                // Combo index 0, "所有交易所", is the no-exchange-filter entry that FormLoad selects,
                // so it lets every record through.
                if (this.cbo.Text.Trim() != "所有交易所" && this.cbo.Text.Trim() != match.context.values[17])
                {
                    return;
                }
                // The account filter is compared with the value LookupKey returns for the contract
                // field, not with a raw field of ps.
                match.resolvedName = MainHost.LookupKey(match.context.values[1]);
                if (this.txtAccount.Text.Trim() != string.Empty && this.txtAccount.Text.Trim() != match.resolvedName)
                {
                    return;
                }
                // Row 0 is the header, so a matchIndex of 0 after the scan means no data row
                // matched.
                match.matchIndex = 0;
                match.account = match.context.values[11];
                lock (saveLock)
                {
                    // The first matching row wins, and the scan stops there. Rows whose 证券 text
                    // contains 的统计 are summary rows and are never matched.
                    for (int i = 1; i < this.grid.Rows.Count; i++)
                    {
                        if (!this.grid[i, "证券"].ToString().Contains("的统计"))
                        {
                            string text4 = this.grid[i, "clm11"].ToString();
                            string text5 = this.grid[i, "clm17"].ToString();
                            // clm11 is filled from field 5 of LoadRows records. Values of one or
                            // two characters never match on this key, but such a row can still
                            // match on the clm17 key below.
                            if ((text4 == match.account) && (text4.Length > 2))
                            {
                                match.matchIndex = i;
                                break;
                            }
                            if (text5 == match.context.values[10])
                            {
                                match.matchIndex = i;
                                break;
                            }
                        }
                    }
                }
                // WriteMatch runs on the UI thread through a blocking Invoke after saveLock has
                // been released, using the matchIndex found above.
                this.Invoke(new MethodInvoker(match.WriteMatch));
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Rebuilds the whole grid from one reply text. The text is split into records, and each record
    /// into at least 14 fields. Every exception is swallowed, at the row level and around the whole
    /// body.
    /// </summary>
    public void LoadRows(string data)
    {
        try
        {
            if (this.loaded)
            {
                string[] rows = data.Split(new string[] { StringTable.px(-1758698309) }, StringSplitOptions.None);
                lock (saveLock)
                {
                    Thread.Sleep(10);
                    // Setting the row count to the number of split pieces gives one grid row per
                    // piece, with row 0 as the header. The loop stops before the last piece, which
                    // is never parsed. For example, three records each followed by a separator
                    // split into four pieces, which gives 4 grid rows; rows 1 to 3 are filled and
                    // the empty fourth piece is skipped.
                    this.grid.Rows.Count = rows.Length;
                    try
                    {
                        for (int i = 0; i < rows.Length - 1; i++)
                        {
                            // A record with too few fields, or a price or quantity that does not
                            // convert, throws. Its row keeps the empty cells created by the row
                            // count, and the loop goes on with the next record.
                            try
                            {
                                int row = i + 1;
                                string[] fields = rows[i].Split(new string[] { StringTable.px(-1758694386) }, StringSplitOptions.None);
                                string code = fields[0];
                                string name = fields[1];
                                double price = Convert.ToDouble(fields[2]);
                                int quantity = Convert.ToInt32(fields[3]);
                                string stock = fields[4];
                                // The same variable is passed in and out, so the lookup result
                                // replaces the stock text shown in clm3. The raw value is still
                                // used for the marker fallback and for the message below.
                                if (ConfigStore.ShowDetails)
                                {
                                    ConfigStore.TryLookupValue(stock, out stock);
                                }
                                string stamp = fields[5];
                                string direction = fields[6];
                                string extra = fields[7];
                                string marker = fields[8];
                                string volume = fields[9];
                                string orderId = fields[10];
                                string account = fields[11];
                                string level = fields[12];
                                string color = fields[13];
                                try
                                {
                                    // A snapshot of the record in a fixed order is stored in the
                                    // shared OrderRows under orderId. The element order is stock,
                                    // code, direction, name, orderId, stamp, quantity, volume and
                                    // formatted price. A failure here is swallowed so the grid row
                                    // is still written.
                                    string[] newValue = new string[]
                                    {
                                        stock, code, direction, name, orderId, stamp, quantity.ToString(), volume, price.ToString(StringTable.px(-1758706435))
                                    };
                                    Selvaria.Main.OrderRows[orderId] = newValue;
                                }
                                catch
                                {
                                }
                                // Only a 10-character stamp overrides fields[8]. Then marker takes
                                // characters 1 to 3 of the stamp, unless those read "888", in
                                // which case it takes the raw fields[4]. For example, a stamp
                                // "A123BCDEFG" gives "123", and "X888BCDEFG" gives fields[4].
                                if (stamp.Length == 10)
                                {
                                    marker = stamp.Substring(1, 3);
                                    if (marker == "888")
                                    {
                                        marker = fields[4];
                                    }
                                }
                                this.grid[row, "clm7"] = code;
                                this.grid[row, "clm2"] = name;
                                this.grid[row, "clm9"] = price;
                                // Data rows never merge. Summary rows added by MergeByStock turn
                                // merging on for themselves only.
                                this.grid.Rows[row].AllowMerging = false;
                                // Only "买一", "买" and "买市价" count as buys. They fill the buy
                                // columns clm4 and clm5 and zero the sell columns clm8 and clm12.
                                // Every other direction, including "买开" and "买平", takes the sell
                                // branch. The colour field "红" swaps in the highlight style stlk1
                                // or stlm1 for the whole row.
                                if (direction == "买一" || direction == "买" || direction == "买市价")
                                {
                                    if (color == "红")
                                    {
                                        cellRange = grid.GetCellRange(row, 0, row, grid.Cols.Count - 1);
                                        cellRange.Style = grid.Styles["stlk1"];
                                    }
                                    else
                                    {
                                        cellRange = grid.GetCellRange(row, 0, row, grid.Cols.Count - 1);
                                        cellRange.Style = grid.Styles["买一"];
                                    }
                                    this.grid[row, "clm8"] = 0;
                                    this.grid[row, "clm12"] = 0.0;
                                    this.grid[row, "clm4"] = quantity;
                                    this.grid[row, "clm5"] = price;
                                }
                                else
                                {
                                    if (color == "红")
                                    {
                                        cellRange = grid.GetCellRange(row, 0, row, grid.Cols.Count - 1);
                                        cellRange.Style = grid.Styles["stlm1"];
                                    }
                                    else
                                    {
                                        cellRange = grid.GetCellRange(row, 0, row, grid.Cols.Count - 1);
                                        cellRange.Style = grid.Styles["卖"];
                                    }
                                    this.grid[row, "clm8"] = quantity;
                                    this.grid[row, "clm12"] = price;
                                    this.grid[row, "clm4"] = 0;
                                    this.grid[row, "clm5"] = 0.0;
                                }
                                // Column 0 is reset to false for each new row. FormLoad makes this
                                // column editable and text-only.
                                this.grid[row, 0] = false;
                                this.grid[row, "clm3"] = stock;
                                this.grid[row, "证券"] = code;
                                this.grid[row, "clm6"] = direction;
                                this.grid[row, "clm10"] = level;
                                this.grid[row, "clm11"] = stamp;
                                this.grid[row, "clm13"] = extra;
                                this.grid[row, "clm15"] = marker;
                                this.grid[row, "委托量"] = volume;
                                this.grid[row, "clm17"] = orderId;
                                this.grid[row, "交易帐号"] = account;
                                this.grid[row, "clm18"] = color;
                                // The switch below replaces this starting value in every case, so
                                // it is never kept. The key goes into the KLinePeriodType slot of
                                // the row's message.
                                string key = StringTable.px(-1758694907);
                                switch (direction)
                                {
                                    case "买一":
                                    case "买开":
                                        key = "dk";
                                        break;
                                    case "卖":
                                        key = "op";
                                        break;
                                    case "买平":
                                    case "买":
                                        key = "ok";
                                        break;
                                    case "卖一":
                                        key = "dp";
                                        break;
                                    case "买市价":
                                        key = StringTable.px(-1758700975);
                                        break;
                                    default:
                                        key = StringTable.px(-1758700968);
                                        break;
                                }
                                // Same level rule as the mouse handlers: "绿" and "L1" are kept,
                                // and anything else, including an empty field, becomes "M1".
                                string text4 = level;
                                if (text4 != "绿" && text4 != "L1")
                                {
                                    text4 = "M1";
                                }
                                // The message fields are filled from the record. TradingDayEX
                                // takes the raw fields[4], not the looked-up stock, and MsgType is
                                // fixed at "888".
                                string s2 = string.Format("SubscribeName={0}&KLinePeriodType={1}&ContractName={2}&Qantity={3}&ContractCode={4}&Price={5}&TradingDayEX={6}&MsgType={7}&quote_date={8}&OrderId={9}&Level={10}&Region={11}&flag=1", new object[]
                                {
                                    ConfigStore.Suffix, key, name, quantity, code, price, fields[4], "888", stamp, orderId, text4, ConfigStore.Region
                                });
                                // The query string is encrypted with ConfigStore.Suffix as the key
                                // and wrapped in a symbol element. It is kept in the row's
                                // UserData, where SendSelected sends it on for checked rows.
                                string text5 = string.Format("<message><symbol>{0}</symbol></message>", StringCipher.Encrypt(s2, ConfigStore.Suffix));
                                this.grid.Rows[row].UserData = text5;
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                    this.btnOK.Enabled = true;
                    // The count is the row total minus the header. It includes rows whose record
                    // failed to parse and were left empty.
                    this.tspn1.Text = string.Format("交易同步止损单统计 共计{0}个", this.grid.Rows.Count - 1);
                    this.grid.Refresh();
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Runs after a column sort. Old summary rows are removed first so they do not end up mixed
    /// into the new order. Sorting on 证券 rebuilds per-stock totals, and sorting on clm3 rebuilds
    /// per-stock-and-account subtotals plus per-account totals. Any other column leaves the rows
    /// sorted with no summary rows.
    /// </summary>
    private void GridAfterSort(object sender, SortColEventArgs e)
    {
        lock (saveLock)
        {
            RemoveSummaryRows();
            string caption = this.grid.Cols[e.Col].Caption;
            if (caption == "证券")
            {
                MergeByStock();
            }
            if (caption == "clm3")
            {
                MergeByAccount();
            }
        }
    }

    /// <summary>
    /// Steps run in this order: the saved column layout, button colours, the status text, the first
    /// combo entry (all exchanges), styles, and the hidden price column clm9. Only then does loaded
    /// become true, all under saveLock, so an incoming LoadRows waits until the grid is ready. The
    /// initial query runs after the lock is released.
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        LoadColumnLayout();
        lock (saveLock)
        {
            ApplyTextBoxState(this.txtContract, this.btnOK);
            this.btnCheck.BackColor = this.btnOK.BackColor;
            this.btnCheck.ForeColor = this.btnOK.ForeColor;
            this.btnExport.BackColor = this.btnOK.BackColor;
            this.btnExport.ForeColor = this.btnOK.ForeColor;
            this.btnPrint.BackColor = this.btnOK.BackColor;
            this.btnPrint.ForeColor = this.btnOK.ForeColor;
            this.btnShow.BackColor = this.btnOK.BackColor;
            this.btnShow.ForeColor = this.btnOK.ForeColor;
            this.tspn1.Text = "交易同步止损单统计 共计0个";
            this.cbo.SelectedIndex = 0;
            this.grid.Cols[0].Style.Display = DisplayEnum.TextOnly;
            ApplyGridStyles(Selvaria.Properties.Settings.Default.OutstandingFontSize);
            // Width 0 hides the price column on screen. Its value is still read by the mouse
            // handlers and SyncSelected.
            this.grid.Cols["clm9"].Width = 0;
            this.grid.Cols[0].AllowEditing = true;
            this.loaded = true;
        }
        QueryOrders(null, null);
        this.txtContract.Focus();
    }

    /// <summary>
    /// Builds the named cell styles at font size cs in one of two colour schemes. LoadRows uses 买一,
    /// 卖, stlk1 and stlm1; MergeByAccount uses stlns1 and stlmn1. The font family is taken from the
    /// first style added and reused for the others. In the classic scheme, 卖一 and 买 are added with
    /// no colours or font set.
    /// </summary>
    public void ApplyGridStyles(float cs)
    {
        if (Selvaria.Properties.Settings.Default.MessageThemeClassic)
        {
            cellStyle = this.grid.Styles.Add("卖");
            string text = cellStyle.Font.FontFamily.Name;
            cellStyle.BackColor = Color.FromArgb(215, 177, 188);
            cellStyle.ForeColor = Color.FromArgb(166, 45, 138);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("卖一");
            cellStyle = this.grid.Styles.Add("stlm1");
            cellStyle.BackColor = Color.FromArgb(240, 230, 200);
            cellStyle.ForeColor = Color.Black;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("买一");
            cellStyle.BackColor = Color.FromArgb(1, 198, 204);
            cellStyle.ForeColor = Color.FromArgb(0, 59, 146);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("买");
            cellStyle = this.grid.Styles.Add("stlk1");
            cellStyle.BackColor = Color.FromArgb(190, 230, 250);
            cellStyle.ForeColor = Color.Black;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlmn1");
            cellStyle.ForeColor = Color.Black;
            cellStyle.BackColor = Color.LightGray;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlns1");
            cellStyle.ForeColor = Color.Black;
            cellStyle.BackColor = Color.LightGray;
            // The family name is read again from stlns1 before its font is replaced. stlns1
            // therefore uses its own default family, which may differ from the one taken from 卖.
            text = cellStyle.Font.FontFamily.Name;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
        }
        else
        {
            cellStyle = this.grid.Styles.Add("卖");
            string text = cellStyle.Font.FontFamily.Name;
            cellStyle.BackColor = Color.FromArgb(227, 211, 162);
            cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlm1");
            cellStyle.BackColor = Color.FromArgb(240, 230, 200);
            cellStyle.ForeColor = Color.Black;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("卖一");
            cellStyle.BackColor = Color.FromArgb(227, 211, 162);
            cellStyle.ForeColor = Color.FromArgb(126, 95, 1);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("买一");
            cellStyle.BackColor = Color.FromArgb(167, 220, 246);
            cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlk1");
            cellStyle.BackColor = Color.FromArgb(190, 230, 250);
            cellStyle.ForeColor = Color.Black;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("买");
            cellStyle.BackColor = Color.FromArgb(167, 220, 246);
            cellStyle.ForeColor = Color.FromArgb(9, 116, 168);
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlmn1");
            cellStyle.ForeColor = Color.Black;
            cellStyle.BackColor = Color.LightGray;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
            cellStyle = this.grid.Styles.Add("stlns1");
            cellStyle.ForeColor = Color.Black;
            cellStyle.BackColor = Color.LightGray;
            text = cellStyle.Font.FontFamily.Name;
            cellStyle.Font = new Font(text, cs, FontStyle.Bold);
        }
        // The chk style is added in both schemes and only sets a bool data type.
        cellStyle = this.grid.Styles.Add("chk");
        cellStyle.DataType = typeof(bool);
    }

    /// <summary>
    /// A right click on a data row opens an edit ticket for it. The header, a negative row from a
    /// hit outside the cells, 的统计 summary rows and rows whose clm17 is "888" are all ignored.
    /// Quantity starts as "888". It becomes the sell quantity for "卖一" and "卖", or the buy quantity
    /// for "买一" and "买"; any other direction keeps "888".
    /// </summary>
    private void GridMouseClick(object sender, MouseEventArgs e)
    {
        lock (saveLock)
        {
            HitTestInfo hitTestInfo = this.grid.HitTest(e.X, e.Y);
            if (hitTestInfo.Row != 0 && e.Button == MouseButtons.Right)
            {
                int row = hitTestInfo.Row;
                if (row <= 0)
                {
                    return;
                }
                if (this.grid[row, "证券"].ToString().Contains("的统计"))
                {
                    return;
                }
                string title = this.grid[row, "证券"].ToString();
                string direction = this.grid[row, "clm6"].ToString();
                string code = this.grid[row, "clm19"].ToString();
                this.grid[row, "clm3"].ToString();
                string orderId = this.grid[row, "clm17"].ToString();
                if (orderId == "888")
                {
                    return;
                }
                string account = this.grid[row, "clm3"].ToString();
                this.grid[row, "clm4"].ToString();
                string volume = this.grid[row, "委托量"].ToString();
                string price = this.grid[row, "clm9"].ToString();
                string quantity = "888";
                string stamp = this.grid[row, "clm11"].ToString();
                if (this.grid[row, "clm6"].ToString() == "卖一" || this.grid[row, "clm6"].ToString() == "卖")
                {
                    this.grid[row, "clm8"].ToString();
                    quantity = this.grid[row, "clm8"].ToString();
                }
                else if (this.grid[row, "clm6"].ToString() == "买一" || this.grid[row, "clm6"].ToString() == "买")
                {
                    this.grid[row, "clm4"].ToString();
                    quantity = this.grid[row, "clm4"].ToString();
                }
                // Level is read from clm20 and normalised with the same rule LoadRows uses.
                string level = this.grid[row, "clm20"].ToString();
                if (level != "绿" && level != "L1")
                {
                    level = "M1";
                }
                MainHost.OrderForm.OpenTicket("ModifyCondition", title, direction, "edit", level, code, orderId, stamp, price, quantity, account, volume);
                MainHost.ShowReport();
            }
        }
    }

    /// <summary>
    /// Handles a left double click on a data row, but not when ConfigStore.Region is "交易". It opens
    /// a break ticket, and any exception ends the handler quietly.
    /// </summary>
    private void GridMouseDoubleClick(object sender, MouseEventArgs e)
    {
        lock (saveLock)
        {
            HitTestInfo hitTestInfo = grid.HitTest(e.X, e.Y);
            if (hitTestInfo.Row != 0 && ConfigStore.Region != "交易" && e.Button == MouseButtons.Left)
            {
                try
                {
                    int row = hitTestInfo.Row;
                    if (row <= 0)
                    {
                        return;
                    }
                    if (grid[row, "证券"].ToString().Contains("的统计"))
                    {
                        return;
                    }
                    string title = grid[row, "证券"].ToString();
                    string direction = grid[row, "clm6"].ToString();
                    string level = string.Empty;
                    try
                    {
                        // If clm22 holds text other than "M1", the handler stops here. If reading
                        // the cell throws, level stays empty and the handler goes on. Either way,
                        // the normalisation below turns level into "M1", so the ticket always
                        // receives "M1".
                        level = (grid[row, "clm22"].ToString() ?? string.Empty);
                        if (level != "M1")
                        {
                            return;
                        }
                    }
                    catch
                    {
                    }
                    string code = grid[row, "clm19"].ToString();
                    grid[row, "clm3"].ToString();
                    string orderId = grid[row, "clm17"].ToString();
                    if (orderId == "888")
                    {
                        return;
                    }
                    string stamp = grid[row, "clm11"].ToString();
                    string color = grid[row, "clm18"].ToString();
                    string quantity = "888";
                    string account = grid[row, "clm3"].ToString();
                    grid[row, "clm4"].ToString();
                    string volume = grid[row, "委托量"].ToString();
                    string price = grid[row, "clm9"].ToString();
                    if (grid[row, "clm6"].ToString() == "卖一" || grid[row, "clm6"].ToString() == "卖")
                    {
                        grid[row, "clm8"].ToString();
                        quantity = grid[row, "clm8"].ToString();
                    }
                    else if (grid[row, "clm6"].ToString() == "买一" || grid[row, "clm6"].ToString() == "买")
                    {
                        grid[row, "clm4"].ToString();
                        quantity = grid[row, "clm4"].ToString();
                    }
                    if (level != "绿" && level != "L1")
                    {
                        level = "M1";
                    }
                    // The colour "红" only changes the mode string passed to the ticket. Every
                    // other argument is the same in both calls.
                    if (color == "红")
                    {
                        MainHost.OrderForm.OpenTicket("BreakCondition", title, direction, StringTable.px(-1758665772), level, code, orderId, stamp, price, quantity, account, volume, color);
                    }
                    else
                    {
                        MainHost.OrderForm.OpenTicket("BreakCondition", title, direction, "break", level, code, orderId, stamp, price, quantity, account, volume, color);
                    }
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
    /// Removes only rows whose 证券 cell holds one of the two marker strings or 的统计. After a
    /// removal, the decrement makes the row that moved up into i get checked too.
    /// </summary>
    private void RemoveSummaryRows()
    {
        // A throw while reading a cell, such as an empty 证券 cell, ends the scan early. Any summary
        // rows further down stay in place.
        try
        {
            for (int i = 1; i < this.grid.Rows.Count; i++)
            {
                if (this.grid[i, "证券"].ToString().Contains(" 123-123-123-") || this.grid[i, "证券"].ToString().Contains(" 321-321-321-") || this.grid[i, "证券"].ToString().Contains("的统计"))
                {
                    this.grid.Rows.Remove(i);
                    i--;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Sorts by account and then by stock, and adds a sentinel row at the end. When a new stock
    /// starts, a "{stock}的统计" row is inserted before it with the previous group's totals. The
    /// inserted row pushes the new group's first row to i+1, where it matches current and is
    /// counted on the next pass. The sentinel makes the last real group close, and it is removed at
    /// the end.
    /// </summary>
    private void MergeByStock()
    {
        grid.AllowMerging = AllowMergingEnum.RestrictCols;
        int stockIndex = grid.Cols["证券"].DataIndex;
        int accountIndex = grid.Cols["clm3"].DataIndex;
        grid.Sort(SortFlags.Ascending, accountIndex);
        grid.Sort(SortFlags.Ascending, stockIndex);
        this.grid.Rows.Add().AllowMerging = true;
        this.grid[grid.Rows.Count - 1, stockIndex] = " 321-321-321-";
        this.grid[grid.Rows.Count - 1, accountIndex] = " 321-321-321-";
        this.grid[grid.Rows.Count - 1, "clm4"] = 0;
        this.grid[grid.Rows.Count - 1, "clm8"] = 0;
        this.grid[grid.Rows.Count - 1, "clm5"] = 0;
        this.grid[grid.Rows.Count - 1, "clm12"] = 0;
        // With no data rows, row 1 is the sentinel itself. The loop then only adds its zeros, and
        // the sentinel is removed at the end, leaving an empty grid.
        string current = this.grid[1, "证券"].ToString();
        int buyQuantity = 0;
        int sellQuantity = 0;
        double buyAmount = 0.0;
        double sellAmount = 0.0;
        for (int i = 1; i < grid.Rows.Count; i++)
        {
            if (current != this.grid[i, "证券"].ToString())
            {
                string previous = current;
                current = this.grid[i, "证券"].ToString();
                this.grid.Rows.Insert(i).AllowMerging = true;
                this.grid[i, "证券"] = string.Format("{0}的统计", previous);
                this.grid[i, "交易所"] = string.Format("{0}的统计", previous);
                this.grid[i, "clm4"] = buyQuantity;
                this.grid[i, "clm8"] = sellQuantity;
                // Prices are amount-weighted averages rounded to 2 decimals. For example, buys of
                // 10 at 5.0 and 30 at 6.0 give buyQuantity 40, buyAmount 230 and clm5 5.75. A zero
                // amount gives 0 and so avoids dividing by a zero quantity.
                this.grid[i, "clm5"] = Math.Round((buyAmount == 0.0) ? 0.0 : (buyAmount / buyQuantity), 2);
                this.grid[i, "clm12"] = Math.Round((sellAmount == 0.0) ? 0.0 : (sellAmount / sellQuantity), 2);
                // The raw totals, for example "sl:230,sk:0", are written as text into several
                // columns of the summary row. The row has merging enabled, so the grid can merge
                // these equal neighbouring cells.
                string totals = string.Format("sl:{0},sk:{1}", buyAmount, sellAmount);
                this.grid[i, "clm16"] = totals;
                this.grid[i, "clm14"] = totals;
                this.grid[i, StringTable.px(-1758665833)] = totals;
                this.grid[i, StringTable.px(-1758665799)] = totals;
                this.grid[i, "clm22"] = totals;
                this.grid[i, "clm6"] = totals;
                this.grid[i, "clm3"] = totals;
                buyQuantity = 0;
                sellQuantity = 0;
                buyAmount = 0.0;
                sellAmount = 0.0;
            }
            else
            {
                int rowBuy = 0;
                int rowSell = 0;
                try
                {
                    // Only "卖一" and "卖" rows add to the sell side. Every other direction adds clm4
                    // and clm5 to the buy side. A cell that fails to parse counts as 0.
                    if (this.grid[i, "clm6"].ToString() == "卖一" || this.grid[i, "clm6"].ToString() == "卖")
                    {
                        int.TryParse(this.grid[i, "clm8"].ToString(), out rowSell);
                    }
                    else
                    {
                        int.TryParse(this.grid[i, "clm4"].ToString(), out rowBuy);
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                buyQuantity += rowBuy;
                sellQuantity += rowSell;
                double buyPrice = 0.0;
                double sellPrice = 0.0;
                try
                {
                    if (this.grid[i, "clm6"].ToString() == "卖一" || this.grid[i, "clm6"].ToString() == "卖")
                    {
                        double.TryParse(this.grid[i, "clm12"].ToString(), out sellPrice);
                    }
                    else
                    {
                        double.TryParse(this.grid[i, "clm5"].ToString(), out buyPrice);
                    }
                }
                catch (Exception ex2)
                {
                    ex2.ToString();
                }
                buyAmount += buyPrice * rowBuy;
                sellAmount += sellPrice * rowSell;
            }
        }
        this.grid.Rows.Remove(this.grid.Rows.Count - 1);
    }

    /// <summary>
    /// Works in two passes. The first pass closes each run of equal stock and account with a "
    /// 123-123-123-{stock}," subtotal row. The second pass visits only those subtotals and the
    /// sentinel, and after each account's last subtotal inserts a " 321-321-321-{account}的统计 "
    /// total. The sentinel at the end closes the last group in both passes and is then removed.
    /// </summary>
    private void MergeByAccount()
    {
        int stockIndex = grid.Cols["证券"].DataIndex;
        int accountIndex = grid.Cols["clm3"].DataIndex;
        this.grid.Sort(SortFlags.Ascending, stockIndex);
        this.grid.Sort(SortFlags.Ascending, accountIndex);
        this.grid.Rows.Add();
        this.grid[grid.Rows.Count - 1, stockIndex] = " 321-321-321-";
        this.grid[grid.Rows.Count - 1, accountIndex] = " 321-321-321-";
        this.grid[grid.Rows.Count - 1, "clm4"] = 0;
        this.grid[grid.Rows.Count - 1, "clm8"] = 0;
        this.grid[grid.Rows.Count - 1, "clm5"] = 0;
        this.grid[grid.Rows.Count - 1, "clm12"] = 0;
        string stock = this.grid[1, "证券"].ToString();
        string account = this.grid[1, "clm3"].ToString();
        int buyQuantity = 0;
        int sellQuantity = 0;
        double buyAmount = 0.0;
        double sellAmount = 0.0;
        int anchor;
        for (int i = 1; i < this.grid.Rows.Count; i++)
        {
            // A change in either stock or account closes the group. The subtotal row is labelled
            // with the previous stock but stores the previous account in clm3, which is what the
            // second pass groups by.
            if (stock != this.grid[i, "证券"].ToString() || account != this.grid[i, "clm3"].ToString())
            {
                string previous = stock;
                stock = this.grid[i, "证券"].ToString();
                this.grid.Rows.Insert(i);
                cellRange = this.grid.GetCellRange(i, 0, i, this.grid.Cols.Count - 1);
                cellRange.Style = this.grid.Styles["stlns1"];
                this.grid[i, "证券"] = " 123-123-123-" + previous + ",";
                this.grid[i, "clm4"] = buyQuantity;
                this.grid[i, "clm8"] = sellQuantity;
                // Same weighted average as MergeByStock. For example, 40 bought for an amount of
                // 230 gives 5.75.
                this.grid[i, "clm5"] = Math.Round((buyAmount == 0.0) ? 0.0 : (buyAmount / buyQuantity), 2);
                this.grid[i, "clm12"] = Math.Round((sellAmount == 0.0) ? 0.0 : (sellAmount / sellQuantity), 2);
                this.grid[i, "clm3"] = account;
                // Skips over the inserted subtotal to the first row of the new group. That row
                // seeds the accumulators directly, instead of going through the else branch, so it
                // is not counted twice.
                i++;
                account = this.grid[i, "clm3"].ToString();
                int firstBuy = 0;
                int firstSell = 0;
                try
                {
                    // Unlike MergeByStock, both buy and sell columns are read without checking
                    // direction. LoadRows zeroes the side that does not apply.
                    int.TryParse(this.grid[i, "clm4"].ToString(), out firstBuy);
                    int.TryParse(this.grid[i, "clm8"].ToString(), out firstSell);
                }
                catch (Exception ex)
                {
                    ex.ToString();
                }
                buyQuantity = firstBuy;
                sellQuantity = firstSell;
                double buyPrice = 0.0;
                double sellPrice = 0.0;
                try
                {
                    double.TryParse(this.grid[i, "clm5"].ToString(), out buyPrice);
                    double.TryParse(this.grid[i, "clm12"].ToString(), out sellPrice);
                }
                catch (Exception ex2)
                {
                    ex2.ToString();
                }
                buyAmount = buyPrice * firstBuy;
                sellAmount = sellPrice * firstSell;
            }
            else
            {
                int rowBuy = 0;
                int rowSell = 0;
                try
                {
                    int.TryParse(this.grid[i, "clm4"].ToString(), out rowBuy);
                    int.TryParse(this.grid[i, "clm8"].ToString(), out rowSell);
                }
                catch (Exception ex3)
                {
                    ex3.ToString();
                }
                buyQuantity += rowBuy;
                sellQuantity += rowSell;
                double buyPrice = 0.0;
                double sellPrice = 0.0;
                try
                {
                    double.TryParse(this.grid[i, "clm5"].ToString(), out buyPrice);
                    double.TryParse(this.grid[i, "clm12"].ToString(), out sellPrice);
                }
                catch (Exception ex4)
                {
                    ex4.ToString();
                }
                buyAmount += buyPrice * rowBuy;
                sellAmount += sellPrice * rowSell;
            }
        }
        // Finds the first subtotal row. That row seeds the current account, and anchor tracks the
        // position just above where an account total will be inserted.
        anchor = 0;
        for (int j = 1; j < this.grid.Rows.Count; j++)
        {
            if (this.grid[j, "证券"].ToString().Contains(" 123-123-123-"))
            {
                account = this.grid[j, "clm3"].ToString();
                anchor = j;
                break;
            }
        }
        for (int k = 1; k < this.grid.Rows.Count; k++)
        {
            if (this.grid[k, "证券"].ToString().Contains(" 123-123-123-") || this.grid[k, "证券"].ToString().Contains(" 321-321-321-"))
            {
                if (account != this.grid[k, "clm3"].ToString())
                {
                    string previous = account;
                    stock = this.grid[k, "证券"].ToString();
                    // Inserting at anchor + 1 puts the account total directly under that account's
                    // last subtotal. The row that triggered the change moves down one, so the k++
                    // below lands on it again and uses it to seed the next account.
                    this.grid.Rows.Insert(anchor + 1);
                    cellRange = this.grid.GetCellRange(anchor + 1, 0, anchor + 1, this.grid.Cols.Count - 1);
                    cellRange.Style = this.grid.Styles["stlmn1"];
                    this.grid[anchor + 1, "证券"] = string.Format(" 321-321-321-{0}的统计 ", previous);
                    this.grid[anchor + 1, "clm4"] = buyQuantity;
                    this.grid[anchor + 1, "clm8"] = sellQuantity;
                    // Here clm5 and clm12 receive rounded total amounts, not averages. Each
                    // subtotal adds its average price times its quantity. For example, subtotals
                    // of 40 at 5.75 and 20 at 3.00 give 60 and 290.
                    this.grid[anchor + 1, "clm5"] = Math.Round(buyAmount, 2);
                    this.grid[anchor + 1, "clm12"] = Math.Round(sellAmount, 2);
                    buyQuantity = 0;
                    sellQuantity = 0;
                    buyAmount = 0.0;
                    sellAmount = 0.0;
                    k++;
                    int firstBuy = 0;
                    int firstSell = 0;
                    try
                    {
                        int.TryParse(this.grid[k, "clm4"].ToString(), out firstBuy);
                        int.TryParse(this.grid[k, "clm8"].ToString(), out firstSell);
                    }
                    catch (Exception ex5)
                    {
                        ex5.ToString();
                    }
                    buyQuantity = firstBuy;
                    sellQuantity = firstSell;
                    double buyPrice = 0.0;
                    double sellPrice = 0.0;
                    try
                    {
                        double.TryParse(this.grid[k, "clm5"].ToString(), out buyPrice);
                        double.TryParse(this.grid[k, "clm12"].ToString(), out sellPrice);
                    }
                    catch (Exception ex6)
                    {
                        ex6.ToString();
                    }
                    buyAmount = buyPrice * firstBuy;
                    sellAmount = sellPrice * firstSell;
                    account = this.grid[k, "clm3"].ToString();
                    anchor = k;
                }
                else
                {
                    // The anchor moves to each same-account subtotal, so the total lands after the
                    // account's last one.
                    anchor = k;
                    int rowBuy = 0;
                    int rowSell = 0;
                    try
                    {
                        int.TryParse(this.grid[k, "clm4"].ToString(), out rowBuy);
                        int.TryParse(this.grid[k, "clm8"].ToString(), out rowSell);
                    }
                    catch (Exception ex7)
                    {
                        ex7.ToString();
                    }
                    buyQuantity += rowBuy;
                    sellQuantity += rowSell;
                    double buyPrice = 0.0;
                    double sellPrice = 0.0;
                    try
                    {
                        double.TryParse(this.grid[k, "clm5"].ToString(), out buyPrice);
                        double.TryParse(this.grid[k, "clm12"].ToString(), out sellPrice);
                    }
                    catch (Exception ex8)
                    {
                        ex8.ToString();
                    }
                    buyAmount += buyPrice * rowBuy;
                    sellAmount += sellPrice * rowSell;
                }
            }
        }
        // The sentinel is still the last row, because every account total was inserted above it.
        this.grid.Rows.Remove(this.grid.Rows.Count - 1);
    }

    /// <summary>
    /// Writes 1 or 0, from the select-all box, into the check column of every row, summary rows
    /// included.
    /// </summary>
    private void SelectAllChanged(object sender, EventArgs e)
    {
        for (int i = 1; i < this.grid.Rows.Count; i++)
        {
            this.grid[i, "check"] = Convert.ToInt32(this.cbx.Checked);
        }
    }

    /// <summary>
    /// Enter starts a query. Enter is not among the allowed characters, so it is then marked
    /// handled and not typed into the box. If the form's AcceptButton also reacts to the same
    /// Enter, the 2-second throttle in QueryOrders drops the second call. Only ASCII letters,
    /// digits, backspace, '-', '\\' and '/' pass through; every other key press is discarded.
    /// </summary>
    private void FilterKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            QueryOrders(sender, null);
        }
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9')
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    /// <summary>
    /// Selecting all the text on entry lets a new filter value replace the old one instead of being
    /// appended to it.
    /// </summary>
    private void TextBoxEnter(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// Each time the form becomes visible, the stock, time and account filters are cleared. A
    /// read-only contract box keeps its value, and focus then moves to the stock box. An editable
    /// contract box is cleared and takes the focus.
    /// </summary>
    private void FormVisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            this.txtStock.Text = string.Empty;
            this.txtTime.Text = string.Empty;
            this.txtAccount.Text = string.Empty;
            if (!this.txtContract.ReadOnly)
            {
                this.txtContract.Text = string.Empty;
                this.txtContract.Focus();
                return;
            }
            this.txtStock.Focus();
        }
    }

    /// <summary>
    /// Runs under saveLock, so incoming LoadRows and ApplyRowUpdate wait until every send is done.
    /// Each checked row that is not a 的统计 summary has its UserData message sent immediately, if
    /// that message is longer than 5 characters. A check cell that cannot be cast to bool counts as
    /// unchecked. An empty UserData throws, and the throw is swallowed for that row only.
    /// </summary>
    private void SendSelected(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                for (int i = 1; i < this.grid.Rows.Count; i++)
                {
                    try
                    {
                        string title = this.grid[i, "证券"].ToString();
                        try
                        {
                            bool notChecked = !(bool)this.grid[i, "check"];
                            if (title.Contains("的统计") | notChecked)
                            {
                                continue;
                            }
                        }
                        catch
                        {
                            continue;
                        }
                        string message = this.grid.Rows[i].UserData.ToString();
                        if (message.Length > 5)
                        {
                            MainHost.SendImmediate(message);
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                    }
                    // About 1 ms between rows and 30 ms at the end, all while saveLock is still
                    // held.
                    Thread.Sleep(1);
                }
                Thread.Sleep(30);
            }
            catch (Exception)
            {
            }
            this.cbx.Checked = false;
        }
    }

    /// <summary>
    /// Writes one text line per data row into a file the user picks; summary rows and empty rows
    /// are left out. Sell directions take quantity and price from the sell columns, and all others
    /// from the buy columns. The amount is quantity times formatted price; for example, a quantity
    /// of "10" and a price of "5.5" give "55".
    /// </summary>
    private void ExportToFile(object sender, EventArgs e)
    {
        this.grid.Refresh();
        // The header holds the current time, formatted twice by one pattern and once by another.
        string header = StringTable.px(-1758694717) + DateTime.Now.ToString(StringTable.px(-1758694746)) + StringTable.px(-1758694761)
            + DateTime.Now.ToString(StringTable.px(-1758694746)) + StringTable.px(-1758694531)
            + DateTime.Now.ToString(StringTable.px(-1758694556)) + StringTable.px(-1758699781);
        SaveFileDialog dialog = new SaveFileDialog();
        dialog.Filter = StringTable.px(-1758694571);
        dialog.RestoreDirectory = true;
        dialog.DefaultExt = StringTable.px(-1758694624);
        dialog.FileName = StringTable.px(-1758694634) + DateTime.Now.ToString(StringTable.px(-1758693754)) + StringTable.px(-1758694177);
        if (DialogResult.OK == dialog.ShowDialog())
        {
            TextWriter writer = File.CreateText(dialog.FileName);
            writer.WriteLine(header);
            string quote = StringTable.px(-1758694514);
            string separator = StringTable.px(-1758692234);
            for (int i = 0; i < this.grid.Rows.Count - 1; i++)
            {
                int row = i + 1;
                // Summary rows and the empty row of a line that could not be read are left out.
                string title = Convert.ToString(this.grid[row, "证券"]);
                if (title == string.Empty || title.Contains("的统计"))
                {
                    continue;
                }
                string exchange = this.grid[row, "交易所"].ToString();
                string stamp = this.grid[row, "clm11"].ToString();
                this.grid[row, "clm15"].ToString();
                string quantity = this.grid[row, "clm4"].ToString();
                string direction = this.grid[row, StringTable.px(-1758701807)].ToString();
                string extra = this.grid[row, "clm13"].ToString();
                string price = NumberFormatter.FormatNumber(this.grid[row, "clm5"].ToString());
                string account = this.grid[row, "clm3"].ToString();
                string volume = this.grid[row, "委托量"].ToString();
                string remark = this.grid[row, StringTable.px(-1758694652)].ToString();
                if (direction == "卖" || direction == "卖一")
                {
                    quantity = this.grid[row, "clm8"].ToString();
                    price = NumberFormatter.FormatNumber(this.grid[row, "clm12"].ToString());
                }
                string amount = string.Concat(Convert.ToDouble(quantity) * Convert.ToDouble(price));
                string line = string.Empty;
                // An empty volume uses the format string. Any other volume builds the line by
                // concatenation, with different joining strings after volume, stamp and remark.
                // Both layouts pass quantity three times.
                if (volume == string.Empty)
                {
                    line = string.Format(StringTable.px(-1758694411), new object[]
                    {
                        ConfigStore.Notes, exchange, title, account, extra, stamp, direction, quantity, quantity, quantity, price, remark, amount, account, volume
                    });
                }
                else
                {
                    line = quote + ConfigStore.Notes + separator + exchange + separator + title + separator + volume
                        + StringTable.px(-1758692228) + extra + separator + stamp + StringTable.px(-1758692241) + direction
                        + separator + quantity + separator + quantity + separator + quantity + separator + price
                        + separator + remark + StringTable.px(-1758692260) + amount + separator + account
                        + separator + volume + quote;
                }
                // Single quotes in the finished line become double quotes.
                writer.WriteLine(line.Replace('\'', '"'));
            }
            writer.Flush();
            writer.Close();
        }
    }

    /// <summary>
    /// Hides six columns only for the print preview. Once PrintGrid returns, the same six are set
    /// back to Visible, whatever their state was before.
    /// </summary>
    private void PrintClick(object sender, EventArgs e)
    {
        this.grid.Cols[StringTable.px(-1758692276)].Visible = false;
        this.grid.Cols[StringTable.px(-1758692304)].Visible = false;
        this.grid.Cols["clm14"].Visible = false;
        this.grid.Cols["交易所"].Visible = false;
        this.grid.Cols["clm15"].Visible = false;
        this.grid.Cols["check"].Visible = false;
        this.grid.PrintGrid("OutstandingForm2", PrintGridFlags.ShowPreviewDialog);
        this.grid.Cols[StringTable.px(-1758692276)].Visible = true;
        this.grid.Cols[StringTable.px(-1758692304)].Visible = true;
        this.grid.Cols["clm14"].Visible = true;
        this.grid.Cols["交易所"].Visible = true;
        this.grid.Cols["clm15"].Visible = true;
        this.grid.Cols["check"].Visible = true;
    }

    /// <summary>
    /// During preview rendering nothing happens. For a real print, the user picks a printer, and
    /// only the printer name and the print range kind are copied to the grid's document. Cancelling
    /// the dialog cancels the print.
    /// </summary>
    private void GridBeginPrint(object sender, PrintEventArgs e)
    {
        if (!this.grid.PrintParameters.PrintDocument.PrintController.IsPreview)
        {
            PrintDialog dialog = new PrintDialog();
            this.grid.PrintParameters.PrintDocument.DocumentName = "OutstandingForm2";
            dialog.Document = this.grid.PrintParameters.PrintDocument;
            dialog.AllowSelection = false;
            dialog.AllowSomePages = true;
            dialog.UseEXDialog = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.grid.PrintParameters.PrintDocument.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
                this.grid.PrintParameters.PrintDocument.PrinterSettings.PrintRange = dialog.PrinterSettings.PrintRange;
                return;
            }
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Runs on FormClosing.
    /// </summary>
    private void StopUpdates(object sender, FormClosingEventArgs e)
    {
        lock (saveLock)
        {
            // Cleared under saveLock, so a LoadRows or ApplyRowUpdate already holding the lock
            // finishes first, and later ones skip the grid. A close cancelled into a hide keeps it.
            if (!e.Cancel)
            {
                this.loaded = false;
            }
        }
    }

    /// <summary>
    /// Runs when focus leaves the contract box. A code that resolves is replaced by the resolved
    /// value, and anything else is left as typed. Validation is never cancelled, so focus can
    /// always move on.
    /// </summary>
    private void ContractValidating(object sender, CancelEventArgs e)
    {
        string resolved;
        if (ConfigStore.TryResolveKey(this.txtContract.Text, out resolved))
        {
            this.txtContract.Text = resolved;
        }
    }

    /// <summary>
    /// Delegates the panel background painting to a shared static painter on the main window class.
    /// </summary>
    private void PanelPaint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    /// <summary>
    /// Called after every column resize. The grid's column layout is written over "tip.txt", a path
    /// relative to the current working directory. Every instance of this form shares that one file.
    /// </summary>
    private void SaveColumnLayout()
    {
        string text = this.grid.ColumnInfo;
        FileInfo fileInfo = new FileInfo("tip.txt");
        StreamWriter streamWriter = fileInfo.CreateText();
        streamWriter.WriteLine(text);
        streamWriter.Close();
    }

    /// <summary>
    /// Reads only the first line back, which matches the single WriteLine in SaveColumnLayout.
    /// BeginInit and EndInit wrap the ColumnInfo assignment.
    /// </summary>
    private void LoadColumnLayout()
    {
        if (File.Exists("tip.txt"))
        {
            FileInfo fileInfo = new FileInfo("tip.txt");
            StreamReader streamReader = fileInfo.OpenText();
            string text = streamReader.ReadLine();
            streamReader.Close();
            grid.BeginInit();
            grid.ColumnInfo = text;
            grid.EndInit();
            grid.Refresh();
        }
    }

    /// <summary>
    /// Wired to btnShow, which starts hidden. For each checked row that is not a 的统计 summary, it
    /// queues an update message. The message joins direction, exchange, quantity, title, price and
    /// account, then volume and source, then stamp and order id. These parts use the same field
    /// separator that LoadRows splits on. Unlike SendSelected, an error reading any other cell ends
    /// the whole loop.
    /// </summary>
    private void SyncSelected(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                string separator = StringTable.px(-1758694386);
                for (int i = 1; i < this.grid.Rows.Count; i++)
                {
                    string title = this.grid[i, "证券"].ToString();
                    try
                    {
                        bool notChecked = !(bool)this.grid[i, "check"];
                        if (title.Contains("的统计") | notChecked)
                        {
                            continue;
                        }
                    }
                    catch
                    {
                        continue;
                    }
                    string direction = this.grid[i, "clm6"].ToString();
                    string account = this.grid[i, "clm3"].ToString();
                    string quantity = this.grid[i, "clm4"].ToString();
                    string volume = this.grid[i, "委托量"].ToString();
                    string price = this.grid[i, "clm9"].ToString();
                    string stamp = this.grid[i, "clm11"].ToString();
                    string orderId = this.grid[i, "clm17"].ToString();
                    string exchange = this.grid[i, "交易所"].ToString();
                    // Sell directions take clm8 as the quantity. Buy and other directions keep
                    // clm4.
                    if (direction == "卖一" || direction == "卖")
                    {
                        quantity = this.grid[i, "clm8"].ToString();
                    }
                    if (direction == "买一" || direction == "买")
                    {
                        quantity = this.grid[i, "clm4"].ToString();
                    }
                    MainHost.SendQueued("=88&con=" + ConfigStore.Suffix + "&st=" + direction + separator + exchange + separator + quantity
                        + separator + title + separator + price + separator + account + "&price1=" + volume + separator
                        + ConfigStore.SourceName + "&msgtype=UpdateMessageKeepOrderByEdit&keepid=" + stamp + separator + orderId + "&Nothing");
                    Thread.Sleep(30);
                }
                Thread.Sleep(30);
            }
            catch (Exception)
            {
            }
            this.cbx.Checked = false;
        }
    }

    private void GridAfterResizeColumn(object sender, RowColEventArgs e)
    {
        SaveColumnLayout();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires every handler. Only the contract, stock, account
    /// and time boxes get the key filter and select-on-entry, so txtNumber accepts any input. All
    /// five flag check boxes start checked, and btnOK is the form's AcceptButton.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OutstandingForm2));
        this.grid = new C1FlexGrid();
        this.panel2 = new Panel();
        this.label19 = new Label();
        this.label20 = new Label();
        this.label21 = new Label();
        this.txtSecUnit = new TextBox();
        this.label25 = new Label();
        this.txtSecAccount = new TextBox();
        this.txtSecInto = new TextBox();
        this.panel3 = new Panel();
        this.btnExport = new Button();
        this.tspn1 = new Label();
        this.btnPrint = new Button();
        this.ck5 = new CheckBox();
        this.btnShow = new Button();
        this.ck3 = new CheckBox();
        this.ck2 = new CheckBox();
        this.ck1 = new CheckBox();
        this.ck0 = new CheckBox();
        this.btnCheck = new Button();
        this.label2 = new Label();
        this.txtNumber = new TextBox();
        this.label3 = new Label();
        this.label4 = new Label();
        this.label5 = new Label();
        this.label6 = new Label();
        this.label1 = new Label();
        this.cbo = new ComboBox();
        this.txtTime = new TextBox();
        this.txtAccount = new TextBox();
        this.txtContract = new TextBox();
        this.txtStock = new TextBox();
        this.btnOK = new Button();
        this.cbx = new CheckBox();
        this.pdm = new PrintPreviewDialog();
        this.pt = new PrintDocument();
        ((ISupportInitialize)(this.grid)).BeginInit();
        this.panel2.SuspendLayout();
        this.panel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid
        // 
        this.grid.AllowDragging = AllowDraggingEnum.None;
        this.grid.AllowMerging = AllowMergingEnum.RestrictCols;
        this.grid.BackColor = SystemColors.HighlightText;
        this.grid.ColumnInfo = resources.GetString("grid.ColumnInfo");
        this.grid.Dock = DockStyle.Fill;
        this.grid.ExtendLastCol = true;
        this.grid.FocusRect = FocusRectEnum.Heavy;
        this.grid.Font = new Font("新宋体", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.grid.ForeColor = SystemColors.WindowText;
        this.grid.HighLight = HighLightEnum.WithFocus;
        this.grid.Location = new Point(0, 64);
        this.grid.Name = "grid";
        this.grid.Rows.Count = 1;
        this.grid.ScrollTips = true;
        this.grid.ShowCursor = true;
        this.grid.Size = new Size(1125, 448);
        this.grid.Styles = new CellStyleCollection(resources.GetString("grid.Styles"));
        this.grid.TabIndex = 15;
        this.grid.AfterSort += new SortColEventHandler(this.GridAfterSort);
        this.grid.AfterResizeColumn += new RowColEventHandler(this.GridAfterResizeColumn);
        this.grid.BeginPrint += new PrintEventHandler(this.GridBeginPrint);
        this.grid.MouseClick += new MouseEventHandler(this.GridMouseClick);
        this.grid.MouseDoubleClick += new MouseEventHandler(this.GridMouseDoubleClick);
        // 
        // panel2
        // 
        this.panel2.Controls.Add(this.label19);
        this.panel2.Controls.Add(this.label20);
        this.panel2.Controls.Add(this.label21);
        this.panel2.Controls.Add(this.txtSecUnit);
        this.panel2.Controls.Add(this.label25);
        this.panel2.Controls.Add(this.txtSecAccount);
        this.panel2.Controls.Add(this.txtSecInto);
        this.panel2.Controls.Add(this.panel3);
        this.panel2.Controls.Add(this.ck5);
        this.panel2.Controls.Add(this.btnShow);
        this.panel2.Controls.Add(this.ck3);
        this.panel2.Controls.Add(this.ck2);
        this.panel2.Controls.Add(this.ck1);
        this.panel2.Controls.Add(this.ck0);
        this.panel2.Controls.Add(this.btnCheck);
        this.panel2.Controls.Add(this.label2);
        this.panel2.Controls.Add(this.txtNumber);
        this.panel2.Controls.Add(this.label3);
        this.panel2.Controls.Add(this.label4);
        this.panel2.Controls.Add(this.label5);
        this.panel2.Controls.Add(this.label6);
        this.panel2.Controls.Add(this.label1);
        this.panel2.Controls.Add(this.cbo);
        this.panel2.Controls.Add(this.txtTime);
        this.panel2.Controls.Add(this.txtAccount);
        this.panel2.Controls.Add(this.txtContract);
        this.panel2.Controls.Add(this.txtStock);
        this.panel2.Controls.Add(this.btnOK);
        this.panel2.Dock = DockStyle.Top;
        this.panel2.Location = new Point(0, 0);
        this.panel2.Name = "panel2";
        this.panel2.Size = new Size(1125, 64);
        this.panel2.TabIndex = 17;
        this.panel2.Paint += new PaintEventHandler(this.PanelPaint);
        // 
        // label19
        // 
        this.label19.BackColor = Color.Transparent;
        this.label19.FlatStyle = FlatStyle.Flat;
        this.label19.Font = new Font("新宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label19.Location = new Point(492, 36);
        this.label19.Name = "label19";
        this.label19.Size = new Size(13, 18);
        this.label19.TabIndex = 231;
        this.label19.Text = "/";
        this.label19.TextAlign = ContentAlignment.MiddleCenter;
        this.label19.Visible = false;
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.BackColor = Color.Transparent;
        this.label20.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label20.Location = new Point(455, 46);
        this.label20.Name = "label20";
        this.label20.Size = new Size(36, 13);
        this.label20.TabIndex = 230;
        this.label20.Text = "的统计";
        this.label20.Visible = false;
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.BackColor = Color.Transparent;
        this.label21.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label21.ForeColor = Color.FromArgb(126, 95, 1);
        this.label21.Location = new Point(455, 26);
        this.label21.Name = "label21";
        this.label21.Size = new Size(28, 13);
        this.label21.TabIndex = 229;
        this.label21.Text = "已成交";
        this.label21.Visible = false;
        // 
        // txtSecUnit
        // 
        this.txtSecUnit.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txtSecUnit.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtSecUnit.CharacterCasing = CharacterCasing.Upper;
        this.txtSecUnit.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtSecUnit.Location = new Point(508, 42);
        this.txtSecUnit.Name = "txtSecUnit";
        this.txtSecUnit.Size = new Size(116, 20);
        this.txtSecUnit.TabIndex = 228;
        this.txtSecUnit.TextAlign = HorizontalAlignment.Right;
        this.txtSecUnit.Visible = false;
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.BackColor = Color.Transparent;
        this.label25.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label25.ForeColor = Color.FromArgb(9, 116, 168);
        this.label25.Location = new Point(455, 6);
        this.label25.Name = "label25";
        this.label25.Size = new Size(28, 13);
        this.label25.TabIndex = 227;
        this.label25.Text = "已报单";
        this.label25.Visible = false;
        // 
        // txtSecAccount
        // 
        this.txtSecAccount.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txtSecAccount.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtSecAccount.CharacterCasing = CharacterCasing.Upper;
        this.txtSecAccount.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtSecAccount.Location = new Point(508, 22);
        this.txtSecAccount.Name = "txtSecAccount";
        this.txtSecAccount.Size = new Size(116, 20);
        this.txtSecAccount.TabIndex = 226;
        this.txtSecAccount.TextAlign = HorizontalAlignment.Right;
        this.txtSecAccount.Visible = false;
        // 
        // txtSecInto
        // 
        this.txtSecInto.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.txtSecInto.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.txtSecInto.CharacterCasing = CharacterCasing.Upper;
        this.txtSecInto.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtSecInto.Location = new Point(508, 2);
        this.txtSecInto.Name = "txtSecInto";
        this.txtSecInto.Size = new Size(116, 20);
        this.txtSecInto.TabIndex = 225;
        this.txtSecInto.TextAlign = HorizontalAlignment.Right;
        this.txtSecInto.Visible = false;
        // 
        // panel3
        // 
        this.panel3.Controls.Add(this.btnExport);
        this.panel3.Controls.Add(this.tspn1);
        this.panel3.Controls.Add(this.btnPrint);
        this.panel3.Dock = DockStyle.Right;
        this.panel3.Location = new Point(1046, 0);
        this.panel3.Name = "panel3";
        this.panel3.Size = new Size(79, 64);
        this.panel3.TabIndex = 217;
        // 
        // btnExport
        // 
        this.btnExport.BackColor = Color.Transparent;
        this.btnExport.Dock = DockStyle.Bottom;
        this.btnExport.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnExport.Location = new Point(0, 18);
        this.btnExport.Name = "btnExport";
        this.btnExport.Size = new Size(79, 23);
        this.btnExport.TabIndex = 13;
        this.btnExport.Text = "复制到EXCEL";
        this.btnExport.UseVisualStyleBackColor = false;
        this.btnExport.Click += new EventHandler(this.ExportToFile);
        // 
        // tspn1
        // 
        this.tspn1.AutoSize = true;
        this.tspn1.BackColor = Color.Transparent;
        this.tspn1.Dock = DockStyle.Top;
        this.tspn1.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.tspn1.Location = new Point(0, 0);
        this.tspn1.Name = "tspn1";
        this.tspn1.Size = new Size(40, 13);
        this.tspn1.TabIndex = 21;
        this.tspn1.Text = "导出数据";
        // 
        // btnPrint
        // 
        this.btnPrint.BackColor = Color.Transparent;
        this.btnPrint.Dock = DockStyle.Bottom;
        this.btnPrint.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnPrint.Location = new Point(0, 41);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.Size = new Size(79, 23);
        this.btnPrint.TabIndex = 14;
        this.btnPrint.Text = StringTable.px(-1758705467);
        this.btnPrint.UseVisualStyleBackColor = false;
        this.btnPrint.Click += new EventHandler(this.PrintClick);
        // 
        // ck5
        // 
        this.ck5.AutoSize = true;
        this.ck5.BackColor = Color.Transparent;
        this.ck5.Checked = true;
        this.ck5.CheckState = CheckState.Checked;
        this.ck5.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.ck5.ForeColor = Color.Blue;
        this.ck5.Location = new Point(344, 39);
        this.ck5.Name = "ck5";
        this.ck5.Size = new Size(51, 17);
        this.ck5.TabIndex = 18;
        this.ck5.Text = "买市价";
        this.ck5.UseVisualStyleBackColor = false;
        // 
        // btnShow
        // 
        this.btnShow.BackColor = Color.Transparent;
        this.btnShow.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnShow.Location = new Point(943, 17);
        this.btnShow.Name = "btnShow";
        this.btnShow.Size = new Size(64, 23);
        this.btnShow.TabIndex = 17;
        this.btnShow.Text = "合并显示";
        this.btnShow.UseVisualStyleBackColor = false;
        this.btnShow.Visible = false;
        this.btnShow.Click += new EventHandler(this.SyncSelected);
        // 
        // ck3
        // 
        this.ck3.AutoSize = true;
        this.ck3.BackColor = Color.Transparent;
        this.ck3.Checked = true;
        this.ck3.CheckState = CheckState.Checked;
        this.ck3.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.ck3.ForeColor = Color.OrangeRed;
        this.ck3.Location = new Point(397, 21);
        this.ck3.Name = "ck3";
        this.ck3.Size = new Size(56, 17);
        this.ck3.TabIndex = 10;
        this.ck3.Text = "本地单";
        this.ck3.UseVisualStyleBackColor = false;
        // 
        // ck2
        // 
        this.ck2.AutoSize = true;
        this.ck2.BackColor = Color.Transparent;
        this.ck2.Checked = true;
        this.ck2.CheckState = CheckState.Checked;
        this.ck2.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.ck2.ForeColor = Color.OrangeRed;
        this.ck2.Location = new Point(397, 3);
        this.ck2.Name = "ck2";
        this.ck2.Size = new Size(47, 17);
        this.ck2.TabIndex = 9;
        this.ck2.Text = "已成交";
        this.ck2.UseVisualStyleBackColor = false;
        // 
        // ck1
        // 
        this.ck1.AutoSize = true;
        this.ck1.BackColor = Color.Transparent;
        this.ck1.Checked = true;
        this.ck1.CheckState = CheckState.Checked;
        this.ck1.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.ck1.ForeColor = Color.Blue;
        this.ck1.Location = new Point(344, 22);
        this.ck1.Name = "ck1";
        this.ck1.Size = new Size(54, 17);
        this.ck1.TabIndex = 8;
        this.ck1.Text = "报开仓";
        this.ck1.UseVisualStyleBackColor = false;
        // 
        // ck0
        // 
        this.ck0.AutoSize = true;
        this.ck0.BackColor = Color.Transparent;
        this.ck0.Checked = true;
        this.ck0.CheckState = CheckState.Checked;
        this.ck0.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.ck0.ForeColor = Color.Blue;
        this.ck0.Location = new Point(344, 4);
        this.ck0.Name = "ck0";
        this.ck0.Size = new Size(47, 17);
        this.ck0.TabIndex = 7;
        this.ck0.Text = "已报单";
        this.ck0.UseVisualStyleBackColor = false;
        // 
        // btnCheck
        // 
        this.btnCheck.BackColor = Color.Transparent;
        this.btnCheck.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnCheck.Location = new Point(700, 21);
        this.btnCheck.Name = "btnCheck";
        this.btnCheck.Size = new Size(61, 23);
        this.btnCheck.TabIndex = 12;
        this.btnCheck.Text = "同向查询";
        this.btnCheck.UseVisualStyleBackColor = false;
        this.btnCheck.Click += new EventHandler(this.SendSelected);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.BackColor = Color.Transparent;
        this.label2.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label2.Location = new Point(289, 3);
        this.label2.Name = "label2";
        this.label2.Size = new Size(50, 13);
        this.label2.TabIndex = 16;
        this.label2.Text = "委托量";
        // 
        // txtNumber
        // 
        this.txtNumber.CharacterCasing = CharacterCasing.Upper;
        this.txtNumber.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtNumber.Location = new Point(288, 17);
        this.txtNumber.Name = "txtNumber";
        this.txtNumber.Size = new Size(53, 20);
        this.txtNumber.TabIndex = 6;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.BackColor = Color.Transparent;
        this.label3.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label3.Location = new Point(244, 3);
        this.label3.Name = "label3";
        this.label3.Size = new Size(43, 13);
        this.label3.TabIndex = 10;
        this.label3.Text = "委托时间";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.BackColor = Color.Transparent;
        this.label4.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label4.Location = new Point(200, 3);
        this.label4.Name = "label4";
        this.label4.Size = new Size(44, 13);
        this.label4.TabIndex = 9;
        this.label4.Text = "交易帐号";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.BackColor = Color.Transparent;
        this.label5.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label5.Location = new Point(55, 3);
        this.label5.Name = "label5";
        this.label5.Size = new Size(54, 13);
        this.label5.TabIndex = 8;
        this.label5.Text = "合约";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.BackColor = Color.Transparent;
        this.label6.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label6.Location = new Point(134, 3);
        this.label6.Name = "label6";
        this.label6.Size = new Size(47, 13);
        this.label6.TabIndex = 13;
        this.label6.Text = "证券";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.BackColor = Color.Transparent;
        this.label1.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.label1.Location = new Point(5, 3);
        this.label1.Name = "label1";
        this.label1.Size = new Size(46, 13);
        this.label1.TabIndex = 14;
        this.label1.Text = "交易所";
        // 
        // cbo
        // 
        this.cbo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.cbo.FormattingEnabled = true;
        this.cbo.Items.AddRange(new object[]
        {
            "所有交易所",
            "上海期货",
            "郑州期货",
            "大连期货",
            "中金期货",
            "Market",
            "上海期权",
            "郑州期权",
            "大连期权",
            "香港"
        });
        this.cbo.Location = new Point(5, 17);
        this.cbo.Name = "cbo";
        this.cbo.Size = new Size(47, 21);
        this.cbo.TabIndex = 1;
        // 
        // txtTime
        // 
        this.txtTime.CharacterCasing = CharacterCasing.Upper;
        this.txtTime.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtTime.Location = new Point(244, 17);
        this.txtTime.Name = "txtTime";
        this.txtTime.Size = new Size(43, 20);
        this.txtTime.TabIndex = 5;
        this.txtTime.Enter += new EventHandler(this.TextBoxEnter);
        this.txtTime.KeyPress += new KeyPressEventHandler(this.FilterKeyPress);
        // 
        // txtAccount
        // 
        this.txtAccount.CharacterCasing = CharacterCasing.Upper;
        this.txtAccount.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtAccount.Location = new Point(202, 17);
        this.txtAccount.Name = "txtAccount";
        this.txtAccount.Size = new Size(41, 20);
        this.txtAccount.TabIndex = 4;
        this.txtAccount.Enter += new EventHandler(this.TextBoxEnter);
        this.txtAccount.KeyPress += new KeyPressEventHandler(this.FilterKeyPress);
        // 
        // txtContract
        // 
        this.txtContract.CharacterCasing = CharacterCasing.Upper;
        this.txtContract.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtContract.Location = new Point(52, 17);
        this.txtContract.Name = "txtContract";
        this.txtContract.Size = new Size(60, 20);
        this.txtContract.TabIndex = 2;
        this.txtContract.Enter += new EventHandler(this.TextBoxEnter);
        this.txtContract.KeyPress += new KeyPressEventHandler(this.FilterKeyPress);
        this.txtContract.Validating += new CancelEventHandler(this.ContractValidating);
        // 
        // txtStock
        // 
        this.txtStock.CharacterCasing = CharacterCasing.Upper;
        this.txtStock.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtStock.Location = new Point(114, 17);
        this.txtStock.Name = "txtStock";
        this.txtStock.Size = new Size(87, 20);
        this.txtStock.TabIndex = 3;
        this.txtStock.Enter += new EventHandler(this.TextBoxEnter);
        this.txtStock.KeyPress += new KeyPressEventHandler(this.FilterKeyPress);
        // 
        // btnOK
        // 
        this.btnOK.BackColor = Color.Transparent;
        this.btnOK.Font = new Font("新宋体", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnOK.Location = new Point(633, 21);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new Size(61, 23);
        this.btnOK.TabIndex = 11;
        this.btnOK.Text = "同步查询";
        this.btnOK.UseVisualStyleBackColor = false;
        this.btnOK.Click += new EventHandler(this.QueryOrders);
        // 
        // cbx
        // 
        this.cbx.AutoSize = true;
        this.cbx.Location = new Point(8, 69);
        this.cbx.Name = "cbx";
        this.cbx.Size = new Size(15, 14);
        this.cbx.TabIndex = 16;
        this.cbx.UseVisualStyleBackColor = true;
        this.cbx.CheckedChanged += new EventHandler(this.SelectAllChanged);
        // 
        // pdm
        // 
        this.pdm.AutoScrollMargin = new Size(0, 0);
        this.pdm.AutoScrollMinSize = new Size(0, 0);
        this.pdm.ClientSize = new Size(400, 300);
        this.pdm.Document = this.pt;
        this.pdm.Enabled = true;
        this.pdm.Icon = (Icon)resources.GetObject(StringTable.px(-1758705308));
        this.pdm.Name = "pdm";
        this.pdm.Visible = false;
        // 
        // OutstandingForm2
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(1125, 512);
        this.Controls.Add(this.cbx);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.panel2);
        this.Name = "OutstandingForm2";
        this.Text = StringTable.px(-1758708773);
        this.FormClosing += new FormClosingEventHandler(this.StopUpdates);
        this.Load += new EventHandler(this.FormLoad);
        this.VisibleChanged += new EventHandler(this.FormVisibleChanged);
        ((ISupportInitialize)(this.grid)).EndInit();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private sealed partial class StatusInvoker
    {
        /// <summary>
        /// The target form and the text that ShowStatus uses when it runs on the UI thread.
        /// </summary>
        public OutstandingForm2 form;
        public string status;
    }

    private sealed partial class RowUpdateContext
    {
        public OutstandingForm2 form;
        /// <summary>
        /// The raw record that ApplyRowUpdate received, kept as it was passed.
        /// </summary>
        public string[] values;
    }

    private sealed partial class RowMatchContext
    {
        /// <summary>
        /// Grid row found by the scan in ApplyRowUpdate, or 0 when no data row matched.
        /// </summary>
        public int matchIndex;
        /// <summary>
        /// Record index 11, compared with each row's clm11.
        /// </summary>
        public string account;
        /// <summary>
        /// LookupKey's result for the record's contract field, used by the account filter.
        /// </summary>
        public string resolvedName;
        public RowUpdateContext context;
    }
}
