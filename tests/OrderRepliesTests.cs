using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The order windows' list replies and the order update, handed through the main window's routing.
public class OrderRepliesTests
{
    [Fact]
    public void PendingOrdersReplyFillsTheOrderList()
    {
        using (Selvaria.Main main = Started())
        {
            OutstandingForm window = Open<OutstandingForm>(main, "mnuOpnAddOps");
            main.RouteReply(StringTable.px(-1758692485) + Fields("CU", "SHF", "72500.5", "2", "A1", "T0930", "B", "T0930", "", "", "8001", "", "L1", "", "2") + StringTable.px(-1758694393));
            C1FlexGrid grid = (C1FlexGrid)Field(window, "fg");
            Assert.Equal("CU", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("72500.5", grid[1, StringTable.px(-1758706118)].ToString());
            Assert.Equal("8001", grid[1, StringTable.px(-1758695216)]);
        }
    }

    [Fact]
    public void OrderSearchReplyFillsTheOrderManagement()
    {
        using (Selvaria.Main main = Started())
        {
            OutstandingOrdersForm window = Open<OutstandingOrdersForm>(main, "mnuNos");
            main.RouteReply(StringTable.px(-1758691339) + "8002|AL|5|19000|S|T1015|SHF|T1015|A2*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "fg");
            Assert.Equal("AL", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("5", grid[1, StringTable.px(-1758701720)].ToString());
            Assert.Equal("8002", grid[1, StringTable.px(-1758701818)]);
        }
    }

    [Fact]
    public void OrderMonitorReplyFillsTheGrid()
    {
        using (Selvaria.Main main = Started())
        {
            OutstandingOrdersForm2 window = Open<OutstandingOrdersForm2>(main, "mnuActiveOrder");
            main.RouteReply(StringTable.px(-1758698261) + Fields("M2409", "DCE", "3050", "10", "A1", "T1100", "B", "T1100", "A1", "", "", "8003", "L1", "") + "!");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grid");
            Assert.Equal("M2409", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("10", grid[1, StringTable.px(-1758695244)].ToString());
            Assert.Equal("8003", grid[1, StringTable.px(-1758701612)]);

            // Grouped by status, the subtotal sums the pair that the row's status filled. The
            // group column is named by another placeholder, so it is given the status here.
            grid[1, StringTable.px(-1758701946)] = "B";
            window.GetType().GetMethod("GroupByStatus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null);
            Assert.Equal(10, grid[2, StringTable.px(-1758695244)]);
        }
    }

    [Fact]
    public void OrderUpdateReachesEveryOpenOrderWindow()
    {
        // The login sets the key that the pending orders' row encrypts its ticket with.
        string suffix = ConfigStore.Suffix;
        ConfigStore.Suffix = "KEY";
        using (Selvaria.Main main = Started())
        {
            OutstandingForm pending = Open<OutstandingForm>(main, "mnuOpnAddOps");
            OutstandingOrdersForm2 monitor = Open<OutstandingOrdersForm2>(main, "mnuActiveOrder");
            OutstandingForm2 synchronised = Open<OutstandingForm2>(main, "mnuOpnAccops");
            main.RouteReply("b=42&" + Fields("CU", "Copper", "72500.5", "2", "A1", "T0930", "买一", "", "M", "2", "9001", "A1", "L1", "") + StringTable.px(-1758698309));
            main.RouteReply("ORDER|A1||||2|72500.5||||9001|T0930|CU|T0930||买一|L1|SHF|Order 9001 placed");

            C1FlexGrid grid = (C1FlexGrid)Field(pending, "fg");
            Assert.Equal("CU", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("9001", grid[1, StringTable.px(-1758695216)]);
            grid = (C1FlexGrid)Field(monitor, "grid");
            Assert.Equal("CU", grid[1, StringTable.px(-1758706771)]);
            Assert.Equal("T0930", grid[1, StringTable.px(-1758695187)]);
            grid = (C1FlexGrid)Field(synchronised, "grid");
            Assert.Equal("SHF", grid[1, "交易所"]);
            Assert.Equal("Order 9001 placed", ((Label)Field(synchronised, "tspn1")).Text);
        }
        ConfigStore.Suffix = suffix;
    }
}
