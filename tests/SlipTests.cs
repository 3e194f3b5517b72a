using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestHost;

// Rules that once gave wrong results on good input, each through the class the program uses.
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
        Assert.Equal(24, quote.AskSize);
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

    [Fact]
    public void PositionRequestNamesTheSymbolThenTheAssetType()
    {
        using (Selvaria.Main main = Started())
        {
            TradeLogForm3 form = Open<TradeLogForm3>(main, "mnuPosMoc");
            ((TextBox)Field(form, "txt_symbol")).Text = "CU";
            ((ComboBox)Field(form, "cmb_symbol_type")).SelectedIndex = 0;

            Run(form, "BindToGrid");

            Assert.Contains("/Symbol/CU/AssetType/ALL/", ((Queue<string>)Field(main, "sendQueue")).ToArray().Last());
        }
    }

    [Fact]
    public void FoundAccountClearsTheNotFoundLabel()
    {
        ConfigStore.ValueMap["TG1"] = "Totals one";
        try
        {
            using (Selvaria.Main main = Started())
            {
                TotalsGridForm form = Open<TotalsGridForm>(main, "mnuFinance");
                TextBox account = (TextBox)Field(form, "EnterAccountNumberTextBox");
                Label label = (Label)Field(form, "NaraxData");
                account.Text = "NOSUCH";
                Run(form, "FindPositionsButton_Click");
                Assert.NotEqual(string.Empty, label.Text);

                account.Text = "TG1";
                Run(form, "FindPositionsButton_Click");

                Assert.Equal(string.Empty, label.Text);
            }
        }
        finally
        {
            ConfigStore.ValueMap.Remove("TG1");
        }
    }
}
