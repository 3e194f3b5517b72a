using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

// The quote feed: messages written to the connection MarketWatchForm opens to the feed
// (Main.ServerHost:5005) go through its receiver to the grid and to each window following the symbol.
public class FeedTests
{
    [Fact]
    public void FeedMessagesReachTheGridAndEachWindow()
    {
        string market = StringTable.px(-1758706309);
        string end = StringTable.px(-1758694393);
        // The login's instrument records, in which the windows look the symbol up.
        ConfigStore.PrimaryOrders["CU2406"] = new TradeRecord { Code = "CU2406", Description = "Copper", InstrumentKey = "K1" };
        ConfigStore.EntryMap["K1"] = new ConnectionInfo { Primary = "SHFE", Secondary = "Copper", Tertiary = market };
        ConfigStore.SourceName = "demo";
        TcpListener feed = new TcpListener(IPAddress.Loopback, 5005);
        feed.Start();
        try
        {
            Selvaria.Main.ServerHost = "127.0.0.1";
            using (Selvaria.Main main = TestHost.Started())
            {
                MarketWatchForm watch = main.QuoteGrid;
                main.ShowWindow(watch);
                using (TcpClient client = feed.AcceptTcpClient())
                {
                    // The grid lists the symbol in the default market and its row is selected; the
                    // windows open on it as the watch list's menu items and the main menu open them.
                    // Sorted by symbol, CU2406 moves to row 1, where its quotes must then go.
                    watch.ReloadGrid("ZN2406,CU2406");
                    TestHost.Run(watch, "sortMenuItem_Click");
                    C1FlexGrid grid = (C1FlexGrid)watch.Controls.Find(StringTable.px(-1758667062), true)[0];
                    Assert.Equal("CU2406", grid[1, 2]);
                    grid.Row = 1;
                    main.ShowDetail("CU2406", market);
                    main.Prices.SetSymbol("CU2406", market);
                    main.OrderForm.SelectSymbol("CU2406", 0);
                    TestHost.Click(main, "Mnunxtools");
                    TestHost.Click(main, "ElnetecrtymgmntToolStripMenuItem");
                    TestHost.Click(main, "ElnetecwriterToolStripMenuItem");
                    TestHost.Click(main, "mnualgoScalp");

                    string text = string.Join("$",
                        StringTable.px(-1758670398) + ";CU2406;" + market + ";;SHF;12;72490;72510;8;72500;320;CNY;72500;" + StringTable.px(-1758706704) + ";72505;72550;72400;5;5;0;50;60;72470;72530;40;3;" + end,
                        StringTable.px(-1758670348) + ";CU2406;" + market + ";15;72495;72515;9;" + end,
                        StringTable.px(-1758670217) + ";CU2406;" + market + ";72505;72500;093015",
                        StringTable.px(-1758670213) + ";CU2406;" + market + ";72480",
                        "BTDT;CU2406;09:30:15;" + market + ";SHF;3;320;72510;72480;72490;;;;;;;;72505;",
                        StringTable.px(-1758670592) + "CU2406;" + market + ";1;72495,15,2,X1|;1;72515,9,1,X2|",
                        StringTable.px(-1758670461) + "CU2406;" + market + ";1;2,15,72495|;1;1,9,72515|",
                        // The body starts one character after the head's fourth separator, so with
                        // the placeholder separator the first entry keeps the separator's tail;
                        // the entry checked is the second.
                        Catalogue("AL2406;19000;19020;18990;19010;40;10;3800000@CU2406;72400;72550;72400;72505;320;5;116008000@"),
                        StringTable.px(-1758721917) + "$");
                    byte[] bytes = Encoding.ASCII.GetBytes(text);
                    client.GetStream().Write(bytes, 0, bytes.Length);
                    // The receiver hands the window updates to the UI thread, so none is written
                    // while that thread is busy.
                    Thread.Sleep(1000);
                    Assert.NotEqual(72495d, grid[1, StringTable.px(-1758701085)]);
                    Assert.NotEqual("72480", Text(main.Portfolio, "priceTextBox"));
                    Assert.Empty(Selvaria.Main.TradeRecords);
                    DataGridView trades = (DataGridView)TestHost.Field(main.CodecPanel, "recordGrid");
                    TestHost.WaitFor(() => trades.RowCount > 0 && MarketWatchForm.symbolCatalog.ContainsKey("CU2406"));

                    // Grid: the full quote, the summary's best bid, then the previous close.
                    Assert.Equal(72495d, grid[1, StringTable.px(-1758701085)]);
                    Assert.Equal(5d, grid[1, StringTable.px(-1758670751)]);
                    Assert.Equal(72480d, grid[1, StringTable.px(-1758670735)]);
                    Assert.NotEqual(72495d, grid[2, StringTable.px(-1758701085)]);
                    // Detail window: the previous close message.
                    Assert.Equal("72480", Text(main.Portfolio, "priceTextBox"));
                    // Depth window: the full quote and the book.
                    Assert.Equal(72500d.ToString("N3"), Text(main.Prices, "previousCloseLabel"));
                    Assert.Equal(72495d.ToString("N3"), ((C1FlexGrid)TestHost.Field(main.Prices, "bookGrid"))[1, 2]);
                    // Order ticket: the full quote's direction.
                    Assert.Equal(StringTable.px(-1758706704), Text(main.OrderForm, "p_txt_Day"));
                    // Bond pricing window: the book by order.
                    Assert.Equal("X1", ((C1FlexGrid)TestHost.Field(Selvaria.Main.PricingWindows[Selvaria.Main.PricingWindows.Count - 1], "depthGrid"))[1, 3]);
                    // Trade store and trade list: the trade; trade tape: its line.
                    Assert.Equal("72505", Selvaria.Main.TradeRecords["CU2406"].RawAmount);
                    Assert.Equal("72505", trades[3, trades.RowCount - 1].Value);
                    C1FlexGrid tape = (C1FlexGrid)TestHost.Field(main.TapeView, "grid");
                    TestHost.WaitFor(() => "CU2406".Equals(tape[1, "tick_code"]));
                    Assert.Equal(72505d, tape[1, "last_price"]);
                    Assert.Equal(3d, tape[1, "last_vol"]);
                    // Catalogue: the stored entry, the followed symbol's last price and the catalogue
                    // window's row.
                    Assert.Equal(72505d, MarketWatchForm.symbolCatalog["CU2406"].ClosePrice);
                    Assert.Equal(72505d, Selvaria.Main.LastPrice);
                    C1FlexGrid catalogue = (C1FlexGrid)TestHost.Field(main.UpdateView, "grid");
                    Assert.Equal("CU2406", catalogue[catalogue.Rows.Count - 1, StringTable.Get(-1758696527)]);
                    Assert.Equal(72505d, catalogue[catalogue.Rows.Count - 1, StringTable.Get(-1758705700)]);
                }
            }
        }
        finally
        {
            feed.Stop();
        }
    }

    [Theory]
    [InlineData(-1758667386)]
    [InlineData(-1758669828)]
    [InlineData(-1758667296)]
    [InlineData(-1758669951)]
    [InlineData(-1758667676)]
    public void ListReplyFillsTheWatchGrid(int head)
    {
        using (Selvaria.Main main = TestHost.Started())
        {
            MarketWatchForm watch = main.QuoteGrid;
            main.ShowWindow(watch);
            main.RouteReply(StringTable.px(head) + StringTable.px(-1758721125) + "AL2406,CU2406");
            C1FlexGrid grid = (C1FlexGrid)watch.Controls.Find(StringTable.px(-1758667062), true)[0];
            Assert.Equal("CU2406", grid[2, 2]);
        }
    }

    /// <summary>
    /// The catalogue message: its marker, a head of four fields each ended by the head separator,
    /// then the entries.
    /// </summary>
    private static string Catalogue(string entries)
    {
        string separator = StringTable.px(-1758692860);
        return StringTable.px(-1758670253) + "20240506" + separator + "093000" + separator + "2" + separator + separator + entries;
    }

    private static string Text(object form, string control)
    {
        return ((Control)TestHost.Field(form, control)).Text;
    }
}
