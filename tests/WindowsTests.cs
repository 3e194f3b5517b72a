using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The child windows' resources (.resx): what the windows' code reads from them. That every such
// window builds and shows from its menu item is in MainMenuTests.
public class WindowsTests
{
    [Fact]
    public void WindowsBuildWhatTheirCodeNeedsFromTheirResources()
    {
        using (Selvaria.Main main = Started())
        {
            // The quote window has no menu item; the main window opens it for the other windows.
            main.dcr(main.QuoteGrid);
            Assert.True(main.QuoteGrid.Visible);

            // The message window's Groups tab looks its tree up by the node names in the resources.
            main.dcr(main.ChartPanel);
            TreeView tree = (TreeView)main.ChartPanel.Controls.Find("trvwScp", true)[0];
            foreach (string account in new string[] { "Deals", "DPU", "Quotes", "Stream" })
            {
                Assert.NotNull(tree.Nodes["All"].Nodes[account]);
            }
        }
    }

    [Fact]
    public void WatchListSortKeepsItsHeaderAndOrdersTheSymbols()
    {
        using (Selvaria.Main main = Started())
        {
            MarketWatchForm watch = main.QuoteGrid;
            main.dcr(watch);
            watch.ReloadGrid("CU2406,AL2406,ZN2406");
            C1FlexGrid grid = Grid(watch);
            object header = grid[0, 2];

            Run(watch, "sortMenuItem_Click");

            Assert.Equal(header, grid[0, 2]);
            Assert.Equal(new object[] { "AL2406", "CU2406", "ZN2406" }, new[] { grid[1, 2], grid[2, 2], grid[3, 2] });
        }
    }
}
