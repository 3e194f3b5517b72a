/*
 * Borderless child form where the user looks up a code, picks one of the choices the host sends
 * back and submits an amount, with a grid whose rows can be deleted. The buttons resolve the typed
 * code through ConfigStore and pass formatted requests to MainHost.SendQueued, each followed by
 * the same second request. Replies come back through FillChoices, which splits a '|' message into
 * Price and combo items under saveLock, and through ShowAsync, which marshals a '*'-split message
 * to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

public sealed partial class LookupForm : PersistentChildForm
{
    /// <summary>
    /// 窗口的价格。
    /// </summary>
    private double Price;

    private IContainer components;
    private Label lblCodeName;
    private Label lblAmount;
    private Button btnSubmit;
    private TextBox txtAmount;
    private Label lblPrice;
    private Label lblCode;
    private TextBox txtCode;
    private Button btnQuery;
    private ComboBox cmbCode;
    private Label lblSystem;
    private Panel pnlGrid;
    private C1FlexGrid grid;
    private Panel pnlTop;
    private Panel pnlStatus;
    private TextBox txtPrice;
    private Label lblStatus;
    private Label lblTitle;
    private ContextMenuStrip gridMenu;
    private ToolStripMenuItem menuDelete;
    private Button btnClose;

    /// <summary>
    /// MainHost is stored before the controls are built, because every handler that sends a request
    /// goes through it.
    /// </summary>
    public LookupForm(Selvaria.Main main)
    {
        MainHost = main;
        InitializeComponent();
    }

    /// <summary>
    /// 更新选项。
    /// </summary>
    public void FillChoices(string message)
    {
        // Expects at least three fields: "1500|1|0|A|B" sets Price to 1500, shows "1500.000" and
        // lists "全部系统", "系统:A" and "系统:B". Fewer fields throw when Message[1] or Message[2] is
        // read.
        string[] Message = message.Split('|');
        
        lock (saveLock)
        {
            //清空
            cmbCode.Items.Clear();
            cmbCode.Text = string.Empty;

            // A failed parse leaves Price at 0, so btnSubmit_Click rejects every amount.
            double.TryParse(Message[0], out Price);
            
            // A price at or below 999.99 is shown as "0.000", but Price keeps the parsed value.
            if (Price > 999.99)
            {
                txtPrice.Text = Price.ToString("0.000"); 
            }
            else
            {
                txtPrice.Text = "0.000";
            }

            if (Message[1] == "1")
            {
                cmbCode.Items.Add("全部系统");
            }
            //VIP客户
            if (Message[2] == "1")
            {
                cmbCode.Items.Add("VIP客户");
            }
            //开通的系统
            for (int i = 3; i < Message.Length; i++)
            {
                cmbCode.Items.Add("系统:" + Message[i]);
            }

            // Preselecting the first item lets the SelectedIndex check in btnSubmit_Click pass
            // without a user choice.
            if (cmbCode.Items.Count > 0)
            {
                cmbCode.SelectedIndex = 0;
            }

        }
        
    }

    /// <summary>
    /// Invoke blocks the caller until MessageState.Apply has run on the UI thread, and it needs the
    /// form's handle to exist.
    /// </summary>
    public void ShowAsync(string message)
    {    //这个是必须得，不然跨线程擗
        MessageState info = new MessageState();
        info.owner = this;
        info.parts = message.Split('*');
        this.Invoke(new System.Windows.Forms.MethodInvoker(info.Apply));
    }

    /// <summary>
    /// Also called with null arguments from the Load handler and from Enter in txtCode. The final
    /// request is sent whether or not the code resolves.
    /// </summary>
    private void btnQuery_Click(object sender, EventArgs e)
    {
        txtCode.Text = txtCode.Text.Trim();
        lblStatus.Text = string.Empty;
        lblCodeName.Text = string.Empty;
        string code, name;
        if (ConfigStore.TryResolveWithSource(txtCode.Text, out code, out name))
        {
            txtCode.Text = code;
            lblCodeName.Text = name;
            string request = string.Format(StringTable.Get(-1758698593), txtCode.Text);
            MainHost.SendQueued(request);
        }
        else
        {
            lblCodeName.Text = StringTable.Get(-1758700473);
        }
        MainHost.SendQueued(StringTable.Get(-1758698613));
    }

    /// <summary>
    /// The checks run in a fixed order: a choice is selected, then the amount, then the code. With
    /// Price 1500, an amount of 1200 passes, while 999 or 1600 fail, and unparseable text counts as
    /// 0.
    /// </summary>
    private void btnSubmit_Click(object sender, EventArgs e)
    {
        if (cmbCode.SelectedIndex < 0)
        {
            lblStatus.Text = StringTable.Get(-1758696197);
            return;
        }

        txtCode.Text = txtCode.Text.Trim();
        lblCodeName.Text = string.Empty;
        double amount;
        double.TryParse(txtAmount.Text, out amount);
        if (!(Price >= amount && amount >= 1000d))
        {
            lblStatus.Text = StringTable.Get(-1758696413);
            return;
        }

        string code, name;
        if (!ConfigStore.TryResolveWithSource(txtCode.Text, out code, out name))
        {
            lblStatus.Text = StringTable.Get(-1758700473);
            return;
        }

        txtCode.Text = code;
        lblCodeName.Text = name;
        // The request carries the raw text of txtAmount, not the parsed number.
        string request = string.Format(StringTable.Get(-1758696347), txtCode.Text, txtAmount.Text, cmbCode.Text);
        MainHost.SendQueued(request);
        MainHost.SendQueued(StringTable.Get(-1758698613));
        lblStatus.Text = StringTable.Get(-1758696374);
        // Outside the matching mode the code, price and choices are cleared, so the next submit
        // needs a new lookup. The amount is cleared in every mode.
        if (ConfigStore.Mode != StringTable.Get(-1758700481))
        {
            txtCode.Text = string.Empty;
            txtPrice.Text = string.Empty;
            cmbCode.Items.Clear();
        }
        txtAmount.Text = string.Empty;
    }

    private void LookupForm_Load(object sender, EventArgs e)
    {
        ApplyTextBoxState(txtCode, btnQuery);
        if (ConfigStore.Mode == StringTable.Get(-1758700481))
        {
            btnQuery_Click(null, null);
        }
        btnSubmit.BackColor = btnQuery.BackColor;
        btnSubmit.ForeColor = btnQuery.ForeColor;
        MainHost.SendQueued(StringTable.Get(-1758696215));
        MainHost.SendQueued(StringTable.Get(-1758698613));
        // Registers a named cell style whose bool values are drawn centred.
        CellStyle style = grid.Styles.Add(StringTable.Get(-1758696232));
        style.DataType = typeof(bool);
        style.ImageAlign = ImageAlignEnum.CenterCenter;
    }

    private void LookupForm_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Every keypress, accepted or not, empties the choices, so editing the code forces a new
        // FillChoices before submit.
        cmbCode.Items.Clear();
        cmbCode.Text = string.Empty;
        // Enter is not in the accepted set below, so after it runs the query it is also marked
        // handled and no character is inserted.
        if (e.KeyChar == '\r' && btnQuery.Enabled)
        {
            btnQuery_Click(null, null);
        }
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z')
            || (e.KeyChar >= 'a' && e.KeyChar <= 'z')
            || (e.KeyChar >= '0' && e.KeyChar <= '9')
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            btnSubmit.Focus();
        }
        if (e.KeyChar == '.')
        {
            // A second '.' is rejected when the text already contains the StringTable string.
            e.Handled = txtAmount.Text.Contains(StringTable.Get(-1758700601));
            return;
        }
        if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b')
        {
            e.Handled = false;
            lblCodeName.Text = string.Empty;
            return;
        }
        e.Handled = true;
    }

    private void menuDelete_Click(object sender, EventArgs e)
    {
        // Row 0 is the header, so it is never deleted. The confirmation defaults to No.
        if (grid.Row > 0
            && MessageBox.Show(StringTable.Get(-1758696246), StringTable.Get(-1758696306), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
            string code = grid[grid.Row, StringTable.Get(-1758701818)].ToString();
            string request = string.Format(StringTable.Get(-1758696072), code);
            MainHost.SendQueued(request);
            MainHost.SendQueued(StringTable.Get(-1758698613));
        }
    }

    private void grid_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.Row > 0)
            {
                // The row under the cursor is selected first, so the menu's delete acts on the row
                // that was clicked.
                grid.Row = hit.Row;
                gridMenu.Show(grid, e.Location);
            }
        }
    }

    private void grid_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete && grid.Row > 0)
        {
            // The Delete key goes through the same confirmation and request as the menu.
            menuDelete_Click(null, null);
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // The form is hidden rather than closed, so the instance and its fields stay usable.
        this.Hide();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended while every property is set and resumed at the end, so the docked panels
    /// arrange only once.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LookupForm));
        pnlStatus = new Panel();
        lblStatus = new Label();
        pnlGrid = new Panel();
        grid = new C1FlexGrid();
        gridMenu = new ContextMenuStrip(components);
        menuDelete = new ToolStripMenuItem();
        pnlTop = new Panel();
        btnClose = new Button();
        lblTitle = new Label();
        txtPrice = new TextBox();
        lblCode = new Label();
        btnQuery = new Button();
        lblSystem = new Label();
        txtCode = new TextBox();
        cmbCode = new ComboBox();
        lblPrice = new Label();
        lblCodeName = new Label();
        txtAmount = new TextBox();
        lblAmount = new Label();
        btnSubmit = new Button();
        pnlStatus.SuspendLayout();
        pnlGrid.SuspendLayout();
        ((ISupportInitialize)grid).BeginInit();
        gridMenu.SuspendLayout();
        pnlTop.SuspendLayout();
        this.SuspendLayout();
        // pnlStatus
        pnlStatus.BackColor = Color.Gainsboro;
        pnlStatus.Controls.Add(lblStatus);
        pnlStatus.Dock = DockStyle.Bottom;
        pnlStatus.Location = new Point(0, 291);
        pnlStatus.Name = StringTable.Get(-1758702375);
        pnlStatus.Size = new Size(458, 27);
        pnlStatus.TabIndex = 34;
        // lblStatus
        lblStatus.BackColor = Color.Transparent;
        lblStatus.Font = new Font(StringTable.Get(-1758702509), 8.25f, FontStyle.Bold);
        lblStatus.Location = new Point(6, 6);
        lblStatus.Name = StringTable.Get(-1758696124);
        lblStatus.Size = new Size(303, 15);
        lblStatus.TabIndex = 39;
        lblStatus.Text = StringTable.Get(-1758699781);
        // pnlGrid
        pnlGrid.BackColor = Color.Gainsboro;
        pnlGrid.Controls.Add(grid);
        pnlGrid.Controls.Add(pnlStatus);
        pnlGrid.Dock = DockStyle.Fill;
        pnlGrid.Location = new Point(0, 212);
        pnlGrid.Name = StringTable.Get(-1758696139);
        pnlGrid.Size = new Size(458, 318);
        pnlGrid.TabIndex = 37;
        // grid
        grid.AllowDragging = AllowDraggingEnum.None;
        grid.AllowMerging = AllowMergingEnum.Nodes;
        grid.BackColor = SystemColors.HighlightText;
        grid.BackgroundImageLayout = ImageLayout.Center;
        grid.ColumnInfo = resources.GetString(StringTable.Get(-1758696154));
        grid.ExtendLastCol = true;
        grid.FocusRect = FocusRectEnum.Heavy;
        grid.Font = new Font(StringTable.Get(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        grid.ForeColor = SystemColors.WindowText;
        grid.HighLight = HighLightEnum.WithFocus;
        grid.Location = new Point(7, 0);
        grid.Name = StringTable.Get(-1758696162);
        grid.Rows.Count = 3;
        grid.ScrollTips = true;
        grid.SelectionMode = SelectionModeEnum.Row;
        grid.ShowCursor = true;
        grid.ShowSort = false;
        grid.Size = new Size(443, 291);
        grid.Styles = new CellStyleCollection(resources.GetString(StringTable.Get(-1758696191)));
        grid.TabIndex = 33;
        grid.KeyUp += new KeyEventHandler(grid_KeyUp);
        grid.MouseClick += new MouseEventHandler(grid_MouseClick);
        // gridMenu
        gridMenu.Items.AddRange(new ToolStripItem[] { menuDelete });
        gridMenu.Name = StringTable.Get(-1758695939);
        gridMenu.Size = new Size(111, 26);
        // menuDelete
        menuDelete.Name = StringTable.Get(-1758695979);
        menuDelete.Size = new Size(110, 22);
        menuDelete.Text = StringTable.Get(-1758693573);
        menuDelete.Click += new EventHandler(menuDelete_Click);
        // pnlTop
        pnlTop.BackColor = Color.Gainsboro;
        pnlTop.Controls.Add(btnClose);
        pnlTop.Controls.Add(lblTitle);
        pnlTop.Controls.Add(txtPrice);
        pnlTop.Controls.Add(lblCode);
        pnlTop.Controls.Add(btnQuery);
        pnlTop.Controls.Add(lblSystem);
        pnlTop.Controls.Add(txtCode);
        pnlTop.Controls.Add(cmbCode);
        pnlTop.Controls.Add(lblPrice);
        pnlTop.Controls.Add(lblCodeName);
        pnlTop.Controls.Add(txtAmount);
        pnlTop.Controls.Add(lblAmount);
        pnlTop.Controls.Add(btnSubmit);
        pnlTop.Dock = DockStyle.Top;
        pnlTop.Location = new Point(0, 0);
        pnlTop.Name = StringTable.Get(-1758703055);
        pnlTop.Size = new Size(458, 212);
        pnlTop.TabIndex = 34;
        // btnClose
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.Font = new Font(StringTable.Get(-1758702509), 6f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnClose.ForeColor = Color.DarkRed;
        btnClose.Location = new Point(434, 9);
        btnClose.Margin = new Padding(0);
        btnClose.Name = StringTable.Get(-1758702388);
        btnClose.Size = new Size(15, 16);
        btnClose.TabIndex = 52;
        btnClose.Text = StringTable.Get(-1758702883);
        btnClose.UseVisualStyleBackColor = true;
        btnClose.Click += new EventHandler(btnClose_Click);
        // lblTitle
        lblTitle.BackColor = SystemColors.ActiveCaption;
        lblTitle.Dock = DockStyle.Top;
        lblTitle.Font = new Font(StringTable.Get(-1758702509), 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblTitle.Location = new Point(0, 0);
        lblTitle.Name = StringTable.Get(-1758702808);
        lblTitle.Size = new Size(458, 41);
        lblTitle.TabIndex = 41;
        lblTitle.Text = StringTable.Get(-1758702665);
        lblTitle.TextAlign = ContentAlignment.MiddleCenter;
        // txtPrice
        txtPrice.CharacterCasing = CharacterCasing.Upper;
        txtPrice.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        txtPrice.Location = new Point(234, 82);
        txtPrice.Name = StringTable.Get(-1758695995);
        txtPrice.ReadOnly = true;
        txtPrice.Size = new Size(209, 22);
        txtPrice.TabIndex = 37;
        txtPrice.Text = StringTable.Get(-1758701061);
        txtPrice.TextAlign = HorizontalAlignment.Right;
        // lblCode
        lblCode.AutoSize = true;
        lblCode.BackColor = Color.Transparent;
        lblCode.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblCode.Location = new Point(10, 55);
        lblCode.Name = StringTable.Get(-1758699959);
        lblCode.Size = new Size(47, 16);
        lblCode.TabIndex = 27;
        lblCode.Text = StringTable.Get(-1758701818);
        // btnQuery
        btnQuery.BackColor = SystemColors.ActiveCaption;
        btnQuery.Font = new Font(StringTable.Get(-1758702509), 8.25f, FontStyle.Bold);
        btnQuery.Location = new Point(123, 46);
        btnQuery.Name = StringTable.Get(-1758699975);
        btnQuery.Size = new Size(75, 35);
        btnQuery.TabIndex = 26;
        btnQuery.Text = StringTable.Get(-1758699992);
        btnQuery.UseVisualStyleBackColor = false;
        btnQuery.Click += new EventHandler(btnQuery_Click);
        // lblSystem
        lblSystem.AutoSize = true;
        lblSystem.BackColor = Color.Transparent;
        lblSystem.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblSystem.Location = new Point(10, 140);
        lblSystem.Name = StringTable.Get(-1758702855);
        lblSystem.Size = new Size(47, 16);
        lblSystem.TabIndex = 36;
        lblSystem.Text = StringTable.Get(-1758696004);
        // txtCode
        txtCode.CharacterCasing = CharacterCasing.Upper;
        txtCode.Font = new Font(StringTable.Get(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        txtCode.Location = new Point(61, 53);
        txtCode.Name = StringTable.Get(-1758700006);
        txtCode.Size = new Size(55, 20);
        txtCode.TabIndex = 25;
        txtCode.KeyPress += new KeyPressEventHandler(txtCode_KeyPress);
        // cmbCode
        cmbCode.Font = new Font(StringTable.Get(-1758702509), 8.25f, FontStyle.Bold);
        cmbCode.FormattingEnabled = true;
        cmbCode.Location = new Point(66, 138);
        cmbCode.Name = StringTable.Get(-1758696031);
        cmbCode.Size = new Size(377, 21);
        cmbCode.TabIndex = 35;
        // lblPrice
        lblPrice.AutoSize = true;
        lblPrice.BackColor = Color.Transparent;
        lblPrice.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblPrice.Location = new Point(10, 85);
        lblPrice.Name = StringTable.Get(-1758700304);
        lblPrice.Size = new Size(209, 16);
        lblPrice.TabIndex = 29;
        lblPrice.Text = StringTable.Get(-1758696045);
        // lblCodeName
        lblCodeName.BackColor = Color.Transparent;
        lblCodeName.Font = new Font(StringTable.Get(-1758702509), 8.25f, FontStyle.Bold);
        lblCodeName.Location = new Point(206, 56);
        lblCodeName.Name = StringTable.Get(-1758700022);
        lblCodeName.Size = new Size(232, 15);
        lblCodeName.TabIndex = 33;
        lblCodeName.Text = StringTable.Get(-1758699781);
        // txtAmount
        txtAmount.CharacterCasing = CharacterCasing.Upper;
        txtAmount.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        txtAmount.Location = new Point(159, 110);
        txtAmount.Name = StringTable.Get(-1758695809);
        txtAmount.Size = new Size(284, 22);
        txtAmount.TabIndex = 30;
        txtAmount.TextAlign = HorizontalAlignment.Right;
        txtAmount.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
        // lblAmount
        lblAmount.AutoSize = true;
        lblAmount.BackColor = Color.Transparent;
        lblAmount.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        lblAmount.Location = new Point(10, 113);
        lblAmount.Name = StringTable.Get(-1758702617);
        lblAmount.Size = new Size(140, 16);
        lblAmount.TabIndex = 32;
        lblAmount.Text = StringTable.Get(-1758695825);
        // btnSubmit
        btnSubmit.BackColor = SystemColors.ActiveCaption;
        btnSubmit.Font = new Font(StringTable.Get(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        btnSubmit.Location = new Point(191, 168);
        btnSubmit.Name = StringTable.Get(-1758703068);
        btnSubmit.Size = new Size(75, 35);
        btnSubmit.TabIndex = 31;
        btnSubmit.Text = StringTable.Get(-1758695866);
        btnSubmit.UseVisualStyleBackColor = false;
        btnSubmit.Click += new EventHandler(btnSubmit_Click);
        // LookupForm
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(458, 530);
        this.Controls.Add(pnlGrid);
        this.Controls.Add(pnlTop);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = StringTable.Get(-1758707381);
        this.Text = StringTable.Get(-1758702665);
        this.Load += new EventHandler(LookupForm_Load);
        this.Paint += new PaintEventHandler(LookupForm_Paint);
        pnlStatus.ResumeLayout(false);
        pnlGrid.ResumeLayout(false);
        ((ISupportInitialize)grid).EndInit();
        gridMenu.ResumeLayout(false);
        pnlTop.ResumeLayout(false);
        pnlTop.PerformLayout();
        this.ResumeLayout(false);
    }

    private sealed partial class MessageState
    {
        /// <summary>
        /// Carries the form and the split parts across the Invoke call in ShowAsync.
        /// </summary>
        public LookupForm owner;
        public string[] parts;
    }
}
