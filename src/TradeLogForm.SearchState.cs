public sealed partial class TradeLogForm
{
    private sealed partial class SearchState
    {
        internal void ShowResult()
        {
            lock (Owner.saveLock)
            {
                Owner.Display_Tradelog(Result);
            }
        }
    }
}
