using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The connection to the trading server: the login, the request and reply threads, and each reply
// handed through the main window's routing into the window that sends its request.
public class ConnectionTests
{
    private static readonly string LoginReply =
        "LOGIN|ACCOUNT|A1|AL1|Alpha|Alpha Co\n" +
        "LOGIN|INSTRUMENT|CU|Copper|B|K1|10|12.5\n" +
        "LOGIN|ENTRY|K1|P|S|SHF\n" +
        "LOGIN|LIST|Metals|CU\n" +
        "LOGIN|NOTICE|Desk|0|1|Name|Street|City|Zip|Country|Export note|Disclaimer|Text\n" +
        "LOGIN|PORTFOLIO|CU|P1|" + Convert.ToBase64String(Encoding.UTF8.GetBytes("book")) + "|" + DateTime.Now.ToString(StringTable.px(-1758706527)) + "|" + DateTime.Now.ToString(StringTable.px(-1758706527)) + "\n" +
        "LOGIN|OK|demo|ROLE|T1|0|list|L|P|CAT|E|KEY|0|R|5|0|Y|N|1|0|0|0|0|0|0|0|0\n";

    [Fact]
    public void LoginFillsConfigStoreAndContracts()
    {
        List<string> received = new List<string>();
        TcpListener server = Serve(received, line => string.Empty);
        using (Selvaria.Main main = Started())
        {
            try
            {
                LogIn(main, Port(server), "demo", "Secret1");

                Assert.Equal("LOGIN|demo|" + XorHexCodec.XorHexEncode("Secret1"), received[0]);
                Assert.Equal("127.0.0.1", Selvaria.Main.ServerHost);
                Assert.Equal("list", ConfigStore.Mode);
                Assert.Equal("ROLE", ConfigStore.Role);
                Assert.Equal("CAT", ConfigStore.Category);
                Assert.Equal("Alpha", Selvaria.Main.Contracts["A1"].Pin);
                Assert.Equal("A1", ConfigStore.AliasMap["AL1"]);
                Assert.Equal("K1", ConfigStore.PrimaryOrders["CU"].InstrumentKey);
                Assert.Equal("SHF", ConfigStore.EntryMap["K1"].Tertiary);
                Assert.True(ConfigStore.Cache.ContainsKey("Metals"));
                Assert.True(Selvaria.Main.Portfolios.ContainsKey("CU"));
                Assert.Equal("Desk", ConfigStore.NoticeTitle);
                Assert.Equal("0|1|Name|Street|City|Zip|Country|Export note|Disclaimer|Text", ConfigStore.NoticeText);
                Assert.False(main.Controls.Find("pnlWait", true)[0].Visible);
            }
            finally
            {
                Run(main, "OnSignOutClick");
                server.Stop();
                ConfigStore.Mode = string.Empty;
            }
        }
    }

    [Fact]
    public void LoginEnablesTheSessionMenusAndSignOutClosesTheWindows()
    {
        List<string> received = new List<string>();
        TcpListener server = Serve(received, line => string.Empty);
        using (Selvaria.Main main = Started())
        {
            try
            {
                ToolStripMenuItem tools = (ToolStripMenuItem)main.MainMenuStrip.Items["toolTool"];
                Assert.False(tools.Enabled);
                LogIn(main, Port(server), "demo", "Secret1");
                Assert.True(tools.Enabled && tools.Visible);
                tools.DropDownItems["Mnunxtools"].PerformClick();
                Form pricing = Shown(typeof(BondPricingForm));
                Assert.NotNull(pricing);
                Form log = Open<TradeLogForm3>(main, "mnuPosMoc");
                // The watch list's pivot item shows the pivot, then fails on the empty row's levels.
                Xunit.Record.Exception(() => Run(main.QuoteGrid, "pivotMenuItem_Click"));

                Run(main, "OnSignOutClick");

                Assert.True(log.IsDisposed);
                Xunit.Record.Exception(() => Run(main.QuoteGrid, "pivotMenuItem_Click"));
                Assert.NotNull(Shown(typeof(PivotForm)));
                Assert.False(tools.Enabled);
                // Reconnect after Sign Out asks for a new login instead of sending the last one.
                Run(main, "OnConnectMenuClick");
                Assert.Equal("Signed out", Status(main));
                Assert.Single(received, line => line.StartsWith("LOGIN|"));
            }
            finally
            {
                server.Stop();
                ConfigStore.Mode = string.Empty;
            }
        }
    }

