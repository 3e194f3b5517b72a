/*
 * Resolves a typed code through ConfigStore, queues an ASK request through MainHost, and draws
 * tab-separated text into a grid with a running balance. A static EntryCache lets a lookup redraw
 * cached text at once and re-request only after three minutes. Buttons export the grid as
 * comma-separated text or open a print preview, and real printing first asks for a printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using System.Data;

/// <summary>
/// Form for showing Simple View
/// </summary>
public sealed class SymbolQuoteForm : PersistentChildForm

{
	private IContainer components;
	private System.Windows.Forms.TextBox txtAccountNo;
	private System.Windows.Forms.Button btnAccountNo;
	private C1.Win.C1FlexGrid.C1FlexGrid simpleView;
	private System.Windows.Forms.Panel pnlSimpleView;
	private System.Windows.Forms.Button btnIndices_Back;
	private System.Windows.Forms.Label lblAccountName;
	private System.Windows.Forms.Button btnIndices;
	private System.Windows.Forms.Label lblScriptName;

	/// <summary>
	/// Form for showing Simple View
	/// </summary>
	public SymbolQuoteForm(Selvaria.Main m)

	{
		InitializeComponent();
		MainHost = m;
	}

	/// <summary>
	/// Shared by every instance. LoadGrid adds one entry per new first-column key, holding the
	/// whole text block and the time first seen, and never updates an existing entry, so age is
	/// measured from first arrival.
	/// </summary>
	public static Dictionary<string, Record> EntryCache = new Dictionary<string, Record>();

	/// <summary>
	/// Runs from the ENTER button and the Enter key, not from TextChanged, which is not wired. A
	/// failed resolution shows an error and returns before the button state is set; a cached code
	/// redraws at once.
	/// </summary>
	private void txtAccountNo_TextChanged(object sender, EventArgs e)
	{
		txtAccountNo.Text = txtAccountNo.Text.Trim();
		if(txtAccountNo.Text != string.Empty)
		{
			string code, name;
			if (!ConfigStore.TryResolveWithSource(txtAccountNo.Text, out code, out name))
			{
				lblScriptName.Text = "INVALID SCRIP CODE";
				return;
			}
			txtAccountNo.Text = code;
			lblScriptName.Text = name;
			if(EntryCache.ContainsKey(txtAccountNo.Text))
			{
				Record data = EntryCache[txtAccountNo.Text];
				TimeSpan diff = DateTime.Now.Subtract(data.CreatedAt);
				if(diff.TotalMinutes > 3)
				{
					MainHost.SendQueued(String.Format("ASK,{0},\r",txtAccountNo.Text));
				}
				LoadGrid(data.Description);
			}
			else
			{
				MainHost.SendQueued(String.Format("ASK,{0},\r",txtAccountNo.Text));
			}
		}
		btnAccountNo.Enabled = !txtAccountNo.ReadOnly;

	}

	public void SetSymbol(string searchText)
	{
		this.txtAccountNo.Text = searchText;
	}

	/// <summary>
	/// Piece i of the text goes to grid row i+1, and the last piece is skipped because text ending
	/// in a newline leaves an empty final piece. Example: two newline-terminated lines split into
	/// three pieces, so Rows.Count is 3 and rows 1 and 2 are filled.
	/// </summary>
	public void LoadGrid(string data)
	{
		MainHost.PrepareGrid(simpleView);
		object accLock = saveLock;
		// Holding saveLock serialises renders, and the finally releases it even if setup throws.
		System.Threading.Monitor.Enter(accLock);
		try
		{
			string[] rows = data.Split(new string[]{Environment.NewLine},StringSplitOptions.None);
			simpleView.Rows.Count = rows.Length;
			decimal balance = decimal.Zero;
			for(int i= 0; i < rows.Length - 1; i++)
			{
				try
				{
					// A row needs six columns, with numbers in columns 4 and 5; a bad row throws
					// before the balance changes, shows a message box and stays blank, while later
					// rows go on.
					string[] columns = rows[i].Split(new string[]{"\t"},StringSplitOptions.None);
					string key = columns[0].ToString();
					string symbol = columns[2].Split(new char[]{' '})[0];
					string side = columns[3].ToString();
					decimal firstValue = Convert.ToDecimal(columns[4]);
					decimal secondValue = Convert.ToDecimal(columns[5]);
					string status;
					if (!EntryCache.ContainsKey(key))
					{
						Record ld_new = new Record();
						ld_new.Identifier = key;
						ld_new.CreatedAt = DateTime.Now;
						ld_new.Description = data;
						EntryCache.Add(key, ld_new);
					}
					status = string.Empty;
					// Balance adds column 4 minus column 5 across rows, and only a positive total
					// is CR. Example: (100,0) then (0,150) give 100 CR, then -50 DR.
					balance += firstValue - secondValue;
					if (balance > decimal.Zero)
					{
						status = "CR";
					}
					else
					{
						status = "DR";
					}
					// HEADER rows still add to the balance and show it; only their symbol and
					// amounts become dashes.
					if (side == "HEADER")
					{
						simpleView[i+1,0] = "-";
						simpleView[i+1,2] = "-";
						simpleView[i+1,3] = "-";
					}
					else
					{
						simpleView[i+1,0] = symbol;
						if (secondValue != decimal.Zero)
						{
							simpleView[i+1,2] = secondValue;
						}
						else
						{
							simpleView[i+1,2] = 0;
						}
						if (firstValue != decimal.Zero)
						{
							simpleView[i+1,3] = firstValue;
						}
						else
						{
							simpleView[i+1,3] = 0;
						}
					}
					simpleView[i+1,1] = side;
					simpleView[i+1,4] = balance;
					simpleView[i+1,5] = status;
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.ToString());
				}
			}
		}
		finally
		{
			System.Threading.Monitor.Exit(accLock);
		}
	}

	/// <summary>
	/// Copies btnAccountNo's colours after ApplyTextBoxState, so the other two buttons match
	/// whatever it set.
	/// </summary>
	private void ControlsChanged(object sender, EventArgs e)
	{
		ApplyTextBoxState(this.txtAccountNo, this.btnAccountNo);
		this.btnIndices_Back.BackColor = this.btnAccountNo.BackColor;
		this.btnIndices_Back.ForeColor = this.btnAccountNo.ForeColor;
		this.btnIndices.BackColor = this.btnAccountNo.BackColor;
		this.btnIndices.ForeColor = this.btnAccountNo.ForeColor;
	}

	/// <summary>
	/// The dialog result is ignored; a cancelled dialog leaves FileName empty, so nothing is
	/// written.
	/// </summary>
	private void ExportMenuHandler(object sender, EventArgs e)
	{
		SaveFileDialog saveExcel = new SaveFileDialog();
		saveExcel.ShowDialog();
		if(saveExcel.FileName != string.Empty)
		{
			this.simpleView.SaveGrid(saveExcel.FileName,FileFormatEnum.TextComma,true);
		}
	}

	private void TextKeyPressHandler(object sender, KeyPressEventArgs e)
	{
		// Enter runs the lookup and is then swallowed; only letters, digits, backspace, '-', '\'
		// and '/' reach the box.
		if(e.KeyChar == 13)
		{
			this.txtAccountNo_TextChanged(sender,null);
		}
		if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8) || e.KeyChar =='-' || e.KeyChar == '\\' || e.KeyChar == '/')
			e.Handled = false;
		else
			e.Handled = true;
	}

	private void MainScreenActivated(object sender, EventArgs e)
	{
		this.txtAccountNo.SelectAll();
		this.txtAccountNo.Focus();
	}

	private void TextEnterHandler(object sender, EventArgs e)
	{
		((TextBox)(sender)).SelectAll();

	}

	private void PrintHandler(object sender, EventArgs e)
	{
		PrintDocument doc = this.simpleView.PrintParameters.PrintDocument;
		doc.DefaultPageSettings.Landscape = true;
		doc.DefaultPageSettings.Margins.Left = 10;
		doc.DefaultPageSettings.Margins.Right = 15;
		doc.DefaultPageSettings.Margins.Top = 50;
		doc.DefaultPageSettings.Margins.Bottom = 10;
		// Removing before adding keeps a single handler on the grid's print document however often
		// this runs.
		doc.BeginPrint -=
			new PrintEventHandler(doc_BeginPrint);
		doc.BeginPrint +=
			new PrintEventHandler(doc_BeginPrint);

		PrintPreviewDialog dlg = new PrintPreviewDialog();
		dlg.Document = doc;
		dlg.ShowDialog();			
	}

	private void doc_BeginPrint(object sender, PrintEventArgs e)
	{
		PrintDocument doc = (System.Drawing.Printing.PrintDocument)sender;
		// Preview rendering passes through, while a real print asks for printer and range, and
		// cancelling that dialog cancels printing.
		if(doc.PrintController.IsPreview == false)
		{
			PrintDialog pd = new PrintDialog();
			doc.DocumentName = "Slick Plus";
			pd.Document = doc;
			pd.AllowSelection = true;
			pd.AllowSomePages = true;
			pd.UseEXDialog = true;
			if (pd.ShowDialog() == DialogResult.OK)
			{
				doc.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
				doc.PrinterSettings.PrintRange = pd.PrinterSettings.PrintRange;
			}
			else
			{
				e.Cancel = true;
			}

		}
	}

	private void ControlPainted(object sender, PaintEventArgs e)
	{
		Selvaria.Main.PaintPanelBackground(sender, e);
		
	}

	private void ValidatingHandler(object sender, CancelEventArgs e)
	{
		// Replaces the text with the resolved code when one is found, and never cancels
		// validation.
		string code;
		if (ConfigStore.TryResolveKey(txtAccountNo.Text,out code))
		{
			txtAccountNo.Text = code;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code

	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources =
			new System.ComponentModel.ComponentResourceManager(typeof(SymbolQuoteForm));
		this.txtAccountNo = new System.Windows.Forms.TextBox();
		this.btnAccountNo = new System.Windows.Forms.Button();
		this.simpleView = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.pnlSimpleView = new System.Windows.Forms.Panel();
		this.lblScriptName = new System.Windows.Forms.Label();
		this.btnIndices = new System.Windows.Forms.Button();
		this.lblAccountName = new System.Windows.Forms.Label();
		this.btnIndices_Back = new System.Windows.Forms.Button();
		((System.ComponentModel.ISupportInitialize)(this.simpleView)).BeginInit();
		this.pnlSimpleView.SuspendLayout();
		this.SuspendLayout();
		// 
		// txtAccountNo
		// 
		this.txtAccountNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txtAccountNo.Font =
			new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtAccountNo.Location = new System.Drawing.Point(48, 4);
		this.txtAccountNo.Name = "txtAccountNo";
		this.txtAccountNo.Size = new System.Drawing.Size(71, 20);
		this.txtAccountNo.TabIndex = 16;
		this.txtAccountNo.Enter += new System.EventHandler(this.TextEnterHandler);
		this.txtAccountNo.KeyPress +=
			new System.Windows.Forms.KeyPressEventHandler(this.TextKeyPressHandler);
		this.txtAccountNo.Validating +=
			new System.ComponentModel.CancelEventHandler(this.ValidatingHandler);
		// 
		// btnAccountNo
		// 
		this.btnAccountNo.BackColor = System.Drawing.Color.Transparent;
		this.btnAccountNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.btnAccountNo.Location = new System.Drawing.Point(125, 4);
		this.btnAccountNo.Name = "btnAccountNo";
		this.btnAccountNo.Size = new System.Drawing.Size(75, 21);
		this.btnAccountNo.TabIndex = 17;
		this.btnAccountNo.Text = "ENTER";
		this.btnAccountNo.UseVisualStyleBackColor = false;
		this.btnAccountNo.Click +=
			new System.EventHandler(this.txtAccountNo_TextChanged);
		// 
		// simpleView
		// 
		this.simpleView.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.simpleView.AllowEditing = false;
		this.simpleView.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
		this.simpleView.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.simpleView.BackColor = System.Drawing.SystemColors.HighlightText;
		this.simpleView.ColumnInfo =
			resources.GetString("simpleView.ColumnInfo");
		this.simpleView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.simpleView.ExtendLastCol = true;
		this.simpleView.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.simpleView.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.simpleView.ForeColor = System.Drawing.SystemColors.WindowText;
		this.simpleView.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
		this.simpleView.Location = new System.Drawing.Point(0, 29);
		this.simpleView.Name = "simpleView";
		this.simpleView.Rows.Count = 2;
		this.simpleView.ScrollTips = true;
		this.simpleView.ShowCursor = true;
		this.simpleView.ShowSort = false;
		this.simpleView.Size = new System.Drawing.Size(842, 261);
		this.simpleView.Styles =
			new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString("simpleView.Styles"));
		this.simpleView.TabIndex = 15;
		// 
		// pnlSimpleView
		// 
		this.pnlSimpleView.Controls.Add(this.lblScriptName);
		this.pnlSimpleView.Controls.Add(this.btnIndices);
		this.pnlSimpleView.Controls.Add(this.lblAccountName);
		this.pnlSimpleView.Controls.Add(this.btnIndices_Back);
		this.pnlSimpleView.Controls.Add(this.txtAccountNo);
		this.pnlSimpleView.Controls.Add(this.btnAccountNo);
		this.pnlSimpleView.Dock = System.Windows.Forms.DockStyle.Top;
		this.pnlSimpleView.Location = new System.Drawing.Point(0, 0);
		this.pnlSimpleView.Name = "pnlSimpleView";
		this.pnlSimpleView.Size = new System.Drawing.Size(842, 29);
		this.pnlSimpleView.TabIndex = 18;
		this.pnlSimpleView.Paint += new System.Windows.Forms.PaintEventHandler(this.ControlPainted);
		// 
		// lblScriptName
		// 
		this.lblScriptName.BackColor = System.Drawing.Color.Transparent;
		this.lblScriptName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.lblScriptName.Location = new System.Drawing.Point(206, 7);
		this.lblScriptName.Name = "lblScriptName";
		this.lblScriptName.Size = new System.Drawing.Size(215, 15);
		this.lblScriptName.TabIndex = 24;
		// 
		// btnIndices
		// 
		this.btnIndices.BackColor = System.Drawing.Color.Transparent;
		this.btnIndices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.btnIndices.Location = new System.Drawing.Point(621, 4);
		this.btnIndices.Name = "btnIndices";
		this.btnIndices.Size = new System.Drawing.Size(75, 21);
		this.btnIndices.TabIndex = 23;
		this.btnIndices.Text = "INDICES";
		this.btnIndices.UseVisualStyleBackColor = false;
		this.btnIndices.Click += new System.EventHandler(this.PrintHandler);
		// 
		// lblAccountName
		// 
		this.lblAccountName.AutoSize = true;
		this.lblAccountName.BackColor = System.Drawing.Color.Transparent;
		this.lblAccountName.Font =
			new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold,
				System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAccountName.Location = new System.Drawing.Point(3, 8);
		this.lblAccountName.Name = "lblAccountName";
		this.lblAccountName.Size = new System.Drawing.Size(39, 13);
		this.lblAccountName.TabIndex = 22;
		this.lblAccountName.Text = "CODE";
		// 
		// btnIndices_Back
		// 
		this.btnIndices_Back.BackColor = System.Drawing.Color.Transparent;
		this.btnIndices_Back.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.btnIndices_Back.Location = new System.Drawing.Point(540, 4);
		this.btnIndices_Back.Name = "btnIndices_Back";
		this.btnIndices_Back.Size = new System.Drawing.Size(75, 21);
		this.btnIndices_Back.TabIndex = 18;
		this.btnIndices_Back.Text = "EXPORT";
		this.btnIndices_Back.UseVisualStyleBackColor = false;
		this.btnIndices_Back.Click += new System.EventHandler(this.ExportMenuHandler);
		// 
		// SymbolQuoteForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(842, 290);
		this.Controls.Add(this.simpleView);
		this.Controls.Add(this.pnlSimpleView);
		this.Name = "Spectrum";
		this.Text = "Spectrum";
		this.Activated +=
			new System.EventHandler(this.MainScreenActivated);
		this.Load += new System.EventHandler(this.ControlsChanged);
		((System.ComponentModel.ISupportInitialize)(this.simpleView)).EndInit();
		this.pnlSimpleView.ResumeLayout(false);
		this.pnlSimpleView.PerformLayout();
		this.ResumeLayout(false);
	}
	#endregion
}
