/// <summary>
/// One bar's open, high, low and close prices, volume, month and day.
/// </summary>
public sealed class PriceBar
{
    public int Volume;
    public double High;
    public double Low;
    public double Open;
    public double Close;
    public int Month;
    public int Day;
}
