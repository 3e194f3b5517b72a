/*
 * Stores rows in one four-column DataTable held by a DataSet. AddRow writes rows and GetRows reads
 * them, and both lock on the DataSet. UpdateRange separately keeps a running high and low plus the
 * last sequence number, without locking.
 */
using System.Data;

public sealed class TradeLedger
{

    private DataTable table;
    private DataRow currentRow;
    private DataSet dataSet = new DataSet();
    private string name;
    private int lastSequence = 0;
    public double MaxValue = 0;
    /// <summary>
    /// Starts far above any expected low, so the first UpdateRange low replaces it. MaxValue starts
    /// at 0, so highs at or below 0 never raise it.
    /// </summary>
    public double MinValue = 9999999999;

    public TradeLedger(string name)
    {
        this.name = name;
        table = new DataTable(StringTable.Get(-1758718922));

        DataColumn pn_num = new DataColumn(StringTable.Get(-1758718937), System.Type.GetType(StringTable.Get(-1758701733)));
        DataColumn time = new DataColumn(StringTable.Get(-1758718933), System.Type.GetType(StringTable.Get(-1758701943)));
        DataColumn sr = new DataColumn(StringTable.Get(-1758693256), System.Type.GetType(StringTable.Get(-1758701659)));
        DataColumn sr_sn = new DataColumn(StringTable.Get(-1758718960), System.Type.GetType(StringTable.Get(-1758701659)));

        table.Columns.Add(pn_num);
        table.Columns.Add(time);
        table.Columns.Add(sr);
        table.Columns.Add(sr_sn);

        dataSet.Tables.Add(table);
    }
    /// <summary>
    /// Fills three of the four columns and leaves the last one unset. Any exception, such as a
    /// value the column type rejects, returns false with no row added.
    /// </summary>
    public bool AddRow(double value, string time, string text)
    {
        try
        {
            currentRow = table.NewRow();
            currentRow[StringTable.Get(-1758718937)] = value;
            currentRow[StringTable.Get(-1758718933)] = time;
            currentRow[StringTable.Get(-1758693256)] = text;
            lock (dataSet)
            {
                dataSet.Tables[0].Rows.Add(currentRow);
            }
        }
        catch
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// For example, UpdateRange(12.5, 11.0, 3) on a new ledger gives MaxValue 12.5, MinValue 11.0
    /// and a last sequence of 3.
    /// </summary>
    public void UpdateRange(double high, double low, int sequence)
    {
        if (high > MaxValue)
        {
            MaxValue = high;
        }
        if (low < MinValue)
        {
            MinValue = low;
        }
        lastSequence = sequence;
    }
    /// <summary>
    /// An unfiltered Select returns a new array of all rows, so callers can iterate it outside the
    /// lock. Any exception yields null rather than an empty array.
    /// </summary>
    public DataRow[] GetRows()
    {
        try
        {
            lock (dataSet)
            {
                return dataSet.Tables[0].Select();
            }
        }
        catch (System.Exception)
        {
            return null;
        }
    }

    public int GetLastSequence()
    {
        return lastSequence;
    }
}
