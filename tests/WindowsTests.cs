using System.Windows.Forms;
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
            main.ShowWindow(main.QuoteGrid);
            Assert.True(main.QuoteGrid.Visible);

            // The message window's Groups tab looks its tree up by the node names in the resources.
            main.ShowWindow(main.ChartPanel);
            TreeView tree = (TreeView)main.ChartPanel.Controls.Find("trvwScp", true)[0];
            foreach (string account in new string[] { "Deals", "DPU", "Quotes", "Stream" })
            {
                Assert.NotNull(tree.Nodes["All"].Nodes[account]);
            }
        }
    }
}
