/*
 * Looks up a code and shows its records in a C1FlexGrid beneath two fixed header rows that merge
 * into grouped captions. The click handler resolves the typed code through ConfigStore and queues
 * a 1403 request on MainHost. The public LoadDataRows parses a delimited string into rows below
 * the headers. MainForm_Load writes the header text, and each new search clears the grid back to
 * those two rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid.Util;

public sealed class MergedHeaderGridForm : PersistentChildForm
{
    public MergedHeaderGridForm(Selvaria.Main Parent)
    {
        MainHost = Parent;
        InitializeComponent();
    }

    private void MainForm_Load(object Sender, EventArgs e)
    {
        // With FixedOnly set below, only fixed cells merge. Columns 0 and 1 repeat their text in
        // both header rows, so each becomes one tall cell. Columns 2-3 and 4-5 share their row 0
        // text, so each pair gets one wide caption over separate row 1 captions.
        PresencesFlexGrid.Rows[0].AllowMerging = true;
        PresencesFlexGrid.Cols[0].AllowMerging = true;
        PresencesFlexGrid.Cols[1].AllowMerging = true;
        PresencesFlexGrid[0, 0] = "نماد و شرح";
        PresencesFlexGrid[1, 0] = "نماد و شرح";
        PresencesFlexGrid[0, 1] = "کد";
        PresencesFlexGrid[1, 1] = "کد";
        PresencesFlexGrid[0, 2] = "حجم مجاز";
        PresencesFlexGrid[1, 2] = "باقي مانده";
        PresencesFlexGrid[0, 3] = "حجم مجاز";
        PresencesFlexGrid[1, 3] = "عملي";
        PresencesFlexGrid[0, 4] = "ارزش مجاز";
        PresencesFlexGrid[1, 4] = "باقي مانده";
        PresencesFlexGrid[0, 5] = "ارزش مجاز";
        PresencesFlexGrid[1, 5] = "عملي";
        // FixedOnly keeps equal neighbouring values in data rows from merging.
        PresencesFlexGrid.AllowMerging = AllowMergingEnum.FixedOnly;
        ApplyTextBoxState(EnterAccountNumberTextBox, FindPresencesButton);
    }

    /// <summary>
    /// Records are split with empty entries dropped, but fields are split with empties kept, so
    /// field positions stay fixed. Rows.Count is records + 2, which puts record i at row i + 2;
    /// three records give five rows.
    /// </summary>
    public void LoadDataRows(string Data)
    {
        MainHost.PrepareGrid(PresencesFlexGrid);
        // The grid is written while saveLock is held, so other code that locks the same object
        // cannot run in between.
        lock (saveLock)
        {
            string[] DataSplit = Data.Split(new string[] { StringTable.px(-1758694393) }, StringSplitOptions.RemoveEmptyEntries);

            PresencesFlexGrid.Rows.Count = DataSplit.Length + 2;
            for (int i = 0; i < DataSplit.Length; i++)
            {
                // A record with fewer than six fields or a non-numeric value throws. The message
                // box shows the exception and the loop goes on, leaving that row unfilled by this
                // call.
                try
                {
                    string[] Values = DataSplit[i].Split(new string[] { StringTable.px(-1758694386) }, StringSplitOptions.None);

                    string SymbolCode = Values[0];
                    string ShareSymbol = Values[1];
                    int VolMojaz = System.Convert.ToInt32(Values[2]);
                    double ArzeshMojaz = System.Convert.ToDouble(Values[3]);
                    int VolKole = System.Convert.ToInt32(Values[4]);
                    double ArzeshKole = System.Convert.ToDouble(Values[5]);
                    int RowIndx = i + 2;

                    // Fields 0 and 1 are swapped into columns 1 and 0. Fields 2 and 4 fill columns
                    // 2-3, and fields 3 and 5 fill columns 4-5.
                    PresencesFlexGrid[RowIndx, 0] = ShareSymbol;
                    PresencesFlexGrid[RowIndx, 1] = SymbolCode;
                    PresencesFlexGrid[RowIndx, 2] = VolMojaz;
                    PresencesFlexGrid[RowIndx, 3] = VolKole;
                    PresencesFlexGrid[RowIndx, 4] = ArzeshMojaz;
                    PresencesFlexGrid[RowIndx, 5] = ArzeshKole;
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Lets through only ASCII letters, digits, backspace (8), '-', '\\' and '/'. Enter runs the
    /// search only while the button is enabled. Because '\r' is not in the allowed set, Enter is
    /// also marked handled.
    /// </summary>
    private void EnterAccountNumberTextBox_KeyPress(object Sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            if (FindPresencesButton.Enabled == true) FindPresencesButton_Click(null, null);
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

    /// <summary>
    /// Also called from the key handler with null arguments, which it never reads. It resets to the
    /// two header rows first, so an empty or unresolved code leaves no data rows.
    /// </summary>
    private void FindPresencesButton_Click(object Sender, EventArgs e)
    {
        PresencesFlexGrid.Rows.Count = 2;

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

            // A resolved code of one character is not sent. For code X7 the queued text is
            // <1403,X7>. The 50 ms sleep blocks the UI thread.
            if (EnterAccountNumberTextBox.Text.Trim().Length > 1)
            {
                Thread.Sleep(50); 
                MainHost.SendQueued(string.Format("<1403,{0}>", EnterAccountNumberTextBox.Text));
            }
        }
    }

    private void Panel_Paint(object Sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(Sender, e);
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MergedHeaderGridForm));
        this.PresencesFlexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.TopPanel = new System.Windows.Forms.Panel();
        this.NaraxData = new System.Windows.Forms.Label();
        this.AccountLabel = new System.Windows.Forms.Label();
        this.EnterAccountNumberTextBox = new System.Windows.Forms.TextBox();
        this.FindPresencesButton = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.PresencesFlexGrid)).BeginInit();
        this.TopPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // PresencesFlexGrid
        // 
        this.PresencesFlexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.PresencesFlexGrid.AllowEditing = false;
        this.PresencesFlexGrid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.PresencesFlexGrid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.PresencesFlexGrid.AutoSearchDelay = 2D;
        this.PresencesFlexGrid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.PresencesFlexGrid.ColumnInfo = resources.GetString(StringTable.px(-1758701192));
        this.PresencesFlexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PresencesFlexGrid.ExtendLastCol = true;
        this.PresencesFlexGrid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.PresencesFlexGrid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PresencesFlexGrid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.PresencesFlexGrid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.PresencesFlexGrid.Location = new System.Drawing.Point(0, 31);
        this.PresencesFlexGrid.Name = StringTable.px(-1758701223);
        this.PresencesFlexGrid.Rows.Count = 2;
        this.PresencesFlexGrid.Rows.Fixed = 2;
        this.PresencesFlexGrid.ScrollTips = true;
        this.PresencesFlexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.PresencesFlexGrid.ShowCursor = true;
        this.PresencesFlexGrid.ShowSort = false;
        this.PresencesFlexGrid.Size = new System.Drawing.Size(575, 448);
        this.PresencesFlexGrid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758701259)));
        this.PresencesFlexGrid.TabIndex = 19;
        // 
        // TopPanel
        // 
        this.TopPanel.Controls.Add(this.NaraxData);
        this.TopPanel.Controls.Add(this.AccountLabel);
        this.TopPanel.Controls.Add(this.EnterAccountNumberTextBox);
        this.TopPanel.Controls.Add(this.FindPresencesButton);
        this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.TopPanel.Location = new System.Drawing.Point(0, 0);
        this.TopPanel.Name = StringTable.px(-1758692170);
        this.TopPanel.Size = new System.Drawing.Size(575, 31);
        this.TopPanel.TabIndex = 20;
        this.TopPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Paint);
        // 
        // NaraxData
        // 
        this.NaraxData.BackColor = System.Drawing.Color.Transparent;
        this.NaraxData.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.NaraxData.Location = new System.Drawing.Point(261, 8);
        this.NaraxData.Name = StringTable.px(-1758702769);
        this.NaraxData.Size = new System.Drawing.Size(179, 15);
        this.NaraxData.TabIndex = 202;
        // 
        // AccountLabel
        // 
        this.AccountLabel.AutoSize = true;
        this.AccountLabel.BackColor = System.Drawing.Color.Transparent;
        this.AccountLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.AccountLabel.Location = new System.Drawing.Point(10, 9);
        this.AccountLabel.Name = StringTable.px(-1758700304);
        this.AccountLabel.Size = new System.Drawing.Size(39, 13);
        this.AccountLabel.TabIndex = 201;
        this.AccountLabel.Text = "کد";
        // 
        // EnterAccountNumberTextBox
        // 
        this.EnterAccountNumberTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.EnterAccountNumberTextBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.EnterAccountNumberTextBox.Location = new System.Drawing.Point(66, 6);
        this.EnterAccountNumberTextBox.Name = StringTable.px(-1758700006);
        this.EnterAccountNumberTextBox.Size = new System.Drawing.Size(92, 20);
        this.EnterAccountNumberTextBox.TabIndex = 18;
        this.EnterAccountNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EnterAccountNumberTextBox_KeyPress);
        this.EnterAccountNumberTextBox.Enter += new System.EventHandler(this.EnterAccountNumberTextBox_Enter);
        // 
        // FindPresencesButton
        // 
        this.FindPresencesButton.BackColor = System.Drawing.Color.Transparent;
        this.FindPresencesButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.FindPresencesButton.Location = new System.Drawing.Point(168, 4);
        this.FindPresencesButton.Name = StringTable.px(-1758699975);
        this.FindPresencesButton.Size = new System.Drawing.Size(82, 23);
        this.FindPresencesButton.TabIndex = 15;
        this.FindPresencesButton.Text = StringTable.px(-1758697549);
        this.FindPresencesButton.UseVisualStyleBackColor = false;
        this.FindPresencesButton.Click += new System.EventHandler(this.FindPresencesButton_Click);
        // 
        // MergedHeaderGridForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(575, 479);
        this.Controls.Add(this.PresencesFlexGrid);
        this.Controls.Add(this.TopPanel);
        this.Name = StringTable.px(-1758662171);
        this.Text = StringTable.px(-1758694307);
        this.Load += new System.EventHandler(this.MainForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PresencesFlexGrid)).EndInit();
        this.TopPanel.ResumeLayout(false);
        this.TopPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components;
    private C1.Win.C1FlexGrid.C1FlexGrid PresencesFlexGrid;
    private System.Windows.Forms.Panel TopPanel;
    private System.Windows.Forms.Label NaraxData;
    private System.Windows.Forms.Label AccountLabel;
    private System.Windows.Forms.TextBox EnterAccountNumberTextBox;
    private System.Windows.Forms.Button FindPresencesButton;
}
