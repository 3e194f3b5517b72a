/*
 * Holds one symbol's quantities, prices and gains parsed from a delimited line. Parse splits the
 * line on the character with code 1 and fills the fields by fixed position. It also increments the
 * caller's entry and exit counters when each block applies. Reset restores the defaults.
 */
using System;

public sealed class TradeMetrics
{
    public string Symbol;
    public string Note;
    public double LongValue;
    public double ShortValue;
    public double NetValue;
    public double LongPrice;
    public double ShortPrice;
    public double ResultPrice;
    public double LongRate;
    public double ShortRate;
    public double LongQuantity;
    public double ShortQuantity;
    public double Quantity;
    public double EntryPrice;
    public double ExitPrice;
    public double TargetPrice;
    public double Commission;
    public double PriceDelta;
    public double Exposure;
    public double ReturnRatio;
    public double Slippage;
    public double Gain;
    public double SecondaryGain;
    public double TotalGain;
    public double Multiplier;
    public double Tick;
    public double Margin;
    public bool HasEntry = false;
    public bool HasExit = false;

    /// <summary>
    /// Leaves Note, Tick, ReturnRatio, HasEntry and HasExit unchanged.
    /// </summary>
    public void Reset()
    {
        this.Symbol = "--- NO SYMBOL ---";
        this.LongValue = 0.0;
        this.ShortValue = 0.0;
        this.NetValue = 0.0;
        this.LongPrice = 0.0;
        this.ShortPrice = 0.0;
        this.ResultPrice = 0.0;
        this.LongRate = 0.0;
        this.ShortRate = 0.0;
        this.LongQuantity = 0.0;
        this.ShortQuantity = 0.0;
        this.Quantity = 0.0;
        this.EntryPrice = 0.0;
        this.ExitPrice = 0.0;
        this.TargetPrice = 0.0;
        this.Commission = 0.0;
        this.PriceDelta = 0.0;
        this.Exposure = 0.0;
        this.Gain = 0.0;
        this.SecondaryGain = 0.0;
        this.TotalGain = 0.0;
        this.Slippage = 0.0;
        this.Multiplier = 0.0;
        this.Margin = 0.0;
    }

    public void Parse(string line, ref int entryCount, ref int exitCount)
    {
        // StringSplitOptions.None keeps empty fields, so positions stay fixed. Indexes up to 16
        // are read without a check, so a line with fewer than 17 fields, or a non-numeric value in
        // any converted field, throws.
        string[] fields = line.Split(new string[] { Convert.ToString((char) 1) }, StringSplitOptions.None);
        this.Symbol = fields[0];
        this.Quantity = Convert.ToDouble(fields[6]);
        this.Multiplier = Convert.ToDouble(fields[15]);
        double tick;
        // Field 17 is optional and serves both as Tick, when numeric, and as Note.
        if (fields.Length > 17 && double.TryParse(fields[17], out tick))
        {
            this.Tick = tick;
        }
        int scale = 1;
        if (ConfigStore.PrimaryOrders.ContainsKey(this.Symbol))
        {
            TradeRecord record = ConfigStore.PrimaryOrders[this.Symbol];
            // An Index of 0 or 1 keeps the scale at 1.
            if (record.Index > 1)
            {
                // Integer division: an Index of 250 gives a scale of 2, and any Index from 2 to 99
                // keeps the scale at 1.
                scale = Math.Max(1, record.Index / 100);
                this.Multiplier = Convert.ToDouble(fields[15]);
            }
        }
        this.LongQuantity = Convert.ToDouble(fields[7]);
        this.ShortQuantity = Convert.ToDouble(fields[8]);
        this.LongValue = Convert.ToDouble(fields[1]);
        this.ShortValue = Convert.ToDouble(fields[2]);
        if (fields.Length > 17)
        {
            this.Note = fields[17];
        }
        // Example: Quantity 10, ExitPrice 4, Multiplier 50, field 9 of 90 and scale 2 give
        // EntryPrice 45, PriceDelta 6, Exposure 600, Gain 6*5*2=60 and ReturnRatio 5/45, about
        // 0.11. An EntryPrice of 0 makes ReturnRatio infinite or NaN instead of throwing.
        if (this.Quantity != 0.0)
        {
            entryCount++;
            this.HasEntry = true;
            this.EntryPrice = Convert.ToDouble(fields[9]) / scale;
            this.ExitPrice = Convert.ToDouble(fields[10]);
            this.TargetPrice = Convert.ToDouble(fields[11]);
            this.Commission = Convert.ToDouble(fields[12]);
            // Field 14 is read as Slippage here and as ShortRate in the exit block; a zero
            // commission forces Slippage to 0.
            this.Slippage = (this.Commission == 0.0) ? 0.0 : Convert.ToDouble(fields[14]);
            this.Margin = Convert.ToDouble(fields[16]);
            this.PriceDelta = this.Quantity - this.ExitPrice;
            this.Exposure = (this.PriceDelta * this.Multiplier) * scale;
            double priceDifference = this.Multiplier - this.EntryPrice;
            this.Gain = Math.Round(((this.PriceDelta * priceDifference) * scale), 2);
            this.SecondaryGain = Math.Round((this.ExitPrice * (this.TargetPrice - this.EntryPrice)) * scale, 2);
            this.TotalGain = this.Gain + this.SecondaryGain;
            this.ReturnRatio = priceDifference / this.EntryPrice;
        }
        // The exit block runs when the two quantities and the two values sum to more than zero.
        if ((((this.ShortQuantity + this.LongQuantity) + this.LongValue) + this.ShortValue) > 0.0)
        {
            this.HasExit = true;
            exitCount++;
            this.LongPrice = Convert.ToDouble(fields[3]);
            this.ShortPrice = Convert.ToDouble(fields[4]);
            this.LongRate = (this.LongQuantity == 0.0) ? 0.0 : Convert.ToDouble(fields[13]);
            this.ShortRate = (this.ShortQuantity == 0.0) ? 0.0 : Convert.ToDouble(fields[14]);
            this.NetValue = this.LongValue - this.ShortValue;
            // A NetValue of exactly 0 leaves ResultPrice at its previous value.
            if (this.NetValue > 0.0)
            {
                this.ResultPrice = this.LongPrice;
            }
            if (this.NetValue < 0.0)
            {
                this.ResultPrice = this.ShortPrice;
            }
        }
    }
}
