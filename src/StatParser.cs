/*
 * Splits text into lines, parses each into a TradeMetrics that is appended to Items, and sums its
 * numeric fields into Total. Total is rebuilt on every Parse call while Items keeps growing across
 * calls, and the ParseOffset and ParseLine counters are passed by reference to every line's parse
 * and are never reset here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class StatParser
{
    public StatParser()
    {
    }

    public void Parse(string text)
    {
        this.Total = new TradeMetrics();
        this.Total.Reset();
        string[] lines = text.Split(new string[]
        {
            StringTable.px(-1758694393)
        }, StringSplitOptions.None);
        // The last split segment is never parsed: text ending in a separator after two lines
        // splits into three segments and parses two, text without a trailing separator loses its
        // final line, and empty text parses nothing.
        for (int i = 0; i < lines.Length - 1; i++)
        {
            try
            {
                TradeMetrics item = new TradeMetrics();
                item.Parse(lines[i], ref this.ParseOffset, ref this.ParseLine);
                this.Items.Add(item);
                this.Total.LongValue += item.LongValue;
                this.Total.ShortValue += item.ShortValue;
                this.Total.NetValue += item.NetValue;
                this.Total.LongPrice += item.LongPrice;
                this.Total.ShortPrice += item.ShortPrice;
                this.Total.ResultPrice += item.ResultPrice;
                this.Total.LongRate += item.LongRate;
                this.Total.ShortRate += item.ShortRate;
                this.Total.LongQuantity += item.LongQuantity;
                this.Total.ShortQuantity += item.ShortQuantity;
                this.Total.Quantity += item.Quantity;
                this.Total.EntryPrice += item.EntryPrice;
                this.Total.ExitPrice += item.ExitPrice;
                this.Total.TargetPrice += item.TargetPrice;
                this.Total.Commission += item.Commission;
                this.Total.PriceDelta += item.PriceDelta;
                this.Total.Exposure += item.Exposure;
                this.Total.Gain += item.Gain;
                this.Total.SecondaryGain += item.SecondaryGain;
                this.Total.TotalGain += item.TotalGain;
                this.Total.Slippage += item.Slippage;
            }
            catch (Exception ex)
            {
                // A line whose parse throws is skipped before it is added or summed, and the
                // exception is discarded.
                ex.ToString();
            }
        }
        // Only the summed TotalGain is made non-negative: items of -5 and 2 sum to -3, stored as
        // 3, while each item keeps its own sign.
        this.Total.TotalGain = Math.Abs(this.Total.TotalGain);
    }

    public TradeMetrics Total;

    public int ParseOffset;

    public int ParseLine;

    public List<TradeMetrics> Items = new List<TradeMetrics>();

    /// <summary>
    /// Symbol shown by Watchlist.ShowQuote.
    /// </summary>
    public string Symbol;

    /// <summary>
    /// Firm code shown by NewsSource.UpdateOnUiThread.
    /// </summary>
    public string FirmCode;
}
