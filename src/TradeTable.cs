/*
 * Keeps order rows in a single DataTable named Blotter inside a DataSet. The constructor defines
 * seventeen typed columns with TradeNum as the primary key. AddRow maps a string array into one
 * row by fixed index, and SelectRows filters with a DataTable.Select expression. The row field
 * holds the most recently added row.
 */
using System;
using System.Data;

public sealed class TradeTable
{
    private DataTable table;
    private DataRow row;
    private DataSet dataSet = new DataSet();

    public TradeTable()
    {
        this.table = new DataTable("Blotter");
        DataColumn symbolColumn = new DataColumn("Symbol", Type.GetType("System.String"));
        DataColumn clOrdIdColumn = new DataColumn("ClOrdId", Type.GetType("System.String"));
        DataColumn priceColumn = new DataColumn("Price", Type.GetType("System.Double"));
        DataColumn orderQtyColumn = new DataColumn("OrderQty", Type.GetType("System.Double"));
        DataColumn notionalValueColumn = new DataColumn("NotionalValue", Type.GetType("System.Double"));
        DataColumn sideColumn = new DataColumn("Side", Type.GetType("System.String"));
        DataColumn symbolSfxColumn = new DataColumn("SymbolSfx", Type.GetType("System.String"));
        DataColumn timeColumn = new DataColumn("Time", Type.GetType("System.String"));
        DataColumn hmsColumn = new DataColumn("hms", Type.GetType("System.String"));
        DataColumn orderIdColumn = new DataColumn("OrderId", Type.GetType("System.String"));
        DataColumn ordStatusColumn = new DataColumn("OrdStatus", Type.GetType("System.String"));
        DataColumn openCloseColumn = new DataColumn("OpenClose", Type.GetType("System.String"));
        DataColumn leavesQtyColumn = new DataColumn("LeavesQty", Type.GetType("System.String"));
        DataColumn cumQtyColumn = new DataColumn("CumQty", Type.GetType("System.String"));
        DataColumn tradeNumColumn = new DataColumn("TradeNum", Type.GetType("System.Int32"));
        DataColumn putOrCallColumn = new DataColumn("PutOrCall", Type.GetType("System.String"));
        DataColumn strikePriceColumn = new DataColumn("StrikePrice", Type.GetType("System.String"));
        this.table.Columns.Add(symbolColumn);
        this.table.Columns.Add(clOrdIdColumn);
        this.table.Columns.Add(priceColumn);
        this.table.Columns.Add(orderQtyColumn);
        this.table.Columns.Add(notionalValueColumn);
        this.table.Columns.Add(sideColumn);
        this.table.Columns.Add(symbolSfxColumn);
        this.table.Columns.Add(timeColumn);
        this.table.Columns.Add(hmsColumn);
        this.table.Columns.Add(orderIdColumn);
        this.table.Columns.Add(ordStatusColumn);
        this.table.Columns.Add(openCloseColumn);
        this.table.Columns.Add(leavesQtyColumn);
        this.table.Columns.Add(tradeNumColumn);
        this.table.Columns.Add(putOrCallColumn);
        this.table.Columns.Add(strikePriceColumn);
        this.table.Columns.Add(cumQtyColumn);
        DataColumn[] primaryKeyColumns = new DataColumn[] { tradeNumColumn };
        // The key makes Rows.Add throw ConstraintException on a repeated TradeNum.
        this.table.PrimaryKey = primaryKeyColumns;
        this.dataSet.Tables.Add(this.table);
    }

    public DataRow[] SelectRows(string filter)
    {
        // Tables[0] is the Blotter table, the only one added.
        return this.dataSet.Tables[0].Select(filter);
    }

    /// <summary>
    /// The fields array must hold at least 14 entries, indexes 0 to 13.
    /// </summary>
    public void AddRow(string[] fields)
    {
        this.row = this.table.NewRow();
        this.row["Symbol"] = fields[1];
        this.row["ClOrdId"] = fields[6];
        double price = 0.0;
        // An unparsable price or quantity stays 0, which makes NotionalValue 0 too; price 12.5 and
        // quantity 4 give 50.
        double.TryParse(fields[2], out price);
        double quantity = 0.0;
        double.TryParse(fields[3], out quantity);
        double notional = price * quantity;
        this.row["Price"] = price;
        this.row["OrderQty"] = quantity;
        this.row["NotionalValue"] = notional;
        this.row["Side"] = fields[7];
        this.row["SymbolSfx"] = fields[4];
        this.row["Time"] = fields[0];
        this.row["hms"] = fields[11];
        string orderId = "A";
        // A 10-character Side supplies characters 1 to 3 as OrderId, except that CTI takes the
        // Time value instead; any other length gives A. Example: XABC123456 yields ABC.
        if (fields[7].Length == 10)
        {
            string prefix = fields[7].Substring(1, 3);
            orderId = (prefix == "CTI") ? fields[0] : prefix;
        }
        this.row["StrikePrice"] = fields[13];
        // A non-empty StrikePrice puts a leading space before the suffix value in PutOrCall.
        if (fields[13].Length > 0)
        {
            this.row["PutOrCall"] = string.Format(" {0}", fields[4]);
        }
        else
        {
            this.row["PutOrCall"] = fields[4];
        }
        this.row["OrderId"] = orderId;
        this.row["OrdStatus"] = fields[10];
        this.row["OpenClose"] = fields[12];
        this.row["LeavesQty"] = fields[5];
        this.row["CumQty"] = fields[9];
        int tradeNumber = 0;
        // An unparsable trade number becomes 0, so a second such row collides on the primary key.
        int.TryParse(fields[8], out tradeNumber);
        this.row["TradeNum"] = tradeNumber;
        this.table.Rows.Add(this.row);
    }
}
