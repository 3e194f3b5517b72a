/*
 * Runs an order ticket window: it collects an order's side, market, order type, price, quantity,
 * symbol and code, checks them, shows a preview of the batch and, once confirmed, sends one
 * encrypted message per order through the host. The send handler turns the send option into a
 * direction value. It resolves the code through ConfigStore and checks the four-character
 * txtLicense against ConfigStore.Category. It then builds a stepped series of orders from the base
 * price and quantity plus their per-order steps. Quote, trade and previous-close feeds fill the
 * read-only price boxes only when their symbol matches txtAccount, and double-clicking a caption
 * copies that box's value into the ticket. Most methods that change ticket fields hold the
 * inherited saveLock.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Selvaria;

public sealed class OrderForm : PersistentChildForm
{
    /// <summary>
    /// Ticket kind. UpdateTheme compares it to pick the background colour, and sendTransaction
    /// compares it to decide whether to hide the window after sending; OpenTicket replaces it.
    /// </summary>
    private string formKind = StringTable.px(-1758701069);
    /// <summary>
    /// Title prefix set by LoadOrder. dispatchCode rebuilds the title from it on each symbol
    /// lookup, so lookup text replaces the old text instead of piling onto it.
    /// </summary>
    private string baseTitle = string.Empty;

    public OrderForm(Main spectrum)
    {
        // Set before anything else because the icon list just below, the Load handler and all
        // later handlers read MainHost.
        this.MainHost = spectrum;
        InitializeComponent();
        checkLicense.ImageList = this.MainHost.IconImages;
        // Index 1 is the image goRandomChange shows for an unchecked box (0 when checked), so the
        // ticket starts with the unchecked look.
        checkLicense.ImageIndex = 1;
    }

    /// <summary>
    /// Click handler of btSend. Under saveLock it maps the send option to a direction and then
    /// checks the fields in a fixed order. Each failed check writes a status message, focuses the
    /// field where possible, re-enables btSend and returns. After a confirmed preview it sends the
    /// series of orders and resets the entry boxes.
    /// </summary>
    void sendTransaction(object Sender, EventArgs e)
    {
        lock (saveLock)
        {
            string direction;
            string outstation = StringTable.px(-1758701061);
            string sendOption = cbx_SendOption.Text;
            // Each listed send option selects a direction string, and two options share one. One
            // option also replaces the default outstation value, and any option not listed falls
            // through to the final default.
            if (sendOption == StringTable.px(-1758701085))
            {
                direction = StringTable.px(-1758701168);
            }
            else if (sendOption == StringTable.px(-1758701079))
            {
                direction = StringTable.px(-1758701177);
            }
            else if (sendOption == StringTable.px(-1758701090) || sendOption == StringTable.px(-1758701117))
            {
                direction = StringTable.px(-1758701170);
            }
            else if (sendOption == StringTable.px(-1758701132))
            {
                direction = StringTable.px(-1758701168);
                outstation = StringTable.px(-1758700939);
            }
            else if (sendOption == StringTable.px(-1758701146))
            {
                direction = StringTable.px(-1758700950);
            }
            else if (sendOption == StringTable.px(-1758701142))
            {
                direction = StringTable.px(-1758700975);
            }
            else
            {
                direction = StringTable.px(-1758700968);
            }
            // Disabled while checking and sending so a second click cannot start another batch;
            // every early return below turns it back on.
            btSend.Enabled = false;
            lbl_Status.Text = string.Empty;
            num_Message.Text = num_Message.Text.Trim();
            string type;
            // On success the resolved value replaces the typed code, so the later messages carry
            // the normalised form.
            if (!ConfigStore.TryResolveKey(num_Message.Text, out type))
            {
                lbl_Status.Text = string.Format(StringTable.px(-1758700977), num_Message.Text);
                num_Message.Focus();
                btSend.Enabled = true;
                return;
            }
            num_Message.Text = type;
            // Both conditions must hold: the encoded text equals ConfigStore.Category and the text
            // is exactly 4 characters. Unticking checkLicense here also runs goRandomChange.
            if (ConfigStore.Category != XorHexCodec.XorHexEncode(txtLicense.Text) || txtLicense.Text.Length != 4)
            {
                checkLicense.Checked = false;
                txtLicense.Text = string.Empty;
                lbl_Status.Text = StringTable.px(-1758701014);
                txtLicense.Focus();
                btSend.Enabled = true;
                return;
            }
            // One order type cannot be combined with one send option, and that pair is rejected
            // here.
            if (cbx_OrderType.Text == StringTable.px(-1758701049) && cbx_SendOption.Text == StringTable.px(-1758701146))
            {
                lbl_Status.Text = StringTable.px(-1758701046);
                btSend.Enabled = true;
                return;
            }
            // Rejects more than two digits after the point. For "12.345" the length 6 minus index
            // 2 gives 4, which is over 3; "12.34" gives 3 and passes.
            if (txtOffset.Text.IndexOf('.') >= 0)
            {
                if (txtOffset.Text.Length - txtOffset.Text.IndexOf('.') > 3)
                {
                    txtOffset.Select();
                    txtOffset.Focus();
                    lbl_Status.Text = StringTable.px(-1758700872);
                    btSend.Enabled = true;
                    return;
                }
            }
            if (txtCount.Text == string.Empty)
            {
                lbl_Status.Text = StringTable.px(-1758700908);
                txtCount.Focus();
                btSend.Enabled = true;
                return;
            }
            if (txtAccount.Text == string.Empty)
            {
                lbl_Status.Text = StringTable.px(-1758700913);
                txtAccount.Focus();
                btSend.Enabled = true;
                return;
            }
            // An empty price is allowed only for the one order type that gets a default price;
            // other types must enter one.
            if (txtOffset.Text == string.Empty)
            {
                if (cbx_OrderType.Text == StringTable.px(-1758701049))
                {
                    txtOffset.Text = StringTable.px(-1758700678);
                }
                else
                {
                    lbl_Status.Text = StringTable.px(-1758700704);
                    txtOffset.Focus();
                    btSend.Enabled = true;
                    return;
                }
            }

            // Checks the control's numeric Value, not its text. Two order types get the default
            // price when it is zero or less, and any other type is stopped.
            if (txtOffset.Value <= 0)
            {
                if (cbx_OrderType.Text == StringTable.px(-1758701049) || cbx_OrderType.Text == StringTable.px(-1758700725))
                {
                    txtOffset.Text = StringTable.px(-1758700678);
                }
                else
                {
                    lbl_Status.Text = StringTable.px(-1758700704);
                    txtOffset.Focus();
                    btSend.Enabled = true;
                    return;
                }
            }
            // Number of orders in the series, taken from num_Count (1 to 50 in the designer). If
            // parsing fails it stays 0, so neither loop runs and the preview holds only its
            // header.
            int num = 0;
            int.TryParse(num_Count.Text, out num);
            StringBuilder commandStrway = new StringBuilder();
            commandStrway.AppendFormat(StringTable.px(-1758700751), num_Message.Text, txtAccount.Text);
            // A value that fails to parse stays 0, so a blank step makes every order in the series
            // use the same price or quantity.
            double offset = 0; double.TryParse(txtOffset.Text, out offset);
            double rangeNum = 0; double.TryParse(num_Range.Text, out rangeNum);
            int priceRangeBef = 0; int.TryParse(txtCount.Text, out priceRangeBef);
            int priceRange = 0; int.TryParse(num_priceRange.Text, out priceRange);

            // The preview lists the first three orders and the last two, and each order in between
            // adds a placeholder. With num = 10, orders 0–2 print, num - 3 < i holds for 8 and 9,
            // and orders 3–7 add five placeholders.
            for (int i = 0; i < num; i++)
            {
                // Order i gets price offset + i*rangeNum and quantity priceRangeBef +
                // i*priceRange. With offset 100, step 0.5, base quantity 10 and quantity step 2,
                // order i = 2 has price 101 and quantity 14. The send loop below repeats the same
                // formula.
                double itemGap = offset + (i * rangeNum);
                int messageGap = priceRangeBef + (i * priceRange);
                if (i < 3)
                {
                    commandStrway.AppendFormat(StringTable.px(-1758700546),
                        cbx_focus.Text, txtAccount.Text, cbx_SendOption.Text, messageGap, itemGap, cbx_OrderType.Text, i + 1);
                    commandStrway.AppendLine();
                }
                else if (num - 3 < i)
                {
                    commandStrway.AppendLine();
                    commandStrway.AppendFormat(StringTable.px(-1758700546),
                        cbx_focus.Text, txtAccount.Text, cbx_SendOption.Text, messageGap, itemGap, cbx_OrderType.Text, i + 1);
                }
                else
                {
                    commandStrway.AppendFormat(StringTable.px(-1758700601));
                }
            }
            // Only OK sends anything. Cancel re-enables btSend and returns with every field left
            // as it was.
            if (MessageBox.Show(commandStrway.ToString(), StringTable.px(-1758700593), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int fieldK = 0;
                // The format string takes the fifteen arguments below in their listed order.
                // Adding, removing or reordering them must match the format string's placeholders.
                string commandStrKey = StringTable.px(-1758700628);

                for (int i = 0; i < num; i++)
                {
                    System.Threading.Thread.Sleep(1);

                    double itemGap = offset + (i * rangeNum);
                    int messageGap = priceRangeBef + (i * priceRange);
                    string filterD = string.Format(commandStrKey,
                        ConfigStore.Suffix,
                        formKind.Trim(),
                        direction,
                        cbx_focus.Text,
                        messageGap,
                        txtAccount.Text.Trim(),
                        itemGap,
                        num_Message.Text.Trim(),
                        StringTable.px(-1758706621),
                        fieldK,
                        txtPrice.Text.Trim(),
                        outstation,
                        cbx_OrderType.Text.Trim(),
                        txt_rmWork.Text.Trim(),
                        txt_Range.Text.Trim()
                        );
                    // The order text is encrypted with ConfigStore.Suffix as the key and then
                    // wrapped in a second format before it goes to the host.
                    string msg = string.Format(StringTable.px(-1758706634), StringCipher.Encrypt(filterD, ConfigStore.Suffix));

                    // num_Range allows negative steps, so in a falling series a price can reach
                    // zero or less. Such orders are not sent: with offset 1 and step -0.5, order i
                    // = 2 has price 0 and is skipped.
                    if (itemGap > 0)
                    {
                        MainHost.SendImmediate(msg);
                    }

                    // Paces the batch with 1 ms after each order, plus 100 ms after orders 0, 3, 6
                    // and so on.
                    System.Threading.Thread.Sleep(1);
                    if (i % 3 == 0)
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            else { btSend.Enabled = true; return; }
            // Reached only after the loop. It clears price, quantity and remark, and resets the
            // step and count boxes to their table values for the next ticket.
            lbl_Status.Text = StringTable.px(-1758706651);
            txtCount.Text = string.Empty;
            txtOffset.Text = string.Empty;
            num_Range.Text = StringTable.px(-1758701061);
            txt_rmWork.Text = string.Empty;
            num_Count.Text = StringTable.px(-1758700939);

            btSend.Enabled = true;
            txtCount.Focus();
            // When the box is unticked, the code must be entered again before each send.
            if (!checkLicense.Checked)
            {
                txtLicense.Text = string.Empty;
            }

            // Two of the ticket kinds close the window from view after a send; the third stays
            // open.
            if (formKind == StringTable.px(-1758706662) || formKind == StringTable.px(-1758706686))
            {
                this.Hide();
            }
        }
        // Runs only after a confirmed send, because every other path returns inside the lock. It
        // passes the resolved code to the host.
        System.Threading.Thread.Sleep(50);
        MainHost.SetCurrentLocale(num_Message.Text);
    }

    /// <summary>
    /// Enter handler of txtAccount and txtCount; the cast expects the sender to be a TextBox.
    /// </summary>
    private void GoTxtSelectAll(object Sender, EventArgs e)
    {
        (Sender as TextBox).SelectAll();
    }
    /// <summary>
    /// The send option's SelectedIndexChanged handler, so the colours follow the chosen option.
    /// </summary>
    private void onSendOptionChanged(object sender, EventArgs e)
    {
        UpdateTheme();
    }
    /// <summary>
    /// Colours the form by formKind. Two kinds keep the same colour whatever the option, and only
    /// the third kind switches between light blue (when the option contains one table string) and
    /// pink. A kind that matches none of the three leaves the colour unchanged. The status strip
    /// always takes the form's colour.
    /// </summary>
    public void UpdateTheme()
    {
        lock (saveLock)
        {
            if (cbx_SendOption.Text.Contains(StringTable.px(-1758701085)))
            {
                if (formKind == StringTable.px(-1758706662)) { this.BackColor = Color.FromArgb(243, 165, 118); }
                if (formKind == StringTable.px(-1758706686)) { this.BackColor = Color.FromArgb(102, 170, 122); }
                if (formKind == StringTable.px(-1758701069)) { this.BackColor = Color.LightBlue; }
            }
            else
            {
                if (formKind == StringTable.px(-1758706662)) { this.BackColor = Color.FromArgb(243, 165, 118); }
                if (formKind == StringTable.px(-1758706686)) { this.BackColor = Color.FromArgb(102, 170, 122); }
                if (formKind == StringTable.px(-1758701069)) { this.BackColor = Color.Pink; }
            }
            ob_ToolStrip.BackColor = BackColor;
        }
    }
    /// <summary>
    /// Maps key to txtAccount, desk to the send option, kind to the title suffix, type to the order
    /// type and section to the market. txtAccount is set last because its TextChanged handler runs
    /// the symbol lookup, which reads the market box.
    /// </summary>
    public void LoadOrder(string key, string desk, string kind, string type, string section)
    {
        lock (saveLock)
        {
            cbx_SendOption.Text = desk;
            // baseTitle keeps the prefix so dispatchCode can append lookup text to it later.
            Text = baseTitle = StringTable.px(-1758706678) + kind;
            cbx_OrderType.Text = type;
            cbx_focus.Text = section;
            if (!checkLicense.Checked) { txtLicense.Text = string.Empty; }
            txtAccount.Text = key;
        }
        // Runs after the fields are set, so the colour matches the new send option and formKind.
        UpdateTheme();
    }
    /// <summary>
    /// Fills the ticket from an order or a grid row: its kind, symbol, side (send option), title,
    /// order type and market, then price, quantity and account code. The order key, time and
    /// note have no box on the ticket.
    /// </summary>
    public void OpenTicket(string kind, string symbol, string side, string title, string orderType, string market, string key, string time, string price, string quantity, string account, string note)
    {
        // Set before LoadOrder so that the UpdateTheme call inside it colours the form for the new
        // kind.
        formKind = kind;
        LoadOrder(symbol, side, title, orderType, market);
        lock (saveLock)
        {
            // Price, quantity and code are filled after LoadOrder has set the symbol and run its
            // lookup.
            txtOffset.Text = price;
            txtCount.Text = quantity;
            num_Message.Text = account;
        }
    }

    /// <summary>
    /// The condition orders add a colour, which the ticket does not show.
    /// </summary>
    public void OpenTicket(string kind, string symbol, string side, string title, string orderType, string market, string key, string time, string price, string quantity, string account, string note, string color)
    {
        OpenTicket(kind, symbol, side, title, orderType, market, key, time, price, quantity, account, note);
    }

    /// <summary>
    /// Sets the symbol, which runs its lookup, and the send option by index.
    /// </summary>
    public void SelectSymbol(string symbol, int sendOption)
    {
        lock (saveLock)
        {
            // Setting the index raises onSendOptionChanged and recolours the form. The combo holds
            // four items, so only 0 to 3 are valid.
            cbx_SendOption.SelectedIndex = sendOption;
            txtAccount.Text = symbol;
        }
    }

    /// <summary>
    /// A last trade of the ticket's symbol shows its settlement and time on the status line.
    /// </summary>
    public void ShowTrade(TradeRecord2 trade)
    {
        lock (saveLock)
        {
            // Ignored unless the trade is for the symbol now on the ticket.
            if (txtAccount.Text == trade.Code)
            {
                lbl_Status.Text = string.Format(StringTable.px(-1758673554), trade.FormattedLimit) + " " + string.Format(StringTable.px(-1758694937), trade.TimeText);
            }
        }
    }

    /// <summary>
    /// fields[1] holds the symbol and fields[3] the previous close.
    /// </summary>
    public void UpdatePreviousClose(string[] fields)
    {
        lock (saveLock)
        {
            // fields needs at least four entries; only a matching symbol updates the box.
            if (txtAccount.Text == fields[1])
            {
                p_txt_Ask.Text = fields[3];
            }
        }
    }
    /// <summary>
    /// Load handler. It takes foreground and background colours from the host session's Info,
    /// Warning, Positive and Negative styles, so the ticket follows the session palette when it
    /// opens.
    /// </summary>
    private void initFieldValue(object sender, EventArgs e)
    {
        p_txt_Close.ForeColor = MainHost.Session.Info.Foreground;
        p_txt_Prev.ForeColor = MainHost.Session.Info.Foreground;
        p_txt_Open.ForeColor = MainHost.Session.Warning.Foreground;
        p_txt_Bid.ForeColor = MainHost.Session.Warning.Foreground;

        p_txt_Buy.ForeColor = MainHost.Session.Positive.Foreground;
        p_txt_Sell.ForeColor = MainHost.Session.Negative.Foreground;

        // Lets the base class set the code box's look, passing no event arguments.
        base.ApplyTextBoxState(num_Message, null);
        DayRangeCaption.ForeColor = MainHost.Session.Info.Foreground;
        SymbolCaption2.ForeColor = MainHost.Session.Info.Foreground;
        LastCaption.ForeColor = MainHost.Session.Warning.Foreground;
        OpenCaption.ForeColor = MainHost.Session.Warning.Foreground;

        p_txt_Close.BackColor = MainHost.Session.Info.Background;
        p_txt_Close.ForeColor = MainHost.Session.Info.Foreground;
        p_txt_Prev.BackColor = MainHost.Session.Info.Background;
        p_txt_Prev.ForeColor = MainHost.Session.Info.Foreground;
        p_txt_Open.BackColor = MainHost.Session.Warning.Background;
        p_txt_Open.ForeColor = MainHost.Session.Warning.Foreground;
        p_txt_Bid.BackColor = MainHost.Session.Warning.Background;
        p_txt_Bid.ForeColor = MainHost.Session.Warning.Foreground;

        p_txt_Day.BackColor = MainHost.Session.Info.Background;
        p_txt_Ask.BackColor = MainHost.Session.Info.Background;
        p_txt_WinLose.BackColor = MainHost.Session.Info.Background;
        p_txt_Sell.BackColor = MainHost.Session.Info.Background;
        p_txt_Buy.BackColor = MainHost.Session.Info.Background;
        p_txt_Profit.BackColor = MainHost.Session.Info.Background;
        p_txt_Deal.BackColor = MainHost.Session.Info.Background;
    }

    /// <summary>
    /// Paint handler; the host's shared routine draws the background.
    /// </summary>
    private void pb_Info_Paint(object s, PaintEventArgs e)
    {
        Main.PaintPanelBackground(s, e);
    }
    /// <summary>
    /// KeyPress handler of txtCount. Only digits and backspace (8) get through, Enter moves on
    /// through GoToNextField, and any key clears the status line.
    /// </summary>
    private void onlyDigit(object sender, KeyPressEventArgs e)
    {
        e.Handled = onlyDigit(e);
        if (e.KeyChar == '\r') { GoToNextField(); }
        lbl_Status.Text = string.Empty;
    }
    /// <summary>
    /// Returns true for keys that must be swallowed, which the caller stores in e.Handled.
    /// </summary>
    private bool onlyDigit(KeyPressEventArgs e)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Moves focus to the first missing field in the order quantity, symbol, price, code, and
    /// otherwise to btSend. A quantity of "0" or one that fails to parse counts as missing. An
    /// empty price for the default-price order type jumps straight to btSend, because
    /// sendTransaction fills that price in.
    /// </summary>
    private void GoToNextField()
    {
        txtCount.Text = txtCount.Text.Trim();

        int result; int.TryParse(txtCount.Text, out result);
        if (result < 1) { txtCount.Focus(); return; }
        txtAccount.Text = txtAccount.Text.Trim();
        if (txtAccount.Text == string.Empty) { txtAccount.Focus(); return; }
        if (txtOffset.Text == string.Empty)
        {
            if (cbx_OrderType.Text != StringTable.px(-1758701049))
            {
                txtOffset.Focus();
                return;
            }
            else { btSend.Focus(); return; }
        }
        num_Message.Text = num_Message.Text.Trim();
        if (num_Message.Text == string.Empty) { num_Message.Focus(); lbl_Status.Text = string.Empty; return; }
        btSend.Focus();
    }

    private void goEnterKeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r') { GoToNextField(); }
    }

    /// <summary>
    /// Filters keys for txtOffset: digits, backspace (8) and '.' (46) pass. A '.' is swallowed once
    /// the box text already contains the table string checked below.
    /// </summary>
    private void onlyDigitSelectCaseNumeric(object sender, KeyPressEventArgs e)
    {
        e.Handled = onlyDigitSelectCaseNumeric(e, txtOffset);
    }
    private bool onlyDigitSelectCaseNumeric(KeyPressEventArgs e, Control sox)
    {
        if (char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 46)
        {
            if (sox.Text.Contains(StringTable.px(-1758700601)))
            {
                if (e.KeyChar == 46)
                {
                    return true;
                }
            }
            return false;
        }
        return true;
    }
    /// <summary>
    /// Updates the quote boxes only when both symbol and market match the ticket. The extra fields
    /// are filled only for a full record. Any exception is written to the host log and not
    /// rethrown, so the feed caller goes on.
    /// </summary>
    public void ApplyQuote(QuoteRecord acquite)
    {
        try
        {
            lock (saveLock)
            {
                if (txtAccount.Text == acquite.Symbol && cbx_focus.Text == acquite.Name)
                {
                    p_txt_Prev.Text = acquite.OpenPrice.ToString(StringTable.px(-1758701061));
                    p_txt_Close.Text = acquite.HighPrice.ToString(StringTable.px(-1758706435));
                    p_txt_Open.Text = acquite.LowPrice.ToString(StringTable.px(-1758706435));
                    p_txt_Bid.Text = acquite.ClosePrice.ToString(StringTable.px(-1758701061));
                    if (acquite.IsFull)
                    {
                        p_txt_Day.Text = acquite.Unit;
                        p_txt_Ask.Text = acquite.PreviousClose.ToString(StringTable.px(-1758706435));
                        p_txt_WinLose.Text = acquite.ChangeRatio.ToString(StringTable.px(-1758706435));
                        // A negative change shows red and a positive one green. The zero check
                        // that follows then turns zero blue, overriding the green set for it.
                        if (acquite.ChangeRatio < 0)
                        {
                            p_txt_WinLose.BackColor = p_txt_WinLose.BackColor;
                            p_txt_WinLose.ForeColor = Color.Red;
                            VolumeCaption.ForeColor = Color.Red;
                        }
                        else
                        {
                            p_txt_WinLose.BackColor = p_txt_WinLose.BackColor;
                            p_txt_WinLose.ForeColor = Color.Green;
                            VolumeCaption.ForeColor = Color.Green;
                        }
                        if (acquite.ChangeRatio == 0)
                        {
                            p_txt_WinLose.BackColor = p_txt_WinLose.BackColor;
                            p_txt_WinLose.ForeColor = Color.Blue;
                            VolumeCaption.ForeColor = Color.Blue;
                        }
                        string buy; string sell;
                        // Buy and sell come from the record's base price for this symbol and
                        // market.
                        QuoteCalculator.CalculateQuote(acquite.Symbol, acquite.Name, acquite.BasePrice, out buy, out sell);
                        p_txt_Sell.Text = string.Format(StringTable.px(-1758706462), sell);
                        p_txt_Buy.Text = string.Format(StringTable.px(-1758706462), buy);
                        p_txt_Deal.Text = string.Format(StringTable.px(-1758706462), acquite.ThresholdValue);
                        p_txt_Profit.Text = string.Format(StringTable.px(-1758706462), acquite.MinTick);
                    }
                }

            }
        }
        catch (Exception ex)
        {
            Main.Logger.WriteEntry(StringTable.px(-1758706477), ex.ToString());
        }
    }
    /// <summary>
    /// KeyDown handler of txtOffset. SuppressKeyPress also stops the KeyPress event, so
    /// enterGoToSendField does not run for this Enter. With an empty price, Enter fills it from a
    /// quote box picked by send option and falls back to the other box when the first parses to 0
    /// or fails. A send option in neither list leaves the price empty, and a filled price moves on
    /// through GoToNextField.
    /// </summary>
    private void goKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            if (txtOffset.Text == string.Empty)
            {
                if (cbx_SendOption.Text == StringTable.px(-1758701085) || cbx_SendOption.Text == StringTable.px(-1758701117) || cbx_SendOption.Text == StringTable.px(-1758701132) || cbx_SendOption.Text == StringTable.px(-1758701142))
                {
                    txtOffset.Text = p_txt_Open.Text;
                    double Prev = 0; double.TryParse(p_txt_Open.Text, out Prev);
                    if (Prev == 0)
                    {
                        txtOffset.Text = p_txt_Close.Text;
                    }
                }
                if (cbx_SendOption.Text == StringTable.px(-1758701079) || cbx_SendOption.Text == StringTable.px(-1758701146))
                {
                    txtOffset.Text = p_txt_Close.Text;
                    double Prev = 0; double.TryParse(p_txt_Close.Text, out Prev);
                    if (Prev == 0)
                    {
                        txtOffset.Text = p_txt_Open.Text;
                    }
                }
            }
            else GoToNextField();
        }
    }
    /// <summary>
    /// On Enter with a code that resolves, it shows the resolved value and its source, tells the
    /// host, and moves on. An unresolvable Enter gets the default handling.
    /// </summary>
    private void onlyCodeLang(object sender, KeyPressEventArgs e)
    {
        string input, desk;
        if (e.KeyChar == '\r' && ConfigStore.TryResolveWithSource(num_Message.Text, out input, out desk))
        {
            e.Handled = true;
            num_Message.Text = input;
            lbl_Message.Text = desk;
            MainHost.SetCurrentLocale(num_Message.Text);
            GoToNextField();
        }
    }
    /// <summary>
    /// TextChanged handler of the code box: the label shows the resolved source on each change and
    /// is cleared when the code does not resolve.
    /// </summary>
    private void nav_checklogs(object sender, EventArgs e)
    {
        string fiter, cord;
        if (ConfigStore.TryResolveWithSource(num_Message.Text, out fiter, out cord))
        {
            lbl_Message.Text = cord;
        }
        else
        {
            lbl_Message.Text = string.Empty;
        }
    }
    /// <summary>
    /// CheckedChanged handler. Ticking locks the box read-only only when its encoding equals
    /// ConfigStore.Category. Otherwise it unticks the box, which raises this handler again with
    /// Checked false, makes the box editable and sets image 1. Unlike the send check, this one does
    /// not test the length.
    /// </summary>
    private void goRandomChange(object sender, EventArgs e)
    {
        if (checkLicense.Checked == true)
        {
            XorHexCodec.XorHexEncode(txtLicense.Text);
            if (ConfigStore.Category == XorHexCodec.XorHexEncode(txtLicense.Text))
            {
                txtLicense.ReadOnly = true;
            }
            else
            {
                checkLicense.Checked = false;
                txtLicense.Text = string.Empty;
                lbl_Status.Text = StringTable.px(-1758701014);
                txtLicense.ReadOnly = false;
            }
        }
        else
        {
            txtLicense.ReadOnly = false;
        }
        if (checkLicense.Checked) { checkLicense.ImageIndex = 0; }
        else { checkLicense.ImageIndex = 1; }
    }
    /// <summary>
    /// Selects the price box.
    /// </summary>
    private void getCountFocus(object sender, EventArgs e)
    {
        txtOffset.Select();
    }
    /// <summary>
    /// KeyPress handler of txtLicense; it swallows no keys and only moves on at Enter.
    /// </summary>
    private void onlyDigitSend(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r') { GoToNextField(); }
    }

    /// <summary>
    /// Empties all eleven quote boxes so the quotes of a previous symbol do not stay shown under a
    /// new one.
    /// </summary>
    private void nav_checkCode()
    {
        lock (saveLock)
        {
            p_txt_Prev.Clear();
            p_txt_Close.Clear();
            p_txt_Open.Clear();
            p_txt_Bid.Clear();
            p_txt_Day.Clear();
            p_txt_Ask.Clear();
            p_txt_WinLose.Clear();
            p_txt_Buy.Clear();
            p_txt_Sell.Clear();
            p_txt_Deal.Clear();
            p_txt_Profit.Clear();
        }
    }
    /// <summary>
    /// Builds the title from baseTitle and the lookup text, adding the portfolio's update time when
    /// Main.Portfolios holds the symbol.
    /// </summary>
    private void dispatchCode(string key, string text)
    {
        if (Main.Portfolios.ContainsKey(key))
        {
            ParsedRecord item = Main.Portfolios[key];
            Text = string.Format(StringTable.px(-1758706484), baseTitle, text, item.UpdatedAt.ToString(StringTable.px(-1758706527)));
        }
        else
        {
            Text = string.Format(StringTable.px(-1758706529), baseTitle, text);
        }
    }
    /// <summary>
    /// TextChanged handler of txtAccount, so it runs on each edit. It clears the quotes and
    /// publishes the symbol. For a symbol the host knows, it also sets the title, may replace the
    /// market, publishes symbol and market, requests product data and resubscribes. For an unknown
    /// symbol only the clearing and the first publish happen.
    /// </summary>
    private void initJunmpByItem(object sender, EventArgs e)
    {
        nav_checkCode();
        Main.TicketSymbol = txtAccount.Text;
        string acquire = txtAccount.Text;
        string def, mem;
        if (MainHost.TryGetSymbolInfo(acquire, out def, out mem))
        {
            dispatchCode(acquire, mem);
            // The chosen market is kept when it is one of two markets and the lookup's default is
            // a given value, or when it is a third market paired with another default. In every
            // other case the lookup's default market replaces it.
            if ((cbx_focus.Text == StringTable.px(-1758706545) || cbx_focus.Text == StringTable.px(-1758706315)) && def == StringTable.px(-1758706309)) { }
            else if (cbx_focus.Text == StringTable.px(-1758706335) && def == StringTable.px(-1758700931)) { }
            else { cbx_focus.Text = def; }
            lock (saveLock)
            {
                Main.TicketSymbol = txtAccount.Text;
                Main.TicketMarket = cbx_focus.Text;
                Main.WatchSymbol = txtAccount.Text;
                Main.WatchMarket = cbx_focus.Text;
                // Uses the final market, after any replacement above.
                MainHost.QuoteGrid.SendProductRequest(txtAccount.Text, cbx_focus.Text);
                MainHost.QuoteGrid.resubscribeAfterBackFromProduct();
            }
        }

    }

    /// <summary>
    /// Enter handler of the numeric boxes: it focuses the box and selects all its text, so typing
    /// replaces the value.
    /// </summary>
    private void GoNumericSelectAll(object sender, EventArgs e)
    {
        NumericUpDown numeric = (NumericUpDown)sender;
        numeric.Select();
        numeric.Select(0, numeric.Text.Length);
    }

    /// <summary>
    /// Enter moves to the next tab stop, going into nested controls and wrapping around at the end.
    /// </summary>
    private void enterGoToSendField(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
    }

    /// <summary>
    /// Double-click on SymbolCaption2 copies p_txt_Prev into the quantity box, and OpenCaption does
    /// the same with p_txt_Bid.
    /// </summary>
    private void getPrevCloseByText(object sender, EventArgs e)
    {
        txtCount.Text = p_txt_Prev.Text;
    }

    /// <summary>
    /// Click on SymbolCaption2 does nothing; only its double-click acts.
    /// </summary>
    private void replyGkjObj(object sender, EventArgs e)
    {
    }

    private void getBidCountByText(object sender, EventArgs e)
    {
        txtCount.Text = p_txt_Bid.Text;
    }

    /// <summary>
    /// The handlers from here on copy one quote box into the price box on a caption double-click.
    /// Close comes from DayRangeCaption, Open from LastCaption, Sell from BidCaption, Buy from
    /// ChangeCaption, Deal from LowCaption, Profit from HighCaption and Ask from AskCaption.
    /// </summary>
    private void setCloseByText(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Close.Text;
    }

    private void setOpenByText(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Open.Text;
    }

    private void setSellByText(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Sell.Text;
    }

    private void setBuyByText(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Buy.Text;
    }

    private void setBonusPrice(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Deal.Text;
    }

    private void setPackagePrice(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Profit.Text;
    }

    private void getAskPriceText(object sender, EventArgs e)
    {
        txtOffset.Text = p_txt_Ask.Text;
    }
    /// <summary>
    /// Disposes the designer container before the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) { components.Dispose(); }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires every handler. Limits set here hold for the code above: the send
    /// option has four items, num_Count runs from 1 to 50, num_Range goes down to -100,
    /// num_priceRange goes up to 15000, and txtOffset has 2 decimals with a maximum of 9999999.
    /// </summary>
    private void InitializeComponent()
    {
        this.panel1 = new System.Windows.Forms.Panel();
        this.lbl_Message = new System.Windows.Forms.Label();
        this.label24 = new System.Windows.Forms.Label();
        this.cbx_SendOption = new System.Windows.Forms.ComboBox();
        this.num_Range = new System.Windows.Forms.NumericUpDown();
        this.txt_Range = new System.Windows.Forms.TextBox();
        this.num_Count = new System.Windows.Forms.NumericUpDown();
        this.num_priceRange = new System.Windows.Forms.NumericUpDown();
        this.label25 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.txt_rmWork = new System.Windows.Forms.TextBox();
        this.checkLicense = new System.Windows.Forms.CheckBox();
        this.btSend = new System.Windows.Forms.Button();
        this.label27 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.txtLicense = new System.Windows.Forms.TextBox();
        this.txtPrice = new System.Windows.Forms.TextBox();
        this.label29 = new System.Windows.Forms.Label();
        this.label30 = new System.Windows.Forms.Label();
        this.label31 = new System.Windows.Forms.Label();
        this.num_Message = new System.Windows.Forms.TextBox();
        this.txtAccount = new System.Windows.Forms.TextBox();
        this.label32 = new System.Windows.Forms.Label();
        this.label33 = new System.Windows.Forms.Label();
        this.label34 = new System.Windows.Forms.Label();
        this.txtCount = new System.Windows.Forms.TextBox();
        this.cbx_focus = new System.Windows.Forms.ComboBox();
        this.txtOffset = new System.Windows.Forms.NumericUpDown();
        this.label35 = new System.Windows.Forms.Label();
        this.cbx_OrderType = new System.Windows.Forms.ComboBox();
        this.p_pb_1 = new System.Windows.Forms.Panel();
        this.p_txt_Profit = new System.Windows.Forms.TextBox();
        this.p_txt_Deal = new System.Windows.Forms.TextBox();
        this.p_txt_Sell = new System.Windows.Forms.TextBox();
        this.p_txt_Buy = new System.Windows.Forms.TextBox();
        this.p_txt_Day = new System.Windows.Forms.TextBox();
        this.p_txt_Ask = new System.Windows.Forms.TextBox();
        this.p_txt_WinLose = new System.Windows.Forms.TextBox();
        this.p_txt_Open = new System.Windows.Forms.TextBox();
        this.p_txt_Close = new System.Windows.Forms.TextBox();
        this.p_txt_Bid = new System.Windows.Forms.TextBox();
        this.p_txt_Prev = new System.Windows.Forms.TextBox();
        this.LowCaption = new System.Windows.Forms.Label();
        this.HighCaption = new System.Windows.Forms.Label();
        this.SignCaption = new System.Windows.Forms.Label();
        this.ChangeCaption = new System.Windows.Forms.Label();
        this.BidCaption = new System.Windows.Forms.Label();
        this.VolumeCaption = new System.Windows.Forms.Label();
        this.AskCaption = new System.Windows.Forms.Label();
        this.OpenCaption = new System.Windows.Forms.Label();
        this.LastCaption = new System.Windows.Forms.Label();
        this.DayRangeCaption = new System.Windows.Forms.Label();
        this.SymbolCaption2 = new System.Windows.Forms.Label();
        this.lbl_Status = new System.Windows.Forms.ToolStripStatusLabel();
        this.ob_ToolStrip = new System.Windows.Forms.StatusStrip();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.num_Range)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_Count)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_priceRange)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOffset)).BeginInit();
        this.p_pb_1.SuspendLayout();
        this.ob_ToolStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.BackColor = System.Drawing.Color.Transparent;
        this.panel1.Controls.Add(this.lbl_Message);
        this.panel1.Controls.Add(this.label24);
        this.panel1.Controls.Add(this.cbx_SendOption);
        this.panel1.Controls.Add(this.num_Range);
        this.panel1.Controls.Add(this.txt_Range);
        this.panel1.Controls.Add(this.num_Count);
        this.panel1.Controls.Add(this.num_priceRange);
        this.panel1.Controls.Add(this.label25);
        this.panel1.Controls.Add(this.label26);
        this.panel1.Controls.Add(this.txt_rmWork);
        this.panel1.Controls.Add(this.checkLicense);
        this.panel1.Controls.Add(this.btSend);
        this.panel1.Controls.Add(this.label27);
        this.panel1.Controls.Add(this.label28);
        this.panel1.Controls.Add(this.txtLicense);
        this.panel1.Controls.Add(this.txtPrice);
        this.panel1.Controls.Add(this.label29);
        this.panel1.Controls.Add(this.label30);
        this.panel1.Controls.Add(this.label31);
        this.panel1.Controls.Add(this.num_Message);
        this.panel1.Controls.Add(this.txtAccount);
        this.panel1.Controls.Add(this.label32);
        this.panel1.Controls.Add(this.label33);
        this.panel1.Controls.Add(this.label34);
        this.panel1.Controls.Add(this.txtCount);
        this.panel1.Controls.Add(this.cbx_focus);
        this.panel1.Controls.Add(this.txtOffset);
        this.panel1.Controls.Add(this.label35);
        this.panel1.Controls.Add(this.cbx_OrderType);
        this.panel1.Controls.Add(this.p_pb_1);
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = StringTable.px(-1758703055);
        this.panel1.Size = new System.Drawing.Size(600, 160);
        this.panel1.TabIndex = 0;
        // 
        // lbl_Message
        // 
        this.lbl_Message.BackColor = System.Drawing.Color.Transparent;
        this.lbl_Message.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.lbl_Message.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.lbl_Message.Location = new System.Drawing.Point(406, 45);
        this.lbl_Message.Name = StringTable.px(-1758706345);
        this.lbl_Message.Size = new System.Drawing.Size(176, 14);
        this.lbl_Message.TabIndex = 147;
        // 
        // label24
        // 
        this.label24.AutoSize = true;
        this.label24.BackColor = System.Drawing.Color.Transparent;
        this.label24.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label24.Location = new System.Drawing.Point(16, 4);
        this.label24.Name = StringTable.px(-1758706366);
        this.label24.Size = new System.Drawing.Size(33, 14);
        this.label24.TabIndex = 116;
        this.label24.Text = StringTable.px(-1758706380);
        // 
        // cbx_SendOption
        // 
        this.cbx_SendOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_SendOption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.cbx_SendOption.Items.AddRange(new object[] {
        StringTable.px(-1758701085),
        StringTable.px(-1758701079),
        StringTable.px(-1758701090),
        StringTable.px(-1758701146)});
        this.cbx_SendOption.Location = new System.Drawing.Point(5, 21);
        this.cbx_SendOption.Name = StringTable.px(-1758706375);
        this.cbx_SendOption.Size = new System.Drawing.Size(56, 23);
        this.cbx_SendOption.TabIndex = 131;
        this.cbx_SendOption.SelectedIndexChanged += new System.EventHandler(this.onSendOptionChanged);
        // 
        // num_Range
        // 
        this.num_Range.DecimalPlaces = 2;
        this.num_Range.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.num_Range.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.num_Range.Location = new System.Drawing.Point(339, 61);
        this.num_Range.Minimum = new decimal(new int[] {
        100,
        0,
        0,
        -2147483648});
        this.num_Range.Name = StringTable.px(-1758706389);
        this.num_Range.Size = new System.Drawing.Size(85, 21);
        this.num_Range.TabIndex = 142;
        this.num_Range.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.num_Range.Enter += new System.EventHandler(this.GoNumericSelectAll);
        this.num_Range.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enterGoToSendField);
        // 
        // txt_Range
        // 
        this.txt_Range.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.txt_Range.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txt_Range.Location = new System.Drawing.Point(11, 59);
        this.txt_Range.Name = StringTable.px(-1758706407);
        this.txt_Range.Size = new System.Drawing.Size(26, 21);
        this.txt_Range.TabIndex = 129;
        this.txt_Range.Visible = false;
        // 
        // num_Count
        // 
        this.num_Count.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.num_Count.Location = new System.Drawing.Point(257, 61);
        this.num_Count.Maximum = new decimal(new int[] {
        50,
        0,
        0,
        0});
        this.num_Count.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.num_Count.Name = StringTable.px(-1758706185);
        this.num_Count.Size = new System.Drawing.Size(80, 21);
        this.num_Count.TabIndex = 141;
        this.num_Count.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.num_Count.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.num_Count.Enter += new System.EventHandler(this.GoNumericSelectAll);
        this.num_Count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enterGoToSendField);
        // 
        // num_priceRange
        // 
        this.num_priceRange.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.num_priceRange.Location = new System.Drawing.Point(177, 61);
        this.num_priceRange.Maximum = new decimal(new int[] {
        15000,
        0,
        0,
        0});
        this.num_priceRange.Name = StringTable.px(-1758706203);
        this.num_priceRange.Size = new System.Drawing.Size(79, 21);
        this.num_priceRange.TabIndex = 140;
        this.num_priceRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.num_priceRange.Enter += new System.EventHandler(this.GoNumericSelectAll);
        this.num_priceRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enterGoToSendField);
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.BackColor = System.Drawing.Color.Transparent;
        this.label25.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label25.Location = new System.Drawing.Point(202, 45);
        this.label25.Name = StringTable.px(-1758702913);
        this.label25.Size = new System.Drawing.Size(29, 14);
        this.label25.TabIndex = 125;
        this.label25.Text = StringTable.px(-1758706219);
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.BackColor = System.Drawing.Color.Transparent;
        this.label26.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label26.Location = new System.Drawing.Point(259, 45);
        this.label26.Name = StringTable.px(-1758702960);
        this.label26.Size = new System.Drawing.Size(78, 14);
        this.label26.TabIndex = 126;
        this.label26.Text = StringTable.px(-1758706213);
        // 
        // txt_rmWork
        // 
        this.txt_rmWork.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txt_rmWork.Location = new System.Drawing.Point(45, 59);
        this.txt_rmWork.Name = StringTable.px(-1758706232);
        this.txt_rmWork.Size = new System.Drawing.Size(23, 21);
        this.txt_rmWork.TabIndex = 130;
        this.txt_rmWork.Visible = false;
        // 
        // checkLicense
        // 
        this.checkLicense.BackColor = System.Drawing.Color.Transparent;
        this.checkLicense.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.checkLicense.ImageIndex = 0;
        this.checkLicense.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.checkLicense.Location = new System.Drawing.Point(488, 60);
        this.checkLicense.Name = StringTable.px(-1758706266);
        this.checkLicense.Size = new System.Drawing.Size(33, 22);
        this.checkLicense.TabIndex = 144;
        this.checkLicense.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.checkLicense.UseVisualStyleBackColor = false;
        this.checkLicense.CheckedChanged += new System.EventHandler(this.goRandomChange);
        this.checkLicense.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enterGoToSendField);
        // 
        // btSend
        // 
        this.btSend.BackColor = System.Drawing.Color.Transparent;
        this.btSend.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.btSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.btSend.Location = new System.Drawing.Point(526, 60);
        this.btSend.Name = StringTable.px(-1758703068);
        this.btSend.Size = new System.Drawing.Size(57, 23);
        this.btSend.TabIndex = 145;
        this.btSend.Text = StringTable.px(-1758703084);
        this.btSend.UseVisualStyleBackColor = false;
        this.btSend.Click += new System.EventHandler(this.sendTransaction);
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.BackColor = System.Drawing.Color.Transparent;
        this.label27.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label27.Location = new System.Drawing.Point(517, 4);
        this.label27.Name = StringTable.px(-1758706282);
        this.label27.Size = new System.Drawing.Size(50, 14);
        this.label27.TabIndex = 123;
        this.label27.Text = StringTable.px(-1758706280);
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.BackColor = System.Drawing.Color.Transparent;
        this.label28.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label28.Location = new System.Drawing.Point(428, 64);
        this.label28.Name = StringTable.px(-1758706293);
        this.label28.Size = new System.Drawing.Size(24, 14);
        this.label28.TabIndex = 128;
        this.label28.Text = StringTable.px(-1758706051);
        // 
        // txtLicense
        // 
        this.txtLicense.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txtLicense.Location = new System.Drawing.Point(454, 61);
        this.txtLicense.Name = StringTable.px(-1758706077);
        this.txtLicense.PasswordChar = '*';
        this.txtLicense.Size = new System.Drawing.Size(31, 21);
        this.txtLicense.TabIndex = 143;
        this.txtLicense.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigitSend);
        // 
        // txtPrice
        // 
        this.txtPrice.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPrice.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txtPrice.Location = new System.Drawing.Point(503, 21);
        this.txtPrice.MaxLength = 8;
        this.txtPrice.Name = StringTable.px(-1758706090);
        this.txtPrice.Size = new System.Drawing.Size(79, 21);
        this.txtPrice.TabIndex = 138;
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.BackColor = System.Drawing.Color.Transparent;
        this.label29.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label29.Location = new System.Drawing.Point(355, 46);
        this.label29.Name = StringTable.px(-1758706106);
        this.label29.Size = new System.Drawing.Size(29, 14);
        this.label29.TabIndex = 127;
        this.label29.Text = StringTable.px(-1758706219);
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.BackColor = System.Drawing.Color.Transparent;
        this.label30.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label30.Location = new System.Drawing.Point(438, 4);
        this.label30.Name = StringTable.px(-1758702808);
        this.label30.Size = new System.Drawing.Size(52, 14);
        this.label30.TabIndex = 122;
        this.label30.Text = StringTable.px(-1758706104);
        // 
        // label31
        // 
        this.label31.AutoSize = true;
        this.label31.BackColor = System.Drawing.Color.Transparent;
        this.label31.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label31.Location = new System.Drawing.Point(359, 4);
        this.label31.Name = StringTable.px(-1758700116);
        this.label31.Size = new System.Drawing.Size(35, 14);
        this.label31.TabIndex = 121;
        this.label31.Text = StringTable.px(-1758706118);
        // 
        // num_Message
        // 
        this.num_Message.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.num_Message.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.num_Message.Location = new System.Drawing.Point(427, 21);
        this.num_Message.Name = StringTable.px(-1758706130);
        this.num_Message.Size = new System.Drawing.Size(73, 21);
        this.num_Message.TabIndex = 137;
        this.num_Message.TextChanged += new System.EventHandler(this.nav_checklogs);
        this.num_Message.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyCodeLang);
        // 
        // txtAccount
        // 
        this.txtAccount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtAccount.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txtAccount.Location = new System.Drawing.Point(257, 21);
        this.txtAccount.Name = StringTable.px(-1758706147);
        this.txtAccount.Size = new System.Drawing.Size(80, 21);
        this.txtAccount.TabIndex = 135;
        this.txtAccount.TextChanged += new System.EventHandler(this.initJunmpByItem);
        this.txtAccount.Enter += new System.EventHandler(this.GoTxtSelectAll);
        this.txtAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.goEnterKeyPress);
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.BackColor = System.Drawing.Color.Transparent;
        this.label32.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label32.Location = new System.Drawing.Point(273, 4);
        this.label32.Name = StringTable.px(-1758699914);
        this.label32.Size = new System.Drawing.Size(48, 14);
        this.label32.TabIndex = 120;
        this.label32.Text = StringTable.px(-1758701946);
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.BackColor = System.Drawing.Color.Transparent;
        this.label33.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label33.Location = new System.Drawing.Point(128, 4);
        this.label33.Name = StringTable.px(-1758702617);
        this.label33.Size = new System.Drawing.Size(43, 14);
        this.label33.TabIndex = 118;
        this.label33.Text = StringTable.px(-1758706163);
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.BackColor = System.Drawing.Color.Transparent;
        this.label34.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label34.Location = new System.Drawing.Point(68, 4);
        this.label34.Name = StringTable.px(-1758700304);
        this.label34.Size = new System.Drawing.Size(46, 14);
        this.label34.TabIndex = 117;
        this.label34.Text = StringTable.px(-1758701723);
        // 
        // txtCount
        // 
        this.txtCount.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.txtCount.Location = new System.Drawing.Point(177, 21);
        this.txtCount.Name = StringTable.px(-1758705936);
        this.txtCount.Size = new System.Drawing.Size(79, 21);
        this.txtCount.TabIndex = 134;
        this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtCount.Enter += new System.EventHandler(this.GoTxtSelectAll);
        this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlyDigit);
        // 
        // cbx_focus
        // 
        this.cbx_focus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_focus.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.cbx_focus.Items.AddRange(new object[] {
        StringTable.px(-1758706309),
        StringTable.px(-1758706545),
        StringTable.px(-1758700931),
        StringTable.px(-1758705952),
        StringTable.px(-1758705962)});
        this.cbx_focus.Location = new System.Drawing.Point(63, 21);
        this.cbx_focus.Name = StringTable.px(-1758705956);
        this.cbx_focus.Size = new System.Drawing.Size(56, 23);
        this.cbx_focus.TabIndex = 132;
        // 
        // txtOffset
        // 
        this.txtOffset.BackColor = System.Drawing.Color.White;
        this.txtOffset.DecimalPlaces = 2;
        this.txtOffset.Font = new System.Drawing.Font(StringTable.px(-1758702561), 10F, System.Drawing.FontStyle.Bold);
        this.txtOffset.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
        this.txtOffset.Location = new System.Drawing.Point(339, 20);
        this.txtOffset.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.txtOffset.Name = StringTable.px(-1758705972);
        this.txtOffset.Size = new System.Drawing.Size(85, 23);
        this.txtOffset.TabIndex = 136;
        this.txtOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtOffset.ThousandsSeparator = true;
        this.txtOffset.Enter += new System.EventHandler(this.GoNumericSelectAll);
        this.txtOffset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.goKeyDown);
        this.txtOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.enterGoToSendField);
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.BackColor = System.Drawing.Color.Transparent;
        this.label35.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label35.Location = new System.Drawing.Point(191, 4);
        this.label35.Name = StringTable.px(-1758702855);
        this.label35.Size = new System.Drawing.Size(49, 14);
        this.label35.TabIndex = 119;
        this.label35.Text = StringTable.px(-1758701720);
        // 
        // cbx_OrderType
        // 
        this.cbx_OrderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_OrderType.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.cbx_OrderType.Items.AddRange(new object[] {
        StringTable.px(-1758705987)});
        this.cbx_OrderType.Location = new System.Drawing.Point(121, 21);
        this.cbx_OrderType.Name = StringTable.px(-1758706015);
        this.cbx_OrderType.Size = new System.Drawing.Size(56, 23);
        this.cbx_OrderType.TabIndex = 133;
        // 
        // p_pb_1
        // 
        this.p_pb_1.Controls.Add(this.p_txt_Profit);
        this.p_pb_1.Controls.Add(this.p_txt_Deal);
        this.p_pb_1.Controls.Add(this.p_txt_Sell);
        this.p_pb_1.Controls.Add(this.p_txt_Buy);
        this.p_pb_1.Controls.Add(this.p_txt_Day);
        this.p_pb_1.Controls.Add(this.p_txt_Ask);
        this.p_pb_1.Controls.Add(this.p_txt_WinLose);
        this.p_pb_1.Controls.Add(this.p_txt_Open);
        this.p_pb_1.Controls.Add(this.p_txt_Close);
        this.p_pb_1.Controls.Add(this.p_txt_Bid);
        this.p_pb_1.Controls.Add(this.p_txt_Prev);
        this.p_pb_1.Controls.Add(this.LowCaption);
        this.p_pb_1.Controls.Add(this.HighCaption);
        this.p_pb_1.Controls.Add(this.SignCaption);
        this.p_pb_1.Controls.Add(this.ChangeCaption);
        this.p_pb_1.Controls.Add(this.BidCaption);
        this.p_pb_1.Controls.Add(this.VolumeCaption);
        this.p_pb_1.Controls.Add(this.AskCaption);
        this.p_pb_1.Controls.Add(this.OpenCaption);
        this.p_pb_1.Controls.Add(this.LastCaption);
        this.p_pb_1.Controls.Add(this.DayRangeCaption);
        this.p_pb_1.Controls.Add(this.SymbolCaption2);
        this.p_pb_1.Location = new System.Drawing.Point(0, 85);
        this.p_pb_1.Name = StringTable.px(-1758702375);
        this.p_pb_1.Size = new System.Drawing.Size(593, 50);
        this.p_pb_1.TabIndex = 63;
        // 
        // p_txt_Profit
        // 
        this.p_txt_Profit.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Profit.Location = new System.Drawing.Point(479, 23);
        this.p_txt_Profit.Name = StringTable.px(-1758706018);
        this.p_txt_Profit.ReadOnly = true;
        this.p_txt_Profit.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Profit.TabIndex = 120;
        this.p_txt_Profit.TabStop = false;
        this.p_txt_Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Deal
        // 
        this.p_txt_Deal.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Deal.Location = new System.Drawing.Point(534, 23);
        this.p_txt_Deal.Name = StringTable.px(-1758706047);
        this.p_txt_Deal.ReadOnly = true;
        this.p_txt_Deal.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Deal.TabIndex = 119;
        this.p_txt_Deal.TabStop = false;
        this.p_txt_Deal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Sell
        // 
        this.p_txt_Sell.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Sell.Location = new System.Drawing.Point(369, 23);
        this.p_txt_Sell.Name = StringTable.px(-1758705805);
        this.p_txt_Sell.ReadOnly = true;
        this.p_txt_Sell.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Sell.TabIndex = 115;
        this.p_txt_Sell.TabStop = false;
        this.p_txt_Sell.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Buy
        // 
        this.p_txt_Buy.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Buy.Location = new System.Drawing.Point(424, 23);
        this.p_txt_Buy.Name = StringTable.px(-1758705820);
        this.p_txt_Buy.ReadOnly = true;
        this.p_txt_Buy.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Buy.TabIndex = 114;
        this.p_txt_Buy.TabStop = false;
        this.p_txt_Buy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Day
        // 
        this.p_txt_Day.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Day.Location = new System.Drawing.Point(243, 23);
        this.p_txt_Day.Name = StringTable.px(-1758705835);
        this.p_txt_Day.ReadOnly = true;
        this.p_txt_Day.Size = new System.Drawing.Size(16, 21);
        this.p_txt_Day.TabIndex = 113;
        this.p_txt_Day.TabStop = false;
        this.p_txt_Day.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // p_txt_Ask
        // 
        this.p_txt_Ask.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Ask.Location = new System.Drawing.Point(259, 23);
        this.p_txt_Ask.Name = StringTable.px(-1758705854);
        this.p_txt_Ask.ReadOnly = true;
        this.p_txt_Ask.Size = new System.Drawing.Size(60, 21);
        this.p_txt_Ask.TabIndex = 112;
        this.p_txt_Ask.TabStop = false;
        this.p_txt_Ask.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_WinLose
        // 
        this.p_txt_WinLose.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_WinLose.ForeColor = System.Drawing.Color.Green;
        this.p_txt_WinLose.Location = new System.Drawing.Point(319, 23);
        this.p_txt_WinLose.Name = StringTable.px(-1758705857);
        this.p_txt_WinLose.ReadOnly = true;
        this.p_txt_WinLose.Size = new System.Drawing.Size(50, 21);
        this.p_txt_WinLose.TabIndex = 111;
        this.p_txt_WinLose.TabStop = false;
        this.p_txt_WinLose.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Open
        // 
        this.p_txt_Open.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Open.Location = new System.Drawing.Point(123, 23);
        this.p_txt_Open.Name = StringTable.px(-1758705876);
        this.p_txt_Open.ReadOnly = true;
        this.p_txt_Open.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Open.TabIndex = 110;
        this.p_txt_Open.TabStop = false;
        this.p_txt_Open.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Close
        // 
        this.p_txt_Close.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Close.Location = new System.Drawing.Point(68, 23);
        this.p_txt_Close.Name = StringTable.px(-1758705890);
        this.p_txt_Close.ReadOnly = true;
        this.p_txt_Close.Size = new System.Drawing.Size(55, 21);
        this.p_txt_Close.TabIndex = 109;
        this.p_txt_Close.TabStop = false;
        this.p_txt_Close.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Bid
        // 
        this.p_txt_Bid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Bid.Location = new System.Drawing.Point(178, 23);
        this.p_txt_Bid.Name = StringTable.px(-1758705919);
        this.p_txt_Bid.ReadOnly = true;
        this.p_txt_Bid.Size = new System.Drawing.Size(65, 21);
        this.p_txt_Bid.TabIndex = 108;
        this.p_txt_Bid.TabStop = false;
        this.p_txt_Bid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // p_txt_Prev
        // 
        this.p_txt_Prev.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.p_txt_Prev.ForeColor = System.Drawing.SystemColors.WindowFrame;
        this.p_txt_Prev.Location = new System.Drawing.Point(3, 23);
        this.p_txt_Prev.Name = StringTable.px(-1758705667);
        this.p_txt_Prev.ReadOnly = true;
        this.p_txt_Prev.Size = new System.Drawing.Size(65, 21);
        this.p_txt_Prev.TabIndex = 103;
        this.p_txt_Prev.TabStop = false;
        this.p_txt_Prev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // LowCaption
        // 
        this.LowCaption.AutoSize = true;
        this.LowCaption.BackColor = System.Drawing.Color.Transparent;
        this.LowCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.LowCaption.ForeColor = System.Drawing.Color.Green;
        this.LowCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.LowCaption.Location = new System.Drawing.Point(546, 7);
        this.LowCaption.Name = StringTable.px(-1758705686);
        this.LowCaption.Size = new System.Drawing.Size(31, 14);
        this.LowCaption.TabIndex = 75;
        this.LowCaption.Text = StringTable.px(-1758705700);
        this.LowCaption.DoubleClick += new System.EventHandler(this.setBonusPrice);
        // 
        // HighCaption
        // 
        this.HighCaption.AutoSize = true;
        this.HighCaption.BackColor = System.Drawing.Color.Transparent;
        this.HighCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.HighCaption.ForeColor = System.Drawing.Color.Red;
        this.HighCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.HighCaption.Location = new System.Drawing.Point(491, 7);
        this.HighCaption.Name = StringTable.px(-1758705727);
        this.HighCaption.Size = new System.Drawing.Size(31, 14);
        this.HighCaption.TabIndex = 74;
        this.HighCaption.Text = StringTable.px(-1758705740);
        this.HighCaption.DoubleClick += new System.EventHandler(this.setPackagePrice);
        // 
        // SignCaption
        // 
        this.SignCaption.AutoSize = true;
        this.SignCaption.BackColor = System.Drawing.Color.Transparent;
        this.SignCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.SignCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.SignCaption.Location = new System.Drawing.Point(240, 7);
        this.SignCaption.Name = StringTable.px(-1758705734);
        this.SignCaption.Size = new System.Drawing.Size(22, 14);
        this.SignCaption.TabIndex = 69;
        this.SignCaption.Text = StringTable.px(-1758705748);
        // 
        // ChangeCaption
        // 
        this.ChangeCaption.AutoSize = true;
        this.ChangeCaption.BackColor = System.Drawing.Color.Transparent;
        this.ChangeCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.ChangeCaption.ForeColor = System.Drawing.Color.Green;
        this.ChangeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.ChangeCaption.Location = new System.Drawing.Point(430, 7);
        this.ChangeCaption.Name = StringTable.px(-1758705774);
        this.ChangeCaption.Size = new System.Drawing.Size(42, 14);
        this.ChangeCaption.TabIndex = 73;
        this.ChangeCaption.Text = StringTable.px(-1758705792);
        this.ChangeCaption.DoubleClick += new System.EventHandler(this.setBuyByText);
        // 
        // BidCaption
        // 
        this.BidCaption.AutoSize = true;
        this.BidCaption.BackColor = System.Drawing.Color.Transparent;
        this.BidCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.BidCaption.ForeColor = System.Drawing.Color.Red;
        this.BidCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.BidCaption.Location = new System.Drawing.Point(372, 7);
        this.BidCaption.Name = StringTable.px(-1758707585);
        this.BidCaption.Size = new System.Drawing.Size(49, 14);
        this.BidCaption.TabIndex = 72;
        this.BidCaption.Text = StringTable.px(-1758707603);
        this.BidCaption.DoubleClick += new System.EventHandler(this.setSellByText);
        // 
        // VolumeCaption
        // 
        this.VolumeCaption.AutoSize = true;
        this.VolumeCaption.BackColor = System.Drawing.Color.Transparent;
        this.VolumeCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.VolumeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.VolumeCaption.Location = new System.Drawing.Point(320, 7);
        this.VolumeCaption.Name = StringTable.px(-1758707624);
        this.VolumeCaption.Size = new System.Drawing.Size(49, 14);
        this.VolumeCaption.TabIndex = 71;
        this.VolumeCaption.Text = StringTable.px(-1758707657);
        // 
        // AskCaption
        // 
        this.AskCaption.AutoSize = true;
        this.AskCaption.BackColor = System.Drawing.Color.Transparent;
        this.AskCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.AskCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.AskCaption.Location = new System.Drawing.Point(268, 7);
        this.AskCaption.Name = StringTable.px(-1758707654);
        this.AskCaption.Size = new System.Drawing.Size(42, 14);
        this.AskCaption.TabIndex = 70;
        this.AskCaption.Text = StringTable.px(-1758707689);
        this.AskCaption.DoubleClick += new System.EventHandler(this.getAskPriceText);
        // 
        // OpenCaption
        // 
        this.OpenCaption.AutoSize = true;
        this.OpenCaption.BackColor = System.Drawing.Color.Transparent;
        this.OpenCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.OpenCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.OpenCaption.Location = new System.Drawing.Point(185, 7);
        this.OpenCaption.Name = StringTable.px(-1758707686);
        this.OpenCaption.Size = new System.Drawing.Size(49, 14);
        this.OpenCaption.TabIndex = 68;
        this.OpenCaption.Text = StringTable.px(-1758701720);
        this.OpenCaption.DoubleClick += new System.EventHandler(this.getBidCountByText);
        // 
        // LastCaption
        // 
        this.LastCaption.AutoSize = true;
        this.LastCaption.BackColor = System.Drawing.Color.Transparent;
        this.LastCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.LastCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.LastCaption.Location = new System.Drawing.Point(137, 7);
        this.LastCaption.Name = StringTable.px(-1758707703);
        this.LastCaption.Size = new System.Drawing.Size(27, 14);
        this.LastCaption.TabIndex = 67;
        this.LastCaption.Text = StringTable.px(-1758707461);
        this.LastCaption.DoubleClick += new System.EventHandler(this.setOpenByText);
        // 
        // DayRangeCaption
        // 
        this.DayRangeCaption.AutoSize = true;
        this.DayRangeCaption.BackColor = System.Drawing.Color.Transparent;
        this.DayRangeCaption.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.DayRangeCaption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.DayRangeCaption.Location = new System.Drawing.Point(82, 7);
        this.DayRangeCaption.Name = StringTable.px(-1758707488);
        this.DayRangeCaption.Size = new System.Drawing.Size(27, 14);
        this.DayRangeCaption.TabIndex = 66;
        this.DayRangeCaption.Text = StringTable.px(-1758707501);
        this.DayRangeCaption.DoubleClick += new System.EventHandler(this.setCloseByText);
        // 
        // SymbolCaption2
        // 
        this.SymbolCaption2.AutoSize = true;
        this.SymbolCaption2.BackColor = System.Drawing.Color.Transparent;
        this.SymbolCaption2.Font = new System.Drawing.Font(StringTable.px(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.SymbolCaption2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.SymbolCaption2.Location = new System.Drawing.Point(10, 7);
        this.SymbolCaption2.Name = StringTable.px(-1758707495);
        this.SymbolCaption2.Size = new System.Drawing.Size(49, 14);
        this.SymbolCaption2.TabIndex = 65;
        this.SymbolCaption2.Text = StringTable.px(-1758701720);
        this.SymbolCaption2.Click += new System.EventHandler(this.replyGkjObj);
        this.SymbolCaption2.DoubleClick += new System.EventHandler(this.getPrevCloseByText);
        // 
        // lbl_Status
        // 
        this.lbl_Status.Name = StringTable.px(-1758707511);
        this.lbl_Status.Size = new System.Drawing.Size(23, 17);
        this.lbl_Status.Text = StringTable.px(-1758707539);
        // 
        // ob_ToolStrip
        // 
        this.ob_ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.lbl_Status});
        this.ob_ToolStrip.Location = new System.Drawing.Point(0, 138);
        this.ob_ToolStrip.Name = StringTable.px(-1758707564);
        this.ob_ToolStrip.Size = new System.Drawing.Size(600, 22);
        this.ob_ToolStrip.SizingGrip = false;
        this.ob_ToolStrip.Stretch = false;
        this.ob_ToolStrip.TabIndex = 64;
        this.ob_ToolStrip.Text = StringTable.px(-1758707564);
        // 
        // OrderForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(600, 160);
        this.Controls.Add(this.ob_ToolStrip);
        this.Controls.Add(this.panel1);
        this.Name = StringTable.px(-1758707583);
        this.Text = StringTable.px(-1758707330);
        this.Load += new System.EventHandler(this.initFieldValue);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.pb_Info_Paint);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.num_Range)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_Count)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_priceRange)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtOffset)).EndInit();
        this.p_pb_1.ResumeLayout(false);
        this.p_pb_1.PerformLayout();
        this.ob_ToolStrip.ResumeLayout(false);
        this.ob_ToolStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #region 변수 선언
    /// <summary>
    /// Designer container that Dispose releases; nothing is added to it here, so it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panel1;
    /// <summary>
    /// Status line for check failures, trade updates and the after-send message.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel lbl_Status;
    private System.Windows.Forms.StatusStrip ob_ToolStrip;
    private System.Windows.Forms.Panel p_pb_1;
    /// <summary>
    /// Read-only quote boxes. ApplyQuote and UpdatePreviousClose fill them, nav_checkCode clears
    /// them, and caption double-clicks copy from them.
    /// </summary>
    private System.Windows.Forms.TextBox p_txt_Profit;
    private System.Windows.Forms.TextBox p_txt_Deal;
    private System.Windows.Forms.TextBox p_txt_Sell;
    private System.Windows.Forms.TextBox p_txt_Buy;
    private System.Windows.Forms.TextBox p_txt_Day;
    private System.Windows.Forms.TextBox p_txt_Ask;
    private System.Windows.Forms.TextBox p_txt_WinLose;
    private System.Windows.Forms.TextBox p_txt_Open;
    private System.Windows.Forms.TextBox p_txt_Close;
    private System.Windows.Forms.TextBox p_txt_Bid;
    private System.Windows.Forms.TextBox p_txt_Prev;
    protected System.Windows.Forms.Label LowCaption;
    protected System.Windows.Forms.Label HighCaption;
    protected System.Windows.Forms.Label SignCaption;
    protected System.Windows.Forms.Label ChangeCaption;
    protected System.Windows.Forms.Label BidCaption;
    protected System.Windows.Forms.Label VolumeCaption;
    protected System.Windows.Forms.Label AskCaption;
    protected System.Windows.Forms.Label OpenCaption;
    protected System.Windows.Forms.Label LastCaption;
    protected System.Windows.Forms.Label DayRangeCaption;
    protected System.Windows.Forms.Label SymbolCaption2;
    private System.Windows.Forms.Label lbl_Message;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.ComboBox cbx_SendOption;
    /// <summary>
    /// Price step added for each order in the series; it can be negative.
    /// </summary>
    private System.Windows.Forms.NumericUpDown num_Range;
    private System.Windows.Forms.TextBox txt_Range;
    /// <summary>
    /// Number of orders in the series, from 1 to 50.
    /// </summary>
    private System.Windows.Forms.NumericUpDown num_Count;
    /// <summary>
    /// Quantity step added for each order in the series.
    /// </summary>
    private System.Windows.Forms.NumericUpDown num_priceRange;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.TextBox txt_rmWork;
    private System.Windows.Forms.CheckBox checkLicense;
    private System.Windows.Forms.Button btSend;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    /// <summary>
    /// Code box masked with '*'. goRandomChange and sendTransaction compare its encoding with
    /// ConfigStore.Category.
    /// </summary>
    private System.Windows.Forms.TextBox txtLicense;
    private System.Windows.Forms.TextBox txtPrice;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label31;
    /// <summary>
    /// Code box, upper-cased. ConfigStore resolves it on Enter and on send.
    /// </summary>
    private System.Windows.Forms.TextBox num_Message;
    /// <summary>
    /// Holds the symbol. Changes to it run the lookup, and quote, trade and previous-close updates
    /// compare against it.
    /// </summary>
    private System.Windows.Forms.TextBox txtAccount;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label34;
    /// <summary>
    /// Base quantity of the series; only digits and backspace can be typed.
    /// </summary>
    private System.Windows.Forms.TextBox txtCount;
    /// <summary>
    /// Market. ApplyQuote matches on it, and the symbol lookup may replace it.
    /// </summary>
    private System.Windows.Forms.ComboBox cbx_focus;
    /// <summary>
    /// Base price of the series, limited to two decimals.
    /// </summary>
    private System.Windows.Forms.NumericUpDown txtOffset;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.ComboBox cbx_OrderType;
    #endregion

}
