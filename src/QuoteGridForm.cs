/*
 * Requests quote rows for a typed symbol and mode and shows them in a read-only grid that selects
 * whole rows, under a small toolbar. The button clears the data rows, sends a formatted request
 * through MainHost and restyles the grid from the session's colours and title font. LoadRows fills
 * the grid from delimited text and colours one numeric cell per row. Double-clicks open a detail
 * view, and right-clicks select the clicked row before showing a context menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

public sealed class QuoteGridForm : PersistentChildForm
{
    /// <summary>
    /// Static, so all instances share these; they only hold the style or range being set at that
    /// moment.
    /// </summary>
    private static CellStyle currentStyle;
    private static CellRange currentRange;
    private System.ComponentModel.IContainer components;
    private C1.Win.C1FlexGrid.C1FlexGrid grid;
    private System.Windows.Forms.Panel topPanel;
    private System.Windows.Forms.Button goButton;
    public System.Windows.Forms.ComboBox SymbolBox;
    private System.Windows.Forms.ContextMenuStrip gridContextMenu;
    private System.Windows.Forms.ToolStripMenuItem menuItem1;
    private System.Windows.Forms.ToolStripMenuItem menuItem2;
    private System.Windows.Forms.ToolStripSeparator separator1;
    private System.Windows.Forms.ToolStripMenuItem menuItem3;
    private System.Windows.Forms.ToolStripMenuItem menuItem4;
    private System.Windows.Forms.ToolStripMenuItem menuItem5;
    private System.Windows.Forms.ToolStripMenuItem menuItem6;
    private System.Windows.Forms.ToolStripMenuItem menuItem7;
    private System.Windows.Forms.ToolStripMenuItem menuItem8;
    private System.Windows.Forms.ToolStripSeparator separator2;
    private System.Windows.Forms.ToolStripMenuItem menuItem9;
    public System.Windows.Forms.ComboBox ModeBox;

    public QuoteGridForm(Selvaria.Main main)
    {
        MainHost = main;
        InitializeComponent();
    }

    private void OnGoClick(object sender, EventArgs args)
    {
        // Row 0 is the header, so a count of 1 removes every data row.
        grid.Rows.Count = 1;
        // The symbol is upper-cased; the mode text is sent as typed.
        MainHost.SendQueued(string.Format(StringTable.px(-1758687067), SymbolBox.Text.ToUpper(), ModeBox.Text));
        ApplyGridStyles();
    }

    private void ApplyGridStyles()
    {
        // Row height follows the title font: 9.75 points converts, rounded, to 10, giving a
        // minimum of 20.
        grid.Rows.MinSize = Convert.ToInt16(MainHost.Session.TitleFont.Size) + 10;
        // These three added styles differ only in foreground colour (Positive, Negative, Neutral);
        // LoadRows picks between the first two by name.
        currentStyle = grid.Styles.Add(StringTable.px(-1758687087));
        currentStyle.ForeColor = MainHost.Session.Positive.Foreground;
        currentStyle.Font = MainHost.Session.TitleFont;
        currentStyle = grid.Styles.Add(StringTable.px(-1758687101));
        currentStyle.ForeColor = MainHost.Session.Negative.Foreground;
        currentStyle.Font = MainHost.Session.TitleFont;
        currentStyle = grid.Styles.Add(StringTable.px(-1758697535));
        currentStyle.ForeColor = MainHost.Session.Neutral.Foreground;
        currentStyle.Font = MainHost.Session.TitleFont;
        currentStyle = grid.Styles.Alternate;
        currentStyle.ForeColor = MainHost.Session.Base.Foreground;
        currentStyle.BackColor = MainHost.Session.Base.Background;
        currentStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        currentStyle.Font = MainHost.Session.TitleFont;
        currentStyle = grid.Styles.Normal;
        currentStyle.ForeColor = MainHost.Session.Dim.Foreground;
        currentStyle.BackColor = MainHost.Session.Dim.Background;
        currentStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        currentStyle.Font = MainHost.Session.TitleFont;
        currentStyle = grid.Styles.Fixed;
        currentStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        currentStyle = grid.Styles.Highlight;
        currentStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        currentStyle = grid.Styles.Highlight;
        currentStyle.BackColor = MainHost.Session.Selection.Background;
        currentStyle.Font = MainHost.Session.TitleFont;
    }

    public void LoadRows(string data)
    {
        // Locks are taken saveLock first, then grid; other code taking both should keep that
        // order.
        lock (saveLock)
        {
            lock (grid)
            {
                // Any parse or index failure stops the loop silently; the row count is already
                // set, so rows not yet reached keep their old contents.
                try
                {
                    // Empty entries are dropped, so a trailing '*' adds no row:
                    // "A|1|2|3|4|5*B|6|7|8|9|10*" gives two records and a row count of 3.
                    string[] rows = data.Split(new Char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                    grid.Rows.Count = rows.Length + 1;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // A record needs at least six fields: text, three doubles, then two
                        // integers.
                        string[] fields = rows[i].Split(new Char[] { '|' });
                        grid[i + 1, 0] = fields[0];
                        grid[i + 1, StringTable.px(-1758717708)] = Convert.ToDouble(fields[1]);
                        grid[i + 1, StringTable.px(-1758686859)] = Convert.ToDouble(fields[2]);
                        grid[i + 1, StringTable.px(-1758686856)] = Convert.ToDouble(fields[3]);
                        grid[i + 1, StringTable.px(-1758701720)] = Convert.ToInt32(fields[4]);
                        grid[i + 1, StringTable.px(-1758699513)] = Convert.ToInt32(fields[5]);
                        // A marker in the raw second field selects the Negative-coloured style for
                        // that cell, otherwise the Positive-coloured one.
                        if (fields[1].Contains(StringTable.px(-1758707085)))
                        {
                            currentRange = grid.GetCellRange(i + 1, grid.Cols[StringTable.px(-1758717708)].Index);
                            currentRange.Style = grid.Styles[StringTable.px(-1758687101)];
                        }
                        else
                        {
                            currentRange = grid.GetCellRange(i + 1, grid.Cols[StringTable.px(-1758717708)].Index);
                            currentRange.Style = grid.Styles[StringTable.px(-1758687087)];
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }

    private void OnGridDoubleClick(object sender, MouseEventArgs args)
    {
        HitTestInfo hit = grid.HitTest(args.X, args.Y);
        // Ignore double-clicks on the header row and outside the columns.
        if (hit.Row != 0 && hit.Column >= 0)
        {
            int column = hit.Column;
            // Two named columns do not open the detail view.
            if (grid.Cols[column].Name != StringTable.px(-1758701946) && grid.Cols[column].Name != StringTable.px(-1758692800))
            {
                // The symbol is read from grid.Row, not hit.Row, and the kind is ModeBox's first
                // item.
                string symbol = grid[grid.Row, StringTable.px(-1758707018)].ToString();
                string kind = StringTable.px(-1758706309);
                MainHost.ShowDetail(symbol, kind);
            }
        }
    }

    private void OnGridMouseClick(object sender, MouseEventArgs args)
    {
        HitTestInfo hit = grid.HitTest(args.X, args.Y);
        if (hit.Row > 0 && args.Button == MouseButtons.Right)
        {
            // Makes the selected row the one under the pointer before the menu opens.
            grid.Row = hit.Row;
            gridContextMenu.Show(grid, args.Location);
        }
    }

    private void OnPanelPaint(object sender, PaintEventArgs args)
    {
        Selvaria.Main.PaintPanelBackground(sender, args);
    }

    private void OnFormLoad(object sender, EventArgs args)
    {
        ApplyTextBoxState(null, goButton);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The grid fills the area below the 31-pixel top panel holding the mode box, symbol box and
    /// button; its columns and styles load from resources.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(QuoteGridForm));
        this.grid = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.gridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator1 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
        this.separator2 = new System.Windows.Forms.ToolStripSeparator();
        this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
        this.topPanel = new System.Windows.Forms.Panel();
        this.SymbolBox = new System.Windows.Forms.ComboBox();
        this.goButton = new System.Windows.Forms.Button();
        this.ModeBox = new System.Windows.Forms.ComboBox();
        ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
        this.gridContextMenu.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.SuspendLayout();
        this.grid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.grid.AllowEditing = false;
        this.grid.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.grid.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
        this.grid.BackColor = System.Drawing.SystemColors.HighlightText;
        this.grid.ColumnInfo = resources.GetString(StringTable.px(-1758701192));
        this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grid.ExtendLastCol = true;
        this.grid.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.grid.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grid.ForeColor = System.Drawing.SystemColors.WindowText;
        this.grid.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
        this.grid.Location = new System.Drawing.Point(0, 31);
        this.grid.Name = StringTable.px(-1758701223);
        this.grid.Rows.Count = 2;
        this.grid.ScrollTips = true;
        this.grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        this.grid.ShowCursor = true;
        this.grid.ShowSort = false;
        this.grid.Size = new System.Drawing.Size(720, 242);
        this.grid.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758701259)));
        this.grid.TabIndex = 15;
        this.grid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseClick);
        this.grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnGridDoubleClick);
        this.gridContextMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2, this.separator1, this.menuItem3, this.menuItem4, this.menuItem5, this.menuItem6, this.menuItem7, this.menuItem8, this.separator2, this.menuItem9 });
        this.gridContextMenu.Name = StringTable.px(-1758703958);
        this.gridContextMenu.Size = new System.Drawing.Size(199, 214);
        this.menuItem1.Image = ((System.Drawing.Image)(ImageResources.GetImage22()));
        this.menuItem1.Name = StringTable.px(-1758703996);
        this.menuItem1.Size = new System.Drawing.Size(198, 22);
        this.menuItem1.Text = StringTable.px(-1758703753);
        this.menuItem2.Image = ((System.Drawing.Image)(ImageResources.GetImage22()));
        this.menuItem2.Name = StringTable.px(-1758703765);
        this.menuItem2.Size = new System.Drawing.Size(198, 22);
        this.menuItem2.Text = StringTable.px(-1758703778);
        this.separator1.Name = StringTable.px(-1758703822);
        this.separator1.Size = new System.Drawing.Size(195, 6);
        this.menuItem3.Image = ((System.Drawing.Image)(ImageResources.GetImage13()));
        this.menuItem3.Name = StringTable.px(-1758703832);
        this.menuItem3.Size = new System.Drawing.Size(198, 22);
        this.menuItem3.Text = StringTable.px(-1758703871);
        this.menuItem4.Image = ((System.Drawing.Image)(ImageResources.GetImage10()));
        this.menuItem4.Name = StringTable.px(-1758703620);
        this.menuItem4.Size = new System.Drawing.Size(198, 22);
        this.menuItem4.Text = StringTable.px(-1758703658);
        this.menuItem5.Image = ((System.Drawing.Image)(ImageResources.GetImage01()));
        this.menuItem5.Name = StringTable.px(-1758703678);
        this.menuItem5.Size = new System.Drawing.Size(198, 22);
        this.menuItem5.Text = StringTable.px(-1758703684);
        this.menuItem6.Image = ((System.Drawing.Image)(ImageResources.GetImage01()));
        this.menuItem6.Name = StringTable.px(-1758703722);
        this.menuItem6.Size = new System.Drawing.Size(198, 22);
        this.menuItem6.Text = StringTable.px(-1758703742);
        this.menuItem7.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.px(-1758705542))));
        this.menuItem7.Name = StringTable.px(-1758705570);
        this.menuItem7.Size = new System.Drawing.Size(198, 22);
        this.menuItem7.Text = StringTable.px(-1758705592);
        this.menuItem8.Name = StringTable.px(-1758692852);
        this.menuItem8.Size = new System.Drawing.Size(198, 22);
        this.menuItem8.Text = StringTable.px(-1758692616);
        this.separator2.Name = StringTable.px(-1758705628);
        this.separator2.Size = new System.Drawing.Size(195, 6);
        this.menuItem9.Checked = true;
        this.menuItem9.CheckOnClick = true;
        this.menuItem9.CheckState = System.Windows.Forms.CheckState.Checked;
        this.menuItem9.Name = StringTable.px(-1758692650);
        this.menuItem9.Size = new System.Drawing.Size(198, 22);
        this.menuItem9.Text = StringTable.px(-1758701469);
        this.topPanel.Controls.Add(this.ModeBox);
        this.topPanel.Controls.Add(this.SymbolBox);
        this.topPanel.Controls.Add(this.goButton);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = StringTable.px(-1758692170);
        this.topPanel.Size = new System.Drawing.Size(720, 31);
        this.topPanel.TabIndex = 16;
        this.topPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
        this.SymbolBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.SymbolBox.FormattingEnabled = true;
        this.SymbolBox.Items.AddRange(new object[] { StringTable.px(-1758701720), StringTable.px(-1758670021), StringTable.px(-1758670035), StringTable.px(-1758686872), StringTable.px(-1758686884) });
        this.SymbolBox.Location = new System.Drawing.Point(64, 5);
        this.SymbolBox.MaxDropDownItems = 10;
        this.SymbolBox.Name = StringTable.px(-1758666803);
        this.SymbolBox.Size = new System.Drawing.Size(136, 23);
        this.SymbolBox.TabIndex = 18;
        this.SymbolBox.Text = StringTable.px(-1758701720);
        this.goButton.BackColor = System.Drawing.Color.Transparent;
        this.goButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.goButton.Location = new System.Drawing.Point(206, 5);
        this.goButton.Name = StringTable.px(-1758699975);
        this.goButton.Size = new System.Drawing.Size(73, 23);
        this.goButton.TabIndex = 17;
        this.goButton.Text = StringTable.px(-1758697549);
        this.goButton.UseVisualStyleBackColor = false;
        this.goButton.Click += new System.EventHandler(this.OnGoClick);
        this.ModeBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ModeBox.FormattingEnabled = true;
        this.ModeBox.Items.AddRange(new object[] { StringTable.px(-1758706309), StringTable.px(-1758700931) });
        this.ModeBox.Location = new System.Drawing.Point(4, 5);
        this.ModeBox.MaxDropDownItems = 10;
        this.ModeBox.Name = StringTable.px(-1758686912);
        this.ModeBox.Size = new System.Drawing.Size(57, 23);
        this.ModeBox.TabIndex = 19;
        this.ModeBox.Text = StringTable.px(-1758706309);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(720, 273);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.topPanel);
        this.Name = StringTable.px(-1758686925);
        this.Text = StringTable.px(-1758686937);
        this.Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        this.gridContextMenu.ResumeLayout(false);
        this.topPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}
