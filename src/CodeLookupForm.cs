/*
 * Resolves a code typed by the user through ConfigStore and passes the resolved code to the main
 * host. It also shows a delimited record of figures in two read-only grids. The Load handler sets
 * up the labels, merging and cell styles of flexAmv and flexQuote once. After that, FillGrids
 * writes values derived from the record into fixed cells, and ClearQuote resets those same cells
 * to a formatted zero. A search never fills the grids itself: ButtonSearch_Click only resolves the
 * code and forwards it, while FillGrids receives its record from outside and writes under
 * saveLock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

public sealed class CodeLookupForm : PersistentChildForm
{
    /// <summary>
    /// Scratch holder for each style as Load creates it. It is static, so every instance shares it
    /// and each Load overwrites it; later code looks styles up by name instead of reading this
    /// field.
    /// </summary>
    static CellStyle cVStyle;
    /// <summary>
    /// Scratch range, reassigned before each style assignment in Load.
    /// </summary>
    static CellRange cStyleR;

    private System.ComponentModel.IContainer components;
    private TextBox textSearch;
    private Button buttonSearch;
    private Label labelCode;
    private Label labelName;
    private Panel panelSearch;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel labelVol;
    private TabControl tabControl;
    private TabPage tabPageAmv;
    private C1FlexGrid flexAmv;
    private TabPage tabPageQuote;
    private C1FlexGrid flexQuote;
    private Label labelTitle;
    private Label labelHint;

    /// <summary>
    /// Stores the host that later receives searches and hint clicks; the title set here is the same
    /// string InitializeComponent sets.
    /// </summary>
    public CodeLookupForm(Selvaria.Main main)
    {
        InitializeComponent();
        MainHost = main;
        labelTitle.Visible = false;
        this.Text = StringTable.px(-1758712205);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
    }

    /// <summary>
    /// Also called with null arguments from Load and from the Enter key. Blank input only clears
    /// the grids; an unresolved code clears them and puts a message in labelName.
    /// </summary>
    private void ButtonSearch_Click(object sender, EventArgs e)
    {
        textSearch.Text = textSearch.Text.Trim();
        if (textSearch.Text == string.Empty)
        {
            ClearQuote();
            return;
        }

        string code, name;
        if (!ConfigStore.TryResolveWithSource(textSearch.Text, out code, out name))
        {
            ClearQuote();
            labelName.Text = StringTable.px(-1758700473);
            return;
        }

        // The box shows the code the resolver returns rather than the text that was typed.
        textSearch.Text = code;
        labelName.Text = name;
        // The key handler starts a search only while the button is enabled, so keyboard searches
        // are skipped while SetCurrentLocale runs.
        buttonSearch.Enabled = false;
        MainHost.SetCurrentLocale(textSearch.Text);
        buttonSearch.Enabled = true;
    }

    /// <summary>
    /// Shows a code without searching. The resolver's result is ignored and its code output only
    /// replaces the local parameter, so the box keeps the code that was passed in while labelName
    /// gets whatever name comes back.
    /// </summary>
    public void DisplayCode(string code)
    {
        textSearch.Text = code;
        string name;
        ConfigStore.TryResolveWithSource(code, out code, out name);
        labelName.Text = name;
    }

    private void CodeLookupForm_Load(object sender, EventArgs e)
    {
        ApplyTextBoxState(textSearch, buttonSearch);
        labelHint.Top = 25;
        // Rows 0–12 merge equal neighbouring cells, so a label written to columns 0 and 1 shows as
        // one cell. Rows 13–15 are excluded because FillGrids writes distinct values across their
        // columns.
        flexAmv.Rows[0].AllowMerging = true;
        flexAmv.Rows[1].AllowMerging = true;
        flexAmv.Rows[2].AllowMerging = true;
        flexAmv.Rows[3].AllowMerging = true;
        flexAmv.Rows[4].AllowMerging = true;
        flexAmv.Rows[5].AllowMerging = true;
        flexAmv.Rows[6].AllowMerging = true;
        flexAmv.Rows[7].AllowMerging = true;
        flexAmv.Rows[8].AllowMerging = true;
        flexAmv.Rows[9].AllowMerging = true;
        flexAmv.Rows[10].AllowMerging = true;
        flexAmv.Rows[11].AllowMerging = true;
        flexAmv.Rows[12].AllowMerging = true;
        flexAmv.Rows[13].AllowMerging = false;
        flexAmv.Rows[14].AllowMerging = false;
        flexAmv.Rows[15].AllowMerging = false;
        // The clickable hint appears only when ConfigStore reports the archived state.
        labelHint.Visible = ConfigStore.IsArchived;

        flexAmv.Cols[2].AllowMerging = false;
        flexAmv.Cols[3].AllowMerging = false;
        // Rows 0–12 get their label in both columns 0 and 1. Row 8 also gets its own text in
        // columns 2 and 3, and rows 14–15 are labelled in column 0 only. Row 13's labels come from
        // FillGrids and ClearQuote.
        flexAmv[0, 0] = flexAmv[0, 1] = StringTable.px(-1758661246);
        flexAmv[1, 0] = flexAmv[1, 1] = StringTable.px(-1758661000);
        flexAmv[2, 0] = flexAmv[2, 1] = StringTable.px(-1758661052);
        flexAmv[3, 0] = flexAmv[3, 1] = StringTable.px(-1758661059);
        flexAmv[4, 0] = StringTable.px(-1758661093);
        flexAmv[4, 1] = StringTable.px(-1758661093);
        flexAmv[5, 0] = StringTable.px(-1758660876);
        flexAmv[5, 1] = StringTable.px(-1758660876);
        flexAmv[6, 0] = flexAmv[6, 1] = StringTable.px(-1758660905);
        flexAmv[7, 0] = flexAmv[7, 1] = StringTable.px(-1758660920);
        flexAmv[8, 0] = flexAmv[8, 1] = StringTable.px(-1758699781);
        flexAmv[8, 2] = StringTable.px(-1758660948);
        flexAmv[8, 3] = StringTable.px(-1758701440);
        flexAmv[9, 0] = flexAmv[9, 1] = StringTable.px(-1758660962);
        flexAmv[10, 0] = flexAmv[10, 1] = StringTable.px(-1758660738);
        flexAmv[11, 0] = flexAmv[11, 1] = StringTable.px(-1758660779);
        flexAmv[12, 0] = flexAmv[12, 1] = StringTable.px(-1758660811);
        flexAmv[14, 0] = StringTable.px(-1758704660);
        flexAmv[15, 0] = StringTable.px(-1758660831);

        // One background colour is shared by three named styles: the first is bold, the second
        // bold and centred, and the third keeps the default font.
        Color color = Color.FromArgb(212, 208, 200);
        cVStyle = flexAmv.Styles.Add(StringTable.px(-1758660835));
        cVStyle.BackColor = color;
        cVStyle.Font = new System.Drawing.Font(cVStyle.Font.FontFamily, cVStyle.Font.Size, System.Drawing.FontStyle.Bold);

        cVStyle = flexAmv.Styles.Add(StringTable.px(-1758660862));
        cVStyle.BackColor = color;
        cVStyle.TextAlign = TextAlignEnum.CenterCenter;
        cVStyle.Font = new System.Drawing.Font(cVStyle.Font.FontFamily, cVStyle.Font.Size, System.Drawing.FontStyle.Bold);

        cVStyle = flexAmv.Styles.Add(StringTable.px(-1758660623));
        cVStyle.BackColor = color;

        // Order matters where ranges overlap. The next range covers rows 0–12 of columns 0–1, so
        // cell (8,1) ends with the bold style, and the centred style remains only at (8,2) and
        // (8,3).
        cStyleR = flexAmv.GetCellRange(8, 1, 8, 3);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660862)];

        cStyleR = flexAmv.GetCellRange(0, 0, 12, 1);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660835)];

        cStyleR = flexAmv.GetCellRange(12, 2, 12, 3);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660862)];

        cStyleR = flexAmv.GetCellRange(13, 0, 13, 3);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660862)];

        cStyleR = flexAmv.GetCellRange(14, 0, 15, 0);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660835)];

        cStyleR = flexAmv.GetCellRange(3, 2, 3, 3);
        cStyleR.Style = flexAmv.Styles[StringTable.px(-1758660623)];

        flexAmv.AllowMerging = AllowMergingEnum.RestrictRows;

        // flexQuote has a label in column 0 and a value in column 1 for each of its 12 rows.
        flexQuote[0, 0] = StringTable.px(-1758660633);
        flexQuote[1, 0] = StringTable.px(-1758702665);
        flexQuote[2, 0] = StringTable.px(-1758660644);
        flexQuote[3, 0] = StringTable.px(-1758660684);
        flexQuote[4, 0] = StringTable.px(-1758660714);
        flexQuote[5, 0] = StringTable.px(-1758660726);
        flexQuote[6, 0] = StringTable.px(-1758662536);
        flexQuote[7, 0] = StringTable.px(-1758662574);
        flexQuote[8, 0] = StringTable.px(-1758662605);
        flexQuote[9, 0] = StringTable.px(-1758662599);
        flexQuote[10, 0] = StringTable.px(-1758662633);
        flexQuote[11, 0] = StringTable.px(-1758662642);

        // flexQuote has no style of this name, so column 0 takes the style object from flexAmv's
        // collection.
        flexQuote.Cols[0].Style = flexAmv.Styles[StringTable.px(-1758660835)];

        // In one configured mode a search runs at once with whatever the box holds; an empty box
        // just clears the grids.
        if (ConfigStore.Mode == StringTable.px(-1758700481))
            ButtonSearch_Click(null, null);
    }

    /// <summary>
    /// Enter starts a search first and is then swallowed, because it is not in the allowed set.
    /// Letters, digits, backspace (8), '-', '\\' and '/' pass through and blank labelName so an
    /// edited code does not keep an old name; the box upper-cases letters.
    /// </summary>
    void textSearch_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r' && buttonSearch.Enabled)
            ButtonSearch_Click(null, null);

        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
            (e.KeyChar >= 'a' && e.KeyChar <= 'z') ||
            (e.KeyChar >= '0' && e.KeyChar <= '9') ||
            e.KeyChar == 8 || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            labelName.Text = string.Empty;
        }
        else
            e.Handled = true;
    }

    /// <summary>
    /// Selecting all and focusing lets the user type over the previous code each time the window is
    /// activated.
    /// </summary>
    private void Quote_Activated(object sender, EventArgs e)
    {
        textSearch.SelectAll();
        textSearch.Focus();
    }

    private void textSearch_Enter(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    private void panelSearch_Paint(object sender, PaintEventArgs e)
    {
        GradientPainter.PaintGradientBackground(sender, e);
    }

    private void textSearch_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// The record is split on a separator string; fields 1–24 are read and field 0 is not used. A
    /// record with fewer than 25 fields, or a non-numeric field other than 7 or 19, throws. Fields
    /// 7 and 19 fall back to 0 through TryParse.
    /// </summary>
    public void FillGrids(string stock)
    {
        lock (saveLock)
        {
            {
                // The grids are cleared before parsing, so a record that fails to parse leaves
                // them showing zeros rather than the previous values.
                ClearQuote();
            }

            string[] split = stock.Split(new string[] { StringTable.px(-1758694386) }, StringSplitOptions.None);
            decimal zs = Convert.ToDecimal(split[1]);
            decimal zsm = Convert.ToDecimal(split[2]);
            decimal zsk = Convert.ToDecimal(split[3]);
            decimal zmzdm = Convert.ToDecimal(split[4]);
            decimal zmzdk = Convert.ToDecimal(split[5]);
            decimal j = Math.Round(Convert.ToDecimal(split[6]), 2);
            decimal cjz;
            decimal.TryParse(split[7], out cjz);
            cjz = Math.Round(cjz, 2);
            decimal zsmhj = Convert.ToDecimal(split[8]);
            decimal zsms = Convert.ToDecimal(split[9]);
            decimal zzts = Convert.ToDecimal(split[10]);
            decimal lxts = Convert.ToDecimal(split[11]);
            decimal zdpct = Convert.ToDecimal(split[12]);
            string zgbl = split[13];
            string zdbl = split[14];
            decimal hsl = Convert.ToDecimal(split[15]);
            decimal flowOut = Convert.ToDecimal(split[16]);
            decimal flowIn = Convert.ToDecimal(split[17]);
            decimal previousClose = Convert.ToDecimal(split[18]);
            decimal priceOpen = Convert.ToDecimal(split[22]);
            decimal listed = Convert.ToDecimal(split[23]);
            decimal spread;
            decimal.TryParse(split[19], out spread);
            decimal zde = Convert.ToDecimal(split[20]);
            decimal zdf = Convert.ToDecimal(split[21]);
            string priceFormat = StringTable.px(-1758661481);
            decimal priceHigh = Convert.ToDecimal(split[24]);

            // Example: zsms=10, zs=5, zsm=2, j=1.25, zde=3 gives zsz=15.25; zsz0 repeats the sum
            // with zzts and cjz in place of zsms and j.
            decimal zsz = zsms + zs + zsm + j - zde;
            decimal zsz0 = zzts + zs + zsm + cjz - zde;

            zgbl = Ttoa(zgbl);
            zdbl = Ttoa(zdbl);

            // Rows 0–7 write one value to both columns so the merge shows it once. Row 5 shows
            // previousClose negated, and row 6 uses its own format on zde+priceHigh.
            flexAmv[0, 3] = flexAmv[0, 2] = string.Format(priceFormat, zs - spread);
            flexAmv[1, 3] = flexAmv[1, 2] = string.Format(priceFormat, zdf);
            flexAmv[2, 3] = flexAmv[2, 2] = string.Format(priceFormat, spread);
            flexAmv[3, 3] = flexAmv[3, 2] = string.Format(priceFormat, zs);
            flexAmv[4, 3] = flexAmv[4, 2] = string.Format(priceFormat, zsm);
            flexAmv[5, 3] = flexAmv[5, 2] = string.Format(priceFormat, -previousClose);
            flexAmv[6, 3] = flexAmv[6, 2] = string.Format(StringTable.px(-1758661495), zde + priceHigh);
            flexAmv[7, 3] = flexAmv[7, 2] = string.Format(priceFormat, zsmhj);

            // Rows 9–11 pair column 2 (zsms, j, zsz) against column 3 (zzts, cjz, zsz0); row 11
            // subtracts previousClose from each.
            flexAmv[9, 2] = string.Format(priceFormat, zsms);
            flexAmv[9, 3] = string.Format(priceFormat, zzts);
            flexAmv[10, 2] = string.Format(priceFormat, j);
            flexAmv[10, 3] = string.Format(priceFormat, cjz);
            flexAmv[11, 2] = string.Format(priceFormat, zsz - previousClose);
            flexAmv[11, 3] = string.Format(priceFormat, zsz0 - previousClose);

            flexAmv[12, 2] = zgbl;
            flexAmv[12, 3] = zdbl;

            flexAmv[13, 1] = StringTable.px(-1758661276);
            flexAmv[13, 2] = string.Format(StringTable.px(-1758661294), lxts);
            flexAmv[13, 3] = string.Format(StringTable.px(-1758661311), zdpct);

            flexAmv[14, 1] = string.Format(priceFormat, zsk);
            flexAmv[14, 2] = string.Format(priceFormat, zmzdm);
            flexAmv[14, 3] = string.Format(priceFormat, zmzdk);

            flexAmv[15, 1] = string.Format(priceFormat, hsl - zde);
            flexAmv[15, 2] = string.Format(priceFormat, flowOut);
            flexAmv[15, 3] = string.Format(priceFormat, flowIn);

            // Same sum as flexQuote row 5.
            labelVol.Text = string.Format(StringTable.px(-1758661328), zs + zsmhj + zdf + priceOpen);

            // When zmzdm+zmzdk is 0 the ratio stays 0 and row 13 shows fixed text. Otherwise the
            // ratio is capped at 100 but not floored. Example: zsz=15.25, zsm=2, zsk=1.25,
            // zmzdm=4, zmzdk=4, priceOpen=2 gives 12*100/10=120, shown as 100.
            decimal ratio = 0;
            if (zmzdm + zmzdk == 0)
            {
                flexAmv[13, 0] = StringTable.px(-1758699781);
            }
            else
            {
                ratio = (zsz - zsm - zsk) * 100 / (zmzdm + zmzdk + priceOpen);
                ratio = ratio > 100 ? 100 : ratio;
                flexAmv[13, 0] = string.Format(StringTable.px(-1758661372), ratio);
            }

            // lxts and zdpct act as percentages of zmzdm and zmzdk. Example: zs=5, zsk=1,
            // zmzdm=200, lxts=2, zmzdk=100, zdpct=3, previousClose=0 gives 5-1-4-3=-3.
            decimal totalAmt = zs - zsk - zmzdm * lxts / 100 - zmzdk * zdpct / 100 - previousClose;

            // Column 1 gets one value per row; row 11 repeats the ratio, which is 0 when the guard
            // above was taken.
            flexQuote[0, 1] = string.Format(priceFormat, totalAmt);
            flexQuote[1, 1] = string.Format(priceFormat, previousClose);
            flexQuote[2, 1] = string.Format(priceFormat, zs);
            flexQuote[3, 1] = string.Format(priceFormat, zsmhj);
            flexQuote[4, 1] = string.Format(priceFormat, listed);
            flexQuote[5, 1] = string.Format(StringTable.px(-1758661481), zs + zsmhj + zdf + priceOpen);
            flexQuote[6, 1] = string.Format(StringTable.px(-1758661481), totalAmt + listed);
            flexQuote[7, 1] = string.Format(priceFormat, zsk + zmzdm + zmzdk);
            flexQuote[8, 1] = string.Format(priceFormat, priceOpen);
            flexQuote[9, 1] = string.Format(priceFormat, flowOut);
            flexQuote[10, 1] = string.Format(priceFormat, flowIn);
            flexQuote[11, 1] = string.Format(StringTable.px(-1758661122), ratio);
        }
    }

    /// <summary>
    /// Writes a formatted zero to every value cell FillGrids fills. Row 13 instead gets its fixed
    /// texts with 100 in columns 2 and 3. Row 8's headers are left as they are, and the loop covers
    /// every flexQuote row whatever the count.
    /// </summary>
    void ClearQuote()
    {
        string x = string.Format(StringTable.px(-1758661152), 0);

        flexAmv[0, 3] = x;
        flexAmv[0, 2] = x;
        flexAmv[1, 3] = flexAmv[1, 2] = x;
        flexAmv[2, 3] = flexAmv[2, 2] = x;
        flexAmv[3, 3] = flexAmv[3, 2] = x;
        flexAmv[4, 3] = flexAmv[4, 2] = x;
        flexAmv[5, 3] = flexAmv[5, 2] = x;
        flexAmv[6, 3] = flexAmv[6, 2] = x;
        flexAmv[7, 3] = flexAmv[7, 2] = x;

        flexAmv[9, 2] = x;
        flexAmv[9, 3] = x;
        flexAmv[10, 2] = x;
        flexAmv[10, 3] = x;
        flexAmv[11, 2] = x;
        flexAmv[11, 3] = x;
        flexAmv[12, 2] = x;
        flexAmv[12, 3] = x;
        flexAmv[13, 0] = StringTable.px(-1758699781);
        flexAmv[13, 1] = StringTable.px(-1758661276);
        flexAmv[13, 2] = string.Format(StringTable.px(-1758661294), 100);
        flexAmv[13, 3] = string.Format(StringTable.px(-1758661311), 100);
        flexAmv[14, 1] = x;
        flexAmv[14, 2] = x;
        flexAmv[14, 3] = x;
        flexAmv[15, 1] = x;
        flexAmv[15, 2] = x;
        flexAmv[15, 3] = x;
        for (int r = 0; r < flexQuote.Rows.Count; r++)
            flexQuote[r, 1] = x;
        labelVol.Text = string.Empty;
    }

    /// <summary>
    /// Maps three exact strings, compared ordinally and case-sensitively, to three replacements;
    /// any other input, including null, gets a fourth default.
    /// </summary>
    static string Ttoa(string value)
    {
        if (value == StringTable.px(-1758700939))
            value = StringTable.px(-1758661179);
        else if (value == StringTable.px(-1758710980))
            value = StringTable.px(-1758661198);
        else if (value == StringTable.px(-1758661155))
            value = StringTable.px(-1758661216);
        else
            value = StringTable.px(-1758661232);
        return value;
    }

    /// <summary>
    /// Forwards the click to the host with null arguments.
    /// </summary>
    void labelHint_Click(object sender, EventArgs e)
    {
        MainHost.OnExplorerClick(null, null);
    }

    /// <summary>
    /// Disposes the designer container before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The 16 rows of flexAmv and 12 rows of flexQuote, none of them fixed,
    /// match the indexes used in Load, FillGrids and ClearQuote. Columns and styles come from
    /// resources. The title and search panel dock to the top and the tabs fill the rest, while
    /// labelHint floats and Load moves it. The Enter key maps to buttonSearch.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeLookupForm));
        this.textSearch = new TextBox();
        this.buttonSearch = new Button();
        this.labelCode = new Label();
        this.labelName = new Label();
        this.panelSearch = new Panel();
        this.statusStrip = new StatusStrip();
        this.labelVol = new ToolStripStatusLabel();
        this.tabControl = new TabControl();
        this.tabPageAmv = new TabPage();
        this.flexAmv = new C1FlexGrid();
        this.tabPageQuote = new TabPage();
        this.flexQuote = new C1FlexGrid();
        this.labelTitle = new Label();
        this.labelHint = new Label();
        this.panelSearch.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.tabPageAmv.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexAmv)).BeginInit();
        this.tabPageQuote.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexQuote)).BeginInit();
        this.SuspendLayout();
        // 
        // textSearch
        // 
        this.textSearch.CharacterCasing = CharacterCasing.Upper;
        this.textSearch.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.textSearch.Location = new Point(46, 3);
        this.textSearch.Name = StringTable.px(-1758700006);
        this.textSearch.Size = new Size(53, 20);
        this.textSearch.TabIndex = 15;
        this.textSearch.TextChanged += new EventHandler(this.textSearch_TextChanged);
        this.textSearch.Enter += new EventHandler(this.textSearch_Enter);
        this.textSearch.KeyPress += new KeyPressEventHandler(this.textSearch_KeyPress);
        // 
        // buttonSearch
        // 
        this.buttonSearch.BackColor = Color.Transparent;
        this.buttonSearch.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.buttonSearch.Location = new Point(102, 2);
        this.buttonSearch.Name = StringTable.px(-1758699975);
        this.buttonSearch.Size = new Size(66, 21);
        this.buttonSearch.TabIndex = 16;
        this.buttonSearch.Text = StringTable.px(-1758697549);
        this.buttonSearch.UseVisualStyleBackColor = false;
        this.buttonSearch.Click += new EventHandler(this.ButtonSearch_Click);
        // 
        // labelCode
        // 
        this.labelCode.AutoSize = true;
        this.labelCode.BackColor = Color.Transparent;
        this.labelCode.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.labelCode.Location = new Point(3, 6);
        this.labelCode.Name = StringTable.px(-1758699959);
        this.labelCode.Size = new Size(39, 13);
        this.labelCode.TabIndex = 21;
        this.labelCode.Text = StringTable.px(-1758701818);
        // 
        // labelName
        // 
        this.labelName.BackColor = Color.Transparent;
        this.labelName.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold);
        this.labelName.Location = new Point(172, 6);
        this.labelName.Name = StringTable.px(-1758700022);
        this.labelName.Size = new Size(211, 15);
        this.labelName.TabIndex = 22;
        // 
        // panelSearch
        // 
        this.panelSearch.Controls.Add(this.labelCode);
        this.panelSearch.Controls.Add(this.buttonSearch);
        this.panelSearch.Controls.Add(this.labelName);
        this.panelSearch.Controls.Add(this.textSearch);
        this.panelSearch.Dock = DockStyle.Top;
        this.panelSearch.Location = new Point(0, 41);
        this.panelSearch.Name = StringTable.px(-1758703055);
        this.panelSearch.Size = new Size(392, 26);
        this.panelSearch.TabIndex = 23;
        this.panelSearch.Paint += new PaintEventHandler(this.panelSearch_Paint);
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new ToolStripItem[] { this.labelVol });
        this.statusStrip.Location = new Point(0, 406);
        this.statusStrip.Name = StringTable.px(-1758707564);
        this.statusStrip.Size = new Size(392, 25);
        this.statusStrip.TabIndex = 24;
        this.statusStrip.Text = StringTable.px(-1758707564);
        // 
        // labelVol
        // 
        this.labelVol.Font = new Font(StringTable.px(-1758662401), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.labelVol.Name = StringTable.px(-1758662420);
        this.labelVol.Size = new Size(67, 20);
        this.labelVol.Text = StringTable.px(-1758662439);
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.tabPageAmv);
        this.tabControl.Controls.Add(this.tabPageQuote);
        this.tabControl.Dock = DockStyle.Fill;
        this.tabControl.Location = new Point(0, 67);
        this.tabControl.Name = StringTable.px(-1758696951);
        this.tabControl.Padding = new Point(0, 0);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new Size(392, 339);
        this.tabControl.TabIndex = 34;
        // 
        // tabPageAmv
        // 
        this.tabPageAmv.Controls.Add(this.flexAmv);
        this.tabPageAmv.Location = new Point(4, 22);
        this.tabPageAmv.Name = StringTable.px(-1758696729);
        this.tabPageAmv.Size = new Size(384, 313);
        this.tabPageAmv.TabIndex = 0;
        this.tabPageAmv.Text = StringTable.px(-1758662455);
        this.tabPageAmv.UseVisualStyleBackColor = true;
        // 
        // flexAmv
        // 
        this.flexAmv.AllowDragging = AllowDraggingEnum.None;
        this.flexAmv.AllowEditing = false;
        this.flexAmv.AllowMerging = AllowMergingEnum.RestrictRows;
        this.flexAmv.AllowResizing = AllowResizingEnum.None;
        this.flexAmv.AllowSorting = AllowSortingEnum.None;
        this.flexAmv.AutoResize = false;
        this.flexAmv.BackColor = SystemColors.HighlightText;
        this.flexAmv.ColumnInfo = resources.GetString(StringTable.px(-1758704675));
        this.flexAmv.Dock = DockStyle.Fill;
        this.flexAmv.ExtendLastCol = true;
        this.flexAmv.Font = new Font(StringTable.px(-1758702561), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.flexAmv.ForeColor = SystemColors.WindowText;
        this.flexAmv.HighLight = HighLightEnum.WithFocus;
        this.flexAmv.Location = new Point(0, 0);
        this.flexAmv.Name = StringTable.px(-1758704719);
        this.flexAmv.Rows.Count = 16;
        this.flexAmv.Rows.Fixed = 0;
        this.flexAmv.ScrollTips = true;
        this.flexAmv.SelectionMode = SelectionModeEnum.Cell;
        this.flexAmv.ShowSort = false;
        this.flexAmv.Size = new Size(384, 313);
        this.flexAmv.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758704736)));
        this.flexAmv.TabIndex = 18;
        this.flexAmv.Tree.Indent = 17;
        // 
        // tabPageQuote
        // 
        this.tabPageQuote.Controls.Add(this.flexQuote);
        this.tabPageQuote.Location = new Point(4, 22);
        this.tabPageQuote.Name = StringTable.px(-1758696743);
        this.tabPageQuote.Size = new Size(384, 313);
        this.tabPageQuote.TabIndex = 1;
        this.tabPageQuote.Text = StringTable.px(-1758662468);
        this.tabPageQuote.UseVisualStyleBackColor = true;
        // 
        // flexQuote
        // 
        this.flexQuote.AllowDragging = AllowDraggingEnum.None;
        this.flexQuote.AllowEditing = false;
        this.flexQuote.AllowMerging = AllowMergingEnum.Nodes;
        this.flexQuote.AllowSorting = AllowSortingEnum.None;
        this.flexQuote.BackColor = SystemColors.HighlightText;
        this.flexQuote.ColumnInfo = resources.GetString(StringTable.px(-1758696154));
        this.flexQuote.Dock = DockStyle.Fill;
        this.flexQuote.ExtendLastCol = true;
        this.flexQuote.FocusRect = FocusRectEnum.Heavy;
        this.flexQuote.Font = new Font(StringTable.px(-1758702561), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.flexQuote.ForeColor = SystemColors.WindowText;
        this.flexQuote.HighLight = HighLightEnum.WithFocus;
        this.flexQuote.Location = new Point(0, 0);
        this.flexQuote.Name = StringTable.px(-1758696162);
        this.flexQuote.Rows.Count = 12;
        this.flexQuote.Rows.Fixed = 0;
        this.flexQuote.ScrollTips = true;
        this.flexQuote.ShowCursor = true;
        this.flexQuote.ShowSort = false;
        this.flexQuote.Size = new Size(384, 313);
        this.flexQuote.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758696191)));
        this.flexQuote.TabIndex = 34;
        // 
        // labelTitle
        // 
        this.labelTitle.BackColor = Color.Transparent;
        this.labelTitle.Dock = DockStyle.Top;
        this.labelTitle.Font = new Font(StringTable.px(-1758702509), 24F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.labelTitle.Location = new Point(0, 0);
        this.labelTitle.Name = StringTable.px(-1758662481);
        this.labelTitle.Size = new Size(392, 41);
        this.labelTitle.TabIndex = 42;
        this.labelTitle.Text = StringTable.px(-1758662502);
        this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // labelHint
        // 
        this.labelHint.BackColor = Color.Transparent;
        this.labelHint.Cursor = Cursors.Hand;
        this.labelHint.FlatStyle = FlatStyle.Flat;
        this.labelHint.Font = new Font(StringTable.px(-1758702509), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.labelHint.ForeColor = Color.DodgerBlue;
        this.labelHint.Location = new Point(137, 68);
        this.labelHint.Name = StringTable.px(-1758662519);
        this.labelHint.Size = new Size(92, 19);
        this.labelHint.TabIndex = 23;
        this.labelHint.Text = StringTable.px(-1758662280);
        this.labelHint.TextAlign = ContentAlignment.MiddleCenter;
        this.labelHint.Click += new EventHandler(this.labelHint_Click);
        // 
        // CodeLookupForm
        // 
        this.AcceptButton = this.buttonSearch;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(392, 431);
        this.Controls.Add(this.labelHint);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.panelSearch);
        this.Controls.Add(this.labelTitle);
        this.DoubleBuffered = true;
        this.Name = StringTable.px(-1758662316);
        this.Text = StringTable.px(-1758712205);
        this.Activated += new EventHandler(this.Quote_Activated);
        this.Load += new EventHandler(this.CodeLookupForm_Load);
        this.panelSearch.ResumeLayout(false);
        this.panelSearch.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.tabPageAmv.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.flexAmv)).EndInit();
        this.tabPageQuote.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.flexQuote)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
