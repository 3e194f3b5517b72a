/*
 * Orders trades by TradeDate, earliest first; a null trade throws.
 */
using System;
using System.Collections.Generic;

public sealed class TradeDateComparer : IComparer<Trade>
{
    public int Compare(Trade left, Trade right)
    {
        return left.TradeDate.CompareTo(right.TradeDate);
    }
}
