/*
 * Shows a rolling tape of trade ticks in a 26-row flex grid, with the newest tick at row 1.
 * PushRow splits each message on '|' or ';', shifts rows 1 to 24 down by one so row 25's old
 * content drops off, then fills row 1 from fixed field positions. Shades come from style families
 * that InitRowStyles builds on Load, so PushRow relies on Load having run. Hiding the form sends a
 * message to the feeder through the host.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selvaria;

public sealed class TradeGridForm2 : PersistentChildForm
{
    private CellStyle rowStyle;

    private CellRange rowRange;

    /// <summary>
    /// Counts pushed rows to pick the shade; it wraps at 100, a multiple of styleCount, so the
    /// shade cycle continues without a jump.
    /// </summary>
    public int RowCursor = 0;

    /// <summary>
    /// Backgrounds run from gray 234 to 234 + styleCount - 1; above 22 a channel would pass 255,
    /// which Color.FromArgb rejects.
    /// </summary>
    private int styleCount = 20;

    private CellStyle priceStyle;

    private CellRange priceRange;

    private IContainer components;

    private C1FlexGrid grid;

    public TradeGridForm2(Main e)
    {
        this.InitializeComponent();
        this.MainHost = e;
    }

    private void InitRowStyles()
    {
        this.grid.Rows.MinSize = 25;
        // Three families share each shade i: "detail 1"+i for row text in black, "detail 2"+i for
        // a green price, "detail 3"+i for a red price; for i = 3 the names are "detail 13",
        // "detail 23" and "detail 33".
        for (int i = 0; i < this.styleCount; i++)
        {
            this.rowStyle = this.grid.Styles.Add("detail 1" + i);
            this.rowStyle.BackColor = Color.FromArgb(234 + i, 234 + i, 234 + i);
            this.rowStyle.ForeColor = Color.Black;
            this.priceStyle = this.grid.Styles.Add("detail 2" + i);
            this.priceStyle.BackColor = Color.FromArgb(234 + i, 234 + i, 234 + i);
            this.priceStyle.ForeColor = Color.Green;
            this.priceStyle = this.grid.Styles.Add("detail 3" + i);
            this.priceStyle.BackColor = Color.FromArgb(234 + i, 234 + i, 234 + i);
            this.priceStyle.ForeColor = Color.Red;
        }
    }

    public void PushRow(string e)
    {
        try
        {
            if (e != string.Empty)
            {
                string[] array = e.Split(new char[] { '|', ';' });
                // Index 18 is the highest field read, so messages with fewer fields are ignored.
                if (array.Length >= 19)
                {
                    // Copying runs bottom-up so each row is read before it is overwritten; going
                    // top-down would spread row 1 over every row.
                    for (int i = 24; i >= 1; i--)
                    {
                        this.grid[i + 1, "time"] = this.grid[i, "time"];
                        this.grid[i + 1, "tick_code"] = this.grid[i, "tick_code"];
                        this.grid[i + 1, "last_vol"] = this.grid[i, "last_vol"];
                        this.grid[i + 1, "last_price"] = this.grid[i, "last_price"];
                        this.grid[i + 1, "total_volume"] = this.grid[i, "total_volume"];
                        this.grid[i + 1, "seller"] = this.grid[i, "seller"];
                        this.grid[i + 1, "ref_price"] = this.grid[i, "ref_price"];
                        this.grid[i + 1, "buyer"] = this.grid[i, "buyer"];
                        this.grid[i + 1, "ceiling"] = this.grid[i, "ceiling"];
                        this.grid[i + 1, "floor"] = this.grid[i, "floor"];
                        this.rowRange = this.grid.GetCellRange(i + 1, 1, i + 1, this.grid.Cols.Count - 1);
                        this.rowRange.Style = this.grid.GetCellRange(i, 1, i, this.grid.Cols.Count - 1).Style;
                        int index = this.grid.Cols["last_price"].Index;
                        this.priceRange = this.grid.GetCellRange(i + 1, index, i + 1, index);
                        // The price cell's style is copied after the row style so that its green
                        // or red color moves down with the row.
                        this.priceRange.Style = this.grid.GetCellRange(i, index, i, index).Style;
                    }
                    this.rowRange = this.grid.GetCellRange(1, 1, 1, this.grid.Cols.Count - 1);
                    // Example: RowCursor 47 gives "detail 17", a background of 241.
                    this.rowRange.Style = this.grid.Styles["detail 1" + this.RowCursor % this.styleCount];
                    this.grid[1, "time"] = array[2];
                    this.grid[1, "tick_code"] = array[1];
                    double value;
                    // A field that does not parse leaves 0 in the cell; parsing follows the
                    // current culture.
                    double.TryParse(array[17], out value);
                    this.grid[1, "last_price"] = value;
                    double value2;
                    double.TryParse(array[5], out value2);
                    this.grid[1, "last_vol"] = value2;
                    double value3;
                    double.TryParse(array[6], out value3);
                    this.grid[1, "total_volume"] = value3;
                    double value4;
                    double.TryParse(array[7], out value4);
                    this.grid[1, "seller"] = value4;
                    double value5;
                    double.TryParse(array[8], out value5);
                    this.grid[1, "ref_price"] = value5;
                    double value6;
                    double.TryParse(array[9], out value6);
                    this.grid[1, "buyer"] = value6;
                    double value7;
                    double.TryParse(array[10], out value7);
                    this.grid[1, "ceiling"] = value7;
                    double value8;
                    double.TryParse(array[18], out value8);
                    this.grid[1, "floor"] = value8;
                    // A '+' in the price field selects the red family and anything else the green
                    // one, at the same shade as the row.
                    if (array[17].Contains("+"))
                    {
                        this.grid.SetCellStyle(1, this.grid.Cols["last_price"].Index, this.grid.Styles["detail 3" + this.RowCursor % this.styleCount]);
                    }
                    else
                    {
                        this.grid.SetCellStyle(1, this.grid.Cols["last_price"].Index, this.grid.Styles["detail 2" + this.RowCursor % this.styleCount]);
                    }
                    this.RowCursor++;
                    if (this.RowCursor == 100)
                    {
                        this.RowCursor = 0;
                    }
                }
            }
        }
        catch (Exception arg)
        {
            // Any failure is shown in a message box; rows already shifted stay shifted.
            MessageBox.Show(arg.ToString());
        }
    }

    private void TradeGridForm2_Load(object e, EventArgs x)
    {
        this.InitRowStyles();
    }

    private void TradeGridForm2_VisibleChanged(object e, EventArgs x)
    {
        // Only hiding, not showing, sends "BTDT" to the feeder through the host's quote grid.
        if (!this.Visible)
        {
            this.MainHost.QuoteGrid.fn_sendMessageToFeeder("BTDT");
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TradeGridForm2));
        this.grid = new C1FlexGrid();
        this.grid.BeginInit();
        this.SuspendLayout();
        this.grid.BackColor = SystemColors.Window;
        this.grid.ColumnInfo = resources.GetString("awr.ColumnInfo");
        this.grid.Dock = DockStyle.Fill;
        this.grid.ForeColor = SystemColors.WindowText;
        this.grid.Location = new Point(0, 0);
        this.grid.Name = "awr";
        this.grid.Rows.Count = 26;
        this.grid.SelectionMode = SelectionModeEnum.Row;
        this.grid.Size = new Size(788, 456);
        this.grid.Styles = new CellStyleCollection(resources.GetString("awr.Styles"));
        this.grid.TabIndex = 3;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(788, 456);
        base.Controls.Add(this.grid);
        base.Name = "BootedNoiGridUC";
        this.Text = "Bảng tin điện tử";
        base.Load += this.TradeGridForm2_Load;
        this.VisibleChanged += this.TradeGridForm2_VisibleChanged;
        this.grid.EndInit();
        base.ResumeLayout(false);
    }
}
