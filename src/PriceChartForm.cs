/*
 * Charts one symbol's intraday samples on a Windows Forms child window, as a hi-lo price series
 * above a bar series of per-sample steps, with a grid holding the same rows and hand-drawn trend
 * lines over the chart. The Load button, the Enter key, the refresh timer and SetSymbol all send
 * an "add" request through the host. LoadChartData takes a Route under saveLock, refills the
 * parallel lists and the grid, resets the axis ranges, rebinds both series and reapplies the
 * display mode. The mouse handlers record drag endpoints, and Chart_Paint redraws them over the
 * chart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using Selvaria;

public sealed class PriceChartForm : PersistentChildForm
{
	/// <summary>
	/// The six lists are parallel: index i in times, the four price lists and volumes all describe
	/// the same sample, so all six are cleared and appended together.
	/// </summary>
	private ArrayList times = new ArrayList();

	private ArrayList highPrices = new ArrayList();

	private ArrayList lowPrices = new ArrayList();

	private ArrayList openPrices = new ArrayList();

	private ArrayList closePrices = new ArrayList();

	private ArrayList volumes = new ArrayList();

	/// <summary>
	/// Endpoints of the line being dragged; the reset handlers zero them.
	/// </summary>
	private Point dragStart;

	private Point dragEnd;

	/// <summary>
	/// Paired lists of finished trend lines; Chart_Paint indexes lineEnds by lineStarts.Count, so
	/// both must always be added to and cleared together.
	/// </summary>
	private List<Point> lineStarts = new List<Point>();

	private List<Point> lineEnds = new List<Point>();

	private Hashtable intervalNames = new Hashtable();

	/// <summary>
	/// Parsed as a time of day on the current date; LoadChartData replaces both bounds with the
	/// route's start and end, which set the X axis range.
	/// </summary>
	private DateTime sessionStart = DateTime.Parse("09:15:00");

	private DateTime sessionEnd = DateTime.Parse("15:30:00");

	private ChartDataSeries priceSeries;

	private ChartDataSeries volumeSeries;

	private double minPrice;

	private double maxPrice;

	/// <summary>
	/// Top of the secondary axis, set to 1.3 times the largest step, e.g. 200 gives 260.
	/// </summary>
	private long maxVolume;

	private IContainer components;

	private C1Chart chart;

	private Panel toolPanel;

	private Label chartDisplayLabel;

	private ComboBox displayCombo;

	private Label scripLabel;

	private TextBox scripTextBox;

	private Button loadButton;

	private C1FlexGrid priceGrid;

	private Button resetButton;

	private Timer refreshTimer;

	private CheckBox symbolsCheckBox;

	private Button exportButton;

	private ContextMenuStrip trendLinesMenu;

	private ToolStripMenuItem removeAllMenuItem;

	private ToolTip toolTip;

	public PriceChartForm(Main host)
	{
		// InitializeComponent must run before SetupChart, which configures the chart control it
		// creates.
		lock (this.saveLock)
		{
			this.MainHost = host;
			this.InitializeComponent();
			this.intervalNames.Add(0, "Tick-By-Tick");
			this.intervalNames.Add(1, "Minute");
			this.intervalNames.Add(2, "Hour");
			this.SetupChart();
		}
	}

	private void UpdateAxes()
	{
		// exchange starts as the upper-cased text but is overwritten by TryGetSymbolInfo; the
		// header only gains ", Exchange=..." when that lookup succeeds.
		string exchange = this.scripTextBox.Text.ToUpper();
		string info = string.Empty;
		string header = this.scripTextBox.Text.ToUpper();
		if (this.MainHost.TryGetSymbolInfo(header, out info, out exchange))
		{
			this.chart.Header.Text = this.scripTextBox.Text.ToUpper();
			header = string.Format("{0}, Exchange={1}", this.scripTextBox.Text, exchange);
		}
		// A flat price range would give a zero span and a zero UnitMajor, so it is widened by one
		// each way: 100..100 becomes 99..101.
		if (this.minPrice == this.maxPrice)
		{
			this.minPrice -= 1.0;
			this.maxPrice += 1.0;
		}
		this.chart.Header.Text = header;
		this.chart.ChartArea.AxisY.Min = this.minPrice;
		this.chart.ChartArea.AxisY.Max = this.maxPrice;
		this.chart.ChartArea.AxisY2.Max = (double)this.maxVolume;
		this.chart.ChartArea.AxisY2.Min = 0.0;
		double oADate = this.sessionStart.ToOADate();
		// Five minutes past the session end leaves room after the last sample.
		double oADate2 = this.sessionEnd.AddMinutes(5.0).ToOADate();
		this.chart.ChartArea.AxisX.Min = oADate;
		this.chart.ChartArea.AxisX.Max = oADate2;
		// Gives about five major gridlines, e.g. 99..101 gives a unit of 0.4.
		this.chart.ChartArea.AxisY.UnitMajor = (this.maxPrice - this.minPrice) / 5.0;
	}

	private void SetupChart()
	{
		this.chart.ChartArea.AxisX.Thickness = 1;
		this.chart.ChartArea.AxisX.AnnoFormat = FormatEnum.DateManual;
		this.chart.ChartArea.AxisX.AnnoFormatString = "hh:mm";
		this.chart.ChartArea.AxisX.GridMajor.Color = Color.DarkGray;
		this.chart.ChartArea.AxisX.GridMajor.Pattern = LinePatternEnum.Dash;
		this.chart.ChartArea.AxisX.GridMajor.Visible = true;
		this.chart.ChartArea.AxisX.Compass = CompassEnum.South;
		this.chart.ChartArea.AxisY.Thickness = 1;
		this.chart.ChartArea.AxisY.AnnoFormat = FormatEnum.General;
		this.chart.ChartArea.AxisY.GridMajor.Color = Color.DarkGray;
		this.chart.ChartArea.AxisY.GridMajor.Pattern = LinePatternEnum.Solid;
		this.chart.ChartArea.AxisY.GridMajor.Visible = true;
		this.chart.ChartArea.AxisY.Text = "Price";
		this.chart.ChartArea.AxisY2.Thickness = 1;
		this.chart.ChartArea.AxisY2.Min = 0.0;
		this.chart.ChartArea.AxisY2.Text = "Volumne";
		this.chart.ChartArea.AxisY2.Visible = true;
		this.chart.ChartArea.PlotArea.Boxed = true;
		this.chart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
		this.chart.ChartGroups[0].ChartData.SeriesList.RemoveAll();
		this.chart.ChartGroups[0].HiLoData.FillTransparent = false;
		this.chart.ChartGroups[0].HiLoData.FillFalling = true;
		this.chart.ChartGroups[0].HiLoData.ShowOpen = true;
		this.chart.ChartGroups[0].HiLoData.ShowClose = true;
		this.priceSeries = this.chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
		this.priceSeries.LineStyle.Color = Color.Green;
		this.priceSeries.SymbolStyle.Color = Color.Green;
		this.chart.ChartGroups[1].ChartType = Chart2DTypeEnum.Bar;
		this.chart.ChartGroups[1].ChartData.SeriesList.RemoveAll();
		this.volumeSeries = this.chart.ChartGroups[1].ChartData.SeriesList.AddNewSeries();
		this.volumeSeries.LineStyle.Color = Color.FromArgb(40, Color.Blue);
		this.chart.ChartGroups[0].ChartData.SeriesList.Remove(this.priceSeries);
		this.priceSeries = this.chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
	}

	/// <summary>
	/// Setting SelectedIndex raises DisplayCombo_SelectedIndexChanged when the index changes, and
	/// the load then goes through the same path as a click.
	/// </summary>
	public void SetSymbol(string symbol, int displayIndex)
	{
		this.scripTextBox.Text = symbol;
		this.displayCombo.SelectedIndex = displayIndex;
		this.LoadButton_Click(null, null);
	}

	public void LoadChartData(Route route)
	{
		try
		{
			lock (this.saveLock)
			{
				this.times.Clear();
				this.highPrices.Clear();
				this.lowPrices.Clear();
				this.openPrices.Clear();
				this.closePrices.Clear();
				this.volumes.Clear();
				int maxStep = 0;
				// The Y range comes from the route's PositionY as low and PositionX as high, not
				// from the samples.
				this.minPrice = route.PositionY;
				this.maxPrice = route.PositionX;
				this.sessionStart = route.StartTime;
				this.sessionEnd = route.EndTime;
				this.maxVolume = 0L;
				int row = 1;
				// Row 0 is the header row, so one extra row is needed and rows are filled from 1.
				this.priceGrid.Rows.Count = route.Samples.Count + 1;
				for (int i = 0; i < route.Samples.Count; i++)
				{
					Sample sample = route.Samples[i];
					this.priceGrid[row, 0] = sample.Time.ToString("HH:mm:ss");
					this.priceGrid[row, 1] = sample.Rate;
					this.priceGrid[row, 2] = sample.Step;
					row++;
					maxStep = ((sample.Step > maxStep) ? sample.Step : maxStep);
					// Each sample carries one Rate, used for open, high, low and close alike, so
					// every hi-lo bar is flat; Step becomes the volume bar and grid column 2.
					this.openPrices.Add(sample.Rate);
					this.highPrices.Add(sample.Rate);
					this.lowPrices.Add(sample.Rate);
					this.closePrices.Add(sample.Rate);
					this.times.Add(sample.Time);
					this.volumes.Add(sample.Step);
				}
				this.maxVolume = (long)(maxStep * 1.3);
				this.UpdateAxes();
				this.BindSeries();
				// Reapplies chart-or-grid visibility for the current combo text.
				this.DisplayCombo_SelectedIndexChanged(null, null);
			}
		}
		catch
		{
		}
		// Any exception inside the lock is swallowed, and the button is re-enabled either way.
		this.loadButton.Enabled = true;
	}

	public string GetSymbol()
	{
		return this.scripTextBox.Text;
	}

	/// <summary>
	/// The request token is the symbol's last sequence from Main.Books, or 0 when the symbol isn't
	/// there, e.g. "add ABC 0". Empty text sends nothing, though the window title is still updated.
	/// </summary>
	private void LoadButton_Click(object sender, EventArgs e)
	{
		this.loadButton.Enabled = false;
		this.scripTextBox.Text = this.scripTextBox.Text.Trim();
		string text = this.scripTextBox.Text;
		this.Text = "IHS - " + text;
		if (this.scripTextBox.Text != string.Empty)
		{
			int token = 0;
			if (Main.Books.ContainsKey(text))
			{
				token = Main.Books[text].GetLastSequence();
			}
			this.MainHost.SendQueued(string.Format("add {0} {1}", text, token));
		}
		this.loadButton.Enabled = true;
	}

	private void BindSeries()
	{
		// ToArray(typeof(...)) requires every element to be of that type or it throws, so volumes
		// must hold ints and the price lists doubles.
		this.volumeSeries.X.CopyDataIn(this.times.ToArray(typeof(DateTime)));
		this.volumeSeries.Y.CopyDataIn(this.volumes.ToArray(typeof(int)));
		// The price series is removed and re-created on each bind before its data is copied in.
		this.chart.ChartGroups[0].ChartData.SeriesList.Remove(this.priceSeries);
		this.priceSeries = this.chart.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
		this.chart.ChartGroups[0].HiLoData.FillTransparent = true;
		this.chart.ChartGroups[0].HiLoData.FillFalling = false;
		this.priceSeries.X.CopyDataIn(this.times.ToArray(typeof(DateTime)));
		// Y through Y3 carry high, low, open and close, in that order, for the hi-lo series.
		this.priceSeries.Y.CopyDataIn(this.highPrices.ToArray(typeof(double)));
		this.priceSeries.Y1.CopyDataIn(this.lowPrices.ToArray(typeof(double)));
		this.priceSeries.Y2.CopyDataIn(this.openPrices.ToArray(typeof(double)));
		this.priceSeries.Y3.CopyDataIn(this.closePrices.ToArray(typeof(double)));
		this.priceSeries.LineStyle.Color = Color.Blue;
		this.priceSeries.LineStyle.Thickness = 1;
		this.priceSeries.SymbolStyle.Color = Color.Chocolate;
		this.priceSeries.SymbolStyle.Size = 3;
		if (this.symbolsCheckBox.Checked)
		{
			this.priceSeries.SymbolStyle.Shape = SymbolShapeEnum.Box;
			return;
		}
		this.priceSeries.SymbolStyle.Shape = SymbolShapeEnum.None;
	}

	private void DisplayCombo_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Compares the combo's text, not its index: "FullChart" shows the chart, and any other
		// text shows the grid.
		if (this.displayCombo.Text == "FullChart")
		{
			this.chart.Visible = true;
			this.chart.Dock = DockStyle.Fill;
			this.priceGrid.Visible = false;
			return;
		}
		this.priceGrid.Visible = true;
		this.priceGrid.Dock = DockStyle.Fill;
		this.chart.Visible = false;
	}

	private void ScripTextBox_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Enter starts a load and then falls through to the filter, which marks it handled because
		// it isn't in the allowed set.
		if (e.KeyChar == '\r')
		{
			this.LoadButton_Click(null, null);
		}
		// Only letters, digits, backspace, '-', '\\' and '/' reach the text box.
		if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
		{
			e.Handled = false;
			return;
		}
		e.Handled = true;
	}

	private void ResetButton_Click(object sender, EventArgs e)
	{
		this.lineStarts.Clear();
		this.lineEnds.Clear();
		// With both points at zero, Chart_Paint draws a zero-length line at the origin.
		this.dragStart.X = 0;
		this.dragStart.Y = 0;
		this.dragEnd.X = 0;
		this.dragEnd.Y = 0;
		this.chart.Invalidate();
	}

	private void Chart_MouseDown(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			this.dragStart = e.Location;
		}
	}

	private void Chart_MouseMove(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			// Draws straight onto the control for immediate feedback; Invalidate then repaints,
			// and Chart_Paint draws the line from dragStart to dragEnd.
			Graphics graphics = this.chart.CreateGraphics();
			Pen pen = new Pen(Color.Blue, 0.5f);
			graphics.DrawLine(pen, this.dragStart.X, this.dragStart.Y, e.X, e.Y);
			pen.Dispose();
			graphics.Dispose();
			this.dragEnd.X = e.X;
			this.dragEnd.Y = e.Y;
			this.chart.Invalidate();
		}
	}

	private void Chart_MouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Left)
		{
			// Commits the current drag pair. dragStart and dragEnd stay set, so Paint also draws
			// the same line as the live one.
			this.lineStarts.Add(this.dragStart);
			this.lineEnds.Add(this.dragEnd);
			this.chart.Invalidate();
		}
	}

	private void Chart_Paint(object sender, PaintEventArgs e)
	{
		Graphics graphics = e.Graphics;
		Pen pen = new Pen(Color.Blue, 0.5f);
		// The live drag line is drawn first, then each committed line from the paired lists.
		graphics.DrawLine(pen, this.dragStart.X, this.dragStart.Y, this.dragEnd.X, this.dragEnd.Y);
		pen.Dispose();
		for (int i = 0; i < this.lineStarts.Count; i++)
		{
			Graphics graphics2 = e.Graphics;
			pen = new Pen(Color.Blue, 0.5f);
			graphics2.DrawLine(pen, this.lineStarts[i].X, this.lineStarts[i].Y, this.lineEnds[i].X, this.lineEnds[i].Y);
			pen.Dispose();
		}
	}

	private void RefreshTimer_Tick(object sender, EventArgs e)
	{
		// Each tick repeats the Load request for the current symbol.
		this.LoadButton_Click(null, null);
	}

	private void SymbolsCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (this.symbolsCheckBox.Checked)
		{
			this.priceSeries.SymbolStyle.Shape = SymbolShapeEnum.Box;
			return;
		}
		this.priceSeries.SymbolStyle.Shape = SymbolShapeEnum.None;
	}

	private void ExportButton_Click(object sender, EventArgs e)
	{
		SaveFileDialog saveFileDialog = new SaveFileDialog();
		saveFileDialog.FileName = this.scripTextBox.Text + ".xls";
		saveFileDialog.Filter = "*.xls|*.xls";
		if (saveFileDialog.ShowDialog() == DialogResult.OK)
		{
			// The grid is written in comma-separated text format, even though the suggested name
			// ends in .xls.
			this.priceGrid.SaveGrid(saveFileDialog.FileName, FileFormatEnum.TextComma, true);
		}
	}

	private void ToolPanel_Paint(object sender, PaintEventArgs e)
	{
		Main.PaintPanelBackground(sender, e);
	}

	private void Chart_MouseLeave(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Does the same as the Reset button, reached from the chart's context menu.
	/// </summary>
	private void RemoveAllMenuItem_Click(object sender, EventArgs e)
	{
		this.lineStarts.Clear();
		this.lineEnds.Clear();
		this.dragStart.X = 0;
		this.dragStart.Y = 0;
		this.dragEnd.X = 0;
		this.dragEnd.Y = 0;
		this.chart.Invalidate();
	}

	private void PriceChartForm_Load(object sender, EventArgs e)
	{
		this.ApplyTextBoxState(null, this.loadButton);
		// The reset and export buttons copy the load button's colours after ApplyTextBoxState has
		// run on it.
		this.resetButton.BackColor = this.loadButton.BackColor;
		this.resetButton.ForeColor = this.loadButton.ForeColor;
		this.exportButton.BackColor = this.loadButton.BackColor;
		this.exportButton.ForeColor = this.loadButton.ForeColor;
		this.chart.ChartGroups[0].ChartType = Chart2DTypeEnum.XYPlot;
		this.chart.ChartArea.Margins.Top = 1;
		this.chart.ChartArea.Margins.Bottom = 1;
		this.chart.ChartArea.Margins.Left = 1;
		this.chart.ChartArea.Margins.Right = 1;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The chart and the grid both fill the area below the top-docked tool panel, and
	/// DisplayCombo_SelectedIndexChanged decides which is visible. The refresh interval is 5000 ms.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PriceChartForm));
		this.chart = new C1Chart();
		this.trendLinesMenu = new ContextMenuStrip(this.components);
		this.removeAllMenuItem = new ToolStripMenuItem();
		this.toolPanel = new Panel();
		this.exportButton = new Button();
		this.symbolsCheckBox = new CheckBox();
		this.resetButton = new Button();
		this.chartDisplayLabel = new Label();
		this.displayCombo = new ComboBox();
		this.scripLabel = new Label();
		this.scripTextBox = new TextBox();
		this.loadButton = new Button();
		this.priceGrid = new C1FlexGrid();
		this.refreshTimer = new Timer(this.components);
		this.toolTip = new ToolTip(this.components);
		((ISupportInitialize)this.chart).BeginInit();
		this.trendLinesMenu.SuspendLayout();
		this.toolPanel.SuspendLayout();
		((ISupportInitialize)this.priceGrid).BeginInit();
		base.SuspendLayout();
		this.chart.BackColor = Color.White;
		this.chart.ContextMenuStrip = this.trendLinesMenu;
		this.chart.DataSource = null;
		this.chart.Dock = DockStyle.Fill;
		this.chart.Location = new Point(0, 30);
		this.chart.Name = "c1Chart1";
		this.chart.PropBag = componentResourceManager.GetString("c1Chart1.PropBag");
		this.chart.Size = new Size(791, 519);
		this.chart.TabIndex = 23;
		this.chart.Paint += new PaintEventHandler(this.Chart_Paint);
		this.chart.MouseDown += new MouseEventHandler(this.Chart_MouseDown);
		this.chart.MouseLeave += new EventHandler(this.Chart_MouseLeave);
		this.chart.MouseMove += new MouseEventHandler(this.Chart_MouseMove);
		this.chart.MouseUp += new MouseEventHandler(this.Chart_MouseUp);
		this.trendLinesMenu.Items.AddRange(new ToolStripItem[]
		{
			this.removeAllMenuItem
		});
		this.trendLinesMenu.Name = "contextMenuStrip1";
		this.trendLinesMenu.Size = new Size(102, 26);
		this.trendLinesMenu.Text = "Remove All";
		this.removeAllMenuItem.Name = "removeAllToolStripMenuItem";
		this.removeAllMenuItem.Size = new Size(101, 22);
		this.removeAllMenuItem.Text = "Remove All";
		this.removeAllMenuItem.Click += new EventHandler(this.RemoveAllMenuItem_Click);
		this.toolPanel.Controls.Add(this.exportButton);
		this.toolPanel.Controls.Add(this.symbolsCheckBox);
		this.toolPanel.Controls.Add(this.resetButton);
		this.toolPanel.Controls.Add(this.chartDisplayLabel);
		this.toolPanel.Controls.Add(this.displayCombo);
		this.toolPanel.Controls.Add(this.scripLabel);
		this.toolPanel.Controls.Add(this.scripTextBox);
		this.toolPanel.Controls.Add(this.loadButton);
		this.toolPanel.Dock = DockStyle.Top;
		this.toolPanel.Location = new Point(0, 0);
		this.toolPanel.Name = "panel1";
		this.toolPanel.Size = new Size(791, 30);
		this.toolPanel.TabIndex = 22;
		this.toolPanel.Paint += new PaintEventHandler(this.ToolPanel_Paint);
		this.exportButton.BackColor = Color.Transparent;
		this.exportButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.exportButton.Location = new Point(423, 5);
		this.exportButton.Name = "button6";
		this.exportButton.Size = new Size(46, 21);
		this.exportButton.TabIndex = 28;
		this.exportButton.Text = "Export";
		this.exportButton.UseVisualStyleBackColor = false;
		this.exportButton.Click += new EventHandler(this.ExportButton_Click);
		this.symbolsCheckBox.AutoSize = true;
		this.symbolsCheckBox.Checked = true;
		this.symbolsCheckBox.CheckState = CheckState.Checked;
		this.symbolsCheckBox.FlatStyle = FlatStyle.Flat;
		this.symbolsCheckBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.symbolsCheckBox.ForeColor = Color.Chocolate;
		this.symbolsCheckBox.Location = new Point(479, 10);
		this.symbolsCheckBox.Name = "checkBox1";
		this.symbolsCheckBox.Size = new Size(12, 11);
		this.symbolsCheckBox.TabIndex = 27;
		this.symbolsCheckBox.TextAlign = ContentAlignment.BottomCenter;
		this.symbolsCheckBox.UseVisualStyleBackColor = true;
		this.symbolsCheckBox.CheckedChanged += new EventHandler(this.SymbolsCheckBox_CheckedChanged);
		this.resetButton.BackColor = Color.Transparent;
		this.resetButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.resetButton.Location = new Point(370, 5);
		this.resetButton.Name = "button5";
		this.resetButton.Size = new Size(46, 21);
		this.resetButton.TabIndex = 26;
		this.resetButton.Text = "Reset";
		this.resetButton.UseVisualStyleBackColor = false;
		this.resetButton.Click += new EventHandler(this.ResetButton_Click);
		this.chartDisplayLabel.AutoSize = true;
		this.chartDisplayLabel.BackColor = Color.Transparent;
		this.chartDisplayLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.chartDisplayLabel.Location = new Point(207, 9);
		this.chartDisplayLabel.Name = "label3";
		this.chartDisplayLabel.Size = new Size(78, 13);
		this.chartDisplayLabel.TabIndex = 25;
		this.chartDisplayLabel.Text = "Chart Display";
		this.displayCombo.FormattingEnabled = true;
		this.displayCombo.Items.AddRange(new object[]
		{
			"FullChart",
			"Data"
		});
		this.displayCombo.Location = new Point(295, 5);
		this.displayCombo.Name = "comboBox1";
		this.displayCombo.Size = new Size(70, 21);
		this.displayCombo.TabIndex = 22;
		this.displayCombo.Text = "FullChart";
		this.displayCombo.SelectedIndexChanged += new EventHandler(this.DisplayCombo_SelectedIndexChanged);
		this.scripLabel.AutoSize = true;
		this.scripLabel.BackColor = Color.Transparent;
		this.scripLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.scripLabel.Location = new Point(6, 9);
		this.scripLabel.Name = "label2";
		this.scripLabel.Size = new Size(47, 13);
		this.scripLabel.TabIndex = 22;
		this.scripLabel.Text = "SCRIP:";
		this.scripTextBox.CharacterCasing = CharacterCasing.Upper;
		this.scripTextBox.Location = new Point(63, 5);
		this.scripTextBox.Name = "txtscrip";
		this.scripTextBox.Size = new Size(71, 20);
		this.scripTextBox.TabIndex = 16;
		this.scripTextBox.KeyPress += new KeyPressEventHandler(this.ScripTextBox_KeyPress);
		this.loadButton.BackColor = Color.Transparent;
		this.loadButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.loadButton.Location = new Point(144, 5);
		this.loadButton.Name = "button1";
		this.loadButton.Size = new Size(59, 21);
		this.loadButton.TabIndex = 17;
		this.loadButton.Text = "Load";
		this.loadButton.UseVisualStyleBackColor = false;
		this.loadButton.Click += new EventHandler(this.LoadButton_Click);
		this.priceGrid.AllowDragging = AllowDraggingEnum.None;
		this.priceGrid.AllowEditing = false;
		this.priceGrid.AllowMerging = AllowMergingEnum.Nodes;
		this.priceGrid.BackColor = SystemColors.HighlightText;
		this.priceGrid.ColumnInfo = componentResourceManager.GetString("_priceGrid.ColumnInfo");
		this.priceGrid.Dock = DockStyle.Fill;
		this.priceGrid.ExtendLastCol = true;
		this.priceGrid.FocusRect = FocusRectEnum.Heavy;
		this.priceGrid.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.priceGrid.ForeColor = SystemColors.WindowText;
		this.priceGrid.HighLight = HighLightEnum.WithFocus;
		this.priceGrid.Location = new Point(0, 30);
		this.priceGrid.Name = "_priceGrid";
		this.priceGrid.Rows.Count = 2;
		this.priceGrid.ScrollTips = true;
		this.priceGrid.ShowCursor = true;
		this.priceGrid.Size = new Size(791, 519);
		this.priceGrid.Styles = new CellStyleCollection(componentResourceManager.GetString("_priceGrid.Styles"));
		this.priceGrid.TabIndex = 24;
		this.refreshTimer.Interval = 5000;
		this.refreshTimer.Tick += new EventHandler(this.RefreshTimer_Tick);
		base.AcceptButton = this.loadButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(791, 549);
		base.Controls.Add(this.chart);
		base.Controls.Add(this.priceGrid);
		base.Controls.Add(this.toolPanel);
		base.Name = "Intraday Historical Data";
		this.Text = "Intraday Historical Data";
		base.Load += new EventHandler(this.PriceChartForm_Load);
		((ISupportInitialize)this.chart).EndInit();
		this.trendLinesMenu.ResumeLayout(false);
		this.toolPanel.ResumeLayout(false);
		this.toolPanel.PerformLayout();
		((ISupportInitialize)this.priceGrid).EndInit();
		base.ResumeLayout(false);
	}
}