    [Fact]
    public void RefusedLoginAndClosedPortAreShownInTheStatusBar()
    {
        TcpListener server = Serve(new List<string>(), line => string.Empty, "LOGIN|REFUSED|unknown account\n");
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int closedPort = Port(closed);
        closed.Stop();
        using (Selvaria.Main main = Started())
        {
            LogIn(main, Port(server), "nobody", "x");
            Assert.Contains("unknown account", Status(main));
            LogIn(main, closedPort, "demo", "x");
            Assert.Contains("Cannot connect", Status(main));
            Assert.True(main.Controls.Find("pnlWait", true)[0].Visible);
        }
        server.Stop();
    }

    [Fact]
    public void FailedReconnectShowsTheLoginPanel()
    {
        TcpListener server = Serve(new List<string>(), line => string.Empty);
        using (Selvaria.Main main = Started())
        {
            LogIn(main, Port(server), "demo", "Secret1");
            server.Stop();
            Run(main, "OnConnectMenuClick");

            Assert.Contains("Cannot connect", Status(main));
            Assert.True(main.Controls.Find("pnlWait", true)[0].Visible);
            Assert.False(main.MainMenuStrip.Items["toolTool"].Enabled);
        }
    }

    [Fact]
    public void RequestGoesOutThroughTheSenderAndItsReplyComesBackIntoTheWindow()
    {
        List<string> received = new List<string>();
        TcpListener server = Serve(received, line => "ASK,A1\t2024-05-02\tCU Copper\tBUY\t1500\t0\u001e\n");
        using (Selvaria.Main main = Started())
        {
            try
            {
                LogIn(main, Port(server), "demo", "Secret1");
                SymbolQuoteForm ledger = Open<SymbolQuoteForm>(main, "ElnetecSQLToolStripMenuItem");
                ((TextBox)Field(ledger, "txtAccountNo")).Text = "AL1";
                Run(ledger, "txtAccountNo_TextChanged");
                C1FlexGrid grid = (C1FlexGrid)Field(ledger, "simpleView");
                WaitFor(() => "CU".Equals(grid[1, 0]));

                Assert.Equal("ASK,A1,", received[1]);
                Assert.Equal("CU", grid[1, 0]);
                Assert.Equal("CR", grid[1, 5]);
            }
            finally
            {
                Run(main, "OnSignOutClick");
                server.Stop();
                ConfigStore.Mode = string.Empty;
            }
        }
    }

