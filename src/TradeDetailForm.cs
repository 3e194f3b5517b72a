/*
 * Shows one instrument's details in a child window: quote fields, a pivot-point ladder, a
 * price-range marker, a depth grid and a chart of trade volume and prices. Editing the symbol box
 * looks the symbol up in ConfigStore, fills the static fields and queues requests to the host.
 * Later calls feed ApplyTradeUpdate, UpdateLastPrice, FillDepthGrid and LoadHistory. LoadHistory
 * scans ledger rows to set the axis ranges, then refills six index-aligned lists that
 * FillSeriesData and RenderPriceSeries copy into the two chart series. Every public method except
 * FillDepthGrid takes saveLock, so they do not interleave with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed class TradeDetailForm : PersistentChildForm {
    /// <summary>
    /// Six parallel lists with one entry per ledger row whose volume delta is positive. Index i of
    /// each list belongs to the same row, so they must be cleared and filled together.
    /// </summary>
    private System.Collections.ArrayList timeList = new System.Collections.ArrayList();
    private System.Collections.ArrayList highList = new System.Collections.ArrayList();
    private System.Collections.ArrayList lowList = new System.Collections.ArrayList();
    private System.Collections.ArrayList openList = new System.Collections.ArrayList();
    private System.Collections.ArrayList closeList = new System.Collections.ArrayList();
    private System.Collections.ArrayList volumeList = new System.Collections.ArrayList();
    /// <summary>
    /// Text times of the first and last rows with a positive delta, parsed by DateTime.Parse in
    /// UpdateAxes. LoadHistory overwrites them only when such a row exists; otherwise the previous
    /// values stay.
    /// </summary>
    private string firstTime = StringTable.Get(-1758717039);
    private string lastTime = StringTable.Get(-1758717054);
    /// <summary>
    /// Price series in chart group 0. RenderPriceSeries replaces it with a new series on every
    /// load, so no other code should keep a reference to an older instance.
    /// </summary>
    private C1.Win.C1Chart.ChartDataSeries priceSeries;
    /// <summary>
    /// Bar series in chart group 1 that holds volume deltas against time.
    /// </summary>
    private C1.Win.C1Chart.ChartDataSeries volumeSeries;
    /// <summary>
    /// Price axis bounds, taken from the ledger and widened by one each way in UpdateAxes when
    /// equal.
    /// </summary>
    private double axisMin;
    private double axisMax;
    /// <summary>
    /// Top of the volume axis: the largest delta times 1.3, truncated.
    /// </summary>
    private long volumeMax;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox symbolTextBox;
    private System.Windows.Forms.Label symbolCaptionLabel;
    private System.Windows.Forms.Label descriptionLabel;
    protected System.Windows.Forms.Label BlackLegendLabel;
    protected System.Windows.Forms.Label GreenLegendLabel;
    protected System.Windows.Forms.Label RedLegendLabel;
    private System.Windows.Forms.TextBox floorTextBox;
    private System.Windows.Forms.TextBox ceilingTextBox;
    private System.Windows.Forms.TextBox unitTextBox;
    private System.Windows.Forms.TextBox changeTextBox;
    private System.Windows.Forms.TextBox lowTextBox;
    private System.Windows.Forms.TextBox highTextBox;
    private System.Windows.Forms.TextBox closeTextBox;
    protected System.Windows.Forms.Label ChangeLabel;
    protected System.Windows.Forms.Label BidLabel;
    protected System.Windows.Forms.Label OpenLabel;
    private System.Windows.Forms.TextBox openTextBox;
    protected System.Windows.Forms.Label VolumeLabel;
    protected System.Windows.Forms.Label LowLabel;
    private System.Windows.Forms.ComboBox marketComboBox;
    private System.Windows.Forms.Label marketCaptionLabel;
    private System.Windows.Forms.TextBox contractSizeTextBox;
    protected System.Windows.Forms.Label LastPriceLabel;
    private System.Windows.Forms.TextBox instrumentTextBox;
    protected System.Windows.Forms.Label IndustryLabel;
    private System.Windows.Forms.Label secondaryLabel;
    protected System.Windows.Forms.Label StopCaptionLabel;
    private System.Windows.Forms.TextBox currencyTextBox;
    protected System.Windows.Forms.Label EntryLabel;
    protected System.Windows.Forms.Label TargetLabel;
    private System.Windows.Forms.TextBox priceTextBox;
    protected System.Windows.Forms.Label ProfitLabel;
    private System.Windows.Forms.TextBox volumeTextBox;
    private System.Windows.Forms.TextBox decimalsTextBox;
    protected System.Windows.Forms.Label ReturnLabel;
    private System.Windows.Forms.TextBox totalValueTextBox;
    protected System.Windows.Forms.Label ValueLabel;
    protected System.Windows.Forms.Label QuantityLabel;
    protected System.Windows.Forms.Label HoldingLabel;
    private System.Windows.Forms.TextBox basePriceTextBox;
    private System.Windows.Forms.TextBox tickValueTextBox;
    protected System.Windows.Forms.Label GainLabel;
    protected System.Windows.Forms.Label LossLabel;
    private System.Windows.Forms.TextBox minTickTextBox;
    private System.Windows.Forms.TextBox thresholdTextBox;
    protected System.Windows.Forms.Label ExposureLabel;
    private System.Windows.Forms.TextBox limitTextBox;
    protected System.Windows.Forms.Label PercentLabel;
    private System.Windows.Forms.TextBox referencePriceTextBox;
    private System.Windows.Forms.Panel pivotPanel;
    private System.Windows.Forms.Label priceMarkerLabel;
    private System.Windows.Forms.Label rangeTitleLabel;
    private System.Windows.Forms.Label ceilingLabel;
    private System.Windows.Forms.Label floorLabel;
    private System.Windows.Forms.Label swatch9Label;
    private System.Windows.Forms.Label swatch8Label;
    private System.Windows.Forms.Label swatch7Label;
    private System.Windows.Forms.Label swatch6Label;
    private System.Windows.Forms.Label swatch5Label;
    private System.Windows.Forms.Label swatch4Label;
    private System.Windows.Forms.Label swatch3Label;
    private System.Windows.Forms.Label swatch2Label;
    private System.Windows.Forms.Label swatch1Label;
    private System.Windows.Forms.Label ratioLabel;
    private System.Windows.Forms.Label r3CaptionLabel;
    private System.Windows.Forms.Label r2CaptionLabel;
    private System.Windows.Forms.Label pivotCaptionLabel;
    private System.Windows.Forms.Label s2CaptionLabel;
    private System.Windows.Forms.Label s3CaptionLabel;
    private System.Windows.Forms.Label s1CaptionLabel;
    private System.Windows.Forms.Label r1CaptionLabel;
    private System.Windows.Forms.Label r2ValueLabel;
    private System.Windows.Forms.Label r1ValueLabel;
    private System.Windows.Forms.Label s2ValueLabel;
    private System.Windows.Forms.Label s1ValueLabel;
    private System.Windows.Forms.Label s3ValueLabel;
    private System.Windows.Forms.Label r3ValueLabel;
    private System.Windows.Forms.Label pivotValueLabel;
    private C1.Win.C1Chart.C1Chart chart;
    private System.Windows.Forms.Panel chartPanel;
    private System.Windows.Forms.Panel detailPanel;
    private C1.Win.C1FlexGrid.C1FlexGrid depthGrid;
    /// <summary>
    /// InitializeComponent must run first because SetupChart styles the chart it creates.
    /// SetupChart runs under saveLock like the other chart updates.
    /// </summary>
    public TradeDetailForm(Selvaria.Main host) {
        MainHost = host;
        InitializeComponent();
        lock (saveLock) {
            SetupChart();
        }
    }
    /// <summary>
    /// Pushes axisMin, axisMax, volumeMax, firstTime and lastTime into the chart, so LoadHistory
    /// must set all of them before calling this.
    /// </summary>
    private void UpdateAxes() {
        string name = symbolTextBox.Text.ToUpper();
        string market = string.Empty;
        string symbol = symbolTextBox.Text.ToUpper();
        if (MainHost.TryGetSymbolInfo(symbol, out market, out name)) {
            symbol = string.Format(StringTable.Get(-1758706529), (object)symbolTextBox.Text, (object)name);
        }
        // A flat range would give a zero span and a zero UnitMajor. For example, min = max = 10
        // becomes 9..11, which gives major ticks every 2 / 5 = 0.4.
        if (axisMin == axisMax) {
            axisMin--;
            axisMax++;
        }
        chart.ChartArea.AxisY.Min = axisMin;
        chart.ChartArea.AxisY.Max = axisMax;
        chart.ChartArea.AxisY2.Max = (double)volumeMax;
        chart.ChartArea.AxisY2.Min = 0d;
        double startX, endX;
        // The X axis uses OLE Automation dates, the same scale as the DateTime X values. Five
        // minutes are added past the last trade. An unparsable time throws here, and LoadHistory's
        // outer catch absorbs it.
        System.DateTime time = System.DateTime.Parse(firstTime);
        startX = time.ToOADate();
        time = System.DateTime.Parse(lastTime);
        time = time.AddMinutes(5d);
        endX = time.ToOADate();
        chart.ChartArea.AxisX.Min = startX;
        chart.ChartArea.AxisX.Max = endX;
        // Five equal major divisions across the price range.
        chart.ChartArea.AxisY.UnitMajor = (axisMax - axisMin) / 5d;
    }
    /// <summary>
    /// Sets group 0 up as an XY plot with high-low options for prices and group 1 as bars for
    /// volume, with all axes hidden at first. Volume bars use blue at alpha 40 of 255, so price
    /// lines stay visible behind them.
    /// </summary>
    private void SetupChart() {
        chart.BackColor = System.Drawing.Color.White;
        chart.Footer.Visible = false;
        chart.ChartArea.AxisX.Thickness = 1;
        chart.ChartArea.AxisX.AnnoFormat = C1.Win.C1Chart.FormatEnum.DateManual;
        chart.ChartArea.AxisX.AnnoFormatString = StringTable.Get(-1758716993);
        chart.ChartArea.AxisX.GridMajor.Color = System.Drawing.Color.DarkGray;
        chart.ChartArea.AxisX.GridMajor.Pattern = C1.Win.C1Chart.LinePatternEnum.Dash;
        chart.ChartArea.AxisX.GridMajor.Visible = true;
        chart.ChartArea.AxisX.Compass = C1.Win.C1Chart.CompassEnum.West;
        chart.ChartArea.AxisY.Thickness = 1;
        chart.ChartArea.AxisY.AnnoFormat = C1.Win.C1Chart.FormatEnum.NumericGeneral;
        chart.ChartArea.AxisY.GridMajor.Color = System.Drawing.Color.DarkGray;
        chart.ChartArea.AxisY.GridMajor.Pattern = C1.Win.C1Chart.LinePatternEnum.Solid;
        chart.ChartArea.AxisY.GridMajor.Visible = true;
        chart.ChartArea.AxisY2.Thickness = 1;
        chart.ChartArea.AxisY2.Min = 0d;
        chart.ChartArea.AxisY2.Visible = false;
        chart.ChartArea.AxisY.Visible = false;
        chart.ChartArea.AxisX.Visible = false;
        chart.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
        chart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
        chart.ChartGroups[0].HiLoData.FillTransparent = false;
        chart.ChartGroups[0].HiLoData.FillFalling = true;
        chart.ChartGroups[0].HiLoData.ShowOpen = true;
        chart.ChartGroups[0].HiLoData.ShowClose = true;
        priceSeries = chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
        priceSeries.LineStyle.Color = System.Drawing.Color.Green;
        priceSeries.SymbolStyle.Color = System.Drawing.Color.Green;
        chart.ChartGroups[1].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.Bar;
        chart.ChartGroups[1].ChartData.SeriesList.RemoveAll();
        volumeSeries = chart.ChartGroups[1].ChartData.SeriesList.AddNewSeries();
        volumeSeries.LineStyle.Color = System.Drawing.Color.FromArgb(40, System.Drawing.Color.Blue);
        chart.ChartGroups[0].ChartData.SeriesList.Remove(priceSeries);
        priceSeries = chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
    }
    /// <summary>
    /// Rescans the rows with the same running-total rule as LoadHistory and appends one entry per
    /// positive delta. The lists must be empty on entry, which LoadHistory ensures. Each kept row
    /// adds the same price column value as open, high, low and close. Only the volume series is
    /// filled here; RenderPriceSeries copies the price lists.
    /// </summary>
    private void FillSeriesData(System.Data.DataRow[] rows) {
        // Null only before SetupChart has run.
        if (priceSeries == null) {
            return;
        }
        int previous = 0;
        for (int i = 0; i < rows.Length; i++) {
            int delta = 0;
            // The column holds a running total, so a row's volume is its difference from the
            // previous row. For example, totals 100, 100, 250 give deltas 100, 0 and 150, and the
            // zero row is skipped.
            int total = System.Convert.ToInt32(rows[i][StringTable.Get(-1758693256)]);
            delta = total - previous;
            if (delta > 0) {
                openList.Add(double.Parse(rows[i][StringTable.Get(-1758718937)].ToString()));
                highList.Add(double.Parse(rows[i][StringTable.Get(-1758718937)].ToString()));
                lowList.Add(double.Parse(rows[i][StringTable.Get(-1758718937)].ToString()));
                closeList.Add(double.Parse(rows[i][StringTable.Get(-1758718937)].ToString()));
                timeList.Add(System.DateTime.Parse(rows[i][StringTable.Get(-1758718933)].ToString()));
                // The int delta goes through a string so the ArrayList holds a double.
                // ToArray(typeof(double)) needs that, because unboxing a boxed int to double
                // fails.
                volumeList.Add(double.Parse(delta + ""));
            }
            // previous advances on every row, including skipped ones, so each delta is measured
            // against the row just before it.
            previous = total;
        }
        volumeSeries.X.CopyDataIn((System.DateTime[]) timeList.ToArray(typeof(System.DateTime)));
        volumeSeries.Y.CopyDataIn((double[]) volumeList.ToArray(typeof(double)));
    }
    /// <summary>
    /// Reloads the chart from a ledger. It clears the lists and scans the rows for the first and
    /// last traded times and the largest delta. It then calls UpdateAxes, FillSeriesData and
    /// RenderPriceSeries in that order, since each needs what the one before set. Any exception
    /// ends the load without a message, leaving the chart as far as it got.
    /// </summary>
    public void LoadHistory(TradeLedger ledger) {
        try {
            lock (saveLock) {
                timeList.Clear();
                highList.Clear();
                lowList.Clear();
                openList.Clear();
                closeList.Clear();
                volumeList.Clear();
                int maxDelta = 0;
                int minDelta = 100000;
                axisMin = ledger.MinValue;
                axisMax = ledger.MaxValue;
                volumeMax = 0L;
                System.Data.DataRow[] rows = ledger.GetRows();
                try {
                    int previous = 0;
                    int count = 0;
                    bool first = true;
                    for (int i = 0; i < rows.Length; i++) {
                        int total = System.Convert.ToInt32(rows[i][StringTable.Get(-1758693256)]);
                        int delta = total - previous;
                        // Only rows that added volume count, so firstTime and lastTime bound the
                        // traded period, not the whole ledger.
                        if (delta > 0) {
                            if (first) {
                                first = false;
                                firstTime = rows[i][StringTable.Get(-1758718933)].ToString();
                            }
                            if (delta > maxDelta) {
                                maxDelta = delta;
                            }
                            if (delta < minDelta) {
                                minDelta = delta;
                            }
                            count++;
                            lastTime = rows[i][StringTable.Get(-1758718933)].ToString();
                        }
                        previous = total;
                    }
                } catch (System.Exception ex) {
                    // An error partway through the scan keeps what was found so far, and the chart
                    // update below still runs.
                    ex.ToString();
                }
                // Gives 30% headroom over the tallest bar. For example, maxDelta 250 gives
                // volumeMax 325, and no positive delta gives 0.
                volumeMax = (long)(maxDelta * 1.3);
                UpdateAxes();
                FillSeriesData(rows);
                RenderPriceSeries();
            }
        } catch {
        }
    }
    /// <summary>
    /// Replaces the price series with a new one so points from an earlier load are dropped. It then
    /// copies high, low, open and close into Y, Y1, Y2 and Y3 against the time list.
    /// </summary>
    private void RenderPriceSeries() {
        chart.ChartGroups[0].ChartData.SeriesList.Remove(priceSeries);
        priceSeries = chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
        // These HiLo options override the ones SetupChart chose.
        chart.ChartGroups[0].HiLoData.FillTransparent = true;
        chart.ChartGroups[0].HiLoData.FillFalling = false;
        priceSeries.X.CopyDataIn((System.DateTime[]) timeList.ToArray(typeof(System.DateTime)));
        priceSeries.Y.CopyDataIn((double[]) highList.ToArray(typeof(double)));
        priceSeries.Y1.CopyDataIn((double[]) lowList.ToArray(typeof(double)));
        priceSeries.Y2.CopyDataIn((double[]) openList.ToArray(typeof(double)));
        priceSeries.Y3.CopyDataIn((double[]) closeList.ToArray(typeof(double)));
        priceSeries.LineStyle.Color = System.Drawing.Color.Blue;
        priceSeries.LineStyle.Thickness = 1;
        priceSeries.SymbolStyle.Color = System.Drawing.Color.Chocolate;
        priceSeries.SymbolStyle.Size = 3;
        priceSeries.SymbolStyle.Shape = C1.Win.C1Chart.SymbolShapeEnum.None;
    }
    /// <summary>
    /// The market is set before the symbol, whose TextChanged lookup then requests the data.
    /// </summary>
    public void SetSymbol(string symbol, string market) {
        // The lock is still held while the symbol's TextChanged handler runs on this thread. That
        // handler locks saveLock again, which Monitor allows for the owning thread.
        lock (saveLock) {
            marketComboBox.Text = market;
            symbolTextBox.Text = symbol;
        }
    }
    /// <summary>
    /// Shows field 3 as the price when field 1 matches the current symbol, so fields needs at least
    /// four entries.
    /// </summary>
    public void UpdateLastPrice(string[] fields) {
        lock (saveLock) {
            if (symbolTextBox.Text == fields[1]) {
                priceTextBox.Text = fields[3];
            }
        }
    }
    /// <summary>
    /// Updates the quote fields only when both the shown symbol and the market match, and ignores
    /// other quotes. Open, high, low and close always change; the rest change only for a full
    /// quote. Exceptions are logged through the host logger, not thrown to the caller.
    /// </summary>
    public void ApplyTradeUpdate(QuoteRecord quote) {
        try {
            lock (saveLock) {
                if (symbolTextBox.Text == quote.Symbol && marketComboBox.Text == quote.Name) {
                    openTextBox.Text = quote.OpenPrice.ToString(StringTable.Get(-1758701061));
                    highTextBox.Text = quote.HighPrice.ToString(StringTable.Get(-1758706435));
                    lowTextBox.Text = quote.LowPrice.ToString(StringTable.Get(-1758706435));
                    closeTextBox.Text = quote.ClosePrice.ToString(StringTable.Get(-1758701061));
                    if (quote.IsFull) {
                        unitTextBox.Text = quote.Unit;
                        priceTextBox.Text = quote.PreviousClose.ToString(StringTable.Get(-1758706435));
                        changeTextBox.Text = quote.ChangeRatio.ToString(StringTable.Get(-1758706435));
                        currencyTextBox.Text = quote.Currency;
                        volumeTextBox.Text = quote.VolumeTraded.ToString(StringTable.Get(-1758701061));
                        contractSizeTextBox.Text = quote.ContractSize.ToString(StringTable.Get(-1758701061));
                        decimalsTextBox.Text = quote.Decimals.ToString(StringTable.Get(-1758701061));
                        basePriceTextBox.Text = quote.BasePrice.ToString(StringTable.Get(-1758706435));
                        tickValueTextBox.Text = quote.TickValue.ToString(StringTable.Get(-1758706435));
                        limitTextBox.Text = quote.LimitValue.ToString(StringTable.Get(-1758706435));
                        referencePriceTextBox.Text = quote.PreviousClose.ToString(StringTable.Get(-1758706435));
                        // For example, ContractSize 100 and LimitValue 2.5 give 250.
                        double value = quote.ContractSize * quote.LimitValue;
                        totalValueTextBox.Text = value.ToString(StringTable.Get(-1758706435));
                        // Negative change is red and the rest green. The zero check below then
                        // overrides green with blue, so the three outcomes are red, blue and
                        // green.
                        if (quote.ChangeRatio < 0d) {
                            changeTextBox.BackColor = changeTextBox.BackColor;
                            changeTextBox.ForeColor = System.Drawing.Color.Red;
                            ChangeLabel.ForeColor = System.Drawing.Color.Red;
                        } else {
                            changeTextBox.BackColor = changeTextBox.BackColor;
                            changeTextBox.ForeColor = System.Drawing.Color.Green;
                            ChangeLabel.ForeColor = System.Drawing.Color.Green;
                        }
                        if (quote.ChangeRatio == 0d) {
                            changeTextBox.BackColor = changeTextBox.BackColor;
                            changeTextBox.ForeColor = System.Drawing.Color.Blue;
                            ChangeLabel.ForeColor = System.Drawing.Color.Blue;
                        }
                        string ceiling, floor;
                        QuoteCalculator.CalculateQuote(quote.Symbol, quote.Name, quote.BasePrice, out ceiling, out floor);
                        floorTextBox.Text = floor;
                        ceilingTextBox.Text = ceiling;
                        thresholdTextBox.Text = quote.ThresholdValue.ToString(StringTable.Get(-1758706435));
                        minTickTextBox.Text = quote.MinTick.ToString(StringTable.Get(-1758706435));
                        UpdatePriceMarker(quote.PreviousClose, ceiling, floor);
                        // The ratio shows only for the first market in the combo list and only
                        // when the host's last price is positive, which also keeps the division
                        // away from zero.
                        if (Selvaria.Main.LastPrice > 0 && marketComboBox.Text == StringTable.Get(-1758706309)) {
                            ratioLabel.Text = string.Format(StringTable.Get(-1758685879), quote.ContractSize / Selvaria.Main.LastPrice * 100);
                        } else {
                            ratioLabel.Text = string.Empty;
                        }
                        // The pivot ladder takes ThresholdValue as the high, MinTick as the low
                        // and PreviousClose as the close.
                        UpdatePivotPoints(quote.ThresholdValue, quote.MinTick, quote.PreviousClose);
                    }
                }
            }
        } catch (System.Exception ex) {
            Selvaria.Main.Logger.WriteEntry(StringTable.Get(-1758685919), ex.ToString());
        }
    }
    /// <summary>
    /// Writes each '*'-separated level into grid row i + 1, and each level needs five '|'-separated
    /// parts. For example, "1.5|a|b|c|d*" puts 1.5 in the first named column, a and b joined
    /// through the format string in the second, and c and d in the last two. Rows absent from the
    /// input keep their earlier values.
    /// </summary>
    public void FillDepthGrid(string data) {
        string[] levels = data.Split(new char[]{'*'}, System.StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < levels.Length; i++) {
            string[] parts = levels[i].Split(new char[]{'|'});
            depthGrid[i + 1, StringTable.Get(-1758685950)] = System.Convert.ToDouble(parts[0]);
            depthGrid[i + 1, StringTable.Get(-1758685705)] = string.Format(StringTable.Get(-1758706529), parts[1], parts[2]);
            depthGrid[i + 1, StringTable.Get(-1758685701)] = parts[3];
            depthGrid[i + 1, StringTable.Get(-1758685716)] = parts[4];
        }
    }
    /// <summary>
    /// Standard pivot levels: P = (H + L + C) / 3, rounded to four places, R1 = 2P − L, S1 = 2P −
    /// H, R2 and S2 = P ± (R1 − S1), R3 = H + 2(P − L) and S3 = L − 2(H − P). For example, H 12, L
    /// 8 and C 10 give P 10, R1 12, S1 8, R2 14, S2 6, R3 16 and S3 4. Only P is rounded.
    /// </summary>
    private void UpdatePivotPoints(double high, double low, double close) {
        double pivot = System.Math.Round((high + close + low) / 3, 4);
        double r1 = 2 * pivot - low;
        double s1 = 2 * pivot - high;
        double r2 = pivot + (r1 - s1);
        double s2 = pivot - (r1 - s1);
        double r3 = high + 2 * (pivot - low);
        double s3 = low - 2 * (high - pivot);
        pivotValueLabel.Text = string.Format(StringTable.Get(-1758694937), pivot);
        r1ValueLabel.Text = string.Format(StringTable.Get(-1758694937), r1);
        r2ValueLabel.Text = string.Format(StringTable.Get(-1758694937), r2);
        r3ValueLabel.Text = string.Format(StringTable.Get(-1758694937), r3);
        s1ValueLabel.Text = string.Format(StringTable.Get(-1758694937), s1);
        s2ValueLabel.Text = string.Format(StringTable.Get(-1758694937), s2);
        s3ValueLabel.Text = string.Format(StringTable.Get(-1758694937), s3);
    }
    /// <summary>
    /// Runs on every edit of the symbol box, including edits made by SetSymbol. An unknown symbol
    /// does nothing. A known one fills the description, instrument and secondary text and may set
    /// the market from the entry's Tertiary value. Then, under saveLock, it makes the symbol the
    /// host's current one and sends a product request and two queued requests.
    /// </summary>
    private void SymbolTextBox_TextChanged(object sender, System.EventArgs args) {
        string symbol = symbolTextBox.Text;
        string pendingMarket = string.Empty;
        if (ConfigStore.PrimaryOrders.ContainsKey(symbol)) {
            TradeRecord trade = ConfigStore.PrimaryOrders[symbol];
            descriptionLabel.Text = trade.Description;
            instrumentTextBox.Text = trade.InstrumentKey;
            // EntryMap is indexed directly, so every InstrumentKey reachable from PrimaryOrders
            // needs an entry there.
            ConnectionInfo info = ConfigStore.EntryMap[trade.InstrumentKey];
            secondaryLabel.Text = info.Secondary;
            if (!(marketComboBox.Text == StringTable.Get(-1758706545)) || !(pendingMarket == StringTable.Get(-1758706309))) {
                marketComboBox.Text = info.Tertiary;
            }
            lock (saveLock) {
                Selvaria.Main.CurrentSymbol = symbolTextBox.Text;
                MainHost.QuoteGrid.SendProductRequest(symbolTextBox.Text, info.Tertiary);
                MainHost.QuoteGrid.resubscribeAfterBackFromProduct();
                // The book's last sequence goes out with the first queued request, or 0 when no
                // book exists yet for the symbol.
                int sequence = 0;
                if (Selvaria.Main.Books.ContainsKey(Selvaria.Main.CurrentSymbol)) {
                    sequence = Selvaria.Main.Books[Selvaria.Main.CurrentSymbol].GetLastSequence();
                }
                MainHost.SendQueued(string.Format(StringTable.Get(-1758722965), Selvaria.Main.CurrentSymbol, sequence));
                MainHost.SendQueued(string.Format(StringTable.Get(-1758685732), Selvaria.Main.CurrentSymbol));
            }
        }
    }
    /// <summary>
    /// Places the marker on the swatch strip in proportion to where price falls between floor and
    /// ceiling, centred on that point.
    /// </summary>
    private void UpdatePriceMarker(double price, string ceiling, string floor) {
        double left = 0;
        double right = 0;
        left = swatch1Label.Location.X;
        right = swatch9Label.Location.X + swatch9Label.Width;
        // Take the layout from InitializeComponent: swatch1 at x 24, swatch9 at x 192 with width
        // 13, and marker width 61. Then floor 90, ceiling 110 and price 100 give 0.5 × 181 − 30 +
        // 24 = 84.5, truncated to 84. The half width uses integer division.
        int position = (int)((price - System.Convert.ToDouble(floor)) / (System.Convert.ToDouble(ceiling) - System.Convert.ToDouble(floor)) * (right - left) - priceMarkerLabel.Width / 2 + left);
        priceMarkerLabel.Text = price.ToString();
        ceilingLabel.Text = ceiling;
        floorLabel.Text = floor;
        priceMarkerLabel.Location = new System.Drawing.Point(position, priceMarkerLabel.Location.Y);
    }
    /// <summary>
    /// Sets the price group back to an XY plot when the form loads.
    /// </summary>
    private void TradeDetailForm_Load(object sender, System.EventArgs args) {
        chart.ChartGroups[0].ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
    }
    /// <summary>
    /// Releases the components container before the base form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the layout. Docking takes the last-added control first, so the bottom chart panel and
    /// right pivot panel are placed before the detail panel fills the rest. The chart and depth
    /// grid read their property bag, column info and styles from the form's resources.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeDetailForm));
        symbolTextBox = new System.Windows.Forms.TextBox();
        symbolCaptionLabel = new System.Windows.Forms.Label();
        descriptionLabel = new System.Windows.Forms.Label();
        BlackLegendLabel = new System.Windows.Forms.Label();
        GreenLegendLabel = new System.Windows.Forms.Label();
        RedLegendLabel = new System.Windows.Forms.Label();
        floorTextBox = new System.Windows.Forms.TextBox();
        ceilingTextBox = new System.Windows.Forms.TextBox();
        unitTextBox = new System.Windows.Forms.TextBox();
        changeTextBox = new System.Windows.Forms.TextBox();
        lowTextBox = new System.Windows.Forms.TextBox();
        highTextBox = new System.Windows.Forms.TextBox();
        closeTextBox = new System.Windows.Forms.TextBox();
        ChangeLabel = new System.Windows.Forms.Label();
        BidLabel = new System.Windows.Forms.Label();
        OpenLabel = new System.Windows.Forms.Label();
        openTextBox = new System.Windows.Forms.TextBox();
        VolumeLabel = new System.Windows.Forms.Label();
        LowLabel = new System.Windows.Forms.Label();
        marketComboBox = new System.Windows.Forms.ComboBox();
        marketCaptionLabel = new System.Windows.Forms.Label();
        contractSizeTextBox = new System.Windows.Forms.TextBox();
        LastPriceLabel = new System.Windows.Forms.Label();
        instrumentTextBox = new System.Windows.Forms.TextBox();
        IndustryLabel = new System.Windows.Forms.Label();
        secondaryLabel = new System.Windows.Forms.Label();
        StopCaptionLabel = new System.Windows.Forms.Label();
        currencyTextBox = new System.Windows.Forms.TextBox();
        EntryLabel = new System.Windows.Forms.Label();
        TargetLabel = new System.Windows.Forms.Label();
        priceTextBox = new System.Windows.Forms.TextBox();
        ProfitLabel = new System.Windows.Forms.Label();
        volumeTextBox = new System.Windows.Forms.TextBox();
        decimalsTextBox = new System.Windows.Forms.TextBox();
        ReturnLabel = new System.Windows.Forms.Label();
        totalValueTextBox = new System.Windows.Forms.TextBox();
        ValueLabel = new System.Windows.Forms.Label();
        QuantityLabel = new System.Windows.Forms.Label();
        HoldingLabel = new System.Windows.Forms.Label();
        basePriceTextBox = new System.Windows.Forms.TextBox();
        tickValueTextBox = new System.Windows.Forms.TextBox();
        GainLabel = new System.Windows.Forms.Label();
        LossLabel = new System.Windows.Forms.Label();
        minTickTextBox = new System.Windows.Forms.TextBox();
        thresholdTextBox = new System.Windows.Forms.TextBox();
        ExposureLabel = new System.Windows.Forms.Label();
        limitTextBox = new System.Windows.Forms.TextBox();
        PercentLabel = new System.Windows.Forms.Label();
        referencePriceTextBox = new System.Windows.Forms.TextBox();
        pivotPanel = new System.Windows.Forms.Panel();
        pivotValueLabel = new System.Windows.Forms.Label();
        r3ValueLabel = new System.Windows.Forms.Label();
        s1CaptionLabel = new System.Windows.Forms.Label();
        r1CaptionLabel = new System.Windows.Forms.Label();
        r2ValueLabel = new System.Windows.Forms.Label();
        r1ValueLabel = new System.Windows.Forms.Label();
        s2ValueLabel = new System.Windows.Forms.Label();
        s1ValueLabel = new System.Windows.Forms.Label();
        s3ValueLabel = new System.Windows.Forms.Label();
        r3CaptionLabel = new System.Windows.Forms.Label();
        r2CaptionLabel = new System.Windows.Forms.Label();
        pivotCaptionLabel = new System.Windows.Forms.Label();
        s2CaptionLabel = new System.Windows.Forms.Label();
        s3CaptionLabel = new System.Windows.Forms.Label();
        ratioLabel = new System.Windows.Forms.Label();
        priceMarkerLabel = new System.Windows.Forms.Label();
        rangeTitleLabel = new System.Windows.Forms.Label();
        ceilingLabel = new System.Windows.Forms.Label();
        floorLabel = new System.Windows.Forms.Label();
        swatch9Label = new System.Windows.Forms.Label();
        swatch8Label = new System.Windows.Forms.Label();
        swatch7Label = new System.Windows.Forms.Label();
        swatch6Label = new System.Windows.Forms.Label();
        swatch5Label = new System.Windows.Forms.Label();
        swatch4Label = new System.Windows.Forms.Label();
        swatch3Label = new System.Windows.Forms.Label();
        swatch2Label = new System.Windows.Forms.Label();
        swatch1Label = new System.Windows.Forms.Label();
        chart = new C1.Win.C1Chart.C1Chart();
        chartPanel = new System.Windows.Forms.Panel();
        detailPanel = new System.Windows.Forms.Panel();
        depthGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
        pivotPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) chart).BeginInit();
        chartPanel.SuspendLayout();
        detailPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) depthGrid).BeginInit();
        SuspendLayout();
        symbolTextBox.CharacterCasing = CharacterCasing.Upper;
        symbolTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        symbolTextBox.Location = new System.Drawing.Point(147, 11);
        symbolTextBox.Name = StringTable.Get(-1758706147);
        symbolTextBox.Size = new System.Drawing.Size(78, 21);
        symbolTextBox.TabIndex = 19;
        symbolTextBox.TextChanged += new System.EventHandler(SymbolTextBox_TextChanged);
        symbolCaptionLabel.AutoSize = true;
        symbolCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        symbolCaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        symbolCaptionLabel.Location = new System.Drawing.Point(98, 15);
        symbolCaptionLabel.Name = StringTable.Get(-1758702617);
        symbolCaptionLabel.Size = new System.Drawing.Size(47, 13);
        symbolCaptionLabel.TabIndex = 20;
        symbolCaptionLabel.Text = StringTable.Get(-1758701946);
        descriptionLabel.AutoSize = true;
        descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        descriptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        descriptionLabel.Location = new System.Drawing.Point(233, 15);
        descriptionLabel.Name = StringTable.Get(-1758685751);
        descriptionLabel.Size = new System.Drawing.Size(19, 13);
        descriptionLabel.TabIndex = 21;
        descriptionLabel.Text = StringTable.Get(-1758705195);
        BlackLegendLabel.AutoSize = true;
        BlackLegendLabel.BackColor = System.Drawing.Color.Transparent;
        BlackLegendLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        BlackLegendLabel.ImeMode = ImeMode.NoControl;
        BlackLegendLabel.Location = new System.Drawing.Point(277, 120);
        BlackLegendLabel.Name = StringTable.Get(-1758705734);
        BlackLegendLabel.Size = new System.Drawing.Size(56, 14);
        BlackLegendLabel.TabIndex = 118;
        BlackLegendLabel.Text = StringTable.Get(-1758685788);
        GreenLegendLabel.AutoSize = true;
        GreenLegendLabel.BackColor = System.Drawing.Color.Transparent;
        GreenLegendLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        GreenLegendLabel.ForeColor = System.Drawing.Color.Green;
        GreenLegendLabel.ImeMode = ImeMode.NoControl;
        GreenLegendLabel.Location = new System.Drawing.Point(138, 120);
        GreenLegendLabel.Name = StringTable.Get(-1758705774);
        GreenLegendLabel.Size = new System.Drawing.Size(36, 14);
        GreenLegendLabel.TabIndex = 117;
        GreenLegendLabel.Text = StringTable.Get(-1758685804);
        RedLegendLabel.AutoSize = true;
        RedLegendLabel.BackColor = System.Drawing.Color.Transparent;
        RedLegendLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        RedLegendLabel.ForeColor = System.Drawing.Color.Red;
        RedLegendLabel.ImeMode = ImeMode.NoControl;
        RedLegendLabel.Location = new System.Drawing.Point(14, 120);
        RedLegendLabel.Name = StringTable.Get(-1758707585);
        RedLegendLabel.Size = new System.Drawing.Size(20, 14);
        RedLegendLabel.TabIndex = 116;
        RedLegendLabel.Text = StringTable.Get(-1758685799);
        floorTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        floorTextBox.Location = new System.Drawing.Point(46, 117);
        floorTextBox.Name = StringTable.Get(-1758705805);
        floorTextBox.ReadOnly = true;
        floorTextBox.Size = new System.Drawing.Size(65, 21);
        floorTextBox.TabIndex = 115;
        floorTextBox.TabStop = false;
        floorTextBox.TextAlign = HorizontalAlignment.Right;
        ceilingTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        ceilingTextBox.Location = new System.Drawing.Point(193, 117);
        ceilingTextBox.Name = StringTable.Get(-1758705820);
        ceilingTextBox.ReadOnly = true;
        ceilingTextBox.Size = new System.Drawing.Size(65, 21);
        ceilingTextBox.TabIndex = 114;
        ceilingTextBox.TabStop = false;
        ceilingTextBox.TextAlign = HorizontalAlignment.Right;
        unitTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        unitTextBox.ForeColor = System.Drawing.Color.Blue;
        unitTextBox.Location = new System.Drawing.Point(355, 117);
        unitTextBox.Name = StringTable.Get(-1758705835);
        unitTextBox.ReadOnly = true;
        unitTextBox.Size = new System.Drawing.Size(65, 21);
        unitTextBox.TabIndex = 113;
        unitTextBox.TabStop = false;
        unitTextBox.TextAlign = HorizontalAlignment.Center;
        changeTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        changeTextBox.ForeColor = System.Drawing.Color.Green;
        changeTextBox.Location = new System.Drawing.Point(313, 200);
        changeTextBox.Name = StringTable.Get(-1758705857);
        changeTextBox.ReadOnly = true;
        changeTextBox.Size = new System.Drawing.Size(76, 21);
        changeTextBox.TabIndex = 111;
        changeTextBox.TabStop = false;
        changeTextBox.TextAlign = HorizontalAlignment.Right;
        lowTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        lowTextBox.Location = new System.Drawing.Point(234, 244);
        lowTextBox.Name = StringTable.Get(-1758705876);
        lowTextBox.ReadOnly = true;
        lowTextBox.Size = new System.Drawing.Size(76, 21);
        lowTextBox.TabIndex = 110;
        lowTextBox.TabStop = false;
        lowTextBox.TextAlign = HorizontalAlignment.Right;
        highTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        highTextBox.Location = new System.Drawing.Point(155, 244);
        highTextBox.Name = StringTable.Get(-1758705890);
        highTextBox.ReadOnly = true;
        highTextBox.Size = new System.Drawing.Size(76, 21);
        highTextBox.TabIndex = 109;
        highTextBox.TabStop = false;
        highTextBox.TextAlign = HorizontalAlignment.Right;
        closeTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        closeTextBox.Location = new System.Drawing.Point(313, 244);
        closeTextBox.Name = StringTable.Get(-1758705919);
        closeTextBox.ReadOnly = true;
        closeTextBox.Size = new System.Drawing.Size(76, 21);
        closeTextBox.TabIndex = 108;
        closeTextBox.TabStop = false;
        closeTextBox.TextAlign = HorizontalAlignment.Right;
        ChangeLabel.AutoSize = true;
        ChangeLabel.BackColor = System.Drawing.Color.Transparent;
        ChangeLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        ChangeLabel.ImeMode = ImeMode.NoControl;
        ChangeLabel.Location = new System.Drawing.Point(327, 184);
        ChangeLabel.Name = StringTable.Get(-1758707624);
        ChangeLabel.Size = new System.Drawing.Size(49, 14);
        ChangeLabel.TabIndex = 107;
        ChangeLabel.Text = StringTable.Get(-1758707657);
        BidLabel.AutoSize = true;
        BidLabel.BackColor = System.Drawing.Color.Transparent;
        BidLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        BidLabel.ImeMode = ImeMode.NoControl;
        BidLabel.Location = new System.Drawing.Point(326, 228);
        BidLabel.Name = StringTable.Get(-1758707686);
        BidLabel.Size = new System.Drawing.Size(49, 14);
        BidLabel.TabIndex = 105;
        BidLabel.Text = StringTable.Get(-1758701720);
        OpenLabel.AutoSize = true;
        OpenLabel.BackColor = System.Drawing.Color.Transparent;
        OpenLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        OpenLabel.ImeMode = ImeMode.NoControl;
        OpenLabel.Location = new System.Drawing.Point(259, 228);
        OpenLabel.Name = StringTable.Get(-1758707703);
        OpenLabel.Size = new System.Drawing.Size(27, 14);
        OpenLabel.TabIndex = 104;
        OpenLabel.Text = StringTable.Get(-1758707461);
        openTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        openTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
        openTextBox.Location = new System.Drawing.Point(76, 244);
        openTextBox.Name = StringTable.Get(-1758705667);
        openTextBox.ReadOnly = true;
        openTextBox.Size = new System.Drawing.Size(76, 21);
        openTextBox.TabIndex = 103;
        openTextBox.TabStop = false;
        openTextBox.TextAlign = HorizontalAlignment.Right;
        VolumeLabel.AutoSize = true;
        VolumeLabel.BackColor = System.Drawing.Color.Transparent;
        VolumeLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        VolumeLabel.ImeMode = ImeMode.NoControl;
        VolumeLabel.Location = new System.Drawing.Point(180, 228);
        VolumeLabel.Name = StringTable.Get(-1758707488);
        VolumeLabel.Size = new System.Drawing.Size(27, 14);
        VolumeLabel.TabIndex = 102;
        VolumeLabel.Text = StringTable.Get(-1758707501);
        LowLabel.AutoSize = true;
        LowLabel.BackColor = System.Drawing.Color.Transparent;
        LowLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        LowLabel.ImeMode = ImeMode.NoControl;
        LowLabel.Location = new System.Drawing.Point(89, 228);
        LowLabel.Name = StringTable.Get(-1758707495);
        LowLabel.Size = new System.Drawing.Size(49, 14);
        LowLabel.TabIndex = 101;
        LowLabel.Text = StringTable.Get(-1758701720);
        marketComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        marketComboBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        marketComboBox.Items.AddRange(new object[]{StringTable.Get(-1758706309), StringTable.Get(-1758706545), StringTable.Get(-1758700931), StringTable.Get(-1758705952), StringTable.Get(-1758705962)});
        marketComboBox.Location = new System.Drawing.Point(52, 10);
        marketComboBox.Name = StringTable.Get(-1758705956);
        marketComboBox.Size = new System.Drawing.Size(41, 23);
        marketComboBox.TabIndex = 123;
        marketCaptionLabel.AutoSize = true;
        marketCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        marketCaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        marketCaptionLabel.Location = new System.Drawing.Point(3, 15);
        marketCaptionLabel.Name = StringTable.Get(-1758700304);
        marketCaptionLabel.Size = new System.Drawing.Size(46, 13);
        marketCaptionLabel.TabIndex = 124;
        marketCaptionLabel.Text = StringTable.Get(-1758701723);
        contractSizeTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        contractSizeTextBox.ForeColor = System.Drawing.Color.Blue;
        contractSizeTextBox.Location = new System.Drawing.Point(236, 149);
        contractSizeTextBox.Name = StringTable.Get(-1758705936);
        contractSizeTextBox.ReadOnly = true;
        contractSizeTextBox.Size = new System.Drawing.Size(65, 21);
        contractSizeTextBox.TabIndex = 126;
        contractSizeTextBox.TabStop = false;
        contractSizeTextBox.TextAlign = HorizontalAlignment.Right;
        LastPriceLabel.AutoSize = true;
        LastPriceLabel.BackColor = System.Drawing.Color.Transparent;
        LastPriceLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        LastPriceLabel.ImeMode = ImeMode.NoControl;
        LastPriceLabel.Location = new System.Drawing.Point(157, 152);
        LastPriceLabel.Name = StringTable.Get(-1758702855);
        LastPriceLabel.Size = new System.Drawing.Size(72, 14);
        LastPriceLabel.TabIndex = 125;
        LastPriceLabel.Text = StringTable.Get(-1758685824);
        instrumentTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        instrumentTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
        instrumentTextBox.Location = new System.Drawing.Point(53, 37);
        instrumentTextBox.Name = StringTable.Get(-1758685570);
        instrumentTextBox.ReadOnly = true;
        instrumentTextBox.Size = new System.Drawing.Size(88, 21);
        instrumentTextBox.TabIndex = 128;
        instrumentTextBox.TabStop = false;
        instrumentTextBox.TextAlign = HorizontalAlignment.Right;
        IndustryLabel.AutoSize = true;
        IndustryLabel.BackColor = System.Drawing.Color.Transparent;
        IndustryLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        IndustryLabel.ImeMode = ImeMode.NoControl;
        IndustryLabel.Location = new System.Drawing.Point(4, 40);
        IndustryLabel.Name = StringTable.Get(-1758699914);
        IndustryLabel.Size = new System.Drawing.Size(43, 14);
        IndustryLabel.TabIndex = 127;
        IndustryLabel.Text = StringTable.Get(-1758686022);
        secondaryLabel.AutoSize = true;
        secondaryLabel.BackColor = System.Drawing.Color.Transparent;
        secondaryLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        secondaryLabel.Location = new System.Drawing.Point(146, 41);
        secondaryLabel.Name = StringTable.Get(-1758685586);
        secondaryLabel.Size = new System.Drawing.Size(19, 13);
        secondaryLabel.TabIndex = 129;
        secondaryLabel.Text = StringTable.Get(-1758705195);
        StopCaptionLabel.AutoSize = true;
        StopCaptionLabel.BackColor = System.Drawing.Color.Transparent;
        StopCaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        StopCaptionLabel.ImeMode = ImeMode.NoControl;
        StopCaptionLabel.Location = new System.Drawing.Point(4, 203);
        StopCaptionLabel.Name = StringTable.Get(-1758702808);
        StopCaptionLabel.Size = new System.Drawing.Size(65, 14);
        StopCaptionLabel.TabIndex = 130;
        StopCaptionLabel.Text = StringTable.Get(-1758685607);
        currencyTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        currencyTextBox.ForeColor = System.Drawing.Color.Blue;
        currencyTextBox.Location = new System.Drawing.Point(76, 200);
        currencyTextBox.Name = StringTable.Get(-1758685624);
        currencyTextBox.ReadOnly = true;
        currencyTextBox.Size = new System.Drawing.Size(76, 21);
        currencyTextBox.TabIndex = 131;
        currencyTextBox.TabStop = false;
        currencyTextBox.TextAlign = HorizontalAlignment.Right;
        EntryLabel.AutoSize = true;
        EntryLabel.BackColor = System.Drawing.Color.Transparent;
        EntryLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        EntryLabel.ImeMode = ImeMode.NoControl;
        EntryLabel.Location = new System.Drawing.Point(97, 184);
        EntryLabel.Name = StringTable.Get(-1758700183);
        EntryLabel.Size = new System.Drawing.Size(35, 14);
        EntryLabel.TabIndex = 132;
        EntryLabel.Text = StringTable.Get(-1758701625);
        TargetLabel.AutoSize = true;
        TargetLabel.BackColor = System.Drawing.Color.Transparent;
        TargetLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        TargetLabel.ImeMode = ImeMode.NoControl;
        TargetLabel.Location = new System.Drawing.Point(177, 184);
        TargetLabel.Name = StringTable.Get(-1758702913);
        TargetLabel.Size = new System.Drawing.Size(35, 14);
        TargetLabel.TabIndex = 134;
        TargetLabel.Text = StringTable.Get(-1758706118);
        priceTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        priceTextBox.ForeColor = System.Drawing.Color.Blue;
        priceTextBox.Location = new System.Drawing.Point(155, 200);
        priceTextBox.Name = StringTable.Get(-1758705854);
        priceTextBox.ReadOnly = true;
        priceTextBox.Size = new System.Drawing.Size(76, 21);
        priceTextBox.TabIndex = 133;
        priceTextBox.TabStop = false;
        priceTextBox.TextAlign = HorizontalAlignment.Right;
        ProfitLabel.AutoSize = true;
        ProfitLabel.BackColor = System.Drawing.Color.Transparent;
        ProfitLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        ProfitLabel.ImeMode = ImeMode.NoControl;
        ProfitLabel.Location = new System.Drawing.Point(248, 184);
        ProfitLabel.Name = StringTable.Get(-1758706366);
        ProfitLabel.Size = new System.Drawing.Size(49, 14);
        ProfitLabel.TabIndex = 136;
        ProfitLabel.Text = StringTable.Get(-1758701720);
        volumeTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        volumeTextBox.ForeColor = System.Drawing.Color.Blue;
        volumeTextBox.Location = new System.Drawing.Point(234, 200);
        volumeTextBox.Name = StringTable.Get(-1758685640);
        volumeTextBox.ReadOnly = true;
        volumeTextBox.Size = new System.Drawing.Size(76, 21);
        volumeTextBox.TabIndex = 135;
        volumeTextBox.TabStop = false;
        volumeTextBox.TextAlign = HorizontalAlignment.Right;
        decimalsTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        decimalsTextBox.ForeColor = System.Drawing.Color.Blue;
        decimalsTextBox.Location = new System.Drawing.Point(355, 149);
        decimalsTextBox.Name = StringTable.Get(-1758685674);
        decimalsTextBox.ReadOnly = true;
        decimalsTextBox.Size = new System.Drawing.Size(65, 21);
        decimalsTextBox.TabIndex = 138;
        decimalsTextBox.TabStop = false;
        decimalsTextBox.TextAlign = HorizontalAlignment.Right;
        ReturnLabel.AutoSize = true;
        ReturnLabel.BackColor = System.Drawing.Color.Transparent;
        ReturnLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        ReturnLabel.ImeMode = ImeMode.NoControl;
        ReturnLabel.Location = new System.Drawing.Point(305, 152);
        ReturnLabel.Name = StringTable.Get(-1758706106);
        ReturnLabel.Size = new System.Drawing.Size(45, 14);
        ReturnLabel.TabIndex = 137;
        ReturnLabel.Text = StringTable.Get(-1758699513);
        totalValueTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        totalValueTextBox.ForeColor = System.Drawing.Color.Blue;
        totalValueTextBox.Location = new System.Drawing.Point(46, 149);
        totalValueTextBox.Name = StringTable.Get(-1758685690);
        totalValueTextBox.ReadOnly = true;
        totalValueTextBox.Size = new System.Drawing.Size(103, 21);
        totalValueTextBox.TabIndex = 140;
        totalValueTextBox.TabStop = false;
        totalValueTextBox.TextAlign = HorizontalAlignment.Right;
        ValueLabel.AutoSize = true;
        ValueLabel.BackColor = System.Drawing.Color.Transparent;
        ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        ValueLabel.ImeMode = ImeMode.NoControl;
        ValueLabel.Location = new System.Drawing.Point(5, 152);
        ValueLabel.Name = StringTable.Get(-1758705045);
        ValueLabel.Size = new System.Drawing.Size(37, 14);
        ValueLabel.TabIndex = 139;
        ValueLabel.Text = StringTable.Get(-1758704456);
        QuantityLabel.AutoSize = true;
        QuantityLabel.BackColor = System.Drawing.Color.Transparent;
        QuantityLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        QuantityLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        QuantityLabel.ImeMode = ImeMode.NoControl;
        QuantityLabel.Location = new System.Drawing.Point(97, 63);
        QuantityLabel.Name = StringTable.Get(-1758685449);
        QuantityLabel.Size = new System.Drawing.Size(36, 14);
        QuantityLabel.TabIndex = 150;
        QuantityLabel.Text = StringTable.Get(-1758699474);
        HoldingLabel.AutoSize = true;
        HoldingLabel.BackColor = System.Drawing.Color.Transparent;
        HoldingLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        HoldingLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        HoldingLabel.ImeMode = ImeMode.NoControl;
        HoldingLabel.Location = new System.Drawing.Point(14, 63);
        HoldingLabel.Name = StringTable.Get(-1758705140);
        HoldingLabel.Size = new System.Drawing.Size(66, 14);
        HoldingLabel.TabIndex = 149;
        HoldingLabel.Text = StringTable.Get(-1758685447);
        basePriceTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        basePriceTextBox.Location = new System.Drawing.Point(15, 81);
        basePriceTextBox.Name = StringTable.Get(-1758685464);
        basePriceTextBox.ReadOnly = true;
        basePriceTextBox.Size = new System.Drawing.Size(65, 21);
        basePriceTextBox.TabIndex = 148;
        basePriceTextBox.TabStop = false;
        basePriceTextBox.TextAlign = HorizontalAlignment.Right;
        tickValueTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        tickValueTextBox.Location = new System.Drawing.Point(83, 81);
        tickValueTextBox.Name = StringTable.Get(-1758722518);
        tickValueTextBox.ReadOnly = true;
        tickValueTextBox.Size = new System.Drawing.Size(65, 21);
        tickValueTextBox.TabIndex = 147;
        tickValueTextBox.TabStop = false;
        tickValueTextBox.TextAlign = HorizontalAlignment.Right;
        GainLabel.AutoSize = true;
        GainLabel.BackColor = System.Drawing.Color.Transparent;
        GainLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        GainLabel.ForeColor = System.Drawing.Color.Green;
        GainLabel.ImeMode = ImeMode.NoControl;
        GainLabel.Location = new System.Drawing.Point(236, 63);
        GainLabel.Name = StringTable.Get(-1758685499);
        GainLabel.Size = new System.Drawing.Size(31, 14);
        GainLabel.TabIndex = 154;
        GainLabel.Text = StringTable.Get(-1758705700);
        LossLabel.AutoSize = true;
        LossLabel.BackColor = System.Drawing.Color.Transparent;
        LossLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        LossLabel.ForeColor = System.Drawing.Color.Red;
        LossLabel.ImeMode = ImeMode.NoControl;
        LossLabel.Location = new System.Drawing.Point(168, 63);
        LossLabel.Name = StringTable.Get(-1758685513);
        LossLabel.Size = new System.Drawing.Size(31, 14);
        LossLabel.TabIndex = 153;
        LossLabel.Text = StringTable.Get(-1758705740);
        minTickTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        minTickTextBox.Location = new System.Drawing.Point(151, 81);
        minTickTextBox.Name = StringTable.Get(-1758706018);
        minTickTextBox.ReadOnly = true;
        minTickTextBox.Size = new System.Drawing.Size(65, 21);
        minTickTextBox.TabIndex = 152;
        minTickTextBox.TabStop = false;
        minTickTextBox.TextAlign = HorizontalAlignment.Right;
        thresholdTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        thresholdTextBox.Location = new System.Drawing.Point(219, 81);
        thresholdTextBox.Name = StringTable.Get(-1758706047);
        thresholdTextBox.ReadOnly = true;
        thresholdTextBox.Size = new System.Drawing.Size(65, 21);
        thresholdTextBox.TabIndex = 151;
        thresholdTextBox.TabStop = false;
        thresholdTextBox.TextAlign = HorizontalAlignment.Right;
        ExposureLabel.AutoSize = true;
        ExposureLabel.BackColor = System.Drawing.Color.Transparent;
        ExposureLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        ExposureLabel.ForeColor = System.Drawing.Color.Blue;
        ExposureLabel.ImeMode = ImeMode.NoControl;
        ExposureLabel.Location = new System.Drawing.Point(293, 63);
        ExposureLabel.Name = StringTable.Get(-1758706293);
        ExposureLabel.Size = new System.Drawing.Size(53, 14);
        ExposureLabel.TabIndex = 156;
        ExposureLabel.Text = StringTable.Get(-1758707108);
        limitTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        limitTextBox.ForeColor = System.Drawing.Color.Blue;
        limitTextBox.Location = new System.Drawing.Point(287, 81);
        limitTextBox.Name = StringTable.Get(-1758685511);
        limitTextBox.ReadOnly = true;
        limitTextBox.Size = new System.Drawing.Size(65, 21);
        limitTextBox.TabIndex = 155;
        limitTextBox.TabStop = false;
        limitTextBox.TextAlign = HorizontalAlignment.Center;
        PercentLabel.AutoSize = true;
        PercentLabel.BackColor = System.Drawing.Color.Transparent;
        PercentLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25f, System.Drawing.FontStyle.Bold);
        PercentLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        PercentLabel.ImeMode = ImeMode.NoControl;
        PercentLabel.Location = new System.Drawing.Point(362, 63);
        PercentLabel.Name = StringTable.Get(-1758706282);
        PercentLabel.Size = new System.Drawing.Size(50, 14);
        PercentLabel.TabIndex = 158;
        PercentLabel.Text = StringTable.Get(-1758696539);
        referencePriceTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9f, System.Drawing.FontStyle.Bold);
        referencePriceTextBox.ForeColor = System.Drawing.Color.Blue;
        referencePriceTextBox.Location = new System.Drawing.Point(355, 81);
        referencePriceTextBox.Name = StringTable.Get(-1758685528);
        referencePriceTextBox.ReadOnly = true;
        referencePriceTextBox.Size = new System.Drawing.Size(65, 21);
        referencePriceTextBox.TabIndex = 157;
        referencePriceTextBox.TabStop = false;
        referencePriceTextBox.TextAlign = HorizontalAlignment.Center;
        pivotPanel.BackColor = System.Drawing.Color.White;
        pivotPanel.Controls.Add(pivotValueLabel);
        pivotPanel.Controls.Add(r3ValueLabel);
        pivotPanel.Controls.Add(s1CaptionLabel);
        pivotPanel.Controls.Add(r1CaptionLabel);
        pivotPanel.Controls.Add(r2ValueLabel);
        pivotPanel.Controls.Add(r1ValueLabel);
        pivotPanel.Controls.Add(s2ValueLabel);
        pivotPanel.Controls.Add(s1ValueLabel);
        pivotPanel.Controls.Add(s3ValueLabel);
        pivotPanel.Controls.Add(r3CaptionLabel);
        pivotPanel.Controls.Add(r2CaptionLabel);
        pivotPanel.Controls.Add(pivotCaptionLabel);
        pivotPanel.Controls.Add(s2CaptionLabel);
        pivotPanel.Controls.Add(s3CaptionLabel);
        pivotPanel.Controls.Add(ratioLabel);
        pivotPanel.Controls.Add(priceMarkerLabel);
        pivotPanel.Controls.Add(rangeTitleLabel);
        pivotPanel.Controls.Add(ceilingLabel);
        pivotPanel.Controls.Add(floorLabel);
        pivotPanel.Controls.Add(swatch9Label);
        pivotPanel.Controls.Add(swatch8Label);
        pivotPanel.Controls.Add(swatch7Label);
        pivotPanel.Controls.Add(swatch6Label);
        pivotPanel.Controls.Add(swatch5Label);
        pivotPanel.Controls.Add(swatch4Label);
        pivotPanel.Controls.Add(swatch3Label);
        pivotPanel.Controls.Add(swatch2Label);
        pivotPanel.Controls.Add(swatch1Label);
        pivotPanel.Dock = DockStyle.Right;
        pivotPanel.Location = new System.Drawing.Point(440, 0);
        pivotPanel.Name = StringTable.Get(-1758685561);
        pivotPanel.Size = new System.Drawing.Size(225, 362);
        pivotPanel.TabIndex = 159;
        pivotValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        pivotValueLabel.ForeColor = System.Drawing.Color.Blue;
        pivotValueLabel.Location = new System.Drawing.Point(8, 233);
        pivotValueLabel.Name = StringTable.Get(-1758685322);
        pivotValueLabel.Size = new System.Drawing.Size(45, 13);
        pivotValueLabel.TabIndex = 34;
        pivotValueLabel.Text = StringTable.Get(-1758706435);
        pivotValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        r3ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r3ValueLabel.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
        r3ValueLabel.Location = new System.Drawing.Point(27, 137);
        r3ValueLabel.Name = StringTable.Get(-1758685318);
        r3ValueLabel.Size = new System.Drawing.Size(42, 13);
        r3ValueLabel.TabIndex = 33;
        r3ValueLabel.Text = StringTable.Get(-1758706435);
        r3ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        s1CaptionLabel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        s1CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s1CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        s1CaptionLabel.Location = new System.Drawing.Point(36, 257);
        s1CaptionLabel.Name = StringTable.Get(-1758685330);
        s1CaptionLabel.Size = new System.Drawing.Size(31, 28);
        s1CaptionLabel.TabIndex = 32;
        s1CaptionLabel.Text = StringTable.Get(-1758685360);
        s1CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        r1CaptionLabel.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        r1CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r1CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        r1CaptionLabel.Location = new System.Drawing.Point(73, 193);
        r1CaptionLabel.Name = StringTable.Get(-1758685369);
        r1CaptionLabel.Size = new System.Drawing.Size(31, 28);
        r1CaptionLabel.TabIndex = 31;
        r1CaptionLabel.Text = StringTable.Get(-1758685367);
        r1CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        r2ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r2ValueLabel.ForeColor = System.Drawing.Color.Lime;
        r2ValueLabel.Location = new System.Drawing.Point(27, 169);
        r2ValueLabel.Name = StringTable.Get(-1758685392);
        r2ValueLabel.Size = new System.Drawing.Size(42, 13);
        r2ValueLabel.TabIndex = 30;
        r2ValueLabel.Text = StringTable.Get(-1758706435);
        r2ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        r1ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r1ValueLabel.ForeColor = System.Drawing.Color.FromArgb(192, 255, 192);
        r1ValueLabel.Location = new System.Drawing.Point(27, 201);
        r1ValueLabel.Name = StringTable.Get(-1758685404);
        r1ValueLabel.Size = new System.Drawing.Size(42, 13);
        r1ValueLabel.TabIndex = 29;
        r1ValueLabel.Text = StringTable.Get(-1758706435);
        r1ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        s2ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s2ValueLabel.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
        s2ValueLabel.Location = new System.Drawing.Point(69, 297);
        s2ValueLabel.Name = StringTable.Get(-1758685400);
        s2ValueLabel.Size = new System.Drawing.Size(42, 13);
        s2ValueLabel.TabIndex = 28;
        s2ValueLabel.Text = StringTable.Get(-1758706435);
        s2ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        s1ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s1ValueLabel.ForeColor = System.Drawing.Color.FromArgb(255, 192, 192);
        s1ValueLabel.Location = new System.Drawing.Point(69, 265);
        s1ValueLabel.Name = StringTable.Get(-1758722605);
        s1ValueLabel.Size = new System.Drawing.Size(42, 13);
        s1ValueLabel.TabIndex = 27;
        s1ValueLabel.Text = StringTable.Get(-1758706435);
        s1ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        s3ValueLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s3ValueLabel.ForeColor = System.Drawing.Color.Red;
        s3ValueLabel.Location = new System.Drawing.Point(69, 329);
        s3ValueLabel.Name = StringTable.Get(-1758685412);
        s3ValueLabel.Size = new System.Drawing.Size(42, 13);
        s3ValueLabel.TabIndex = 26;
        s3ValueLabel.Text = StringTable.Get(-1758706435);
        s3ValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        r3CaptionLabel.BackColor = System.Drawing.Color.FromArgb(0, 192, 50);
        r3CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r3CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        r3CaptionLabel.Location = new System.Drawing.Point(73, 129);
        r3CaptionLabel.Name = StringTable.Get(-1758702960);
        r3CaptionLabel.Size = new System.Drawing.Size(31, 28);
        r3CaptionLabel.TabIndex = 25;
        r3CaptionLabel.Text = StringTable.Get(-1758685440);
        r3CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        r2CaptionLabel.BackColor = System.Drawing.Color.Lime;
        r2CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        r2CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        r2CaptionLabel.Location = new System.Drawing.Point(73, 161);
        r2CaptionLabel.Name = StringTable.Get(-1758705266);
        r2CaptionLabel.Size = new System.Drawing.Size(31, 28);
        r2CaptionLabel.TabIndex = 24;
        r2CaptionLabel.Text = StringTable.Get(-1758685193);
        r2CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        pivotCaptionLabel.BackColor = System.Drawing.Color.Blue;
        pivotCaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        pivotCaptionLabel.ForeColor = System.Drawing.Color.White;
        pivotCaptionLabel.Location = new System.Drawing.Point(54, 225);
        pivotCaptionLabel.Name = StringTable.Get(-1758685186);
        pivotCaptionLabel.Size = new System.Drawing.Size(31, 28);
        pivotCaptionLabel.TabIndex = 20;
        pivotCaptionLabel.Text = StringTable.Get(-1758685216);
        pivotCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        s2CaptionLabel.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
        s2CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s2CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        s2CaptionLabel.Location = new System.Drawing.Point(36, 289);
        s2CaptionLabel.Name = StringTable.Get(-1758685225);
        s2CaptionLabel.Size = new System.Drawing.Size(31, 28);
        s2CaptionLabel.TabIndex = 18;
        s2CaptionLabel.Text = StringTable.Get(-1758685223);
        s2CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        s3CaptionLabel.BackColor = System.Drawing.Color.Red;
        s3CaptionLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        s3CaptionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        s3CaptionLabel.Location = new System.Drawing.Point(36, 321);
        s3CaptionLabel.Name = StringTable.Get(-1758685248);
        s3CaptionLabel.Size = new System.Drawing.Size(31, 28);
        s3CaptionLabel.TabIndex = 17;
        s3CaptionLabel.Text = StringTable.Get(-1758685262);
        s3CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        ratioLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        ratioLabel.Location = new System.Drawing.Point(105, 101);
        ratioLabel.Name = StringTable.Get(-1758685255);
        ratioLabel.Size = new System.Drawing.Size(100, 13);
        ratioLabel.TabIndex = 16;
        ratioLabel.Text = StringTable.Get(-1758701061);
        ratioLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        priceMarkerLabel.BackColor = System.Drawing.Color.Transparent;
        priceMarkerLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        priceMarkerLabel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
        priceMarkerLabel.Location = new System.Drawing.Point(89, 71);
        priceMarkerLabel.Name = StringTable.Get(-1758685291);
        priceMarkerLabel.Size = new System.Drawing.Size(61, 22);
        priceMarkerLabel.TabIndex = 15;
        priceMarkerLabel.Text = StringTable.Get(-1758706435);
        priceMarkerLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        rangeTitleLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        rangeTitleLabel.Location = new System.Drawing.Point(26, 5);
        rangeTitleLabel.Name = StringTable.Get(-1758700116);
        rangeTitleLabel.Size = new System.Drawing.Size(179, 23);
        rangeTitleLabel.TabIndex = 14;
        rangeTitleLabel.Text = StringTable.Get(-1758685306);
        rangeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        ceilingLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        ceilingLabel.ForeColor = System.Drawing.Color.Green;
        ceilingLabel.Location = new System.Drawing.Point(125, 34);
        ceilingLabel.Name = StringTable.Get(-1758687114);
        ceilingLabel.Size = new System.Drawing.Size(84, 13);
        ceilingLabel.TabIndex = 13;
        ceilingLabel.Text = StringTable.Get(-1758706435);
        ceilingLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
        floorLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        floorLabel.ForeColor = System.Drawing.Color.Red;
        floorLabel.Location = new System.Drawing.Point(20, 34);
        floorLabel.Name = StringTable.Get(-1758687129);
        floorLabel.Size = new System.Drawing.Size(84, 13);
        floorLabel.TabIndex = 12;
        floorLabel.Text = StringTable.Get(-1758706435);
        swatch9Label.AutoSize = true;
        swatch9Label.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        swatch9Label.Location = new System.Drawing.Point(192, 56);
        swatch9Label.Name = StringTable.Get(-1758687127);
        swatch9Label.Size = new System.Drawing.Size(13, 13);
        swatch9Label.TabIndex = 11;
        swatch9Label.Text = StringTable.Get(-1758709597);
        swatch8Label.AutoSize = true;
        swatch8Label.BackColor = System.Drawing.Color.Lime;
        swatch8Label.Location = new System.Drawing.Point(171, 56);
        swatch8Label.Name = StringTable.Get(-1758687141);
        swatch8Label.Size = new System.Drawing.Size(13, 13);
        swatch8Label.TabIndex = 10;
        swatch8Label.Text = StringTable.Get(-1758709597);
        swatch7Label.AutoSize = true;
        swatch7Label.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
        swatch7Label.Location = new System.Drawing.Point(150, 56);
        swatch7Label.Name = StringTable.Get(-1758687155);
        swatch7Label.Size = new System.Drawing.Size(13, 13);
        swatch7Label.TabIndex = 9;
        swatch7Label.Text = StringTable.Get(-1758709597);
        swatch6Label.AutoSize = true;
        swatch6Label.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        swatch6Label.Location = new System.Drawing.Point(129, 56);
        swatch6Label.Name = StringTable.Get(-1758687169);
        swatch6Label.Size = new System.Drawing.Size(13, 13);
        swatch6Label.TabIndex = 8;
        swatch6Label.Text = StringTable.Get(-1758709597);
        swatch5Label.AutoSize = true;
        swatch5Label.BackColor = System.Drawing.Color.FromArgb(230, 230, 100);
        swatch5Label.Location = new System.Drawing.Point(108, 56);
        swatch5Label.Name = StringTable.Get(-1758687199);
        swatch5Label.Size = new System.Drawing.Size(13, 13);
        swatch5Label.TabIndex = 7;
        swatch5Label.Text = StringTable.Get(-1758709597);
        swatch4Label.AutoSize = true;
        swatch4Label.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
        swatch4Label.Location = new System.Drawing.Point(87, 56);
        swatch4Label.Name = StringTable.Get(-1758687213);
        swatch4Label.Size = new System.Drawing.Size(13, 13);
        swatch4Label.TabIndex = 6;
        swatch4Label.Text = StringTable.Get(-1758709597);
        swatch3Label.AutoSize = true;
        swatch3Label.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        swatch3Label.Location = new System.Drawing.Point(66, 56);
        swatch3Label.Name = StringTable.Get(-1758687227);
        swatch3Label.Size = new System.Drawing.Size(13, 13);
        swatch3Label.TabIndex = 2;
        swatch3Label.Text = StringTable.Get(-1758709597);
        swatch2Label.AutoSize = true;
        swatch2Label.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
        swatch2Label.Location = new System.Drawing.Point(45, 56);
        swatch2Label.Name = StringTable.Get(-1758686985);
        swatch2Label.Size = new System.Drawing.Size(13, 13);
        swatch2Label.TabIndex = 1;
        swatch2Label.Text = StringTable.Get(-1758709597);
        swatch1Label.AutoSize = true;
        swatch1Label.BackColor = System.Drawing.Color.Red;
        swatch1Label.Location = new System.Drawing.Point(24, 56);
        swatch1Label.Name = StringTable.Get(-1758686983);
        swatch1Label.Size = new System.Drawing.Size(13, 13);
        swatch1Label.TabIndex = 0;
        swatch1Label.Text = StringTable.Get(-1758709597);
        chart.DataSource = null;
        chart.Dock = DockStyle.Fill;
        chart.Location = new System.Drawing.Point(0, 0);
        chart.Name = StringTable.Get(-1758717409);
        chart.PropBag = resources.GetString(StringTable.Get(-1758717440));
        chart.Size = new System.Drawing.Size(665, 221);
        chart.TabIndex = 161;
        chartPanel.Controls.Add(chart);
        chartPanel.Dock = DockStyle.Bottom;
        chartPanel.Location = new System.Drawing.Point(0, 362);
        chartPanel.Name = StringTable.Get(-1758686997);
        chartPanel.Size = new System.Drawing.Size(665, 221);
        chartPanel.TabIndex = 162;
        detailPanel.Controls.Add(depthGrid);
        detailPanel.Controls.Add(marketCaptionLabel);
        detailPanel.Controls.Add(symbolTextBox);
        detailPanel.Controls.Add(symbolCaptionLabel);
        detailPanel.Controls.Add(PercentLabel);
        detailPanel.Controls.Add(descriptionLabel);
        detailPanel.Controls.Add(referencePriceTextBox);
        detailPanel.Controls.Add(LowLabel);
        detailPanel.Controls.Add(ExposureLabel);
        detailPanel.Controls.Add(VolumeLabel);
        detailPanel.Controls.Add(limitTextBox);
        detailPanel.Controls.Add(openTextBox);
        detailPanel.Controls.Add(GainLabel);
        detailPanel.Controls.Add(OpenLabel);
        detailPanel.Controls.Add(LossLabel);
        detailPanel.Controls.Add(BidLabel);
        detailPanel.Controls.Add(minTickTextBox);
        detailPanel.Controls.Add(ChangeLabel);
        detailPanel.Controls.Add(thresholdTextBox);
        detailPanel.Controls.Add(closeTextBox);
        detailPanel.Controls.Add(QuantityLabel);
        detailPanel.Controls.Add(highTextBox);
        detailPanel.Controls.Add(HoldingLabel);
        detailPanel.Controls.Add(lowTextBox);
        detailPanel.Controls.Add(basePriceTextBox);
        detailPanel.Controls.Add(changeTextBox);
        detailPanel.Controls.Add(tickValueTextBox);
        detailPanel.Controls.Add(unitTextBox);
        detailPanel.Controls.Add(totalValueTextBox);
        detailPanel.Controls.Add(ceilingTextBox);
        detailPanel.Controls.Add(ValueLabel);
        detailPanel.Controls.Add(floorTextBox);
        detailPanel.Controls.Add(decimalsTextBox);
        detailPanel.Controls.Add(RedLegendLabel);
        detailPanel.Controls.Add(ReturnLabel);
        detailPanel.Controls.Add(GreenLegendLabel);
        detailPanel.Controls.Add(ProfitLabel);
        detailPanel.Controls.Add(BlackLegendLabel);
        detailPanel.Controls.Add(volumeTextBox);
        detailPanel.Controls.Add(marketComboBox);
        detailPanel.Controls.Add(TargetLabel);
        detailPanel.Controls.Add(LastPriceLabel);
        detailPanel.Controls.Add(priceTextBox);
        detailPanel.Controls.Add(contractSizeTextBox);
        detailPanel.Controls.Add(EntryLabel);
        detailPanel.Controls.Add(IndustryLabel);
        detailPanel.Controls.Add(currencyTextBox);
        detailPanel.Controls.Add(instrumentTextBox);
        detailPanel.Controls.Add(StopCaptionLabel);
        detailPanel.Controls.Add(secondaryLabel);
        detailPanel.Dock = DockStyle.Fill;
        detailPanel.Location = new System.Drawing.Point(0, 0);
        detailPanel.Name = StringTable.Get(-1758687015);
        detailPanel.Size = new System.Drawing.Size(440, 362);
        detailPanel.TabIndex = 162;
        depthGrid.BackColor = System.Drawing.SystemColors.Window;
        depthGrid.ColumnInfo = resources.GetString(StringTable.Get(-1758692122));
        depthGrid.Dock = DockStyle.Bottom;
        depthGrid.ForeColor = System.Drawing.SystemColors.WindowText;
        depthGrid.Location = new System.Drawing.Point(0, 276);
        depthGrid.Name = StringTable.Get(-1758692143);
        depthGrid.Rows.Count = 4;
        depthGrid.Rows.MaxSize = 20;
        depthGrid.Rows.MinSize = 20;
        depthGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        depthGrid.Size = new System.Drawing.Size(440, 86);
        depthGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.Get(-1758692153)));
        depthGrid.TabIndex = 161;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(665, 583);
        Controls.Add(detailPanel);
        Controls.Add(pivotPanel);
        Controls.Add(chartPanel);
        Name = StringTable.Get(-1758687031);
        Text = StringTable.Get(-1758714495);
        Load += new System.EventHandler(TradeDetailForm_Load);
        pivotPanel.ResumeLayout(false);
        pivotPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)chart).EndInit();
        chartPanel.ResumeLayout(false);
        detailPanel.ResumeLayout(false);
        detailPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)depthGrid).EndInit();
        ResumeLayout(false);
    }
}
