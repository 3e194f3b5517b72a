public sealed partial class TradeLogForm2
{
    private sealed partial class RowsInvokeState
    {
        internal void ApplyRows()
        {
            lock (owner.saveLock)
            {
                owner.SetHashArray(rows);
            }
        }
    }
}
