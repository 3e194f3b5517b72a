using System;

public sealed partial class MarketWatchForm
{
    private sealed partial class InvokeState
    {
        /// <summary>
        /// Fills the grid with one row per ',' item of the list, after its header, each with the
        /// current profile source as its market, and rebuilds the row lookup for the live quotes.
        /// </summary>
        internal void FillGrid()
        {
            string header = StringTable.px(-1758721125);
            string list = ListText.StartsWith(header) ? ListText.Substring(header.Length) : ListText;
            string[] symbols = list.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Watch.flexGrid1.Rows.Count = symbols.Length + 1;
            Watch.fn_setFixed(true);
            for (int i = 0; i < symbols.Length; i++)
            {
                Watch.flexGrid1[i + 1, StringTable.px(-1758707018)] = symbols[i];
                Watch.flexGrid1[i + 1, StringTable.px(-1758692800)] = Watch.profileSource;
            }
            Watch.RebuildRowIndex();
        }
    }
}
