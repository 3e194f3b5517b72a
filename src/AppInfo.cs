/// <summary>
/// The program version sent with trade-log searches, and the matched-trade item that
/// TradeReportForm lists: avj code, avk name, avl size, avm price, avn side, avp type; the others
/// are shown as they are.
/// </summary>
internal sealed class AppInfo
{
    public static string Version = Selvaria.Main.cse;

    public string avj, avk, avn, avp, avo, avq, avs, avt, avu, avv;
    public double avl, avm;
}
