/*
 * Lists TradeRecord2 entries in a five-column DataGridView that is disabled, so users cannot
 * change it. Load fills it from Main.TradeRecords. AddRecordToGrid is public, so other code can
 * add rows the same way. When the form becomes hidden, it sends a message through
 * MainHost.QuoteGrid.
 */
using System;
using System.Windows.Forms;
using Selvaria;
using System.Collections.Generic;
using System.ComponentModel;

public sealed class TradeListForm : PersistentChildForm
{
    private IContainer components = null;

    private DataGridView recordGrid;
    private DataGridViewTextBoxColumn codeColumn;
    private DataGridViewTextBoxColumn amountColumn;
    private DataGridViewTextBoxColumn limitColumn;
    private DataGridViewTextBoxColumn rawAmountColumn;
    private DataGridViewTextBoxColumn timeColumn;

    private object syncRoot = new object();

    public TradeListForm(Main main)
    {
        MainHost = main;
        InitializeComponent();
    }

    private void TradeListForm_Load(object sender, EventArgs e)
    {
        // The count matches the five designer columns. Rows start empty before the records are
        // added.
        this.recordGrid.ColumnCount = 5;
        this.recordGrid.RowCount = 0;

        foreach (KeyValuePair<string, TradeRecord2> kvp in Main.TradeRecords)
        {
            try
            {
                // A record that throws is skipped and the rest still load.
                TradeRecord2 tmp = kvp.Value;
                this.AddRecordToGrid(tmp);
            }
            catch (Exception)
            {
            }
        }
    }
    /// <summary>
    /// Invoke runs the row append synchronously on the UI thread. Any failure, including having no
    /// window handle yet, is swallowed and no row is added.
    /// </summary>
    public void AddRecordToGrid(TradeRecord2 record)
    {
        try
        {
            this.Invoke(new MethodInvoker(() =>
            {
                // Grows the grid by one row and writes into it; for example, with 3 rows the new
                // count is 4 and cells go to index 3.
                this.recordGrid.RowCount = this.recordGrid.RowCount + 1;
                int count = this.recordGrid.RowCount - 1;
                this.recordGrid[0, count].Value =
                record.Code;
                this.recordGrid[1, count].Value =
                record.FormattedAmount;
                this.recordGrid[2, count].Value =
                record.FormattedLimit;
                this.recordGrid[3, count].Value =
                record.RawAmount;
                this.recordGrid[
                4, count].Value = record.
                TimeText;
            }));
        }
        catch (Exception)
        {
        }
    }

    private void TradeListForm_VisibleChanged(object sender, EventArgs e)
    {
        // Runs only on the change to hidden, not when the form is shown.
        if (!this.Visible)
        {
            MainHost.QuoteGrid.fn_sendMessageToFeeder(StringTable.Get(
            -1758718965));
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

    private void InitializeComponent()
    {
        System.Windows.Forms.
        DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.
        DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new
        System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle
        dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.
        DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.
        DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new
        System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle
        dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        this.recordGrid = new System.Windows.Forms.DataGridView();
        this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.limitColumn = new System.Windows.Forms.
        DataGridViewTextBoxColumn();
        this.rawAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
        this.
        SuspendLayout();
        // 
        // recordGrid
        // 
        this.recordGrid.AllowUserToAddRows = false;
        this.
        recordGrid.AllowUserToDeleteRows = false;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.
        DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25F,
        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.recordGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.
        recordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.
        DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.recordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.codeColumn,
        this.amountColumn,
        this.limitColumn,
        this.rawAmountColumn,
        this.timeColumn});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.
        DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.
        SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25F,
        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.recordGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.recordGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.recordGrid.Enabled = false;
        this.recordGrid.Location = new System.Drawing.Point(0, 0);
        this.recordGrid.Name = StringTable.Get(-1758718726);
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(-1758702509), 8.25F,
        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.recordGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.recordGrid.RowHeadersVisible =
        false;
        this.recordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.recordGrid.Size = new System.Drawing.Size(538, 148);
        this.recordGrid.TabIndex = 34;
        // 
        // codeColumn
        // 
        this.codeColumn.HeaderText = StringTable.Get(-1758701946);
        this.codeColumn.Name = StringTable.Get(
        -1758701946);
        // 
        // amountColumn
        // 
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle4.Format = StringTable.Get(-1758718740);
        dataGridViewCellStyle4.NullValue =
        null;
        this.amountColumn.DefaultCellStyle = dataGridViewCellStyle4;
        this.amountColumn.HeaderText = StringTable.Get(
        -1758701720);
        this.amountColumn.Name = StringTable.Get(-1758701720);
        // 
        // limitColumn
        // 
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.
        DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle5.Format = StringTable.Get(-1758718758);
        dataGridViewCellStyle5.NullValue = null;
        this.limitColumn.DefaultCellStyle = dataGridViewCellStyle5;
        this.limitColumn.HeaderText = StringTable.Get(
        -1758701769);
        this.limitColumn.Name = StringTable.Get(-1758701769);
        // 
        // rawAmountColumn
        // 
        dataGridViewCellStyle6.
        Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.
        Format = StringTable.Get(-1758718758);
        dataGridViewCellStyle6.NullValue = null;
        this.rawAmountColumn.DefaultCellStyle = dataGridViewCellStyle6;
        this.rawAmountColumn.HeaderText = StringTable.Get(-1758718783);
        this.rawAmountColumn.Name = StringTable.Get(-1758718793);
        // 
        // timeColumn
        // 
        this.timeColumn.HeaderText = StringTable.Get(-1758718788);
        this.timeColumn.Name = StringTable.Get(-1758718803);
        // 
        // TradeListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(538, 148);
        this.Controls.Add(this.recordGrid);
        this.Name = StringTable.Get(-1758718783);
        this.Text = StringTable.Get(-1758718817);
        this.Load += new System.EventHandler(this.TradeListForm_Load);
        this.VisibleChanged += new System.EventHandler(this.TradeListForm_VisibleChanged);
        ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
        this.ResumeLayout(false);
    }
}
