/*
 * Holds one process-wide list, which Trade.AddLCRecover appends each filled trade to.
 */
using System.Collections.Generic;

public sealed class TradeRegistry
{
    public static List<Trade> Trades = new List<Trade>();
}
