/*
 * Shows per-symbol position rows in a C1FlexGrid under a two-row fixed header, inside a child form
 * hosted by Main. A ticker typed in the header box (sent with Enter or Send) clears the data rows
 * and queues a request through MainHost. Results arrive through LoadRowsFromText (delimited text)
 * or LoadRowsFromBatch (parsed items). Each loader fills rows from index 2 onward, then appends a
 * gray Total row. Selecting a row resolves its Title cell through ConfigStore into the market
 * label.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Threading;
using Selvaria;
public sealed class TradeGridForm : PersistentChildForm
{
	#region FIELDS and PROPERTIES ##############################################

	#region
	private System.ComponentModel.IContainer components;

	private C1FlexGrid grid;
	private Panel headerPanel;
	private Button sendButton;
	private TextBox tickerTextBox;
	private Label tickerLabel;
	private Label marketLabel;
	private Label titleLabel;

	#endregion
	#endregion

	#region CONSTRUCTOR #######################################################
	public                  TradeGridForm ( Main mainform )
	{

		InitializeComponent();
		// MainHost must be assigned before InitializeGridHeader runs, because that method ends by
		// calling MainHost.PrepareGrid.
		MainHost = mainform;
		InitializeGridHeader(    );
	}

	#endregion

	#region UTILITY METHOD ####################################################
	#region
	/// <summary>
	/// Setting Rows.Count to 2 keeps only the fixed header rows, so old data and the Total row are
	/// dropped even when nothing is sent. The text is sent untrimmed: "AB" becomes "fc_l|AB|",
	/// while " A " is rejected because its trimmed length is 1.
	/// </summary>
	void SendButtonClick    ( object a, EventArgs e )
	{
		grid.Rows.Count = 2;
		if (tickerTextBox.Text.Trim().Length > 1)
		{
			System.Threading.Thread.Sleep(50);
			MainHost.SendQueued(String.Format("fc_l|{0}|", tickerTextBox.Text));
		}
	}

	/// <summary>
	/// Adjacent fixed cells with equal text merge under FixedOnly. "Exchange" therefore spans
	/// Exchange and Mkt in row 0, while row 1 splits them into Matched and Unmatched. No, Title, MS
	/// and QL repeat their text in both rows, so they merge vertically.
	/// </summary>
	void InitializeGridHeader (                                                  )
	{
		grid[0, "No"] = "No";
		grid[0, "Title"] = "Title";
		grid[0, "Exchange"] = "Exchange";
		grid[0, "Mkt"] = "Exchange";
		grid[0, "Sell"] = "My Position";
		grid[0, "Net"] = "My Position";
		grid[0, "MS"] = "Market Breadth";
		grid[0, "QL"] = "QL";
		grid[1, "No"] = "No";
		grid[1, "Title"] = "Title";
		grid[1, "Exchange"] = "Matched";
		grid[1, "Mkt"] = "Unmatched";
		grid[1, "Sell"] = "Sell";
		grid[1, "Net"] = "Net";
		grid[1, "MS"] = "Market Breadth";
		grid[1, "QL"] = "QL";
		grid.AllowMerging = AllowMergingEnum.FixedOnly;
		grid.Cols["No"].AllowMerging = true;
		grid.Cols["Title"].AllowMerging = true;
		grid.Cols["MS"].AllowMerging = true;
		grid.Cols["QL"].AllowMerging = true;
		grid.Rows[0].AllowMerging = true;
		grid.Rows[1].AllowMerging = true;
		MainHost.PrepareGrid(grid);
	}


	/// <summary>
	/// Records are split on "&amp;&amp;" and fields on "[|]". "X[|]T[|]5[|]2[|]10[|]4" gives net
	/// 10-4+5-2 = 9. A record with fewer than six fields or a non-integer count shows a message
	/// box, leaves its row blank and adds nothing to the sum.
	/// </summary>
	public                  void     LoadRowsFromText ( string msg             ) // fill order book
	{
		lock (saveLock)
		{

			var rows = msg.Split(new[] { "&&" }, StringSplitOptions.RemoveEmptyEntries);

			grid.Rows.Count = rows.Length + 2;
			var sum = 0;

			for (int i = 0; i < rows.Length; i++)
			{
				try
				{
					var cols = rows[i].Split(new[] { "[|]" }, StringSplitOptions.None);
					var des = cols[0];
					var title = cols[1];
					var mbuy = Convert.ToInt32(cols[2]);
					var msell = Convert.ToInt32(cols[3]);
					var ubuy = Convert.ToInt32(cols[4]);
					var usell = Convert.ToInt32(cols[5]);
					var net = ubuy - usell + mbuy - msell;
					sum += net;

					grid[i + 2, 0] = title;
					grid[i + 2, 1] = des;
					grid[i + 2, 2] = ubuy;
					grid[i + 2, 3] = usell;
					grid[i + 2, 4] = mbuy;
					grid[i + 2, 5] = msell;
					grid[i + 2, 6] = net;

				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}

			}
			// Rows.Count was n+2, so the added row sits at index n+2, where the Total label and
			// sum are written.
			grid.Rows.Add();
			grid.Styles.Add("zz").BackColor = Color.LightGray;

			var r = grid.GetCellRange(grid.Rows.Count - 1, 0, grid.Rows.Count - 1, grid.Cols.Count - 1);
			r.Style = grid.Styles["zz"];

			grid[rows.Length + 2, 0] = "Total";
			grid[rows.Length + 2, 6] = sum;


		}
	}

	/// <summary>
	/// Net is computed in double as LongValue - ShortValue + Quantity - ExitPrice. All writes here
	/// use column names, unlike LoadRowsFromText, which writes by index.
	/// </summary>
	public                  void     LoadRowsFromBatch ( StatParser obj         ) // fill mkt breadth
	{
		MainHost.PrepareGrid(grid);
		lock (saveLock)
		{
			grid.Rows.Count = obj.Items.Count + 2;
			var sum = 0d;
			for (int i = 0; i < obj.Items.Count; i++)
			{
				var bid = obj.Items[i];
				var row = i + 2;
				try
				{
					double net = bid.LongValue - bid.ShortValue + bid.Quantity - bid.ExitPrice;
					sum += net;

					grid[row, "No"] = bid.Symbol;
					grid[row, "Title"] = bid.Note;
					grid[row, "Exchange"] = bid.Quantity;
					grid[row, "Mkt"] = bid.ExitPrice;
					grid[row, "Sell"] = bid.LongValue;
					grid[row, "Net"] = bid.ShortValue;
					grid[row, "MS"] = bid.ReturnRatio * 100;
					grid[row, "QL"] = net;
					// The style name comes from the percentage, so a ReturnRatio of 0.25 picks
					// "zzz_25".
					var styleName = String.Format("zzz_{0}", bid.ReturnRatio*100);
					grid.SetCellStyle(row, 4, grid.Styles[styleName]);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
			grid.Rows.Add();
			grid.Styles.Add("zz").BackColor = Color.LightGray;

			var r = grid.GetCellRange(grid.Rows.Count - 1, 0, grid.Rows.Count - 1, grid.Cols.Count - 1);
			r.Style = grid.Styles["zz"];

			grid[obj.Items.Count + 2, "No"] = "Total";
			grid[obj.Items.Count + 2, "QL"] = sum;

		}
	}

	#endregion
	#endregion

	#region EVENT HANDLERS ####################################################
	#region
	void FormActivated      ( object sender, EventArgs e )
	{
		tickerTextBox.SelectAll();
		tickerTextBox.Focus();
	}
	/// <summary>
	/// Enter (13) sends. Letters, digits, backspace, '-', '\\' and '/' reach the box, and every
	/// other key, Enter included, is suppressed by Handled = true.
	/// </summary>
	void TickerKeyPress     ( object a, KeyPressEventArgs e )
	{
		if (e.KeyChar == 13)
		{
			SendButtonClick(a, null);
		}

		if ((e.KeyChar >= 65 && e.KeyChar <= 90) || (e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 92 || e.KeyChar == 47)
			e.Handled = false;
		else
			e.Handled = true;

	}
	void HeaderPanelPaint   ( object sender, PaintEventArgs e )
	{
		Main.PaintPanelBackground(sender, e);
	}
	void GridAfterSelChange ( object sender, RangeEventArgs e )
	{
		// Row is below 1 when nothing is selected or the selection is on header row 0.
		if (grid.Row < 1) return;
		if (grid.Rows[grid.Row]["Title"] == null)
		{
			marketLabel.Text = string.Empty;
			return;
		}

		var mkt = grid.Rows[grid.Row]["Title"].ToString();

		string value, source;

		// On a failed lookup the label shows "Invalid Market"; on success it shows the cell text
		// followed by the source.
		if (!ConfigStore.TryResolveWithSource(mkt, out value, out source))
		{
			marketLabel.Text = "Invalid Market";
			return;
		}

		marketLabel.Text = String.Format("{0} - {1}", mkt, source);

	}
	void TickerTextChanged  ( object sender, EventArgs e )
	{
		string ticker, title;
		// Runs on every text change, so the title label tracks each keystroke and clears when the
		// symbol is unknown.
		if (MainHost.TryGetSymbolInfo(tickerTextBox.Text, out ticker, out title))
			titleLabel.Text = title;
		else
			titleLabel.Text = string.Empty;
	}
	void FormLoad           ( object sender, EventArgs e )
	{
		ApplyTextBoxState(null, sendButton);
	}

	#endregion
	#endregion

	#region OVERRIDDEN METHODS ################################################
	#region
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Sets up two fixed rows, row selection and read-only cells, with the header panel docked
	/// above the grid. All event handlers are wired here.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TradeGridForm));
		this.grid = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.headerPanel = new System.Windows.Forms.Panel();
		this.titleLabel = new System.Windows.Forms.Label();
		this.marketLabel = new System.Windows.Forms.Label();
		this.tickerLabel = new System.Windows.Forms.Label();
		this.tickerTextBox = new System.Windows.Forms.TextBox();
		this.sendButton = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
		this.headerPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// grid
		// 
		this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.grid.AllowEditing = false;
		this.grid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
		this.grid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
		this.grid.BackColor = System.Drawing.SystemColors.HighlightText;
		this.grid.ColumnInfo = "10,1,0,0,0,105,Columns:";
		this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grid.ExtendLastCol = true;
		this.grid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.grid.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.grid.ForeColor = System.Drawing.SystemColors.WindowText;
		this.grid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.grid.Location = new System.Drawing.Point(0, 38);
		this.grid.Name = "c1FlexGrid";
		this.grid.Rows.Count = 2;
		this.grid.Rows.Fixed = 2;
		this.grid.ScrollTips = true;
		this.grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
		this.grid.ShowCursor = true;
		this.grid.ShowSort = false;
		this.grid.Size = new System.Drawing.Size(737, 235);
		this.grid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection("1,1,0,0,0,0,0,0,,1,1,0,0,2,0,2|3,3,0,0,0,0,0,0,,1,1,0,0,0,0,0|3,3,0,0,1,1,0,0,Verdana,1" +
        "1.25,0,0,2,0,2,0,0,,2,2,0,0,18,0,-1,-1,-1,6,2,-8355712,,ShowDropDown=False,ShowB" +
        "utton=True|3,3,0,0,1,1,0,0,Verdana,9,0,0,2,0,2,0,0,,2,2,0,0,18,0,-1,-1,-1,6,2,-" +
        "8355712,,ShowDropDown=False,ShowButton=True");
		this.grid.TabIndex = 10;
		this.grid.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridAfterSelChange);
		// 
		// headerPanel
		// 
		this.headerPanel.Controls.Add(this.titleLabel);
		this.headerPanel.Controls.Add(this.marketLabel);
		this.headerPanel.Controls.Add(this.tickerLabel);
		this.headerPanel.Controls.Add(this.tickerTextBox);
		this.headerPanel.Controls.Add(this.sendButton);
		this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.headerPanel.Location = new System.Drawing.Point(0, 0);
		this.headerPanel.Name = "panel1";
		this.headerPanel.Size = new System.Drawing.Size(737, 38);
		this.headerPanel.TabIndex = 16;
		this.headerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.HeaderPanelPaint);
		// 
		// titleLabel
		// 
		this.titleLabel.AutoSize = true;
		this.titleLabel.BackColor = System.Drawing.Color.Transparent;
		this.titleLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.titleLabel.Location = new System.Drawing.Point(277, 3);
		this.titleLabel.Name = "organNameLabel";
		this.titleLabel.Size = new System.Drawing.Size(19, 13);
		this.titleLabel.TabIndex = 203;
		this.titleLabel.Text = "";
		// 
		// marketLabel
		// 
		this.marketLabel.AutoSize = true;
		this.marketLabel.BackColor = System.Drawing.Color.Transparent;
		this.marketLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.marketLabel.Location = new System.Drawing.Point(277, 21);
		this.marketLabel.Name = "organIDLabel";
		this.marketLabel.Size = new System.Drawing.Size(19, 13);
		this.marketLabel.TabIndex = 202;
		this.marketLabel.Text = "";
		// 
		// tickerLabel
		// 
		this.tickerLabel.AutoSize = true;
		this.tickerLabel.BackColor = System.Drawing.Color.Transparent;
		this.tickerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tickerLabel.Location = new System.Drawing.Point(11, 13);
		this.tickerLabel.Name = "label51";
		this.tickerLabel.Size = new System.Drawing.Size(47, 13);
		this.tickerLabel.TabIndex = 201;
		this.tickerLabel.Text = "No";
		// 
		// tickerTextBox
		// 
		this.tickerTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.tickerTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.tickerTextBox.Location = new System.Drawing.Point(69, 9);
		this.tickerTextBox.Name = "txtItemName";
		this.tickerTextBox.Size = new System.Drawing.Size(98, 20);
		this.tickerTextBox.TabIndex = 18;
		this.tickerTextBox.TextChanged += new System.EventHandler(this.TickerTextChanged);
		this.tickerTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TickerKeyPress);
		// 
		// sendButton
		// 
		this.sendButton.BackColor = System.Drawing.Color.Transparent;
		this.sendButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.sendButton.Location = new System.Drawing.Point(174, 8);
		this.sendButton.Name = "button6";
		this.sendButton.Size = new System.Drawing.Size(82, 23);
		this.sendButton.TabIndex = 15;
		this.sendButton.Text = "Send";
		this.sendButton.UseVisualStyleBackColor = false;
		this.sendButton.Click += new System.EventHandler(this.SendButtonClick);
		// 
		// TradeGridForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(737, 273);
		this.Controls.Add(this.grid);
		this.Controls.Add(this.headerPanel);
		this.Name = "TradeGridForm";
		this.Text = "Order Book";
		this.Activated += new System.EventHandler(this.FormActivated);
		this.Load += new System.EventHandler(this.FormLoad);
		((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
		this.headerPanel.ResumeLayout(false);
		this.headerPanel.PerformLayout();
		this.ResumeLayout(false);

	}
	#endregion
	#endregion

}
