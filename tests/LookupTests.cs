using Xunit;

// The main window's lookups that the windows rest on, over the tables the login fills.
public class LookupTests
{
    [Fact]
    public void SymbolGivesTheMarketOfItsEntryAndItsName()
    {
        ConfigStore.PrimaryOrders["LK1"] = new TradeRecord { Code = "LK1", Description = "Lookup one", InstrumentKey = "9001" };
        ConfigStore.EntryMap["9001"] = new ConnectionInfo { Primary = "P", Secondary = "S", Tertiary = "MKT" };
        try
        {
            using (Selvaria.Main main = new Selvaria.Main())
            {
                string market, name;
                Assert.True(main.TryGetSymbolInfo("LK1", out market, out name));
                Assert.Equal("MKT", market);
                Assert.Equal("Lookup one", name);
            }
        }
        finally
        {
            ConfigStore.PrimaryOrders.Remove("LK1");
            ConfigStore.EntryMap.Remove("9001");
        }
    }

    [Fact]
    public void CodeResolvesThroughItsAlias()
    {
        ConfigStore.AliasMap["ALIAS1"] = "C0001";
        Selvaria.Main.Contracts["C0001"] = new AccountRecord { Pin = "Broker one" };
        try
        {
            using (Selvaria.Main main = new Selvaria.Main())
            {
                string color, name;
                Assert.True(main.GetMapNameColor("ALIAS1", out color, out name));
                Assert.Equal("Broker one", name);
            }
        }
        finally
        {
            ConfigStore.AliasMap.Remove("ALIAS1");
            Selvaria.Main.Contracts.Remove("C0001");
        }
    }

    [Fact]
    public void UnknownCodeIsRefused()
    {
        using (Selvaria.Main main = new Selvaria.Main())
        {
            string color, name, market;
            Assert.False(main.GetMapNameColor("NOSUCH", out color, out name));
            Assert.Equal("NOSUCH", name);
            Assert.False(main.TryGetSymbolInfo("NOSUCH", out market, out name));
            Assert.Equal(string.Empty, name);
        }
    }

    [Fact]
    public void AccountKeyIsItsValueAndAnUnknownOneComesBackAsItIs()
    {
        ConfigStore.ValueMap["C0002"] = "Desk two";
        try
        {
            using (Selvaria.Main main = new Selvaria.Main())
            {
                Assert.Equal("Desk two", main.LookupKey("C0002"));
                Assert.Equal("NOSUCH", main.LookupKey("NOSUCH"));
            }
        }
        finally
        {
            ConfigStore.ValueMap.Remove("C0002");
        }
    }
}
