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
}
