using System;

public sealed class Trade
{
    /// <summary>
    /// These dates are static, so they are shared by all trades rather than held per trade.
    /// </summary>
    public static DateTime MinDate;
    public static DateTime MaxDate;
    public static DateTime LastDate;
    private string key;
    public string Symbol;
    public string Exchange;
    public string Currency;
    public DateTime TradeDate;
    public string Account;
    public string Broker;
    public string Side;
    public string Comment;
    public string Reference;
    public string Strategy;
    public string Portfolio;
    public string Notes;
    public string Tag;

    /// <summary>
    /// Fills this trade from the tag/value rows of a recovered statement (data[i, 0] the tag,
    /// data[i, 1] the value) and adds it to TradeRegistry.Trades, where the Groups tab lists it
    /// under its account and branch. Tags not named here are ignored.
    /// </summary>
    public void AddLCRecover(string[,] data)
    {
        string date = string.Empty;
        string time = string.Empty;
        // Like the detail view, a statement without user data shows empty link cells.
        Broker = string.Empty;
        for (int i = 0; i < data.GetLength(0); i++)
        {
            string value = data[i, 1];
            switch (data[i, 0])
            {
                case ReverseFieldString.stmt_account: Account = value; break;
                case ReverseFieldString.stmt_branch: Exchange = value; break;
                case ReverseFieldString.stmt_userdata: Broker = value; break;
                case ReverseFieldString.stmt_ticket: Reference = value; break;
                case ReverseFieldString.stmt_remark: Notes = value; break;
                case ReverseFieldString.stmt_msgtype: Tag = value; break;
                case ReverseFieldString.stmt_date: date = value; break;
                case ReverseFieldString.stmt_time: time = value; break;
                case "symbol": Symbol = value; break;
                case "currency": Currency = value; break;
                case "side": Side = value; break;
                case "comment": Comment = value; break;
                case "strategy": Strategy = value; break;
                case "portfolio": Portfolio = value; break;
            }
        }
        // An unreadable date leaves DateTime.MinValue, which sorts first.
        DateTime.TryParse(date + " " + time, out TradeDate);
        TradeRegistry.Trades.Add(this);
    }
}
