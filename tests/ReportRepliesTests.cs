using System;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The report, trade log, quote list and code look-up replies handed through the main window's routing.
public class ReportRepliesTests
{
    [Fact]
    public void ReportReplyFillsTheReportGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TradeReportForm window = Open<TradeReportForm>(main, "mnuReport");
            string separator = StringTable.px(-1758698309);
            main.RouteReply(StringTable.px(-1758723178) + Fields("A1", "Alpha", "100", "72500.5", StringTable.px(-1758701085), "B", "2024-05-02", "B123456789", "M", "CU", "C") + separator
                + Fields("A2", "Beta", "40", "19000", StringTable.px(-1758701079), "S", "2024-05-03", "B123456789", "M", "AL", "C") + separator);
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grdFLEX");
            Assert.Equal("Alpha", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("40", grid[2, StringTable.px(-1758695244)]);
            // The total row: bought quantity and its average price.
            Assert.Equal(100.0, grid[3, StringTable.px(-1758695273)]);
            Assert.Equal(72500.5, grid[3, StringTable.px(-1758695270)]);
            Assert.Equal("2", ((Label)Field(window, "lblRecord")).Text);
        }
    }

    [Fact]
    public void TradeLogReplyFillsTheTradeTable()
    {
        using (Selvaria.Main main = Started())
        {
            main.RouteReply(StringTable.px(-1758686732) + "2024-05-02|CU|72500.5|2|F|0|C1|BUY|5101|2|FILLED|093015|O|*");
            Assert.Equal(145001.0, Selvaria.Main.Database.SelectRows("TradeNum = 5101")[0]["NotionalValue"]);
        }
    }

    [Fact]
    public void QuoteListReplyFillsTheQuoteGrid()
    {
        using (Selvaria.Main main = Started())
        {
            QuoteGridForm window = Open<QuoteGridForm>(main, "mnuDealsRobot");
            main.RouteReply(StringTable.px(-1758687067) + "CU|0.35|72500|72100|1200|15*AL|-0.2|19000|19050|300|4*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grid");
            Assert.Equal("AL", grid[2, 0]);
            Assert.Equal(72500.0, grid[1, StringTable.px(-1758686859)]);
            Assert.Equal(4, grid[2, StringTable.px(-1758699513)]);
            // A double-click on a row opens the detail window on its symbol.
            grid.Row = 2;
            window.GetType().GetMethod("OnGridDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 2, 5, 40, 0) });
            Assert.Equal("AL", ((Control)Field(Shown(typeof(TradeDetailForm)), "symbolTextBox")).Text);
            // A double-click outside the cells does nothing.
            window.GetType().GetMethod("OnGridDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 2, -5, -5, 0) });
        }
    }

    [Fact]
    public void StatisticsReplyFillsTheLookUpGrids()
    {
        using (Selvaria.Main main = Started())
        {
            CodeLookupForm window = Open<CodeLookupForm>(main, "mnuInfo");
            // A code resolved in another window is shown here with the figures asked for it.
            main.SetCurrentLocale("A1");
            Assert.Equal("A1", ((TextBox)Field(window, "textSearch")).Text);
            main.RouteReply("STATS|" + Fields("A1", "50", "20", "5", "10", "0", "10.00", "12.5", "30", "100", "90", "50", "20",
                StringTable.px(-1758700939), StringTable.px(-1758710980), "8", "3", "4", "0", "1", "5", "2", "0", "6", "7"));
            C1FlexGrid grid = (C1FlexGrid)Field(window, "flexAmv");
            // The figures go through hidden formats; the two levels show their mapped texts.
            Assert.Equal(StringTable.px(-1758661481), grid[0, 2]);
            Assert.Equal(StringTable.px(-1758661179), grid[12, 2]);
            Assert.Equal(StringTable.px(-1758661198), grid[12, 3]);
        }
    }
}
