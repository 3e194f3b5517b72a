/*
 * Holds price bars in memory in a single "Consolidation" table: text timestamp, code,
 * open/high/low/close as doubles and volume as Int32. The table is persisted as gzip-compressed
 * XML in Main.path_MainFolder. Every public method locks the same DataSet, so calls from different
 * threads run one at a time. GetDateRange calls SelectRows while already holding that lock, which
 * works because C# locks are reentrant. InsertRow adds bars and replaces any bar with the same
 * code and timestamp, while the query methods filter by code through escaped filter strings.
 * Loading and saving both pass through a temporary XML file that is deleted afterwards.
 */
using System;
using System.IO;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Selvaria;

public sealed class PriceStore
{

    //Variabel-variabel
    DataRow drConsolidatedData;
    /// <summary>
    /// Besides holding the data, this DataSet is the lock object for every method.
    /// </summary>
    DataSet dsConsolidatedData = new DataSet();
    /// <summary>
    /// The same table as dsConsolidatedData.Tables[0], which the query methods use.
    /// </summary>
    DataTable dtConsolidatedData;

    //Constructor
    public PriceStore()
    {
        lock (dsConsolidatedData)
        {
            //Inisialisasi dataset, datatable beserta kolom-kolomnya *!important
            dtConsolidatedData = new DataTable("Consolidation");
            // Timestamp is kept as text, so ordering by this column is alphabetical rather than by
            // date; SelectRows re-sorts for that reason.
            DataColumn column1 = new DataColumn("Timestamp", Type.GetType("System.String"));
            DataColumn column2 = new DataColumn("Code", Type.GetType("System.String"));
            DataColumn column3 = new DataColumn("Open", Type.GetType("System.Double"));
            DataColumn column4 = new DataColumn("High", Type.GetType("System.Double"));
            DataColumn column5 = new DataColumn("Low", Type.GetType("System.Double"));
            DataColumn column6 = new DataColumn("Close", Type.GetType("System.Double"));
            DataColumn column7 = new DataColumn("Volume", Type.GetType("System.Int32"));
            dtConsolidatedData.Columns.Add(column1);
            dtConsolidatedData.Columns.Add(column2);
            dtConsolidatedData.Columns.Add(column3);
            dtConsolidatedData.Columns.Add(column4);
            dtConsolidatedData.Columns.Add(column5);
            dtConsolidatedData.Columns.Add(column6);
            dtConsolidatedData.Columns.Add(column7);
            dsConsolidatedData.Tables.Add(dtConsolidatedData);
        }
    }

    /// <summary>
    /// Doubles single quotes so the value stays inside a quoted filter literal, e.g. AB'C becomes
    /// AB''C. A null value is returned unchanged.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    public void LoadFromFile()
    {
        string filepath = Main.path_MainFolder + "\\datacentre.temp";
        string filepath2 = Main.path_MainFolder + "\\datacentre.spt";

        lock (dsConsolidatedData)
        {
            // If the data file does not exist, end
            if (!File.Exists(filepath2))
            {
                // With no saved file, the in-memory data is left as it is.
                return;
            }

            // Decompress the data file into a temp file
            string body = GzipStringCodec.Decompress(File.ReadAllText(filepath2));
            // ReadXml is given a path, so the decompressed text goes to a temp file first.
            // SaveToFile uses the same temp name, and the lock stops the two from overlapping.
            File.WriteAllText(filepath, body);

            // Load the temp file into memory, and deletes it after
            dsConsolidatedData.ReadXml(filepath);
            File.Delete(filepath);
        }
    }

    public void SaveToFile()
    {
        //Mempersiapkan path simpan
        string filepath = Main.path_MainFolder + "\\datacentre.temp";
        string filepath2 = Main.path_MainFolder + "\\datacentre.spt";

        //Mengunci
        lock (dsConsolidatedData)
        {
            // WriteXml writes the data without a schema, so loading relies on the columns built in
            // the constructor to type the values.
            dsConsolidatedData.WriteXml(filepath);
            string x = GzipStringCodec.Compress(File.ReadAllText(filepath));
            // Write compressed data into file
            File.WriteAllText(filepath2, x);
            // Delete temp file
            File.Delete(filepath);
        }
    }

    public DataRow[] SelectRows(string stockname)
    {
        lock (dsConsolidatedData)
        {
            //Find row(s) in the datatable that match a certain criteria
            DataRow[] rows = dsConsolidatedData.Tables[0].Select("Code='" + EscapeFilterValue(stockname) + "'", "Timestamp");
            // The Select sort is on text, so "05 Jan 21 9:00" would come before "10 Dec 20 9:00".
            // This sort orders rows by the parsed date instead, which puts Dec 20 first.
            Array.Sort(rows, (a, b) => ParseTimestamp(a).CompareTo(ParseTimestamp(b)));
            return rows;
        }
    }

