/*
 * Shows one grid row per quote symbol, below a panel of input controls. On load, every entry of
 * MarketWatchForm.symbolCatalog goes through UpdateGridSafely. That method locks the grid object,
 * lets MainHost.PrepareGrid run, then calls UpdateGrid, which either overwrites the row whose
 * symbol matches or appends a new row. Every column is addressed by a StringTable key, and
 * updating and adding use the same keys, so both paths fill the same columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selvaria;
using System.Collections.Generic;
using System.Threading;

public sealed class TradeGridForm3 : PersistentChildForm
{
    private IContainer components = null;

    private C1FlexGrid grid;
    private Panel gridPanel;
    private Panel topPanel;
    private Label symbolLabel;
    private ComboBox symbolComboBox;
    private Label passwordLabel;
    private TextBox passwordTextBox;
    private CheckBox optionCheckBox;
    private Label modeLabel;
    private ComboBox modeComboBox;
    private Button submitButton;
    private Label inputLabel;
    private TextBox inputTextBox;
    private Label typeLabel;
    private ComboBox typeComboBox;

    public TradeGridForm3(Main main)
    {
        MainHost = main;
        InitializeComponent();
    }

    /// <summary>
    /// Scans data rows from index 1, because row 0 is the fixed header. The first row whose symbol
    /// matches is overwritten and the loop stops; with no match, a row is appended.
    /// </summary>
    private void UpdateGrid(MarketQuote quote)
    {
        bool isNew = true;
        for (int i = 1;
        i < grid.Rows.Count; i++)
        {
            // Each data row must hold a non-null symbol, since ToString is called on the cell
            // value.
            if (grid[i, StringTable.Get(-1758696527)].ToString() ==
            quote.Symbol)
            {
                grid[i, StringTable.Get(-1758696539)] =
                quote.OpenPrice;
                grid[i, StringTable.Get(-1758701720)] =
                quote.HighPrice;
                grid[i, StringTable.Get(-1758704456)] =
                quote.LowPrice;
                grid[i, StringTable.Get(-1758705700)] =
                quote.ClosePrice;
                grid[i, StringTable.Get(-1758705740)] =
                quote.Volume;
                grid[i, StringTable.Get(-1758707657)] =
                quote.Fee;
                grid[i, StringTable.Get(-1758696553)] =
                quote.NetAmount;
                // A fee of exactly 0 counts as green. The colour is set on the column style, so it
                // applies to the whole fee column, not just this row.
                if (quote.Fee >= 0)
                {
                    grid.Cols[StringTable.Get(
                    -1758707657)].Style.ForeColor = Color.Green;
                } else
                {
                    grid.Cols[StringTable.Get(-1758707657)].Style.ForeColor =
                    Color.Red;
                }
                isNew = false;
                break;
            }
        }
        // Appended rows set values only and leave the fee column colour as it is.
        if (isNew)
        {
            Row row = grid.Rows.Add();
            row[StringTable.Get(
            -1758696527)] = quote.Symbol;
            row[StringTable.Get(-1758696539)] = quote.OpenPrice;
            row[StringTable.Get(-1758701720)] = quote.HighPrice;
            row[StringTable.Get(-1758704456)] = quote.LowPrice;
            row[StringTable.Get(-1758705700)] = quote.ClosePrice;
            row[StringTable.Get(-1758705740)] = quote.Volume;
            row[StringTable.Get(-1758707657)] = quote.Fee;
            row[StringTable.Get(-1758696553)] = quote.NetAmount;
        }
    }
    /// <summary>
    /// Callers that lock the same grid object are serialized, and PrepareGrid runs inside the lock
    /// before the update. The local copy makes Exit release exactly the object Enter took.
    /// </summary>
    public void UpdateGridSafely(MarketQuote quote)
    {
        C1FlexGrid gridLock = grid;
        Monitor.Enter(gridLock);
        try
        {
            MainHost.PrepareGrid(grid);
            this.
            UpdateGrid(quote);
        }
        finally
        {
            Monitor.Exit(
            gridLock);
        }
    }
    private void TradeGridForm3_Load(object sender, EventArgs e)
    {
        this.
        ApplyTextBoxState(null, this.submitButton);
        // Catalog keys are distinct, so each symbol gets one row through the append path of
        // UpdateGrid.
        foreach (KeyValuePair<string, MarketQuote> kvp in MarketWatchForm.symbolCatalog)
        {
            this.
            UpdateGridSafely(kvp.Value);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components !=
        null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only Load is wired here. Rows.Count = 1 leaves just the fixed header, and editing, sorting
    /// and dragging are switched off.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.
        ComponentResourceManager resources = new System.ComponentModel.
        ComponentResourceManager(typeof(TradeGridForm3));
        this.grid = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.gridPanel = new System.Windows.Forms.Panel();
        this.topPanel =
        new System.Windows.Forms.Panel();
        this.typeLabel = new System.Windows.Forms.Label();
        this.typeComboBox = new System.Windows.Forms.
        ComboBox();
        this.symbolLabel = new System.Windows.Forms.Label();
        this.symbolComboBox = new System.Windows.Forms.
        ComboBox();
        this.passwordLabel = new System.Windows.Forms.Label();
        this.passwordTextBox = new System.Windows.Forms.
        TextBox();
        this.optionCheckBox = new System.Windows.Forms.CheckBox();
        this.modeLabel = new System.
        Windows.Forms.Label();
        this.modeComboBox = new System.Windows.Forms.ComboBox();
        this.submitButton = new System.
        Windows.Forms.Button();
        this.inputLabel = new System.Windows.Forms.Label();
        this.inputTextBox = new System.
        Windows.Forms.TextBox();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.
        gridPanel.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // grid
        // 
        
        this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.grid.AllowEditing = false;
        this.grid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.FixedOnly;
        this.grid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.grid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.grid.ColumnInfo = resources.GetString(StringTable.Get(-1758692122));
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.ExtendLastCol = true;
        this.grid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.grid.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.grid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.grid.Location = new System.Drawing.Point(0, 0);
        this.grid.Name = StringTable.Get(-1758692143);
        this.grid.Rows.Count = 1;
        this.grid.ScrollTips = true;
        this.grid.ShowCursor = true;
        this.grid.ShowSort = false;
        this.grid.Size = new System.Drawing.Size(775, 329);
        this.grid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.Get(-1758692153)));
        this.grid.TabIndex = 33;
        // 
        // gridPanel
        // 
        this.gridPanel.Controls.Add(this.grid);
        this.gridPanel.Location = new System.Drawing.Point(1, 121);
        this.gridPanel.Name = StringTable.Get(-1758703055);
        this.gridPanel.Size = new System.Drawing.Size(775, 329);
        this.gridPanel.TabIndex = 34;
        // 
        // topPanel
        // 
        this.topPanel.Controls.Add(this.typeLabel);
        this.topPanel.Controls.Add(this.typeComboBox);
        this.topPanel.Controls.Add(this.symbolLabel);
        this.topPanel.Controls.Add(this.symbolComboBox);
        this.topPanel.Controls.Add(this.passwordLabel);
        this.topPanel.Controls.Add(this.passwordTextBox);
        this.topPanel.Controls.Add(this.optionCheckBox);
        this.topPanel.Controls.Add(this.modeLabel);
        this.topPanel.Controls.Add(this.modeComboBox);
        this.topPanel.Controls.Add(this.submitButton);
        this.topPanel.Controls.Add(this.inputLabel);
        this.topPanel.Controls.Add(this.inputTextBox);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.Get(-1758702375);
        this.topPanel.Size = new System.Drawing.Size(776, 100);
        this.topPanel.TabIndex = 35;
        // 
        // typeLabel
        // 
        this.typeLabel.AutoSize = true;
        this.typeLabel.BackColor = System.Drawing.Color.Transparent;
        this.typeLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.typeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.typeLabel.Location = new System.Drawing.Point(174, 10);
        this.typeLabel.Name = StringTable.Get(-1758702855);
        this.typeLabel.Size = new System.Drawing.Size(43, 14);
        this.typeLabel.TabIndex = 116;
        this.typeLabel.Text = StringTable.Get(-1758706163);
        // 
        // typeComboBox
        // 
        this.typeComboBox.BackColor = System.Drawing.Color.White;
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.typeComboBox.Items.AddRange(new object[] {
        StringTable.Get(-1758705987),
        StringTable.Get(-1758701049),
        StringTable.Get(-1758696564)});
        this.typeComboBox.Location = new System.Drawing.Point(167, 27);
        this.typeComboBox.Name = StringTable.Get(-1758706015);
        this.typeComboBox.Size = new System.Drawing.Size(56, 23);
        this.typeComboBox.TabIndex = 117;
        // 
        // symbolLabel
        // 
        this.symbolLabel.AutoSize = true;
        this.symbolLabel.BackColor = System.Drawing.Color.Transparent;
        this.symbolLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.symbolLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.symbolLabel.Location = new System.Drawing.Point(20, 10);
        this.symbolLabel.Name = StringTable.Get(-1758702617);
        this.symbolLabel.Size = new System.Drawing.Size(48, 14);
        this.symbolLabel.TabIndex = 115;
        this.symbolLabel.Text = StringTable.Get(-1758701946);
        // 
        // symbolComboBox
        // 
        this.symbolComboBox.BackColor = System.Drawing.Color.White;
        this.symbolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.symbolComboBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.symbolComboBox.Location = new System.Drawing.Point(4, 27);
        this.symbolComboBox.Name = StringTable.Get(-1758718862);
        this.symbolComboBox.Size = new System.Drawing.Size(80, 23);
        this.symbolComboBox.TabIndex = 114;
        // 
        // passwordLabel
        // 
        this.passwordLabel.AutoSize = true;
        this.passwordLabel.BackColor = System.Drawing.Color.Transparent;
        this.passwordLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.passwordLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.passwordLabel.Location = new System.Drawing.Point(513, 71);
        this.passwordLabel.Name = StringTable.Get(-1758702960);
        this.passwordLabel.Size = new System.Drawing.Size(24, 14);
        this.passwordLabel.TabIndex = 113;
        this.passwordLabel.Text = StringTable.Get(-1758706051);
        // 
        // passwordTextBox
        // 
        this.passwordTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.passwordTextBox.Location = new System.Drawing.Point(540, 68);
        this.passwordTextBox.Name = StringTable.Get(-1758706077);
        this.passwordTextBox.PasswordChar = '*';
        this.passwordTextBox.Size = new System.Drawing.Size(28, 21);
        this.passwordTextBox.TabIndex = 109;
        this.passwordTextBox.Text = StringTable.Get(-1758718878);
        // 
        // optionCheckBox
        // 
        this.optionCheckBox.AutoSize = true;
        this.optionCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.optionCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.optionCheckBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.optionCheckBox.ImageIndex = 0;
        this.optionCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.optionCheckBox.Location = new System.Drawing.Point(571, 70);
        this.optionCheckBox.Name = StringTable.Get(-1758706266);
        this.optionCheckBox.Size = new System.Drawing.Size(12, 11);
        this.optionCheckBox.TabIndex = 110;
        this.optionCheckBox.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.optionCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.optionCheckBox.UseVisualStyleBackColor = false;
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.BackColor = System.Drawing.Color.Transparent;
        this.modeLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.modeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.modeLabel.Location = new System.Drawing.Point(110, 10);
        this.modeLabel.Name = StringTable.Get(-1758706366);
        this.modeLabel.Size = new System.Drawing.Size(33, 14);
        this.modeLabel.TabIndex = 112;
        this.modeLabel.Text = StringTable.Get(-1758706380);
        // 
        // modeComboBox
        // 
        this.modeComboBox.BackColor = System.Drawing.Color.White;
        this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeComboBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 9F, System.Drawing.FontStyle.Bold);
        this.modeComboBox.Items.AddRange(new object[] {
        StringTable.Get(-1758701085),
        StringTable.Get(-1758701079)});
        this.modeComboBox.Location = new System.Drawing.Point(86, 27);
        this.modeComboBox.Name = StringTable.Get(-1758706375);
        this.modeComboBox.Size = new System.Drawing.Size(80, 23);
        this.modeComboBox.TabIndex = 105;
        // 
        // submitButton
        // 
        this.submitButton.BackColor = System.Drawing.Color.Transparent;
        this.submitButton.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.submitButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.submitButton.Location = new System.Drawing.Point(601, 67);
        this.submitButton.Name = StringTable.Get(-1758703068);
        this.submitButton.Size = new System.Drawing.Size(79, 23);
        this.submitButton.TabIndex = 111;
        this.submitButton.Text = StringTable.Get(-1758703084);
        this.submitButton.UseVisualStyleBackColor = false;
        // 
        // inputLabel
        // 
        this.inputLabel.AutoSize = true;
        this.inputLabel.BackColor = System.Drawing.Color.Transparent;
        this.inputLabel.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 8.25F, System.Drawing.FontStyle.Bold);
        this.inputLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.inputLabel.Location = new System.Drawing.Point(533, 10);
        this.inputLabel.Name = StringTable.Get(-1758702808);
        this.inputLabel.Size = new System.Drawing.Size(52, 14);
        this.inputLabel.TabIndex = 107;
        this.inputLabel.Text = StringTable.Get(-1758706104);
        // 
        // inputTextBox
        // 
        this.inputTextBox.BackColor = System.Drawing.Color.White;
        this.inputTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.inputTextBox.Font = new System.Drawing.Font(StringTable.Get(-1758702561), 10F, System.Drawing.FontStyle.Bold);
        this.inputTextBox.Location = new System.Drawing.Point(525, 27);
        this.inputTextBox.MaximumSize = new System.Drawing.Size(73, 23);
        this.inputTextBox.MinimumSize = new System.Drawing.Size(50, 23);
        this.inputTextBox.Name = StringTable.Get(-1758706130);
        this.inputTextBox.Size = new System.Drawing.Size(65, 23);
        this.inputTextBox.TabIndex = 108;
        // 
        // TradeGridForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(776, 452);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.gridPanel);
        this.Name = StringTable.Get(-1758718889);
        this.Text = StringTable.Get(-1758718905);
        this.Load += new System.EventHandler(this.TradeGridForm3_Load);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.
        gridPanel.ResumeLayout(false);
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}
