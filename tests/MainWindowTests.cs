using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainWindowTests
{
    [Fact]
    public void MainWindowBuildsWithMenuAndLoginPanel()
    {
        using (var main = new Selvaria.Main())
        {
            Assert.NotNull(main.MainMenuStrip);
            Assert.Equal("Root", main.MainMenuStrip.Items[0].Text);
            Control[] panel = main.Controls.Find("pnlLin", true);
            Assert.Single(panel);
            Assert.Equal("43557", main.Controls.Find("txtPort", true)[0].Text);
            Assert.True(main.IsMdiContainer);
        }
    }
}
