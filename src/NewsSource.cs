/*
 * Lets the user enter a firm code, resolve it through ConfigStore, and view the results in two
 * C1FlexGrid tables: gridPurchase, with three fixed header rows, and gridHistory, with two. After
 * each sort, every table is re-totalled. Old total rows, found by a marker string in column 0, are
 * removed and a bold total row is appended at the bottom. Double-clicks and a context menu shared
 * by all grids pass the selected row's column-0 code to other MainHost windows. Printing runs
 * across both grids over several PrintPage calls, using purchasePrintRow, historyPrintRow and
 * printPurchaseSection. Grid and firm-code updates take saveLock.
 */
using C1.Win.C1FlexGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Selvaria;
using Selvaria.Properties;
/// <summary>
/// Child form that holds both grids and the firm-code bar. MainHost links it to the other windows,
/// and saveLock keeps grid rebuilds apart from firm-code updates.
/// </summary>
public sealed class NewsSource : PersistentChildForm
{
	/// <summary>
	/// Scratch reference that AddCellStyles reuses for each style it creates. Because it is static,
	/// every instance of the form writes to the same field.
	/// </summary>
	private static CellStyle currentStyle;
	/// <summary>
	/// Index of the next purchase data row to print, counted from the first row after the three
	/// fixed rows. It keeps its value between PrintPage calls, so a new page resumes where the last
	/// one stopped.
	/// </summary>
	private int purchasePrintRow;
	/// <summary>
	/// Index of the next history data row to print, counted from the first row after the two fixed
	/// rows. Like purchasePrintRow, it lasts across pages.
	/// </summary>
	private int historyPrintRow;
	private IContainer components;
	private C1.Win.C1FlexGrid.C1FlexGrid gridHistory;
	private TextBox txtFirm;
	private Label lblBroker;
	private Button cmdSubmit;
	private C1.Win.C1FlexGrid.C1FlexGrid gridPurchase;
	private ContextMenuStrip contextMenu;
	private ToolStripMenuItem rankingMenuItem;
	private ToolStripMenuItem detailMenuItem;
	private ToolStripSeparator menuSeparator;
	private ToolStripMenuItem tradeHistoryMenuItem;
	private ToolStripMenuItem chartMenuItem;
	private ToolStripMenuItem buyTradeMenuItem;
	private ToolStripMenuItem participationMenuItem;
	private ToolStripSeparator menuSeparator2;
	private Label lblBrokerName;
	private Button cmdPrint;
	private System.Drawing.Printing.PrintDocument printDocument;
	private PrintPreviewDialog printPreview;
	private Panel pnlControl;
	private ToolStripMenuItem sellTradeMenuItem;
	private SplitContainer splitContainer;
	private ToolStripMenuItem copyMenuItem;
	private Panel viewPanel;
	private C1.Win.C1FlexGrid.C1FlexGrid gridView;
	private CheckBox chkView;
	/// <summary>
	/// While true, the next printed page starts with, or continues, the purchase section. Once that
	/// section is finished, it becomes false and later pages print only history rows.
	/// </summary>
	private bool printPurchaseSection = true;
	/// <summary>
	/// MainHost is assigned before InitializeComponent builds the controls. The form starts with
	/// viewPanel hidden and the split view filling the client area, which is the same state
	/// ViewCheckedChanged sets when chkView is unchecked.
	/// </summary>
	public NewsSource(Selvaria.Main e)
	{
		MainHost = e;
		InitializeComponent();
		viewPanel.Visible = false;
		splitContainer.Dock = DockStyle.Fill;
	}
	/// <summary>
	/// Registers the named styles on gridPurchase only. SetupHistoryGrid also reads these styles
	/// from gridPurchase.Styles, so this method must run before both setup methods, as it does in
	/// FormLoaded.
	/// </summary>
	private void AddCellStyles()
	{
		// The first three styles take only a foreground color, from the session's Positive,
		// Negative and Neutral colors.
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706704));
		currentStyle.ForeColor = this.MainHost.Session.Positive.Foreground;
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758707085));
		currentStyle.ForeColor = this.MainHost.Session.Negative.Foreground;
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706696));
		currentStyle.ForeColor = this.MainHost.Session.Neutral.Foreground;
		// These styles come in pairs with the same colors and different Format strings.
		// SetupPurchaseGrid and SetupHistoryGrid use the pairs for coloured columns when
		// chkPortfolioColored is set.
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758701079));
		currentStyle.BackColor = Color.FromArgb(227, 211, 162);
		currentStyle.ForeColor = Color.FromArgb(126, 95, 1);
		currentStyle.Format = StringTable.px(-1758720691);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706720));
		currentStyle.BackColor = Color.FromArgb(227, 211, 162);
		currentStyle.ForeColor = Color.FromArgb(126, 95, 1);
		currentStyle.Format = StringTable.px(-1758706435);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758701085));
		currentStyle.BackColor = Color.FromArgb(167, 220, 246);
		currentStyle.ForeColor = Color.FromArgb(9, 116, 168);
		currentStyle.Format = StringTable.px(-1758720691);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706735));
		currentStyle.BackColor = Color.FromArgb(167, 220, 246);
		currentStyle.ForeColor = Color.FromArgb(9, 116, 168);
		currentStyle.Format = StringTable.px(-1758706435);
		// Plain white and black style. The setup methods use it for every styled column when
		// colouring is turned off.
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706749));
		currentStyle.BackColor = Color.White;
		currentStyle.ForeColor = Color.Black;
		// The last four styles keep the two foreground colors and formats of the pairs above, but
		// have no background color.
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706930));
		currentStyle.ForeColor = Color.FromArgb(126, 95, 1);
		currentStyle.Format = StringTable.px(-1758720691);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758720673));
		currentStyle.ForeColor = Color.FromArgb(126, 95, 1);
		currentStyle.Format = StringTable.px(-1758706435);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758706917));
		currentStyle.ForeColor = Color.FromArgb(9, 116, 168);
		currentStyle.Format = StringTable.px(-1758720691);
		currentStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758720672));
		currentStyle.ForeColor = Color.FromArgb(9, 116, 168);
		currentStyle.Format = StringTable.px(-1758706435);
	}
	/// <summary>
	/// Called off the UI thread: Invoke runs the delegate on the control's thread and blocks the
	/// caller until it finishes. txtFirm first gets the raw FirmCode. If resolution fails, that raw
	/// text stays and lblBrokerName is left unchanged.
	/// </summary>
	public void UpdateOnUiThread(StatParser e)
	{
		this.Invoke(new MethodInvoker(delegate
		{
			lock (this.saveLock)
			{
				this.txtFirm.Text = e.FirmCode;
				string text;
				string brokerName;
				// When resolution succeeds, the resolved text replaces the input, the broker name
				// is shown, and the trimmed code is sent to SetCurrentLocale. This is the same
				// sequence as SubmitClicked.
				if (ConfigStore.TryResolveWithSource(this.txtFirm.Text, out text, out brokerName))
				{
					this.txtFirm.Text = text;
					this.lblBrokerName.Text = brokerName;
					// The trim happens before SetCurrentLocale, so MainHost receives the code
					// without surrounding spaces.
					this.txtFirm.Text = this.txtFirm.Text.Trim();
					this.MainHost.SetCurrentLocale(this.txtFirm.Text);
				}
			}
		}));
	}
	/// <summary>
	/// Unlike UpdateOnUiThread, this method changes controls directly without Invoke, so the caller
	/// must already be on the UI thread. The resolver's result is ignored: the label shows whatever
	/// brokerName holds, even if resolution failed.
	/// </summary>
	public void ShowSearchResult(string action)
	{
		lock (this.saveLock)
		{
			this.txtFirm.Text = action;
			string text;
			string brokerName;
			ConfigStore.TryResolveWithSource(action, out text, out brokerName);
			this.lblBrokerName.Text = brokerName;
		}
	}
	/// <summary>
	/// Inserts the current txtFirm text into a format template and queues the resulting message
	/// through MainHost.SendQueued. FormLoaded can call this with an empty code in the modes that
	/// do not check for one.
	/// </summary>
	private void RequestBrokerFirm()
	{
		lock (this.saveLock)
		{
			this.MainHost.SendQueued(string.Format(StringTable.px(-1758706767), this.txtFirm.Text));
		}
	}
	/// <summary>
	/// Clears the broker label first so a stale name never remains. On failure, it shows a message
	/// instead of changing the firm code.
	/// </summary>
	private void SubmitClicked(object sender, System.EventArgs e)
	{
		this.lblBrokerName.Text = string.Empty;
		string text;
		string brokerName;
		if (!ConfigStore.TryResolveWithSource(this.txtFirm.Text, out text, out brokerName))
		{
			lock (this.saveLock)
			{
				// Cutting the row counts back to the fixed header rows (2 and 3) drops every data
				// row and total row. Both grids then show only their headers for the unresolved
				// firm.
				this.gridHistory.Rows.Count = 2;
				this.gridPurchase.Rows.Count = 3;
			}
			this.lblBrokerName.Text = StringTable.px(-1758700473);
			return;
		}
		this.txtFirm.Text = text;
		this.lblBrokerName.Text = brokerName;
		this.txtFirm.Text = this.txtFirm.Text.Trim();
		this.MainHost.SetCurrentLocale(this.txtFirm.Text);
	}
	/// <summary>
	/// Runs on every form Resize and once from FormLoaded. Each column width is a fixed fraction of
	/// its grid's current width, truncated to an int. For example, a 1000-pixel gridPurchase gives
	/// the first column (int)(1000 × 0.085) = 85. The purchase fractions add up to 0.985 and the
	/// history fractions to 0.945, which leaves a small remainder unassigned.
	/// </summary>
	private void ResizeGrids(object sender, System.EventArgs e)
	{
		lock (this.saveLock)
		{
			// gridHistory itself is also locked while both grids are resized.
			lock (this.gridHistory)
			{
				this.gridPurchase.Left = 0;
				// gridPurchase columns are addressed by key, while the gridHistory lines below use
				// the indices 0 to 13.
				this.gridPurchase.Cols[StringTable.px(-1758706771)].Width = (int)((double)this.gridPurchase.Width * 0.085);
				this.gridPurchase.Cols[StringTable.px(-1758707015)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758707026)].Width = (int)((double)this.gridPurchase.Width * 0.055);
				this.gridPurchase.Cols[StringTable.px(-1758707054)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758707065)].Width = (int)((double)this.gridPurchase.Width * 0.055);
				this.gridPurchase.Cols[StringTable.px(-1758707061)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758706832)].Width = (int)((double)this.gridPurchase.Width * 0.055);
				this.gridPurchase.Cols[StringTable.px(-1758701049)].Width = (int)((double)this.gridPurchase.Width * 0.055);
				this.gridPurchase.Cols[StringTable.px(-1758706800)].Width = (int)((double)this.gridPurchase.Width * 0.075);
				this.gridPurchase.Cols[StringTable.px(-1758706813)].Width = (int)((double)this.gridPurchase.Width * 0.075);
				this.gridPurchase.Cols[StringTable.px(-1758706856)].Width = (int)((double)this.gridPurchase.Width * 0.075);
				this.gridPurchase.Cols[StringTable.px(-1758706867)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758706895)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758706908)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridPurchase.Cols[StringTable.px(-1758706904)].Width = (int)((double)this.gridPurchase.Width * 0.065);
				this.gridHistory.Cols[0].Width = (int)((double)this.gridHistory.Width * 0.07);
				this.gridHistory.Cols[1].Width = (int)((double)this.gridHistory.Width * 0.06);
				this.gridHistory.Cols[2].Width = (int)((double)this.gridHistory.Width * 0.06);
				this.gridHistory.Cols[3].Width = (int)((double)this.gridHistory.Width * 0.06);
				this.gridHistory.Cols[4].Width = (int)((double)this.gridHistory.Width * 0.045);
				this.gridHistory.Cols[5].Width = (int)((double)this.gridHistory.Width * 0.08);
				this.gridHistory.Cols[6].Width = (int)((double)this.gridHistory.Width * 0.06);
				this.gridHistory.Cols[7].Width = (int)((double)this.gridHistory.Width * 0.08);
				this.gridHistory.Cols[8].Width = (int)((double)this.gridHistory.Width * 0.06);
				this.gridHistory.Cols[9].Width = (int)((double)this.gridHistory.Width * 0.08);
				this.gridHistory.Cols[10].Width = (int)((double)this.gridHistory.Width * 0.08);
				this.gridHistory.Cols[11].Width = (int)((double)this.gridHistory.Width * 0.05);
				this.gridHistory.Cols[12].Width = (int)((double)this.gridHistory.Width * 0.08);
				this.gridHistory.Cols[13].Width = (int)((double)this.gridHistory.Width * 0.08);
			}
		}
	}
	/// <summary>
	/// Filters keystrokes in txtFirm. ASCII letters, digits, backspace, '-', '\\' and '/' pass
	/// through; any other key is marked Handled, so it never reaches the box. Lower-case letters
	/// are allowed because the box's CharacterCasing.Upper converts them.
	/// </summary>
	private void FirmKeyPressed(object sender, KeyPressEventArgs e)
	{
		if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || 
			(e.KeyChar >= 'a' && e.KeyChar <= 'z') || 
			(e.KeyChar >= '0' && e.KeyChar <= '9') || 
			e.KeyChar == '\b' || 
			e.KeyChar == '-' || 
			e.KeyChar == '\\' || 
			e.KeyChar == '/')
		{
			e.Handled = false;
		}
		else
		{
			e.Handled = true;
		}
		// Runs for every key, rejected ones included, so any edit attempt clears the broker name
		// until the code is resolved again.
		this.lblBrokerName.Text = string.Empty;
	}
	/// <summary>
	/// Sets up the form in a fixed order. AddCellStyles must come before SetupHistoryGrid and
	/// SetupPurchaseGrid, because both look styles up by name.
	/// </summary>
	private void FormLoaded(object sender, System.EventArgs e)
	{
		// The print button copies the submit button's colors after ApplyTextBoxState has run.
		ApplyTextBoxState(this.txtFirm, this.cmdSubmit);
		this.cmdPrint.BackColor = this.cmdSubmit.BackColor;
		this.cmdPrint.ForeColor = this.cmdSubmit.ForeColor;
		this.AddCellStyles();
		// In these two modes, the firm request is sent at once with whatever txtFirm holds at that
		// moment.
		if (ConfigStore.Mode == StringTable.px(-1758700481) || ConfigStore.Mode == StringTable.px(-1758707268))
		{
			this.RequestBrokerFirm();
		}
		// In these three modes, the cached value is loaded into txtFirm first. The request is sent
		// only if that value is non-empty.
		if (ConfigStore.Mode == StringTable.px(-1758701069) || ConfigStore.Mode == StringTable.px(-1758702679) || ConfigStore.Mode == StringTable.px(-1758707292))
		{
			this.txtFirm.Text = AppState.CachedValue;
			if (this.txtFirm.Text != string.Empty)
			{
				this.RequestBrokerFirm();
			}
		}
		this.ResizeGrids(sender, e);
		this.SetupHistoryGrid();
		this.SetupPurchaseGrid();
		this.txtFirm.Focus();
	}
	/// <summary>
	/// Setting Rows.Count to 3 removes any data rows, leaving just the three fixed header rows.
	/// With AllowMergingEnum.FixedOnly, only fixed cells merge. A caption repeated across
	/// neighbouring columns in row 0 or row 1 is therefore shown as one spanning header.
	/// </summary>
	private void SetupPurchaseGrid()
	{
		this.gridPurchase.Rows.Count = 3;
		this.gridPurchase.Rows.Fixed = 3;
		this.gridPurchase.AllowMerging = AllowMergingEnum.FixedOnly;
		// Every column and every header row is allowed to merge. The lines after the loops set the
		// same flags again for selected rows and columns.
		for (int i = 0; i < this.gridPurchase.Cols.Count; i++)
		{
			this.gridPurchase.Cols[i].AllowMerging = true;
		}
		for (int i = 0; i < this.gridPurchase.Rows.Count; i++)
		{
			this.gridPurchase.Rows[i].AllowMerging = true;
		}
		this.gridPurchase.Rows[0].AllowMerging = true;
		this.gridPurchase.Rows[1].AllowMerging = true;
		this.gridPurchase.Cols[0].AllowMerging = true;
		this.gridPurchase.Cols[7].AllowMerging = true;
		this.gridPurchase.Cols[8].AllowMerging = true;
		this.gridPurchase.Cols[9].AllowMerging = true;
		// Row 0 holds the group captions. Each caption is repeated across the columns it should
		// span so that the merge can join them.
		this.gridPurchase[0, StringTable.px(-1758701946)] = StringTable.px(-1758704524);
		this.gridPurchase[0, StringTable.px(-1758707015)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758707026)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758707054)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758707065)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758707061)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758706832)] = StringTable.px(-1758704538);
		this.gridPurchase[0, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.gridPurchase[0, StringTable.px(-1758704573)] = StringTable.px(-1758704586);
		this.gridPurchase[0, StringTable.px(-1758704608)] = StringTable.px(-1758704586);
		this.gridPurchase[0, StringTable.px(-1758706856)] = StringTable.px(-1758704586);
		this.gridPurchase[0, StringTable.px(-1758706867)] = StringTable.px(-1758707157);
		this.gridPurchase[0, StringTable.px(-1758706895)] = StringTable.px(-1758707157);
		this.gridPurchase[0, StringTable.px(-1758706908)] = StringTable.px(-1758707157);
		this.gridPurchase[0, StringTable.px(-1758706904)] = StringTable.px(-1758707157);
		// Row 1 holds the sub-group captions, repeated in pairs wherever two neighbouring columns
		// share a sub-heading.
		this.gridPurchase[1, StringTable.px(-1758701946)] = StringTable.px(-1758701946);
		this.gridPurchase[1, StringTable.px(-1758707015)] = StringTable.px(-1758707501);
		this.gridPurchase[1, StringTable.px(-1758707026)] = StringTable.px(-1758707501);
		this.gridPurchase[1, StringTable.px(-1758707054)] = StringTable.px(-1758707461);
		this.gridPurchase[1, StringTable.px(-1758707065)] = StringTable.px(-1758707461);
		this.gridPurchase[1, StringTable.px(-1758707061)] = StringTable.px(-1758704623);
		this.gridPurchase[1, StringTable.px(-1758706832)] = StringTable.px(-1758704623);
		this.gridPurchase[1, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.gridPurchase[1, StringTable.px(-1758704573)] = StringTable.px(-1758706800);
		this.gridPurchase[1, StringTable.px(-1758704608)] = StringTable.px(-1758704633);
		this.gridPurchase[1, StringTable.px(-1758706856)] = StringTable.px(-1758704632);
		this.gridPurchase[1, StringTable.px(-1758706867)] = StringTable.px(-1758707501);
		this.gridPurchase[1, StringTable.px(-1758706895)] = StringTable.px(-1758707501);
		this.gridPurchase[1, StringTable.px(-1758706908)] = StringTable.px(-1758707461);
		this.gridPurchase[1, StringTable.px(-1758706904)] = StringTable.px(-1758707461);
		// Row 2 holds the leaf captions. This row's first column is written under a different
		// column key than in rows 0 and 1.
		this.gridPurchase[2, StringTable.px(-1758707018)] = StringTable.px(-1758701946);
		this.gridPurchase[2, StringTable.px(-1758707015)] = StringTable.px(-1758704388);
		this.gridPurchase[2, StringTable.px(-1758707026)] = StringTable.px(-1758701769);
		this.gridPurchase[2, StringTable.px(-1758707054)] = StringTable.px(-1758704388);
		this.gridPurchase[2, StringTable.px(-1758707065)] = StringTable.px(-1758701769);
		this.gridPurchase[2, StringTable.px(-1758707061)] = StringTable.px(-1758704388);
		this.gridPurchase[2, StringTable.px(-1758706832)] = StringTable.px(-1758701769);
		this.gridPurchase[2, StringTable.px(-1758701049)] = StringTable.px(-1758704553);
		this.gridPurchase[2, StringTable.px(-1758704573)] = StringTable.px(-1758706800);
		this.gridPurchase[2, StringTable.px(-1758704608)] = StringTable.px(-1758704633);
		this.gridPurchase[2, StringTable.px(-1758706856)] = StringTable.px(-1758704632);
		this.gridPurchase[2, StringTable.px(-1758706867)] = StringTable.px(-1758704388);
		this.gridPurchase[2, StringTable.px(-1758706895)] = StringTable.px(-1758701769);
		this.gridPurchase[2, StringTable.px(-1758706908)] = StringTable.px(-1758704388);
		this.gridPurchase[2, StringTable.px(-1758706904)] = StringTable.px(-1758701769);
		// When the chkPortfolioColored setting is on, columns 1–4 and 11–14 get the coloured style
		// pairs. The early return skips the plain-style branch below.
		if (Selvaria.Properties.Settings.Default.chkPortfolioColored)
		{
			this.gridPurchase.Cols[1].Style = this.gridPurchase.Styles[StringTable.px(-1758701085)];
			this.gridPurchase.Cols[2].Style = this.gridPurchase.Styles[StringTable.px(-1758706735)];
			this.gridPurchase.Cols[3].Style = this.gridPurchase.Styles[StringTable.px(-1758701079)];
			this.gridPurchase.Cols[4].Style = this.gridPurchase.Styles[StringTable.px(-1758706720)];
			this.gridPurchase.Cols[11].Style = this.gridPurchase.Styles[StringTable.px(-1758701085)];
			this.gridPurchase.Cols[12].Style = this.gridPurchase.Styles[StringTable.px(-1758706735)];
			this.gridPurchase.Cols[13].Style = this.gridPurchase.Styles[StringTable.px(-1758701079)];
			this.gridPurchase.Cols[14].Style = this.gridPurchase.Styles[StringTable.px(-1758706720)];
			return;
		}
		// With colouring off, the same eight columns get the plain white and black style,
		// replacing any coloured style from an earlier call.
		this.gridPurchase.Cols[1].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[2].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[3].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[4].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[11].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[12].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[13].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridPurchase.Cols[14].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
	}
	/// <summary>
	/// Resets gridHistory to its two fixed header rows and writes their captions. It borrows every
	/// style from gridPurchase.Styles, so AddCellStyles must have run first.
	/// </summary>
	private void SetupHistoryGrid()
	{
		this.gridHistory.Rows.Count = 2;
		this.gridHistory.Rows.Fixed = 2;
		this.gridHistory.Rows[0].AllowMerging = true;
		this.gridHistory.Cols[3].AllowMerging = true;
		this.gridHistory.Cols[8].AllowMerging = true;
		// Row 0 captions repeat across the columns that should merge into one group header.
		this.gridHistory[0, StringTable.px(-1758701946)] = StringTable.px(-1758707254);
		this.gridHistory[0, StringTable.px(-1758707254)] = StringTable.px(-1758707254);
		this.gridHistory[0, StringTable.px(-1758707108)] = StringTable.px(-1758707254);
		this.gridHistory[0, StringTable.px(-1758707122)] = StringTable.px(-1758701723);
		this.gridHistory[0, StringTable.px(-1758707657)] = StringTable.px(-1758701723);
		this.gridHistory[0, StringTable.px(-1758707150)] = StringTable.px(-1758704414);
		this.gridHistory[0, StringTable.px(-1758707161)] = StringTable.px(-1758704414);
		this.gridHistory[0, StringTable.px(-1758707157)] = StringTable.px(-1758704417);
		this.gridHistory[0, StringTable.px(-1758707004)] = StringTable.px(-1758704417);
		this.gridHistory[0, StringTable.px(-1758704468)] = StringTable.px(-1758704436);
		this.gridHistory[0, StringTable.px(-1758720719)] = StringTable.px(-1758704436);
		this.gridHistory[0, StringTable.px(-1758706945)] = StringTable.px(-1758704436);
		this.gridHistory[0, StringTable.px(-1758706972)] = StringTable.px(-1758704456);
		this.gridHistory[0, StringTable.px(-1758706988)] = StringTable.px(-1758704456);
		// Row 1 holds the per-column captions. Repeated texts in neighbouring columns merge here
		// as well.
		this.gridHistory[1, StringTable.px(-1758701946)] = StringTable.px(-1758701946);
		this.gridHistory[1, StringTable.px(-1758707254)] = StringTable.px(-1758704388);
		this.gridHistory[1, StringTable.px(-1758707108)] = StringTable.px(-1758707108);
		this.gridHistory[1, StringTable.px(-1758707122)] = StringTable.px(-1758706118);
		this.gridHistory[1, StringTable.px(-1758707657)] = StringTable.px(-1758701723);
		this.gridHistory[1, StringTable.px(-1758707150)] = StringTable.px(-1758704388);
		this.gridHistory[1, StringTable.px(-1758707161)] = StringTable.px(-1758701769);
		this.gridHistory[1, StringTable.px(-1758707157)] = StringTable.px(-1758707157);
		this.gridHistory[1, StringTable.px(-1758707004)] = StringTable.px(-1758701769);
		this.gridHistory[1, StringTable.px(-1758704468)] = StringTable.px(-1758704468);
		this.gridHistory[1, StringTable.px(-1758720719)] = StringTable.px(-1758707185);
		this.gridHistory[1, StringTable.px(-1758706945)] = StringTable.px(-1758704482);
		this.gridHistory[1, StringTable.px(-1758706972)] = StringTable.px(-1758701723);
		this.gridHistory[1, StringTable.px(-1758706988)] = StringTable.px(-1758704506);
		// Merging is limited to fixed rows, so data rows never merge even when neighbouring values
		// are equal.
		this.gridHistory.AllowMerging = AllowMergingEnum.FixedOnly;
		// With colouring on, columns 1 and 2 get the same styles as purchase columns 1 and 2.
		// Columns 5–8 get the pair used for purchase columns 3 and 4.
		if (Selvaria.Properties.Settings.Default.chkPortfolioColored)
		{
			this.gridHistory.Cols[1].Style = this.gridPurchase.Styles[StringTable.px(-1758701085)];
			this.gridHistory.Cols[2].Style = this.gridPurchase.Styles[StringTable.px(-1758706735)];
			this.gridHistory.Cols[5].Style = this.gridPurchase.Styles[StringTable.px(-1758701079)];
			this.gridHistory.Cols[6].Style = this.gridPurchase.Styles[StringTable.px(-1758706720)];
			this.gridHistory.Cols[7].Style = this.gridPurchase.Styles[StringTable.px(-1758701079)];
			this.gridHistory.Cols[8].Style = this.gridPurchase.Styles[StringTable.px(-1758706720)];
			return;
		}
		this.gridHistory.Cols[1].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridHistory.Cols[2].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridHistory.Cols[5].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridHistory.Cols[6].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridHistory.Cols[7].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
		this.gridHistory.Cols[8].Style = this.gridPurchase.Styles[StringTable.px(-1758706749)];
	}
	private void TextBoxEntered(object sender, System.EventArgs e)
	{
		((TextBox)sender).SelectAll();
	}
	/// <summary>
	/// Action depends on the clicked column. Columns 0–3 open an order ticket, 4–5 open condition
	/// orders, and 6–7 open the trade log; other columns do nothing. Any exception, for example
	/// from Convert on a non-numeric cell, is caught and ignored, so the double-click simply does
	/// nothing.
	/// </summary>
	private void HistoryDoubleClicked(object sender, MouseEventArgs e)
	{
		try
		{
			// Rows 0 and 1 are the fixed headers, so only data rows and the total row pass this
			// check.
			if (this.gridHistory.Row > 1)
			{
				if (this.gridHistory.Col < 4)
				{
					string code = this.gridHistory[this.gridHistory.Row, 0].ToString();
					string firm = this.txtFirm.Text;
					// The quantity is one keyed column minus two others, each converted with
					// Convert.ToInt32, which rounds fractions to the nearest integer (ties to
					// even). Example: 500 − 200 − 100 gives 300, and string.Concat turns it into
					// "300".
					string quantity = string.Concat(Convert.ToInt32(this.gridHistory[this.gridHistory.Row, StringTable.px(-1758704503)]) - Convert.ToInt32(this.gridHistory[this.gridHistory.Row, StringTable.px(-1758707150)]) - Convert.ToInt32(this.gridHistory[this.gridHistory.Row, StringTable.px(-1758707157)]));
					this.MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), code, StringTable.px(-1758701079), StringTable.px(-1758704261), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, quantity, firm, string.Empty);
					this.MainHost.ShowReport();
				}
				// These checks are separate ifs, but the column ranges do not overlap, so at most
				// one branch runs per click.
				if (this.gridHistory.Col == 4 || this.gridHistory.Col == 5)
				{
					string code = this.gridHistory[this.gridHistory.Row, 0].ToString();
					string firm = this.txtFirm.Text;
					this.MainHost.ShowConditionOrders(firm, code);
				}
				if (this.gridHistory.Col == 6 || this.gridHistory.Col == 7)
				{
					string code = this.gridHistory[this.gridHistory.Row, 0].ToString();
					string firm = this.txtFirm.Text;
					this.MainHost.ShowTradeLog(firm, code);
				}
			}
		}
		catch
		{
		}
	}
	/// <summary>
	/// Reads the code from the grid under the context menu, looks up its abbreviation, and opens
	/// MainHost's detail view with both values.
	/// </summary>
	private void RankingClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		string abbreviationCode = string.Empty;
		string source = string.Empty;
		// TryGetSymbolInfo fills abbreviationCode for the next call; source is not read afterwards.
		this.MainHost.TryGetSymbolInfo(code, out abbreviationCode, out source);
		this.MainHost.ShowDetail(code, abbreviationCode);
	}
	/// <summary>
	/// Points the Prices window at the selected code and its abbreviation, then brings that window
	/// forward.
	/// </summary>
	private void DetailClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		string abbreviationCode = string.Empty;
		string source = string.Empty;
		this.MainHost.TryGetSymbolInfo(code, out abbreviationCode, out source);
		this.MainHost.Prices.SetSymbol(code, abbreviationCode);
		this.MainHost.ShowWindow(this.MainHost.Prices);
	}
	/// <summary>
	/// Brings OrderForm forward first and then selects the code in it with a second argument of 0.
	/// </summary>
	private void TradeHistoryClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		this.MainHost.ShowWindow(this.MainHost.OrderForm);
		this.MainHost.OrderForm.SelectSymbol(code, 0);
	}
	/// <summary>
	/// Chart and participation open the same GraphPanel. They differ only in the second
	/// SelectSymbol argument: 0 here, 1 in ParticipationClicked.
	/// </summary>
	private void ChartClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		this.MainHost.GraphPanel.SelectSymbol(code, 0);
		this.MainHost.ShowWindow(this.MainHost.GraphPanel);
	}
	/// <summary>
	/// Builds an action string from a fixed prefix and the code and passes it to the static
	/// Main.OpenNotice. SellTradeClicked does the same with a different prefix.
	/// </summary>
	private void BuyTradeClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		string action = StringTable.px(-1758704278) + code;
		Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, action);
	}
	private void SellTradeClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		string action = StringTable.px(-1758704354) + code;
		Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, action);
	}
	/// <summary>
	/// Same as ChartClicked, except that SelectSymbol receives 1.
	/// </summary>
	private void ParticipationClicked(object sender, System.EventArgs e)
	{
		string code = GetSelectedCode(sender);
		this.MainHost.GraphPanel.SelectSymbol(code, 1);
		this.MainHost.ShowWindow(this.MainHost.GraphPanel);
	}
	/// <summary>
	/// Shared by all context-menu handlers. It walks from the clicked menu item to its owning
	/// ContextMenuStrip and then to the grid the menu opened over. This works for gridHistory,
	/// gridPurchase and gridView because all three share contextMenu. The sender must be an item of
	/// such a strip, or the casts throw.
	/// </summary>
	private static string GetSelectedCode(object obj)
	{
		ContextMenuStrip contextMenuStrip = (ContextMenuStrip)((ToolStripMenuItem)obj).Owner;
		C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid = (C1.Win.C1FlexGrid.C1FlexGrid)contextMenuStrip.SourceControl;
		// Returns the value in column 0 of the grid's current row, which is the code every handler
		// passes on.
		return c1FlexGrid[c1FlexGrid.Row, 0].ToString();
	}
	/// <summary>
	/// AfterSort handler for gridPurchase. Sorting can move the total row anywhere, so it is
	/// removed and rebuilt at the bottom from fresh sums of every data row.
	/// </summary>
	private void PurchaseSorted(object obj, SortColEventArgs e)
	{
		lock (this.saveLock)
		{
			double totalBuy = 0.0;
			double totalSell = 0.0;
			double totalOther = 0.0;
			double buyValue = 0.0;
			double sellValue = 0.0;
			double otherValue = 0.0;
			double closeValue = 0.0;
			double openValue = 0.0;
			double totalChgBuys = 0.0;
			double totalChgSells = 0.0;
			double totalNetChg = 0.0;
			double totalClosePos = 0.0;
			double totalOpenSold = 0.0;
			// Starts at row 3, the first row below the three fixed headers.
			for (int i = 3; i < this.gridPurchase.Rows.Count; i++)
			{
				if (this.gridPurchase[i, 0].ToString() == StringTable.px(-1758704164))
				{
					// After a removal the next row moves into index i. The decrement makes the
					// loop check that row instead of skipping it.
					this.gridPurchase.Rows.Remove(i);
					i--;
				}
				else
				{
					// Each price column adds price × shares to a value total, so a weighted
					// average can be computed later. Example: 100 shares at 10 and 300 at 12 give
					// totalBuy 400 and buyValue 4600.
					double buyShares = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758707015)]);
					double priceBought = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758707026)]);
					totalBuy += buyShares;
					buyValue += buyShares * priceBought;
					double sellShares = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758707054)]);
					double priceSold = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758707065)]);
					totalSell += sellShares;
					sellValue += sellShares * priceSold;
					double otherShares = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758707061)]);
					double priceOther = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706832)]);
					totalOther += otherShares;
					otherValue += otherShares * priceOther;
					// The three change columns are summed as they are, with no weighting.
					totalChgBuys += Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758704573)]);
					totalChgSells += Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758704608)]);
					totalNetChg += Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706856)]);
					double closePos = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706867)]);
					double openBuy = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706895)]);
					totalClosePos += closePos;
					closeValue += closePos * openBuy;
					double openSold = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706908)]);
					double openPos = Convert.ToDouble(this.gridPurchase[i, StringTable.px(-1758706904)]);
					totalOpenSold += openSold;
					openValue += openSold * openPos;
				}
			}
			// The new row is always appended last. Its whole width gets a bold, light-gray style,
			// looked up again by name.
			Row row = this.gridPurchase.Rows.Add();
			CellStyle cellStyle = this.gridPurchase.Styles.Add(StringTable.px(-1758704178));
			cellStyle.Font = new Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, FontStyle.Bold);
			cellStyle.BackColor = Color.LightGray;
			CellRange cellRange = this.gridPurchase.GetCellRange(this.gridPurchase.Rows.Count - 1, 0, this.gridPurchase.Rows.Count - 1, this.gridPurchase.Cols.Count - 1);
			cellRange.Style = this.gridPurchase.Styles[StringTable.px(-1758704178)];
			// Writes the total-row marker. The removal loop, PurchaseDrawCell and the print loop
			// recognise a total row by finding this string in column 0.
			row[StringTable.px(-1758707018)] = StringTable.px(-1758704164);
			row[StringTable.px(-1758707015)] = totalBuy;
			// Weighted average price rounded to 2 decimals. With the example above, 4600 / 400 =
			// 11.5. A zero share total gives 0 instead of a division by zero.
			row[StringTable.px(-1758707026)] = ((totalBuy == 0.0) ? 0.0 : Math.Round(buyValue / totalBuy, 2));
			row[StringTable.px(-1758707054)] = totalSell;
			row[StringTable.px(-1758707065)] = ((totalSell == 0.0) ? 0.0 : Math.Round(sellValue / totalSell, 2));
			row[StringTable.px(-1758707061)] = totalOther;
			row[StringTable.px(-1758706832)] = ((totalOther == 0.0) ? 0.0 : Math.Round(otherValue / totalOther, 2));
			row[StringTable.px(-1758704573)] = totalChgBuys;
			row[StringTable.px(-1758704608)] = totalChgSells;
			row[StringTable.px(-1758706856)] = totalNetChg;
			row[StringTable.px(-1758706867)] = totalClosePos;
			// Same weighted average and zero guard, applied to the closing and open position
			// column pairs.
			row[StringTable.px(-1758706895)] = ((totalClosePos != 0.0) ? Math.Round(closeValue / totalClosePos, 2) : 0.0);
			row[StringTable.px(-1758706908)] = totalOpenSold;
			row[StringTable.px(-1758706904)] = ((totalOpenSold != 0.0) ? Math.Round(openValue / totalOpenSold, 2) : 0.0);
			try
			{
				// Moves the cursor to row 1. Any exception from setting Row is swallowed so that
				// the rebuilt total row stays in place.
				this.gridPurchase.Row = 1;
			}
			catch
			{
			}
		}
	}
	/// <summary>
	/// AfterSort handler for gridHistory. Like PurchaseSorted, it removes any total row and appends
	/// a new one, starting from row 2, the first row below the two fixed headers.
	/// </summary>
	private void HistorySorted(object obj, SortColEventArgs e)
	{
		lock (this.saveLock)
		{
			double totalVolume = 0.0;
			double averagePrice = 0.0;
			double totalDayBuy = 0.0;
			double totalBuyAvg = 0.0;
			double totalDaySell = 0.0;
			double totalSellAvg = 0.0;
			double totalColumn6 = 0.0;
			double totalColumn4 = 0.0;
			for (int i = 2; i < this.gridHistory.Rows.Count; i++)
			{
				if (this.gridHistory[i, 0].ToString() == StringTable.px(-1758704164))
				{
					this.gridHistory.Rows.Remove(i);
					i--;
				}
				else
				{
					// Column 2 is weighted by the volume in column 1. Example: 200 at 5 and 300 at
					// 10 give totalVolume 500 and averagePrice 4000, which becomes 8 after the
					// division below.
					totalVolume += Convert.ToDouble(this.gridHistory[i, 1]);
					averagePrice += Convert.ToDouble(this.gridHistory[i, 2]) * Convert.ToDouble(this.gridHistory[i, 1]);
					totalColumn4 += Convert.ToDouble(this.gridHistory[i, 4]);
					totalColumn6 += Convert.ToDouble(this.gridHistory[i, 6]);
					totalDayBuy += Convert.ToDouble(this.gridHistory[i, StringTable.px(-1758704468)]);
					totalBuyAvg += Convert.ToDouble(this.gridHistory[i, StringTable.px(-1758704194)]);
					totalDaySell += Convert.ToDouble(this.gridHistory[i, StringTable.px(-1758706972)]);
					totalSellAvg += Convert.ToDouble(this.gridHistory[i, StringTable.px(-1758706988)]);
				}
			}
			// With no volume, the accumulated sum, which is then 0, is left as it is rather than
			// divided by zero.
			if (totalVolume != 0.0)
			{
				averagePrice /= totalVolume;
			}
			Row row = this.gridHistory.Rows.Add();
			CellStyle cellStyle = this.gridHistory.Styles.Add(StringTable.px(-1758704178));
			cellStyle.Font = new Font(cellStyle.Font.FontFamily, cellStyle.Font.Size, FontStyle.Bold);
			cellStyle.BackColor = Color.LightGray;
			CellRange cellRange = this.gridHistory.GetCellRange(this.gridHistory.Rows.Count - 1, 0, this.gridHistory.Rows.Count - 1, this.gridHistory.Cols.Count - 1);
			cellRange.Style = this.gridHistory.Styles[StringTable.px(-1758704178)];
			// Columns 3 and 5 get 0 in the total row. Columns 1, 2, 4 and 6 get the totals and the
			// rounded average.
			row[0] = StringTable.px(-1758704164);
			row[1] = totalVolume;
			row[2] = Math.Round(averagePrice, 2);
			row[3] = 0;
			row[4] = totalColumn4;
			row[5] = 0;
			row[6] = totalColumn6;
			row[StringTable.px(-1758704194)] = totalBuyAvg;
			row[StringTable.px(-1758704468)] = totalDayBuy;
			// The last two totals are stored as NumberFormatter text, while the other totals stay
			// numeric.
			row[StringTable.px(-1758706972)] = NumberFormatter.FormatNumber(totalDaySell);
			row[StringTable.px(-1758706988)] = NumberFormatter.FormatNumber(totalSellAvg);
			try
			{
				this.gridHistory.Row = 1;
			}
			catch
			{
			}
		}
	}
	/// <summary>
	/// On a purchase row with the cursor past column 10, the trade log opens. Otherwise an order
	/// ticket opens, with the code from column 0 and the quantity text from column 5.
	/// </summary>
	private void PurchaseDoubleClicked(object sender, MouseEventArgs e)
	{
		if (this.gridPurchase.Row > 1 && this.gridPurchase.Col > 10)
		{
			string code = this.gridPurchase[this.gridPurchase.Row, 0].ToString();
			string firm = this.txtFirm.Text;
			this.MainHost.ShowTradeLog(firm, code);
			return;
		}
		string stockCode = this.gridPurchase[this.gridPurchase.Row, 0].ToString();
		string firmCode = this.txtFirm.Text;
		string quantity = this.gridPurchase[this.gridPurchase.Row, 5].ToString();
		// If the quantity text starts with the prefix string, every occurrence of that string is
		// removed. The ticket then opens with the first set of side arguments; otherwise the raw
		// text is used with the same arguments HistoryDoubleClicked passes.
		if (quantity.StartsWith(StringTable.px(-1758707085)))
		{
			quantity = quantity.Replace(StringTable.px(-1758707085), string.Empty);
			this.MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), stockCode, StringTable.px(-1758701085), StringTable.px(-1758704210), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, quantity, firmCode, string.Empty);
		}
		else
		{
			this.MainHost.OrderForm.OpenTicket(StringTable.px(-1758701069), stockCode, StringTable.px(-1758701079), StringTable.px(-1758704261), StringTable.px(-1758705987), string.Empty, string.Empty, string.Empty, string.Empty, quantity, firmCode, string.Empty);
		}
		// Runs after either ticket branch, but not after the trade-log return above.
		this.MainHost.ShowReport();
	}
	/// <summary>
	/// Resets both row cursors and the section flag before the preview, so each print run starts at
	/// the first purchase row. The preview dialog then asks printDocument for pages, which raises
	/// BeginPrint and PrintPage.
	/// </summary>
	private void PrintClicked(object sender, System.EventArgs e)
	{
		this.printPurchaseSection = true;
		this.historyPrintRow = 0;
		this.purchasePrintRow = 0;
		this.printPreview.ShowDialog();
	}
	/// <summary>
	/// Called once for each page. The fields carry the position across calls: purchase rows are
	/// printed first, then history rows on the same or later pages. On a new page, the section is
	/// chosen from printPurchaseSection. A page ends when top reaches MarginBounds.Bottom, which
	/// sets HasMorePages so the next call resumes at the stored row.
	/// </summary>
	private void PrintPageRequested(object obj, PrintPageEventArgs e)
	{
		int left = 30;
		int top = e.MarginBounds.Top - 80;
		Brush brush = new SolidBrush(Color.Black);
		Font font = new Font(this.Font.FontFamily, 20f, FontStyle.Bold | FontStyle.Underline);
		SizeF size;
		// The title starts 80 units above the top margin. Every later line moves down from that
		// point.
		e.Graphics.DrawString(ConfigStore.NoticeTitle, font, brush, 15f, (float)top);
		font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
		top += 10;
		// The firm, date and time lines and the purchase headings print on every page of the
		// purchase section, including continuation pages.
		if (this.printPurchaseSection)
		{
			font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);
			// The three header lines sit 20 units apart at left + 670.
			e.Graphics.DrawString(StringTable.px(-1758704226) + this.txtFirm.Text, font, brush, (float)(left + 670), (float)top - 20f);
			e.Graphics.DrawString(StringTable.px(-1758720735) + DateTime.Now.ToString(StringTable.px(-1758706527)), font, brush, (float)(left + 670), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758720748) + DateTime.Now.ToString(StringTable.px(-1758716993)), font, brush, (float)(left + 670), (float)top + 20f);
			font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
			top += 30;
			// Group captions in 12-point bold underline, followed by column captions in 10-point.
			font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold | FontStyle.Underline);
			e.Graphics.DrawString(StringTable.px(-1758704524), font, brush, (float)left, (float)top);
			e.Graphics.DrawString(StringTable.px(-1758704004), font, brush, (float)(left + 125), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758707150), font, brush, (float)(left + 275), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758704586), font, brush, (float)(left + 470), (float)top);
			font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
			top += 5;
			top += 15;
			e.Graphics.DrawString(StringTable.px(-1758701946), font, brush, (float)left, (float)top);
			e.Graphics.DrawString(StringTable.px(-1758720762), font, brush, (float)(left + 100), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758701769), font, brush, (float)(left + 180), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758720762), font, brush, (float)(left + 235), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758701769), font, brush, (float)(left + 320), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758706800), font, brush, (float)(left + 415), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758720521), font, brush, (float)(left + 510), (float)top);
			e.Graphics.DrawString(StringTable.px(-1758704632), font, brush, (float)(left + 555 + 50), (float)top);
			top += 5;
			top += 15;
			font = new Font(this.Font.FontFamily, 10f);
			// Rows.Count − 3 is the number of rows below the fixed headers. For example, 8 rows
			// print grid rows 3 to 7.
			while (this.purchasePrintRow < this.gridPurchase.Rows.Count - 3)
			{
				int rowIndex = this.purchasePrintRow + 3;
				string code = this.gridPurchase[rowIndex, 0].ToString();
				// A total row gets 5 extra units of space above it. The font switches to bold
				// underlined for it and any later row on the page.
				if (code == StringTable.px(-1758704164))
				{
					top -= 10;
					top += 15;
					font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
				}
				string buyShares = this.gridPurchase[rowIndex, 1].ToString();
				// Price columns are rounded to 2 decimals and formatted. Share and change columns
				// print as their plain ToString text.
				string priceBought = Math.Round(Convert.ToDouble(this.gridPurchase[rowIndex, 2]), 2).ToString(StringTable.px(-1758706435));
				string sellShares = this.gridPurchase[rowIndex, 3].ToString();
				string priceSold = Math.Round(Convert.ToDouble(this.gridPurchase[rowIndex, 4]), 2).ToString(StringTable.px(-1758706435));
				string chgInBuys = Convert.ToDouble(this.gridPurchase[rowIndex, StringTable.px(-1758706800)]).ToString();
				string chgInSells = Convert.ToDouble(this.gridPurchase[rowIndex, StringTable.px(-1758706813)]).ToString();
				string netChg = Convert.ToDouble(this.gridPurchase[rowIndex, StringTable.px(-1758706856)]).ToString();
				e.Graphics.DrawString(code, font, brush, (float)left, (float)top);
				// Values are right-aligned by subtracting the measured width from a fixed right
				// edge. Example: with an edge at left + 150 = 180 and a width of 42, the text is
				// drawn at 138.
				size = e.Graphics.MeasureString(buyShares, font);
				int width = (int)size.Width;
				e.Graphics.DrawString(buyShares, font, brush, (float)(left + 150 - width), (float)top);
				size = e.Graphics.MeasureString(priceBought, font);
				width = (int)size.Width;
				e.Graphics.DrawString(priceBought, font, brush, (float)(left + 220 - width), (float)top);
				size = e.Graphics.MeasureString(sellShares, font);
				width = (int)size.Width;
				e.Graphics.DrawString(sellShares, font, brush, (float)(left + 290 - width), (float)top);
				size = e.Graphics.MeasureString(priceSold, font);
				width = (int)size.Width;
				e.Graphics.DrawString(priceSold, font, brush, (float)(left + 360 - width), (float)top);
				size = e.Graphics.MeasureString(chgInBuys, font);
				width = (int)size.Width;
				e.Graphics.DrawString(chgInBuys, font, brush, (float)(left + 415 + 45 - width), (float)top);
				size = e.Graphics.MeasureString(chgInSells, font);
				width = (int)size.Width;
				e.Graphics.DrawString(chgInSells, font, brush, (float)(left + 510 + 45 - width), (float)top);
				size = e.Graphics.MeasureString(netChg, font);
				width = (int)size.Width;
				e.Graphics.DrawString(netChg, font, brush, (float)(left + 610 + 45 - width), (float)top);
				top += 15;
				this.purchasePrintRow++;
				// The check comes after the cursor moves forward, so the row just drawn is not
				// printed again on the next page.
				if (top >= e.MarginBounds.Bottom)
				{
					e.HasMorePages = true;
					return;
				}
			}
		}
		// Reached only when every purchase row fits, or the section was finished earlier. Clearing
		// the flag means later pages skip straight to the history section.
		this.printPurchaseSection = false;
		this.purchasePrintRow = 0;
		top += 15;
		font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold | FontStyle.Underline);
		// History heading and two caption rows. This block prints on every page that reaches the
		// history section.
		e.Graphics.DrawString(StringTable.px(-1758707254), font, brush, (float)left, (float)top);
		font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold);
		top += 15;
		top += 15;
		e.Graphics.DrawString(StringTable.px(-1758701946), font, brush, (float)left, (float)top);
		e.Graphics.DrawString(StringTable.px(-1758707254), font, brush, (float)(left + 100), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758707108), font, brush, (float)(left + 170), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758707150), font, brush, (float)(left + 260), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758707150), font, brush, (float)(left + 320), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704088), font, brush, (float)(left + 400), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704104), font, brush, (float)(left + 510), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758701723), font, brush, (float)(left + 600), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704506), font, brush, (float)(left + 710), (float)top);
		top += 6;
		top += 15;
		font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
		e.Graphics.DrawString(StringTable.px(-1758704388), font, brush, (float)(left + 100), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758701769), font, brush, (float)(left + 170), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704388), font, brush, (float)(left + 260), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758701769), font, brush, (float)(left + 320), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704117), font, brush, (float)(left + 400), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758703876), font, brush, (float)(left + 510), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704456), font, brush, (float)(left + 600), (float)top);
		e.Graphics.DrawString(StringTable.px(-1758704456), font, brush, (float)(left + 710), (float)top);
		top += 6;
		top += 15;
		font = new Font(this.Font.FontFamily, 10f);
		// Rows.Count − 2 is the number of history rows below the two fixed headers, printed with
		// an offset of 2.
		while (this.historyPrintRow < this.gridHistory.Rows.Count - 2)
		{
			string code = this.gridHistory[this.historyPrintRow + 2, 0].ToString();
			string volume = this.gridHistory[this.historyPrintRow + 2, 1].ToString();
			// Column 2 goes through a format template. Columns 4–7 print as empty text when the
			// cell is null.
			string price = string.Format(StringTable.px(-1758706462), this.gridHistory[this.historyPrintRow + 2, 2]);
			string column4 = ((this.gridHistory[this.historyPrintRow + 2, 4] == null) ? string.Empty : this.gridHistory[this.historyPrintRow + 2, 4].ToString());
			string column5 = ((this.gridHistory[this.historyPrintRow + 2, 5] == null) ? string.Empty : this.gridHistory[this.historyPrintRow + 2, 5].ToString());
			string column6 = ((this.gridHistory[this.historyPrintRow + 2, 6] == null) ? string.Empty : this.gridHistory[this.historyPrintRow + 2, 6].ToString());
			string column7 = ((this.gridHistory[this.historyPrintRow + 2, 7] == null) ? string.Empty : this.gridHistory[this.historyPrintRow + 2, 7].ToString());
			// Columns 8 and 9 are converted with ToString without a null check.
			string column8 = this.gridHistory[this.historyPrintRow + 2, 8].ToString();
			string column9 = this.gridHistory[this.historyPrintRow + 2, 9].ToString();
			// Same extra spacing and bold underline for the total row as in the purchase section.
			if (code == StringTable.px(-1758704164))
			{
				top -= 10;
				top += 15;
				font = new Font(this.Font.FontFamily, 10f, FontStyle.Bold | FontStyle.Underline);
			}
			e.Graphics.DrawString(code, font, brush, (float)left, (float)top);
			size = e.Graphics.MeasureString(volume, font);
			int width = (int)size.Width;
			e.Graphics.DrawString(volume, font, brush, (float)(left + 150 - width), (float)top);
			size = e.Graphics.MeasureString(price, font);
			width = (int)size.Width;
			e.Graphics.DrawString(price, font, brush, (float)(left + 220 - width), (float)top);
			size = e.Graphics.MeasureString(column4, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column4, font, brush, (float)(left + 290 - width), (float)top);
			size = e.Graphics.MeasureString(column5, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column5, font, brush, (float)(left + 360 - width), (float)top);
			size = e.Graphics.MeasureString(column6, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column6, font, brush, (float)(left + 460 - width), (float)top);
			size = e.Graphics.MeasureString(column7, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column7, font, brush, (float)(left + 550 - width), (float)top);
			size = e.Graphics.MeasureString(column8, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column8, font, brush, (float)(left + 650 - width), (float)top);
			size = e.Graphics.MeasureString(column9, font);
			width = (int)size.Width;
			e.Graphics.DrawString(column9, font, brush, (float)(left + 770 - width), (float)top);
			top += 15;
			this.historyPrintRow++;
			// Running out of room keeps printPurchaseSection false, so the next page resumes in
			// the history section.
			if (top >= e.MarginBounds.Bottom)
			{
				e.HasMorePages = true;
				return;
			}
		}
		// Both cursors are back at 0 and HasMorePages is false, so a finished run leaves the form
		// ready for the next one.
		this.historyPrintRow = 0;
		e.HasMorePages = false;
	}
	/// <summary>
	/// Runs at the start of every print job, both for the preview and for real printing. The
	/// section flag is reset here, but the row cursors are not; PrintClicked and a completed run
	/// leave them at 0.
	/// </summary>
	private void BeginPrintRequested(object obj, System.Drawing.Printing.PrintEventArgs e)
	{
		this.printPurchaseSection = true;
		// During preview no dialog appears. For real printing, including printing started from the
		// preview window, the user picks a printer and range first.
		if (!this.printDocument.PrintController.IsPreview)
		{
			PrintDialog printDialog = new PrintDialog();
			this.printDocument.DocumentName = StringTable.px(-1758701931);
			printDialog.Document = this.printDocument;
			printDialog.AllowSelection = false;
			printDialog.AllowSomePages = true;
			printDialog.UseEXDialog = true;
			// On OK, only the printer name and print range are copied back to printDocument.
			if (printDialog.ShowDialog() == DialogResult.OK)
			{
				this.printDocument.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
				this.printDocument.PrinterSettings.PrintRange = printDialog.PrinterSettings.PrintRange;
				return;
			}
			// Cancelling the dialog cancels the whole print job, so no PrintPage calls follow.
			e.Cancel = true;
		}
	}
	/// <summary>
	/// Every time the form becomes active, the firm box is focused with its text selected, so
	/// typing replaces the code.
	/// </summary>
	private void FormActivated(object obj, System.EventArgs e)
	{
		this.txtFirm.SelectAll();
		this.txtFirm.Focus();
	}
	/// <summary>
	/// Paints the control bar's background with the shared gradient painter.
	/// </summary>
	private void ControlPanelPaint(object obj, PaintEventArgs e)
	{
		GradientPainter.PaintGradientBackground(obj, e);
	}
	/// <summary>
	/// Puts the selected row's column-0 code on the clipboard, using the same lookup as the other
	/// menu handlers.
	/// </summary>
	private void CopyClicked(object obj, System.EventArgs e)
	{
		Clipboard.SetText(GetSelectedCode(obj));
	}
	/// <summary>
	/// Custom drawing for the two header rows and the total row only. These cells get a vertical
	/// gradient from translucent white to gray before their content and border are drawn. Setting
	/// Handled stops the grid's default painting; all other rows are drawn normally.
	/// </summary>
	private void HistoryDrawCell(object obj, OwnerDrawCellEventArgs e)
	{
		string text = this.gridHistory[e.Row, 0].ToString();
		if (e.Row == 0 || e.Row == 1 || text == StringTable.px(-1758704164))
		{
			LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, Color.FromArgb(200, 255, 255, 255), Color.FromArgb(255, 180, 180, 180), LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, e.Bounds);
			brush.Dispose();
			e.DrawCell(DrawCellFlags.Content);
			e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
			e.Handled = true;
		}
	}
	/// <summary>
	/// Switches between viewPanel and the split view with both grids. Whichever is shown is docked
	/// to fill, and the other is hidden.
	/// </summary>
	private void ViewCheckedChanged(object obj, System.EventArgs e)
	{
		if (this.chkView.Checked)
		{
			this.viewPanel.Dock = DockStyle.Fill;
			this.viewPanel.Visible = true;
			this.splitContainer.Visible = false;
			return;
		}
		this.splitContainer.Dock = DockStyle.Fill;
		this.viewPanel.Visible = false;
		this.splitContainer.Visible = true;
	}
	/// <summary>
	/// Same gradient treatment as HistoryDrawCell, but applied to the three purchase header rows
	/// and the total row.
	/// </summary>
	private void PurchaseDrawCell(object obj, OwnerDrawCellEventArgs e)
	{
		string text = this.gridPurchase[e.Row, 0].ToString();
		if (e.Row == 0 || e.Row == 1 || e.Row == 2 || text == StringTable.px(-1758704164))
		{
			LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, Color.FromArgb(200, 255, 255, 255), Color.FromArgb(255, 180, 180, 180), LinearGradientMode.Vertical);
			e.Graphics.FillRectangle(brush, e.Bounds);
			brush.Dispose();
			e.DrawCell(DrawCellFlags.Content);
			e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
			e.Handled = true;
		}
	}
	/// <summary>
	/// Disposes the designer's component container, which owns the context menu, before the base
	/// form disposes itself.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Builds and wires every control. All three grids share contextMenu, which GetSelectedCode
	/// relies on. The grids get their column layouts and style sets from resources, use owner
	/// drawing, and send AfterSort, OwnerDrawCell and MouseDoubleClick to this form's handlers. The
	/// form's Load, Activated and Resize events go to FormLoaded, FormActivated and ResizeGrids.
	/// cmdSubmit is the accept button, so pressing Enter in txtFirm runs SubmitClicked.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(NewsSource));
		this.gridHistory = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.contextMenu = new ContextMenuStrip(this.components);
		this.rankingMenuItem = new ToolStripMenuItem();
		this.detailMenuItem = new ToolStripMenuItem();
		this.menuSeparator = new ToolStripSeparator();
		this.tradeHistoryMenuItem = new ToolStripMenuItem();
		this.chartMenuItem = new ToolStripMenuItem();
		this.buyTradeMenuItem = new ToolStripMenuItem();
		this.sellTradeMenuItem = new ToolStripMenuItem();
		this.participationMenuItem = new ToolStripMenuItem();
		this.menuSeparator2 = new ToolStripSeparator();
		this.copyMenuItem = new ToolStripMenuItem();
		this.txtFirm = new TextBox();
		this.lblBroker = new Label();
		this.pnlControl = new Panel();
		this.chkView = new CheckBox();
		this.cmdPrint = new Button();
		this.lblBrokerName = new Label();
		this.cmdSubmit = new Button();
		this.gridPurchase = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.printDocument = new System.Drawing.Printing.PrintDocument();
		this.printPreview = new PrintPreviewDialog();
		this.splitContainer = new SplitContainer();
		this.viewPanel = new Panel();
		this.gridView = new C1.Win.C1FlexGrid.C1FlexGrid();
		((ISupportInitialize)this.gridHistory).BeginInit();
		this.contextMenu.SuspendLayout();
		this.pnlControl.SuspendLayout();
		((ISupportInitialize)this.gridPurchase).BeginInit();
		this.splitContainer.Panel1.SuspendLayout();
		this.splitContainer.Panel2.SuspendLayout();
		this.splitContainer.SuspendLayout();
		this.viewPanel.SuspendLayout();
		((ISupportInitialize)this.gridView).BeginInit();
		this.SuspendLayout();
		this.gridHistory.AllowDragging = AllowDraggingEnum.None;
		this.gridHistory.AllowEditing = false;
		this.gridHistory.AllowMerging = AllowMergingEnum.Nodes;
		this.gridHistory.AllowResizing = AllowResizingEnum.None;
		this.gridHistory.AutoSearch = AutoSearchEnum.FromTop;
		this.gridHistory.AutoSearchDelay = 2.0;
		this.gridHistory.BackColor = Color.White;
		this.gridHistory.ColumnInfo = resources.GetString(StringTable.px(-1758703889));
		this.gridHistory.ContextMenuStrip = this.contextMenu;
		this.gridHistory.Dock = DockStyle.Fill;
		this.gridHistory.DrawMode = DrawModeEnum.OwnerDraw;
		this.gridHistory.ExtendLastCol = true;
		this.gridHistory.FocusRect = FocusRectEnum.None;
		this.gridHistory.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridHistory.ForeColor = SystemColors.WindowText;
		this.gridHistory.HighLight = HighLightEnum.WithFocus;
		this.gridHistory.Location = new Point(0, 0);
		this.gridHistory.Name = StringTable.px(-1758703933);
		this.gridHistory.Rows.Count = 2;
		this.gridHistory.Rows.Fixed = 2;
		this.gridHistory.ScrollTips = true;
		this.gridHistory.SelectionMode = SelectionModeEnum.Row;
		this.gridHistory.ShowCursor = true;
		this.gridHistory.Size = new Size(625, 284);
		this.gridHistory.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758703950)));
		this.gridHistory.TabIndex = 11;
		this.gridHistory.AfterSort += new SortColEventHandler(this.HistorySorted);
		this.gridHistory.OwnerDrawCell += new OwnerDrawCellEventHandler(this.HistoryDrawCell);
		this.gridHistory.MouseDoubleClick += new MouseEventHandler(this.HistoryDoubleClicked);
		this.contextMenu.Items.AddRange(new ToolStripItem[]
		{
			this.rankingMenuItem,
			this.detailMenuItem,
			this.menuSeparator,
			this.tradeHistoryMenuItem,
			this.chartMenuItem,
			this.buyTradeMenuItem,
			this.sellTradeMenuItem,
			this.participationMenuItem,
			this.menuSeparator2,
			this.copyMenuItem
		});
		this.contextMenu.Name = StringTable.px(-1758703958);
		this.contextMenu.Size = new Size(199, 192);
		this.rankingMenuItem.Image = (Image)ImageResources.GetImage22();
		this.rankingMenuItem.Name = StringTable.px(-1758703996);
		this.rankingMenuItem.Size = new Size(198, 22);
		this.rankingMenuItem.Text = StringTable.px(-1758703753);
		this.rankingMenuItem.Click += new System.EventHandler(this.RankingClicked);
		this.detailMenuItem.Image = (Image)ImageResources.GetImage22();
		this.detailMenuItem.Name = StringTable.px(-1758703765);
		this.detailMenuItem.Size = new Size(198, 22);
		this.detailMenuItem.Text = StringTable.px(-1758703778);
		this.detailMenuItem.Click += new System.EventHandler(this.DetailClicked);
		this.menuSeparator.Name = StringTable.px(-1758703822);
		this.menuSeparator.Size = new Size(195, 6);
		this.tradeHistoryMenuItem.Image = (Image)ImageResources.GetImage13();
		this.tradeHistoryMenuItem.Name = StringTable.px(-1758703832);
		this.tradeHistoryMenuItem.Size = new Size(198, 22);
		this.tradeHistoryMenuItem.Text = StringTable.px(-1758703871);
		this.tradeHistoryMenuItem.Click += new System.EventHandler(this.TradeHistoryClicked);
		this.chartMenuItem.Image = (Image)ImageResources.GetImage10();
		this.chartMenuItem.Name = StringTable.px(-1758703620);
		this.chartMenuItem.Size = new Size(198, 22);
		this.chartMenuItem.Text = StringTable.px(-1758703658);
		this.chartMenuItem.Click += new System.EventHandler(this.ChartClicked);
		this.buyTradeMenuItem.Image = (Image)ImageResources.GetImage01();
		this.buyTradeMenuItem.Name = StringTable.px(-1758703678);
		this.buyTradeMenuItem.Size = new Size(198, 22);
		this.buyTradeMenuItem.Text = StringTable.px(-1758703684);
		this.buyTradeMenuItem.Click += new System.EventHandler(this.BuyTradeClicked);
		this.sellTradeMenuItem.Image = (Image)ImageResources.GetImage01();
		this.sellTradeMenuItem.Name = StringTable.px(-1758703722);
		this.sellTradeMenuItem.Size = new Size(198, 22);
		this.sellTradeMenuItem.Text = StringTable.px(-1758703742);
		this.sellTradeMenuItem.Click += new System.EventHandler(this.SellTradeClicked);
		this.participationMenuItem.Image = (Image)resources.GetObject(StringTable.px(-1758705542));
		this.participationMenuItem.Name = StringTable.px(-1758705570);
		this.participationMenuItem.Size = new Size(198, 22);
		this.participationMenuItem.Text = StringTable.px(-1758705592);
		this.participationMenuItem.Click += new System.EventHandler(this.ParticipationClicked);
		this.menuSeparator2.Name = StringTable.px(-1758705628);
		this.menuSeparator2.Size = new Size(195, 6);
		this.copyMenuItem.Name = StringTable.px(-1758705638);
		this.copyMenuItem.Size = new Size(198, 22);
		this.copyMenuItem.Text = StringTable.px(-1758705418);
		this.copyMenuItem.Click += new System.EventHandler(this.CopyClicked);
		this.txtFirm.CharacterCasing = CharacterCasing.Upper;
		this.txtFirm.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.txtFirm.Location = new Point(81, 2);
		this.txtFirm.Name = StringTable.px(-1758700006);
		this.txtFirm.Size = new Size(55, 20);
		this.txtFirm.TabIndex = 0;
		this.txtFirm.Enter += new System.EventHandler(this.TextBoxEntered);
		this.txtFirm.KeyPress += new KeyPressEventHandler(this.FirmKeyPressed);
		this.lblBroker.AutoSize = true;
		this.lblBroker.BackColor = Color.Transparent;
		this.lblBroker.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lblBroker.Location = new Point(35, 5);
		this.lblBroker.Name = StringTable.px(-1758699959);
		this.lblBroker.Size = new Size(39, 13);
		this.lblBroker.TabIndex = 15;
		this.lblBroker.Text = StringTable.px(-1758701818);
		this.pnlControl.Controls.Add(this.chkView);
		this.pnlControl.Controls.Add(this.cmdPrint);
		this.pnlControl.Controls.Add(this.lblBrokerName);
		this.pnlControl.Controls.Add(this.lblBroker);
		this.pnlControl.Controls.Add(this.txtFirm);
		this.pnlControl.Controls.Add(this.cmdSubmit);
		this.pnlControl.Dock = DockStyle.Top;
		this.pnlControl.Location = new Point(0, 0);
		this.pnlControl.Name = StringTable.px(-1758720520);
		this.pnlControl.Size = new Size(1064, 24);
		this.pnlControl.TabIndex = 17;
		this.pnlControl.Paint += new PaintEventHandler(this.ControlPanelPaint);
		this.chkView.Appearance = Appearance.Button;
		this.chkView.AutoSize = true;
		this.chkView.Location = new Point(2, 1);
		this.chkView.Name = StringTable.px(-1758720533);
		this.chkView.Size = new Size(29, 23);
		this.chkView.TabIndex = 25;
		this.chkView.Text = StringTable.px(-1758720549);
		this.chkView.UseVisualStyleBackColor = true;
		this.chkView.Visible = false;
		this.chkView.CheckedChanged += new System.EventHandler(this.ViewCheckedChanged);
		this.cmdPrint.BackColor = Color.Transparent;
		this.cmdPrint.Dock = DockStyle.Right;
		this.cmdPrint.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
		this.cmdPrint.Location = new Point(989, 0);
		this.cmdPrint.Name = StringTable.px(-1758705452);
		this.cmdPrint.Size = new Size(75, 24);
		this.cmdPrint.TabIndex = 24;
		this.cmdPrint.Text = StringTable.px(-1758705467);
		this.cmdPrint.UseVisualStyleBackColor = false;
		this.cmdPrint.Click += new System.EventHandler(this.PrintClicked);
		this.lblBrokerName.BackColor = Color.Transparent;
		this.lblBrokerName.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
		this.lblBrokerName.Location = new Point(219, 4);
		this.lblBrokerName.Name = StringTable.px(-1758702769);
		this.lblBrokerName.Size = new Size(264, 15);
		this.lblBrokerName.TabIndex = 23;
		this.lblBrokerName.Text = StringTable.px(-1758699781);
		this.cmdSubmit.BackColor = Color.Transparent;
		this.cmdSubmit.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
		this.cmdSubmit.Location = new Point(140, 1);
		this.cmdSubmit.Name = StringTable.px(-1758699975);
		this.cmdSubmit.Size = new Size(65, 21);
		this.cmdSubmit.TabIndex = 1;
		this.cmdSubmit.Text = StringTable.px(-1758705464);
		this.cmdSubmit.UseVisualStyleBackColor = false;
		this.cmdSubmit.Click += new System.EventHandler(this.SubmitClicked);
		this.gridPurchase.AllowDragging = AllowDraggingEnum.None;
		this.gridPurchase.AllowEditing = false;
		this.gridPurchase.AllowMerging = AllowMergingEnum.Nodes;
		this.gridPurchase.AllowResizing = AllowResizingEnum.None;
		this.gridPurchase.AutoSearch = AutoSearchEnum.FromTop;
		this.gridPurchase.AutoSearchDelay = 2.0;
		this.gridPurchase.BackColor = Color.White;
		this.gridPurchase.ColumnInfo = resources.GetString(StringTable.px(-1758705479));
		this.gridPurchase.ContextMenuStrip = this.contextMenu;
		this.gridPurchase.Dock = DockStyle.Fill;
		this.gridPurchase.DrawMode = DrawModeEnum.OwnerDraw;
		this.gridPurchase.ExtendLastCol = true;
		this.gridPurchase.FocusRect = FocusRectEnum.None;
		this.gridPurchase.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridPurchase.ForeColor = SystemColors.WindowText;
		this.gridPurchase.HighLight = HighLightEnum.WithFocus;
		this.gridPurchase.Location = new Point(0, 0);
		this.gridPurchase.Name = StringTable.px(-1758705507);
		this.gridPurchase.Rows.Count = 1;
		this.gridPurchase.ScrollTips = true;
		this.gridPurchase.SelectionMode = SelectionModeEnum.Row;
		this.gridPurchase.ShowCursor = true;
		this.gridPurchase.Size = new Size(625, 259);
		this.gridPurchase.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758705524)));
		this.gridPurchase.TabIndex = 11;
		this.gridPurchase.AfterSort += new SortColEventHandler(this.PurchaseSorted);
		this.gridPurchase.OwnerDrawCell += new OwnerDrawCellEventHandler(this.PurchaseDrawCell);
		this.gridPurchase.MouseDoubleClick += new MouseEventHandler(this.PurchaseDoubleClicked);
		this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.BeginPrintRequested);
		this.printDocument.PrintPage += new PrintPageEventHandler(this.PrintPageRequested);
		this.printPreview.AutoScrollMargin = new Size(0, 0);
		this.printPreview.AutoScrollMinSize = new Size(0, 0);
		this.printPreview.ClientSize = new Size(400, 300);
		this.printPreview.Document = this.printDocument;
		this.printPreview.Enabled = true;
		this.printPreview.Icon = (Icon)resources.GetObject(StringTable.px(-1758705308));
		this.printPreview.Name = StringTable.px(-1758705339);
		this.printPreview.Visible = false;
		this.splitContainer.BorderStyle = BorderStyle.Fixed3D;
		this.splitContainer.Location = new Point(0, 24);
		this.splitContainer.Name = StringTable.px(-1758720576);
		this.splitContainer.Orientation = Orientation.Horizontal;
		this.splitContainer.Panel1.Controls.Add(this.gridPurchase);
		this.splitContainer.Panel1.RightToLeft = RightToLeft.No;
		this.splitContainer.Panel2.Controls.Add(this.gridHistory);
		this.splitContainer.Panel2.RightToLeft = RightToLeft.No;
		this.splitContainer.Size = new Size(629, 557);
		this.splitContainer.SplitterDistance = 263;
		this.splitContainer.SplitterWidth = 6;
		this.splitContainer.TabIndex = 18;
		this.viewPanel.Controls.Add(this.gridView);
		this.viewPanel.Location = new Point(659, 57);
		this.viewPanel.Name = StringTable.px(-1758720582);
		this.viewPanel.Size = new Size(386, 450);
		this.viewPanel.TabIndex = 19;
		this.gridView.AllowDragging = AllowDraggingEnum.None;
		this.gridView.AllowEditing = false;
		this.gridView.AllowMerging = AllowMergingEnum.Nodes;
		this.gridView.AllowResizing = AllowResizingEnum.None;
		this.gridView.AutoSearch = AutoSearchEnum.FromTop;
		this.gridView.AutoSearchDelay = 2.0;
		this.gridView.BackColor = Color.White;
		this.gridView.ColumnInfo = resources.GetString(StringTable.px(-1758720596));
		this.gridView.ContextMenuStrip = this.contextMenu;
		this.gridView.Dock = DockStyle.Fill;
		this.gridView.DrawMode = DrawModeEnum.OwnerDraw;
		this.gridView.ExtendLastCol = true;
		this.gridView.FocusRect = FocusRectEnum.None;
		this.gridView.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridView.ForeColor = SystemColors.WindowText;
		this.gridView.HighLight = HighLightEnum.WithFocus;
		this.gridView.Location = new Point(0, 0);
		this.gridView.Name = StringTable.px(-1758720625);
		this.gridView.Rows.Count = 1;
		this.gridView.ScrollTips = true;
		this.gridView.SelectionMode = SelectionModeEnum.Row;
		this.gridView.ShowCursor = true;
		this.gridView.Size = new Size(386, 450);
		this.gridView.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758720387)));
		this.gridView.TabIndex = 12;
		base.AcceptButton = this.cmdSubmit;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(1064, 581);
		base.Controls.Add(this.viewPanel);
		base.Controls.Add(this.splitContainer);
		base.Controls.Add(this.pnlControl);
		base.Name = StringTable.px(-1758707254);
		this.Text = StringTable.px(-1758694377);
		base.Activated += new System.EventHandler(this.FormActivated);
		base.Load += new System.EventHandler(this.FormLoaded);
		base.Resize += new System.EventHandler(this.ResizeGrids);
		((ISupportInitialize)this.gridHistory).EndInit();
		this.contextMenu.ResumeLayout(false);
		this.pnlControl.ResumeLayout(false);
		this.pnlControl.PerformLayout();
		((ISupportInitialize)this.gridPurchase).EndInit();
		this.splitContainer.Panel1.ResumeLayout(false);
		this.splitContainer.Panel2.ResumeLayout(false);
		this.splitContainer.ResumeLayout(false);
		this.viewPanel.ResumeLayout(false);
		((ISupportInitialize)this.gridView).EndInit();
		base.ResumeLayout(false);
	}
}
