using C1.Win.C1FlexGrid;

public sealed partial class OutstandingOrdersForm2
{
    /// <summary>
    /// Puts a matched record (the '|' fields of a live update, as in OutstandingForm: 1 account,
    /// 5 volume, 6 price, 11 order number, 12 reference, 13 time, 15 status, 16 side, 17 type) in
    /// row 1, with the same column pair and style rule as LoadGridRows. key is the code resolved
    /// from the account.
    /// </summary>
    private void AddMatchedRow(string[] parts, string key)
    {
        lock (saveLock)
        {
            double price;
            int volume;
            double.TryParse(parts[6], out price);
            int.TryParse(parts[5], out volume);
            string status = parts[15];
            Row row = grid.Rows.Insert(1);
            int r = row.Index;
            grid[r, 0] = false;
            grid[r, StringTable.px(-1758706771)] = parts[12];
            grid[r, StringTable.px(-1758695231)] = parts[17];
            grid[r, StringTable.px(-1758706118)] = price;
            grid[r, StringTable.px(-1758691715)] = parts[1];
            grid[r, StringTable.px(-1758695042)] = status;
            grid[r, StringTable.px(-1758695168)] = parts[16];
            grid[r, StringTable.px(-1758695187)] = parts[11];
            grid[r, StringTable.px(-1758701625)] = parts[13];
            grid[r, StringTable.px(-1758691730)] = key;
            bool firstPair = status == StringTable.px(-1758701085) || status == StringTable.px(-1758701090) || status == StringTable.px(-1758701142);
            grid[r, StringTable.px(-1758695244)] = firstPair ? 0 : volume;
            grid[r, StringTable.px(-1758695258)] = firstPair ? 0.0 : price;
            grid[r, StringTable.px(-1758695273)] = firstPair ? volume : 0;
            grid[r, StringTable.px(-1758695270)] = firstPair ? price : 0.0;
            grid.GetCellRange(r, 0, r, grid.Cols.Count - 1).Style = grid.Styles[firstPair ? StringTable.px(-1758701085) : StringTable.px(-1758701079)];
            countLabel.Text = string.Format("รวม {0:f0} รายการ", grid.Rows.Count - 1);
        }
    }
}
