using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The outside services: the file server's download, the web page's market table and print preview.
// The file server and the web page are the stand-ins of stubs/Servers, started here in-process.
public class FilesTests
{
    [Fact]
    public void UpdateItemDownloadsTheFileTheServerNames()
    {
        string served = NewFolder("update");
        File.WriteAllText(Path.Combine(served, "update.txt"), "Version 2\n");
        FileServer server = new FileServer(5000, served);
        server.Start();
        try
        {
            using (Selvaria.Main main = Started())
            {
                Selvaria.Main.ServerHost = "127.0.0.1";
                Selvaria.Main.DownloadFolder = NewFolder("update-download");
                Click(main, "butLANRARA");
                WaitFor(() => Shown(typeof(FileTransferForm)) == null);

                Assert.Equal("Version 2\n", File.ReadAllText(Path.Combine(Selvaria.Main.DownloadFolder, "update.txt")));
            }
        }
        finally
        {
            server.Stop();
        }
    }

    [Fact]
    public void WebTableFillsTheMarketGrid()
    {
        string data = Path.Combine(NewFolder("web"), "market.txt");
        File.WriteAllText(data, "1|ALFA|1250|1180|A|1310|1240|250000|312500000\n2|BETA|980|1010|B|1020|975|120000|117600000\n\n3|GAMA|4420|4300|A|4500|4410|64000|282880000\n");
        WebPage page = new WebPage(new Uri(Selvaria.Properties.Settings.Default.MarketPageUrl).Port, data);
        page.Start();
        try
        {
            using (Selvaria.Main main = new Selvaria.Main())
            using (MarketGridForm form = new MarketGridForm(main))
            {
                // The hidden separator of an entry's second field leaves it one part here, so the
                // form reports that in a message box after the first row's leading columns.
                using (AnswerDialogs(() => true, DialogResult.Cancel))
                {
                    Run(form, "bnOffLine_Click");
                }
                C1FlexGrid grid = (C1FlexGrid)Field(form, "fgFeArz");

                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal("1310", Convert.ToString(grid[1, StringTable.px(-1758701625)]));
                Assert.Equal("1250", Convert.ToString(grid[1, StringTable.px(-1758701946)]));
                Assert.Equal("250000", Convert.ToString(grid[1, StringTable.px(-1758701720)]));
                Assert.Equal("312500000", Convert.ToString(grid[1, StringTable.px(-1758701769)]));
                Assert.Equal("ALFA", Convert.ToString(grid[1, StringTable.px(-1758697721)]));
            }
        }
        finally
        {
            page.Stop();
        }
    }

    [Fact]
    public void PrintPreviewOfTheTotalsGridRendersPages()
    {
        using (Selvaria.Main main = new Selvaria.Main())
        using (TotalsGridForm form = new TotalsGridForm(main))
        {
            string field = StringTable.px(-1758694386);
            StringBuilder reply = new StringBuilder();
            for (int i = 0; i < 150; i++)
            {
                reply.Append(string.Join(field, "S" + i, "Name " + i, "100", "50", "500", "200")).Append(StringTable.px(-1758694393));
            }
            form.LoadGridRows(reply.ToString());
            PrintDocument document = ((C1FlexGrid)Field(form, "PositionsFlexGrid")).PrintParameters.PrintDocument;
            int pages = 0;
            bool ended = false;
            document.PrintPage += delegate { pages++; };
            document.EndPrint += delegate { ended = true; };

            using (AnswerDialogs(() => ended, DialogResult.Cancel))
            {
                Run(form, "prb_Click");
            }

            Assert.True(ended);
            Assert.True(pages > 1, "pages: " + pages);
        }
    }

    private static string NewFolder(string name)
    {
        string folder = Path.Combine(Path.GetTempPath(), "selvaria-files-" + name);
        if (Directory.Exists(folder))
        {
            Directory.Delete(folder, true);
        }
        Directory.CreateDirectory(folder);
        return folder;
    }
}
