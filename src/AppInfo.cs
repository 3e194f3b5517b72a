/// <summary>
/// The program version sent with trade-log searches, and the matched-trade item that
/// TradeReportForm lists by code, name, size, price, side and type; the others are shown as they
/// are.
/// </summary>
internal sealed class AppInfo
{
    public static string Version = Selvaria.Main.AppVersion;

    public string Code, Name, Side, Type, avo, avq, avs, avt, avu, avv;
    public double Size, Price;
}