    private static DateTime ParseTimestamp(DataRow row)
    {
        DateTime result;
        // On a failed parse, result stays default(DateTime), so rows with unreadable timestamps
        // sort before all others.
        DateTime.TryParseExact(row["Timestamp"].ToString(), "dd MMM yy H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
        return result;
    }

    //Mendapat tanggal pertama dan terakhir untuk kode tertentu
    public bool GetDateRange(string stockname, out string tstampFirst, out string tstampLast)
    {
        // Returns true if either end parses. An end that fails keeps "NA" and shows a message box
        // instead of throwing. The output drops the time: "05 Jan 21 9:00" becomes "05 Jan 21".
        bool isStatus = false;
        tstampFirst = "NA";
        tstampLast = "NA";
        lock (dsConsolidatedData)
        {
                    //Penanganan date dan timestamp Awal
                    DataRow[] rows = SelectRows(stockname);
                    string timestampf = rows.Length > 0 ? rows[0]["Timestamp"].ToString() : string.Empty; //start
                    if (timestampf != string.Empty)
                    {
                        try
                        {
                            tstampFirst = DateTime.ParseExact(timestampf, "dd MMM yy H:mm", CultureInfo.InvariantCulture).ToString("dd MMM yy");
                            isStatus = true;
                        }
                        catch (Exception ex)
                        {
                            string tmpMessage = ex.ToString();
                            MessageBox.Show("Data Market Kosong." + tmpMessage);
                        }
                    }
                    //Penanganan date dan timestamp Akhir
                    string timestampl = rows.Length > 0 ? rows[rows.Length - 1]["Timestamp"].ToString() : string.Empty;
                    if (timestampl != string.Empty)
                    {
                        try
                        {
                                tstampLast = DateTime.ParseExact(timestampl, "dd MMM yy H:mm", CultureInfo.InvariantCulture).ToString("dd MMM yy");
                                isStatus = true;

                        }
                        catch (Exception ex)
                        {
                            string tmpMessage = ex.ToString();
                            MessageBox.Show("Data Market Kosong." + tmpMessage);
                        }
                    }

        }

        return isStatus;
    }

    public double GetHighestValue(string stockname)
    {
        double hasil;
        lock (dsConsolidatedData)
        {
            // The highest high of the code's rows: the top of the chart's price axis.
            // With no rows for the code, TryParse fails on the empty text and 0 is returned.
            double.TryParse(dsConsolidatedData.Tables[0].Compute("Max(High)", "Code='" + EscapeFilterValue(stockname) + "'").ToString(), out hasil);
        }
        return hasil;
    }

    public double GetLowestValue(string stockname)
    {
        double hasil;
        lock (dsConsolidatedData)
        {
            // Works like GetHighestValue with Min(Low): the bottom of the price range, and 0 when
            // the code has no rows.
            double.TryParse(dsConsolidatedData.Tables[0].Compute("Min(Low)", "Code='" + EscapeFilterValue(stockname) + "'").ToString(), out hasil);
        }
        return hasil;
    }

    //Mendapatkan volume perdagangan untuk setiap emiten
    public long GetVolumeTotal(string stockname)
    {
        long hasil;
        lock (dsConsolidatedData)
        {
            // With no rows for the code, the sum is empty and 0 is returned.
            long.TryParse(dsConsolidatedData.Tables[0].Compute("Sum(Volume)", "Code='" + EscapeFilterValue(stockname) + "'").ToString(), out hasil);
        }
        return hasil;
    }

    //Menambahkan data dengan melakukan cek untuk menghindarkan data yang sama masuk
    public void InsertRow(string kode, string open, string high, string low, string close, string volume, string timestamp)
    {
        // Any exception, such as non-numeric prices or a volume outside Int32, is swallowed, so
        // the bar is silently not stored.
        try
        {
            lock (dsConsolidatedData)
            {
                double tmpOpen = Convert.ToDouble(open);
                double tmpHi = Convert.ToDouble(high);
                double tmpLow = Convert.ToDouble(low);
                double tmpLast = Convert.ToDouble(close);
                // Check if ths setup string are valid, so that no false result is registered

                if (tmpOpen == 0 || tmpHi == 0 || tmpLow == 0 || tmpLast == 0)
                {
                    // A zero in any price drops the bar, but a zero volume is accepted.
                    return;
                }

                // The row goes into a shared field, which is only touched inside the lock.
                drConsolidatedData = dtConsolidatedData.NewRow();
                drConsolidatedData["Timestamp"] = timestamp;
                drConsolidatedData["Code"] = kode;
                drConsolidatedData["Open"] = tmpOpen;
                drConsolidatedData["High"] = tmpHi;
                drConsolidatedData["Low"] = tmpLow;
                drConsolidatedData["Close"] = tmpLast;
                drConsolidatedData["Volume"] = System.Convert.ToInt32(volume);

                //Mencegah terulangnya stamp data -> hapus duplikasi data *!important
                DataRow[] foundRows = dsConsolidatedData.Tables[0].Select("Code='" + EscapeFilterValue(kode) + "' AND Timestamp='" + EscapeFilterValue(timestamp) + "'");

                // Timestamps match as exact text. When a bar with the same code and timestamp
                // exists, the first such row is removed, so the newest insert replaces it.
                if (foundRows.Length != 0)
                {
                    dsConsolidatedData.Tables[0].Rows.Remove(foundRows[0]);
                }

                // New rows are appended; their position does not matter because SelectRows sorts
                // by date.
                dsConsolidatedData.Tables[0].Rows.Add(drConsolidatedData);
            }
        }
        catch (Exception)
        {
        }
    }
}
