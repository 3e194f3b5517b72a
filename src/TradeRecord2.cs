/// <summary>
/// Holds one record parsed from a line split on '|' or ';', using parts 1 to 5. Part 0 is ignored,
/// and fewer than six parts throws. Amount and limit become 0 when TryParse fails.
/// </summary>
public sealed class TradeRecord2
{
    public string Code;
    public string Kind;
    public string RawAmount;
    public string FormattedLimit;
    public string TimeText;
    public string FormattedAmount;

    public TradeRecord2()
    {
    }
    public void Parse(string line)
    {
        string[] parts = line.Split(
        new char[] { '|', ';' });
        this.Code = parts[1];
        this.Kind = parts[2];
        this.RawAmount = parts[3];
        double limit;
        double amount;
        double
        .TryParse(parts[3], out amount);
        double
        .TryParse(parts[4], out limit);
        this.FormattedAmount = string.Format(
        StringTable.Get(-1758706462), amount);
        this.FormattedLimit = string.Format(StringTable.Get(-1758706462), limit);
        // Inserting at 4 and then at 2 puts the separator into both gaps, for example "123456"
        // becomes "12s34s56" for separator s.
        this.TimeText =
        parts[5].Insert(4, StringTable.Get(
        -1758718973));
        this.TimeText = this.TimeText.Insert(
        2, StringTable.Get(-1758718973));
    }
}
