using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TestHost;

// The main window's start and its menu: each item that opens a window, clicked in the main window.
public class MainMenuTests
{
    [Fact]
    public void StartShowsTheSplashThenTheLoginPanel()
    {
        using (Selvaria.Main main = new Selvaria.Main())
        using (Timer timer = new Timer { Interval = 50 })
        {
            bool splash = false;
            timer.Tick += delegate { splash |= Shown(typeof(SplashForm)) != null; };
            timer.Start();
            main.Show();
            timer.Stop();

            Assert.True(splash);
            Assert.True(main.Controls.Find("pnlLin", true)[0].Visible);
        }
    }

    [Theory]
    [InlineData("mnuDealOpen", typeof(OrderForm))]
    [InlineData("mnuNewOrders", typeof(OrderForm))]
    [InlineData("mnuCtxChtNewSellShift", typeof(OrderForm))]
    [InlineData("mnuChtNew", typeof(OrderForm))]
    [InlineData("mnuDealsExplorer", typeof(TradeSearchForm))]
    [InlineData("mnuDealsRobot", typeof(QuoteGridForm))]
    [InlineData("mnuPosMoc", typeof(TradeLogForm3))]
    [InlineData("mnuposChart", typeof(PriceChartForm))]
    [InlineData("mnuposJournal", typeof(TradeLogForm2))]
    [InlineData("mnumonArk", typeof(TradeLogForm))]
    [InlineData("mnuFinance", typeof(TotalsGridForm))]
    [InlineData("ToolStripMenuItem130", typeof(MergedHeaderGridForm))]
    [InlineData("mnuOpnAddOps", typeof(OutstandingForm))]
    [InlineData("mnuLiveOrders", typeof(OutstandingForm))]
    [InlineData("mnuOpnAccops", typeof(OutstandingForm2))]
    [InlineData("mnuNos", typeof(OutstandingOrdersForm))]
    [InlineData("mnuActiveOrder", typeof(OutstandingOrdersForm2))]
    [InlineData("mnualgoScalp", typeof(TradeGridForm2))]
    [InlineData("mnuOpnAccopsTmp", typeof(NewsSource))]
    [InlineData("mnuAccopsSignals", typeof(Watchlist))]
    [InlineData("mnuReport", typeof(TradeReportForm))]
    [InlineData("ToolMtchIncStart", typeof(TradeReportForm))]
    [InlineData("mnuOperactions", typeof(TradeGridForm))]
    [InlineData("mnuOpConfig", typeof(AccountSecurityForm))]
    [InlineData("ToolStripMenuItem4", typeof(LookupForm))]
    [InlineData("ToolStripMenuItem69", typeof(LookupForm2))]
    [InlineData("ToolStripMenuItem71", typeof(MessageForm))]
    [InlineData("mnuInfo", typeof(CodeLookupForm))]
    [InlineData("mnuOpRates", typeof(MarketGridForm))]
    [InlineData("mnuXSenderSyncronization", typeof(TradeDetailForm))]
    [InlineData("ElnetecSQLBarsToolStripMenuItem", typeof(Selvaria.GraphHistory))]
    [InlineData("ElnetecrtymgmntToolStripMenuItem", typeof(TradeListForm))]
    [InlineData("ElnetecwriterToolStripMenuItem", typeof(TradeGridForm3))]
    [InlineData("ElnetecSQLToolStripMenuItem", typeof(SymbolQuoteForm))]
    [InlineData("ToolStripMenuItemSLAskDing", typeof(OrderBookView))]
    [InlineData("Mnunxtools", typeof(BondPricingForm))]
    [InlineData("mnuChtAuxTool", typeof(GridForm))]
    [InlineData("mnuoGT", typeof(NoticeForm))]
    public void MenuItemShowsItsWindow(string item, Type window)
    {
        using (Selvaria.Main main = Started())
        {
            Click(main, item);
            Form shown = Shown(window);
            try
            {
                Assert.NotNull(shown);
            }
            finally
            {
                if (shown != null)
                {
                    shown.Dispose();
                }
            }
        }
    }

    [Fact]
    public void SettingsItemShowsTheSettingsDialog()
    {
        using (Selvaria.Main main = Started())
        using (Timer timer = new Timer { Interval = 100 })
        {
            bool shown = false;
            timer.Tick += delegate
            {
                Form settings = Shown(typeof(SettingsForm));
                if (settings != null && settings.IsHandleCreated)
                {
                    shown = true;
                    timer.Stop();
                    settings.Close();
                }
            };
            timer.Start();
            Click(main, "mnuOptions");

            Assert.True(shown);
        }
    }

    [Theory]
    [InlineData("mnuPosMoc", typeof(TradeLogForm3), null)]
    [InlineData("mnuAccopsSignals", typeof(Watchlist), null)]
    [InlineData("mnuOpnAccopsTmp", typeof(NewsSource), null)]
    [InlineData("mnuOpnAddOps", typeof(OutstandingForm), "isLoaded")]
    [InlineData("mnuOpnAccops", typeof(OutstandingForm2), "loaded")]
    [InlineData("mnumonArk", typeof(TradeLogForm), "is_show_Tradelog")]
    [InlineData("mnuNos", typeof(OutstandingOrdersForm), "fl")]
    [InlineData("mnuActiveOrder", typeof(OutstandingOrdersForm2), "isLoaded")]
    public void WindowClosedWithItsCloseBoxOpensAgainFromItsMenuItem(string item, Type window, string loaded)
    {
        using (Selvaria.Main main = Started())
        {
            Click(main, item);
            Form form = Shown(window);
            form.Close();
            Assert.Null(Shown(window));
            Click(main, item);

            Assert.Same(form, Shown(window));
            // An order window still takes its rows.
            if (loaded != null)
            {
                Assert.True((bool)Field(form, loaded));
            }
        }
    }

    [Fact]
    public void ExitClosesTheMainWindowOverItsChildren()
    {
        Selvaria.Main main = Started();
        try
        {
            Click(main, "mnuPosMoc");
            main.GetType().GetMethod("OnExitMenuClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, null });

            Assert.True(main.IsDisposed);
        }
        finally
        {
            Selvaria.Main.IsReading = true;
            main.Dispose();
            File.Delete(Selvaria.Main.path_MainFolder + "\\datacentre.spt");
        }
    }

    [Fact]
    public void HelpLineWindowClosesWithItsButton()
    {
        using (Selvaria.Main main = Started())
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += delegate
            {
                Form help = Shown(typeof(MainWindow));
                if (help != null && help.IsHandleCreated)
                {
                    timer.Stop();
                    ((Button)help.Controls.Find("closeButton", true)[0]).PerformClick();
                }
            };
            timer.Start();
            Click(main, "ToolStripHelp1");

            Assert.Null(Shown(typeof(MainWindow)));
        }
    }

    [Fact]
    public void TradeLogOpenedFromAWatchRowKeepsItsFilters()
    {
        using (Selvaria.Main main = Started())
        {
            main.ShowTradeLog("A1", "CU");

            Form log = Shown(typeof(TradeLogForm));
            Assert.Equal("A1", ((TextBox)Field(log, "symbol_txtbox")).Text);
            Assert.Equal("CU", ((TextBox)Field(log, "symb_txtbox")).Text);
        }
    }
}
