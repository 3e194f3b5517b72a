/*
 * Looks up a code plus a type chosen from a combo box, queues a 1401 request on MainHost, and
 * shows records with a derived amount per row and a grand total row. The public LoadGridRows
 * parses a delimited string into rows under one header row, then appends a gray total row. The
 * Print button opens a preview and asks for a printer only when real printing starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid.Util;

public sealed class TotalsGridForm : PersistentChildForm
{
    public TotalsGridForm(Selvaria.Main Parent)
    {
        MainHost = Parent;
        InitializeComponent();
    }

    private void TotalsGridForm_Load(object Sender, EventArgs e)
    {
        ApplyTextBoxState(EnterAccountNumberTextBox, FindPositionsButton);
        // Selecting index 0 means PositionsTypeComboBox.Text holds the first item, so after load
        // the request never carries an empty type.
        PositionsTypeComboBox.SelectedIndex = 0;
    }

    private void FindPositionsButton_Click(object Sender, EventArgs e)
    {
        // Keeps only row 0, the header row, because data starts at row 1. An empty or unresolved
        // code therefore leaves no data rows.
        PositionsFlexGrid.Rows.Count = 1;
        EnterAccountNumberTextBox.Text = EnterAccountNumberTextBox.Text.Trim();
        if (EnterAccountNumberTextBox.Text == string.Empty) return;
        string AccountNumber;
        if (ConfigStore.TryResolveKey(EnterAccountNumberTextBox.Text, out AccountNumber) == false)
        {
            NaraxData.Text = StringTable.px(-1758700473);
            return;
        }
        else
        {
            EnterAccountNumberTextBox.Text = AccountNumber;
            NaraxData.Text = string.Empty;

            // A resolved code of one character is not sent. For code X7 and type T the queued text
            // is <1401,X7,T,0,0,0,0>. The 50 ms sleep blocks the UI thread.
            if (EnterAccountNumberTextBox.Text.Trim().Length > 1)
            {
                Thread.Sleep(50);
                MainHost.SendQueued(string.Format(@"<1401,{0},{1},0,0,0,0>", EnterAccountNumberTextBox.Text, PositionsTypeComboBox.Text));
            }
        }
    }

    /// <summary>
    /// Records are split with empty entries dropped, and fields with empties kept. Rows.Count is
    /// records + 1, which puts record i at row i + 1. The total row is appended after the loop at
    /// index records + 1.
    /// </summary>
    public void LoadGridRows(string Data)
    {
        MainHost.PrepareGrid(PositionsFlexGrid);
        // The grid is written under saveLock, so other code that locks the same object cannot run
        // in between.
        lock (saveLock)
        {
            string[] DataSplit = Data.Split(new string[] { StringTable.px(-1758694393) }, StringSplitOptions.RemoveEmptyEntries);

            PositionsFlexGrid.Rows.Count = DataSplit.Length + 1;
            int TotalMablaghKq = 0;
            CellRange cr;
            for (int i = 0; i < DataSplit.Length; i++)
            {
                // A failing record shows the exception, stays blank, and adds nothing to the
                // total, so the total covers only parsed rows.
                try
                {
                    string[] Values = DataSplit[i].Split(new string[] { StringTable.px(-1758694386) }, StringSplitOptions.None);

                    string StockSymbolTitle = Values[0];
                    string StockName = Values[1];
                    int TakBedehi = Convert.ToInt32(Values[2]);
                    int TakBestankar = Convert.ToInt32(Values[3]);
                    int TabedahiKonuni = Convert.ToInt32(Values[4]);
                    int TabestarKonuni = Convert.ToInt32(Values[5]);

                    // The amount is field 4 - field 5 + field 2 - field 3. For fields 2 to 5 of
                    // 100, 40, 300, 120 it gives 300 - 120 + 100 - 40 = 240, which is also added
                    // to the running total.
                    int Mablagh = TabedahiKonuni - TabestarKonuni + TakBedehi - TakBestankar;

                    TotalMablaghKq += Mablagh;

                    // Field 1 goes to column 0 and field 0 to column 1. Fields 4 and 5 fill
                    // columns 2-3, fields 2 and 3 fill columns 4-5, and the amount goes to column
                    // 6.
                    PositionsFlexGrid[i + 1, 0] = StockName;
                    PositionsFlexGrid[i + 1, 1] = StockSymbolTitle;
                    PositionsFlexGrid[i + 1, 4] = TakBedehi;
                    PositionsFlexGrid[i + 1, 5] = TakBestankar;
                    PositionsFlexGrid[i + 1, 2] = TabedahiKonuni;
                    PositionsFlexGrid[i + 1, 3] = TabestarKonuni;
                    PositionsFlexGrid[i + 1, 6] = Mablagh;
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }

            // After this Add, Rows.Count - 1 equals records + 1, the index written below. The gray
            // style covers every column of that row. With no records, the grid holds only the
            // header and a total of 0.
            PositionsFlexGrid.Rows.Add();
            PositionsFlexGrid.Styles.Add("TotalStyle").BackColor = Color.LightGray;
            cr = PositionsFlexGrid.GetCellRange(PositionsFlexGrid.Rows.Count - 1, 0, PositionsFlexGrid.Rows.Count - 1, PositionsFlexGrid.Cols.Count - 1);
            cr.Style = PositionsFlexGrid.Styles["TotalStyle"];
            
            PositionsFlexGrid[DataSplit.Length + 1, 0] = "جمع کل";
            PositionsFlexGrid[DataSplit.Length + 1, 6] = TotalMablaghKq;
        }
    }

    private void EnterAccountNumberTextBox_KeyPress(object Sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            if (FindPositionsButton.Enabled == true) FindPositionsButton_Click(null, null);
        }
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    private void EnterAccountNumberTextBox_Enter(object Sender, EventArgs e)
    {
        ((TextBox)Sender).SelectAll();
    }

    private void Panel_Paint(object Sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(Sender, e);
    }

    private void prb_Click(object Sender, EventArgs e)
    {
        // Margins are in hundredths of an inch. Removing the handler before adding it leaves
        // exactly one BeginPrint subscription, however often the button is clicked.
        PrintDocument pd = PositionsFlexGrid.PrintParameters.PrintDocument;
        pd.DefaultPageSettings.Landscape = false;
        pd.DefaultPageSettings.Margins.Left = 10;
        pd.DefaultPageSettings.Margins.Right = 15;
        pd.DefaultPageSettings.Margins.Top = 50;
        pd.DefaultPageSettings.Margins.Bottom = 10;
        pd.BeginPrint -= new PrintEventHandler(pd_BeginPrint);
        pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
        PrintPreviewDialog pp = new PrintPreviewDialog();
        pp.Document = pd;
        pp.ShowDialog();
    }

    /// <summary>
    /// Does nothing while the preview renders. When printing starts from the preview, it asks for a
    /// printer and copies the chosen printer name and range. If the dialog is not confirmed, it
    /// cancels the job.
    /// </summary>
    private void pd_BeginPrint(object Sender, PrintEventArgs e)
    {
        PrintDocument pd = (PrintDocument)Sender;
        if (pd.PrintController.IsPreview == false)
        {
            PrintDialog dlg = new PrintDialog();
            pd.DocumentName = "Porteseh Salahiat wa adam e mojaznameh khoruj";
            dlg.Document = pd;
            dlg.AllowSelection = true;
            dlg.AllowSomePages = true;
            dlg.UseEXDialog = true;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                pd.PrinterSettings.PrinterName = dlg.PrinterSettings.PrinterName;
                pd.PrinterSettings.PrintRange = dlg.PrinterSettings.PrintRange;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TotalsGridForm));
        this.PositionsFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.TopPanel = new System.Windows.Forms.Panel();
        this.PositionsTypeComboBox = new System.Windows.Forms.ComboBox();
        this.TypeLabel = new System.Windows.Forms.Label();
        this.NaraxData = new System.Windows.Forms.Label();
        this.AccountLabel = new System.Windows.Forms.Label();
        this.EnterAccountNumberTextBox = new System.Windows.Forms.TextBox();
        this.FindPositionsButton = new System.Windows.Forms.Button();
        this.PrintButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.PositionsFlexGrid)).BeginInit();
        this.TopPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // PositionsFlexGrid
        // 
        this.PositionsFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.PositionsFlexGrid.AllowEditing = false;
        this.PositionsFlexGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.PositionsFlexGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.PositionsFlexGrid.AutoSearchDelay = 2D;
        this.PositionsFlexGrid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.PositionsFlexGrid.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        this.PositionsFlexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PositionsFlexGrid.ExtendLastCol = true;
        this.PositionsFlexGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.PositionsFlexGrid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PositionsFlexGrid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.PositionsFlexGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.PositionsFlexGrid.Location = new System.Drawing.Point(0, 32);
        this.PositionsFlexGrid.Name = StringTable.px(-1758692143);
        this.PositionsFlexGrid.Rows.Count = 2;
        this.PositionsFlexGrid.ScrollTips = true;
        this.PositionsFlexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.PositionsFlexGrid.ShowCursor = true;
        this.PositionsFlexGrid.ShowSort = false;
        this.PositionsFlexGrid.Size = new System.Drawing.Size(745, 262);
        this.PositionsFlexGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        this.PositionsFlexGrid.TabIndex = 17;
        // 
        // TopPanel
        // 
        this.TopPanel.Controls.Add(this.PrintButton);
        this.TopPanel.Controls.Add(this.PositionsTypeComboBox);
        this.TopPanel.Controls.Add(this.TypeLabel);
        this.TopPanel.Controls.Add(this.NaraxData);
        this.TopPanel.Controls.Add(this.AccountLabel);
        this.TopPanel.Controls.Add(this.EnterAccountNumberTextBox);
        this.TopPanel.Controls.Add(this.FindPositionsButton);
        this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.TopPanel.Location = new System.Drawing.Point(0, 0);
        this.TopPanel.Name = StringTable.px(-1758692170);
        this.TopPanel.Size = new System.Drawing.Size(745, 32);
        this.TopPanel.TabIndex = 18;
        this.TopPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
        // 
        // PositionsTypeComboBox
        // 
        this.PositionsTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.PositionsTypeComboBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PositionsTypeComboBox.FormattingEnabled = true;
        this.PositionsTypeComboBox.Items.AddRange(new object[] {
            StringTable.px(-1758692075),
            StringTable.px(-1758706309),
            StringTable.px(-1758700931)});
        this.PositionsTypeComboBox.Location = new System.Drawing.Point(51, 6);
        this.PositionsTypeComboBox.Name = StringTable.px(-1758692095);
        this.PositionsTypeComboBox.Size = new System.Drawing.Size(49, 21);
        this.PositionsTypeComboBox.TabIndex = 19;
        // 
        // TypeLabel
        // 
        this.TypeLabel.AutoSize = true;
        this.TypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.TypeLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.TypeLabel.Location = new System.Drawing.Point(5, 10);
        this.TypeLabel.Name = StringTable.px(-1758702617);
        this.TypeLabel.Size = new System.Drawing.Size(46, 13);
        this.TypeLabel.TabIndex = 203;
        this.TypeLabel.Text = StringTable.px(-1758701723);
        // 
        // NaraxData
        // 
        this.NaraxData.BackColor = System.Drawing.Color.Transparent;
        this.NaraxData.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.NaraxData.Location = new System.Drawing.Point(293, 9);
        this.NaraxData.Name = StringTable.px(-1758702769);
        this.NaraxData.Size = new System.Drawing.Size(268, 15);
        this.NaraxData.TabIndex = 202;
        // 
        // AccountLabel
        // 
        this.AccountLabel.AutoSize = true;
        this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
        this.AccountLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AccountLabel.Location = new System.Drawing.Point(106, 11);
        this.AccountLabel.Name = StringTable.px(-1758700304);
        this.AccountLabel.Size = new System.Drawing.Size(39, 13);
        this.AccountLabel.TabIndex = 201;
        this.AccountLabel.Text = "کد";
        // 
        // EnterAccountNumberTextBox
        // 
        this.EnterAccountNumberTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.EnterAccountNumberTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EnterAccountNumberTextBox.Location = new System.Drawing.Point(148, 7);
        this.EnterAccountNumberTextBox.Name = StringTable.px(-1758700006);
        this.EnterAccountNumberTextBox.Size = new System.Drawing.Size(58, 20);
        this.EnterAccountNumberTextBox.TabIndex = 18;
        this.EnterAccountNumberTextBox.Enter += new System.EventHandler(this.EnterAccountNumberTextBox_Enter);
        this.EnterAccountNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterAccountNumberTextBox_KeyPress);
        // 
        // FindPositionsButton
        // 
        this.FindPositionsButton.BackColor = System.Drawing.Color.Transparent;
        this.FindPositionsButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.FindPositionsButton.Location = new System.Drawing.Point(215, 5);
        this.FindPositionsButton.Name = StringTable.px(-1758699975);
        this.FindPositionsButton.Size = new System.Drawing.Size(65, 23);
        this.FindPositionsButton.TabIndex = 15;
        this.FindPositionsButton.Text = StringTable.px(-1758697549);
        this.FindPositionsButton.UseVisualStyleBackColor = false;
        this.FindPositionsButton.Click += new System.EventHandler(this.FindPositionsButton_Click);
        // 
        // PrintButton
        // 
        this.PrintButton.BackColor = System.Drawing.Color.Transparent;
        this.PrintButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.PrintButton.Location = new System.Drawing.Point(294, 5);
        this.PrintButton.Name = StringTable.px(-1758705452);
        this.PrintButton.Size = new System.Drawing.Size(65, 23);
        this.PrintButton.TabIndex = 204;
        this.PrintButton.Text = StringTable.px(-1758662352);
        this.PrintButton.UseVisualStyleBackColor = false;
        this.PrintButton.Click += new System.EventHandler(this.prb_Click);
        // 
        // TotalsGridForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(745, 294);
        this.Controls.Add(this.PositionsFlexGrid);
        this.Controls.Add(this.TopPanel);
        this.Name = StringTable.px(-1758662364);
        this.Text = StringTable.px(-1758662371);
        this.Load += new System.EventHandler(this.TotalsGridForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PositionsFlexGrid)).EndInit();
        this.TopPanel.ResumeLayout(false);
        this.TopPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private C1.Win.C1FlexGrid.C1FlexGrid PositionsFlexGrid;
    private System.Windows.Forms.Panel TopPanel;
    private System.Windows.Forms.Label AccountLabel;
    private System.Windows.Forms.TextBox EnterAccountNumberTextBox;
    private System.Windows.Forms.Button FindPositionsButton;
    private System.Windows.Forms.Label NaraxData;
    private System.Windows.Forms.Label TypeLabel;
    private System.Windows.Forms.ComboBox PositionsTypeComboBox;
    private System.Windows.Forms.Button PrintButton;
}
