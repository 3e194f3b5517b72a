using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Selvaria
{
    /// <summary>
    /// The connection to the trading server. One line is one message. The login sends
    /// "LOGIN|account|encoded password" and reads "LOGIN|..." lines until "LOGIN|OK|..." or
    /// "LOGIN|REFUSED|reason". After it, a sender thread writes the queued requests and a receiver
    /// thread reads the replies; each reply begins with the head of the request it answers and is
    /// handed, on the UI thread, to the window that sends that request. The server also pushes, after
    /// an order, an order update "ORDER|..." and a statement "STATEMENT|...", which go to the windows
    /// that show them. Line breaks inside a reply travel as LineBreakMark.
    /// </summary>
    public sealed partial class Main
    {
        /// <summary>
        /// The server host typed in the login panel.
        /// </summary>
        public static string ServerHost;

        private const char LineBreakMark = '\u001e';

        private static readonly Encoding WireEncoding = new UTF8Encoding(false);

        private readonly Queue<string> sendQueue = new Queue<string>();
        private TcpClient tradeClient;
        private StreamWriter tradeWriter;
        private string loginHost;
        private int loginPort;
        private string loginAccount;
        private string loginPassword;

        #region 登录与连接

        /// <summary>
        /// Connects, signs in and fills ConfigStore, Contracts and Portfolios from the reply. A
        /// refused or broken connection is shown in the status bar and gives false.
        /// </summary>
        private bool Login(string host, int port, string account, string password)
        {
            Disconnect(null);
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(host, port);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 10000;
                StreamReader reader = new StreamReader(stream, WireEncoding);
                StreamWriter writer = new StreamWriter(stream, WireEncoding);
                writer.Write(string.Format("LOGIN|{0}|{1}\n", account, XorHexCodec.XorHexEncode(password)));
                writer.Flush();
                Contracts.Clear();
                Portfolios.Clear();
                ConfigStore.AliasMap.Clear();
                ConfigStore.ValueMap.Clear();
                ConfigStore.PrimaryOrders.Clear();
                ConfigStore.EntryMap.Clear();
                ConfigStore.Cache.Clear();
                string line;
                while ((line = reader.ReadLine()) != null && line.StartsWith("LOGIN|"))
                {
                    string[] fields = line.Split('|');
                    if (fields[1] == "REFUSED")
                    {
                        client.Close();
                        ShowConnectionStatus("Login refused: " + fields[2]);
                        return false;
                    }
                    if (fields[1] == "OK")
                    {
                        string[] values = new string[fields.Length - 5];
                        Array.Copy(fields, 5, values, 0, values.Length);
                        ConfigStore.ApplySettings(fields[2], fields[3], values, fields[4]);
                        stream.ReadTimeout = Timeout.Infinite;
                        ServerHost = host;
                        loginHost = host;
                        loginPort = port;
                        loginAccount = account;
                        loginPassword = password;
                        tradeClient = client;
                        tradeWriter = writer;
                        lock (sendQueue)
                        {
                            sendQueue.Clear();
                        }
                        new Thread(SenderLoop) { IsBackground = true, Name = "trade sender" }.Start(writer);
                        new Thread(ReceiverLoop) { IsBackground = true, Name = "trade receiver" }.Start(new object[] { client, reader });
                        WaitPanel.Visible = false;
                        EnableSessionMenus(true);
                        ShowConnectionStatus("Connected to " + host + ":" + port + " as " + ConfigStore.SourceName);
                        return true;
                    }
                    ApplyLoginRecord(fields);
                }
                client.Close();
                ShowConnectionStatus("Login failed: the server closed the connection");
            }
            catch (SocketException ex)
            {
                client.Close();
                ShowConnectionStatus("Cannot connect to " + host + ":" + port + ": " + ex.Message);
            }
            catch (IOException ex)
            {
                client.Close();
                ShowConnectionStatus("Connection to " + host + ":" + port + " broken: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Signs in with the host, port, account and password typed in the login panel.
        /// </summary>
        private void LoginFromPanel()
        {
            int port;
            if (!int.TryParse(UserNameBox.Text.Trim(), out port))
            {
                ShowConnectionStatus("Invalid port: " + UserNameBox.Text);
                return;
            }
            if (Login(PasswordBox.Text.Trim(), port, ServerBox.Text.Trim(), ConfirmBox.Text))
            {
                ShowWindow(QuoteGrid);
            }
        }

        /// <summary>
        /// Signs in again with the last login, or shows the login panel when there was none or
        /// the login fails.
        /// </summary>
        private void Reconnect()
        {
            if (loginHost == null)
            {
                WaitPanel.Visible = true;
                return;
            }
            if (!Login(loginHost, loginPort, loginAccount, loginPassword))
            {
                SignOut(null);
            }
        }

        /// <summary>
        /// Closes the connection, the quote feed and the child windows for good, forgets the login
        /// and shows the login panel again; reason, when given, goes to the status bar.
        /// </summary>
        private void SignOut(string reason)
        {
            Disconnect(reason);
            loginHost = loginPassword = null;
            MarketWatchForm.stopRequested = true;
            MarketWatchForm.Client?.Close();
            foreach (Form child in MdiChildren)
            {
                child.Dispose();
            }
            OrderPanelView = null;
            WaitPanel.Visible = true;
            EnableSessionMenus(false);
        }

        /// <summary>
        /// The items the designer leaves disabled (Additional Tools also hidden) until a login.
        /// </summary>
        private void EnableSessionMenus(bool enabled)
        {
            foreach (ToolStripItem item in new ToolStripItem[] { LogoutMenuItem, ReconnectMenuItem, ContextDisconnectItem, QuotesItem, TileItem, ContextHistoryItem, ContextCancelItem, HelpAboutItem, HelpUpdateItem, CascadeItem, ReloadItem })
            {
                item.Enabled = enabled;
            }
            ReloadItem.Visible = enabled;
        }

        /// <summary>
        /// One record of the login reply: LOGIN|ACCOUNT|code|alias|pin|value,
        /// LOGIN|INSTRUMENT|code|description|B or S|key|quantity|margin,
        /// LOGIN|ENTRY|key|primary|secondary|tertiary, LOGIN|LIST|name|value,
        /// LOGIN|PORTFOLIO|symbol|tag|base64 payload|created|updated and
        /// LOGIN|NOTICE|title|the notice record's ten fields.
        /// </summary>
        private static void ApplyLoginRecord(string[] fields)
        {
            switch (fields[1])
            {
                case "ACCOUNT":
                    AccountRecord account = new AccountRecord();
                    account.UserName = fields[2];
                    account.Pin = fields[4];
                    Contracts[fields[2]] = account;
                    ConfigStore.ValueMap[fields[2]] = fields[5];
                    if (fields[3] != string.Empty)
                    {
                        ConfigStore.AliasMap[fields[3]] = fields[2];
                    }
                    break;
                case "INSTRUMENT":
                    TradeRecord order = new TradeRecord();
                    order.Code = fields[2];
                    order.Description = fields[3];
                    order.IsBuy = fields[4] == "B";
                    order.InstrumentKey = fields[5];
                    order.Quantity = int.Parse(fields[6]);
                    order.Margin = double.Parse(fields[7], CultureInfo.InvariantCulture);
                    ConfigStore.PrimaryOrders[order.Code] = order;
                    break;
                case "ENTRY":
                    ConnectionInfo entry = new ConnectionInfo();
                    entry.Primary = fields[3];
                    entry.Secondary = fields[4];
                    entry.Tertiary = fields[5];
                    ConfigStore.EntryMap[fields[2]] = entry;
                    break;
                case "LIST":
                    ConfigStore.Cache[fields[2]] = fields[3];
                    break;
                case "PORTFOLIO":
                    ParsedRecord record = new ParsedRecord();
                    record.ParseRecord(new string[] { fields[3], fields[4], fields[5], fields[6] });
                    Portfolios[fields[2]] = record;
                    break;
                case "NOTICE":
                    ConfigStore.NoticeTitle = fields[2];
                    ConfigStore.NoticeText = string.Join("|", fields, 3, fields.Length - 3);
                    break;
            }
        }

        /// <summary>
        /// Closes the connection. With a reason, the status bar shows it.
        /// </summary>
        private void Disconnect(string reason)
        {
            TcpClient client = tradeClient;
            tradeClient = null;
            lock (sendQueue)
            {
                tradeWriter = null;
                Monitor.PulseAll(sendQueue);
            }
            if (client != null)
            {
                client.Close();
            }
            if (reason != null)
            {
                ShowConnectionStatus(reason);
            }
        }

        private void ShowConnectionStatus(string text)
        {
            StatusMessage.Text = text;
        }

        #endregion

        #region 发送与接收

        /// <summary>
        /// Queues a request for the sender thread.
        /// </summary>
        public void SendQueued(string line)
        {
            lock (sendQueue)
            {
                sendQueue.Enqueue(line);
                Monitor.PulseAll(sendQueue);
            }
        }

        /// <summary>
        /// Writes a request at once, ahead of the queue.
        /// </summary>
        public void SendImmediate(string line)
        {
            WriteLine(tradeWriter, line);
        }

        private void WriteLine(StreamWriter writer, string line)
        {
            if (writer == null)
            {
                ShowConnectionStatus("Not connected: request not sent");
                return;
            }
            try
            {
                lock (writer)
                {
                    writer.Write(line + "\n");
                    writer.Flush();
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
                ConnectionLost(writer, ex.Message);
            }
        }

        private void SenderLoop(object state)
        {
            StreamWriter writer = (StreamWriter)state;
            while (true)
            {
                string line;
                lock (sendQueue)
                {
                    while (sendQueue.Count == 0 && writer == tradeWriter)
                    {
                        Monitor.Wait(sendQueue);
                    }
                    if (writer != tradeWriter)
                    {
                        return;
                    }
                    line = sendQueue.Dequeue();
                }
                WriteLine(writer, line);
            }
        }

        private void ReceiverLoop(object state)
        {
            TcpClient client = (TcpClient)((object[])state)[0];
            StreamReader reader = (StreamReader)((object[])state)[1];
            string reason = "Connection closed by the server";
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    BeginInvoke(new Action<string>(RouteReply), line.Replace(LineBreakMark.ToString(), Environment.NewLine));
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException || ex is InvalidOperationException)
            {
                // InvalidOperationException: the main window was closed while a reply came in.
                reason = "Connection broken: " + ex.Message;
            }
            if (client == tradeClient && !IsDisposed)
            {
                BeginInvoke(new Action<string>(Disconnect), reason);
            }
        }

        private void ConnectionLost(StreamWriter writer, string message)
        {
            if (writer == tradeWriter && !IsDisposed)
            {
                BeginInvoke(new Action<string>(Disconnect), "Connection broken: " + message);
            }
        }

        /// <summary>
        /// Hands a reply to the window that sends the request it answers, through that window's
        /// reply method, when that window is open. The reply begins with the request's head; a
        /// pushed order update or statement goes to the windows that show it.
        /// </summary>
        internal void RouteReply(string line)
        {
            string body;
            if (TakeBody(line, "<1401,", out body))
            {
                Opened<TotalsGridForm>()?.LoadGridRows(body);
            }
            else if (TakeBody(line, "<1403,", out body))
            {
                Opened<MergedHeaderGridForm>()?.LoadDataRows(body);
            }
            else if (TakeBody(line, "fc_l|", out body))
            {
                Opened<TradeGridForm>()?.LoadRowsFromText(body);
            }
            else if (TakeBody(line, "b=42&", out body))
            {
                Opened<OutstandingForm2>()?.LoadRows(body);
            }
            else if (TakeBody(line, StringTable.px(-1758692485), out body))
            {
                Opened<OutstandingForm>()?.InsertOrderLine(body);
            }
            else if (TakeBody(line, StringTable.px(-1758691554), out body) || TakeBody(line, StringTable.px(-1758691339), out body)
                || TakeBody(line, StringTable.px(-1758691348), out body) || TakeBody(line, StringTable.px(-1758691389), out body))
            {
                Opened<OutstandingOrdersForm>()?.LoadRows(body);
            }
            else if (TakeBody(line, StringTable.px(-1758698261), out body))
            {
                Opened<OutstandingOrdersForm2>()?.LoadGridRows(body);
            }
            else if (TakeBody(line, "ORDER|", out body))
            {
                // An order update, sent when an order is placed: '|' fields 1 client, 5 quantity,
                // 6 price, 10 order id, 11 stamp, 12 code, 13 time, 15 direction, 16 level,
                // 17 exchange, then 18 the status text.
                string[] fields = line.Split('|');
                Opened<OutstandingOrdersForm2>()?.PostMessage(line);
                Opened<OutstandingForm2>()?.ApplyRowUpdate(fields);
                Opened<OutstandingForm2>()?.ShowStatusText(fields[18]);
                Opened<OutstandingForm>()?.AddRowFields(fields);
            }
            else if (TakeBody(line, "ASK,", out body))
            {
                Opened<SymbolQuoteForm>()?.LoadGrid(body);
            }
            else if (TakeBody(line, "TRADELOG", out body))
            {
                Opened<TradeLogForm2>()?.UpdateRowsOnUi(body);
            }
            else if (TakeBody(line, StringTable.px(-1758723178), out body))
            {
                Opened<TradeReportForm>()?.LoadReport(body);
            }
            else if (TakeBody(line, StringTable.px(-1758686732), out body))
            {
                // Trade records in the field layout of TradeTable.AddRow, fields split by '|',
                // records by '*'; a trade number (field 8) already held is not added again.
                foreach (string record in body.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    try
                    {
                        Database.AddRow(record.Split('|'));
                    }
                    catch (System.Data.ConstraintException)
                    {
                    }
                }
                Opened<TradeLogForm>()?.RefreshData();
            }
            else if (TakeBody(line, StringTable.px(-1758687067), out body))
            {
                Opened<QuoteGridForm>()?.LoadRows(body);
            }
            else if (TakeBody(line, "STATS|", out body))
            {
                Opened<CodeLookupForm>()?.FillGrids(body);
            }
            else if (TakeBody(line, "Insert UserPass", out body))
            {
                Opened<AccountSecurityForm>()?.HandleServerResponse(line.Split('|'));
            }
            else if (TakeBody(line, "mobilelogin:", out body))
            {
                Opened<LookupForm2>()?.ShowLines(body);
            }
            else if (TakeBody(line, "/TermID/", out body))
            {
                Opened<TradeLogForm3>()?.UpdateGrid(body);
            }
            else if (TakeBody(line, "QDB ", out body))
            {
                // code|rows, each row "timestamp,code,open,high,low,close,volume", rows split by '*'.
                string[] parts = body.Split('|');
                foreach (string row in parts[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = row.Split(',');
                    ChartRecorder.InsertRow(f[1], f[2], f[3], f[4], f[5], f[6], f[0]);
                }
                Opened<GraphHistory>()?.LoadClientData(parts[0]);
            }
            else if (TakeBody(line, "add ", out body))
            {
                // code|highest|lowest|level|samples, each sample "HH:mm:ss,rate,total volume*".
                string[] parts = body.Split('|');
                Opened<PriceChartForm>()?.LoadChartData(ScheduleParser.Build(parts[0], double.Parse(parts[1], CultureInfo.InvariantCulture), double.Parse(parts[2], CultureInfo.InvariantCulture), int.Parse(parts[3]), parts[4]));
            }
            else if (TakeBody(line, StringTable.Get(-1758696215), out body) || TakeBody(line, StringTable.Get(-1758698593), out body))
            {
                // The list, and the query for a typed code, are answered with the choices.
                Opened<LookupForm>()?.FillChoices(body);
            }
            else if (TakeBody(line, StringTable.Get(-1758698613), out body))
            {
                Opened<LookupForm>()?.ShowAsync(body);
            }
            else if (TakeBody(line, StringTable.Get(-1758722965), out body))
            {
                // Ticks "code|HH:mm:ss|price|total volume", split by '*', go into the code's book,
                // whose sequence counts the ticks held; the detail window draws its symbol's book.
                foreach (string tick in body.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] f = tick.Split('|');
                    TradeLedger book;
                    if (!Books.TryGetValue(f[0], out book))
                    {
                        try
                        {
                            book = Books[f[0]] = new TradeLedger(f[0]);
                        }
                        catch (ArgumentNullException)
                        {
                            // The book's column types are hidden type names; where they name no
                            // type (the placeholder), no book can be made and the ticks are dropped.
                            return;
                        }
                    }
                    double price = double.Parse(f[2], CultureInfo.InvariantCulture);
                    book.AddRow(price, f[1], f[3]);
                    book.UpdateRange(price, price, book.GetLastSequence() + 1);
                }
                TradeLedger shown;
                if (Books.TryGetValue(CurrentSymbol, out shown))
                {
                    Opened<TradeDetailForm>()?.LoadHistory(shown);
                }
            }
            else if (TakeBody(line, StringTable.Get(-1758685732), out body))
            {
                Opened<TradeDetailForm>()?.FillDepthGrid(body);
            }
            else if (TakeBody(line, "STATEMENT|", out body))
            {
                // head|gzip text|unread count, sent by the server after an order.
                Opened<MessageForm>()?.AppendDetailRows(line);
            }
            else if (TakeBody(line, StringTable.px(-1758669878), out body) || TakeBody(line, StringTable.px(-1758667386), out body)
                || TakeBody(line, StringTable.px(-1758669828), out body) || TakeBody(line, StringTable.px(-1758667296), out body)
                || TakeBody(line, StringTable.px(-1758669951), out body) || TakeBody(line, StringTable.px(-1758667676), out body))
            {
                Opened<MarketWatchForm>()?.ReloadGrid(body);
            }
        }

        private static bool TakeBody(string line, string head, out string body)
        {
            body = line.StartsWith(head, StringComparison.Ordinal) ? line.Substring(head.Length) : null;
            return body != null;
        }

        #endregion
    }
}
