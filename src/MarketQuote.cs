/// <summary>
/// One entry of the symbol catalogue: the ';' fields of an entry are symbol, open, high, low,
/// close, volume, fee and net amount. A missing or unparsable number is 0.
/// </summary>
public sealed class MarketQuote
{
    public string Symbol;
    public double OpenPrice, HighPrice, LowPrice, ClosePrice, Volume, Fee, NetAmount;

    public MarketQuote(string[] fields)
    {
        Symbol = fields[0];
        double[] values = new double[7];
        for (int i = 1; i < fields.Length && i <= values.Length; i++)
        {
            double.TryParse(fields[i], out values[i - 1]);
        }
        OpenPrice = values[0];
        HighPrice = values[1];
        LowPrice = values[2];
        ClosePrice = values[3];
        Volume = values[4];
        Fee = values[5];
        NetAmount = values[6];
    }
}
