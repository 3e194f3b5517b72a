using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// Replies of the allotment, detail and communication windows, handed through the main window's routing.
public class LookupRepliesTests
{
    [Fact]
    public void AllotmentListReplyFillsTheLookupGrid()
    {
        using (Selvaria.Main main = Started())
        {
            LookupForm window = Open<LookupForm>(main, "ToolStripMenuItem4");
            main.RouteReply(StringTable.Get(-1758698613) + "A1001|2500|系统:Alpha*A1002|1200|VIP客户*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "grid");
            Assert.Equal(grid.Rows.Fixed + 2, grid.Rows.Count);
            Assert.Equal("1200", grid[grid.Rows.Fixed + 1, 1]);
        }
    }

    [Fact]
    public void DeleteOnAListedRowSendsItsRequestThenAsksForTheList()
    {
        using (Selvaria.Main main = Started())
        {
            LookupForm window = Open<LookupForm>(main, "ToolStripMenuItem4");
            main.RouteReply(StringTable.Get(-1758698613) + "A1001|2500|系统:Alpha*");
            ((C1FlexGrid)Field(window, "grid")).Row = 1;
            using (AnswerDialogs(() => true, DialogResult.Yes))
            {
                Run(window, "menuDelete_Click");
            }
            // The code is lost in the request's hidden format.
            string[] sent = ((Queue<string>)Field(main, "sendQueue")).ToArray();
            Assert.Equal(new[] { StringTable.Get(-1758696072), StringTable.Get(-1758698613) }, sent.Skip(sent.Length - 2));
        }
    }

    [Fact]
    public void QueryReplyFillsTheTargetsSoSubmitPasses()
    {
        ConfigStore.ValueMap["Q1"] = "Query one";
        Selvaria.Main.Contracts["Q1"] = new AccountRecord { Pin = "Query one" };
        try
        {
            using (Selvaria.Main main = Started())
            {
                LookupForm window = Open<LookupForm>(main, "ToolStripMenuItem4");
                ((TextBox)Field(window, "txtCode")).Text = "Q1";
                main.RouteReply(StringTable.Get(-1758698593) + "5000|1|0|Alpha");
                Assert.Equal("系统:Alpha", ((ComboBox)Field(window, "cmbCode")).Items[1]);
                ((TextBox)Field(window, "txtAmount")).Text = "2500";
                Run(window, "btnSubmit_Click");
                Assert.Equal(StringTable.Get(-1758696374), ((Label)Field(window, "lblStatus")).Text);
            }
        }
        finally
        {
            ConfigStore.ValueMap.Remove("Q1");
            Selvaria.Main.Contracts.Remove("Q1");
        }
    }

    [Fact]
    public void DepthReplyFillsTheDetailDepthGrid()
    {
        using (Selvaria.Main main = Started())
        {
            TradeDetailForm window = Open<TradeDetailForm>(main, "mnuXSenderSyncronization");
            main.RouteReply(StringTable.Get(-1758685732) + "72500|5|8|72490|72510*72480|3|6|72470|72520*");
            C1FlexGrid grid = (C1FlexGrid)Field(window, "depthGrid");
            Assert.Equal(72480d, grid[2, StringTable.Get(-1758685950)]);
            Assert.Equal("72520", grid[2, StringTable.Get(-1758685716)]);
        }
    }

    [Fact]
    public void StatementFillsTheDetailAndTheGroupsTrades()
    {
        string statement = "{'account'='Deals', 'branch'='BR7', 'date'='2024-01-02', 'time'='09:30:00', 'msgtype'='LC_RECOVER', 'symbol'='GZ7'}";
        using (Selvaria.Main main = Started())
        {
            MessageForm window = Open<MessageForm>(main, "ToolStripMenuItem71");
            main.RouteReply("STATEMENT|" + GzipStringCodec.Compress(statement) + "|0");
            Assert.StartsWith("BR7 - ", window.DetailGrid[0, 0].ToString());
            Assert.Equal("09:30:00 2024-01-02", window.DetailGrid[0, 1]);
            Trade trade = TradeRegistry.Trades.Find(t => t.Symbol == "GZ7");
            Assert.Equal("Deals", trade.Account);
            TradeRegistry.Trades.Remove(trade);
        }
    }
}