    [Fact]
    public void BalancesReplyFillsTheTotalsGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TotalsGridForm window = Open<TotalsGridForm>(main, "mnuFinance");
            main.RouteReply("<1401," + Fields("CU", "Copper", "100", "50", "500", "200") + StringTable.px(-1758694393));
            C1FlexGrid grid = (C1FlexGrid)Field(window, "PositionsFlexGrid");
            Assert.Equal("Copper", grid[1, 0]);
            Assert.Equal("350", grid[1, 6].ToString());
        }
    }

    [Fact]
    public void AllowancesReplyFillsTheAllowanceGrid()
    {
        using (Selvaria.Main main = Started())
        {
            MergedHeaderGridForm window = Open<MergedHeaderGridForm>(main, "ToolStripMenuItem130");
            main.RouteReply("<1403," + Fields("C1", "Copper", "1000", "72500.5", "400", "29000") + StringTable.px(-1758694393));
            C1FlexGrid grid = (C1FlexGrid)Field(window, "PresencesFlexGrid");
            // The header's second row is kept; volumes then values, each allowed then actual.
            Assert.Equal("C1", grid[2, 1]);
            Assert.Equal("400", grid[2, 3].ToString());
            Assert.Equal("72500.5", grid[2, 4].ToString());
        }
    }

    [Fact]
    public void BreadthReplyFillsTheOrderBookGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TradeGridForm window = Open<TradeGridForm>(main, "mnuOperactions");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grid");
            object header = grid[1, 0];
            main.RouteReply("fc_l|Copper[|]SHF[|]3[|]1[|]10[|]4&&");
            // The first record goes below both header rows, the total after the records.
            Assert.Equal(header, grid[1, 0]);
            Assert.Equal("SHF", grid[2, 0]);
            Assert.Equal("8", grid[2, 6].ToString());
            Assert.Equal("Total", grid[3, 0]);
        }
    }

    [Fact]
    public void SynchronisedOrdersReplyFillsTheOrderGrid()
    {
        // The login sets the key that each row's order message is encrypted with.
        string suffix = ConfigStore.Suffix;
        ConfigStore.Suffix = "KEY";
        using (Selvaria.Main main = Started())
        {
            OutstandingForm2 window = Open<OutstandingForm2>(main, "mnuOpnAccops");
            string separator = StringTable.px(-1758698309);
            main.RouteReply("b=42&" + Fields("CU", "Copper", "72500.5", "2", "A1", "T0930", "买一", "", "M", "2", "8001", "A1", "L1", "") + separator
                + Fields("AL", "Aluminium", "19000", "5", "A2", "T1015", "卖", "", "M", "5", "8002", "A2", "L1", "") + separator);
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grid");
            Assert.Equal("CU", grid[1, "clm7"]);
            Assert.Equal("8001", grid[1, "clm17"]);
            // The row's order message names every value it carries.
            string message = (string)grid.Rows[1].UserData;
            string order = StringCipher.Decrypt(message.Substring(17, message.IndexOf("</symbol>") - 17), "KEY");
            Assert.Contains("&Qantity=2&ContractCode=CU&", order);
            Assert.Contains("&OrderId=8001&Level=L1&", order);

            // A click on the security or the account header groups the rows under their totals.
            MethodInfo afterSort = window.GetType().GetMethod("GridAfterSort", BindingFlags.Instance | BindingFlags.NonPublic);
            afterSort.Invoke(window, new object[] { grid, new SortColEventArgs(grid.Cols["证券"].Index) });
            Assert.Equal("AL的统计", grid[2, "证券"]);
            Assert.Equal(5, grid[2, "clm8"]);
            afterSort.Invoke(window, new object[] { grid, new SortColEventArgs(grid.Cols["clm3"].Index) });
            Assert.Equal(" 123-123-123-CU,", grid[2, "证券"]);
            // Each account gets its summary, and the security summaries are gone.
            Assert.Equal(" 321-321-321-A1的统计 ", grid[3, "证券"]);
            Assert.Equal(7, grid.Rows.Count);
        }
        ConfigStore.Suffix = suffix;
    }

    [Fact]
    public void LedgerReplyFillsTheLedgerGrid()
    {
        using (Selvaria.Main main = Started())
        {
            SymbolQuoteForm window = Open<SymbolQuoteForm>(main, "ElnetecSQLToolStripMenuItem");
            main.RouteReply("ASK,L9\t2024-05-02\tAL Aluminium\tSELL\t0\t900" + Environment.NewLine);
            C1FlexGrid grid = (C1FlexGrid)Field(window, "simpleView");
            Assert.Equal("AL", grid[1, 0]);
            Assert.Equal("DR", grid[1, 5]);
        }
    }

    [Fact]
    public void TradeLogReplyFillsTheTradeLogGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TradeLogForm2 window = Open<TradeLogForm2>(main, "mnuposJournal");
            main.RouteReply("TRADELOGT|7001|W1|0|0|0|0|0|0|B|0|0|CU|72500|72510|K1|SHF|1|72500.5|3|I1*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "flexGrid");
            Assert.Equal("7001", grid[1, "TradeID"]);
            Assert.Equal("SHF", grid[1, "Exchange"]);
            // The limits are worked out from the Price1+ price: 72510 and the default 10 % above.
            Assert.Equal(79761.00m.ToString(StringTable.px(-1758706435)), grid[1, "Price2+"]);
        }
    }

    [Fact]
    public void PositionsReplyFillsThePositionGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TradeLogForm3 window = Open<TradeLogForm3>(main, "mnuPosMoc");
            main.RouteReply("/TermID/demo,CU,100,60,2500,1620,FUT*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "c1FlexGrid_Trade");
            Assert.Equal("CU", grid[1, "Symbol"]);
            Assert.Equal("40", grid[1, "Diff_Q"].ToString());

            // A click on the key or the asset type header puts totals under each group; they sum
            // the group's quantities and amounts as its rows do.
            MethodInfo afterSort = window.GetType().GetMethod("c1FlexGrid_Trade_AfterSort", BindingFlags.Instance | BindingFlags.NonPublic);
            afterSort.Invoke(window, new object[] { grid, new SortColEventArgs(0) });
            Assert.Equal("SUM Q: 160", grid[2, "Sum_Q"]);
            Assert.Equal("SUM P: 4120", grid[2, "Sum_PL"]);
            Assert.Equal("DIFF P: 880", grid[2, "Diff_PL"]);
            afterSort.Invoke(window, new object[] { grid, new SortColEventArgs(grid.Cols["AssetType"].Index) });
            Assert.Equal("SUBTOTAL: demo !", grid[3, "key"]);
            Assert.Equal(100, grid[3, "Qty_L"]);
            Assert.Equal(27.0, grid[3, "Avg_P_S"]);
            Assert.Equal("SUM Q: 160", grid[3, "Sum_Q"]);
            // A click on another header takes every total away.
            afterSort.Invoke(window, new object[] { grid, new SortColEventArgs(grid.Cols["Symbol"].Index) });
            Assert.Equal(2, grid.Rows.Count);
        }
    }

    [Fact]
    public void PasswordChangeReplySetsTheNewPassword()
    {
        string role = ConfigStore.Role;
        using (Selvaria.Main main = Started())
        {
            Open<AccountSecurityForm>(main, "mnuOpConfig");
            main.RouteReply("Insert UserPass|Смена пароля|Старый пароль принят|нет|NEWROLE");
            Assert.Equal("NEWROLE", ConfigStore.Role);
        }
        ConfigStore.Role = role;
    }

    [Fact]
    public void HistoryReplyFillsTheHistoryGrid()
    {
        using (Selvaria.Main main = Started())
        {
            Selvaria.GraphHistory window = Open<Selvaria.GraphHistory>(main, "ElnetecSQLBarsToolStripMenuItem");
            main.RouteReply("QDB HX1|02 May 24 9:00,HX1,72000,72600,71900,72500,1200*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grdClientList");
            Assert.Equal("02 May 24 9:00", grid[1, 0]);
            Assert.Equal("72500", grid[1, 4].ToString());
            // Bars come in time order, also where the day-first text sorts otherwise.
            main.RouteReply("QDB HX3|03 Jun 24 9:00,HX3,1,1,1,1,1*28 May 24 9:00,HX3,2,2,2,2,2*");
            Assert.Equal("28 May 24 9:00", grid[1, 0]);
            // A code with no bars leaves the grid empty.
            main.RouteReply("QDB HX2|");
            Assert.Equal(grid.Rows.Fixed, grid.Rows.Count);
        }
    }

    [Fact]
    public void IntradayReplyFillsTheChartGrid()
    {
        using (Selvaria.Main main = Started())
        {
            PriceChartForm window = Open<PriceChartForm>(main, "mnuposChart");
            main.RouteReply("add CU|72540|72480|0|09:30:00,72500,100*09:31:00,72540,160*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "priceGrid");
            Assert.Equal("09:31:00", grid[2, 0]);
            Assert.Equal("60", grid[2, 2].ToString());
        }
    }

    [Fact]
    public void ChoicesReplyFillsTheAllotmentChoices()
    {
        using (Selvaria.Main main = Started())
        {
            LookupForm window = Open<LookupForm>(main, "ToolStripMenuItem4");
            main.RouteReply(StringTable.Get(-1758696215) + "5000|1|0|Alpha");
            ComboBox choices = (ComboBox)Field(window, "cmbCode");
            Assert.Equal(2, choices.Items.Count);
            Assert.Equal("系统:Alpha", choices.Items[1]);
        }
    }

    /// <summary>
    /// A loopback listener playing the trading server for one client: it answers the login with
    /// loginReply and every other line with answer(line).
    /// </summary>
    private static TcpListener Serve(List<string> received, Func<string, string> answer, string loginReply = null)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Thread thread = new Thread(() =>
        {
            try
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    StreamReader reader = new StreamReader(client.GetStream());
                    StreamWriter writer = new StreamWriter(client.GetStream());
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        received.Add(line);
                        writer.Write(line.StartsWith("LOGIN|") ? loginReply ?? LoginReply : answer(line));
                        writer.Flush();
                    }
                }
            }
            catch (Exception)
            {
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return listener;
    }

    private static int Port(TcpListener listener)
    {
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    private static void LogIn(Selvaria.Main main, int port, string account, string password)
    {
        main.Controls.Find("txtIp", true)[0].Text = "127.0.0.1";
        main.Controls.Find("txtPort", true)[0].Text = port.ToString();
        main.Controls.Find("txtAcntNum", true)[0].Text = account;
        main.Controls.Find("UserId", true)[0].Text = password;
        Run(main, "OnLoginButtonClick");
    }

    private static string Status(Selvaria.Main main)
    {
        return ((StatusStrip)main.Controls.Find("statusStrip1", true)[0]).Items["xCStatusLbl"].Text;
    }
}
