/*
 * Creates one Series per given id, keyed by id; a repeated id makes Dictionary.Add throw.
 */
using System.Collections.Generic;

public sealed class SeriesCollection
{
    private Dictionary<int, Series> seriesById = new Dictionary<int, Series>();

    public SeriesCollection(params int[] ids)
    {
        foreach (int id in ids)
        {
            this.seriesById.Add(id, new Series(id));
        }
    }
}
