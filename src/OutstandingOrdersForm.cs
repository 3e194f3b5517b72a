/*
 * A WinForms child window lists orders in a C1FlexGrid and lets the user act on the rows they
 * tick. SubmitSearch builds a request from the search controls and the edit/view mode and hands it
 * to MainHost.SendQueued. LoadRows later fills the grid from a '*'- and '|'-delimited string, but
 * only after the Load handler has set fl. The b2 and b3 buttons send one formatted command per
 * ticked row, then clear the ticks. Grid updates and sends are guarded by the shared saveLock.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using C1.Win.C1FlexGrid;

/// <summary>
/// A per-window form whose static BalCRG and BalCS are shared by every instance. Both are scratch
/// variables that are reassigned before each use.
/// </summary>
public sealed class OutstandingOrdersForm : PersistentChildForm
{
    /// <summary>
    /// Reused for each row in LoadRows to style that row's full column span.
    /// </summary>
    static CellRange BalCRG;
    /// <summary>
    /// Holds whichever style CreateStyles added last; it is not read after creation.
    /// </summary>
    static CellStyle BalCS;

    /// <summary>
    /// Gate for LoadRows. It is false until the Load handler runs and is cleared again on a close
    /// that is not cancelled, so input outside that window is ignored.
    /// </summary>
    bool fl;
    private IContainer components;
    private C1FlexGrid fg;
    private Panel pnlTop;
    private TextBox txt1;
    private TextBox txt2;
    private Button b1;
    private Label l1;
    private Label l99;
    private CheckBox ck1;
    private PrintPreviewDialog printPreview;
    private System.Drawing.Printing.PrintDocument printDocument;
    private Button b2;
    private Panel pnlBottom;
    private ComboBox c3;
    private Panel pnel1;
    private Panel pnel2;
    private Selvaria.pk.alravia.Selvaria ws;
    private Label l3;
    private Button b3;
    private Label l4;
    private Label l5;
    private TextBox txt3;
    private TextBox txt4;
    private RadioButton rb1;
    private RadioButton rb2;
    private Label label15;
    private Label label6;
    private Label l6;
    private Label l7;
    private TextBox txt5;
    private TextBox txt6;
    private string editTitle = StringTable.px(-1758691464);
    private string viewTitle = StringTable.px(-1758691506);
    /// <summary>
    /// Starts true, so the first search from Load uses the edit-mode templates unless SetEditMode
    /// ran earlier.
    /// </summary>
    private bool editMode = true;

    /// <summary>
    /// MainHost is assigned before the controls are built because every search and command goes
    /// through it.
    /// </summary>
    public OutstandingOrdersForm(Selvaria.Main M)
    {
        MainHost = M;
        InitializeComponent();
    }

    /// <summary>
    /// Doubles each single quote so user text can sit inside quoted literals in the templates, so
    /// O'NEIL becomes O''NEIL. A null value is returned unchanged.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Also wired to b1.Click and called after mode or filter changes. b1 stays disabled while the
    /// request is built, and LoadRows enables it again when rows arrive.
    /// </summary>
    public void SubmitSearch(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            fg.Rows.MinSize = 25;
            // Unchecking ck1 fires ck1_CheckedChanged, which resets the select column of the rows
            // still present before the grid is cut back to its header row.
            ck1.Checked = false; b1.Enabled = false;
            this.fg.Rows.Count = 1; StringBuilder b = new StringBuilder();
            // Four templates are chosen by editMode times the radio choice: rb2 uses the order
            // kind plus txt2, and rb1 uses the txt3/txt4 pair.
            string dte = GetOrderKind(); if (editMode) { if (rb2.Checked) { b.AppendFormat(StringTable.px(-1758691554), dte, EscapeSql(txt2.Text)); } else { b.AppendFormat(StringTable.px(-1758691339), EscapeSql(txt3.Text), EscapeSql(txt4.Text)); } } else { if (rb2.Checked) { b.AppendFormat(StringTable.px(-1758691348), dte, EscapeSql(txt2.Text)); } else { b.AppendFormat(StringTable.px(-1758691389), EscapeSql(txt3.Text), EscapeSql(txt4.Text)); } }
            // Every occurrence of one table token in the finished text is swapped for another
            // before the request is queued.
            b.Replace(StringTable.px(-1758695405), StringTable.px(-1758707085)); MainHost.SendQueued(b.ToString()); b1.Enabled = true;
        }
    }

    public string GetOrderKind()
    {
        string d = StringTable.px(-1758691398); if (c3.Text == StringTable.px(-1758691412)) { d = StringTable.px(-1758691398); }
        if (c3.Text == StringTable.px(-1758691431)) { d = StringTable.px(-1758693259); }
        return d;
    }

    /// <summary>
    /// Prefills the rb2 search: index 1 is chosen only when ntosa equals one specific value and
    /// index 0 otherwise, with bye as the search text. The search runs after the lock is released.
    /// </summary>
    public void ShowOrder(string ntosa, string bye)
    {
        lock (saveLock)
        {
            rb2.Checked = true;
            if (ntosa == StringTable.px(-1758701815))
            {
                c3.SelectedIndex = 1;
            }
            else { c3.SelectedIndex = 0; }
            txt2.Text = bye;
        }
        SubmitSearch(null, null);
    }

    /// <summary>
    /// editMode is set before the lock so the SubmitSearch call at the end already uses the new
    /// template set. pnel1 holds the b2 controls and pnel2 the b3 controls, and only one of them is
    /// shown.
    /// </summary>
    public void SetEditMode(bool s)
    {
        editMode = s;
        lock (saveLock)
        {
            if (s == true)
            {
                pnel1.Visible = true;
                pnel2.Visible = false; Text = editTitle;
            }
            else
            {
                pnel1.Visible = false;
                pnel2.Visible = true; Text = viewTitle;
            }
        }
        SubmitSearch(null, null);
    }

    /// <summary>
    /// Expects records separated by '*' with nine '|' fields each. Example: "r1*r2*" splits into
    /// three pieces, so Rows.Count becomes 3 (header plus two rows) and the loop parses pieces 0
    /// and 1. A final piece without a trailing '*' is never parsed.
    /// </summary>
    public void LoadRows(string qry)
    {
        try
        {
            if (fl == true)
            {
                // The split runs outside the lock, and only the grid changes happen inside it.
                string[] data = qry.Split('*');
                this.fg.Rows.Count = 1;
                lock (saveLock)
                {
                    Thread.Sleep(10);
                    // Rows are sized to the piece count up front. A record that throws, for
                    // example with too few fields or a bad number, leaves its row blank instead of
                    // removing it.
                    this.fg.Rows.Count = data.Length;
                    try
                    {
                        for (int i = 0; i < data.Length - 1; i++)
                        {
                            try
                            {
                                int row = i + 1;
                                string[] dt = data[i].Split('|');
                                string OId = dt[0].ToString();
                                string Symb = dt[1].ToString();
                                int QNT = Convert.ToInt32(dt[2]);
                                double Prc = Convert.ToDouble(dt[3]);
                                string STS = dt[4].ToString();
                                string Mdt = dt[5].ToString();
                                string cp = dt[6].ToString();
                                string avg = dt[7].ToString();
                                string bng = dt[8].ToString();
                                this.fg[row, StringTable.px(-1758706771)] = Symb;
                                this.fg[row, StringTable.px(-1758695231)] = cp;
                                this.fg[row, StringTable.px(-1758701720)] = QNT;
                                this.fg[row, StringTable.px(-1758701769)] = Prc;
                                BalCRG = fg.GetCellRange(row, 0, row, fg.Cols.Count - 1);
                                // Three status values share one row style, and every other status
                                // gets a second style. Both names must exist in fg.Styles, as
                                // created by CreateStyles.
                                if (STS == StringTable.px(-1758701085) || STS == StringTable.px(-1758701090) || STS == StringTable.px(-1758701142))
                                { BalCRG.Style = fg.Styles[StringTable.px(-1758701085)]; }
                                else { BalCRG.Style = fg.Styles[StringTable.px(-1758701079)]; }
                                // Column 0 starts each row unticked.
                                this.fg[row, 0] = false;
                                this.fg[row, StringTable.px(-1758701818)] = OId; this.fg[row, StringTable.px(-1758695042)] = STS; this.fg[row, StringTable.px(-1758695187)] = avg; this.fg[row, StringTable.px(-1758701625)] = Mdt;
                                this.fg[row, StringTable.px(-1758693259)] = bng;
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch { }
                    b1.Enabled = true;
                    // The count is Rows.Count minus the header, so blank rows from skipped records
                    // are included.
                    l99.Text = string.Format(StringTable.px(-1758694937), this.fg.Rows.Count - 1);
                    this.fg.Refresh();
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// The steps run in order: set up styles and the combo, then set fl, then search. The combo
    /// index must be set before the first search so GetOrderKind sees a real item.
    /// </summary>
    private void OutstandingOrdersForm_Load(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            ApplyTextBoxState(txt1, b1);
            // b2 and b3 copy b1's colours so the three buttons match.
            b2.BackColor = b1.BackColor;
            b2.ForeColor = b1.ForeColor;
            b3.BackColor = b1.BackColor;
            b3.ForeColor = b1.ForeColor;
            l99.Text = StringTable.px(-1758694931);
            c3.SelectedIndex = 0;
            this.fg.Cols[0].Style.Display = DisplayEnum.Stack;
            // The font size comes from user settings, and every added style is bold at that size.
            CreateStyles(Selvaria.Properties.Settings.Default.OutstandingFontSize);
            this.fg.Cols[0].AllowEditing = true; fl = true;
        }
        SubmitSearch(null, null);
        this.txt1.Focus();
    }

    /// <summary>
    /// Adds eight named styles to fg.Styles. fn is read from the first new style's font before any
    /// Font is replaced, and the last block reads it again.
    /// </summary>
    public void CreateStyles(float fontsize)
    {
        BalCS = fg.Styles.Add(StringTable.px(-1758701079));
        string fn = BalCS.Font.FontFamily.Name;
        BalCS.BackColor = System.Drawing.Color.FromArgb(227, 211, 162);
        BalCS.ForeColor = System.Drawing.Color.FromArgb(126, 95, 1);
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);

        BalCS = fg.Styles.Add(StringTable.px(-1758695140));
        BalCS.BackColor = System.Drawing.Color.FromArgb(240, 230, 200);
        BalCS.ForeColor = System.Drawing.Color.Black;
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);


        BalCS = fg.Styles.Add(StringTable.px(-1758701146));
        BalCS.BackColor = System.Drawing.Color.FromArgb(227, 211, 162);
        BalCS.ForeColor = System.Drawing.Color.FromArgb(126, 95, 1);
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);


        BalCS = fg.Styles.Add(StringTable.px(-1758701085));
        BalCS.BackColor = System.Drawing.Color.FromArgb(167, 220, 246);
        BalCS.ForeColor = System.Drawing.Color.FromArgb(9, 116, 168);
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);

        BalCS = fg.Styles.Add(StringTable.px(-1758695145));
        BalCS.BackColor = System.Drawing.Color.FromArgb(190, 230, 250);
        BalCS.ForeColor = System.Drawing.Color.Black;
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);


        BalCS = fg.Styles.Add(StringTable.px(-1758701090));
        BalCS.BackColor = System.Drawing.Color.FromArgb(167, 220, 246);
        BalCS.ForeColor = System.Drawing.Color.FromArgb(9, 116, 168);
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);


        BalCS = fg.Styles.Add(StringTable.px(-1758694957));
        BalCS.ForeColor = System.Drawing.Color.Black;
        BalCS.BackColor = System.Drawing.Color.LightGray;
        BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);

        BalCS = fg.Styles.Add(StringTable.px(-1758694976));
        BalCS.ForeColor = System.Drawing.Color.Black;
        BalCS.BackColor = System.Drawing.Color.LightGray; fn = BalCS.Font.FontFamily.Name; BalCS.Font = new Font(fn, fontsize, System.Drawing.FontStyle.Bold);
    }

    private void fg_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// Writes 1 or 0 into every data row's select column. The header row 0 is skipped.
    /// </summary>
    private void ck1_CheckedChanged(object sender, EventArgs e)
    {
        for (int i = 1; i < this.fg.Rows.Count; i++)
        {
            this.fg[i, StringTable.px(-1758694892)] = Convert.ToInt32(ck1.Checked);
        }
    }

    /// <summary>
    /// Also wired to txt2. A carriage return starts a search. The allowed keys are letters, digits,
    /// backspace (8), '-', '\\', '/', and code 22. Everything else, including the carriage return
    /// itself, is marked handled and never reaches the box.
    /// </summary>
    private void txt1_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r') { SubmitSearch(sender, null); }

        if (e.KeyChar >= 'A' && e.KeyChar <= 'Z' || e.KeyChar >= 'a' && e.KeyChar <= 'z' || e.KeyChar >= '0' && e.KeyChar <= '9' || (e.KeyChar == 8) || (e.KeyChar == '-') || (e.KeyChar == '\\') || (e.KeyChar == '/') || (e.KeyChar == 22))
        {
            e.Handled = false;
        }
        else
        {
            e.Handled = true;
        }
    }

    /// <summary>
    /// Wired to Enter on txt1 and txt2, so typing replaces the whole old value.
    /// </summary>
    private void textBox_GotFocus(object sender, EventArgs e)
    {
        ((TextBox)sender).SelectAll();
    }

    /// <summary>
    /// Each time the form is shown, txt1 is cleared and focused if it is editable. Otherwise focus
    /// goes to txt2.
    /// </summary>
    private void OutstandingOrdersForm_VisibleChanged(object sender, EventArgs e)
    {
        if (Visible)
        {
            if (!txt1.ReadOnly)
            { txt1.Text = string.Empty; txt1.Focus(); }
            else
            {
                txt2.Focus();
            }
        }
    }

    /// <summary>
    /// For each ticked row, the row's values fill the table-string template. The command is chosen
    /// by comparing the Symb value with a fixed set of constants, and the customer value comes from
    /// txt1. A row that throws is skipped without stopping the rest.
    /// </summary>
    private void b2_Click(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                for (int i = 1; i < fg.Rows.Count; i++)
                {
                    try
                    {
                        if ((bool)this.fg[i, StringTable.px(-1758694892)])
                        {
                            string OId = this.fg[i, StringTable.px(-1758701946)].ToString();
                            string Symb = this.fg[i, StringTable.px(-1758695042)].ToString();
                            string CNM = txt1.Text;
                            // If parsing fails, TryParse leaves the value at 0, and that 0 is
                            // sent.
                            double QNY; double.TryParse(this.fg[i, StringTable.px(-1758693256)].ToString(), out QNY);
                            double PRC; double.TryParse(this.fg[i, StringTable.px(-1758693269)].ToString(), out PRC);
                            string STS = this.fg[i, StringTable.px(-1758695187)].ToString();
                            string MDT = this.fg[i, StringTable.px(-1758693296)].ToString();
                            string ACC = this.fg[i, StringTable.px(-1758701723)].ToString();
                            string cmd = StringTable.px(-1758694907);
                            if (Symb == StringTable.px(-1758701085))
                            { cmd = StringTable.px(-1758701168); }
                            else if (Symb == StringTable.px(-1758701079))
                            { cmd = StringTable.px(-1758701177); }
                            else if (Symb == StringTable.px(-1758701117) || Symb == StringTable.px(-1758701090))
                            { cmd = StringTable.px(-1758701170); }
                            else if (Symb == StringTable.px(-1758701132))
                            { cmd = StringTable.px(-1758701168); }
                            else if (Symb == StringTable.px(-1758701146))
                            { cmd = StringTable.px(-1758700950); }
                            else if (Symb == StringTable.px(-1758701142))
                            { cmd = StringTable.px(-1758700975); }
                            else
                            { cmd = StringTable.px(-1758700968); }
                            MainHost.SendQueued(string.Format(StringTable.px(-1758693309), ConfigStore.Suffix, cmd, EscapeSql(ACC), QNY, EscapeSql(OId), PRC, EscapeSql(CNM), ConfigStore.SourceName, EscapeSql(STS), EscapeSql(MDT)));
                            // The thread pauses 10 ms after each queued row and 30 ms after the
                            // loop, all while saveLock is held.
                            Thread.Sleep(10);
                        }
                    }
                    catch { }
                }
                Thread.Sleep(30);
            }
            catch (Exception)
            {
            }
            // Unchecking ck1 clears every row's select column through ck1_CheckedChanged, but only
            // if ck1 was checked.
            ck1.Checked = false;
        }
    }

    /// <summary>
    /// Runs on the grid's BeginPrint. Previews print without a dialog. A real print copies the
    /// chosen printer and range from the dialog, and cancelling the dialog cancels the print.
    /// </summary>
    private void OutstandingOrdersForm_PreparePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        if (!this.fg.PrintParameters.PrintDocument.PrintController.IsPreview)
        {
            PrintDialog MyPD = new PrintDialog();
            this.fg.PrintParameters.PrintDocument.DocumentName = StringTable.px(-1758707221);
            MyPD.Document = this.fg.PrintParameters.PrintDocument;
            MyPD.AllowSelection = false;
            MyPD.AllowSomePages = true;
            MyPD.UseEXDialog = true;

            if (MyPD.ShowDialog() == DialogResult.OK)
            {
                this.fg.PrintParameters.PrintDocument.PrinterSettings.PrinterName = MyPD.PrinterSettings.PrinterName;
                this.fg.PrintParameters.PrintDocument.PrinterSettings.PrintRange = MyPD.PrinterSettings.PrintRange;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }

    private void OutstandingOrdersForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        lock (saveLock)
        {
            // Clearing fl stops LoadRows from filling the grid while the form closes. A close
            // cancelled into a hide keeps it.
            if (!e.Cancel)
            {
                fl = false;
            }
        }
    }

    /// <summary>
    /// When txt1 is left, a key that ConfigStore resolves is replaced by its resolved value.
    /// Unresolved text stays as typed, and validation is never cancelled.
    /// </summary>
    private void TextBox1_Validating(object sender, CancelEventArgs e)
    {
        string temp;
        if (ConfigStore.TryResolveKey(txt1.Text, out temp))
        {
            txt1.Text = temp;
        }
    }

    /// <summary>
    /// Wired to pnlTop.Paint, so sender is the top panel.
    /// </summary>
    private void OutstandingOrdersForm_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    /// <summary>
    /// Wired to Resize, not ResizeEnd, so the halves track every size change. For example, a Width
    /// of 750 gives each bottom panel (750 - 10) / 2 = 370.
    /// </summary>
    private void OutstandingOrdersForm_ResizeEnd(object sender, EventArgs e)
    {
        pnel2.Width = pnel1.Width = (Width - 10) / 2;
    }

    /// <summary>
    /// Works like b2_Click, except the command is always one fixed value and the customer value is
    /// read from a grid column rather than txt1.
    /// </summary>
    private void b3_Click(object sender, EventArgs e)
    {
        lock (saveLock)
        {
            try
            {
                for (int i = 1; i < fg.Rows.Count; i++)
                {
                    try
                    {
                        if ((bool)this.fg[i, StringTable.px(-1758694892)])
                        {
                            string OId = this.fg[i, StringTable.px(-1758701946)].ToString();
                            string Symb = this.fg[i, StringTable.px(-1758695042)].ToString();
                            string CNM = this.fg[i, StringTable.px(-1758693134)].ToString();
                            double QNY;
                            double.TryParse(this.fg[i, StringTable.px(-1758693256)].ToString(), out QNY);
                            double PRC;
                            double.TryParse(this.fg[i, StringTable.px(-1758693269)].ToString(), out PRC);
                            string STS = this.fg[i, StringTable.px(-1758695187)].ToString();
                            string MDT = this.fg[i, StringTable.px(-1758693296)].ToString();
                            string ACC = this.fg[i, StringTable.px(-1758701723)].ToString();
                            string cmd = StringTable.px(-1758700950);
                            MainHost.SendQueued(string.Format(StringTable.px(-1758693147), ConfigStore.Suffix, cmd, EscapeSql(ACC), QNY, EscapeSql(OId), PRC, EscapeSql(CNM), ConfigStore.SourceName, EscapeSql(STS), EscapeSql(MDT))); Thread.Sleep(10);
                        }
                    }
                    catch { }
                }
                Thread.Sleep(30);
            }
            catch (Exception)
            {
            }
            ck1.Checked = false;
        }
    }

    /// <summary>
    /// Shared by rb1 and rb2, so it fires for both buttons on one switch. It disables every filter
    /// control, then enables only the checked button's group. Choosing rb2 also clears the rb1 text
    /// and its label.
    /// </summary>
    private void rb2_CheckedChanged(object sender, EventArgs e)
    {
        c3.Enabled = false;
        txt2.Enabled = false;
        txt4.Enabled = false;
        txt3.Enabled = false;
        if (rb2.Checked)
        {
            txt3.Text = string.Empty; label6.Text = string.Empty; c3.Enabled = true;
            txt2.Enabled = true;
        }
        if (rb1.Checked) { txt3.Enabled = true; txt4.Enabled = true; txt3.Focus(); }
    }

    /// <summary>
    /// label6 shows the source that ConfigStore reports for the txt3 key, or is blank when the key
    /// does not resolve.
    /// </summary>
    private void txt3_TextChanged(object sender, EventArgs e)
    {
        string temp;
        string Eraber;
        if (ConfigStore.TryResolveWithSource(txt3.Text, out temp, out Eraber))
        {
            label6.Text = Eraber;
        }
        else
        {
            label6.Text = string.Empty;
        }
    }

    /// <summary>
    /// label15 does the same for txt1.
    /// </summary>
    private void txt1_TextChanged(object sender, EventArgs e)
    {
        string temp;
        string Eraber;
        if (ConfigStore.TryResolveWithSource(txt1.Text, out temp, out Eraber))
        {
            label15.Text = Eraber;
        }
        else
        {
            label15.Text = string.Empty;
        }
    }

    private void fg_AfterEdit(object sender, RowColEventArgs e)
    {
        if (e.Col == 0) { string s = this.fg[e.Row, e.Col].ToString(); }
    }

    /// <summary>
    /// Disposes the components container before the base form.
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
    /// Builds the controls. Grid columns and styles come from resources, and ws takes its Url from
    /// settings. b1 is the AcceptButton, rb1 and rb2 share one handler, and txt2 reuses txt1's
    /// KeyPress filter but not its TextChanged or Validating handlers.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OutstandingOrdersForm));
        printPreview = new PrintPreviewDialog();
        printDocument = new System.Drawing.Printing.PrintDocument();
        ws = new Selvaria.pk.alravia.Selvaria();
        b1 = new Button();
        pnlBottom = new Panel();
        pnel1 = new Panel();
        label15 = new Label();
        l1 = new Label();
        txt1 = new TextBox();
        b2 = new Button();
        pnel2 = new Panel();
        l3 = new Label();
        b3 = new Button();
        ck1 = new CheckBox();
        fg = new C1FlexGrid();
        pnlTop = new Panel();
        l6 = new Label();
        l7 = new Label();
        txt5 = new TextBox();
        txt6 = new TextBox();
        label6 = new Label();
        rb1 = new RadioButton();
        rb2 = new RadioButton();
        l4 = new Label();
        l5 = new Label();
        txt3 = new TextBox();
        txt4 = new TextBox();
        l99 = new Label();
        c3 = new ComboBox();
        txt2 = new TextBox();
        pnlBottom.SuspendLayout();
        pnel1.SuspendLayout();
        pnel2.SuspendLayout();
        ((ISupportInitialize)fg).BeginInit();
        pnlTop.SuspendLayout();
        this.SuspendLayout();

        printPreview.AutoScrollMargin = new Size(0, 0);
        printPreview.AutoScrollMinSize = new Size(0, 0);
        printPreview.ClientSize = new Size(400, 300);
        printPreview.Document = printDocument;
        printPreview.Enabled = true;
        printPreview.Icon = (Icon)resources.GetObject(StringTable.px(-1758705308));
        printPreview.Name = StringTable.px(-1758705339);
        printPreview.Visible = false;

        ws.Credentials = null;
        ws.Url = Selvaria.Properties.Settings.Default.OrderServiceUrl;
        ws.UseDefaultCredentials = false;

        b1.BackColor = Color.Transparent;
        b1.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        b1.Location = new Point(390, 26);
        b1.Name = StringTable.px(-1758699975);
        b1.Size = new Size(61, 23);
        b1.TabIndex = 11;
        b1.Text = StringTable.px(-1758705464);
        b1.UseVisualStyleBackColor = false;
        b1.Click += new EventHandler(SubmitSearch);

        pnlBottom.Controls.Add(pnel1);
        pnlBottom.Controls.Add(pnel2);
        pnlBottom.Dock = DockStyle.Bottom;
        pnlBottom.Location = new Point(0, 475);
        pnlBottom.Name = StringTable.px(-1758703055);
        pnlBottom.Size = new Size(733, 31);
        pnlBottom.TabIndex = 18;

        pnel1.BackColor = SystemColors.Control;
        pnel1.Controls.Add(label15);
        pnel1.Controls.Add(l1);
        pnel1.Controls.Add(txt1);
        pnel1.Controls.Add(b2);
        pnel1.Dock = DockStyle.Left;
        pnel1.Location = new Point(0, 0);
        pnel1.Name = StringTable.px(-1758693020);
        pnel1.Size = new Size(339, 31);
        pnel1.TabIndex = 14;

        label15.BackColor = Color.Transparent;
        label15.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label15.Location = new Point(184, 9);
        label15.Name = StringTable.px(-1758693033);
        label15.Size = new Size(144, 13);
        label15.TabIndex = 28;
        label15.Text = StringTable.px(-1758705195);

        l1.AutoSize = true;
        l1.BackColor = Color.Transparent;
        l1.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l1.Location = new Point(3, 9);
        l1.Name = StringTable.px(-1758702855);
        l1.Size = new Size(68, 13);
        l1.TabIndex = 8;
        l1.Text = StringTable.px(-1758693052);

        txt1.CharacterCasing = CharacterCasing.Upper;
        txt1.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt1.Location = new Point(72, 6);
        txt1.Name = StringTable.px(-1758700006);
        txt1.Size = new Size(51, 20);
        txt1.TabIndex = 2;
        txt1.TextChanged += new EventHandler(txt1_TextChanged);
        txt1.Enter += new EventHandler(textBox_GotFocus);
        txt1.KeyPress += new KeyPressEventHandler(txt1_KeyPress);
        txt1.Validating += new CancelEventHandler(TextBox1_Validating);

        b2.BackColor = Color.Transparent;
        b2.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        b2.Location = new Point(125, 4);
        b2.Name = StringTable.px(-1758692010);
        b2.Size = new Size(53, 23);
        b2.TabIndex = 12;
        b2.Text = StringTable.px(-1758703084);
        b2.UseVisualStyleBackColor = false;
        b2.Click += new EventHandler(b2_Click);

        pnel2.BackColor = SystemColors.Control;
        pnel2.Controls.Add(l3);
        pnel2.Controls.Add(b3);
        pnel2.Dock = DockStyle.Right;
        pnel2.Location = new Point(391, 0);
        pnel2.Name = StringTable.px(-1758693069);
        pnel2.Size = new Size(342, 31);
        pnel2.TabIndex = 13;

        l3.AutoSize = true;
        l3.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l3.Location = new Point(144, 7);
        l3.Name = StringTable.px(-1758700304);
        l3.Size = new Size(119, 16);
        l3.TabIndex = 14;
        l3.Text = StringTable.px(-1758693082);

        b3.BackColor = Color.Transparent;
        b3.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        b3.Location = new Point(273, 4);
        b3.Name = StringTable.px(-1758693090);
        b3.Size = new Size(61, 23);
        b3.TabIndex = 13;
        b3.Text = StringTable.px(-1758703084);
        b3.UseVisualStyleBackColor = false;
        b3.Click += new EventHandler(b3_Click);

        ck1.AutoSize = true;
        ck1.Location = new Point(10, 59);
        ck1.Name = StringTable.px(-1758692109);
        ck1.Size = new Size(15, 14);
        ck1.TabIndex = 16;
        ck1.UseVisualStyleBackColor = true;
        ck1.CheckedChanged += new EventHandler(ck1_CheckedChanged);

        fg.AllowDragging = AllowDraggingEnum.None;
        fg.BackColor = SystemColors.HighlightText;
        fg.ColumnInfo = resources.GetString(StringTable.px(-1758692122));
        fg.Dock = DockStyle.Fill;
        fg.ExtendLastCol = true;
        fg.FocusRect = FocusRectEnum.Heavy;
        fg.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        fg.ForeColor = SystemColors.WindowText;
        fg.HighLight = HighLightEnum.WithFocus;
        fg.Location = new Point(0, 55);
        fg.Name = StringTable.px(-1758692143);
        fg.Rows.Count = 1;
        fg.ScrollTips = true;
        fg.ShowCursor = true;
        fg.Size = new Size(733, 420);
        fg.Styles = new CellStyleCollection(resources.GetString(StringTable.px(-1758692153)));
        fg.TabIndex = 15;
        fg.AfterEdit += new RowColEventHandler(fg_AfterEdit);
        fg.BeginPrint += new System.Drawing.Printing.PrintEventHandler(OutstandingOrdersForm_PreparePrint);
        fg.MouseDoubleClick += new MouseEventHandler(fg_MouseDoubleClick);

        pnlTop.Controls.Add(l6);
        pnlTop.Controls.Add(l7);
        pnlTop.Controls.Add(txt5);
        pnlTop.Controls.Add(txt6);
        pnlTop.Controls.Add(label6);
        pnlTop.Controls.Add(rb1);
        pnlTop.Controls.Add(rb2);
        pnlTop.Controls.Add(l4);
        pnlTop.Controls.Add(l5);
        pnlTop.Controls.Add(txt3);
        pnlTop.Controls.Add(txt4);
        pnlTop.Controls.Add(l99);
        pnlTop.Controls.Add(c3);
        pnlTop.Controls.Add(txt2);
        pnlTop.Controls.Add(b1);
        pnlTop.Dock = DockStyle.Top;
        pnlTop.Location = new Point(0, 0);
        pnlTop.Name = StringTable.px(-1758692170);
        pnlTop.Size = new Size(733, 55);
        pnlTop.TabIndex = 17;
        pnlTop.Paint += new PaintEventHandler(OutstandingOrdersForm_Paint);

        l6.AutoSize = true;
        l6.BackColor = Color.Transparent;
        l6.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l6.ForeColor = Color.FromArgb(126, 95, 1);
        l6.Location = new Point(474, 31);
        l6.Name = StringTable.px(-1758706366);
        l6.Size = new Size(32, 13);
        l6.TabIndex = 226;
        l6.Text = StringTable.px(-1758707150);

        l7.AutoSize = true;
        l7.BackColor = Color.Transparent;
        l7.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l7.ForeColor = Color.FromArgb(9, 116, 168);
        l7.Location = new Point(474, 11);
        l7.Name = StringTable.px(-1758702960);
        l7.Size = new Size(47, 13);
        l7.TabIndex = 225;
        l7.Text = StringTable.px(-1758704004);

        txt5.AutoCompleteMode = AutoCompleteMode.Suggest;
        txt5.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt5.CharacterCasing = CharacterCasing.Upper;
        txt5.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt5.Location = new Point(528, 27);
        txt5.Name = StringTable.px(-1758693111);
        txt5.Size = new Size(116, 20);
        txt5.TabIndex = 224;
        txt5.TextAlign = HorizontalAlignment.Right;

        txt6.AutoCompleteMode = AutoCompleteMode.Suggest;
        txt6.AutoCompleteSource = AutoCompleteSource.CustomSource;
        txt6.CharacterCasing = CharacterCasing.Upper;
        txt6.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt6.Location = new Point(528, 7);
        txt6.Name = StringTable.px(-1758692869);
        txt6.Size = new Size(116, 20);
        txt6.TabIndex = 223;
        txt6.TextAlign = HorizontalAlignment.Right;

        label6.BackColor = Color.Transparent;
        label6.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        label6.Location = new Point(133, 32);
        label6.Name = StringTable.px(-1758699959);
        label6.Size = new Size(117, 13);
        label6.TabIndex = 27;
        label6.Text = StringTable.px(-1758705195);

        rb1.AutoSize = true;
        rb1.Location = new Point(7, 32);
        rb1.Name = StringTable.px(-1758692883);
        rb1.Size = new Size(14, 13);
        rb1.TabIndex = 26;
        rb1.UseVisualStyleBackColor = true;
        rb1.CheckedChanged += new EventHandler(rb2_CheckedChanged);

        rb2.AutoSize = true;
        rb2.Checked = true;
        rb2.Location = new Point(7, 8);
        rb2.Name = StringTable.px(-1758692910);
        rb2.Size = new Size(14, 13);
        rb2.TabIndex = 25;
        rb2.TabStop = true;
        rb2.UseVisualStyleBackColor = true;
        rb2.CheckedChanged += new EventHandler(rb2_CheckedChanged);

        l4.AutoSize = true;
        l4.BackColor = Color.Transparent;
        l4.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l4.Location = new Point(22, 32);
        l4.Name = StringTable.px(-1758702617);
        l4.Size = new Size(54, 13);
        l4.TabIndex = 23;
        l4.Text = StringTable.px(-1758706104);

        l5.AutoSize = true;
        l5.BackColor = Color.Transparent;
        l5.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l5.Location = new Point(254, 32);
        l5.Name = StringTable.px(-1758699914);
        l5.Size = new Size(47, 13);
        l5.TabIndex = 24;
        l5.Text = StringTable.px(-1758701946);

        txt3.CharacterCasing = CharacterCasing.Upper;
        txt3.Enabled = false;
        txt3.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt3.Location = new Point(77, 28);
        txt3.Name = StringTable.px(-1758706130);
        txt3.Size = new Size(50, 20);
        txt3.TabIndex = 21;
        txt3.TextChanged += new EventHandler(txt3_TextChanged);

        txt4.CharacterCasing = CharacterCasing.Upper;
        txt4.Enabled = false;
        txt4.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt4.Location = new Point(303, 28);
        txt4.Name = StringTable.px(-1758706147);
        txt4.Size = new Size(81, 20);
        txt4.TabIndex = 22;

        l99.AutoSize = true;
        l99.BackColor = Color.Transparent;
        l99.Dock = DockStyle.Right;
        l99.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        l99.Location = new Point(693, 0);
        l99.Name = StringTable.px(-1758692048);
        l99.Size = new Size(40, 13);
        l99.TabIndex = 0;
        l99.Text = StringTable.px(-1758692063);

        c3.DropDownStyle = ComboBoxStyle.DropDownList;
        c3.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        c3.FormattingEnabled = true;
        c3.Items.AddRange(new object[] { StringTable.px(-1758691412), StringTable.px(-1758691431) });
        c3.Location = new Point(25, 4);
        c3.Name = StringTable.px(-1758692921);
        c3.Size = new Size(112, 21);
        c3.TabIndex = 1;

        txt2.CharacterCasing = CharacterCasing.Upper;
        txt2.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
        txt2.Location = new Point(144, 4);
        txt2.Multiline = true;
        txt2.Name = StringTable.px(-1758692919);
        txt2.Size = new Size(242, 21);
        txt2.TabIndex = 3;
        txt2.Enter += new EventHandler(textBox_GotFocus);
        txt2.KeyPress += new KeyPressEventHandler(txt1_KeyPress);

        AcceptButton = b1;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(733, 506);
        this.Controls.Add(ck1);
        this.Controls.Add(fg);
        this.Controls.Add(pnlBottom);
        this.Controls.Add(pnlTop);
        this.Name = StringTable.px(-1758692935);
        this.Text = StringTable.px(-1758692976);
        FormClosing += new FormClosingEventHandler(OutstandingOrdersForm_FormClosing);
        Load += new EventHandler(OutstandingOrdersForm_Load);
        this.VisibleChanged += new EventHandler(OutstandingOrdersForm_VisibleChanged);
        this.Resize += new EventHandler(OutstandingOrdersForm_ResizeEnd);
        pnlBottom.ResumeLayout(false);
        pnel1.ResumeLayout(false);
        pnel1.PerformLayout();
        pnel2.ResumeLayout(false);
        pnel2.PerformLayout();
        ((ISupportInitialize)fg).EndInit();
        pnlTop.ResumeLayout(false);
        pnlTop.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
