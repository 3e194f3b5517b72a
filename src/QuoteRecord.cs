/*
 * Builds upper and lower quote strings for a code and price, and parses split text lines into
 * market-data records. CalculateQuote uses a priced TradeRecord from ConfigStore.PrimaryOrders
 * when one exists. Otherwise it offsets the price by percentage defaults looked up in
 * SymbolSettings, with a floor on each offset. QuoteRecord is filled by ParseFull or ParseSummary,
 * and any exception during parsing is logged rather than thrown.
 */
using System;
using System.Collections.Generic;

internal sealed class QuoteCalculator {
    public QuoteCalculator() { }
    /// <summary>
    /// Shared static map read by CalculateQuote; a missing key falls back to a second fixed key,
    /// then to a fresh AmountDefaults.
    /// </summary>
    public static Dictionary<string, AmountDefaults> SymbolSettings = new Dictionary<string, AmountDefaults>();
    public static void CalculateQuote(string code, string settingsKey, double price, out string upperQuote, out string lowerQuote) {
        decimal basePrice = (decimal)price;
        AmountDefaults defaults;
        if (SymbolSettings.ContainsKey(settingsKey)) {
            defaults = SymbolSettings[settingsKey];
        } else if (SymbolSettings.ContainsKey(StringTable.px(-1758706309))) {
            defaults = SymbolSettings[StringTable.px(-1758706309)];
        } else {
            defaults = new AmountDefaults();
        }
        decimal upperOffset, lowerOffset, minimumOffset;
        // A priced record short-circuits the calculation, so its LastPrice and OpenPrice become
        // the quotes and the price and defaults are ignored.
        if (ConfigStore.PrimaryOrders.ContainsKey(code)) {
            TradeRecord record = ConfigStore.PrimaryOrders[code];
            if (record.IsPriced) {
                upperQuote = record.LastPrice.ToString(StringTable.px(-1758706435));
                lowerQuote = record.OpenPrice.ToString(StringTable.px(-1758706435));
                return;
            }
        }
        // The amounts are percentages of the price, so a price of 200 with MinimumAmount 1.5 gives
        // an upper offset of 3.
        upperOffset = basePrice * defaults.MinimumAmount / 100;
        lowerOffset = basePrice * defaults.MaximumAmount / 100;
        minimumOffset = defaults.Multiplier;
        // Codes with this suffix get no floor, so only the percentage offsets apply.
        if (code.EndsWith(StringTable.px(-1758707315))) {
            minimumOffset = 0;
        }

        // Each side takes the larger of its percentage offset and the floor. The 0.00001 nudge
        // lifts exact midpoints before Math.Round, which rounds halves to even, so 2.125 becomes
        // 2.13 rather than 2.12.
        upperQuote = Math.Round(basePrice + Math.Max(upperOffset, minimumOffset) + 0.00001m, 2).ToString(StringTable.px(-1758706435));
        lowerQuote = Math.Round(basePrice - Math.Max(lowerOffset, minimumOffset) + 0.00001m, 2).ToString(StringTable.px(-1758706435));
    }
}

public sealed class QuoteRecord {
    public QuoteRecord() { }

    public string Symbol, Name, Exchange, Currency, Unit, ChangeText;

    public double OpenPrice, HighPrice, LowPrice, ClosePrice, PreviousClose, VolumeTraded, BasePrice, LimitValue, ThresholdValue, MinTick, ChangeRatio, ChangePercent, ContractSize, TickValue, BidDepth, AskDepth, BidSize, AskSize, LastTrade;

    public int Decimals;

    /// <summary>
    /// IsFull starts true and is cleared only by ParseSummary, while IsLoaded starts false.
    /// </summary>
    public bool IsLoaded, IsFull = true;

    /// <summary>
    /// Index 3 is skipped, and fields that fail TryParse become 0. Fewer than 21 fields throws; the
    /// throw is logged, leaves IsLoaded false and keeps the fields already assigned.
    /// </summary>
    public void ParseFull(string[] e) {
        try {
            Symbol = e[1];
            Name = e[2];
            Exchange = e[4];
            double.TryParse(e[5], out OpenPrice);
            double.TryParse(e[6], out HighPrice);
            double.TryParse(e[7], out LowPrice);
            double.TryParse(e[8], out ClosePrice);
            double.TryParse(e[9], out PreviousClose);
            double.TryParse(e[10], out VolumeTraded);
            Currency = e[11];
            double.TryParse(e[12], out BasePrice);
            Unit = e[13];
            double.TryParse(e[14], out LimitValue);
            double.TryParse(e[15], out ThresholdValue);
            double.TryParse(e[16], out MinTick);
            double.TryParse(e[17], out ChangeRatio);
            double.TryParse(e[18], out ContractSize);
            int.TryParse(e[19], out Decimals);
            double.TryParse(e[20], out TickValue);

            if (LimitValue > ThresholdValue) {
                LimitValue = Math.Round(LimitValue / ContractSize, 2);
            }
            ChangeText = string.Format(StringTable.px(-1758707077), ChangeRatio * 100);
            // With ChangeRatio 0.5 and BasePrice 50, ChangePercent is 1.
            ChangePercent = ChangeRatio == 0 ? 0 : Math.Round(ChangeRatio / BasePrice * 100, 2);
            // The depth fields are read only when there are at least 25 fields.
            if (e.Length > 24) {
                double.TryParse(e[21], out BidDepth);
                double.TryParse(e[22], out AskDepth);
                double.TryParse(e[23], out BidSize);
                double.TryParse(e[24], out AskSize);
                // The last trade is optional, so a line of 25 fields keeps its depth.
                if (e.Length > 25) {
                    double.TryParse(e[25], out LastTrade);
                }
            }

            IsLoaded = true;
        } catch (Exception x) {
            Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758707093), x.ToString());
        }
    }

    public QuoteRecord Copy() {
        // Every field is a value type or a string, so the shallow copy shares no mutable state.
        return (QuoteRecord)MemberwiseClone();
    }

    /// <summary>
    /// The summary layout puts the prices at indexes 3 to 6, and IsLoaded is never set here.
    /// </summary>
    public void ParseSummary(string[] e) {
        try {
            IsFull = false;

            Symbol = e[1];
            Name = e[2];
            double.TryParse(e[3], out OpenPrice);
            double.TryParse(e[4], out HighPrice);
            double.TryParse(e[5], out LowPrice);
            double.TryParse(e[6], out ClosePrice);
        } catch (Exception x) {
            Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758707093), x.ToString());
        }
    }
}
