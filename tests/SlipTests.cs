using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;
using static TestHost;

// The rules mended in issue 10, each through the class the program uses.
public class SlipTests
{
    [Fact]
    public void CipherGivesBackTheText()
    {
        string secret = StringCipher.Encrypt("order 17|BUY|100", "key");

        Assert.Equal("order 17|BUY|100", StringCipher.Decrypt(secret, "key"));
    }

    [Fact]
    public void FullQuoteWithTwentyFiveFieldsLoads()
    {
        QuoteRecord quote = new QuoteRecord();
        string[] fields = new string[25];
        for (int i = 0; i < fields.Length; i++)
        {
            fields[i] = i.ToString();
        }

        quote.ParseFull(fields);

        Assert.True(quote.IsLoaded);
    }

    [Fact]
    public void FirstRecordGoesBelowBothHeaderRows()
    {
        using (Selvaria.Main main = Started())
        using (TradeGridForm form = new TradeGridForm(main))
        {
            C1FlexGrid grid = Grid(form);
            string header = Convert.ToString(grid[1, 0]);

            form.LoadRowsFromText("D1[|]T1[|]3[|]1[|]10[|]4&&D2[|]T2[|]0[|]0[|]1[|]0");

            Assert.Equal(2, grid.Rows.Fixed);
            Assert.Equal(header, Convert.ToString(grid[1, 0]));
            Assert.Equal("T1", grid[2, 0]);
            Assert.Equal(8, Convert.ToInt32(grid[2, 6]));
            Assert.Equal("Total", grid[4, 0]);
            Assert.Equal(9, Convert.ToInt32(grid[4, 6]));
        }
    }

    [Fact]
    public void AllowanceColumnsFollowTheTwoRowHeader()
    {
        using (Selvaria.Main main = Started())
        using (MergedHeaderGridForm form = new MergedHeaderGridForm(main))
        {
            string field = StringTable.px(-1758694386);
            form.LoadDataRows(string.Join(field, "C1", "SYM", "100", "2.5", "40", "1.5") + StringTable.px(-1758694393));

            C1FlexGrid grid = Grid(form);
            Assert.Equal(100, Convert.ToInt32(grid[2, 2]));
            Assert.Equal(40, Convert.ToInt32(grid[2, 3]));
            Assert.Equal(2.5, Convert.ToDouble(grid[2, 4]));
            Assert.Equal(1.5, Convert.ToDouble(grid[2, 5]));
        }
    }

    [Fact]
    public void CumulativeQuantityComesFromItsOwnField()
    {
        TradeTable table = new TradeTable();

        table.AddRow(new[] { "09:30", "SYM", "12.5", "200", "", "150", "CL1", "BUY", "7", "50", "NEW", "093000", "O", "" });

        Assert.Equal("50", table.SelectRows("TradeNum = 7")[0]["CumQty"]);
    }

    [Fact]
    public void GuardPinReplyLeavesTheUserPasswordAlone()
    {
        using (Selvaria.Main main = Started())
        using (AccountSecurityForm form = new AccountSecurityForm(main))
        {
            ConfigStore.Role = "user";

            form.HandleServerResponse(new[] { "", "Смена пароля охранника", "Старый пароль", "ok", "guard" });

            Assert.Equal("user", ConfigStore.Role);
            Assert.Equal("guard", ConfigStore.Category);
        }
    }

    [Fact]
    public void StyleSelectorChangesTheChart()
    {
        using (Selvaria.Main main = Started())
        {
            Selvaria.GraphHistory form = main.GraphPanel;
            form.Show();
            ComboBox style = (ComboBox)form.Controls.Find("cmbStyle", true)[0];
            C1.Win.C1Chart.C1Chart chart = (C1.Win.C1Chart.C1Chart)form.Controls.Find("c1Chart1", true)[0];

            style.SelectedIndex = 2;

            Assert.Equal(C1.Win.C1Chart.Chart2DTypeEnum.Line, chart.ChartGroups[0].ChartType);
        }
    }
}
