/*
 * A window that resolves a typed symbol, lists orders and positions in two C1FlexGrid grids with
 * merged multi-row headers, and prints both grids. OnFormLoad builds named cell styles with
 * CreateStyles, then sizes the columns and lays out the header rows. Both grids look up their
 * column styles by name in positionsGrid.Styles, so CreateStyles must run before the two Setup
 * methods. After every sort, each grid drops its old totals row and appends a new one at the
 * bottom, weighting average prices by quantity. Double-clicks and the shared context menu send the
 * row's code (column 0) to other windows reached through MainHost. Printing keeps its paging
 * position in three fields; OnPrintClick and OnBeginPrint reset them, and OnPrintPage reads and
 * advances them across pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Selvaria;
using System.Drawing;
using C1.Win.C1FlexGrid; 

/// <summary>
/// MainHost and saveLock are not declared here, so they come from the PersistentChildForm base.
/// Most handlers take saveLock before they touch the grids or the symbol box.
/// </summary>
public sealed class Watchlist : PersistentChildForm
{
	/// <summary>
	/// This is static, so every Watchlist instance shares it. Each CreateStyles call only uses it
	/// to hold the style it is filling in, so it ends up holding the last style added.
	/// </summary>
	private static CellStyle sharedStyle;

	/// <summary>
	/// This counts positions data rows already printed, not grid rows. Grid row = this value + 3,
	/// because positionsGrid has three fixed header rows.
	/// </summary>
	private int positionsPrintRow = 0;
	/// <summary>
	/// This counts orders data rows already printed. Grid row = this value + 2, because ordersGrid
	/// has two fixed header rows.
	/// </summary>
	private int ordersPrintRow = 0;

	/// <summary>
	/// This stays true while the positions section still has rows to print. Once it is false, later
	/// pages skip straight to the orders section.
	/// </summary>
	private bool printFirstSection = true;

	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Rows 0 and 1 are fixed headers and data starts at row 2. Column 0 holds the code that the
	/// menu and double-click handlers read.
	/// </summary>
	private C1.Win.C1FlexGrid.C1FlexGrid ordersGrid;
	private System.Windows.Forms.TextBox symbolBox;
	private System.Windows.Forms.Label symbolLabel;
	private System.Windows.Forms.Button detailButton;
	/// <summary>
	/// Rows 0 to 2 are fixed headers and data starts at row 3. Column 0 holds the code, as in
	/// ordersGrid.
	/// </summary>
	private C1.Win.C1FlexGrid.C1FlexGrid positionsGrid;
	/// <summary>
	/// Both grids use this menu. GetSelectedCode tells them apart through SourceControl.
	/// </summary>
	private System.Windows.Forms.ContextMenuStrip gridMenu;
	private System.Windows.Forms.ToolStripMenuItem detailMenuItem;
	private System.Windows.Forms.ToolStripMenuItem depthMenuItem;
	private System.Windows.Forms.ToolStripSeparator menuSeparator1;
	private System.Windows.Forms.ToolStripMenuItem buyMenuItem;
	private System.Windows.Forms.ToolStripMenuItem sellMenuItem;
	private System.Windows.Forms.ToolStripMenuItem watchMenuItem;
	private System.Windows.Forms.ToolStripMenuItem chartMenuItem;
	private System.Windows.Forms.ToolStripSeparator menuSeparator2;
	private System.Windows.Forms.Label resultLabel;
	private System.Windows.Forms.Button printButton;
	private System.Drawing.Printing.PrintDocument printDocument;
	private System.Windows.Forms.PrintPreviewDialog printPreview;
	private System.Windows.Forms.Panel inputPanel;
	private System.Windows.Forms.ToolStripMenuItem watchRatiosMenuItem;
	private System.Windows.Forms.ToolStripMenuItem copyCodeMenuItem;
	private System.Windows.Forms.TabControl tabs;
	private System.Windows.Forms.TabPage detailPage;
	private System.Windows.Forms.TabPage bookPage;
	private System.Windows.Forms.TabPage ordersPage;
	private System.Windows.Forms.TabPage positionsPage;
	private System.Windows.Forms.TabPage portfolioPage;
	private C1.Win.C1FlexGrid.C1FlexGrid bookGrid;
	private System.Windows.Forms.Label label14;
	private System.Windows.Forms.GroupBox groupBox4;
	private System.Windows.Forms.Label label3;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label2;
	private System.Windows.Forms.Label label1;
	private System.Windows.Forms.Label label20;
	private System.Windows.Forms.GroupBox groupBox7;
	private System.Windows.Forms.Label label27;
	private System.Windows.Forms.Label label25;
	private System.Windows.Forms.Label label24;
	private System.Windows.Forms.Label label28;
	private System.Windows.Forms.Label label26;
	private System.Windows.Forms.Label label23;
	private System.Windows.Forms.Label label33;
	private System.Windows.Forms.Label label31;
	private System.Windows.Forms.Label label30;
	private System.Windows.Forms.Label label29;
	private System.Windows.Forms.Label label19;
	private System.Windows.Forms.Label label16;
	private System.Windows.Forms.Label label15;
	private System.Windows.Forms.Label label13;
	private System.Windows.Forms.Label label12;
	private System.Windows.Forms.Label label9;
	private System.Windows.Forms.Label label8;
	private System.Windows.Forms.Label label17;
	private System.Windows.Forms.Label label18;
	private System.Windows.Forms.Label label21;
	private System.Windows.Forms.Label label32;
	private System.Windows.Forms.Label label34;

	/// <summary>
	/// The host is stored first so that every later handler can reach MainHost.
	/// </summary>
	public Watchlist(Main e)
	{
		this.MainHost = e;
		InitializeComponent();
		
	}

	/// <summary>
	/// Registers the named styles in positionsGrid.Styles. SetupPositionsGrid and SetupOrdersGrid
	/// fetch styles by these names, so this has to run before either of them. The first three
	/// styles set only a foreground colour, taken from MainHost.Session at call time.
	/// </summary>
	private void CreateStyles()
	{
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706704));
		sharedStyle.ForeColor = MainHost.Session.Positive.Foreground;
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758707085));
		sharedStyle.ForeColor = MainHost.Session.Negative.Foreground;
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706696));
		sharedStyle.ForeColor = MainHost.Session.Neutral.Foreground;

		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758701079));
		sharedStyle.BackColor = System.Drawing.Color.FromArgb(227, 211, 162);
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(126, 95, 1);

		// Same colours as the style above, plus a Format. SetupPositionsGrid puts the plain one on
		// columns 3 and 13 and this formatted one on columns 4 and 14.
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706720));
		sharedStyle.BackColor = System.Drawing.Color.FromArgb(227, 211, 162);
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(126, 95, 1);
		sharedStyle.Format = StringTable.px(-1758706435);

		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758701085));
		sharedStyle.BackColor = System.Drawing.Color.FromArgb(167, 220, 246);
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(9, 116, 168);

		// Blue counterpart of the pair above. The plain style goes on columns 1 and 11, and this
		// formatted one on columns 2 and 12.
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706735));
		sharedStyle.BackColor = System.Drawing.Color.FromArgb(167, 220, 246);
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(9, 116, 168);
		sharedStyle.Format = StringTable.px(-1758706435);

		// White on black text, used for every styled column when chkPortfolioColored is off.
		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706749));
		sharedStyle.BackColor = System.Drawing.Color.White;
		sharedStyle.ForeColor = System.Drawing.Color.Black;

		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706930));
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(126, 95, 1);

		sharedStyle = positionsGrid.Styles.Add(StringTable.px(-1758706917));
		sharedStyle.ForeColor = System.Drawing.Color.FromArgb(9, 116, 168);
	}

	/// <summary>
	/// Callable from any thread. Invoke runs the delegate on the UI thread and blocks until it
	/// finishes. SetSymbol takes saveLock again on the same thread, which works because C# Monitor
	/// locks are reentrant.
	/// </summary>
	public void ShowQuote(StatParser e)
	{
		this.Invoke(new MethodInvoker(delegate
		{
			lock (saveLock)
			{
				symbolBox.Text = e.Symbol;
				this.SetSymbol(e.Symbol);
			}
		}));
	}

	/// <summary>
	/// Runs on the caller's thread. It writes the symbol into the box and shows the description
	/// whether or not the lookup succeeded.
	/// </summary>
	public void SetSymbol(string e)
	{
		lock (saveLock)
		{
			symbolBox.Text = e;
			String description;
			// The argument is passed as both input and out parameter, so e is overwritten with the
			// resolved value. The box keeps the text that was passed in.
			ConfigStore.TryResolveWithSource(e, out e, out description);
			resultLabel.Text = description;
		}
	}

	/// <summary>
	/// Formats the current box text into a string and hands it to MainHost.SendQueued while holding
	/// saveLock. Only OnFormLoad calls it.
	/// </summary>
	private void RequestDetail()
	{
		lock (saveLock)
		{
			MainHost.SendQueued(string.Format(StringTable.px(-1758706767), symbolBox.Text));
		}
	}

	/// <summary>
	/// Wired to detailButton, which is also the form's AcceptButton, so pressing Enter triggers it.
	/// On a failed lookup the grids are cut back to their header rows and a message is shown. On
	/// success the box gets the resolved symbol and it goes on to SetCurrentLocale.
	/// </summary>
	private void OnDetailClick(object e, EventArgs x)
	{
		resultLabel.Text = string.Empty;

		String resolved;
		String description;
		if (!ConfigStore.TryResolveWithSource(symbolBox.Text, out resolved, out description))
		{
			lock (saveLock)
			{
				// These counts equal the Rows.Fixed values set in SetupOrdersGrid and
				// SetupPositionsGrid. That drops data and totals rows but keeps the headers.
				ordersGrid.Rows.Count = 2;
				positionsGrid.Rows.Count = 3;
			}

			resultLabel.Text = StringTable.px(-1758700473);
			return;
		}

		symbolBox.Text = resolved;
		resultLabel.Text = description;

		// Trims the resolved text, so surrounding whitespace never reaches SetCurrentLocale.
		symbolBox.Text = symbolBox.Text.Trim();
		MainHost.SetCurrentLocale(symbolBox.Text);
	}

	/// <summary>
	/// Sets column widths as per-mille shares of each grid's width. For example, a 1020-pixel
	/// positionsGrid gives 1020 × 85 / 1000 = 86.7, truncated to 86 for the first named column. The
	/// shares add up to 985 for positions and 980 for orders, and ExtendLastCol lets the last
	/// column take the rest.
	/// </summary>
	private void OnResize(object e, EventArgs x)
	{
		lock (saveLock)
		{
			// Locks are taken in the order saveLock, then ordersGrid. Any other code that takes
			// both should keep that order.
			lock (this.ordersGrid)
			{
				this.positionsGrid.Left = 0;
				// Positions columns are looked up by name, so each named column must exist in the
				// ColumnInfo loaded in InitializeComponent.
				this.positionsGrid.Cols[StringTable.px(-1758706771)].Width = (int)(this.positionsGrid.Width * (85.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758707015)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758707026)].Width = (int)(this.positionsGrid.Width * (55.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758707054)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758707065)].Width = (int)(this.positionsGrid.Width * (55.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758707061)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706832)].Width = (int)(this.positionsGrid.Width * (55.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758701049)].Width = (int)(this.positionsGrid.Width * (55.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706800)].Width = (int)(this.positionsGrid.Width * (75.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706813)].Width = (int)(this.positionsGrid.Width * (75.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706856)].Width = (int)(this.positionsGrid.Width * (75.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706867)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706895)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706908)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));
				this.positionsGrid.Cols[StringTable.px(-1758706904)].Width = (int)(this.positionsGrid.Width * (65.0 / 1000.0));

				// Orders columns are looked up by index 0 to 12, so the grid needs at least 13
				// columns.
				this.ordersGrid.Cols[0].Width = (int)(this.ordersGrid.Width * (100.0 / 1000.0));
				this.ordersGrid.Cols[1].Width = (int)(this.ordersGrid.Width * (60.0 / 1000.0));
				this.ordersGrid.Cols[2].Width = (int)(this.ordersGrid.Width * (60.0 / 1000.0));
				this.ordersGrid.Cols[3].Width = (int)(this.ordersGrid.Width * (60.0 / 1000.0));
				this.ordersGrid.Cols[4].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[5].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[6].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[7].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[8].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[9].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[10].Width = (int)(this.ordersGrid.Width * (60.0 / 1000.0));
				this.ordersGrid.Cols[11].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
				this.ordersGrid.Cols[12].Width = (int)(this.ordersGrid.Width * (80.0 / 1000.0));
			}

		}
	}

	/// <summary>
	/// Accepts ASCII letters, digits, backspace (char 8), '-', '\\' and '/'. Setting Handled to
	/// true drops any other typed character. Letters are upper-cased by CharacterCasing.Upper, set
	/// in InitializeComponent. The result label is cleared on every key press, including rejected
	/// ones.
	/// </summary>
	private void OnSymbolKeyPress(object e, KeyPressEventArgs x)
	{
		if (((x.KeyChar >= 'A') && (x.KeyChar <= 'Z')) || ((x.KeyChar >= 'a') && (x.KeyChar <= 'z')) || ((x.KeyChar >= '0') && (x.KeyChar <= '9')) || (x.KeyChar == 8) || (x.KeyChar == '-') || (x.KeyChar == '\\') || (x.KeyChar == '/'))
		{
			x.Handled = false;
		}
		else x.Handled = true;

		resultLabel.Text = string.Empty;
	}

	/// <summary>
	/// The order matters. Styles are created before the Setup methods look them up, and columns are
	/// sized before the header text goes in.
	/// </summary>
	private void OnFormLoad(object e, EventArgs x)
	{
		this.ApplyTextBoxState(this.symbolBox, this.detailButton);
		this.printButton.BackColor = this.detailButton.BackColor;
		this.printButton.ForeColor = this.detailButton.ForeColor;

		this.CreateStyles();

		// For the first group of modes, detail is requested for whatever the box holds at load.
		if ((ConfigStore.Mode == StringTable.px(-1758700481)) || (ConfigStore.Mode == StringTable.px(-1758707268)))
		{
			RequestDetail();
		}

		// For the second group, the box is first filled from AppState.CachedValue, and a request
		// is sent only if that value is not empty.
		if ((ConfigStore.Mode == StringTable.px(-1758701069)) || (ConfigStore.Mode == StringTable.px(-1758702679)) || (ConfigStore.Mode == StringTable.px(-1758707292)))
		{
			symbolBox.Text = AppState.CachedValue;
			if (symbolBox.Text != string.Empty) RequestDetail();
		}

		// Calls the resize handler directly, with the load event's arguments, so widths are set
		// before the grids are first shown.
		OnResize(e, x);
		SetupOrdersGrid();

		SetupPositionsGrid();

		symbolBox.Focus();
	}

	/// <summary>
	/// With AllowMergingEnum.Custom, adjacent cells with equal text in rows and columns flagged
	/// AllowMerging are drawn as one. Repeating a caption across several header cells therefore
	/// produces one spanning caption. For example, six columns in row 0 get the same text and show
	/// as a single group heading.
	/// </summary>
	private void SetupPositionsGrid()
	{
		// Setting Count and Fixed to 3 clears any data rows, leaving only the header.
		this.positionsGrid.Rows.Count = 3;
		this.positionsGrid.Rows.Fixed = 3;

		this.positionsGrid.AllowMerging = AllowMergingEnum.Custom;
		for (int g = 0; g < this.positionsGrid.Cols.Count; g++)
			this.positionsGrid.Cols[g].AllowMerging = true;

		for (int g = 0; g < this.positionsGrid.Rows.Count; g++)
			this.positionsGrid.Rows[g].AllowMerging = true;

		this.positionsGrid.Rows[0].AllowMerging = true;
		this.positionsGrid.Rows[1].AllowMerging = true;
		this.positionsGrid.Cols[0].AllowMerging = true;
		this.positionsGrid.Cols[7].AllowMerging = true;
		this.positionsGrid.Cols[8].AllowMerging = true;
		this.positionsGrid.Cols[9].AllowMerging = true;

		// Row 0 holds group captions. Some cells carry the same text in rows 0, 1 and 2, for
		// example the -1758704553 column, so they also merge vertically.
		this.positionsGrid[0, StringTable.px(-1758701946)] = StringTable.px(-1758704524);
		this.positionsGrid[0, StringTable.px(-1758707015)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758707026)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758707054)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758707065)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758707061)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758706832)] = StringTable.px(-1758704538);
		this.positionsGrid[0, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.positionsGrid[0, StringTable.px(-1758704573)] = StringTable.px(-1758704586);
		this.positionsGrid[0, StringTable.px(-1758704608)] = StringTable.px(-1758704586);
		this.positionsGrid[0, StringTable.px(-1758706856)] = StringTable.px(-1758704586);
		this.positionsGrid[0, StringTable.px(-1758706867)] = StringTable.px(-1758707157);
		this.positionsGrid[0, StringTable.px(-1758706895)] = StringTable.px(-1758707157);
		this.positionsGrid[0, StringTable.px(-1758706908)] = StringTable.px(-1758707157);
		this.positionsGrid[0, StringTable.px(-1758706904)] = StringTable.px(-1758707157);

		this.positionsGrid[1, StringTable.px(-1758701946)] = StringTable.px(-1758701946);
		this.positionsGrid[1, StringTable.px(-1758707015)] = StringTable.px(-1758707501);
		this.positionsGrid[1, StringTable.px(-1758707026)] = StringTable.px(-1758707501);
		this.positionsGrid[1, StringTable.px(-1758707054)] = StringTable.px(-1758707461);
		this.positionsGrid[1, StringTable.px(-1758707065)] = StringTable.px(-1758707461);
		this.positionsGrid[1, StringTable.px(-1758707061)] = StringTable.px(-1758704623);
		this.positionsGrid[1, StringTable.px(-1758706832)] = StringTable.px(-1758704623);
		this.positionsGrid[1, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.positionsGrid[1, StringTable.px(-1758704573)] = StringTable.px(-1758706800);
		this.positionsGrid[1, StringTable.px(-1758704608)] = StringTable.px(-1758704633);
		this.positionsGrid[1, StringTable.px(-1758706856)] = StringTable.px(-1758704632);
		this.positionsGrid[1, StringTable.px(-1758706867)] = StringTable.px(-1758707501);
		this.positionsGrid[1, StringTable.px(-1758706895)] = StringTable.px(-1758707501);
		this.positionsGrid[1, StringTable.px(-1758706908)] = StringTable.px(-1758707461);
		this.positionsGrid[1, StringTable.px(-1758706904)] = StringTable.px(-1758707461);


		// Row 2 addresses the first column by -1758707018, the key OnPositionsAfterSort also uses
		// for the totals label. Rows 0 and 1 use -1758701946.
		this.positionsGrid[2, StringTable.px(-1758707018)] = StringTable.px(-1758701946);
		this.positionsGrid[2, StringTable.px(-1758707015)] = StringTable.px(-1758704388);
		this.positionsGrid[2, StringTable.px(-1758707026)] = StringTable.px(-1758701769);
		this.positionsGrid[2, StringTable.px(-1758707054)] = StringTable.px(-1758704388);
		this.positionsGrid[2, StringTable.px(-1758707065)] = StringTable.px(-1758701769);
		this.positionsGrid[2, StringTable.px(-1758707061)] = StringTable.px(-1758704388);
		this.positionsGrid[2, StringTable.px(-1758706832)] = StringTable.px(-1758701769);
		this.positionsGrid[2, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.positionsGrid[2, StringTable.px(-1758704573)] = StringTable.px(-1758706800);
		this.positionsGrid[2, StringTable.px(-1758704608)] = StringTable.px(-1758704633);
		this.positionsGrid[2, StringTable.px(-1758706856)] = StringTable.px(-1758704632);
		this.positionsGrid[2, StringTable.px(-1758706867)] = StringTable.px(-1758704388);
		this.positionsGrid[2, StringTable.px(-1758706895)] = StringTable.px(-1758701769);
		this.positionsGrid[2, StringTable.px(-1758706908)] = StringTable.px(-1758704388);
		this.positionsGrid[2, StringTable.px(-1758706904)] = StringTable.px(-1758701769);


		//Portfolyo portföy sayfaları için renk ayarı
		if (Selvaria.Properties.Settings.Default.chkPortfolioColored)
		{
			// Styles are applied by column index. Columns 1–4 and 11–14 each get a plain and
			// formatted pair in each colour.
			this.positionsGrid.Cols[1].Style = this.positionsGrid.Styles[StringTable.px(-1758701085)];
			this.positionsGrid.Cols[2].Style = this.positionsGrid.Styles[StringTable.px(-1758706735)];
			this.positionsGrid.Cols[3].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
			this.positionsGrid.Cols[4].Style = this.positionsGrid.Styles[StringTable.px(-1758706720)];
			this.positionsGrid.Cols[11].Style = this.positionsGrid.Styles[StringTable.px(-1758701085)];
			this.positionsGrid.Cols[12].Style = this.positionsGrid.Styles[StringTable.px(-1758706735)];
			this.positionsGrid.Cols[13].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
			this.positionsGrid.Cols[14].Style = this.positionsGrid.Styles[StringTable.px(-1758706720)];

		}
		else
		{
			//Portfolyo- Renklendirme yok.
			this.positionsGrid.Cols[1].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[2].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[3].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[4].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[11].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[12].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[13].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.positionsGrid.Cols[14].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];


		}
	}

	/// <summary>
	/// Two fixed header rows. Only row 0 and columns 3 and 8 may merge, so captions join sideways
	/// in row 0 and down only in those two columns.
	/// </summary>
	private void SetupOrdersGrid()
	{
		this.ordersGrid.Rows.Count = 2;
		this.ordersGrid.Rows.Fixed = 2;

		this.ordersGrid.Rows[0].AllowMerging = true;

		this.ordersGrid.Cols[3].AllowMerging = true;
		this.ordersGrid.Cols[8].AllowMerging = true;

		// Row 0 captions repeat across neighbouring columns, for example columns 0–2 and 8–10, so
		// they merge into group headings.
		this.ordersGrid[0, 0] = StringTable.px(-1758707254);
		this.ordersGrid[0, 1] = StringTable.px(-1758707254);
		this.ordersGrid[0, 2] = StringTable.px(-1758707254);
		this.ordersGrid[0, 3] = StringTable.px(-1758704553);
		this.ordersGrid[0, 4] = StringTable.px(-1758704414);
		this.ordersGrid[0, 5] = StringTable.px(-1758704414);
		this.ordersGrid[0, 6] = StringTable.px(-1758704417);
		this.ordersGrid[0, 7] = StringTable.px(-1758704417);
		this.ordersGrid[0, 8] = StringTable.px(-1758704436);
		this.ordersGrid[0, 9] = StringTable.px(-1758704436);
		this.ordersGrid[0, 10] = StringTable.px(-1758704436);
		this.ordersGrid[0, 11] = StringTable.px(-1758704456);
		this.ordersGrid[0, 12] = StringTable.px(-1758704456);

		this.ordersGrid[1, 0] = StringTable.px(-1758701946);
		this.ordersGrid[1, 1] = StringTable.px(-1758704388);
		this.ordersGrid[1, 2] = StringTable.px(-1758707108);
		this.ordersGrid[1, 3] = StringTable.px(-1758704553);
		this.ordersGrid[1, 4] = StringTable.px(-1758704388);
		this.ordersGrid[1, 5] = StringTable.px(-1758701769);
		this.ordersGrid[1, 6] = StringTable.px(-1758707157);
		this.ordersGrid[1, 7] = StringTable.px(-1758701769);
		this.ordersGrid[1, 8] = StringTable.px(-1758704468);
		this.ordersGrid[1, 9] = StringTable.px(-1758707185);
		this.ordersGrid[1, 10] = StringTable.px(-1758704482);
		this.ordersGrid[1, 11] = StringTable.px(-1758701723);
		this.ordersGrid[1, 12] = StringTable.px(-1758704506);

		this.ordersGrid.AllowMerging = AllowMergingEnum.Custom;

		// These styles come from positionsGrid.Styles, not ordersGrid.Styles, so CreateStyles must
		// already have run.
		if (Selvaria.Properties.Settings.Default.chkPortfolioColored)
		{
			this.ordersGrid.Cols[1].Style = this.positionsGrid.Styles[StringTable.px(-1758701085)];
			this.ordersGrid.Cols[2].Style = this.positionsGrid.Styles[StringTable.px(-1758706735)];
			this.ordersGrid.Cols[4].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
			this.ordersGrid.Cols[5].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
			this.ordersGrid.Cols[6].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
			this.ordersGrid.Cols[7].Style = this.positionsGrid.Styles[StringTable.px(-1758701079)];
		}
		else //Portfolyo- Renklendirme yok.
		{
			this.ordersGrid.Cols[1].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.ordersGrid.Cols[2].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.ordersGrid.Cols[4].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.ordersGrid.Cols[5].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.ordersGrid.Cols[6].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
			this.ordersGrid.Cols[7].Style = this.positionsGrid.Styles[StringTable.px(-1758706749)];
		}
	}

	/// <summary>
	/// Selecting all on entry lets the next typed text replace the old symbol.
	/// </summary>
	private void OnSymbolEnter(object e, EventArgs x)
	{
		TextBox box = (TextBox)e;

		box.SelectAll();
	}

	/// <summary>
	/// Row &gt; 1 skips the two header rows. Any exception, such as Convert.ToInt32 failing on
	/// non-numeric text, is swallowed and the click has no further effect.
	/// </summary>
	private void OnOrdersDoubleClick(object e, MouseEventArgs x)
	{
		try
		{
			if (this.ordersGrid.Row > 1)
			{
				if (this.ordersGrid.Col < 4)
				{
					string code = this.ordersGrid[this.ordersGrid.Row, 0].ToString();
					string symbol = this.symbolBox.Text;
					// The open quantity is the first named column minus the other two, converted
					// to Int32 and turned into a string by appending "". For example, 100 − 30 −
					// 20 gives "50".
					string quantity = Convert.ToInt32(this.ordersGrid[this.ordersGrid.Row, StringTable.px(-1758704503)]) - Convert.ToInt32(this.ordersGrid[this.ordersGrid.Row, StringTable.px(-1758707150)]) - Convert.ToInt32(this.ordersGrid[this.ordersGrid.Row, StringTable.px(-1758707157)]) + "";
					MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), code, StringTable.px(-1758701079), StringTable.px(-1758704261), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, quantity, symbol, string.Empty);
					MainHost.ShowReport();
				}
				// This test is separate from the one above. A click with Row > 3 and Col < 4
				// therefore opens both the ticket and the trade log.
				if (this.ordersGrid.Row > 3 && this.ordersGrid.Col < 8)
				{
					string code = this.ordersGrid[this.ordersGrid.Row, 0].ToString();
					string symbol = this.symbolBox.Text;
					MainHost.ShowTradeLog(symbol, code);
				}
			}
		}
		catch { }
	}

	/// <summary>
	/// The return value of TryGetSymbolInfo is ignored, so resolved is passed to ShowDetail even
	/// when the lookup fails.
	/// </summary>
	private void OnDetailMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		string resolved;
		string description;
		MainHost.TryGetSymbolInfo(code, out resolved, out description);
		MainHost.ShowDetail(code, resolved);
	}

	/// <summary>
	/// The Prices window gets the symbol before it is shown.
	/// </summary>
	private void OnDepthMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		string resolved;
		string description;
		MainHost.TryGetSymbolInfo(code, out resolved, out description);
		MainHost.Prices.SetSymbol(code, resolved);
		MainHost.ShowWindow(MainHost.Prices);
	}

	/// <summary>
	/// OrderForm is passed to ShowWindow before SelectSymbol receives the code.
	/// </summary>
	private void OnBuyMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		MainHost.ShowWindow(MainHost.OrderForm);
		MainHost.OrderForm.SelectSymbol(code, 0);
	}

	/// <summary>
	/// Differs from OnChartMenuClick only in the second argument to SelectSymbol, 0 instead of 1.
	/// </summary>
	private void OnSellMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		MainHost.GraphPanel.SelectSymbol(code, 0);

		MainHost.ShowWindow(MainHost.GraphPanel);
	}

	/// <summary>
	/// Builds the notice argument by prefixing the row code. OnWatchRatiosMenuClick differs only in
	/// the prefix key.
	/// </summary>
	private void OnWatchMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		string argument = StringTable.px(-1758704278) + code;

		Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, argument);
	}

	private void OnWatchRatiosMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		string argument = StringTable.px(-1758704354) + code;

		Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, argument);
	}

	private void OnChartMenuClick(object e, EventArgs x)
	{
		string code = GetSelectedCode(e);

		MainHost.GraphPanel.SelectSymbol(code, 1);

		MainHost.ShowWindow(MainHost.GraphPanel);
	}

	/// <summary>
	/// Every context-menu handler relies on this chain of casts. The sender must be a
	/// ToolStripMenuItem owned by a ContextMenuStrip that was opened over a C1FlexGrid. Otherwise
	/// it throws InvalidCastException, which none of its callers catch. It returns column 0 of the
	/// grid's current Row.
	/// </summary>
	private static string GetSelectedCode(object e)
	{
		ToolStripMenuItem menuItem = (ToolStripMenuItem)e;

		ContextMenuStrip menu = (ContextMenuStrip)menuItem.Owner;

		C1.Win.C1FlexGrid.C1FlexGrid grid = (C1.Win.C1FlexGrid.C1FlexGrid)menu.SourceControl;

		return grid[grid.Row, 0].ToString();
	}

	/// <summary>
	/// A sort can move the old totals row anywhere. This pass removes it wherever it lands, adds up
	/// the remaining rows and appends a fresh totals row at the bottom. Running it after each sort
	/// keeps one totals row.
	/// </summary>
	private void OnPositionsAfterSort(object e, SortColEventArgs x)
	{
		lock (saveLock)
		{
			double qty1Total = 0;
			double qty2Total = 0;
			double qty3Total = 0;
			double amount1Total = 0;
			double amount2Total = 0;
			double amount3Total = 0;
			double sum4 = 0;
			double sum5 = 0;
			double sum6 = 0;
			double qty7Total = 0;
			double qty8Total = 0;
			double amount7Total = 0;
			double amount8Total = 0;

			// Starts at row 3, the first row after the three fixed headers.
			for (int row = 3; row < this.positionsGrid.Rows.Count; row++)
			{
				if (this.positionsGrid[row, 0].ToString() == StringTable.px(-1758704164))
				{
					// Remove shifts the following rows up. Decrementing row makes the next pass
					// look at the row that moved into this slot.
					this.positionsGrid.Rows.Remove(row);
					row--;
				}
				else
				{
					// Each quantity and price pair adds to a quantity total and to a quantity ×
					// price amount, which later gives a weighted average.
					double qty1 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758707015)]);
					double price1 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758707026)]);

					qty1Total += qty1;
					amount1Total += (qty1 * price1);


					double qty2 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758707054)]);
					double price2 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758707065)]);

					qty2Total += qty2;
					amount2Total += (qty2 * price2);

					double qty3 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758707061)]);
					double price3 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706832)]);

					qty3Total += qty3;
					amount3Total += (qty3 * price3);

					// These three columns are plain sums with no weighting.
					sum4 += Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758704573)]);
					sum5 += Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758704608)]);
					sum6 += Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706856)]);

					double qty7 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706867)]);
					double price7 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706895)]);

					qty7Total += qty7;
					amount7Total += (qty7 * price7);

					double qty8 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706908)]);
					double price8 = Convert.ToDouble(this.positionsGrid[row, StringTable.px(-1758706904)]);

					qty8Total += qty8;
					amount8Total += (qty8 * price8);

				}
			}


			// Added after all removals, so it is the last row. The Rows.Count − 1 below refers to
			// it.
			Row totalRow = this.positionsGrid.Rows.Add();

			// A bold, light-grey style is added under the same name on every sort. A new Font is
			// built from the style's current family and size.
			CellStyle totalStyle = this.positionsGrid.Styles.Add(StringTable.px(-1758704178));
			totalStyle.Font = new System.Drawing.Font(totalStyle.Font.FontFamily, totalStyle.Font.Size, System.Drawing.FontStyle.Bold);
			totalStyle.BackColor = Color.LightGray;

			CellRange totalRange = this.positionsGrid.GetCellRange(this.positionsGrid.Rows.Count - 1, 0, this.positionsGrid.Rows.Count - 1, this.positionsGrid.Cols.Count - 1);
			totalRange.Style = this.positionsGrid.Styles[StringTable.px(-1758704178)];

			// The label written here is what the removal check above, both owner-draw handlers and
			// the print loops compare against to find the totals row.
			totalRow[StringTable.px(-1758707018)] = StringTable.px(-1758704164);
			totalRow[StringTable.px(-1758707015)] = qty1Total;
			// Weighted average price. For example, rows (10 at 5.00) and (30 at 6.00) give (50 +
			// 180) / 40 = 5.75. A zero quantity total gives 0 instead of dividing by zero.
			totalRow[StringTable.px(-1758707026)] = (qty1Total == 0) ? 0 : Math.Round(amount1Total / qty1Total, 2);
			totalRow[StringTable.px(-1758707054)] = qty2Total;
			totalRow[StringTable.px(-1758707065)] = (qty2Total == 0) ? 0 : Math.Round(amount2Total / qty2Total, 2);
			totalRow[StringTable.px(-1758707061)] = qty3Total;
			totalRow[StringTable.px(-1758706832)] = (qty3Total == 0) ? 0 : Math.Round(amount3Total / qty3Total, 2);
			totalRow[StringTable.px(-1758704573)] = sum4;
			totalRow[StringTable.px(-1758704608)] = sum5;
			totalRow[StringTable.px(-1758706856)] = sum6;
			totalRow[StringTable.px(-1758706867)] = qty7Total;
			totalRow[StringTable.px(-1758706895)] = (qty7Total != 0) ? Math.Round(amount7Total / qty7Total, 2) : 0;
			totalRow[StringTable.px(-1758706908)] = qty8Total;
			totalRow[StringTable.px(-1758706904)] = (qty8Total != 0) ? Math.Round(amount8Total / qty8Total, 2) : 0;
			// Moves the cursor back to header row 1. Any exception from that is ignored.
			try { this.positionsGrid.Row = 1; }
			catch { }
		}
	}

	/// <summary>
	/// Same remove, add up and append pattern as OnPositionsAfterSort, starting at row 2 after the
	/// two fixed header rows.
	/// </summary>
	private void OnOrdersAfterSort(object e, SortColEventArgs x)
	{
		lock (saveLock)
		{

			double qtyTotal = 0, averagePrice = 0, sumA = 0, sumB = 0, sumC = 0, sumD = 0, sumCol4 = 0, sumCol6 = 0;

			for (int row = 2; row < this.ordersGrid.Rows.Count; row++)
			{
				if (this.ordersGrid[row, 0].ToString() == StringTable.px(-1758704164))
				{
					this.ordersGrid.Rows.Remove(row);
					row--;
				}
				else
				{
					qtyTotal += Convert.ToDouble(this.ordersGrid[row, 1]);
					// averagePrice first collects quantity × price and is only turned into an
					// average after the loop.
					averagePrice += (Convert.ToDouble(this.ordersGrid[row, 2]) * Convert.ToDouble(this.ordersGrid[row, 1]));
					sumCol4 += Convert.ToDouble(this.ordersGrid[row, 4]);
					sumCol6 += Convert.ToDouble(this.ordersGrid[row, 6]);
					sumA += Convert.ToDouble(this.ordersGrid[row, StringTable.px(-1758704468)]);
					sumB += Convert.ToDouble(this.ordersGrid[row, StringTable.px(-1758704194)]);
					sumC += Convert.ToDouble(this.ordersGrid[row, StringTable.px(-1758706972)]);
					sumD += Convert.ToDouble(this.ordersGrid[row, StringTable.px(-1758706988)]);

				}
			}

			// For example, 100 at 2.50 and 300 at 3.00 give 1150 / 400 = 2.875, which Math.Round
			// below shows as 2.88. A zero quantity total gives 0.
			averagePrice = (qtyTotal == 0) ? 0 : averagePrice / qtyTotal;


			Row totalRow = this.ordersGrid.Rows.Add();

			CellStyle totalStyle = this.ordersGrid.Styles.Add(StringTable.px(-1758704178));
			totalStyle.Font = new System.Drawing.Font(totalStyle.Font.FontFamily, totalStyle.Font.Size, System.Drawing.FontStyle.Bold);
			totalStyle.BackColor = Color.LightGray;

			CellRange totalRange = this.ordersGrid.GetCellRange(this.ordersGrid.Rows.Count - 1, 0, this.ordersGrid.Rows.Count - 1, this.ordersGrid.Cols.Count - 1);
			totalRange.Style = this.ordersGrid.Styles[StringTable.px(-1758704178)];

			totalRow[0] = StringTable.px(-1758704164);
			totalRow[1] = qtyTotal;
			totalRow[2] = Math.Round(averagePrice, 2);
			// Columns 3 and 5 are not added up. Their totals cells are set to 0.
			totalRow[3] = 0;
			totalRow[4] = sumCol4;
			totalRow[5] = 0;
			totalRow[6] = sumCol6;
			totalRow[StringTable.px(-1758704194)] = sumB;
			totalRow[StringTable.px(-1758704468)] = sumA;
			// These two totals go through NumberFormatter.FormatNumber, so they are stored as
			// formatted text, while the other totals cells hold numbers.
			totalRow[StringTable.px(-1758706972)] = NumberFormatter.FormatNumber(sumC);
			totalRow[StringTable.px(-1758706988)] = NumberFormatter.FormatNumber(sumD);

			try { this.ordersGrid.Row = 1; }
			catch { }
		}
	}

	private void OnPositionsDoubleClick(object e, MouseEventArgs x)
	{
		// Columns above 10 go to ShowTradeLog. Every other click, including one on a header row, goes to
		// OrderForm.OpenTicket with the value from column 5.
		if (this.positionsGrid.Row > 1 && this.positionsGrid.Col > 10)
		{
			string code = this.positionsGrid[this.positionsGrid.Row, 0].ToString();
			string symbol = this.symbolBox.Text;
			this.MainHost.ShowTradeLog(symbol, code);
		}
		else
		{
			string code = this.positionsGrid[this.positionsGrid.Row, 0].ToString();
			string symbol = this.symbolBox.Text;
			// There is no try block here. A null cell in column 0 or column 5 throws from
			// ToString.
			string value = this.positionsGrid[this.positionsGrid.Row, 5].ToString();

			// When the value starts with this prefix, the prefix is stripped and OpenTicket is called
			// with a different set of arguments.
			if (value.StartsWith(StringTable.px(-1758707085)))
			{
				// Replace removes every occurrence of that text in the value, not only the leading
				// one. The key is the same StringTable.px argument that names the second style in
				// CreateStyles.
				value = value.Replace(StringTable.px(-1758707085), string.Empty);
				MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), code, StringTable.px(-1758701085), StringTable.px(-1758704210), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, value, symbol, string.Empty);
			}
			else
			{
				MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), code, StringTable.px(-1758701079), StringTable.px(-1758704261), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, value, symbol, string.Empty);
			}

			// The report is shown after either form of OpenTicket.
			MainHost.ShowReport();
		}
	}

	private void OnPrintClick(object e, EventArgs x)
	{
		// Resets paging so the preview starts with the positions section from its first data row.
		this.positionsPrintRow = 0;
		this.ordersPrintRow = 0;
		this.printFirstSection = true;
		this.printPreview.ShowDialog();
	}

	/// <summary>
	/// Called once per page. Each page redraws the title. While printFirstSection is true, it also
	/// draws the symbol, the time and the positions header, then resumes positions at
	/// positionsPrintRow. Once the positions rows run out, the orders section follows on the same
	/// page. Later pages draw only the orders header and resume at ordersPrintRow.
	/// </summary>
	private void OnPrintPage(object e, System.Drawing.Printing.PrintPageEventArgs x)
	{
		int left = 30;

		int top = x.MarginBounds.Top;

		System.Drawing.Brush brush = new System.Drawing.SolidBrush(Color.Black);

		System.Drawing.Font font = new System.Drawing.Font(this.Font.FontFamily, 14, System.Drawing.FontStyle.Bold | FontStyle.Underline);

		SizeF size;
		size = new SizeF();
		size = x.Graphics.MeasureString(ConfigStore.NoticeTitle, font);

		// For example, a margin width of 650 and a title 250 wide give titleX 200, so the title is
		// drawn at x = 300 after the extra 100 offset.
		int titleX = (x.MarginBounds.Width - (int)size.Width) / 2;

		x.Graphics.DrawString(ConfigStore.NoticeTitle, font, brush, titleX + 100, top);

		font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold | FontStyle.Underline);

		top += 10;

		if (this.printFirstSection)
		{
			top += 15;

			x.Graphics.DrawString(StringTable.px(-1758704226) + symbolBox.Text, font, brush, left, top);
			x.Graphics.DrawString(StringTable.px(-1758704241) + DateTime.Now, font, brush, left + 530, top);
			top += 30;

			font = new System.Drawing.Font(this.Font.FontFamily, 12, System.Drawing.FontStyle.Bold | FontStyle.Underline);

			x.Graphics.DrawString(StringTable.px(-1758704524), font, brush, left, top);

			font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold | FontStyle.Underline);

			top += 15;

			top += 15;

			x.Graphics.DrawString(StringTable.px(-1758701946), font, brush, left, top);
			x.Graphics.DrawString(StringTable.px(-1758704004), font, brush, left + 100, top);
			x.Graphics.DrawString(StringTable.px(-1758704017), font, brush, left + 170, top);
			x.Graphics.DrawString(StringTable.px(-1758707150), font, brush, left + 255, top);
			x.Graphics.DrawString(StringTable.px(-1758704046), font, brush, left + 310, top);
			x.Graphics.DrawString(StringTable.px(-1758704059), font, brush, left + 405, top);
			x.Graphics.DrawString(StringTable.px(-1758704065), font, brush, left + 555, top);

			top += 5;

			top += 15;

			font = new System.Drawing.Font(this.Font.FontFamily, 10);
			// Rows.Count − 3 is the number of rows below the headers, including the totals row if
			// a sort has added one.
			while (this.positionsPrintRow < this.positionsGrid.Rows.Count - 3)
			{
				int row = this.positionsPrintRow + 3;

				string code = this.positionsGrid[row, 0].ToString();

				// Before the totals row, top goes back 10 and then forward 15, a net extra gap of
				// 5. The font switches to bold underline from there to the end of the section.
				if (code == StringTable.px(-1758704164))
				{
					top -= 10;
					top += 15;
					font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold | FontStyle.Underline);
				}

				string cell1 = this.positionsGrid[row, 1].ToString();

				string cell2 = Math.Round(Convert.ToDouble(this.positionsGrid[row, 2]), 2).ToString();

				string cell3 = this.positionsGrid[row, 3].ToString();

				string cell4 = Math.Round(Convert.ToDouble(this.positionsGrid[row, 4]), 2).ToString();

				string cell11 = this.positionsGrid[row, 11].ToString();
				string cell12 = this.positionsGrid[row, 12].ToString();
				string cell13 = this.positionsGrid[row, 13].ToString();
				string cell14 = this.positionsGrid[row, 14].ToString();

				x.Graphics.DrawString(code, font, brush, left, top);

				size = x.Graphics.MeasureString(cell1, font);
				int width = (int)size.Width;
				// Right-aligns by subtracting the measured width from the column's right edge. For
				// example, text 40 wide is drawn at 30 + 150 − 40 = 140 and ends at 180.
				x.Graphics.DrawString(cell1, font, brush, left + 150 - width, top);

				size = x.Graphics.MeasureString(cell2, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell2, font, brush, left + 220 - width, top);

				size = x.Graphics.MeasureString(cell3, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell3, font, brush, left + 290 - width, top);

				size = x.Graphics.MeasureString(cell4, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell4, font, brush, left + 360 - width, top);

				size = x.Graphics.MeasureString(cell11, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell11, font, brush, left + 460 - width, top);

				size = x.Graphics.MeasureString(cell12, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell12, font, brush, left + 520 - width, top);

				size = x.Graphics.MeasureString(cell13, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell13, font, brush, left + 610 - width, top);

				size = x.Graphics.MeasureString(cell14, font);
				width = (int)size.Width;
				x.Graphics.DrawString(cell14, font, brush, left + 670 - width, top);

				top += 15;
				this.positionsPrintRow++;

				// The row is already counted in positionsPrintRow, so the next page starts at the
				// following row. printFirstSection stays true, so that page repeats the positions
				// header.
				if (top >= x.MarginBounds.Bottom)
				{
					x.HasMorePages = true;
					return;
				}
			}
		}
		// Runs only once all positions rows have printed. It resets the positions counter so a
		// later print run starts from the top.
		this.printFirstSection = false;
		this.positionsPrintRow = 0;

		top += 15;

		font = new System.Drawing.Font(this.Font.FontFamily, 12, System.Drawing.FontStyle.Bold | FontStyle.Underline);

		x.Graphics.DrawString(StringTable.px(-1758707254), font, brush, left, top);

		font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold);

		top += 15;

		top += 15;

		x.Graphics.DrawString(StringTable.px(-1758701946), font, brush, left, top);
		x.Graphics.DrawString(StringTable.px(-1758707254), font, brush, left + 100, top);
		x.Graphics.DrawString(StringTable.px(-1758707108), font, brush, left + 170, top);
		x.Graphics.DrawString(StringTable.px(-1758707150), font, brush, left + 260, top);
		x.Graphics.DrawString(StringTable.px(-1758707150), font, brush, left + 320, top);
		x.Graphics.DrawString(StringTable.px(-1758704088), font, brush, left + 400, top);
		x.Graphics.DrawString(StringTable.px(-1758704104), font, brush, left + 510, top);
		x.Graphics.DrawString(StringTable.px(-1758701723), font, brush, left + 600, top);
		x.Graphics.DrawString(StringTable.px(-1758704506), font, brush, left + 710, top);

		top += 6;

		top += 15;

		font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold | FontStyle.Underline);

		x.Graphics.DrawString(StringTable.px(-1758704388), font, brush, left + 100, top);
		x.Graphics.DrawString(StringTable.px(-1758701769), font, brush, left + 170, top);
		x.Graphics.DrawString(StringTable.px(-1758704388), font, brush, left + 260, top);
		x.Graphics.DrawString(StringTable.px(-1758701769), font, brush, left + 320, top);
		x.Graphics.DrawString(StringTable.px(-1758704117), font, brush, left + 400, top);
		x.Graphics.DrawString(StringTable.px(-1758703876), font, brush, left + 510, top);
		x.Graphics.DrawString(StringTable.px(-1758704456), font, brush, left + 600, top);
		x.Graphics.DrawString(StringTable.px(-1758704456), font, brush, left + 710, top);

		top += 6;

		top += 15;

		font = new System.Drawing.Font(this.Font.FontFamily, 10);
		// Rows.Count − 2 is the number of orders rows below the two fixed headers.
		while (this.ordersPrintRow < this.ordersGrid.Rows.Count - 2)
		{
			string code = this.ordersGrid[this.ordersPrintRow + 2, 0].ToString();
			string cell1 = this.ordersGrid[this.ordersPrintRow + 2, 1].ToString();
			// Column 2 is printed through a format string. Columns 4–7 below are null-checked, but
			// the code and columns 1, 8 and 9 call ToString directly and must not be null.
			string cell2 = string.Format(StringTable.px(-1758706462), this.ordersGrid[this.ordersPrintRow + 2, 2]);
			string cell4 = this.ordersGrid[this.ordersPrintRow + 2, 4] == null ? string.Empty : this.ordersGrid[this.ordersPrintRow + 2, 4].ToString();
			string cell5 = this.ordersGrid[this.ordersPrintRow + 2, 5] == null ? string.Empty : this.ordersGrid[this.ordersPrintRow + 2, 5].ToString();
			string cell6 = this.ordersGrid[this.ordersPrintRow + 2, 6] == null ? string.Empty : this.ordersGrid[this.ordersPrintRow + 2, 6].ToString();
			string cell7 = this.ordersGrid[this.ordersPrintRow + 2, 7] == null ? string.Empty : this.ordersGrid[this.ordersPrintRow + 2, 7].ToString();
			string cell8 = this.ordersGrid[this.ordersPrintRow + 2, 8].ToString();
			string cell9 = this.ordersGrid[this.ordersPrintRow + 2, 9].ToString();

			if (code == StringTable.px(-1758704164))
			{
				top -= 10;
				top += 15;
				font = new System.Drawing.Font(this.Font.FontFamily, 10, System.Drawing.FontStyle.Bold | FontStyle.Underline);
			}

			x.Graphics.DrawString(code, font, brush, left, top);

			size = x.Graphics.MeasureString(cell1, font);
			int width = (int)size.Width;
			x.Graphics.DrawString(cell1, font, brush, left + 150 - width, top);

			size = x.Graphics.MeasureString(cell2, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell2, font, brush, left + 220 - width, top);

			size = x.Graphics.MeasureString(cell4, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell4, font, brush, left + 290 - width, top);

			size = x.Graphics.MeasureString(cell5, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell5, font, brush, left + 360 - width, top);

			size = x.Graphics.MeasureString(cell6, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell6, font, brush, left + 460 - width, top);

			size = x.Graphics.MeasureString(cell7, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell7, font, brush, left + 550 - width, top);

			size = x.Graphics.MeasureString(cell8, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell8, font, brush, left + 650 - width, top);

			size = x.Graphics.MeasureString(cell9, font);
			width = (int)size.Width;
			x.Graphics.DrawString(cell9, font, brush, left + 770 - width, top);

			top += 15;
			this.ordersPrintRow++;

			// Same page break as for positions. printFirstSection is already false, so the next
			// page goes straight to the orders header.
			if (top >= x.MarginBounds.Bottom)
			{
				x.HasMorePages = true;
				return;
			}
		}
		// Only reached after the last orders row, so a finished run leaves both row counters at 0
		// for the next run.
		this.ordersPrintRow = 0;
		x.HasMorePages = false;
	}

	/// <summary>
	/// Runs at the start of every print run. In preview it only resets printFirstSection. For a
	/// real print, such as from the preview's print button, it first shows a PrintDialog, and
	/// choosing Cancel cancels the whole job.
	/// </summary>
	private void OnBeginPrint(object e, System.Drawing.Printing.PrintEventArgs x)
	{
		this.printFirstSection = true;
		if (!this.printDocument.PrintController.IsPreview)
		{
			PrintDialog dialog = new PrintDialog();
			this.printDocument.DocumentName = StringTable.px(-1758701931);
			dialog.Document = this.printDocument;
			dialog.AllowSelection = false;
			dialog.AllowSomePages = true;
			dialog.UseEXDialog = true;
			// PrinterName and PrintRange are copied back from the dialog onto
			// printDocument.PrinterSettings.
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.printDocument.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
				this.printDocument.PrinterSettings.PrintRange = dialog.PrinterSettings.PrintRange;
			}
			else x.Cancel = true;
		}
	}

	/// <summary>
	/// Each time the window is activated, the symbol box gets focus with its text selected, ready
	/// to be overwritten.
	/// </summary>
	private void OnActivatedForm(object e, EventArgs x)
	{
		this.symbolBox.SelectAll();
		this.symbolBox.Focus();
	}

	private void OnInputPanelPaint(object e, PaintEventArgs x)
	{
		GradientPainter.PaintGradientBackground(e, x);
	}

	private void OnCopyCodeClick(object e, EventArgs x)
	{
		Clipboard.SetText(GetSelectedCode(e));
	}

	/// <summary>
	/// Header rows 0 and 1 and the totals row, found by the text in column 0, get a vertical
	/// gradient from translucent white to grey. The cell content and border are then drawn over it.
	/// Handled = true stops the grid's default drawing for those cells.
	/// </summary>
	private void OnOrdersOwnerDraw(object e, OwnerDrawCellEventArgs x)
	{
		string code = this.ordersGrid[x.Row, 0].ToString();

		if (x.Row == 0 || x.Row == 1 || (code == StringTable.px(-1758704164)))
		{
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(x.Bounds, Color.FromArgb(200, 255, 255, 255), Color.FromArgb(255, 180, 180, 180), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			x.Graphics.FillRectangle(brush, x.Bounds);
			x.DrawCell(DrawCellFlags.Content);
			x.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
			x.Handled = true;
		}
	}

	/// <summary>
	/// Same as the orders handler, with three header rows.
	/// </summary>
	private void OnPositionsOwnerDraw(object e, OwnerDrawCellEventArgs x)
	{
		string code = this.positionsGrid[x.Row, 0].ToString();

		if (x.Row == 0 || x.Row == 1 || x.Row == 2 || (code == StringTable.px(-1758704164)))
		{
			System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(x.Bounds, Color.FromArgb(200, 255, 255, 255), Color.FromArgb(255, 180, 180, 180), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
			x.Graphics.FillRectangle(brush, x.Bounds);
			x.DrawCell(DrawCellFlags.Content);
			x.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
			x.Handled = true;
		}
	}

	/// <summary>
	/// gridMenu was created with this.components as its container, so disposing components also
	/// disposes the menu.
	/// </summary>
	protected override void Dispose(bool e)
	{
		if (e && (this.components != null))
		{
			this.components.Dispose();
		}
		base.Dispose(e);
	}


	/// <summary>
	/// Builds the controls. Both grids get gridMenu, OwnerDraw mode (so the OwnerDrawCell handlers
	/// run), AfterSort totals handlers and double-click handlers, and their ColumnInfo and Styles
	/// come from resources. The form hooks Load, Resize and Activated and makes detailButton its
	/// AcceptButton. positionsGrid starts with one row, which SetupPositionsGrid later resets to
	/// three.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(Watchlist));
		
		this.ordersGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.detailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.depthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.buyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.sellMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.watchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.watchRatiosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.copyCodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.symbolBox = new System.Windows.Forms.TextBox();
		this.symbolLabel = new System.Windows.Forms.Label();
		this.inputPanel = new System.Windows.Forms.Panel();
		this.printButton = new System.Windows.Forms.Button();
		this.resultLabel = new System.Windows.Forms.Label();
		this.detailButton = new System.Windows.Forms.Button();
		this.positionsGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.printDocument = new System.Drawing.Printing.PrintDocument();
		this.printPreview = new System.Windows.Forms.PrintPreviewDialog();
		this.tabs = new System.Windows.Forms.TabControl();
		this.detailPage = new System.Windows.Forms.TabPage();
		this.groupBox7 = new System.Windows.Forms.GroupBox();
		this.label27 = new System.Windows.Forms.Label();
		this.label25 = new System.Windows.Forms.Label();
		this.label24 = new System.Windows.Forms.Label();
		this.label28 = new System.Windows.Forms.Label();
		this.label26 = new System.Windows.Forms.Label();
		this.label23 = new System.Windows.Forms.Label();
		this.label14 = new System.Windows.Forms.Label();
		this.groupBox4 = new System.Windows.Forms.GroupBox();
		this.label3 = new System.Windows.Forms.Label();
		this.label4 = new System.Windows.Forms.Label();
		this.label2 = new System.Windows.Forms.Label();
		this.label1 = new System.Windows.Forms.Label();
		this.label20 = new System.Windows.Forms.Label();
		this.label33 = new System.Windows.Forms.Label();
		this.label31 = new System.Windows.Forms.Label();
		this.label30 = new System.Windows.Forms.Label();
		this.label29 = new System.Windows.Forms.Label();
		this.label19 = new System.Windows.Forms.Label();
		this.label16 = new System.Windows.Forms.Label();
		this.label15 = new System.Windows.Forms.Label();
		this.label13 = new System.Windows.Forms.Label();
		this.label12 = new System.Windows.Forms.Label();
		this.label9 = new System.Windows.Forms.Label();
		this.label8 = new System.Windows.Forms.Label();
		this.label17 = new System.Windows.Forms.Label();
		this.label18 = new System.Windows.Forms.Label();
		this.label21 = new System.Windows.Forms.Label();
		this.label32 = new System.Windows.Forms.Label();
		this.label34 = new System.Windows.Forms.Label();
		this.bookPage = new System.Windows.Forms.TabPage();
		this.bookGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.ordersPage = new System.Windows.Forms.TabPage();
		this.positionsPage = new System.Windows.Forms.TabPage();
		this.portfolioPage = new System.Windows.Forms.TabPage();


		((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).BeginInit();
		this.gridMenu.SuspendLayout();
		this.inputPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.positionsGrid)).BeginInit();
		this.tabs.SuspendLayout();
		this.detailPage.SuspendLayout();
		this.groupBox7.SuspendLayout();
		this.groupBox4.SuspendLayout();
		this.bookPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.bookGrid)).BeginInit();
		this.ordersPage.SuspendLayout();
		this.positionsPage.SuspendLayout();
		this.SuspendLayout();
		// 
		// ordersGrid
		// 
		this.ordersGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.ordersGrid.AllowEditing = false;
		this.ordersGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
		this.ordersGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.ordersGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
		this.ordersGrid.AutoSearchDelay = 2D;
		this.ordersGrid.BackColor = System.Drawing.Color.White;
		this.ordersGrid.ColumnInfo = res.GetString(StringTable.px(-1758703889));
		this.ordersGrid.ContextMenuStrip = this.gridMenu;
		this.ordersGrid.Cursor = System.Windows.Forms.Cursors.Default;
		this.ordersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ordersGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
		this.ordersGrid.ExtendLastCol = true;
		this.ordersGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.ordersGrid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.ordersGrid.ForeColor = System.Drawing.SystemColors.WindowText;
		this.ordersGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.ordersGrid.Location = new System.Drawing.Point(3, 3);
		this.ordersGrid.Name = StringTable.px(-1758703933);
		this.ordersGrid.Rows.Count = 2;
		this.ordersGrid.Rows.Fixed = 2;
		this.ordersGrid.ScrollTips = true;
		this.ordersGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.ordersGrid.ShowCursor = true;
		this.ordersGrid.Size = new System.Drawing.Size(1020, 426);
		this.ordersGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(res.GetString(StringTable.px(-1758703950)));
		this.ordersGrid.TabIndex = 11;
		this.ordersGrid.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.OnOrdersAfterSort);
		this.ordersGrid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.OnOrdersOwnerDraw);
		this.ordersGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnOrdersDoubleClick);
		// 
		// gridMenu
		// 
		this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailMenuItem,
            this.depthMenuItem,
            this.menuSeparator1,
            this.buyMenuItem,
            this.sellMenuItem,
            this.watchMenuItem,
            this.watchRatiosMenuItem,
            this.chartMenuItem,
            this.menuSeparator2,
            this.copyCodeMenuItem});
		this.gridMenu.Name = StringTable.px(-1758703958);
		this.gridMenu.Size = new System.Drawing.Size(199, 192);
		// 
		// detailMenuItem
		// 
		this.detailMenuItem.Image = ImageResources.GetImage22();
		this.detailMenuItem.Name = StringTable.px(-1758703996);
		this.detailMenuItem.Size = new System.Drawing.Size(198, 22);
		this.detailMenuItem.Text = StringTable.px(-1758703753);
		this.detailMenuItem.Click += new System.EventHandler(this.OnDetailMenuClick);
		// 
		// depthMenuItem
		// 
		this.depthMenuItem.Image = ImageResources.GetImage22();
		this.depthMenuItem.Name = StringTable.px(-1758703765);
		this.depthMenuItem.Size = new System.Drawing.Size(198, 22);
		this.depthMenuItem.Text = StringTable.px(-1758703778);
		this.depthMenuItem.Click += new System.EventHandler(this.OnDepthMenuClick);
		// 
		// menuSeparator1
		// 
		this.menuSeparator1.Name = StringTable.px(-1758703822);
		this.menuSeparator1.Size = new System.Drawing.Size(195, 6);
		// 
		// buyMenuItem
		// 
		this.buyMenuItem.Image = ImageResources.GetImage13();
		this.buyMenuItem.Name = StringTable.px(-1758703832);
		this.buyMenuItem.Size = new System.Drawing.Size(198, 22);
		this.buyMenuItem.Text = StringTable.px(-1758703871);
		this.buyMenuItem.Click += new System.EventHandler(this.OnBuyMenuClick);
		// 
		// sellMenuItem
		// 
		this.sellMenuItem.Image = ImageResources.GetImage10();
		this.sellMenuItem.Name = StringTable.px(-1758703620);
		this.sellMenuItem.Size = new System.Drawing.Size(198, 22);
		this.sellMenuItem.Text = StringTable.px(-1758703658);
		this.sellMenuItem.Click += new System.EventHandler(this.OnSellMenuClick);
		// 
		// watchMenuItem
		// 
		this.watchMenuItem.Image = ImageResources.GetImage01();
		this.watchMenuItem.Name = StringTable.px(-1758703678);
		this.watchMenuItem.Size = new System.Drawing.Size(198, 22);
		this.watchMenuItem.Text = StringTable.px(-1758703684);
		this.watchMenuItem.Click += new System.EventHandler(this.OnWatchMenuClick);
		// 
		// watchRatiosMenuItem
		// 
		this.watchRatiosMenuItem.Image = ImageResources.GetImage01();
		this.watchRatiosMenuItem.Name = StringTable.px(-1758703722);
		this.watchRatiosMenuItem.Size = new System.Drawing.Size(198, 22);
		this.watchRatiosMenuItem.Text = StringTable.px(-1758703742);
		this.watchRatiosMenuItem.Click += new System.EventHandler(this.OnWatchRatiosMenuClick);
		// 
		// chartMenuItem
		// 
		this.chartMenuItem.Image = ((System.Drawing.Image)(res.GetObject(StringTable.px(-1758705542))));
		this.chartMenuItem.Name = StringTable.px(-1758705570);
		this.chartMenuItem.Size = new System.Drawing.Size(198, 22);
		this.chartMenuItem.Text = StringTable.px(-1758705592);
		this.chartMenuItem.Click += new System.EventHandler(this.OnChartMenuClick);
		// 
		// menuSeparator2
		// 
		this.menuSeparator2.Name = StringTable.px(-1758705628);
		this.menuSeparator2.Size = new System.Drawing.Size(195, 6);
		// 
		// copyCodeMenuItem
		// 
		this.copyCodeMenuItem.Name = StringTable.px(-1758705638);
		this.copyCodeMenuItem.Size = new System.Drawing.Size(198, 22);
		this.copyCodeMenuItem.Text = StringTable.px(-1758705418);
		this.copyCodeMenuItem.Click += new System.EventHandler(this.OnCopyCodeClick);
		// 
		// symbolBox
		// 
		this.symbolBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.symbolBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.symbolBox.Location = new System.Drawing.Point(57, 2);
		this.symbolBox.Name = StringTable.px(-1758700006);
		this.symbolBox.Size = new System.Drawing.Size(71, 20);
		this.symbolBox.TabIndex = 0;
		this.symbolBox.Enter += new System.EventHandler(this.OnSymbolEnter);
		this.symbolBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSymbolKeyPress);
		// 
		// symbolLabel
		// 
		this.symbolLabel.AutoSize = true;
		this.symbolLabel.BackColor = System.Drawing.Color.Transparent;
		this.symbolLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.symbolLabel.Location = new System.Drawing.Point(11, 5);
		this.symbolLabel.Name = StringTable.px(-1758699959);
		this.symbolLabel.Size = new System.Drawing.Size(39, 13);
		this.symbolLabel.TabIndex = 15;
		this.symbolLabel.Text = StringTable.px(-1758701818);
		// 
		// inputPanel
		// 
		this.inputPanel.Controls.Add(this.printButton);
		this.inputPanel.Controls.Add(this.resultLabel);
		this.inputPanel.Controls.Add(this.symbolLabel);
		this.inputPanel.Controls.Add(this.symbolBox);
		this.inputPanel.Controls.Add(this.detailButton);
		this.inputPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.inputPanel.Location = new System.Drawing.Point(0, 0);
		this.inputPanel.Name = StringTable.px(-1758705436);
		this.inputPanel.Size = new System.Drawing.Size(1034, 24);
		this.inputPanel.TabIndex = 17;
		this.inputPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnInputPanelPaint);
		// 
		// printButton
		// 
		this.printButton.BackColor = System.Drawing.Color.Transparent;
		this.printButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
		this.printButton.Location = new System.Drawing.Point(224, 1);
		this.printButton.Name = StringTable.px(-1758705452);
		this.printButton.Size = new System.Drawing.Size(75, 21);
		this.printButton.TabIndex = 24;
		this.printButton.Text = StringTable.px(-1758705467);
		this.printButton.UseVisualStyleBackColor = false;
		this.printButton.Click += new System.EventHandler(this.OnPrintClick);
		// 
		// resultLabel
		// 
		this.resultLabel.BackColor = System.Drawing.Color.Transparent;
		this.resultLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
		this.resultLabel.Location = new System.Drawing.Point(307, 4);
		this.resultLabel.Name = StringTable.px(-1758702769);
		this.resultLabel.Size = new System.Drawing.Size(259, 15);
		this.resultLabel.TabIndex = 23;
		this.resultLabel.Text = StringTable.px(-1758699781);
		// 
		// detailButton
		// 
		this.detailButton.BackColor = System.Drawing.Color.Transparent;
		this.detailButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
		this.detailButton.Location = new System.Drawing.Point(139, 1);
		this.detailButton.Name = StringTable.px(-1758699975);
		this.detailButton.Size = new System.Drawing.Size(75, 21);
		this.detailButton.TabIndex = 1;
		this.detailButton.Text = StringTable.px(-1758705464);
		this.detailButton.UseVisualStyleBackColor = false;
		this.detailButton.Click += new System.EventHandler(this.OnDetailClick);
		// 
		// positionsGrid
		// 
		this.positionsGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.positionsGrid.AllowEditing = false;
		this.positionsGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
		this.positionsGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.positionsGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
		this.positionsGrid.AutoSearchDelay = 2D;
		this.positionsGrid.BackColor = System.Drawing.Color.White;
		this.positionsGrid.ColumnInfo = res.GetString(StringTable.px(-1758705479));
		this.positionsGrid.ContextMenuStrip = this.gridMenu;
		this.positionsGrid.Cursor = System.Windows.Forms.Cursors.Default;
		this.positionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.positionsGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
		this.positionsGrid.ExtendLastCol = true;
		this.positionsGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
		this.positionsGrid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.positionsGrid.ForeColor = System.Drawing.SystemColors.WindowText;
		this.positionsGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.positionsGrid.Location = new System.Drawing.Point(3, 3);
		this.positionsGrid.Name = StringTable.px(-1758705507);
		this.positionsGrid.Rows.Count = 1;
		this.positionsGrid.ScrollTips = true;
		this.positionsGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.positionsGrid.ShowCursor = true;
		this.positionsGrid.Size = new System.Drawing.Size(1020, 426);
		this.positionsGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(res.GetString(StringTable.px(-1758705524)));
		this.positionsGrid.TabIndex = 11;
		this.positionsGrid.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.OnPositionsAfterSort);
		this.positionsGrid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.OnPositionsOwnerDraw);
		this.positionsGrid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnPositionsDoubleClick);
		// 
		// printDocument
		// 
		this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.OnBeginPrint);
		this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
		// 
		// printPreview
		// 
		this.printPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
		this.printPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
		this.printPreview.ClientSize = new System.Drawing.Size(400, 300);
		this.printPreview.Document = this.printDocument;
		this.printPreview.Enabled = true;
		this.printPreview.Icon = ((System.Drawing.Icon)(res.GetObject(StringTable.px(-1758705308))));
		this.printPreview.Name = StringTable.px(-1758705339);
		this.printPreview.Visible = false;
		// 
		// tabs
		// 
		this.tabs.Controls.Add(this.detailPage);
		this.tabs.Controls.Add(this.bookPage);
		this.tabs.Controls.Add(this.ordersPage);
		this.tabs.Controls.Add(this.positionsPage);
		this.tabs.Controls.Add(this.portfolioPage);
		this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
		this.tabs.Location = new System.Drawing.Point(0, 24);
		this.tabs.Name = StringTable.px(-1758705349);
		this.tabs.SelectedIndex = 0;
		this.tabs.Size = new System.Drawing.Size(1034, 458);
		this.tabs.TabIndex = 18;
		// 
		// detailPage
		// 
		this.detailPage.Controls.Add(this.groupBox7);
		this.detailPage.Controls.Add(this.label14);
		this.detailPage.Controls.Add(this.groupBox4);
		this.detailPage.Controls.Add(this.label20);
		this.detailPage.Controls.Add(this.label33);
		this.detailPage.Controls.Add(this.label31);
		this.detailPage.Controls.Add(this.label30);
		this.detailPage.Controls.Add(this.label29);
		this.detailPage.Controls.Add(this.label19);
		this.detailPage.Controls.Add(this.label16);
		this.detailPage.Controls.Add(this.label15);
		this.detailPage.Controls.Add(this.label13);
		this.detailPage.Controls.Add(this.label12);
		this.detailPage.Controls.Add(this.label9);
		this.detailPage.Controls.Add(this.label8);
		this.detailPage.Controls.Add(this.label17);
		this.detailPage.Controls.Add(this.label18);
		this.detailPage.Controls.Add(this.label21);
		this.detailPage.Controls.Add(this.label32);
		this.detailPage.Controls.Add(this.label34);
		this.detailPage.Location = new System.Drawing.Point(4, 22);
		this.detailPage.Name = StringTable.px(-1758705366);
		this.detailPage.Padding = new System.Windows.Forms.Padding(3);
		this.detailPage.Size = new System.Drawing.Size(1026, 432);
		this.detailPage.TabIndex = 0;
		this.detailPage.Text = StringTable.px(-1758705402);
		this.detailPage.UseVisualStyleBackColor = true;
		// 
		// groupBox7
		// 
		this.groupBox7.Controls.Add(this.label27);
		this.groupBox7.Controls.Add(this.label25);
		this.groupBox7.Controls.Add(this.label24);
		this.groupBox7.Controls.Add(this.label28);
		this.groupBox7.Controls.Add(this.label26);
		this.groupBox7.Controls.Add(this.label23);
		this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox7.Location = new System.Drawing.Point(3, 33);
		this.groupBox7.Name = StringTable.px(-1758705164);
		this.groupBox7.Size = new System.Drawing.Size(1020, 30);
		this.groupBox7.TabIndex = 60;
		this.groupBox7.TabStop = false;
		// 
		// label27
		// 
		this.label27.BackColor = System.Drawing.Color.Transparent;
		this.label27.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label27.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label27.Location = new System.Drawing.Point(521, 10);
		this.label27.Name = StringTable.px(-1758705180);
		this.label27.Size = new System.Drawing.Size(64, 16);
		this.label27.TabIndex = 41;
		this.label27.Text = StringTable.px(-1758705195);
		// 
		// label25
		// 
		this.label25.AutoSize = true;
		this.label25.BackColor = System.Drawing.Color.Transparent;
		this.label25.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label25.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label25.Location = new System.Drawing.Point(414, 10);
		this.label25.Name = StringTable.px(-1758702855);
		this.label25.Size = new System.Drawing.Size(98, 16);
		this.label25.TabIndex = 40;
		this.label25.Text = StringTable.px(-1758705189);
		// 
		// label24
		// 
		this.label24.AutoSize = true;
		this.label24.BackColor = System.Drawing.Color.Transparent;
		this.label24.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label24.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label24.Location = new System.Drawing.Point(6, 10);
		this.label24.Name = StringTable.px(-1758706106);
		this.label24.Size = new System.Drawing.Size(158, 16);
		this.label24.TabIndex = 36;
		this.label24.Text = StringTable.px(-1758705207);
		// 
		// label28
		// 
		this.label28.BackColor = System.Drawing.Color.Transparent;
		this.label28.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label28.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label28.Location = new System.Drawing.Point(348, 10);
		this.label28.Name = StringTable.px(-1758705248);
		this.label28.Size = new System.Drawing.Size(66, 16);
		this.label28.TabIndex = 39;
		this.label28.Text = StringTable.px(-1758705195);
		// 
		// label26
		// 
		this.label26.BackColor = System.Drawing.Color.Transparent;
		this.label26.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label26.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label26.Location = new System.Drawing.Point(165, 10);
		this.label26.Name = StringTable.px(-1758705264);
		this.label26.Size = new System.Drawing.Size(66, 16);
		this.label26.TabIndex = 37;
		this.label26.Text = StringTable.px(-1758705195);
		// 
		// label23
		// 
		this.label23.AutoSize = true;
		this.label23.BackColor = System.Drawing.Color.Transparent;
		this.label23.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label23.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label23.Location = new System.Drawing.Point(239, 10);
		this.label23.Name = StringTable.px(-1758705266);
		this.label23.Size = new System.Drawing.Size(101, 16);
		this.label23.TabIndex = 38;
		this.label23.Text = StringTable.px(-1758705040);
		// 
		// label14
		// 
		this.label14.AutoSize = true;
		this.label14.BackColor = System.Drawing.Color.Transparent;
		this.label14.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label14.Location = new System.Drawing.Point(355, 104);
		this.label14.Name = StringTable.px(-1758705045);
		this.label14.Size = new System.Drawing.Size(39, 16);
		this.label14.TabIndex = 62;
		this.label14.Text = StringTable.px(-1758705059);
		this.label14.Visible = false;
		// 
		// groupBox4
		// 
		this.groupBox4.Controls.Add(this.label3);
		this.groupBox4.Controls.Add(this.label4);
		this.groupBox4.Controls.Add(this.label2);
		this.groupBox4.Controls.Add(this.label1);
		this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
		this.groupBox4.Location = new System.Drawing.Point(3, 3);
		this.groupBox4.Name = StringTable.px(-1758705085);
		this.groupBox4.Size = new System.Drawing.Size(1020, 30);
		this.groupBox4.TabIndex = 61;
		this.groupBox4.TabStop = false;
		// 
		// label3
		// 
		this.label3.AutoSize = true;
		this.label3.BackColor = System.Drawing.Color.Transparent;
		this.label3.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label3.Location = new System.Drawing.Point(13, 10);
		this.label3.Name = StringTable.px(-1758702913);
		this.label3.Size = new System.Drawing.Size(96, 16);
		this.label3.TabIndex = 36;
		this.label3.Text = StringTable.px(-1758705101);
		// 
		// label4
		// 
		this.label4.BackColor = System.Drawing.Color.Transparent;
		this.label4.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label4.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label4.Location = new System.Drawing.Point(286, 10);
		this.label4.Name = StringTable.px(-1758705119);
		this.label4.Size = new System.Drawing.Size(333, 16);
		this.label4.TabIndex = 39;
		this.label4.Text = StringTable.px(-1758705195);
		// 
		// label2
		// 
		this.label2.BackColor = System.Drawing.Color.Transparent;
		this.label2.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label2.Location = new System.Drawing.Point(117, 10);
		this.label2.Name = StringTable.px(-1758705124);
		this.label2.Size = new System.Drawing.Size(66, 16);
		this.label2.TabIndex = 37;
		this.label2.Text = StringTable.px(-1758705195);
		// 
		// label1
		// 
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
		this.label1.Location = new System.Drawing.Point(180, 10);
		this.label1.Name = StringTable.px(-1758705140);
		this.label1.Size = new System.Drawing.Size(100, 16);
		this.label1.TabIndex = 38;
		this.label1.Text = StringTable.px(-1758704898);
		// 
		// label20
		// 
		this.label20.BackColor = System.Drawing.Color.Transparent;
		this.label20.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label20.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label20.Location = new System.Drawing.Point(403, 104);
		this.label20.Name = StringTable.px(-1758704916);
		this.label20.Size = new System.Drawing.Size(90, 16);
		this.label20.TabIndex = 63;
		this.label20.Text = StringTable.px(-1758705195);
		this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// label33
		// 
		this.label33.BackColor = System.Drawing.Color.Transparent;
		this.label33.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label33.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label33.Location = new System.Drawing.Point(102, 218);
		this.label33.Name = StringTable.px(-1758704929);
		this.label33.Size = new System.Drawing.Size(537, 13);
		this.label33.TabIndex = 59;
		this.label33.Text = StringTable.px(-1758705195);
		// 
		// label31
		// 
		this.label31.BackColor = System.Drawing.Color.Transparent;
		this.label31.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label31.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label31.Location = new System.Drawing.Point(102, 197);
		this.label31.Name = StringTable.px(-1758704947);
		this.label31.Size = new System.Drawing.Size(537, 13);
		this.label31.TabIndex = 58;
		this.label31.Text = StringTable.px(-1758705195);
		// 
		// label30
		// 
		this.label30.BackColor = System.Drawing.Color.Transparent;
		this.label30.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label30.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label30.Location = new System.Drawing.Point(321, 243);
		this.label30.Name = StringTable.px(-1758704965);
		this.label30.Size = new System.Drawing.Size(120, 16);
		this.label30.TabIndex = 57;
		this.label30.Text = StringTable.px(-1758705195);
		// 
		// label29
		// 
		this.label29.BackColor = System.Drawing.Color.Transparent;
		this.label29.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label29.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label29.Location = new System.Drawing.Point(102, 243);
		this.label29.Name = StringTable.px(-1758704981);
		this.label29.Size = new System.Drawing.Size(153, 16);
		this.label29.TabIndex = 56;
		this.label29.Text = StringTable.px(-1758705195);
		// 
		// label19
		// 
		this.label19.BackColor = System.Drawing.Color.Transparent;
		this.label19.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label19.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label19.Location = new System.Drawing.Point(102, 176);
		this.label19.Name = StringTable.px(-1758704994);
		this.label19.Size = new System.Drawing.Size(537, 13);
		this.label19.TabIndex = 55;
		this.label19.Text = StringTable.px(-1758705195);
		// 
		// label16
		// 
		this.label16.AutoSize = true;
		this.label16.BackColor = System.Drawing.Color.Transparent;
		this.label16.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label16.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label16.Location = new System.Drawing.Point(102, 152);
		this.label16.Name = StringTable.px(-1758705012);
		this.label16.Size = new System.Drawing.Size(20, 16);
		this.label16.TabIndex = 54;
		this.label16.Text = StringTable.px(-1758705195);
		// 
		// label15
		// 
		this.label15.BackColor = System.Drawing.Color.Transparent;
		this.label15.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label15.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label15.Location = new System.Drawing.Point(102, 128);
		this.label15.Name = StringTable.px(-1758700022);
		this.label15.Size = new System.Drawing.Size(462, 13);
		this.label15.TabIndex = 53;
		this.label15.Text = StringTable.px(-1758705195);
		// 
		// label13
		// 
		this.label13.BackColor = System.Drawing.Color.Transparent;
		this.label13.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label13.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label13.Location = new System.Drawing.Point(259, 104);
		this.label13.Name = StringTable.px(-1758704771);
		this.label13.Size = new System.Drawing.Size(84, 16);
		this.label13.TabIndex = 52;
		this.label13.Text = StringTable.px(-1758705195);
		this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		// 
		// label12
		// 
		this.label12.BackColor = System.Drawing.Color.Transparent;
		this.label12.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label12.ForeColor = System.Drawing.SystemColors.Desktop;
		this.label12.Location = new System.Drawing.Point(102, 104);
		this.label12.Name = StringTable.px(-1758704786);
		this.label12.Size = new System.Drawing.Size(66, 16);
		this.label12.TabIndex = 51;
		this.label12.Text = StringTable.px(-1758705195);
		// 
		// label9
		// 
		this.label9.AutoSize = true;
		this.label9.BackColor = System.Drawing.Color.Transparent;
		this.label9.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label9.Location = new System.Drawing.Point(264, 243);
		this.label9.Name = StringTable.px(-1758702960);
		this.label9.Size = new System.Drawing.Size(55, 16);
		this.label9.TabIndex = 50;
		this.label9.Text = StringTable.px(-1758704816);
		// 
		// label8
		// 
		this.label8.AutoSize = true;
		this.label8.BackColor = System.Drawing.Color.Transparent;
		this.label8.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label8.Location = new System.Drawing.Point(12, 243);
		this.label8.Name = StringTable.px(-1758700183);
		this.label8.Size = new System.Drawing.Size(60, 16);
		this.label8.TabIndex = 49;
		this.label8.Text = StringTable.px(-1758704829);
		// 
		// label17
		// 
		this.label17.AutoSize = true;
		this.label17.BackColor = System.Drawing.Color.Transparent;
		this.label17.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label17.Location = new System.Drawing.Point(12, 176);
		this.label17.Name = StringTable.px(-1758702808);
		this.label17.Size = new System.Drawing.Size(66, 16);
		this.label17.TabIndex = 48;
		this.label17.Text = StringTable.px(-1758704843);
		// 
		// label18
		// 
		this.label18.AutoSize = true;
		this.label18.BackColor = System.Drawing.Color.Transparent;
		this.label18.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label18.Location = new System.Drawing.Point(12, 152);
		this.label18.Name = StringTable.px(-1758700116);
		this.label18.Size = new System.Drawing.Size(47, 16);
		this.label18.TabIndex = 47;
		this.label18.Text = StringTable.px(-1758704857);
		// 
		// label21
		// 
		this.label21.AutoSize = true;
		this.label21.BackColor = System.Drawing.Color.Transparent;
		this.label21.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label21.Location = new System.Drawing.Point(12, 128);
		this.label21.Name = StringTable.px(-1758699914);
		this.label21.Size = new System.Drawing.Size(49, 16);
		this.label21.TabIndex = 46;
		this.label21.Text = StringTable.px(-1758704853);
		// 
		// label32
		// 
		this.label32.AutoSize = true;
		this.label32.BackColor = System.Drawing.Color.Transparent;
		this.label32.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label32.Location = new System.Drawing.Point(174, 104);
		this.label32.Name = StringTable.px(-1758702617);
		this.label32.Size = new System.Drawing.Size(79, 16);
		this.label32.TabIndex = 45;
		this.label32.Text = StringTable.px(-1758704880);
		// 
		// label34
		// 
		this.label34.AutoSize = true;
		this.label34.BackColor = System.Drawing.Color.Transparent;
		this.label34.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label34.Location = new System.Drawing.Point(12, 104);
		this.label34.Name = StringTable.px(-1758700304);
		this.label34.Size = new System.Drawing.Size(88, 16);
		this.label34.TabIndex = 44;
		this.label34.Text = StringTable.px(-1758704896);
		// 
		// bookPage
		// 
		this.bookPage.Controls.Add(this.bookGrid);
		this.bookPage.Location = new System.Drawing.Point(4, 22);
		this.bookPage.Name = StringTable.px(-1758704642);
		this.bookPage.Padding = new System.Windows.Forms.Padding(3);
		this.bookPage.Size = new System.Drawing.Size(1026, 432);
		this.bookPage.TabIndex = 1;
		this.bookPage.Text = StringTable.px(-1758704660);
		this.bookPage.UseVisualStyleBackColor = true;
		// 
		// bookGrid
		// 
		this.bookGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.bookGrid.AllowEditing = false;
		this.bookGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
		this.bookGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
		this.bookGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.bookGrid.AutoResize = false;
		this.bookGrid.BackColor = System.Drawing.SystemColors.HighlightText;
		this.bookGrid.ColumnInfo = res.GetString(StringTable.px(-1758704675));
		this.bookGrid.Cursor = System.Windows.Forms.Cursors.Default;
		this.bookGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.bookGrid.ExtendLastCol = true;
		this.bookGrid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bookGrid.ForeColor = System.Drawing.SystemColors.WindowText;
		this.bookGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.bookGrid.Location = new System.Drawing.Point(3, 3);
		this.bookGrid.Name = StringTable.px(-1758704719);
		this.bookGrid.Rows.Count = 16;
		this.bookGrid.Rows.Fixed = 0;
		this.bookGrid.ScrollTips = true;
		this.bookGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
		this.bookGrid.ShowSort = false;
		this.bookGrid.Size = new System.Drawing.Size(1020, 426);
		this.bookGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(res.GetString(StringTable.px(-1758704736)));
		this.bookGrid.TabIndex = 19;
		this.bookGrid.Tree.Indent = 17;
		// 
		// ordersPage
		// 
		this.ordersPage.Controls.Add(this.ordersGrid);
		this.ordersPage.Location = new System.Drawing.Point(4, 22);
		this.ordersPage.Name = StringTable.px(-1758704744);
		this.ordersPage.Padding = new System.Windows.Forms.Padding(3);
		this.ordersPage.Size = new System.Drawing.Size(1026, 432);
		this.ordersPage.TabIndex = 2;
		this.ordersPage.Text = StringTable.px(-1758694284);
		this.ordersPage.UseVisualStyleBackColor = true;
		// 
		// positionsPage
		// 
		this.positionsPage.Controls.Add(this.positionsGrid);
		this.positionsPage.Location = new System.Drawing.Point(4, 22);
		this.positionsPage.Name = StringTable.px(-1758694301);
		this.positionsPage.Padding = new System.Windows.Forms.Padding(3);
		this.positionsPage.Size = new System.Drawing.Size(1026, 432);
		this.positionsPage.TabIndex = 3;
		this.positionsPage.Text = StringTable.px(-1758694307);
		this.positionsPage.UseVisualStyleBackColor = true;
		// 
		// portfolioPage
		// 
		this.portfolioPage.Location = new System.Drawing.Point(4, 22);
		this.portfolioPage.Name = StringTable.px(-1758694327);
		this.portfolioPage.Padding = new System.Windows.Forms.Padding(3);
		this.portfolioPage.Size = new System.Drawing.Size(1026, 432);
		this.portfolioPage.TabIndex = 4;
		this.portfolioPage.Text = StringTable.px(-1758694327);
		this.portfolioPage.UseVisualStyleBackColor = true;
		
		// 
		// Watchlist
		// 
		this.AcceptButton = this.detailButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1034, 482);
		this.Controls.Add(this.tabs);
		this.Controls.Add(this.inputPanel);
		this.Name = StringTable.px(-1758694342);
		this.Text = StringTable.px(-1758694377);
		this.Activated += new System.EventHandler(this.OnActivatedForm);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Resize += new System.EventHandler(this.OnResize);


		((System.ComponentModel.ISupportInitialize)(this.ordersGrid)).EndInit();
		this.gridMenu.ResumeLayout(false);
		this.inputPanel.ResumeLayout(false);
		this.inputPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.positionsGrid)).EndInit();
		this.tabs.ResumeLayout(false);
		this.detailPage.ResumeLayout(false);
		this.detailPage.PerformLayout();
		this.groupBox7.ResumeLayout(false);
		this.groupBox7.PerformLayout();
		this.groupBox4.ResumeLayout(false);
		this.groupBox4.PerformLayout();
		this.bookPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.bookGrid)).EndInit();
		this.ordersPage.ResumeLayout(false);
		this.positionsPage.ResumeLayout(false);
		
		this.ResumeLayout(false);

	}
}
