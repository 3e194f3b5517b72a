public sealed partial class LookupForm
{
    private sealed partial class MessageState
    {
        /// <summary>
        /// Lists one grid row per '*' record, its '|' fields in column order.
        /// Empty records, such as the piece after a trailing '*', add no row.
        /// </summary>
        internal void Apply()
        {
            lock (owner.saveLock)
            {
                owner.grid.Rows.Count = owner.grid.Rows.Fixed;
                foreach (string part in parts)
                {
                    if (part.Length == 0)
                    {
                        continue;
                    }
                    string[] fields = part.Split('|');
                    int row = owner.grid.Rows.Add().Index;
                    for (int i = 0; i < fields.Length && i < owner.grid.Cols.Count; i++)
                    {
                        owner.grid[row, i] = fields[i];
                    }
                }
            }
        }
    }
}
