/*
 * Shows the price history of one symbol either as a chart (price series with volume bars) or as a
 * grid, and lets the user draw straight lines over the chart. Data arrives by two routes: a cached
 * pipe-delimited reply string kept in the static ht_GraphData table, parsed by
 * OverEsodbClientList, or DataRows from Main.ChartRecorder, read by LoadClientData. When the
 * symbol is not cached, a refresh only sends a queued request through MainHost and draws nothing.
 * Both loaders fill the grid, set the axis bound fields, empty the shared ArrayList buffers and,
 * in Graph mode, call SetC1ChartAttr and then UpdateSeriesDataHiLoClosed, which fills the buffers
 * that cmbStyle_SelectedIndexChanged later reuses to rebuild series. The constructor, both loaders
 * and SelectSymbol run their work inside lock (saveLock).
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using System.Collections.Generic;

namespace Selvaria
{
    /// <summary>
    /// Child form holding one symbol's history view; the chart and the grid fill the same client
    /// area and OnSwitchChart decides which one is visible.
    /// </summary>
    [Serializable]
    public sealed class GraphHistory : PersistentChildForm
    {
        /// <summary>
        /// The host is stored before anything else because SetC1ChartAttr and the loaders call back
        /// into MainHost. ChartIni has to run after InitializeComponent, since it configures
        /// c1Chart1, which InitializeComponent creates.
        /// </summary>
        public GraphHistory(Main callingClass)
        {
            MainHost = callingClass;

            lock (saveLock)
            {
                InitializeComponent();
                // Keys match cmbStyle indices, whose items come from comboImageList in the order
                // Bar, Area, Line; cmbStyle_SelectedIndexChanged strips "Chart" from the value to
                // parse a Chart2DTypeEnum name, so "AreaChart" becomes Area.
                ChartType.Add(0, "BarChart");
                ChartType.Add(1, "AreaChart");
                ChartType.Add(2, "LineChart");

                ChartIni();
            }
        }

        /// <summary>
        /// Static, so every GraphHistory instance shares it; each key is a symbol code and each
        /// value is the whole raw reply string that OverEsodbClientList parses, saved again through
        /// SaveTableDaily whenever a new code is added.
        /// </summary>
        public static Hashtable ht_GraphData = HashtableFileStore.LoadTableDaily("ht_GraphData");

        /// <summary>
        /// Press position of the current mouse drag; Paint draws the in-progress segment from here
        /// to lastPoint.
        /// </summary>
        private Point prevPoint = new Point();
        private Point lastPoint;
        /// <summary>
        /// points1[i] and points2[i] are the start and end of the i-th committed line, so both
        /// lists must always grow and clear together.
        /// </summary>
        private List<Point> points1 = new List<Point>();
        private List<Point> points2 = new List<Point>();

        /// <summary>
        /// series0 holds rising rows (open &lt;= close) and series2 falling rows in chart group 0;
        /// series1 holds volume in group 1.
        /// </summary>
        private C1.Win.C1Chart.ChartDataSeries series0;
        private C1.Win.C1Chart.ChartDataSeries series1;
        private C1.Win.C1Chart.ChartDataSeries series2;
        private C1.Win.C1Chart.ChartDataSeries series3;

        /// <summary>
        /// The H lists hold rows where open &lt;= close and the L lists hold the rest; the
        /// unsuffixed lists hold every row. Within one suffix group, the same index in each list
        /// describes the same row.
        /// </summary>
        private ArrayList chartDatesH = new ArrayList();
        private ArrayList chartDatesL = new ArrayList();
        private ArrayList chartDates = new ArrayList();
        private ArrayList arrHi = new ArrayList();
        private ArrayList arrLo = new ArrayList();
        private ArrayList arrOpen = new ArrayList();
        private ArrayList arrClose = new ArrayList();
        private ArrayList arrVolumn = new ArrayList();

        private ArrayList arrHiL = new ArrayList();
        private ArrayList arrLoL = new ArrayList();
        private ArrayList arrOpenL = new ArrayList();
        private ArrayList arrCloseL = new ArrayList();

        private ArrayList arrHiH = new ArrayList();
        private ArrayList arrLoH = new ArrayList();
        private ArrayList arrOpenH = new ArrayList();
        private ArrayList arrCloseH = new ArrayList();

        /// <summary>
        /// Integer price-axis bounds and volume-axis maximum, written by a loader just before
        /// SetC1ChartAttr copies them onto the chart axes.
        /// </summary>
        private int pricelow;
        private int pricehigh;
        private long highvol;

        private string graphData = string.Empty;

        private Hashtable ChartType = new Hashtable();

        /// <summary>
        /// Last data coordinate shown in lblDataCoord; MouseMove compares against it so the label
        /// is rewritten only when the value under the cursor changes.
        /// </summary>
        private double x = 0;
        private double y = 0;
        private double z = 0;

        private System.ComponentModel.IContainer components;
        private C1.Win.C1FlexGrid.C1FlexGrid grdClientList;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label lblClient;
        private System.Windows.Forms.TextBox txtSymbol;
        private System.Windows.Forms.Button cmdRefresh;
        private C1.Win.C1Chart.C1Chart c1Chart1;
        private System.Windows.Forms.Timer timerGraph;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbStyle;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList comboImageList;
        private System.Windows.Forms.Button cmdClear;
        private System.Windows.Forms.ComboBox cmbGrid;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Label lblDataCoord;
        private System.Windows.Forms.ContextMenuStrip MenuClear;
        private System.Windows.Forms.ToolStripMenuItem mnuClear;
        private System.Windows.Forms.HScrollBar hScrollBar1;

        /// <summary>
        /// Only the header changes; the series keep whatever data they held before.
        /// </summary>
        private void RecoverDefaultState()
        {
            c1Chart1.Header.Text = "No records";
        }

        /// <summary>
        /// Header shows the uppercased symbol, or the symbol followed by its name when
        /// MainHost.TryGetSymbolInfo finds it; txtSymbol uses CharacterCasing.Upper, so both forms
        /// are uppercase.
        /// </summary>
        private void SetC1ChartAttr()
        {
            string msg = txtSymbol.Text.ToUpper();
            string code = txtSymbol.Text.ToUpper().Trim();
            string codename = string.Empty;
            string name = string.Empty;
            bool readresult = MainHost.TryGetSymbolInfo(code, out codename, out name);
            if (readresult)
            {
                msg = txtSymbol.Text + "  " + name;
            }

            c1Chart1.Header.Text = msg;

            // Bounds come from fields set by the calling loader, so this must run after the loader
            // computes them and before UpdateSeriesDataHiLoClosed derives grid spacing from them.
            c1Chart1.ChartArea.AxisY.Min = pricelow;
            c1Chart1.ChartArea.AxisY.Max = pricehigh;
            c1Chart1.ChartArea.AxisY2.Max = highvol;
            c1Chart1.ChartArea.AxisY2.Min = 0;
            c1Chart1.ChartArea.Margins.Top = 0;

            Point Location = c1Chart1.Header.Location;
            Location.Y = 5;
            Location.X = -1;
            c1Chart1.Header.Location = Location;
        }

        /// <summary>
        /// One-time chart setup: group 0 draws price series in Candle style, where each series
        /// takes high in Y, low in Y1, open in Y2 and close in Y3. Group 1 draws volume as bars,
        /// and AxisY2 is labelled for volume with a floor of 0.
        /// </summary>
        private void ChartIni()
        {
            // Date labels show month and day only, e.g. March 7 becomes "3.7".
            c1Chart1.ChartArea.AxisX.AnnoFormatString = "M.d";
            c1Chart1.ChartArea.AxisY.Thickness = 1;
            c1Chart1.ChartArea.AxisY.AnnoFormat = FormatEnum.NumericGeneral;
            c1Chart1.ChartArea.AxisY.AnnoFormatString = "#.######";
            c1Chart1.ChartArea.AxisY.GridMajor.Color = Color.DarkGray;
            c1Chart1.ChartArea.AxisY.GridMajor.Pattern = LinePatternEnum.Solid;
            c1Chart1.ChartArea.AxisY.GridMajor.Visible = true;
            c1Chart1.ChartArea.AxisY.Text = "Price";

            c1Chart1.ChartArea.AxisY2.Thickness = 1;
            c1Chart1.ChartArea.AxisY2.Min = 0;
            c1Chart1.ChartArea.AxisY2.Text = "Volume";
            c1Chart1.ChartArea.AxisY2.Visible = true;

            c1Chart1.ChartArea.PlotArea.Boxed = true;
            c1Chart1.ChartGroups[0].ChartType = Chart2DTypeEnum.Candle;
            c1Chart1.ChartGroups[0].ChartData.SeriesList.RemoveAll();

            c1Chart1.ChartGroups[0].HiLoData.FillTransparent = false;
            // With FillFalling set, falling candles are drawn filled and rising ones hollow, which
            // together with green and red series colours separates the two directions.
            c1Chart1.ChartGroups[0].HiLoData.FillFalling = true;
            c1Chart1.ChartGroups[0].HiLoData.ShowOpen = true;
            c1Chart1.ChartGroups[0].HiLoData.ShowClose = true;

            series0 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
            series0.LineStyle.Color = System.Drawing.Color.Green;
            series0.SymbolStyle.Color = System.Drawing.Color.Green;

            series2 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
            series2.LineStyle.Color = Color.Red;
            series2.SymbolStyle.Color = Color.Red;

            c1Chart1.ChartGroups[1].ChartType = Chart2DTypeEnum.Bar;
            c1Chart1.ChartGroups[1].ChartData.SeriesList.RemoveAll();

            series1 = c1Chart1.ChartGroups[1].ChartData.SeriesList.AddNewSeries();
            series1.LineStyle.Color = Color.FromArgb(40, Color.Blue);
            series3 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
            series3.LineStyle.Color = Color.Green;
            series3.SymbolStyle.Color = Color.Green;
        }

        /// <summary>
        /// Appends every row to the buffers and does not clear them, so callers must empty the
        /// buffers first or earlier rows are plotted again. A value that fails to parse throws out
        /// of here into the caller's catch, and no series is updated in that case.
        /// </summary>
        private void UpdateSeriesDataHiLoClosed(DataRow[] foundRow)
        {
            if (series0 == null)
            {
                return;
            }

            for (int i = 0; i < foundRow.Length; i++)
            {
                double closeprice = double.Parse(foundRow[i]["Close"].ToString());
                double openprice = double.Parse(foundRow[i]["Open"].ToString());
                double highprice = double.Parse(foundRow[i]["High"].ToString());
                double lowprice = double.Parse(foundRow[i]["Low"].ToString());

                // A zero open, high or low is replaced by the close: open 0, high 0, low 0, close
                // 12.5 gives a flat 12.5 candle, counted as rising because open equals close.
                openprice = openprice == 0 ? closeprice : openprice;
                highprice = highprice == 0 ? closeprice : highprice;
                lowprice = lowprice == 0 ? closeprice : lowprice;

                DateTime tempDateTime = DateTime.Parse(foundRow[i]["Timestamp"].ToString());
                // Equal open and close goes to the rising (green) group.
                if (openprice <= closeprice)
                {
                    arrOpenH.Add(openprice);
                    arrHiH.Add(highprice);
                    arrLoH.Add(lowprice);
                    arrCloseH.Add(closeprice);
                    chartDatesH.Add(tempDateTime);
                }
                else
                {
                    arrOpenL.Add(openprice);
                    arrHiL.Add(highprice);
                    arrLoL.Add(lowprice);
                    arrCloseL.Add(closeprice);
                    chartDatesL.Add(tempDateTime);
                }

                arrOpen.Add(openprice);
                arrHi.Add(highprice);
                arrLo.Add(lowprice);
                arrClose.Add(closeprice);
                chartDates.Add(tempDateTime);
                arrVolumn.Add(double.Parse(foundRow[i]["Volume"].ToString()));
            }

            // The chart receives new arrays built from the buffers, and each series gets only its
            // own subset of dates, so rising and falling candles interleave along the time axis.
            series0.X.CopyDataIn((DateTime[])chartDatesH.ToArray(typeof(System.DateTime)));
            series0.Y.CopyDataIn((double[])arrHiH.ToArray(typeof(double)));
            series0.Y1.CopyDataIn((double[])arrLoH.ToArray(typeof(double)));
            series0.Y2.CopyDataIn((double[])arrOpenH.ToArray(typeof(double)));
            series0.Y3.CopyDataIn((double[])arrCloseH.ToArray(typeof(double)));

            series2.X.CopyDataIn((DateTime[])chartDatesL.ToArray(typeof(System.DateTime)));
            series2.Y.CopyDataIn((double[])arrHiL.ToArray(typeof(double)));
            series2.Y1.CopyDataIn((double[])arrLoL.ToArray(typeof(double)));
            series2.Y2.CopyDataIn((double[])arrOpenL.ToArray(typeof(double)));
            series2.Y3.CopyDataIn((double[])arrCloseL.ToArray(typeof(double)));

            series1.X.CopyDataIn((DateTime[])chartDates.ToArray(typeof(System.DateTime)));
            series1.Y.CopyDataIn((double[])arrVolumn.ToArray(typeof(double)));

            // Six major price gridlines over the axis range: Min 38 and Max 51 give UnitMajor 13 /
            // 6 ≈ 2.17. cmbGrid_SelectedValueChanged applies the same rule with a user-chosen
            // count.
            double tempval = c1Chart1.ChartArea.AxisY.Max - c1Chart1.ChartArea.AxisY.Min;
            c1Chart1.ChartArea.AxisY.UnitMajor = tempval / 6;
        }

        /// <summary>
        /// On a cache hit the chart and grid are rebuilt at once; on a miss the method only queues
        /// a request to the host and leaves the current display unchanged.
        /// </summary>
        private void cmdRefresh_Click(object sender, System.EventArgs e)
        {
            // The text is trimmed first so the form title, the cache lookup and the request all
            // use the same key.
            txtSymbol.Text = txtSymbol.Text.Trim();

            this.Text = string.Format("Chart: {0}", txtSymbol.Text);

            if (txtSymbol.Text != String.Empty)
            {
                if (ht_GraphData.Contains(txtSymbol.Text))
                {
                    string qtystring = ht_GraphData[txtSymbol.Text].ToString();

                    OverEsodbClientList(qtystring);
                }
                else
                {
                    string esodbTableName;
                    string esodbConnectOptionInfo;
                    Main.ChartRecorder.GetDateRange(txtSymbol.Text, out esodbTableName, out esodbConnectOptionInfo);
                    MainHost.SendQueued(string.Format("QDB ANY/0/5//ANY/{0}/{1}//Q", txtSymbol.Text, esodbTableName, esodbConnectOptionInfo));
                }
            }
        }

        /// <summary>
        /// Loads history from Main.ChartRecorder rows. An empty result shows "No records"; any
        /// exception is swallowed by the outer catch, and execution still reaches the line that
        /// re-enables Refresh.
        /// </summary>
        public void LoadClientData(string code)
        {
            lock (saveLock)
            {
                MainHost.ClearGrid(grdClientList);
                cmdRefresh.Enabled = false;
                try
                {
                    DataRow[] foundRow = Main.ChartRecorder.SelectRows(code);
                    if (foundRow.Length > 0)
                    {
                        // These locals shadow the fields, which is why the assignments below go
                        // through this.
                        double pricehigh = Main.ChartRecorder.GetHighestValue(code);
                        double pricelow = Main.ChartRecorder.GetLowestValue(code);
                        long highvol = Main.ChartRecorder.GetVolumeTotal(code);

                        // The high gets headroom of 3% or 1, whichever is larger, then is
                        // truncated: 50.4 gives 50.4 + 1.512 = 51.912, so 51; 20 gives 20 + 1 =
                        // 21. The low of 40 gives 38, and a volume total of 1000 gives an axis
                        // maximum of 1800.
                        this.pricehigh = (int)(pricehigh + Math.Max(pricehigh * 0.03, 1));
                        this.pricelow = (int)(pricelow * 0.95);
                        this.highvol = (long)(highvol * 1.8);

                        // Row 0 is the header, so data goes to rows 1 through Length. If a cell
                        // fails to convert, the inner catch stops filling and later rows stay
                        // empty.
                        grdClientList.Rows.Count = foundRow.Length + 1;
                        try
                        {
                            for (int i = 0; i < foundRow.Length; i++)
                            {
                                grdClientList[i + 1, 0] = foundRow[i]["Timestamp"];
                                grdClientList[i + 1, 1] = Convert.ToDouble(foundRow[i]["Open"]);
                                grdClientList[i + 1, 2] = Convert.ToDouble(foundRow[i]["High"]);
                                grdClientList[i + 1, 3] = Convert.ToDouble(foundRow[i]["Low"]);
                                grdClientList[i + 1, 4] = Convert.ToDouble(foundRow[i]["Close"]);
                                grdClientList[i + 1, 5] = foundRow[i]["Volume"];
                            }
                        }
                        catch (Exception exception)
                        {
                            exception.ToString();
                        }

                        // The buffers must be emptied before UpdateSeriesDataHiLoClosed appends to
                        // them, or the previous symbol's rows would stay in the series.
                        RefreshClientListChart();
                        if (comboBox1.Text == "Graph")
                        {
                            SetC1ChartAttr();
                            UpdateSeriesDataHiLoClosed(foundRow);
                            // Re-applying the current style rebuilds the series from the fresh
                            // buffers, so the chosen style survives a reload. When no style is
                            // selected, the ChartType lookup throws inside that handler's empty
                            // catch, and the candles built above remain.
                            cmbStyle_SelectedIndexChanged(null, null);
                        }
                        // Called even in Grid mode so that visibility and docking match comboBox1
                        // after every load.
                        comboBox1_SelectedIndexChanged(null, null);
                    }
                    else
                        RecoverDefaultState();
                }
                catch
                { }
                cmdRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Empties every buffer the series are built from; the Graph path of LoadClientData depends
        /// on this having run first.
        /// </summary>
        private void RefreshClientListChart()
        {
            chartDatesH.Clear();
            chartDatesL.Clear();
            chartDates.Clear();
            arrHi.Clear();
            arrLo.Clear();
            arrOpen.Clear();
            arrClose.Clear();
            arrVolumn.Clear();

            arrHiL.Clear();
            arrLoL.Clear();
            arrOpenL.Clear();
            arrCloseL.Clear();

            arrHiH.Clear();
            arrLoH.Clear();
            arrOpenH.Clear();
            arrCloseH.Clear();
        }

        /// <summary>
        /// Parses a cached reply. Split on '|', field 0 is the low, 1 the high, 3 the volume and 4
        /// the rows. Rows are separated by newline or '*', and each row's comma fields are
        /// timestamp, symbol code, open, high, low, close, volume.
        /// </summary>
        private void OverEsodbClientList(string qtystring)
        {
            lock (saveLock)
            {
                MainHost.ClearGrid(grdClientList);
                cmdRefresh.Enabled = false;
                try
                {
                    string[] splittmp = qtystring.Split('|');
                    // The low is truncated after subtracting 1 (40.7 gives 39). The high uses
                    // Convert.ToInt32, which rounds to the nearest value with ties to even: 50.4 +
                    // 1 = 51.4 gives 51, and 50.5 + 1 = 51.5 gives 52.
                    pricelow = (int)(Convert.ToDouble(splittmp[0]) - 1);
                    pricehigh = Convert.ToInt32(Convert.ToDouble(splittmp[1]) + 1);
                    highvol = (long)(Convert.ToDouble(splittmp[3]) * 1.8);
                    graphData = splittmp[4];

                    // Returning from inside the lock still releases it. Refresh is re-enabled here
                    // because this path skips the line at the end.
                    if (graphData == string.Empty)
                    {
                        RecoverDefaultState();
                        cmdRefresh.Enabled = true;
                        return;
                    }
                    // The loops stop at Length - 1, so the piece after the last separator is
                    // skipped: "r1*r2*" splits into three pieces and yields two rows. The grid's
                    // Rows.Count of Length then gives one header row plus those data rows.
                    string[] rowData = splittmp[4].Split('\n', '*');
                    grdClientList.Rows.Count = rowData.Length;
                    try
                    {
                        // The cache key is the code from the last parsed row; if no row is parsed,
                        // the reply is stored under "ESODB". Existing keys are never overwritten,
                        // so the first reply cached for a code is kept.
                        string code = "ESODB";
                        for (int i = 0; i < rowData.Length - 1; i++)
                        {
                            string[] colData = rowData[i].Split(',');
                            grdClientList[i + 1, 0] = colData[0];
                            grdClientList[i + 1, 1] = Convert.ToDouble(colData[2]);
                            grdClientList[i + 1, 2] = Convert.ToDouble(colData[3]);
                            grdClientList[i + 1, 3] = Convert.ToDouble(colData[4]);
                            grdClientList[i + 1, 4] = Convert.ToDouble(colData[5]);
                            grdClientList[i + 1, 5] = colData[6];
                            code = colData[1];
                        }
                        if (!ht_GraphData.Contains(code))
                        {
                            ht_GraphData.Add(code, qtystring);
                            HashtableFileStore.SaveTableDaily(ht_GraphData, "ht_GraphData");
                        }
                    }
                    catch (Exception exception)
                    {
                        exception.ToString();
                    }

                    // Same buffer reset as RefreshClientListChart, needed before
                    // UpdateSeriesDataHiLoClosed appends.
                    chartDatesH.Clear();
                    chartDatesL.Clear();
                    chartDates.Clear();
                    arrHi.Clear();
                    arrLo.Clear();
                    arrOpen.Clear();
                    arrClose.Clear();
                    arrVolumn.Clear();

                    arrHiL.Clear();
                    arrLoL.Clear();
                    arrOpenL.Clear();
                    arrCloseL.Clear();

                    arrHiH.Clear();
                    arrLoH.Clear();
                    arrOpenH.Clear();
                    arrCloseH.Clear();

                    if (comboBox1.Text == "Graph")
                    {
                        SetC1ChartAttr();
                        // The parsed rows are put into a string-column DataTable so they can go
                        // through the same UpdateSeriesDataHiLoClosed path as ChartRecorder rows,
                        // which reads every value through ToString.
                        DataTable replyTable = new DataTable();
                        replyTable.Columns.Add("Timestamp");
                        replyTable.Columns.Add("Open");
                        replyTable.Columns.Add("High");
                        replyTable.Columns.Add("Low");
                        replyTable.Columns.Add("Close");
                        replyTable.Columns.Add("Volume");
                        try
                        {
                            for (int i = 0; i < rowData.Length - 1; i++)
                            {
                                string[] colData = rowData[i].Split(',');
                                replyTable.Rows.Add(colData[0], colData[2], colData[3], colData[4], colData[5], colData[6]);
                            }
                        }
                        catch (Exception exception)
                        {
                            exception.ToString();
                        }
                        UpdateSeriesDataHiLoClosed(replyTable.Select());
                        cmbStyle_SelectedIndexChanged(null, null);
                    }
                    comboBox1_SelectedIndexChanged(null, null);
                }
                catch
                { }
                cmdRefresh.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the symbol and the display mode (index 0 is Graph and 1 is Grid, following
        /// comboBox1's item order), then refreshes. The C# lock is re-entrant on the same thread,
        /// so the nested lock in OverEsodbClientList does not block.
        /// </summary>
        public void SelectSymbol(string client, int flag)
        {
            lock (saveLock)
            {
                txtSymbol.Text = client;
                comboBox1.SelectedIndex = flag;
                cmdRefresh_Click(null, null);
            }
        }

        // switch bar chart and Line chart
        private void cmbStyle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 maps to Bar, 1 to Area and 2 to Line through the ChartType table,
                // applied to group 0 before the series are rebuilt.
                c1Chart1.ChartGroups[0].ChartType = (C1.Win.C1Chart.Chart2DTypeEnum)Enum.Parse(typeof(C1.Win.C1Chart.Chart2DTypeEnum), ChartType[cmbStyle.SelectedIndex].ToString().Replace("Chart", ""));

                if (cmbStyle.SelectedIndex == 0)
                {
                    // Bar style replaces the rising and falling pair with a single series0 over
                    // all rows, colored blue with chocolate inverted-triangle symbols and a
                    // transparent fill.
                    c1Chart1.ChartGroups[0].ChartData.SeriesList.Remove(series0);
                    c1Chart1.ChartGroups[0].ChartData.SeriesList.Remove(series2);
                    series0 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();

                    c1Chart1.ChartGroups[0].HiLoData.FillTransparent = true;
                    c1Chart1.ChartGroups[0].HiLoData.FillFalling = false;

                    series0.X.CopyDataIn((DateTime[])chartDates.ToArray(typeof(System.DateTime)));
                    series0.Y.CopyDataIn((double[])arrHi.ToArray(typeof(double)));
                    series0.Y1.CopyDataIn((double[])arrLo.ToArray(typeof(double)));
                    series0.Y2.CopyDataIn((double[])arrOpen.ToArray(typeof(double)));
                    series0.Y3.CopyDataIn((double[])arrClose.ToArray(typeof(double)));

                    series0.LineStyle.Color = Color.Blue;
                    series0.SymbolStyle.Color = Color.Chocolate;
                    series0.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.InvertedTri;
                }
                else
                {
                    // Other styles clear group 0 entirely and rebuild the green rising and red
                    // falling pair from the H and L buffers, with the same fill settings ChartIni
                    // uses.
                    c1Chart1.ChartGroups[0].ChartData.SeriesList.RemoveAll();

                    c1Chart1.ChartGroups[0].HiLoData.FillTransparent = false;
                    c1Chart1.ChartGroups[0].HiLoData.FillFalling = true;
                    c1Chart1.ChartGroups[0].HiLoData.ShowOpen = true;
                    c1Chart1.ChartGroups[0].HiLoData.ShowClose = true;

                    series0 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                    series0.LineStyle.Color = System.Drawing.Color.Green;
                    series0.SymbolStyle.Color = System.Drawing.Color.Green;

                    series2 = c1Chart1.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                    series2.LineStyle.Color = System.Drawing.Color.Red;
                    series2.SymbolStyle.Color = System.Drawing.Color.Red;

                    series0.X.CopyDataIn((DateTime[])chartDatesH.ToArray(typeof(System.DateTime)));
                    series0.Y.CopyDataIn((double[])arrHiH.ToArray(typeof(double)));
                    series0.Y1.CopyDataIn((double[])arrLoH.ToArray(typeof(double)));
                    series0.Y2.CopyDataIn((double[])arrOpenH.ToArray(typeof(double)));
                    series0.Y3.CopyDataIn((double[])arrCloseH.ToArray(typeof(double)));

                    series2.X.CopyDataIn((DateTime[])chartDatesL.ToArray(typeof(System.DateTime)));
                    series2.Y.CopyDataIn((double[])arrHiL.ToArray(typeof(double)));
                    series2.Y1.CopyDataIn((double[])arrLoL.ToArray(typeof(double)));
                    series2.Y2.CopyDataIn((double[])arrOpenL.ToArray(typeof(double)));
                    series2.Y3.CopyDataIn((double[])arrCloseL.ToArray(typeof(double)));
                }
            }
            catch
            {
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnSwitchChart();
        }

        /// <summary>
        /// Any comboBox1 text other than exactly "Graph" shows the grid. cmdClear and cmdSave sit
        /// at almost the same spot, so each mode shows only one of them: Erase with the chart and
        /// Save with the grid.
        /// </summary>
        private void OnSwitchChart()
        {
            if (comboBox1.Text == "Graph")
            {
                this.c1Chart1.Visible = true;
                this.c1Chart1.Dock = DockStyle.Fill;
                grdClientList.Visible = false;
                label1.Visible = true;
                cmbStyle.Visible = true;
                cmdClear.Visible = true;
                cmdSave.Visible = false;
                cmbGrid.Visible = true;
            }
            else
            {
                grdClientList.Visible = true;
                this.grdClientList.Dock = DockStyle.Fill;
                c1Chart1.Visible = false;
                label1.Visible = false;
                cmbStyle.Visible = false;
                cmdClear.Visible = false;
                cmdSave.Visible = true;
                cmbGrid.Visible = false;
            }
        }

        /// <summary>
        /// Owner-drawn items: the image at the left edge and its ImageList key name 20 pixels to
        /// the right. Index -1 means there is no item to draw.
        /// </summary>
        private void cmbStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index != -1)
            {
                e.Graphics.DrawImage(comboImageList.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
                string sval = comboImageList.Images.Keys[e.Index].ToString();
                e.Graphics.DrawString(sval, this.Font, Brushes.Black, new PointF(e.Bounds.X + 20, e.Bounds.Y));
            }
        }

        /// <summary>
        /// cmbStyle items are the images themselves. Their visible text comes from the image key
        /// names in cmbStyle_DrawItem, and their order sets the index that ChartType maps to a
        /// chart type.
        /// </summary>
        private void GraphHistory_Load(object sender, System.EventArgs e)
        {
            ApplyTextBoxState(null, cmdRefresh);
            cmdClear.BackColor = cmdRefresh.BackColor;
            cmdClear.ForeColor = cmdRefresh.ForeColor;
            cmdSave.BackColor = cmdRefresh.BackColor;
            cmdSave.ForeColor = cmdRefresh.ForeColor;
            for (int i = 0; i < comboImageList.Images.Count; i++)
            {
                cmbStyle.Items.Add(comboImageList.Images[i]);
            }
            cmbStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStyle.DrawMode = DrawMode.OwnerDrawVariable;
        }

        /// <summary>
        /// Enter (character 13) triggers a refresh. Only letters, digits, backspace (8), '-', '\\'
        /// and '/' reach the box; every other key, Enter included, is marked handled and dropped.
        /// </summary>
        private void txtSymbol_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                cmdRefresh_Click(null, null);
            }
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
                (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
                (e.KeyChar >= '0' && e.KeyChar <= '9') ||
                 e.KeyChar == 8 || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
                e.Handled = false;
            else
                e.Handled = true;
        }

        private void C1Chart1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Stores the start of a possible drag; a line is committed only by a left-button
            // MouseUp.
            prevPoint = new Point(e.X, e.Y);
        }

        private void C1Chart1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // While dragging, a preview line is drawn straight onto the control surface, and
            // Invalidate then triggers Paint, which redraws from prevPoint to the new lastPoint.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Graphics mDraw = c1Chart1.CreateGraphics();
                Pen mPen = new Pen(Color.Blue, .5f);

                mDraw.DrawLine(mPen, prevPoint.X, prevPoint.Y, e.X, e.Y);
                mPen.Dispose();
                mDraw.Dispose();

                lastPoint.X = e.X;
                lastPoint.Y = e.Y;

                c1Chart1.Invalidate();
            }
            else
            {
                // Without the left button down, the pixel position is converted to group-0 data
                // coordinates for the price readout. This 2D overload fills only cx and cy, so z
                // stays 0.
                double cx = 0;
                double cy = 0;
                double cz = 0;

                if (c1Chart1.ChartGroups[0].CoordToDataCoord(e.X, e.Y, ref cx, ref cy))
                {
                    if (cx != x || cy != y || cz != z)
                    {
                        x = cx;
                        y = cy;
                        z = cz;

                        lblDataCoord.Text = string.Format("Price = {0}", y);
                    }
                }
            }
        }

        /// <summary>
        /// Commits the current prevPoint and lastPoint as one line. A click without a drag keeps
        /// the previous lastPoint, so that segment ends where the last drag ended.
        /// </summary>
        private void C1Chart1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                points1.Add(prevPoint);
                points2.Add(lastPoint);

                c1Chart1.Invalidate();
            }
        }

        /// <summary>
        /// Redraws the in-progress segment and then every committed one on each repaint, so drawn
        /// lines survive chart redraws. After clearing, the in-progress segment is a zero-length
        /// line at (0,0).
        /// </summary>
        private void C1Chart1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics ggg = e.Graphics;
            Pen p = new Pen(Color.Blue, .5f);

            ggg.DrawLine(p, prevPoint.X, prevPoint.Y, lastPoint.X, lastPoint.Y);
            p.Dispose();

            for (int i = 0; i < points1.Count; i++)
            {
                Graphics g = e.Graphics;

                p = new Pen(Color.Blue, .5f);

                g.DrawLine(p, points1[i].X, points1[i].Y, points2[i].X, points2[i].Y);
                p.Dispose();
            }
        }

        /// <summary>
        /// Context-menu Clear; it does the same as the Erase button and drops all committed lines
        /// and the in-progress one.
        /// </summary>
        private void mnuClear_Click(object sender, System.EventArgs e)
        {
            points1.Clear();
            points2.Clear();
            prevPoint.X = 0;
            prevPoint.Y = 0;
            lastPoint.X = 0;
            lastPoint.Y = 0;
            c1Chart1.Invalidate();
        }

        private void cmdClear_Click(object sender, System.EventArgs e)
        {
            points1.Clear();
            points2.Clear();
            prevPoint.X = 0;
            prevPoint.Y = 0;
            lastPoint.X = 0;
            lastPoint.Y = 0;
            c1Chart1.Invalidate();
        }

        /// <summary>
        /// Only a small decrement, the left arrow of the tiny scrollbar, repeats the refresh logic
        /// of cmdRefresh_Click; every other scroll type is ignored.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.Type == ScrollEventType.SmallDecrement)
            {
                txtSymbol.Text = txtSymbol.Text.Trim();

                this.Text = string.Format("Chart: {0}", txtSymbol.Text);

                if (txtSymbol.Text != String.Empty)
                {
                    if (ht_GraphData.Contains(txtSymbol.Text))
                    {
                        string qtystring = ht_GraphData[txtSymbol.Text].ToString();

                        OverEsodbClientList(qtystring);
                    }
                    else
                    {
                        string esodbTableName;
                        string esodbConnectOptionInfo;
                        Main.ChartRecorder.GetDateRange(txtSymbol.Text, out esodbTableName, out esodbConnectOptionInfo);
                        MainHost.SendQueued(string.Format("QDB ANY/0/5//ANY/{0}/{1}//Q", txtSymbol.Text, esodbTableName, esodbConnectOptionInfo));
                    }
                }
            }
        }

        /// <summary>
        /// Splits the current price range into the chosen number of gridlines: range 38 to 51 with
        /// "5" gives a UnitMajor of 2.6. Text that is not an integer makes Convert.ToInt32 throw,
        /// and this handler has no catch.
        /// </summary>
        private void cmbGrid_SelectedValueChanged(object sender, EventArgs e)
        {
            double max = c1Chart1.ChartArea.AxisY.Max - c1Chart1.ChartArea.AxisY.Min;
            int num = Convert.ToInt32(cmbGrid.Text);

            c1Chart1.ChartArea.AxisY.UnitMajor = max / num;
        }

        /// <summary>
        /// Writes the grid as comma-separated text using FileFormatEnum.TextComma, whatever
        /// extension the user picks; nothing is written if the dialog is cancelled.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog od = new SaveFileDialog();
            od.FileName = txtSymbol.Text + ".xls";
            od.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            const FileFormatEnum saveFormat = FileFormatEnum.TextComma;
            bool saveFormattedData = true;
            if (od.ShowDialog() == DialogResult.OK)
            {
                grdClientList.SaveGrid(od.FileName, saveFormat, saveFormattedData);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the timer, context menu and image list, then
        /// the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup: the chart and grid both dock Fill in the same area below the top panel.
        /// It also wires every event handler in this class and sets comboImageList's key names Bar,
        /// Area and Line in the order that ChartType expects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphHistory));
            this.grdClientList = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
            this.MenuClear = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.lblDataCoord = new System.Windows.Forms.Label();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmbGrid = new System.Windows.Forms.ComboBox();
            this.cmdClear = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStyle = new System.Windows.Forms.ComboBox();
            this.lblClient = new System.Windows.Forms.Label();
            this.txtSymbol = new System.Windows.Forms.TextBox();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.timerGraph = new System.Windows.Forms.Timer(this.components);
            this.comboImageList = new System.Windows.Forms.ImageList(this.components);
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
            this.MenuClear.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdClientList
            // 
            this.grdClientList.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdClientList.AllowEditing = false;
            this.grdClientList.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
            this.grdClientList.BackColor = System.Drawing.SystemColors.HighlightText;
            this.grdClientList.ColumnInfo = resources.GetString("grdClientList.ColumnInfo");
            this.grdClientList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClientList.ExtendLastCol = true;
            this.grdClientList.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grdClientList.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdClientList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.grdClientList.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grdClientList.Location = new System.Drawing.Point(0, 29);
            this.grdClientList.Name = "grdClientList";
            this.grdClientList.Rows.Count = 2;
            this.grdClientList.ScrollTips = true;
            this.grdClientList.ShowCursor = true;
            this.grdClientList.Size = new System.Drawing.Size(1014, 475);
            this.grdClientList.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString("grdClientList.Styles"));
            this.grdClientList.TabIndex = 19;
            // 
            // c1Chart1
            // 
            this.c1Chart1.BackColor = System.Drawing.Color.White;
            this.c1Chart1.ContextMenuStrip = this.MenuClear;
            this.c1Chart1.DataSource = null;
            this.c1Chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.c1Chart1.Location = new System.Drawing.Point(0, 29);
            this.c1Chart1.Name = "c1Chart1";
            this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
            this.c1Chart1.Size = new System.Drawing.Size(1014, 475);
            this.c1Chart1.TabIndex = 21;
            this.c1Chart1.Paint += new System.Windows.Forms.PaintEventHandler(this.C1Chart1_Paint);
            this.c1Chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.C1Chart1_MouseDown);
            this.c1Chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.C1Chart1_MouseMove);
            this.c1Chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.C1Chart1_MouseUp);
            // 
            // MenuClear
            // 
            this.MenuClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClear});
            this.MenuClear.Name = "MenuClear";
            this.MenuClear.Size = new System.Drawing.Size(102, 26);
            this.MenuClear.Text = "Clear";
            // 
            // mnuClear
            // 
            this.mnuClear.Name = "mnuClear";
            this.mnuClear.Size = new System.Drawing.Size(101, 22);
            this.mnuClear.Text = "Clear";
            this.mnuClear.Click += new System.EventHandler(this.mnuClear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hScrollBar1);
            this.groupBox1.Controls.Add(this.lblDataCoord);
            this.groupBox1.Controls.Add(this.cmdSave);
            this.groupBox1.Controls.Add(this.cmbGrid);
            this.groupBox1.Controls.Add(this.cmdClear);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbStyle);
            this.groupBox1.Controls.Add(this.lblClient);
            this.groupBox1.Controls.Add(this.txtSymbol);
            this.groupBox1.Controls.Add(this.cmdRefresh);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1014, 29);
            this.groupBox1.TabIndex = 20;
            // 
            // lblDataCoord
            // 
            this.lblDataCoord.AutoSize = true;
            this.lblDataCoord.Location = new System.Drawing.Point(730, 7);
            this.lblDataCoord.Name = "lblDataCoord";
            this.lblDataCoord.Size = new System.Drawing.Size(35, 13);
            this.lblDataCoord.TabIndex = 29;
            this.lblDataCoord.Text = "Price";
            // 
            // cmdSave
            // 
            this.cmdSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.Location = new System.Drawing.Point(579, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(75, 21);
            this.cmdSave.TabIndex = 28;
            this.cmdSave.Text = "Save";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmbGrid
            // 
            this.cmbGrid.FormattingEnabled = true;
            this.cmbGrid.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbGrid.Location = new System.Drawing.Point(679, 3);
            this.cmbGrid.Name = "cmbGrid";
            this.cmbGrid.Size = new System.Drawing.Size(45, 21);
            this.cmbGrid.TabIndex = 22;
            this.cmbGrid.SelectedIndexChanged += new System.EventHandler(this.cmbGrid_SelectedValueChanged);
            // 
            // cmdClear
            // 
            this.cmdClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClear.Location = new System.Drawing.Point(580, 4);
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.Size = new System.Drawing.Size(75, 21);
            this.cmdClear.TabIndex = 27;
            this.cmdClear.Text = "Erase";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(231, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Display Mode";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Graph",
            "Grid"});
            this.comboBox1.Location = new System.Drawing.Point(319, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 21);
            this.comboBox1.TabIndex = 22;
            this.comboBox1.Text = "Graph";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(399, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Style";
            // 
            // cmbStyle
            // 
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(444, 3);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.Size = new System.Drawing.Size(115, 21);
            this.cmbStyle.TabIndex = 23;
            this.cmbStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbStyle_DrawItem);
            this.cmbStyle.SelectedIndexChanged += new System.EventHandler(this.cmbStyle_SelectedIndexChanged);
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClient.Location = new System.Drawing.Point(41, 6);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(47, 13);
            this.lblClient.TabIndex = 22;
            this.lblClient.Text = "Symbol";
            // 
            // txtSymbol
            // 
            this.txtSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSymbol.Location = new System.Drawing.Point(91, 3);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new System.Drawing.Size(71, 20);
            this.txtSymbol.TabIndex = 16;
            this.txtSymbol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSymbol_KeyPress);
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRefresh.Location = new System.Drawing.Point(163, 3);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(66, 21);
            this.cmdRefresh.TabIndex = 17;
            this.cmdRefresh.Text = "Refresh";
            this.cmdRefresh.UseVisualStyleBackColor = true;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // comboImageList
            // 
            this.comboImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("comboImageList.ImageStream")));
            this.comboImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.comboImageList.Images.SetKeyName(0, "Bar");
            this.comboImageList.Images.SetKeyName(1, "Area");
            this.comboImageList.Images.SetKeyName(2, "Line");
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(6, 5);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(35, 17);
            this.hScrollBar1.TabIndex = 30;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // GraphHistory
            // 
            this.AcceptButton = this.cmdRefresh;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 504);
            this.Controls.Add(this.c1Chart1);
            this.Controls.Add(this.grdClientList);
            this.Controls.Add(this.groupBox1);
            this.Name = "GraphHistory";
            this.Text = "Graph History";
            this.Load += new System.EventHandler(this.GraphHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdClientList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
            this.MenuClear.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
