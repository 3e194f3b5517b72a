/*
 * Holds an id and a list of price bars preallocated for 500 entries.
 */
using System.Collections.Generic;

public sealed class Series
{
    public readonly int Id;
    private PriceBar currentBar;
    public List<PriceBar> Bars = new List<PriceBar>(500);

    public Series(int id)
    {
        this.Id = id;
    }
}
