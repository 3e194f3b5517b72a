public sealed partial class OutstandingForm2
{
    private sealed partial class StatusInvoker
    {
        internal void ShowStatus()
        {
            form.tspn1.Text = status;
        }
    }

    private sealed partial class RowMatchContext
    {
        /// <summary>
        /// Writes the update's security (field 12), exchange (field 17) and the resolved account
        /// into the matched row. With no matching row (index 0) nothing changes.
        /// </summary>
        internal void WriteMatch()
        {
            if (matchIndex == 0)
            {
                return;
            }
            lock (context.form.saveLock)
            {
                context.form.grid[matchIndex, "证券"] = context.values[12];
                context.form.grid[matchIndex, "交易所"] = context.values[17];
                context.form.grid[matchIndex, "clm3"] = resolvedName;
            }
        }
    }
}
