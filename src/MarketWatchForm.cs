/*
 * Shows live quotes in an editable grid, keeps the link to the quote server, and routes feed
 * messages to the windows that show them. fn_startupConnection opens the TCP link and starts a
 * background receiver. The receiver cuts the byte stream into '$'-separated messages and posts
 * most kinds to the UI thread through OnUiThread. processRate then writes quote values into the
 * rows that rowsByKey maps to a symbol and name, and marks changed cells in eGrid; a second
 * background thread, spWatch, later puts the plain style back. The threads share the static
 * Client, networkStream and stopRequested fields, and lock on flexGrid1 while filling or restyling
 * it. The constructor loads the saved column layout and colours, the Load handler builds the grid
 * styles, connects and selects the first profile, and every change to the grid rows has to reach
 * RebuildRowIndex or UpdateRowIndex so that quotes land on the right rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

/// <summary>
/// Market watch window: live quote grid fed by the quote server.
/// </summary>
public sealed partial class MarketWatchForm : PersistentChildForm
{
    /// <summary>
    /// Row count of the grid including the header row, so 41 gives 40 data rows. Each profile
    /// change resets the grid to this count, the first PriceGrid is sized by it, and gridDataArray
    /// gets maxRow + 1 slots so that any grid row can index it directly.
    /// </summary>
    private static int maxRow = 41;

    /// <summary>
    /// Set true only at the end of DEX_Load, after the styles, the connection and the first profile
    /// are in place; being static, it is shared by every instance.
    /// </summary>
    public static bool gridReady = false;
    /// <summary>
    /// ProcessCatalog stores each catalogue entry here under its first field. Assignment by key
    /// means a symbol that is sent again replaces its earlier quote, and the sorted list keeps the
    /// keys in order.
    /// </summary>
    public static SortedList<string, MarketQuote> symbolCatalog = new SortedList<string, MarketQuote>();

    /// <summary>
    /// Streaming network client.
    /// </summary>
    public static TcpClient Client;

    /// <summary>
    /// Session activity monitor.
    /// </summary>
    private SessionMonitor tls_MainMenu;

    /// <summary>
    /// Quote server stream.
    /// </summary>
    private static NetworkStream networkStream;

    /// <summary>
    /// Receiving thread for the quote server stream.
    /// </summary>
    private static Thread monitorThread;

    /// <summary>
    /// The flash-reset watcher of this window.
    /// </summary>
    private Thread watchThread;

    /// <summary>
    /// Both background loops test this flag before each pass. fn_startupConnection sets it back to
    /// false before it starts threads, so a stop lasts only until the next connection.
    /// </summary>
    public static bool stopRequested = false;

    /// <summary>
    /// Holds the text carried over from the previous read joined with the newly read text, just
    /// before the receiver looks for a complete message.
    /// </summary>
    private static string splitString = null;

    /// <summary>
    /// Allocated in DEX_Load as 4 by maxRow + 1; LoadProfile writes each loaded symbol and name
    /// into slots 0 and 1 under the grid row they went to.
    /// </summary>
    private string[,] gridDataArray;

    /// <summary>
    /// Scratch references that ApplyGridStyles and processRate reassign on each use; they are
    /// static, so every instance shares them.
    /// </summary>
    private static CellStyle style;
    private static CellRange cr;

    /// <summary>
    /// Point in styleTitleLabel coordinates where the drag of the style panel began.
    /// </summary>
    private Point dragStart;
    /// <summary>
    /// True between a left press and its release on an edge panel; edgePanel_MouseMove resizes only
    /// while it is set, measuring from resizeStartX and resizeStartY.
    /// </summary>
    private bool resizing;
    private int resizeStartX;
    private int resizeStartY;

    /// <summary>
    /// Used together with ReleaseCapture by toolbar_MouseMove to move the borderless window while
    /// its toolbar is dragged.
    /// </summary>
    [DllImport("user32.dll")]
    public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
    [DllImport("user32.dll")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Maps the upper-cased month code of this month and of the next three to a formatted month
    /// string; the constructor fills it once, from the clock at that moment.
    /// </summary>
    private Dictionary<string, string> precodeDic = new Dictionary<string, string>();
    /// <summary>
    /// Starts true, is set false by every profile change, and is set true again only by the
    /// saved-profile choice. While it is false, processRate updates only the first grid row found
    /// for a quote.
    /// </summary>
    private bool detailMode = true;
    /// <summary>
    /// Maps a ComputeRowKey value to every grid row that shows that symbol and name, so a symbol
    /// listed twice gets both of its rows updated. keyByRow is the reverse map, which
    /// UpdateRowIndex needs in order to find a row's old entry.
    /// </summary>
    private Dictionary<long, List<int>> rowsByKey = new Dictionary<long, List<int>>();
    private Dictionary<int, long> keyByRow = new Dictionary<int, long>();
    /// <summary>
    /// Subscription text for symbols and names. SaveProfile, LoadProfile and BuildSubscriptionLists
    /// write it, and resubscribeAfterBackFromProduct sends it.
    /// </summary>
    private string symbolList = string.Empty;
    private string nameList = string.Empty;
    /// <summary>
    /// Name of the profile now shown. SwitchProfile saves the grid under it before loading the next
    /// profile and then moves it on; flexGrid1_AfterEdit also saves under it.
    /// </summary>
    public string currentSymbolKey = StringTable.px(-1758700939);
    /// <summary>
    /// The row that flexGrid1_SelChange last highlighted, kept so that its styles can be restored
    /// when the selection moves. processRate compares against it to choose the selected-row styles.
    /// </summary>
    private int selectedRow = 1;
    /// <summary>
    /// Reset to one default at every profile change and on most list selections, then set by the
    /// profile types that carry a source of their own.
    /// </summary>
    private string profileSource = StringTable.px(-1758706309);
    /// <summary>
    /// Per-cell change timestamps and flags. processRate marks a cell when its value changes, and
    /// spWatch clears the mark once it has reset the style. A new one, sized to the grid's row
    /// count, replaces it whenever rows are reloaded.
    /// </summary>
    private PriceGrid eGrid = new PriceGrid(maxRow);
    /// <summary>
    /// Path of the column layout file, which Load_Grid_Config reads and Save_Grid_Config
    /// overwrites.
    /// </summary>
    private string dex_save = StringTable.px(-1758669214);
    /// <summary>
    /// Serialises writes and reconnects in fn_sendMessageToFeeder. A C# lock is re-entrant, so the
    /// login message that fn_startupConnection sends while a reconnect already holds the lock does
    /// not block.
    /// </summary>
    private object sendLock = new object();

    private IContainer components;
    private ContextMenuStrip gridMenu;
    private ToolStripMenuItem orderMenuItem;
    private ToolStripMenuItem chartMenuItem;
    private ToolStripMenuItem detailMenuItem;
    private ToolStripMenuItem priceMenuItem;
    private GroupBox styleGroupBox;
    private Label warningLabel;
    private Label infoLabel;
    private Label alertLabel;
    private Label accentLabel;
    private Label baseLabel;
    private Button accentBackButton;
    private Button alertBackButton;
    private Button warningBackButton;
    private Button saveStylesButton;
    private Button baseBackButton;
    private ColorDialog colorDialog;
    private Label styleTitleLabel;
    private ToolStripMenuItem graphMenuItem;
    private Button closeStylesButton;
    private Button accentForeButton;
    private Button alertForeButton;
    private Button warningForeButton;
    private Button infoForeButton;
    private Button baseForeButton;
    private ComboBox cbx_CustomProduct;
    private Label foreHeaderLabel;
    private Label backHeaderLabel;
    private Button negativeForeButton;
    private Label negativeLabel;
    private Button positiveForeButton;
    private Label positiveLabel;
    private Button applySchemeButton;
    private Button infoBackButton;
    private Button negativeBackButton;
    private Button positiveBackButton;
    private ToolStripSeparator menuSeparator1;
    /// <summary>
    /// Public, unlike the other controls; its selected text decides what SaveProfile,
    /// fn_columnToVisable and cbx_CustomProduct_SelectedIndexChanged do.
    /// </summary>
    public ComboBox cb_ProfileSel;
    private Button fontButton;
    private FontDialog fontDialog;
    private ToolStripMenuItem firstLinkMenuItem;
    private ToolStripSeparator menuSeparator2;
    private ToolStripMenuItem showToolbarMenuItem;
    private Panel toolbarPanel;
    private TextBox searchBox;
    private Label descriptionLabel;
    /// <summary>
    /// Its arrows move the selected grid row up or down instead of scrolling the grid.
    /// </summary>
    protected VScrollBar scrollBar;
    /// <summary>
    /// Besides showing the quotes, the grid is the lock object that spWatch, setStyle and
    /// ReloadGrid share.
    /// </summary>
    private C1FlexGrid flexGrid1;
    private TextBox fontNameBox;
    private Button dimForeButton;
    private Label dimLabel;
    private Button dimBackButton;
    private Button selectionBackButton;
    private Button selectionForeButton;
    private Label selectionLabel;
    private Button disabledBackButton;
    private Button disabledForeButton;
    private Label disabledLabel;
    private ToolStripMenuItem pivotMenuItem;
    private Panel rangePanel;
    private Label rangeToLabel;
    private Label rangeFromLabel;
    private TextBox rangeToBox;
    private TextBox rangeFromBox;
    private Button rangeApplyButton;
    private Button neutralBackButton;
    private Button neutralForeButton;
    private Label neutralLabel;
    private CheckBox allowSortCheckBox;
    private ToolStripMenuItem flaggedMenuItem;
    private CheckBox ohlColorCheckBox;
    private CheckBox gradientCheckBox;
    private ComboBox schemeCombo;
    private Label rowPositionLabel;
    private ContextMenuStrip headerMenu;
    private ToolStripMenuItem sortMenuItem;
    private Label settingsLabel;
    private Label printLabel;
    private ToolStripMenuItem secondLinkMenuItem;
    private Label titleLabel;
    private Panel rightEdgePanel;
    private Panel leftEdgePanel;
    private Panel bottomEdgePanel;
    /// <summary>
    /// Entry box shown for one profile type only; pressing Enter or leaving the box re-runs the
    /// profile change when the text resolves through ConfigStore.
    /// </summary>
    private TextBox cusPro_text_box;

    /// <summary>
    /// MainHost must be set before anything reads it. InitializeComponent creates flexGrid1, and
    /// Load_Grid_Config then overwrites the designer columns with the saved layout, so that call
    /// has to come after it.
    /// </summary>
    public MarketWatchForm(Selvaria.Main pFrmMain)
    {
        MainHost = pFrmMain;
        InitializeComponent();

        // A default Session is in place before LoadStyles runs, so the grid has colours and a font
        // even when loading fails.
        MainHost.Session = new DisplayStyles();
        Load_Grid_Config();

        string toMonth, nextMonth, nextMonth2, nextMonth3;
        // toMonth uses its own format string, while the three later months share another one.
        toMonth = DateTime.Now.ToString(StringTable.px(-1758669239));
        nextMonth = DateTime.Now.AddMonths(1).ToString(StringTable.px(-1758669256));
        nextMonth2 = DateTime.Now.AddMonths(2).ToString(StringTable.px(-1758669256));
        nextMonth3 = DateTime.Now.AddMonths(3).ToString(StringTable.px(-1758669256));
        string m1, m2, m3, m4;
        // One format string gives the month code for this month and each of the next three; the
        // codes are upper-cased so that dictionary keys do not depend on letter case.
        m1 = DateTime.Now.ToString(StringTable.px(-1758669269)).ToUpper();
        m2 = DateTime.Now.AddMonths(1).ToString(StringTable.px(-1758669269)).ToUpper();
        m3 = DateTime.Now.AddMonths(2).ToString(StringTable.px(-1758669269)).ToUpper();
        m4 = DateTime.Now.AddMonths(3).ToString(StringTable.px(-1758669269)).ToUpper();

        // Keys are the upper-cased month codes of this month and the next three. Set, not added,
        // so codes that come out equal (as with a placeholder format) keep the later month.
        precodeDic[m1] = toMonth;
        precodeDic[m2] = nextMonth;
        precodeDic[m3] = nextMonth2;
        precodeDic[m4] = nextMonth3;
        // LoadStyles may change part of the Session before it fails, so a failure swaps in a fresh
        // default Session rather than keeping a half-loaded one.
        try
        {
            MainHost.Session.LoadStyles();
        }
        catch
        {
            MainHost.Session = new DisplayStyles();
        }
        // The font dialog starts on the current title font, so saveStylesButton_Click writes the
        // same font back unless the user picks another.
        fontDialog.Font = MainHost.Session.TitleFont;
    }

    /// <summary>
    /// Builds the grid's named cell styles from the Session colours and font, then binds them to
    /// columns through setStyle. It runs at load and again after the styles are saved, so colour
    /// and font changes reach the grid only through this method.
    /// </summary>
    public void ApplyGridStyles()
    {
        // The minimum row height is the title font size rounded by Convert.ToInt16 plus a setting:
        // a 9.75 point font and a setting of 8 give rows of at least 10 + 8 = 18 pixels.
        flexGrid1.Rows.MinSize = Convert.ToInt16(MainHost.Session.TitleFont.Size) + Selvaria.Properties.Settings.Default.mktMinSize;

        // Positive, negative and neutral text styles for the change values; processRate picks one
        // by the style name that the quote carries.
        style = flexGrid1.Styles.Add(StringTable.px(-1758706704)); style.ForeColor = MainHost.Session.Positive.Foreground; style.Font = MainHost.Session.TitleFont;
        style = flexGrid1.Styles.Add(StringTable.px(-1758707085)); style.ForeColor = MainHost.Session.Negative.Foreground; style.Font = MainHost.Session.TitleFont;
        style = flexGrid1.Styles.Add(StringTable.px(-1758706696)); style.ForeColor = MainHost.Session.Neutral.Foreground; style.Font = MainHost.Session.TitleFont;
        // With the OHL colour setting on, these three columns all use the base colour; with it
        // off, each gets the positive, negative or neutral colour. The style names are the column
        // names, and that is how setStyle binds them.
        if (Selvaria.Properties.Settings.Default.chkOHLColor)
        {
            style = flexGrid1.Styles.Add(StringTable.px(-1758717472)); style.ForeColor = MainHost.Session.Base.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
            style = flexGrid1.Styles.Add(StringTable.px(-1758717483)); style.ForeColor = MainHost.Session.Base.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
            style = flexGrid1.Styles.Add(StringTable.px(-1758669296)); style.ForeColor = MainHost.Session.Base.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
        }
        else
        {
            style = flexGrid1.Styles.Add(StringTable.px(-1758717472)); style.ForeColor = MainHost.Session.Positive.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
            style = flexGrid1.Styles.Add(StringTable.px(-1758717483)); style.ForeColor = MainHost.Session.Negative.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
            style = flexGrid1.Styles.Add(StringTable.px(-1758669296)); style.ForeColor = MainHost.Session.Neutral.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758706435);
        }
        // Alternate rows use the base colour pair and plain rows the dim pair; both use the
        // disabled foreground as their border colour.
        style = flexGrid1.Styles.Alternate;
        style.ForeColor = MainHost.Session.Base.Foreground; style.BackColor = MainHost.Session.Base.Background; style.Border.Color = MainHost.Session.Disabled.Foreground; style.Font = MainHost.Session.TitleFont;

        style = flexGrid1.Styles.Normal;
        style.ForeColor = MainHost.Session.Dim.Foreground; style.BackColor = MainHost.Session.Dim.Background; style.Border.Color = MainHost.Session.Disabled.Foreground; style.Font = MainHost.Session.TitleFont;

        // The plain cell style that cells return to after selection, editing or clearing; only the
        // foreground and the font are set here.
        style = flexGrid1.Styles.Add(StringTable.px(-1758669310)); style.ForeColor = MainHost.Session.Dim.Foreground; style.Font = MainHost.Session.TitleFont;
        // setSP gives the portfolio column this style when the record was not updated today, and
        // the next one when it was. Both share one bold 8-point font in the title font's face.
        style = flexGrid1.Styles.Add(StringTable.px(-1758669304)); style.BackColor = Color.AliceBlue;
        Font boldFont = new Font(MainHost.Session.TitleFont.Name, 8f, FontStyle.Bold);
        style.Font = boldFont;
        style = flexGrid1.Styles.Add(StringTable.px(-1758669059)); style.BackColor = Color.FromArgb(254, 222, 234); style.Font = boldFont;
        // Marks a symbol that MainHost.TryGetSymbolInfo does not know. flexGrid1_AfterEdit also
        // stores this name in the row's UserData, so flexGrid1_SelChange leaves the mark in place
        // when the row is selected.
        style = flexGrid1.Styles.Add(StringTable.px(-1758669073)); style.BackColor = Color.Pink; style.Font = MainHost.Session.TitleFont;
        // Header cell borders take the same disabled colour as the data cells.
        style = flexGrid1.Styles.Fixed; style.Border.Color = MainHost.Session.Disabled.Foreground;

        // Info and warning styles for the four price columns; each pair of columns shares one
        // number format.
        style = flexGrid1.Styles.Add(StringTable.px(-1758701085)); style.ForeColor = MainHost.Session.Info.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669103);
        style = flexGrid1.Styles.Add(StringTable.px(-1758695273)); style.ForeColor = MainHost.Session.Info.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669107);

        style = flexGrid1.Styles.Add(StringTable.px(-1758701079)); style.ForeColor = MainHost.Session.Warning.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669103);
        style = flexGrid1.Styles.Add(StringTable.px(-1758695244)); style.ForeColor = MainHost.Session.Warning.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669107);

        // Flash styles that processRate puts on a price cell when its value changes. Each one
        // carries the same number format as its column's own style, so the figures keep their
        // layout while flashing. spWatch puts the column style back afterwards.
        style = flexGrid1.Styles.Add(StringTable.px(-1758669135)); style.BackColor = MainHost.Session.Accent.Background; style.ForeColor = MainHost.Session.Accent.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669103);
        style = flexGrid1.Styles.Add(StringTable.px(-1758669150)); style.BackColor = MainHost.Session.Alert.Background; style.ForeColor = MainHost.Session.Alert.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669103);
        style = flexGrid1.Styles.Add(StringTable.px(-1758669166)); style.BackColor = MainHost.Session.Accent.Background; style.ForeColor = MainHost.Session.Accent.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669107);
        style = flexGrid1.Styles.Add(StringTable.px(-1758669184)); style.BackColor = MainHost.Session.Alert.Background; style.ForeColor = MainHost.Session.Alert.Foreground; style.Font = MainHost.Session.TitleFont; style.Format = StringTable.px(-1758669107);

        // Selected-cell styles. Highlight covers the plain cells of the selected row, and the
        // three styles below keep the positive, negative and neutral text colours on the selection
        // background for the change cells.
        style = flexGrid1.Styles.Highlight; style.BackColor = MainHost.Session.Selection.Background; style.Font = MainHost.Session.TitleFont;
        style.Border.Color = MainHost.Session.Disabled.Foreground;

        style = flexGrid1.Styles.Add(StringTable.px(-1758668931)); style.BackColor = MainHost.Session.Selection.Background; style.ForeColor = MainHost.Session.Positive.Foreground; style.Font = MainHost.Session.TitleFont;
        style.Border.Color = MainHost.Session.Disabled.Foreground;
        style = flexGrid1.Styles.Add(StringTable.px(-1758668948)); style.BackColor = MainHost.Session.Selection.Background; style.ForeColor = MainHost.Session.Negative.Foreground; style.Font = MainHost.Session.TitleFont;
        style.Border.Color = MainHost.Session.Disabled.Foreground;
        style = flexGrid1.Styles.Add(StringTable.px(-1758668965)); style.BackColor = MainHost.Session.Selection.Background; style.ForeColor = MainHost.Session.Neutral.Foreground; style.Font = MainHost.Session.TitleFont;
        style.Border.Color = MainHost.Session.Disabled.Foreground;

        // setStyle binds columns to styles by name, so it must run after all the styles above
        // exist.
        setStyle();
        this.Refresh();
    }

    /// <summary>
    /// Load handler, whose order matters. Styles are built before connecting, so quotes that arrive
    /// early find them, and the session monitor is created after connecting, so the login send
    /// skips its activity reset. Selecting profile 0 at the end fills the grid.
    /// </summary>
    private void DEX_Load(object sender, EventArgs e)
    {
        base.ApplyTextBoxState(cusPro_text_box, null);
        // One slot per grid row along the second dimension, where row 0 is the header.
        gridDataArray = new string[4, maxRow + 1];

        // Gives the name column a drop-down list of allowed values while it is being edited.
        flexGrid1.Cols[StringTable.px(-1758692800)].ComboList = StringTable.px(-1758668982);

        ApplyGridStyles();

        fn_startupConnection();

        // Editing is turned on here for the two key columns; each profile change turns it off
        // again, and only the saved-profile choice turns it back on.
        flexGrid1.Cols[StringTable.px(-1758707018)].AllowEditing = true;
        flexGrid1.Cols[StringTable.px(-1758692800)].AllowEditing = true;

        flexGrid1.Cols[StringTable.px(-1758669200)].Visible = false;

        // Inserted at index 1 so that index 0 stays the saved-profile entry, which this handler
        // selects below.
        if (ConfigStore.Mode != StringTable.px(-1758707284))
        {
            cb_ProfileSel.Items.Insert(1, StringTable.px(-1758669028));
        }

        // Created only now, so fn_sendMessageToFeeder's null check skips the activity reset for
        // the sends made during connection.
        tls_MainMenu = new SessionMonitor(this);
        tls_MainMenu.Start();

        flaggedMenuItem.Visible = ConfigStore.IsFlagged;

        // Blocks the UI thread for 100 ms before the first profile is selected.
        Thread.Sleep(100);

        // Raises cb_ProfileSel_SelectedIndexChanged. For the saved-profile entry that loads the
        // profile named by currentSymbolKey and then, through the custom-product list, sends the
        // grid's products.
        cb_ProfileSel.SelectedIndex = 0;

        // Row 1 is selected so that the watch symbol and market below come from the first data
        // row.
        flexGrid1.Row = 1;
        Selvaria.Main.WatchSymbol = GetCurrentSymbol();
        Selvaria.Main.WatchMarket = GetCurrentCode();

        // Runs after SelectedIndex has been set, because it reads Items[SelectedIndex] and an
        // index of -1 would throw.
        fn_columnToVisable();

        // Set last, once the grid, the connection and the first profile are ready.
        gridReady = true;

        try
        {
            // Any exception from the column lookup is ignored, and the column keeps the visibility
            // the layout gave it.
            flexGrid1.Cols[StringTable.px(-1758692784)].Visible = Selvaria.Main.FlashOrderEnabled;
        }
        catch
        {
        }
    }

    /// <summary>
    /// Save live window grid layout
    /// </summary>
    public void Save_Grid_Config()
    {
        // The whole column layout is one ColumnInfo string, written as a single line that replaces
        // the file each time.
        string col_config = flexGrid1.ColumnInfo;
        FileInfo fileUser = new FileInfo(dex_save);
        // IO errors are not caught here, so they reach the caller. flexGrid1_AfterEdit swallows
        // them; the resize and drag handlers have no catch.
        StreamWriter spFile1 = fileUser.CreateText();
        spFile1.WriteLine(col_config);
        spFile1.Close();
    }

    /// <summary>
    /// load live window grid layout
    /// </summary>
    private void Load_Grid_Config()
    {
        // Only the first line of the file is read, which matches what Save_Grid_Config writes. A
        // missing file leaves the designer layout in place, and any error is logged.
        try
        {
            if (System.IO.File.Exists(dex_save))
            {
                System.IO.FileInfo pritem3 = new System.IO.FileInfo(dex_save);
                System.IO.StreamReader sr3 = pritem3.OpenText();
                string line3 = sr3.ReadLine();
                sr3.Close();
                // BeginInit and EndInit wrap the layout change so that the grid applies the new
                // columns in one step.
                flexGrid1.BeginInit();
                flexGrid1.ColumnInfo = line3;
                flexGrid1.EndInit();

                flexGrid1.Refresh();
            }
        }
        catch (Exception er)
        {
            Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758669047), er.ToString());
        }
    }

    /// <summary>
    /// Shows the portfolio record for a symbol in the portfolio column: its creation time, plus the
    /// trimmed payload unless the symbol contains a given marker, coloured by whether the record
    /// was updated today. A symbol with no record gets a blank, plain cell.
    /// </summary>
    private void setSP(int pRow, string pPro)
    {
        if (Selvaria.Main.Portfolios.ContainsKey(pPro))
        {
            ParsedRecord record = Selvaria.Main.Portfolios[pPro];

            if (pPro.Contains(StringTable.px(-1758707085)))
            {
                flexGrid1[pRow, StringTable.px(-1758668824)] = record.CreatedAt.ToString(StringTable.px(-1758668835));
            }
            else
            {
                flexGrid1[pRow, StringTable.px(-1758668824)] = record.CreatedAt.ToString(StringTable.px(-1758668835)) + StringTable.px(-1758699781) + record.Payload.Trim(new char[] { ' ' });
            }
            // Comparing short date strings ignores the time of day, so an update made at any hour
            // today counts.
            if (record.UpdatedAt.ToShortDateString() == DateTime.Now.ToShortDateString())
            {
                flexGrid1.SetCellStyle(pRow, flexGrid1.Cols[StringTable.px(-1758668824)].Index, flexGrid1.Styles[StringTable.px(-1758669059)]);
            }
            else
            {
                flexGrid1.SetCellStyle(pRow, flexGrid1.Cols[StringTable.px(-1758668824)].Index, flexGrid1.Styles[StringTable.px(-1758669304)]);
            }
        }
        else
        {
            // The style is reset before the value is cleared, so a row that had a record loses
            // both its colour and its text.
            flexGrid1.SetCellStyle(pRow, flexGrid1.Cols[StringTable.px(-1758668824)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
            flexGrid1[pRow, StringTable.px(-1758668824)] = string.Empty;
        }
    }

    /// <summary>
    /// Sends one subscription message that lists every row with both a symbol and a name, fills the
    /// portfolio column for those rows, and then rebuilds the row index for the rows just loaded.
    /// </summary>
    private void fn_sendProduct()
    {
        string cs_PID, cs_PRO;
        StringBuilder vSend = new StringBuilder(StringTable.px(-1758668863));
        for (int i = 1; i < flexGrid1.Rows.Count; i++)
        {
            // A row that fails, such as one with a null cell whose ToString throws, shows a
            // message box, and the loop goes on with the next row.
            try
            {
                cs_PID = flexGrid1[i, StringTable.px(-1758707018)].ToString();
                cs_PRO = flexGrid1[i, StringTable.px(-1758692800)].ToString();

                // Both values need more than two characters after trimming: a two-character symbol
                // such as AB is left out of the message, and its portfolio cell is not refreshed.
                if (cs_PID.Trim().Length > 2 && cs_PRO.Trim().Length > 2)
                {
                    vSend.AppendFormat(StringTable.px(-1758668869), cs_PRO, cs_PID);

                    setSP(i, cs_PID);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }

        // The message closes with the same marker the receiver waits for, and is sent in a single
        // write.
        vSend.Append(StringTable.px(-1758721917));
        fn_sendMessageToFeeder(vSend.ToString());
        // Rows were just loaded or switched, so the key-to-row map is rebuilt before the first
        // quotes arrive.
        RebuildRowIndex();
    }

    /// <summary>
    /// Resets the flash style of cells whose change is older than one and a half seconds.
    /// </summary>
    private void spWatch()
    {
        // Resets flash styles every 700 ms. A cell counts as expired when its change time minus
        // now is below -1.5 seconds: touched at 10:00:00.0 and checked at 10:00:01.4 gives -1.4
        // and it stays; at 10:00:02.1 it gives -2.1 and it is reset. A flash therefore lasts
        // between 1.5 and about 2.2 seconds.
        double sec = -1.5;
        while (!stopRequested)
        {
            try
            {
                Thread.Sleep(700);
                // Holds the same lock as ReloadGrid and setStyle, so a reset pass does not overlap
                // a grid reload or a rebinding of column styles.
                lock (flexGrid1)
                {
                    for (int i = 1; i < flexGrid1.Rows.Count; i++)
                    {
                        foreach (PriceGrid.Col col in Enum.GetValues(typeof(PriceGrid.Col)))
                        {
                            if (eGrid.GetTimestamp(i, col).Subtract(DateTime.Now).TotalSeconds < sec && eGrid.GetFlag(i, col))
                            {
                                string toCheck = col.ToString();
                                // The column is found by the upper-cased enum member name and the
                                // reset style by the lower-cased one, so each PriceGrid.Col member
                                // must match both a column name and a style name in those cases.
                                flexGrid1.SetCellStyle(i, flexGrid1.Cols[toCheck.ToUpper()].Index, flexGrid1.Styles[toCheck.ToLower()]);
                                // Clearing the flag stops the cell from being reset again on later
                                // passes until processRate touches it anew.
                                eGrid.SetFlag(i, col, false);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception ends this thread. fn_startupConnection starts a new watcher on its
                // next run, because it restarts one that is no longer alive.
                break;
            }
        }
    }

    private void setStyle()
    {
        lock (flexGrid1)
        {
            // Binds seven columns to the styles of the same name; when the grid has only its
            // header row, nothing is bound.
            if (flexGrid1.Rows.Count != 1)
            {
                flexGrid1.Cols[StringTable.px(-1758695273)].Style = flexGrid1.Styles[StringTable.px(-1758695273)];
                flexGrid1.Cols[StringTable.px(-1758701085)].Style = flexGrid1.Styles[StringTable.px(-1758701085)];
                flexGrid1.Cols[StringTable.px(-1758695244)].Style = flexGrid1.Styles[StringTable.px(-1758695244)];
                flexGrid1.Cols[StringTable.px(-1758701079)].Style = flexGrid1.Styles[StringTable.px(-1758701079)];
                flexGrid1.Cols[StringTable.px(-1758717472)].Style = flexGrid1.Styles[StringTable.px(-1758717472)];
                flexGrid1.Cols[StringTable.px(-1758717483)].Style = flexGrid1.Styles[StringTable.px(-1758717483)];
                flexGrid1.Cols[StringTable.px(-1758669296)].Style = flexGrid1.Styles[StringTable.px(-1758669296)];
            }
        }
    }

    /// <summary>
    /// Passes a quote to the panels that follow its symbol.
    /// </summary>
    private void forwardQuote(QuoteRecord pMob)
    {
        if (pMob.Symbol == Selvaria.Main.ReportSymbol)
        {
            // A quote that matches both the report symbol and the ticket symbol reaches the order
            // form twice.
            MainHost.OrderForm.ApplyQuote(pMob);
        }
        if (pMob.Symbol == Selvaria.Main.CurrentSymbol)
        {
            MainHost.Portfolio.ApplyTradeUpdate(pMob);
        }
        if (pMob.Symbol == Selvaria.Main.TicketSymbol)
        {
            MainHost.OrderForm.ApplyQuote(pMob);
        }
    }

    /// <summary>
    /// Update grid rows that show the quote.
    /// </summary>
    private void processRate(QuoteRecord pMob)
    {
        // Updates every grid row bound to the quote's symbol and name. Other panels get the quote
        // first, even when no row shows it. Each price cell is rewritten, flashed and timestamped
        // only when its value differs, and full quotes also refresh the change, unit and contract
        // columns.
        long key = ComputeRowKey(pMob.Symbol, pMob.Name);
        forwardQuote(pMob);
        List<int> rows;
        // No rows for this key means that no row shows the symbol; the forward above has already
        // happened.
        if (!rowsByKey.TryGetValue(key, out rows))
        {
            return;
        }
        foreach (int rrr in rows)
        {
            double q2;
            // A cell that does not parse leaves q2 at 0, so a blank cell and a quote value of 0
            // compare equal, and nothing is written or flashed.
            double.TryParse(flexGrid1[rrr, StringTable.px(-1758695273)].ToString(), out q2);
            if (q2 != pMob.OpenPrice)
            {
                // SetCellStyle here and the cell-range Style used for the other three columns do
                // the same thing: each sets the style of one cell.
                flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758695273)].Index, flexGrid1.Styles[StringTable.px(-1758669166)]);
                flexGrid1[rrr, StringTable.px(-1758695273)] = pMob.OpenPrice;
                // spWatch later resets the column whose name is this PriceGrid member in upper
                // case, so the member touched must name the column just written.
                eGrid.Touch(rrr, PriceGrid.Col.BuyVol);
            }
            double.TryParse(flexGrid1[rrr, StringTable.px(-1758701085)].ToString(), out q2);
            if (q2 != pMob.HighPrice)
            {
                cr = flexGrid1.GetCellRange(rrr, flexGrid1.Cols[StringTable.px(-1758701085)].Index);
                cr.Style = flexGrid1.Styles[StringTable.px(-1758669135)];
                flexGrid1[rrr, StringTable.px(-1758701085)] = pMob.HighPrice;
                eGrid.Touch(rrr, PriceGrid.Col.Buy);
            }
            double.TryParse(flexGrid1[rrr, StringTable.px(-1758701079)].ToString(), out q2);
            if (q2 != pMob.LowPrice)
            {
                cr = flexGrid1.GetCellRange(rrr, flexGrid1.Cols[StringTable.px(-1758701079)].Index);
                cr.Style = flexGrid1.Styles[StringTable.px(-1758669150)];
                flexGrid1[rrr, StringTable.px(-1758701079)] = pMob.LowPrice;
                eGrid.Touch(rrr, PriceGrid.Col.Sell);
            }
            double.TryParse(flexGrid1[rrr, StringTable.px(-1758695244)].ToString(), out q2);
            if (q2 != pMob.ClosePrice)
            {
                cr = flexGrid1.GetCellRange(rrr, flexGrid1.Cols[StringTable.px(-1758695244)].Index);
                cr.Style = flexGrid1.Styles[StringTable.px(-1758669184)];
                flexGrid1[rrr, StringTable.px(-1758695244)] = pMob.ClosePrice;
                eGrid.Touch(rrr, PriceGrid.Col.SellVol);
            }
            // Only full quotes carry the change, unit and contract values; summary quotes update
            // the four price columns alone.
            if (pMob.IsFull)
            {
                flexGrid1[rrr, StringTable.px(-1758717708)] = pMob.ChangeRatio;
                flexGrid1[rrr, StringTable.px(-1758668884)] = pMob.ChangePercent;
                if (flexGrid1[rrr, StringTable.px(-1758668901)].ToString() != pMob.Unit)
                {
                    flexGrid1[rrr, StringTable.px(-1758668901)] = pMob.Unit;
                }
                // The selected row gets the selected-row variant, named by the quote's change text
                // or unit plus a fixed suffix, so the row keeps its selection colour while it
                // updates.
                if (selectedRow == rrr)
                {
                    string tempStyle = pMob.ChangeText + StringTable.px(-1758668927);
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[tempStyle]);
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[tempStyle]);
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles[pMob.Unit + StringTable.px(-1758668927)]);
                }
                else
                {
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[pMob.ChangeText]);
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[pMob.ChangeText]);
                    flexGrid1.SetCellStyle(rrr, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles[pMob.Unit]);
                }
                if (flexGrid1[rrr, StringTable.px(-1758668901)].ToString() != pMob.Unit)
                {
                    flexGrid1[rrr, StringTable.px(-1758668901)] = pMob.Unit;
                }
                // A missing column stops the remaining writes for this row only; the error is
                // logged, and the next row is still processed.
                try
                {
                    flexGrid1[rrr, StringTable.px(-1758670735)] = pMob.PreviousClose;
                    flexGrid1[rrr, StringTable.px(-1758670751)] = pMob.ContractSize;
                    flexGrid1[rrr, StringTable.px(-1758670753)] = pMob.BasePrice;
                    flexGrid1[rrr, StringTable.px(-1758669296)] = pMob.LimitValue;
                    flexGrid1[rrr, StringTable.px(-1758717472)] = pMob.ThresholdValue;
                    flexGrid1[rrr, StringTable.px(-1758717483)] = pMob.MinTick;
                    flexGrid1[rrr, StringTable.px(-1758670782)] = pMob.Decimals;
                    flexGrid1[rrr, StringTable.px(-1758670795)] = pMob.VolumeTraded;
                    flexGrid1[rrr, StringTable.px(-1758670809)] = pMob.Currency;
                    flexGrid1[rrr, StringTable.px(-1758717445)] = pMob.TickValue;
                    flexGrid1[rrr, StringTable.px(-1758692784)] = pMob.LastTrade;
                }
                catch (Exception er)
                {
                    Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758670826), er.ToString());
                }
            }
            // When detailMode is false the method returns after the first row: with rows 3 and 7
            // bound to the same key, row 3 is updated and row 7 keeps its old values.
            if (!detailMode)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Handles an edit of a row's symbol or name. The symbol is cleaned and checked, the name is
    /// set from markers found in the symbol, all other cells of the row are cleared, and the row is
    /// re-indexed, saved, resubscribed and requested. Any exception ends the handler silently and
    /// skips the steps that remain.
    /// </summary>
    private void flexGrid1_AfterEdit(object sender, RowColEventArgs e)
    {
        double value = 0d;
        try
        {
            // A null name cell gets the default value, so the ToString calls below do not throw.
            if (flexGrid1[e.Row, StringTable.px(-1758692800)] == null)
            {
                flexGrid1[e.Row, StringTable.px(-1758692800)] = StringTable.px(-1758706309);
            }
            string cs_PRO = flexGrid1[e.Row, StringTable.px(-1758692800)].ToString();
            if (flexGrid1.Cols[e.Col].Name.ToUpper() == StringTable.px(-1758707018))
            {
                // The cell is trimmed, cleaned with StripInvalidChars and written back before any
                // check, so the saved profile holds the cleaned value.
                string cs_PID = flexGrid1[e.Row, StringTable.px(-1758701946)].ToString().Trim();
                cs_PID = StripInvalidChars(cs_PID);
                flexGrid1[e.Row, StringTable.px(-1758701946)] = cs_PID;
                // An emptied symbol also clears the name and puts the plain style back on the
                // symbol cell.
                if (cs_PID == string.Empty)
                {
                    flexGrid1[e.Row, StringTable.px(-1758692800)] = string.Empty;
                    flexGrid1.SetCellStyle(e.Row, flexGrid1.Cols[StringTable.px(-1758707018)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                }
                else if (cs_PID.Contains(StringTable.px(-1758670603)))
                {
                    flexGrid1[e.Row, StringTable.px(-1758692800)] = StringTable.px(-1758705952);
                }
                else if (cs_PID.Contains(StringTable.px(-1758709953)))
                {
                    if (flexGrid1[e.Row, StringTable.px(-1758692800)].ToString() != StringTable.px(-1758705962))
                    {
                        flexGrid1[e.Row, StringTable.px(-1758692800)] = StringTable.px(-1758670598);
                    }
                }
                else if (cs_PID.Contains(StringTable.px(-1758707085)))
                {
                    if (flexGrid1[e.Row, StringTable.px(-1758692800)].ToString() != StringTable.px(-1758705962))
                    {
                        flexGrid1[e.Row, StringTable.px(-1758692800)] = StringTable.px(-1758700931);
                    }
                }
                else if (flexGrid1[e.Row, StringTable.px(-1758692800)].ToString() != StringTable.px(-1758706309) && cs_PRO != StringTable.px(-1758706545))
                {
                    flexGrid1[e.Row, StringTable.px(-1758692800)] = StringTable.px(-1758706309);
                }
                // The symbol cell is tagged in UserData as known or unknown; flexGrid1_SelChange
                // reads the tag to keep an unknown symbol's pink mark when the row is selected.
                if (cs_PID.Trim().Length > 0)
                {
                    string dataProvider, dataProduct;
                    if (MainHost.TryGetSymbolInfo(cs_PID, out dataProvider, out dataProduct, out value))
                    {
                        flexGrid1.SetCellStyle(e.Row, flexGrid1.Cols[StringTable.px(-1758707018)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                        flexGrid1.Rows[e.Row].UserData = StringTable.px(-1758669310);
                    }
                    else
                    {
                        flexGrid1.SetCellStyle(e.Row, flexGrid1.Cols[StringTable.px(-1758707018)].Index, flexGrid1.Styles[StringTable.px(-1758669073)]);
                        flexGrid1.Rows[e.Row].UserData = StringTable.px(-1758669073);
                    }
                }
            }
            // The bound stops one short of the last column, so the last column keeps its value;
            // four numeric columns get 0 and the rest get the blank text.
            for (int c = 0; c < flexGrid1.Cols.Count - 1; c++)
            {
                string colName = flexGrid1.Cols[c].Name;
                if (colName != StringTable.px(-1758701946) && colName != StringTable.px(-1758692800))
                {
                    if (colName == StringTable.px(-1758670751) || colName == StringTable.px(-1758670782) || colName == StringTable.px(-1758670795) || colName == StringTable.px(-1758695273))
                    {
                        flexGrid1[e.Row, c] = 0;
                    }
                    else
                    {
                        flexGrid1[e.Row, c] = StringTable.px(-1758699781);
                    }
                }
            }
            // The row index is updated before the resubscribe and the request, so quotes that
            // answer them reach the edited row.
            UpdateRowIndex(e.Row);
            // Saved at once under the current profile name, and only while the saved-profile entry
            // is selected.
            SaveProfile(currentSymbolKey);
            Save_Grid_Config();
            resubscribeAfterBackFromProduct();
            SendProductRequest(flexGrid1[e.Row, StringTable.px(-1758707018)].ToString(), flexGrid1[e.Row, StringTable.px(-1758692800)].ToString());
            // Runs last, after the request, so the portfolio cell reflects the symbol as finally
            // written.
            setSP(e.Row, flexGrid1[e.Row, StringTable.px(-1758707018)].ToString());
        }
        catch
        {
        }
    }

    /// <summary>
    /// Writes the grid's symbols to the named profile file.
    /// </summary>
    public void SaveProfile(string profileName)
    {
        // Writes only while the saved-profile entry is selected. The two lists are kept in
        // symbolList and nameList with their final separator, and written to the profile file as
        // two lines with that last character dropped. With no data rows the builders are empty,
        // Remove throws, and the message box shows the error.
        try
        {
            if (cb_ProfileSel.Text == StringTable.px(-1758670624))
            {
                StringBuilder dySend = new StringBuilder();
                StringBuilder dySend1 = new StringBuilder();
                for (int i = 1; i < flexGrid1.Rows.Count; i++)
                {
                    // A null cell is formatted as empty text, so blank rows still take a place in
                    // the list and keep row positions on reload.
                    dySend.AppendFormat(StringTable.px(-1758670627), flexGrid1[i, StringTable.px(-1758707018)]);
                    dySend1.AppendFormat(StringTable.px(-1758670627), flexGrid1[i, StringTable.px(-1758692800)]);
                }
                symbolList = dySend.ToString();
                nameList = dySend1.ToString();
                // The file path is built from the profile folder and the profile name.
                FileInfo file = new FileInfo(string.Format(StringTable.px(-1758670654), Selvaria.Main.ProfileFolder, profileName));
                StreamWriter spFile = file.CreateText();
                spFile.WriteLine(dySend.Remove(dySend.Length - 1, 1).ToString());
                spFile.WriteLine(dySend1.Remove(dySend1.Length - 1, 1).ToString());
                spFile.Close();
            }
        }
        catch (Exception er)
        {
            MessageBox.Show(StringTable.px(-1758670688) + er.ToString());
        }
    }

    /// <summary>
    /// Fills the grid from the named profile file.
    /// </summary>
    private void LoadProfile(string profileName)
    {
        // Clears every cell, then reads two lines from the profile file: symbols on the first and
        // names on the second, each split on commas and placed from row 1 down. A missing file
        // leaves the grid empty. The row index is not rebuilt here; callers reach RebuildRowIndex
        // through fn_sendProduct.
        try
        {
            // Clearing first means that rows beyond the loaded list end up blank rather than
            // keeping the previous profile's symbols.
            fn_setFixed(true);
            string[] getOne;
            string[] getTwo;
            string filePath = string.Format(StringTable.px(-1758670654), Selvaria.Main.ProfileFolder, profileName);
            if (System.IO.File.Exists(filePath))
            {
                System.IO.StreamReader setVP = System.IO.File.OpenText(filePath);
                string text1 = setVP.ReadLine();
                string text2 = setVP.ReadLine();
                setVP.Close();
                // A file with only one line leaves text2 null, and the Trim call throws into the
                // message box.
                getOne = text1.Trim().Split(new char[] { ',' });
                getTwo = text2.Trim().Split(new char[] { ',' });
                // The raw lines are kept, without the trailing separator that
                // BuildSubscriptionLists leaves.
                symbolList = text1;
                nameList = text2;
                // Entry i - 1 goes to row i. A list longer than the grid, or a name list shorter
                // than the symbol list, throws partway; the message box shows, and the rows
                // already written stay.
                for (int i = 1; i < getOne.Length + 1; i++)
                {
                    flexGrid1[i, StringTable.px(-1758707018)] = getOne[i - 1];
                    flexGrid1[i, StringTable.px(-1758692800)] = getTwo[i - 1];
                    gridDataArray[0, i] = getOne[i - 1];
                    gridDataArray[1, i] = getTwo[i - 1];
                }
            }
        }
        catch (Exception err)
        {
            MessageBox.Show(err.ToString());
        }
    }

    /// <summary>
    /// Start tcp connection.
    /// </summary>
    private void fn_startupConnection()
    {
        // Each call replaces the static Client with a fresh TcpClient to port 5005 on the
        // configured host. On failure the new client stays unconnected and the error text goes to
        // the chart panel, so the next send finds the client disconnected and tries again.
        Client = new TcpClient();
        try
        {
            Client.Connect(Selvaria.Main.ServerHost, 5005);
            System.Threading.Thread.Sleep(10);
            networkStream = Client.GetStream();
            System.Threading.Thread.Sleep(50);

            // The receiver starts before the first message is sent, so replies to it are read.
            // Background threads do not keep the process alive once the foreground threads end.
            // A sign-out set stopRequested to end the last connection's threads.
            stopRequested = false;
            // A receiver still alive from an earlier connection is kept. It reads the static
            // Client and calls GetStream on each pass, so it moves on to the new connection.
            if (monitorThread == null || !monitorThread.IsAlive)
            {
                monitorThread = new Thread(fn_socketReceiver);
                monitorThread.IsBackground = true;
                monitorThread.Start();
            }

            // The first message sends the configured source name, encrypted with StringCipher.
            fn_sendMessageToFeeder(string.Format(StringTable.px(-1758721901), StringCipher.Encrypt(ConfigStore.SourceName, StringTable.px(-1758721874))));

            System.Threading.Thread.Sleep(60);
            // The watcher is restarted only once it has ended, which it does after any exception.
            if (watchThread == null || !watchThread.IsAlive)
            {
                watchThread = new Thread(spWatch) { IsBackground = true };
                watchThread.Start();
            }
            // Status goes to the chart panel as a type 3 request, on success with a fixed text and
            // on failure with the exception text.
            Request mw = new Request((byte)3);
            mw.Argument = StringTable.px(-1758670712);
            MainHost.ChartPanel.EnqueueMessage(mw);
        }
        catch (Exception err)
        {
            Request mw = new Request((byte)3);
            mw.Argument = err.ToString();
            MainHost.ChartPanel.EnqueueMessage(mw);
        }
    }

    /// <summary>
    /// Resubscribe the grid's products.
    /// </summary>
    public void resubscribeAfterBackFromProduct()
    {
        // BuildSubscriptionLists must run first, because the message is formatted from the lists
        // it leaves in symbolList and nameList.
        BuildSubscriptionLists();
        string sendString = string.Format(StringTable.px(-1758670487), symbolList, nameList);
        fn_sendMessageToFeeder(sendString);
    }

    public void SendProductRequest(string product, string provider)
    {
        // A blank product sends nothing; the three-argument overload below has no such check.
        if (product.Trim() != string.Empty)
        {
            fn_sendMessageToFeeder(string.Format(StringTable.px(-1758670528), product, provider));
        }
    }

    public void SendProductRequest(string product, string provider, string argument)
    {
        fn_sendMessageToFeeder(string.Format(StringTable.px(-1758670556), product, provider, argument));
    }

    /// <summary>
    /// Receiving thread for feed data.
    /// </summary>
    private void fn_socketReceiver()
    {
        // Receives feed data until stopRequested is set or the link drops. Each read is joined
        // with the tail carried from the last one; once an end marker is present the text is split
        // on '$', every complete piece is dispatched by its marker, and the last piece is carried
        // because it may be unfinished. Most handlers run on the UI thread through OnUiThread.
        string sendString = string.Empty;
        // Set once, on the client this thread starts with; a client created by a later reconnect
        // keeps its own buffer size, which the loop reads on each pass.
        Client.ReceiveBufferSize = 10240;
        while (!stopRequested)
        {
            try
            {
                networkStream = Client.GetStream();
                int size = Client.ReceiveBufferSize;
                // A new buffer is made on each pass, and only the first noBytes bytes are
                // converted.
                byte[] streamBuffer = new byte[size];
                int noBytes = networkStream.Read(streamBuffer, 0, size);
                // The server has closed the stream. This receiver closes the client and ends; the
                // next send finds the client disconnected and reconnects, which starts a new
                // receiver.
                if (noBytes == 0)
                {
                    Client.Close();
                    break;
                }
                string serverResponse = AsciiConverter.AsciiBytesToString(streamBuffer, noBytes);
                // sendString is local to this thread, so a receiver started after a reconnect
                // begins with no carried text.
                splitString = sendString + serverResponse;

                // Without the end marker, the whole text is carried over and joined with the next
                // read.
                if (splitString.Contains(StringTable.px(-1758721917)))
                {
                    string[] Data = splitString.Split(new char[] { '$' });
                    // The last piece is skipped here and carried below. Reading A1$B2$C gives the
                    // pieces A1, B2 and C: A1 and B2 are handled, and C waits for the rest of its
                    // message.
                    for (int m = 0; m < Data.Length - 1; m++)
                    {
                        if (Data[m].Contains(StringTable.px(-1758670592)))
                        {
                            // The pricing window list is locked while it is walked, and disposed
                            // windows are skipped.
                            lock (Selvaria.Main.PricingWindows)
                            {
                                for (int z = 0; z < Selvaria.Main.PricingWindows.Count; z++)
                                {
                                    BondPricingForm ohl = Selvaria.Main.PricingWindows[z];
                                    if (!ohl.IsDisposed)
                                    {
                                        OnUiThread(new Action<string>(ohl.LoadHoldings), Data[m]);
                                    }
                                }
                            }
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670348)) && Data[m].EndsWith(StringTable.px(-1758694393)))
                        {
                            try
                            {
                                // Fields are split on both ';' and '|'; fields 1 and 2 form the
                                // cache key.
                                string[] serverMessage = Data[m].Split(new char[] { ';', '|' });
                                QuoteRecord quote;
                                string key = string.Format(StringTable.px(-1758710706), serverMessage[1], serverMessage[2]);
                                if (Selvaria.Main.SummaryTotals.ContainsKey(key))
                                {
                                    // A copy is updated and cached, so a quote already handed to the
                                    // UI thread stays as it was sent.
                                    quote = Selvaria.Main.SummaryTotals[key] = Selvaria.Main.SummaryTotals[key].Copy();
                                }
                                else
                                {
                                    // A symbol that is not cached starts from an empty quote, so
                                    // its summary holds only the values that ParseSummary sets.
                                    quote = new QuoteRecord();
                                }
                                quote.ParseSummary(serverMessage);
                                // processRate runs later on the UI thread, and the quote passed is
                                // the copy just cached.
                                OnUiThread(new Action<QuoteRecord>(processRate), quote);
                            }
                            catch (Exception er)
                            {
                                Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758670361), er.ToString());
                            }
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670398)) && Data[m].EndsWith(StringTable.px(-1758694393)))
                        {
                            try
                            {
                                string[] serverMessage = Data[m].Split(new char[] { ';', '|' });
                                QuoteRecord quote = new QuoteRecord();
                                // A full quote always replaces the cached one, so the summaries
                                // that follow build on it.
                                quote.ParseFull(serverMessage);
                                string key = string.Format(StringTable.px(-1758710706), serverMessage[1], serverMessage[2]);
                                Selvaria.Main.SummaryTotals[key] = quote;
                                OnUiThread(new Action<QuoteRecord>(processRate), quote);
                                lock (Selvaria.Main.PricingWindows)
                                {
                                    for (int z = 0; z < Selvaria.Main.PricingWindows.Count; z++)
                                    {
                                        BondPricingForm ohl = Selvaria.Main.PricingWindows[z];
                                        if (!ohl.IsDisposed)
                                        {
                                            OnUiThread(new Action<QuoteRecord>(ohl.ShowQuote), quote);
                                        }
                                    }
                                }
                                // The same quote object goes to the grid, the pricing windows and
                                // the price window.
                                OnUiThread(new Action<QuoteRecord>(MainHost.Prices.ShowQuote), quote);
                            }
                            catch (Exception er)
                            {
                                Selvaria.Main.Logger.WriteEntry(StringTable.px(-1758670410), er.ToString());
                            }
                        }
                        else if (Data[m].StartsWith(StringTable.px(-1758670446)))
                        {
                            // Called from this receiver thread directly, not through OnUiThread.
                            if (MainHost.journalView != null)
                            {
                                MainHost.journalView.UpdateRowsOnUi(Data[m]);
                            }
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670461)))
                        {
                            OnUiThread(new Action<string>(MainHost.Prices.LoadBook), Data[m]);
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670217)))
                        {
                            TradeRecord2 trade = new TradeRecord2();
                            // Parsed here on the receiver thread; only the store update and the
                            // displays are posted.
                            trade.Parse(Data[m]);
                            // Stored on the UI thread, which reads the store, before the updates
                            // below. Removing first lets Add succeed when a trade with this code is
                            // already stored, so the newest trade replaces it.
                            OnUiThread(new Action(delegate
                            {
                                Selvaria.Main.TradeRecords.Remove(trade.Code);
                                Selvaria.Main.TradeRecords.Add(trade.Code, trade);
                            }));
                            OnUiThread(new Action<TradeRecord2>(MainHost.OrderForm.ShowTrade), trade);
                            OnUiThread(new Action<TradeRecord2>(MainHost.Prices.ShowSymbolStats), trade);
                            if (MainHost.CodecPanel != null)
                            {
                                // Called from this receiver thread directly, not through
                                // OnUiThread.
                                MainHost.CodecPanel.AddRecordToGrid(trade);
                            }
                            lock (Selvaria.Main.PricingWindows)
                            {
                                for (int z = 0; z < Selvaria.Main.PricingWindows.Count; z++)
                                {
                                    BondPricingForm ohl = Selvaria.Main.PricingWindows[z];
                                    if (!ohl.IsDisposed)
                                    {
                                        OnUiThread(new Action<TradeRecord2>(ohl.UpdateBondInfo), trade);
                                    }
                                }
                            }
                        }
                        else if (Data[m].StartsWith("BTDT"))
                        {
                            // A line of the trade tape, which its window shows while it is open.
                            TradeGridForm2 tape = MainHost.TapeView;
                            if (tape != null)
                            {
                                // Posted through the tape window's own BeginInvoke instead of
                                // OnUiThread.
                                tape.BeginInvoke(new Action<string>(tape.PushRow), Data[m]);
                            }
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670213)))
                        {
                            OnUiThread(new Action<string>(UpdatePreviousClose), Data[m]);
                        }
                        else if (Data[m].Contains(StringTable.px(-1758670253)))
                        {
                            // The symbol catalogue, marked by the text ProcessCatalog replaces.
                            OnUiThread(new Action<string>(ProcessCatalog), Data[m]);
                        }
                    }

                    // The tail after the last '$' is carried over; it is empty when the read ended
                    // exactly at the end of a message.
                    sendString = Data[Data.Length - 1];
                }
                else
                {
                    sendString = splitString;
                }
            }
            catch (SocketException qqe)
            {
                // A socket error ends the loop only when its text contains one of three markers
                // and the client no longer reports connected; any other error is ignored, and the
                // loop reads again.
                string text = qqe.ToString();
                if (text.Contains(StringTable.px(-1758711665)) || text.Contains(StringTable.px(-1758670225)) || text.Contains(StringTable.px(-1758711453)))
                {
                    if (!Client.Connected)
                    {
                        break;
                    }
                }
            }
            catch (Exception qqe)
            {
                // Other exceptions follow the same rule, with two of those markers.
                string text = qqe.ToString();
                if (text.Contains(StringTable.px(-1758711665)) || text.Contains(StringTable.px(-1758670225)))
                {
                    if (!Client.Connected)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs a window update of the receiver on the UI thread, through the main window, which has a
    /// handle whenever the feed runs. An update that fails is logged and dropped, as on the feed
    /// thread.
    /// </summary>
    private void OnUiThread(Delegate update, params object[] args)
    {
        // BeginInvoke returns at once, and the posts run in the order they were made, which is
        // what lets the trade store update run before the trade displays posted after it.
        // DynamicInvoke wraps a handler's exception in TargetInvocationException, whose text,
        // inner error included, is logged under the handler's method name.
        MainHost.BeginInvoke(new MethodInvoker(delegate
        {
            try
            {
                update.DynamicInvoke(args);
            }
            catch (Exception er)
            {
                Selvaria.Main.Logger.WriteEntry(update.Method.Name, er.ToString());
            }
        }));
    }

    /// <summary>
    /// Stores the symbol catalogue sent by the server.
    /// </summary>
    public void ProcessCatalog(string message)
    {
        // A marker in the message is replaced first. The text before the position that
        // IndexOfOccurrence returns for the fourth separator becomes the catalogue header, and the
        // text after it is the body.
        string text = message.Replace(StringTable.px(-1758670253), StringTable.px(-1758670269));
        int index = Selvaria.Main.IndexOfOccurrence(text, StringTable.px(-1758692860), 4);
        string head = text.Substring(0, index);
        // index + 1 skips the separator itself.
        string body = text.Substring(index + 1);
        MainHost.ShowCatalogueHeader(head);
        // Items are separated by '@' and their fields by ';'. The piece after the last '@' is not
        // parsed, so a body that ends in '@' loses nothing.
        string[] items = body.Split(new char[] { '@' });
        for (int i = 0; i < items.Length - 1; i++)
        {
            string[] fields = items[i].Split(new char[] { ';' });
            MarketQuote quote = new MarketQuote(fields);
            // Keyed by the first field, so a repeated symbol replaces the earlier entry.
            symbolCatalog[fields[0]] = quote;
            // The quote is also handed to the main window and, when it exists, to the update view.
            MainHost.UpdateLastPrice(quote);
            if (MainHost.UpdateView != null)
            {
                MainHost.UpdateView.UpdateGridSafely(quote);
            }
        }
    }

    /// <summary>
    /// Reloads the grid with the given symbol list.
    /// </summary>
    public void ReloadGrid(string list)
    {
        // Refills the grid from a list on the UI thread and resubscribes. Both combo boxes stay
        // disabled for the whole reload, so no new selection can start another reload meanwhile.
        InvokeState state = new InvokeState();
        state.ListText = list;
        state.Watch = this;
        cb_ProfileSel.Enabled = false;
        cbx_CustomProduct.Enabled = false;
        // Holding the grid lock keeps spWatch out during the fill.
        lock (flexGrid1)
        {
            try
            {
                // Invoke runs FillGrid synchronously; called from the UI thread, it runs in place.
                this.Invoke(new MethodInvoker(state.FillGrid));
            }
            catch (Exception)
            {
                // A failed fill cuts the grid down to its header row.
                flexGrid1.Rows.Count = 1;
            }
            // Resubscribes for whatever rows the fill produced, still inside the lock.
            resubscribeAfterBackFromProduct();
            Thread.Sleep(50);
            // A new PriceGrid sized to the new row count replaces the old one, so the flash
            // timestamps of rows that no longer exist are dropped.
            eGrid = new PriceGrid(flexGrid1.Rows.Count);
        }
        // Blocks the UI thread for half a second before the combo boxes come back.
        Thread.Sleep(500);
        cbx_CustomProduct.Enabled = true;
        cb_ProfileSel.Enabled = true;
    }

    /// <summary>
    /// Fields 1, 2 and 3 of a message split on '|' and ';' are symbol, name and value. For fields
    /// AAA, P1 and 12.5, the order form and the portfolio get the parts when AAA is their symbol,
    /// and every row with symbol AAA and name P1 gets 12.5 in its previous-close column. A value
    /// that does not parse ends the method silently.
    /// </summary>
    private void UpdatePreviousClose(string message)
    {
        try
        {
            string[] parts = message.Split(new char[] { '|', ';' });
            // Each forward sits in its own try, so a failing panel does not stop the other panel
            // or the grid update.
            if (parts[1] == Selvaria.Main.ReportSymbol)
            {
                try
                {
                    MainHost.OrderForm.UpdatePreviousClose(parts);
                }
                catch
                {
                }
            }
            if (parts[1] == Selvaria.Main.CurrentSymbol)
            {
                try
                {
                    MainHost.Portfolio.UpdateLastPrice(parts);
                }
                catch
                {
                }
            }
            for (int i = 1; i < flexGrid1.Rows.Count; i++)
            {
                string cs_PID = flexGrid1[i, StringTable.px(-1758707018)].ToString();
                string cs_PRO = flexGrid1[i, StringTable.px(-1758692800)].ToString();
                if (cs_PID.Trim() != string.Empty && parts[1] == cs_PID && cs_PRO == parts[2])
                {
                    flexGrid1[i, StringTable.px(-1758670735)] = Convert.ToDouble(parts[3]);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Sends a message to the quote server, reconnecting when the link is down.
    /// </summary>
    public void fn_sendMessageToFeeder(string message)
    {
        lock (sendLock)
        {
            // Before the first connection Client is null, and the message is dropped.
            if (Client != null)
            {
                try
                {
                    if (Client.Connected)
                    {
                        // Encoding.ASCII turns each non-ASCII character into '?'.
                        byte[] bytes = Encoding.ASCII.GetBytes(message);
                        networkStream.Write(bytes, 0, bytes.Length);
                        networkStream.Flush();
                        // Null until DEX_Load creates it, so sends made while connecting skip the
                        // activity reset.
                        if (tls_MainMenu != null)
                        {
                            tls_MainMenu.ResetActivityTime();
                        }
                    }
                    else if (!Client.Connected)
                    {
                        // With the link down, a status goes to the chart panel and the link is
                        // rebuilt; the message that found the link down is not sent again.
                        Request mw = new Request((byte)3);
                        mw.Argument = StringTable.px(-1758670282);
                        MainHost.ChartPanel.EnqueueMessage(mw);
                        fn_startupConnection();
                    }
                }
                catch (Exception)
                {
                    // A write that fails while the client still reports connected is dropped
                    // without a reconnect.
                    if (!Client.Connected)
                    {
                        Request mw = new Request((byte)3);
                        mw.Argument = StringTable.px(-1758670282);
                        MainHost.ChartPanel.EnqueueMessage(mw);
                        fn_startupConnection();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Acts on the current row, which the double-click has already selected. The portfolio column
    /// opens a new order for a symbol that has a portfolio record, the other columns except the two
    /// key columns open the detail view, and the key columns are left to editing.
    /// </summary>
    private void flexGrid1_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        HitTestInfo hit = flexGrid1.HitTest(e.X, e.Y);
        int col = hit.Column;
        if (hit.Row != 0 && col >= 0)
        {
            string cs_PID = flexGrid1[flexGrid1.Row, StringTable.px(-1758707018)].ToString();
            string cs_PRO = flexGrid1[flexGrid1.Row, StringTable.px(-1758692800)].ToString();
            if (flexGrid1.Cols[col].Name == StringTable.px(-1758668824))
            {
                if (Selvaria.Main.Portfolios.ContainsKey(cs_PID))
                {
                    MainHost.OnNewOrderClick(null, null);
                    MainHost.OrderForm.SelectSymbol(cs_PID, 0);
                }
            }
            else if (flexGrid1.Cols[col].Name != StringTable.px(-1758701946) && flexGrid1.Cols[col].Name != StringTable.px(-1758692800))
            {
                MainHost.ShowDetail(cs_PID, cs_PRO);
            }
        }
    }

    /// <summary>
    /// Saving first writes the grid, still showing the old profile, under the old name; moving
    /// currentSymbolKey last keeps the next save aimed at the new profile.
    /// </summary>
    private void SwitchProfile(string profileName)
    {
        string nextProfile = profileName;
        SaveProfile(currentSymbolKey);
        LoadProfile(nextProfile);
        currentSymbolKey = nextProfile;
    }

    /// <summary>
    /// Clears the grid cells.
    /// </summary>
    private void fn_setFixed(bool clearAll)
    {
        // With clearAll, every column from 0 is reset, key columns included, with three numeric
        // columns set to 0. Otherwise the columns from 2 on are reset, except the two key columns.
        // The portfolio column's style is reset inside both loops, so once per column for each
        // row.
        for (int c = clearAll ? 0 : 2; c < flexGrid1.Cols.Count; c++)
        {
            for (int r = 1; r < flexGrid1.Rows.Count; r++)
            {
                flexGrid1.SetCellStyle(r, flexGrid1.Cols[StringTable.px(-1758668824)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                if (clearAll)
                {
                    if (flexGrid1.Cols[c].Name == StringTable.px(-1758670751) || flexGrid1.Cols[c].Name == StringTable.px(-1758670782) || flexGrid1.Cols[c].Name == StringTable.px(-1758670795))
                    {
                        flexGrid1[r, c] = 0;
                    }
                    else
                    {
                        flexGrid1[r, c] = StringTable.px(-1758699781);
                    }
                }
                else if (flexGrid1.Cols[c].Name != StringTable.px(-1758701946) && flexGrid1.Cols[c].Name != StringTable.px(-1758692800))
                {
                    flexGrid1[r, c] = StringTable.px(-1758699781);
                }
            }
        }
    }

    /// <summary>
    /// Builds the same lists as SaveProfile, but keeps the trailing separators and appends the
    /// report and current symbols and markets, so the subscription also covers the symbols those
    /// panels follow.
    /// </summary>
    private void BuildSubscriptionLists()
    {
        StringBuilder dySend = new StringBuilder();
        StringBuilder dySend1 = new StringBuilder();
        for (int i = 1; i < flexGrid1.Rows.Count; i++)
        {
            dySend.AppendFormat(StringTable.px(-1758670627), flexGrid1[i, StringTable.px(-1758707018)]);
            dySend1.AppendFormat(StringTable.px(-1758670627), flexGrid1[i, StringTable.px(-1758692800)]);
        }
        // The extra symbols go at the end of both lists, keeping each symbol opposite its market.
        dySend.AppendFormat(StringTable.px(-1758670317), Selvaria.Main.ReportSymbol, Selvaria.Main.CurrentSymbol);
        dySend1.AppendFormat(StringTable.px(-1758670317), Selvaria.Main.ReportMarket, Selvaria.Main.CurrentMarket);
        symbolList = dySend.ToString();
        nameList = dySend1.ToString();
    }

    public string GetCurrentSymbol()
    {
        // Any failure, such as no selected row or a null cell, returns an empty string.
        string cs_PID = string.Empty;
        try
        {
            cs_PID = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758707018)].ToString();
        }
        catch
        {
        }
        return cs_PID;
    }

    public void GetSelectedRowInfo(out string symbol, out string second, out string third, out string fourth, out string fifth)
    {
        // All outputs are set before the try, so a failure partway leaves the earlier values
        // filled and the later ones empty.
        symbol = string.Empty;
        second = string.Empty;
        third = string.Empty;
        fourth = string.Empty;
        fifth = string.Empty;
        try
        {
            symbol = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758707018)].ToString();
            second = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758699474)].ToString();
            third = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758705700)].ToString();
            fourth = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758705740)].ToString();
            fifth = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758670331)].ToString();
        }
        catch
        {
        }
    }

    public string GetCurrentCode()
    {
        // Any failure returns an empty string, as in GetCurrentSymbol.
        string cs_PRO = string.Empty;
        try
        {
            cs_PRO = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758692800)].ToString();
        }
        catch
        {
        }
        return cs_PRO;
    }

    /// <summary>
    /// Applies the sort setting only for the saved-profile entry; the other profile types keep the
    /// sorting that the profile change set. A selected index is needed, because Items[-1] throws.
    /// </summary>
    public void fn_columnToVisable()
    {
        if (cb_ProfileSel.Items[cb_ProfileSel.SelectedIndex].ToString() == StringTable.px(-1758670624))
        {
            if (Selvaria.Properties.Settings.Default.MWProfileAllowSort)
            {
                flexGrid1.AllowSorting = AllowSortingEnum.SingleColumn;
            }
            else
            {
                flexGrid1.AllowSorting = AllowSortingEnum.None;
            }
        }
    }

    /// <summary>
    /// Rebuilds the grid for the chosen profile type: it resets the grid to maxRow blank rows,
    /// hides the inputs used by each type, then sends a request or fills the custom-product list as
    /// the type needs. Selecting the first list item at the end raises
    /// cbx_CustomProduct_SelectedIndexChanged, which loads or requests for that type. Any exception
    /// skips the rest silently; the combo box is re-enabled either way.
    /// </summary>
    private void cb_ProfileSel_SelectedIndexChanged(object sender, EventArgs e)
    {
        cb_ProfileSel.Enabled = false;
        flexGrid1.AllowSorting = AllowSortingEnum.SingleColumn;
        cbx_CustomProduct.Visible = false;
        rangePanel.Visible = false;
        // Editing is turned off for both key columns; only the saved-profile branch turns it back
        // on.
        flexGrid1.Cols[StringTable.px(-1758692800)].AllowEditing = false;
        flexGrid1.Cols[StringTable.px(-1758701946)].AllowEditing = false;
        // Hides the column that ShowAltColumn shows for one type, so every other type starts
        // without it.
        flexGrid1.Cols[StringTable.px(-1758707254)].Visible = false;
        // The row count goes back to maxRow before clearing, so every type starts from 40 blank
        // data rows.
        flexGrid1.Rows.Count = maxRow;
        Thread.Sleep(50);
        fn_setFixed(true);
        profileSource = StringTable.px(-1758706309);
        cbx_CustomProduct.Items.Clear();
        cbx_CustomProduct.Width = 300;
        cbx_CustomProduct.Left = 257;
        cusPro_text_box.Visible = false;
        // Reset for every type; only the saved-profile branch turns it back on.
        detailMode = false;
        try
        {
            string type = cb_ProfileSel.Items[cb_ProfileSel.SelectedIndex].ToString();

            if (type == StringTable.px(-1758670091))
            {
                // The range boxes get their default bounds and the range panel appears, so
                // rangeApplyButton_Click can resend the request with other bounds.
                MainHost.SendQueued(StringTable.px(-1758669828));
                rangeFromBox.Text = StringTable.px(-1758701061);
                rangeToBox.Text = StringTable.px(-1758669882);
                rangePanel.Visible = true;
            }
            else if (type == StringTable.px(-1758670112) || type == StringTable.px(-1758670128) || type == StringTable.px(-1758670130))
            {
                // These three types share one request form, built from the type text.
                MainHost.SendQueued(string.Format(StringTable.px(-1758669878), type));
            }
            else if (type == StringTable.px(-1758670146))
            {
                cbx_CustomProduct.Items.Add(StringTable.px(-1758669919));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758669929));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758669923));
                cbx_CustomProduct.Visible = true;
            }
            else if (type == StringTable.px(-1758670164))
            {
                MainHost.SendQueued(string.Format(StringTable.px(-1758669878), type));
                profileSource = StringTable.px(-1758706315);
            }
            else if (type == StringTable.px(-1758670201))
            {
                MainHost.SendQueued(string.Format(StringTable.px(-1758669951)));
            }
            else if (type == StringTable.px(-1758669994))
            {
                MainHost.SendQueued(string.Format(StringTable.px(-1758667676)));
                profileSource = StringTable.px(-1758667711);
            }
            else if (type == StringTable.px(-1758670624))
            {
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667721));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667718));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667731));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667760));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667773));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667530));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667527));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667540));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667553));
                cbx_CustomProduct.Visible = true;
                // With detailMode on, processRate updates every row bound to a quote.
                detailMode = true;
                if (Selvaria.Properties.Settings.Default.MWProfileAllowSort)
                {
                    flexGrid1.AllowSorting = AllowSortingEnum.SingleColumn;
                }
                else
                {
                    flexGrid1.AllowSorting = AllowSortingEnum.None;
                }
                flexGrid1.Cols[StringTable.px(-1758692800)].AllowEditing = true;
                flexGrid1.Cols[StringTable.px(-1758701946)].AllowEditing = true;
                // Loads the current profile. The list selection at the end then switches to the
                // first listed profile, saving this grid under currentSymbolKey before it does.
                LoadProfile(currentSymbolKey);
                rowPositionLabel.Text = string.Format(StringTable.px(-1758669434), flexGrid1.Row, flexGrid1.Rows.Count - 1);
                // A new PriceGrid sized to the loaded grid's row count.
                eGrid = new PriceGrid(flexGrid1.Rows.Count);
            }
            else if (type == StringTable.px(-1758670003))
            {
                cbx_CustomProduct.Visible = true;
                foreach (KeyValuePair<string, ConnectionInfo> kvp in ConfigStore.EntryMap)
                {
                    // Keys must be numeric: a key that does not parse throws and ends the handler,
                    // skipping the list selection. Only ids strictly between 100 and 10000 are
                    // listed; 10000 itself falls outside both this branch and the one for ids
                    // above 10000.
                    int id = Convert.ToInt32(kvp.Key);
                    if (id > 100 && id < 10000)
                    {
                        ConnectionInfo info = ConfigStore.EntryMap[kvp.Key];
                        cbx_CustomProduct.Items.Add(info.Secondary);
                    }
                }
                // Sorted after filling, so the index 0 selected below is the first entry in sort
                // order.
                cbx_CustomProduct.Sorted = true;
                System.Threading.Thread.Sleep(100);
            }
            else if (type == StringTable.px(-1758670021) || type == StringTable.px(-1758670035))
            {
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667582));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667597));
                cbx_CustomProduct.Visible = true;
            }
            else if (type == StringTable.px(-1758670064))
            {
                cbx_CustomProduct.Visible = true;
                foreach (DictionaryEntry entry in ConfigStore.Cache)
                {
                    try
                    {
                        string key = entry.Key.ToString();
                        // The value's text is not used; a null value throws here, and the inner
                        // catch leaves that key out of the list.
                        entry.Value.ToString();
                        cbx_CustomProduct.Items.Add(key);
                    }
                    catch (Exception)
                    {
                    }
                }
                System.Threading.Thread.Sleep(100);
            }
            else if (type == StringTable.px(-1758670065))
            {
                foreach (KeyValuePair<string, ConnectionInfo> kvp in ConfigStore.EntryMap)
                {
                    if (Convert.ToInt32(kvp.Key) > 10000)
                    {
                        ConnectionInfo info = ConfigStore.EntryMap[kvp.Key];
                        cbx_CustomProduct.Items.Add(info.Secondary);
                        // For an entry whose text contains a marker, a heading and two items per
                        // short code follow it in the list; entries with a second marker get the
                        // same with the custom products.
                        if (info.Secondary.Contains(StringTable.px(-1758667601)))
                        {
                            cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667627)));
                            for (int i = 0; i < Selvaria.Main.ShortCodes.Count; i++)
                            {
                                cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667638), Selvaria.Main.ShortCodes[i]));
                                cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667398), Selvaria.Main.ShortCodes[i]));
                            }
                        }
                        if (info.Secondary.Contains(StringTable.px(-1758670598)))
                        {
                            cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667425)));
                            for (int i = 0; i < Selvaria.Main.CustomProducts.Count; i++)
                            {
                                cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667468), Selvaria.Main.CustomProducts[i]));
                                cbx_CustomProduct.Items.Add(string.Format(StringTable.px(-1758667484), Selvaria.Main.CustomProducts[i]));
                            }
                        }
                    }
                }
                cbx_CustomProduct.Visible = true;
                System.Threading.Thread.Sleep(80);
            }
            else if (type == StringTable.px(-1758669028))
            {
                // This type narrows the list box and moves it right to make room for the entry
                // box.
                cbx_CustomProduct.Width = 150;
                cbx_CustomProduct.Left = 412;
                cbx_CustomProduct.Items.Add(StringTable.px(-1758669919));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758707254));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667495));
                cbx_CustomProduct.Items.Add(StringTable.px(-1758667274));
                cusPro_text_box.Left = 267;
                cusPro_text_box.Visible = true;
                cbx_CustomProduct.Visible = false;
                // For two modes the cached value is first taken from the configured source name.
                if (ConfigStore.Mode == StringTable.px(-1758700481) || ConfigStore.Mode == StringTable.px(-1758707268))
                {
                    AppState.CachedValue = ConfigStore.SourceName;
                }
                // The value needs more than two characters; a null cached value throws and ends
                // the handler.
                if (AppState.CachedValue.Length > 2)
                {
                    // Invoke from the UI thread runs ShowAltColumn in place; the column it shows
                    // is hidden again by the next profile change.
                    this.Invoke(new MethodInvoker(ShowAltColumn));
                    cusPro_text_box.Text = AppState.CachedValue;
                    MainHost.SendQueued(string.Format(StringTable.px(-1758667296), type, AppState.CachedValue, cbx_CustomProduct.Text));
                }
            }

            // The items were cleared above, so this moves the selection from -1 to 0 and raises
            // the custom-product handler; a type that added no items raises nothing. For the type
            // handled just above, that handler returns at once.
            if (cbx_CustomProduct.Items.Count >= 1)
            {
                cbx_CustomProduct.SelectedIndex = 0;
            }
        }
        catch (Exception)
        {
        }
        // Blocks the UI thread for 100 ms before the combo box is re-enabled.
        System.Threading.Thread.Sleep(100);
        cb_ProfileSel.Enabled = true;
    }

    /// <summary>
    /// Copies each Session colour pair onto its sample label and its two buttons; it changes the
    /// style panel only, not the grid.
    /// </summary>
    private void ShowStyleColors()
    {
        ColorPair pair = MainHost.Session.Dim;
        dimLabel.BackColor = pair.Background;
        dimLabel.ForeColor = pair.Foreground;
        dimBackButton.BackColor = pair.Background;
        dimForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Accent;
        accentLabel.BackColor = pair.Background;
        accentLabel.ForeColor = pair.Foreground;
        accentBackButton.BackColor = pair.Background;
        accentForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Alert;
        alertLabel.BackColor = pair.Background;
        alertLabel.ForeColor = pair.Foreground;
        alertBackButton.BackColor = pair.Background;
        alertForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Negative;
        negativeLabel.BackColor = pair.Background;
        negativeLabel.ForeColor = pair.Foreground;
        negativeBackButton.BackColor = pair.Background;
        negativeForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Positive;
        positiveLabel.BackColor = pair.Background;
        positiveLabel.ForeColor = pair.Foreground;
        positiveBackButton.BackColor = pair.Background;
        positiveForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Neutral;
        neutralLabel.BackColor = pair.Background;
        neutralLabel.ForeColor = pair.Foreground;
        neutralBackButton.BackColor = pair.Background;
        neutralForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Info;
        infoLabel.BackColor = pair.Background;
        infoLabel.ForeColor = pair.Foreground;
        infoBackButton.BackColor = pair.Background;
        infoForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Warning;
        warningLabel.BackColor = pair.Background;
        warningLabel.ForeColor = pair.Foreground;
        warningBackButton.BackColor = pair.Background;
        warningForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Base;
        baseLabel.BackColor = pair.Background;
        baseLabel.ForeColor = pair.Foreground;
        baseBackButton.BackColor = pair.Background;
        baseForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Disabled;
        disabledLabel.BackColor = pair.Background;
        disabledLabel.ForeColor = pair.Foreground;
        disabledBackButton.BackColor = pair.Background;
        disabledForeButton.BackColor = pair.Foreground;
        pair = MainHost.Session.Selection;
        selectionLabel.BackColor = pair.Background;
        selectionLabel.ForeColor = pair.Foreground;
        selectionBackButton.BackColor = pair.Background;
        selectionForeButton.BackColor = pair.Foreground;
    }

    private void graphMenuItem_Click(object sender, EventArgs e)
    {
        string symbol = GetCurrentSymbol();
        // The symbol is set before the window is shown; chartMenuItem_Click does the two steps the
        // other way round, with a different second argument.
        MainHost.GraphPanel.SelectSymbol(symbol, 1);
        MainHost.ShowWindow(MainHost.GraphPanel);
    }

    private void pivotMenuItem_Click(object sender, EventArgs e)
    {
        // The pivot window is created on first use only, as a child of the main window, and reused
        // afterwards.
        if (MainHost.OrderPanelView == null)
        {
            MainHost.OrderPanelView = new PivotForm(MainHost);
            MainHost.OrderPanelView.MdiParent = MainHost;
        }
        string symbol, second, third, fourth, fifth;
        GetSelectedRowInfo(out symbol, out second, out third, out fourth, out fifth);
        MainHost.ShowWindow(MainHost.OrderPanelView);
        MainHost.OrderPanelView.ShowPivots(symbol, second, third, fourth, fifth);
    }

    /// <summary>
    /// The label moves with the group box, so the offset from dragStart stays valid during the
    /// drag, and each move shifts the box by the pointer's travel.
    /// </summary>
    private void styleTitleLabel_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            styleGroupBox.Left += e.X - dragStart.X;
            styleGroupBox.Top += e.Y - dragStart.Y;
        }
    }

    private void styleTitleLabel_MouseDown(object sender, MouseEventArgs e)
    {
        dragStart = new Point(e.X, e.Y);
    }

    private void closeStylesButton_Click(object sender, EventArgs e)
    {
        styleGroupBox.Visible = false;
    }

    /// <summary>
    /// One background colour goes to the base pair and to five others; accent, alert, dim,
    /// selection and disabled keep their own. Like every colour button here, it changes only the
    /// Session and the panel; the grid shows the change after saveStylesButton_Click re-runs
    /// ApplyGridStyles.
    /// </summary>
    private void baseBackButton_Click(object sender, EventArgs e)
    {
        // This button and the info foreground button open the dialog on the current colour; the
        // other colour buttons open it on whatever colour it last held.
        colorDialog.Color = baseLabel.BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            baseLabel.BackColor = colorDialog.Color;
            infoLabel.BackColor = colorDialog.Color;
            warningLabel.BackColor = colorDialog.Color;
            baseBackButton.BackColor = colorDialog.Color;
            negativeBackButton.BackColor = colorDialog.Color;
            positiveBackButton.BackColor = colorDialog.Color;
            neutralBackButton.BackColor = colorDialog.Color;
            infoBackButton.BackColor = colorDialog.Color;
            warningBackButton.BackColor = colorDialog.Color;
            negativeLabel.BackColor = colorDialog.Color;
            positiveLabel.BackColor = colorDialog.Color;
            neutralLabel.BackColor = colorDialog.Color;
            MainHost.Session.Base.Background = colorDialog.Color;
            MainHost.Session.Negative.Background = colorDialog.Color;
            MainHost.Session.Positive.Background = colorDialog.Color;
            MainHost.Session.Neutral.Background = colorDialog.Color;
            MainHost.Session.Info.Background = colorDialog.Color;
            MainHost.Session.Warning.Background = colorDialog.Color;
        }
    }

    private void baseForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            baseLabel.ForeColor = colorDialog.Color;
            baseForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Base.Foreground = colorDialog.Color;
        }
    }

    private void accentBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            accentLabel.BackColor = colorDialog.Color;
            accentBackButton.BackColor = colorDialog.Color;
            MainHost.Session.Accent.Background = colorDialog.Color;
        }
    }

    private void accentForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            accentLabel.ForeColor = colorDialog.Color;
            accentForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Accent.Foreground = colorDialog.Color;
        }
    }

    private void alertBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            alertLabel.BackColor = colorDialog.Color;
            alertBackButton.BackColor = colorDialog.Color;
            MainHost.Session.Alert.Background = colorDialog.Color;
        }
    }

    private void alertForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            alertLabel.ForeColor = colorDialog.Color;
            alertForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Alert.Foreground = colorDialog.Color;
        }
    }

    private void infoBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            infoLabel.BackColor = colorDialog.Color;
            infoBackButton.BackColor = colorDialog.Color;
            MainHost.Session.Info.Background = colorDialog.Color;
        }
    }

    private void infoForeButton_Click(object sender, EventArgs e)
    {
        colorDialog.Color = infoForeButton.BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            infoLabel.ForeColor = colorDialog.Color;
            infoForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Info.Foreground = colorDialog.Color;
        }
    }

    private void warningBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            warningLabel.BackColor = colorDialog.Color;
            warningBackButton.BackColor = colorDialog.Color;
            MainHost.Session.Warning.Background = colorDialog.Color;
        }
    }

    private void warningForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            warningLabel.ForeColor = colorDialog.Color;
            warningForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Warning.Foreground = colorDialog.Color;
        }
    }

    private void positiveForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            positiveLabel.ForeColor = colorDialog.Color;
            positiveForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Positive.Foreground = colorDialog.Color;
        }
    }

    private void negativeForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            negativeLabel.ForeColor = colorDialog.Color;
            negativeForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Negative.Foreground = colorDialog.Color;
        }
    }

    private void neutralForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            neutralLabel.ForeColor = colorDialog.Color;
            neutralForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Neutral.Foreground = colorDialog.Color;
        }
    }

    /// <summary>
    /// Loads or requests whatever the chosen list item stands for. Saved profiles swap profile
    /// files and resubscribe; order lists, filtered by the text after the first '-', build a symbol
    /// list and reload the grid; any other type sends a request for the type and the item.
    /// Exceptions end the handler silently.
    /// </summary>
    private void cbx_CustomProduct_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (cb_ProfileSel.Text == StringTable.px(-1758670624))
            {
                cbx_CustomProduct.Enabled = false;
                // The item text with one marker removed is the profile file name.
                string profileName = cbx_CustomProduct.Text.Replace(StringTable.px(-1758667324), string.Empty);
                SwitchProfile(profileName);
                // fn_sendProduct also rebuilds the row index for the rows just loaded.
                fn_sendProduct();
                resubscribeAfterBackFromProduct();
                cbx_CustomProduct.Enabled = true;
            }
            else
            {
                profileSource = StringTable.px(-1758706309);
                cbx_CustomProduct.Enabled = false;
                if (cb_ProfileSel.Text == StringTable.px(-1758670065) && cbx_CustomProduct.Text.Contains(StringTable.px(-1758667320)))
                {
                    fn_setFixed(true);
                    string selection = cbx_CustomProduct.Text;
                    // The filter is the second piece of the item text split on '-'; an item with
                    // no '-' throws and ends the handler after the grid has been cleared.
                    string filter = selection.Split(new char[] { '-' })[1].Trim();
                    Hashtable groups = new Hashtable();
                    StringBuilder list = new StringBuilder(StringTable.px(-1758721125));
                    foreach (KeyValuePair<string, TradeRecord> kvp in ConfigStore.OrdersByAlias)
                    {
                        try
                        {
                            string key = kvp.Key;
                            // Only entries with a non-empty note are listed.
                            if (kvp.Value.Note.Length > 0)
                            {
                                // A key matches when it contains the filter, or when the filter is
                                // the one catch-all value.
                                if (key.Contains(filter) || filter == StringTable.px(-1758669919))
                                {
                                    // With grouping, the part of the key before the first '-' is
                                    // added once, ahead of the first key of its group: keys AB-1
                                    // and AB-2 give AB, AB-1, AB-2. A key with no '-' throws, and
                                    // the inner catch skips that key.
                                    if (selection.Contains(StringTable.px(-1758667332)))
                                    {
                                        string group = key.Substring(0, key.IndexOf('-'));
                                        if (!groups.Contains(group))
                                        {
                                            groups.Add(group, group);
                                            list.AppendFormat(StringTable.px(-1758667347), group);
                                        }
                                    }
                                    list.AppendFormat(StringTable.px(-1758667347), key);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Drops the final character left by the last AppendFormat before the list is
                    // reloaded.
                    list.Remove(list.Length - 1, 1);
                    ReloadGrid(list.ToString());
                }
                else if (cb_ProfileSel.Text == StringTable.px(-1758670065) && cbx_CustomProduct.Text.Contains(StringTable.px(-1758667374)))
                {
                    fn_setFixed(true);
                    string selection = cbx_CustomProduct.Text;
                    // Same filter, grouping and reload as the branch above, but over the orders
                    // keyed by id.
                    string filter = selection.Split(new char[] { '-' })[1].Trim();
                    Hashtable groups = new Hashtable();
                    StringBuilder list = new StringBuilder(StringTable.px(-1758721125));
                    foreach (KeyValuePair<string, TradeRecord> kvp in ConfigStore.OrdersById)
                    {
                        try
                        {
                            string key = kvp.Key;
                            if (kvp.Value.Note.Length > 0)
                            {
                                if (key.Contains(filter) || filter == StringTable.px(-1758669919))
                                {
                                    if (selection.Contains(StringTable.px(-1758667332)))
                                    {
                                        string group = key.Substring(0, key.IndexOf('-'));
                                        if (!groups.Contains(group))
                                        {
                                            groups.Add(group, group);
                                            list.AppendFormat(StringTable.px(-1758667347), group);
                                        }
                                    }
                                    list.AppendFormat(StringTable.px(-1758667347), key);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    list.Remove(list.Length - 1, 1);
                    ReloadGrid(list.ToString());
                }
                else
                {
                    // && binds tighter than ||, so the check on the item text applies only to the
                    // third type; the first two types always look up a source.
                    if (cb_ProfileSel.Text == StringTable.px(-1758670003) || cb_ProfileSel.Text == StringTable.px(-1758670064) || cb_ProfileSel.Text == StringTable.px(-1758670065) && !cbx_CustomProduct.Text.Contains(StringTable.px(-1758667320)))
                    {
                        foreach (KeyValuePair<string, ConnectionInfo> kvp in ConfigStore.EntryMap)
                        {
                            // The first entry whose text equals the item supplies the source.
                            if (kvp.Value.Secondary == cbx_CustomProduct.Text)
                            {
                                profileSource = kvp.Value.Tertiary;
                                break;
                            }
                        }
                    }
                    else if (cb_ProfileSel.Text == StringTable.px(-1758669028))
                    {
                        // This type sends its request from the profile change itself, so a list
                        // selection does nothing.
                        return;
                    }
                    fn_setFixed(true);
                    // The grid is cleared just before the request, so the answer fills an empty
                    // grid.
                    MainHost.SendQueued(string.Format(StringTable.px(-1758667386), cb_ProfileSel.Text, cbx_CustomProduct.Text));
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Replaces the whole Session with the chosen scheme's defaults and shows them in the panel.
    /// The grid keeps its styles until the save button re-runs ApplyGridStyles, and an index of -1
    /// is passed to DisplayStyles as it is.
    /// </summary>
    private void applySchemeButton_Click(object sender, EventArgs e)
    {
        MainHost.Session = new DisplayStyles(schemeCombo.SelectedIndex);
        fontDialog.Font = MainHost.Session.TitleFont;
        fontNameBox.Text = MainHost.Session.FormatFont(MainHost.Session.TitleFont);
        ShowStyleColors();
        this.Refresh();
    }

    private void saveStylesButton_Click(object sender, EventArgs e)
    {
        // Order matters: the Session takes the dialog's font before ApplyGridStyles reads it, and
        // the styles are saved only after that.
        styleGroupBox.Visible = false;
        MainHost.Session.TitleFont = fontDialog.Font;
        ApplyGridStyles();
        MainHost.Session.SaveStyles();
        this.Refresh();
    }

    private void priceMenuItem_Click(object sender, EventArgs e)
    {
        // Both values come from the current row and go to the price window before it is shown.
        string cs_PID = flexGrid1[flexGrid1.Row, StringTable.px(-1758707018)].ToString();
        string cs_PRO = flexGrid1[flexGrid1.Row, StringTable.px(-1758692800)].ToString();
        MainHost.Prices.SetSymbol(cs_PID, cs_PRO);
        MainHost.ShowWindow(MainHost.Prices);
    }

    private void detailMenuItem_Click(object sender, EventArgs e)
    {
        string cs_PID = flexGrid1[flexGrid1.Row, StringTable.px(-1758707018)].ToString();
        string cs_PRO = flexGrid1[flexGrid1.Row, StringTable.px(-1758692800)].ToString();
        MainHost.ShowDetail(cs_PID, cs_PRO);
    }

    /// <summary>
    /// The dialog's result is not checked; on cancel the Font stays unchanged, and the box shows
    /// the font either way.
    /// </summary>
    private void fontButton_Click(object sender, EventArgs e)
    {
        fontDialog.AllowScriptChange = false;
        fontDialog.AllowVectorFonts = false;
        fontDialog.AllowVerticalFonts = false;
        fontDialog.ShowEffects = false;
        fontDialog.ShowColor = false;
        fontDialog.ShowDialog();
        fontNameBox.Text = MainHost.Session.FormatFont(fontDialog.Font);
    }

    /// <summary>
    /// Each column resize rewrites the layout file at once.
    /// </summary>
    private void flexGrid1_AfterResizeColumn(object sender, RowColEventArgs e)
    {
        Save_Grid_Config();
    }

    private void orderMenuItem_Click(object sender, EventArgs e)
    {
        // Reads the symbol through MainHost.QuoteGrid rather than through this form.
        string symbol = MainHost.QuoteGrid.GetCurrentSymbol();
        MainHost.ShowWindow(MainHost.OrderForm);
        MainHost.OrderForm.SelectSymbol(symbol, 0);
    }

    private void chartMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            string symbol = GetCurrentSymbol();
            MainHost.ShowWindow(MainHost.GraphPanel);
            MainHost.GraphPanel.SelectSymbol(symbol, 0);
        }
        catch (Exception er)
        {
            MessageBox.Show(er.ToString());
        }
    }

    private void firstLinkMenuItem_Click(object sender, EventArgs e)
    {
        // The link argument is a fixed prefix followed by the current symbol;
        // secondLinkMenuItem_Click differs only in its prefix.
        string argument = StringTable.px(-1758704278) + GetCurrentSymbol();
        Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, argument);
    }

    private void secondLinkMenuItem_Click(object sender, EventArgs e)
    {
        string argument = StringTable.px(-1758704354) + GetCurrentSymbol();
        Selvaria.Main.OpenNotice(StringTable.px(-1758704342), string.Empty, string.Empty, argument);
    }

    private void showToolbarMenuItem_Click(object sender, EventArgs e)
    {
        // CheckOnClick flips Checked before Click fires, so Checked already holds the new state.
        toolbarPanel.Visible = showToolbarMenuItem.Checked;
    }

    private void flexGrid1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Enter selects each row whose symbol equals the box text exactly, so with matches in rows 3
    /// and 9, row 9 ends up selected.
    /// </summary>
    private void searchBox_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            for (int i = 1; i < flexGrid1.Rows.Count; i++)
            {
                if (flexGrid1.Rows[i][StringTable.px(-1758707018)].ToString() == searchBox.Text)
                {
                    flexGrid1.Row = i;
                }
            }
        }
    }

    /// <summary>
    /// A row at or above Rows.Fixed is not moved, so the first data row cannot be moved into the
    /// header.
    /// </summary>
    private void MoveRowUp()
    {
        int row = flexGrid1.Row;
        if (row > flexGrid1.Rows.Fixed)
        {
            flexGrid1.Rows[row].Move(row - 1);
        }
    }

    /// <summary>
    /// The last row is not moved further down.
    /// </summary>
    private void MoveRowDown()
    {
        int row = flexGrid1.Row;
        if (row > -1 && row < flexGrid1.Rows.Count - 1)
        {
            flexGrid1.Rows[row].Move(row + 1);
        }
    }

    /// <summary>
    /// Any scroll event rebuilds the row index, since a moved row changes which rows a key maps to.
    /// </summary>
    private void scrollBar_Scroll(object sender, ScrollEventArgs e)
    {
        if (e.Type == ScrollEventType.SmallDecrement)
        {
            MoveRowUp();
        }
        if (e.Type == ScrollEventType.SmallIncrement)
        {
            MoveRowDown();
        }
        RebuildRowIndex();
    }

    /// <summary>
    /// Clears the labels, then for a data row copies its symbol into the search box and into the
    /// shared watch symbol and market, and shows the row's position out of the row count. When the
    /// symbol has an order record, its description is shown too, with the margin when flash orders
    /// are on.
    /// </summary>
    private void flexGrid1_AfterSelChange(object sender, RangeEventArgs e)
    {
        descriptionLabel.Text = string.Empty;
        rowPositionLabel.Text = string.Empty;
        if (flexGrid1.Row < 1)
        {
            return;
        }
        // A null symbol cell leaves both labels empty and the watch symbol unchanged.
        if (flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758707018)] != null)
        {
            string symbol = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758707018)].ToString();
            searchBox.Text = symbol;
            Selvaria.Main.WatchSymbol = symbol;
            Selvaria.Main.WatchMarket = flexGrid1.Rows[flexGrid1.Row][StringTable.px(-1758692800)].ToString();
            rowPositionLabel.Text = string.Format(StringTable.px(-1758669434), flexGrid1.Row, flexGrid1.Rows.Count - 1);
            if (ConfigStore.PrimaryOrders.ContainsKey(symbol))
            {
                TradeRecord record = ConfigStore.PrimaryOrders[symbol];
                if (Selvaria.Main.FlashOrderEnabled)
                {
                    descriptionLabel.Text = string.Format(StringTable.px(-1758667139), record.Description, record.Margin);
                }
                else
                {
                    descriptionLabel.Text = record.Description;
                }
            }
        }
    }

    private void flexGrid1_AfterDragColumn(object sender, DragRowColEventArgs e)
    {
        // Each column drag rewrites the layout file at once.
        Save_Grid_Config();
    }

    /// <summary>
    /// Removes all characters except letters, digits, '-', '\' and '/'.
    /// </summary>
    private string StripInvalidChars(string text)
    {
        // Each disallowed character found removes all of its copies from text, so "AB C.1" becomes
        // "ABC1"; only ASCII letters and digits count as letters and digits here.
        char[] chars = text.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (chars[i] < 'A' || chars[i] > 'Z')
            {
                if (chars[i] < 'a' || chars[i] > 'z')
                {
                    if (chars[i] < '0' || chars[i] > '9')
                    {
                        if (chars[i] != '-' && chars[i] != '\\' && chars[i] != '/')
                        {
                            text = text.Replace(chars[i].ToString(), string.Empty);
                        }
                    }
                }
            }
        }
        return text;
    }

    /// <summary>
    /// Keys outside the set are marked handled and never reach the grid. Enter passes only in the
    /// two key columns, and the set also lets one control character through.
    /// </summary>
    private void flexGrid1_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar >= 'A' && e.KeyChar <= 'Z'
            || e.KeyChar >= 'a' && e.KeyChar <= 'z'
            || e.KeyChar >= '0' && e.KeyChar <= '9'
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == '\u0016'
            || e.KeyChar == '\r' && (flexGrid1.Cols[flexGrid1.Col].Name.ToUpper() == StringTable.px(-1758707018) || flexGrid1.Cols[flexGrid1.Col].Name.ToUpper() == StringTable.px(-1758692800)))
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    /// <summary>
    /// The same set applies inside the editor, where Enter always passes so that an edit can be
    /// committed.
    /// </summary>
    private void flexGrid1_KeyPressEdit(object sender, KeyPressEditEventArgs e)
    {
        if (e.KeyChar >= 'A' && e.KeyChar <= 'Z'
            || e.KeyChar >= 'a' && e.KeyChar <= 'z'
            || e.KeyChar >= '0' && e.KeyChar <= '9'
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/' || e.KeyChar == '\r' || e.KeyChar == '\u0016')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    private void flexGrid1_SetupEditor(object sender, RowColEventArgs e)
    {
        // Upper-case input matches the search box, whose comparison with the grid is exact.
        TextBox editor = flexGrid1.Editor as TextBox;
        if (editor != null)
        {
            editor.CharacterCasing = CharacterCasing.Upper;
        }
    }

    private void dimBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            dimLabel.BackColor = colorDialog.Color;
            dimBackButton.BackColor = colorDialog.Color;
            MainHost.Session.Dim.Background = colorDialog.Color;
        }
    }

    private void dimForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            dimLabel.ForeColor = colorDialog.Color;
            dimForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Dim.Foreground = colorDialog.Color;
        }
    }

    /// <summary>
    /// Changes the selection background in the Session and on the sample label.
    /// </summary>
    private void selectionBackButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            selectionLabel.BackColor = colorDialog.Color;
            MainHost.Session.Selection.Background = colorDialog.Color;
        }
    }

    private void disabledForeButton_Click(object sender, EventArgs e)
    {
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            disabledLabel.ForeColor = colorDialog.Color;
            disabledForeButton.BackColor = colorDialog.Color;
            MainHost.Session.Disabled.Foreground = colorDialog.Color;
        }
    }

    private void rangeApplyButton_Click(object sender, EventArgs e)
    {
        // Resends the request for the current type with the bounds typed into the range boxes.
        string type = cb_ProfileSel.Items[cb_ProfileSel.SelectedIndex].ToString();
        MainHost.SendQueued(string.Format(StringTable.px(-1758667296), type, rangeFromBox.Text, rangeToBox.Text));
    }

    /// <summary>
    /// A right-click on a data row selects that row and opens the row menu; on the header, over one
    /// named column, it opens the header menu instead.
    /// </summary>
    private void flexGrid1_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            HitTestInfo hit = flexGrid1.HitTest(e.X, e.Y);
            if (hit.Row > 0)
            {
                flexGrid1.Row = hit.Row;
                gridMenu.Show(flexGrid1, e.Location);
                return;
            }
            if (hit.Row == 0 && flexGrid1.Cols[hit.Column].Name == StringTable.px(-1758701946))
            {
                flexGrid1.Row = hit.Row;
                headerMenu.Show(flexGrid1, e.Location);
            }
        }
    }

    private void flexGrid1_KeyUp(object sender, KeyEventArgs e)
    {
        if (e.KeyValue == (int)Keys.Apps && flexGrid1.Row > 0)
        {
            // The Apps key opens the row menu at a fixed point in the grid.
            gridMenu.Show(flexGrid1, 100, 100);
        }
    }

    private void allowSortCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        SetSorting(allowSortCheckBox.Checked);
    }

    /// <summary>
    /// SingleColumn when allowed, otherwise None; fn_columnToVisable and the profile change set the
    /// same property directly.
    /// </summary>
    public void SetSorting(bool allow)
    {
        if (allow)
        {
            flexGrid1.AllowSorting = AllowSortingEnum.SingleColumn;
            return;
        }
        flexGrid1.AllowSorting = AllowSortingEnum.None;
    }

    private void toolbarPanel_Paint(object sender, PaintEventArgs e)
    {
    }

    private void styleTitleLabel_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    /// <summary>
    /// With gradients on, data cells are filled from the style's back colour down to a colour 100
    /// lighter per channel, capped at 255: back colour (200, 50, 0) runs to (255, 150, 100). The
    /// header row is always drawn, with the light colour on top. Setting Handled stops the grid's
    /// own painting of those cells.
    /// </summary>
    private void flexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
    {
        if (gradientCheckBox.Checked && e.Row >= 1)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, e.Style.BackColor, Color.FromArgb(255, Math.Min(e.Style.BackColor.R + 100, 255), Math.Min(e.Style.BackColor.G + 100, 255), Math.Min(e.Style.BackColor.B + 100, 255)), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            e.DrawCell(DrawCellFlags.Content);
            e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
            e.Handled = true;
        }
        if (e.Row == 0)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(e.Bounds, Color.FromArgb(255, Math.Min(e.Style.BackColor.R + 100, 255), Math.Min(e.Style.BackColor.G + 100, 255), Math.Min(e.Style.BackColor.B + 100, 255)), e.Style.BackColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, e.Bounds);
            }
            e.DrawCell(DrawCellFlags.Content);
            e.DrawCell(DrawCellFlags.Border | DrawCellFlags.Content);
            e.Handled = true;
        }
    }

    private void flaggedMenuItem_Click(object sender, EventArgs e)
    {
        string symbol = GetCurrentSymbol();
        // Sends only when flagging is on; the same setting decides whether this menu item is
        // visible.
        if (ConfigStore.IsFlagged)
        {
            MainHost.SendQueued(string.Format(StringTable.px(-1758667170), symbol));
        }
    }

    private void settingsLabel_Click(object sender, EventArgs e)
    {
        // The settings window is modal, so the line after it runs once the window closes.
        new SettingsForm(MainHost, 1) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
        // Setting Checked raises ohlColorCheckBox_CheckedChanged when the value changes, which
        // saves the setting again.
        ohlColorCheckBox.Checked = Selvaria.Properties.Settings.Default.chkOHLColor;
    }

    private void printLabel_Click(object sender, EventArgs e)
    {
        PrintDocument document = flexGrid1.PrintParameters.PrintDocument;
        // Page margins are in hundredths of an inch.
        document.DefaultPageSettings.Landscape = true;
        document.DefaultPageSettings.Margins.Left = 10;
        document.DefaultPageSettings.Margins.Right = 10;
        document.DefaultPageSettings.Margins.Top = 50;
        document.DefaultPageSettings.Margins.Bottom = 10;
        // Removing before adding keeps one subscription however often the label is clicked, so
        // BeginPrint runs once per print.
        document.BeginPrint -= this.printDocument_BeginPrint;
        document.BeginPrint += this.printDocument_BeginPrint;
        new PrintPreviewDialog() { Document = document }.ShowDialog();
    }

    private void printDocument_BeginPrint(object sender, PrintEventArgs e)
    {
        PrintDocument document = (PrintDocument)sender;
        // Preview rendering skips the printer dialog; printing from the preview window asks for a
        // printer, and cancelling that dialog cancels the print.
        if (!document.PrintController.IsPreview)
        {
            PrintDialog dialog = new PrintDialog();
            document.DocumentName = StringTable.px(-1758707434);
            dialog.Document = document;
            dialog.AllowSelection = true;
            dialog.AllowSomePages = true;
            dialog.UseEXDialog = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                document.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
                document.PrinterSettings.PrintRange = dialog.PrinterSettings.PrintRange;
                return;
            }
            e.Cancel = true;
        }
    }

    private void rangePanel_Paint(object sender, PaintEventArgs e)
    {
        GradientPainter.PaintGradientBackground(sender, e);
    }

    /// <summary>
    /// Drags the borderless window by its tool bar.
    /// </summary>
    private void toolbar_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // The toolbar holds the mouse capture while being dragged, so the capture is released
            // first; the message then goes to the form's own handle with the values as given.
            ReleaseCapture();
            SendMessage(this.Handle, 161, 2, 0);
        }
    }

    private void edgePanel_MouseMove(object sender, MouseEventArgs e)
    {
        Panel panel = (Panel)sender;
        if (resizing && e.Button == MouseButtons.Left)
        {
            // Deltas are measured from the press point, in panel coordinates. On the right edge, a
            // press at x 2 and a move to x 10 give a deltaX of -8, so the width grows by 8; the
            // panel moves with the edge, so the pointer stays near its press point.
            int deltaX = resizeStartX - e.X;
            int deltaY = resizeStartY - e.Y;
            // The panel's Tag text picks the direction; InitializeComponent wires these handlers
            // to the right and bottom panels.
            if (panel.Tag.ToString() == StringTable.px(-1758722183))
            {
                this.Width -= deltaX;
            }
            if (panel.Tag.ToString() == StringTable.px(-1758667211))
            {
                this.Height -= deltaY;
            }
            if (panel.Tag.ToString() == StringTable.px(-1758667206))
            {
                this.Width -= deltaX;
            }
        }
    }

    private void edgePanel_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // The press point is recorded in the panel's own coordinates, the same ones that
            // edgePanel_MouseMove receives.
            resizing = true;
            resizeStartX = e.X;
            resizeStartY = e.Y;
        }
    }

    private void edgePanel_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            resizing = false;
        }
    }

    private void MarketWatchForm_Activated(object sender, EventArgs e)
    {
        // The edge panels and the toolbar show the active caption colour while the window is
        // active and the inactive one once it is deactivated.
        rightEdgePanel.BackColor = SystemColors.GradientActiveCaption;
        leftEdgePanel.BackColor = SystemColors.GradientActiveCaption;
        toolbarPanel.BackColor = SystemColors.GradientActiveCaption;
        bottomEdgePanel.BackColor = SystemColors.GradientActiveCaption;
    }

    /// <summary>
    /// Styles the newly selected row with selection styles and, when the row changed, returns the
    /// previous row to its normal styles. selectedRow must lie inside the grid, which guards
    /// against rows removed since the last selection, and it is set to the current row at the end
    /// in every case.
    /// </summary>
    private void flexGrid1_SelChange(object sender, EventArgs e)
    {
        int row = flexGrid1.Row;
        if (row > 0 && selectedRow < flexGrid1.Rows.Count && selectedRow > 0)
        {
            // A row tagged as an unknown symbol keeps its pink symbol cell.
            if (flexGrid1.Rows[row].UserData == null || flexGrid1.Rows[row].UserData.ToString() != StringTable.px(-1758669073))
            {
                flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758707018)].Index, flexGrid1.Styles.Highlight);
            }
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758692800)].Index, flexGrid1.Styles.Highlight);
            CellStyle changeStyle = flexGrid1.GetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717708)].Index);
            if (changeStyle != null)
            {
                // A change cell that already has one of the three change styles switches to that
                // style's selected variant; a cell with no style gets Highlight.
                if (changeStyle.Name == StringTable.px(-1758706704) || changeStyle.Name == StringTable.px(-1758707085) || changeStyle.Name == StringTable.px(-1758706696))
                {
                    flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[changeStyle.Name + StringTable.px(-1758668927)]);
                    flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[changeStyle.Name + StringTable.px(-1758668927)]);
                }
            }
            else
            {
                flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles.Highlight);
                flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles.Highlight);
            }
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670735)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670751)].Index, flexGrid1.Styles.Highlight);
            // A blank unit gets Highlight; any other unit gets the style named by the unit plus
            // the selected suffix.
            string unit = flexGrid1[row, StringTable.px(-1758668901)].ToString();
            if (unit == StringTable.px(-1758699781))
            {
                flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles.Highlight);
            }
            else
            {
                flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles[unit + StringTable.px(-1758668927)]);
            }
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670753)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758669296)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717472)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717483)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670782)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670795)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758670809)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758717445)].Index, flexGrid1.Styles.Highlight);
            flexGrid1.SetCellStyle(row, flexGrid1.Cols[StringTable.px(-1758692784)].Index, flexGrid1.Styles.Highlight);
            if (row != selectedRow)
            {
                if (flexGrid1.Rows[selectedRow].UserData == null || flexGrid1.Rows[selectedRow].UserData.ToString() != StringTable.px(-1758669073))
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758707018)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                }
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758692800)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                // The old row's change style is rebuilt from its value: 0 or text that does not
                // parse gives neutral, text containing a marker gives the negative style, and
                // anything else gives the positive style.
                string change = flexGrid1[selectedRow, StringTable.px(-1758717708)].ToString();
                double changeValue;
                double.TryParse(change, out changeValue);
                if (changeValue == 0d)
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[StringTable.px(-1758706696)]);
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[StringTable.px(-1758706696)]);
                }
                else if (change.Contains(StringTable.px(-1758707085)))
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[StringTable.px(-1758707085)]);
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[StringTable.px(-1758707085)]);
                }
                else
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717708)].Index, flexGrid1.Styles[StringTable.px(-1758706704)]);
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758668884)].Index, flexGrid1.Styles[StringTable.px(-1758706704)]);
                }
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670735)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670751)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                // The old row's unit cell returns to the style named by its unit, or to the plain
                // style when the unit is blank.
                string previousUnit = flexGrid1[selectedRow, StringTable.px(-1758668901)].ToString();
                if (previousUnit == StringTable.px(-1758699781))
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                }
                else
                {
                    flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758668901)].Index, flexGrid1.Styles[previousUnit]);
                }
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670753)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758669296)].Index, flexGrid1.Styles[StringTable.px(-1758667217)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717472)].Index, flexGrid1.Styles[StringTable.px(-1758717472)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717483)].Index, flexGrid1.Styles[StringTable.px(-1758717483)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670782)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670795)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758670809)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758717445)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
                flexGrid1.SetCellStyle(selectedRow, flexGrid1.Cols[StringTable.px(-1758692784)].Index, flexGrid1.Styles[StringTable.px(-1758669310)]);
            }
        }
        selectedRow = row;
    }

    private void sortMenuItem_Click(object sender, EventArgs e)
    {
        // A sort from code raises no AfterSort, so the row lookup is rebuilt here.
        flexGrid1.Sort(SortFlags.Ascending, 2);
        RebuildRowIndex();
    }

    private void ohlColorCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // Saved at once; the grid shows the change when ApplyGridStyles next runs.
        Selvaria.Properties.Settings.Default.chkOHLColor = ohlColorCheckBox.Checked;
        Selvaria.Properties.Settings.Default.Save();
    }

    private void gradientCheckBox_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Enter trims the box and, when the text resolves through ConfigStore, sets it as the current
    /// locale and re-runs the profile change. Enter is not in the allowed set below, so it is
    /// marked handled after that.
    /// </summary>
    private void cusPro_text_box_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            cusPro_text_box.Text = cusPro_text_box.Text.Trim();
            string dataProvider, dataProduct;
            if (ConfigStore.TryResolveWithSource(cusPro_text_box.Text, out dataProvider, out dataProduct))
            {
                MainHost.SetCurrentLocale(cusPro_text_box.Text);
                cb_ProfileSel_SelectedIndexChanged(null, null);
            }
        }
        if (e.KeyChar >= 'A' && e.KeyChar <= 'Z'
            || e.KeyChar >= 'a' && e.KeyChar <= 'z'
            || e.KeyChar >= '0' && e.KeyChar <= '9'
            || e.KeyChar == '\b' || e.KeyChar == '-' || e.KeyChar == '\\' || e.KeyChar == '/')
        {
            e.Handled = false;
            return;
        }
        e.Handled = true;
    }

    /// <summary>
    /// The same check runs on leaving the box, so pressing Enter and then leaving it runs the
    /// profile change twice.
    /// </summary>
    private void cusPro_text_box_Leave(object sender, EventArgs e)
    {
        cusPro_text_box.Text = cusPro_text_box.Text.Trim();
        string dataProvider, dataProduct;
        if (ConfigStore.TryResolveWithSource(cusPro_text_box.Text, out dataProvider, out dataProduct))
        {
            MainHost.SetCurrentLocale(cusPro_text_box.Text);
            cb_ProfileSel_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Puts the symbol's hash in the high 32 bits and the name's hash in the low 32. The uint cast
    /// stops sign extension: a name hash of -1 would otherwise fill the high half with ones and
    /// wipe out the symbol part; as a uint it stays 0xFFFFFFFF in the low half. Keys live only in
    /// memory, so the hashes need not be stable across runs.
    /// </summary>
    private long ComputeRowKey(string symbol, string name)
    {
        return (long)symbol.GetHashCode() << 32 | (uint)name.GetHashCode();
    }

    /// <summary>
    /// Rebuilds the lookup from symbol and name to grid rows.
    /// </summary>
    private void RebuildRowIndex()
    {
        // Rebuilds both maps from scratch over every data row, blank rows included, which all
        // share one key. A null key cell throws and leaves the maps partly filled.
        rowsByKey.Clear();
        keyByRow.Clear();
        int symbolCol = flexGrid1.Cols[StringTable.px(-1758707018)].Index;
        int nameCol = flexGrid1.Cols[StringTable.px(-1758692800)].Index;
        for (int i = 1; i < flexGrid1.Rows.Count; i++)
        {
            string symbol = flexGrid1[i, symbolCol].ToString();
            string name = flexGrid1[i, nameCol].ToString();
            long key = ComputeRowKey(symbol, name);
            keyByRow[i] = key;
            List<int> rows;
            if (!rowsByKey.TryGetValue(key, out rows))
            {
                // Capacity 2, since a symbol usually appears in one or two rows.
                rows = new List<int>(2);
                rowsByKey[key] = rows;
            }
            rows.Add(i);
        }
    }

    /// <summary>
    /// Moves one row to its new key: it removes the row from its old list, dropping the list when
    /// it empties, and adds the row under the key of its current cells. When row 4 changes from AAA
    /// to BBB, it leaves AAA's list and joins BBB's.
    /// </summary>
    private void UpdateRowIndex(int row)
    {
        long oldKey;
        List<int> oldRows;
        if (keyByRow.TryGetValue(row, out oldKey) && rowsByKey.TryGetValue(oldKey, out oldRows))
        {
            oldRows.Remove(row);
            if (oldRows.Count == 0)
            {
                // An emptied list is removed, so processRate's lookup fails cleanly rather than
                // finding a list with no rows.
                rowsByKey.Remove(oldKey);
            }
        }
        string symbol = flexGrid1[row, StringTable.px(-1758707018)].ToString();
        string name = flexGrid1[row, StringTable.px(-1758692800)].ToString();
        long key = ComputeRowKey(symbol, name);
        keyByRow[row] = key;
        List<int> rows;
        if (!rowsByKey.TryGetValue(key, out rows))
        {
            rows = new List<int>(2);
            rowsByKey[key] = rows;
        }
        rows.Add(row);
    }

    private void flexGrid1_AfterSort(object sender, SortColEventArgs e)
    {
        // A user sort moves rows, so every row number in the index is rebuilt.
        RebuildRowIndex();
    }

    private void MarketWatchForm_Deactivate(object sender, EventArgs e)
    {
        rightEdgePanel.BackColor = SystemColors.GradientInactiveCaption;
        leftEdgePanel.BackColor = SystemColors.GradientInactiveCaption;
        toolbarPanel.BackColor = SystemColors.GradientInactiveCaption;
        bottomEdgePanel.BackColor = SystemColors.GradientInactiveCaption;
    }

    /// <summary>
    /// Release resources used by the window.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The grid is owner-drawn so that flexGrid1_OwnerDrawCell paints it, starts
    /// with 41 rows like maxRow, and cb_ProfileSel lists the saved-profile entry first, which
    /// DEX_Load selects. edgePanel_MouseMove reads the edge panels' Tags, and only the right and
    /// bottom panels get mouse handlers.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketWatchForm));
        this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.detailMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.priceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.orderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.chartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.firstLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.secondLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.pivotMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.flaggedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.showToolbarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.fontDialog = new System.Windows.Forms.FontDialog();
        this.headerMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.sortMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.flexGrid1 = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.toolbarPanel = new System.Windows.Forms.Panel();
        this.cusPro_text_box = new System.Windows.Forms.TextBox();
        this.titleLabel = new System.Windows.Forms.Label();
        this.printLabel = new System.Windows.Forms.Label();
        this.settingsLabel = new System.Windows.Forms.Label();
        this.rowPositionLabel = new System.Windows.Forms.Label();
        this.scrollBar = new System.Windows.Forms.VScrollBar();
        this.descriptionLabel = new System.Windows.Forms.Label();
        this.searchBox = new System.Windows.Forms.TextBox();
        this.cbx_CustomProduct = new System.Windows.Forms.ComboBox();
        this.cb_ProfileSel = new System.Windows.Forms.ComboBox();
        this.rightEdgePanel = new System.Windows.Forms.Panel();
        this.leftEdgePanel = new System.Windows.Forms.Panel();
        this.bottomEdgePanel = new System.Windows.Forms.Panel();
        this.rangePanel = new System.Windows.Forms.Panel();
        this.rangeToLabel = new System.Windows.Forms.Label();
        this.rangeFromLabel = new System.Windows.Forms.Label();
        this.rangeToBox = new System.Windows.Forms.TextBox();
        this.rangeFromBox = new System.Windows.Forms.TextBox();
        this.rangeApplyButton = new System.Windows.Forms.Button();
        this.styleGroupBox = new System.Windows.Forms.GroupBox();
        this.schemeCombo = new System.Windows.Forms.ComboBox();
        this.ohlColorCheckBox = new System.Windows.Forms.CheckBox();
        this.gradientCheckBox = new System.Windows.Forms.CheckBox();
        this.allowSortCheckBox = new System.Windows.Forms.CheckBox();
        this.neutralBackButton = new System.Windows.Forms.Button();
        this.neutralForeButton = new System.Windows.Forms.Button();
        this.neutralLabel = new System.Windows.Forms.Label();
        this.disabledBackButton = new System.Windows.Forms.Button();
        this.disabledForeButton = new System.Windows.Forms.Button();
        this.disabledLabel = new System.Windows.Forms.Label();
        this.selectionBackButton = new System.Windows.Forms.Button();
        this.selectionForeButton = new System.Windows.Forms.Button();
        this.selectionLabel = new System.Windows.Forms.Label();
        this.dimForeButton = new System.Windows.Forms.Button();
        this.dimLabel = new System.Windows.Forms.Label();
        this.dimBackButton = new System.Windows.Forms.Button();
        this.fontNameBox = new System.Windows.Forms.TextBox();
        this.fontButton = new System.Windows.Forms.Button();
        this.negativeBackButton = new System.Windows.Forms.Button();
        this.positiveBackButton = new System.Windows.Forms.Button();
        this.applySchemeButton = new System.Windows.Forms.Button();
        this.negativeForeButton = new System.Windows.Forms.Button();
        this.negativeLabel = new System.Windows.Forms.Label();
        this.positiveForeButton = new System.Windows.Forms.Button();
        this.positiveLabel = new System.Windows.Forms.Label();
        this.foreHeaderLabel = new System.Windows.Forms.Label();
        this.backHeaderLabel = new System.Windows.Forms.Label();
        this.baseForeButton = new System.Windows.Forms.Button();
        this.warningForeButton = new System.Windows.Forms.Button();
        this.infoForeButton = new System.Windows.Forms.Button();
        this.alertForeButton = new System.Windows.Forms.Button();
        this.accentForeButton = new System.Windows.Forms.Button();
        this.closeStylesButton = new System.Windows.Forms.Button();
        this.styleTitleLabel = new System.Windows.Forms.Label();
        this.warningLabel = new System.Windows.Forms.Label();
        this.infoLabel = new System.Windows.Forms.Label();
        this.alertLabel = new System.Windows.Forms.Label();
        this.accentLabel = new System.Windows.Forms.Label();
        this.baseLabel = new System.Windows.Forms.Label();
        this.accentBackButton = new System.Windows.Forms.Button();
        this.alertBackButton = new System.Windows.Forms.Button();
        this.infoBackButton = new System.Windows.Forms.Button();
        this.warningBackButton = new System.Windows.Forms.Button();
        this.saveStylesButton = new System.Windows.Forms.Button();
        this.baseBackButton = new System.Windows.Forms.Button();
        this.gridMenu.SuspendLayout();
        this.headerMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flexGrid1)).BeginInit();
        this.toolbarPanel.SuspendLayout();
        this.rangePanel.SuspendLayout();
        this.styleGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // gridMenu
        // 
        this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detailMenuItem,
            this.priceMenuItem,
            this.menuSeparator1,
            this.orderMenuItem,
            this.chartMenuItem,
            this.firstLinkMenuItem,
            this.secondLinkMenuItem,
            this.graphMenuItem,
            this.pivotMenuItem,
            this.flaggedMenuItem,
            this.menuSeparator2,
            this.showToolbarMenuItem});
        this.gridMenu.Name = StringTable.px(-1758703958);
        this.gridMenu.Size = new System.Drawing.Size(199, 236);
        // 
        // detailMenuItem
        // 
        this.detailMenuItem.Image = ImageResources.GetImage22();
        this.detailMenuItem.Name = StringTable.px(-1758703996);
        this.detailMenuItem.Size = new System.Drawing.Size(198, 22);
        this.detailMenuItem.Text = StringTable.px(-1758703753);
        this.detailMenuItem.Click += new System.EventHandler(this.detailMenuItem_Click);
        // 
        // priceMenuItem
        // 
        this.priceMenuItem.Image = ImageResources.GetImage22();
        this.priceMenuItem.Name = StringTable.px(-1758703765);
        this.priceMenuItem.Size = new System.Drawing.Size(198, 22);
        this.priceMenuItem.Text = StringTable.px(-1758703778);
        this.priceMenuItem.Click += new System.EventHandler(this.priceMenuItem_Click);
        // 
        // menuSeparator1
        // 
        this.menuSeparator1.Name = StringTable.px(-1758703822);
        this.menuSeparator1.Size = new System.Drawing.Size(195, 6);
        // 
        // orderMenuItem
        // 
        this.orderMenuItem.Image = ImageResources.GetImage13();
        this.orderMenuItem.Name = StringTable.px(-1758703832);
        this.orderMenuItem.Size = new System.Drawing.Size(198, 22);
        this.orderMenuItem.Text = StringTable.px(-1758703871);
        this.orderMenuItem.Click += new System.EventHandler(this.orderMenuItem_Click);
        // 
        // chartMenuItem
        // 
        this.chartMenuItem.Image = ImageResources.GetImage10();
        this.chartMenuItem.Name = StringTable.px(-1758703620);
        this.chartMenuItem.Size = new System.Drawing.Size(198, 22);
        this.chartMenuItem.Text = StringTable.px(-1758703658);
        this.chartMenuItem.Click += new System.EventHandler(this.chartMenuItem_Click);
        // 
        // firstLinkMenuItem
        // 
        this.firstLinkMenuItem.Image = ImageResources.GetImage01();
        this.firstLinkMenuItem.Name = StringTable.px(-1758703678);
        this.firstLinkMenuItem.Size = new System.Drawing.Size(198, 22);
        this.firstLinkMenuItem.Text = StringTable.px(-1758703684);
        this.firstLinkMenuItem.Click += new System.EventHandler(this.firstLinkMenuItem_Click);
        // 
        // secondLinkMenuItem
        // 
        this.secondLinkMenuItem.Image = ImageResources.GetImage01();
        this.secondLinkMenuItem.Name = StringTable.px(-1758667243);
        this.secondLinkMenuItem.Size = new System.Drawing.Size(198, 22);
        this.secondLinkMenuItem.Text = StringTable.px(-1758703742);
        this.secondLinkMenuItem.Click += new System.EventHandler(this.secondLinkMenuItem_Click);
        // 
        // graphMenuItem
        // 
        this.graphMenuItem.Name = StringTable.px(-1758705570);
        this.graphMenuItem.Size = new System.Drawing.Size(198, 22);
        this.graphMenuItem.Text = StringTable.px(-1758705592);
        this.graphMenuItem.Click += new System.EventHandler(this.graphMenuItem_Click);
        // 
        // pivotMenuItem
        // 
        this.pivotMenuItem.Name = StringTable.px(-1758692852);
        this.pivotMenuItem.Size = new System.Drawing.Size(198, 22);
        this.pivotMenuItem.Text = StringTable.px(-1758692616);
        this.pivotMenuItem.Click += new System.EventHandler(this.pivotMenuItem_Click);
        // 
        // flaggedMenuItem
        // 
        this.flaggedMenuItem.Name = StringTable.px(-1758715004);
        this.flaggedMenuItem.Size = new System.Drawing.Size(198, 22);
        this.flaggedMenuItem.Text = StringTable.px(-1758697892);
        this.flaggedMenuItem.Visible = false;
        this.flaggedMenuItem.Click += new System.EventHandler(this.flaggedMenuItem_Click);
        // 
        // menuSeparator2
        // 
        this.menuSeparator2.Name = StringTable.px(-1758705628);
        this.menuSeparator2.Size = new System.Drawing.Size(195, 6);
        // 
        // showToolbarMenuItem
        // 
        this.showToolbarMenuItem.Checked = true;
        this.showToolbarMenuItem.CheckOnClick = true;
        this.showToolbarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
        this.showToolbarMenuItem.Name = StringTable.px(-1758692650);
        this.showToolbarMenuItem.Size = new System.Drawing.Size(198, 22);
        this.showToolbarMenuItem.Text = StringTable.px(-1758701469);
        this.showToolbarMenuItem.Click += new System.EventHandler(this.showToolbarMenuItem_Click);
        // 
        // headerMenu
        // 
        this.headerMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortMenuItem});
        this.headerMenu.Name = StringTable.px(-1758698229);
        this.headerMenu.Size = new System.Drawing.Size(158, 26);
        // 
        // sortMenuItem
        // 
        this.sortMenuItem.Name = StringTable.px(-1758667253);
        this.sortMenuItem.Size = new System.Drawing.Size(157, 22);
        this.sortMenuItem.Text = StringTable.px(-1758667033);
        this.sortMenuItem.Click += new System.EventHandler(this.sortMenuItem_Click);
        // 
        // flexGrid1
        // 
        this.flexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
        this.flexGrid1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Nodes;
        this.flexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.flexGrid1.BackColor = System.Drawing.SystemColors.HighlightText;
        this.flexGrid1.ColumnInfo = resources.GetString(StringTable.px(-1758667055));
        this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flexGrid1.DragMode = C1.Win.C1FlexGrid.DragModeEnum.Automatic;
        this.flexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
        this.flexGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.flexGrid1.Font = new System.Drawing.Font(StringTable.px(-1758702561), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.flexGrid1.ForeColor = System.Drawing.SystemColors.WindowText;
        this.flexGrid1.Location = new System.Drawing.Point(5, 29);
        this.flexGrid1.Name = StringTable.px(-1758667062);
        this.flexGrid1.Rows.Count = 41;
        this.flexGrid1.ScrollTips = true;
        this.flexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
        this.flexGrid1.ShowCursor = true;
        this.flexGrid1.Size = new System.Drawing.Size(1276, 587);
        this.flexGrid1.Styles = new C1.Win.C1FlexGrid.CellStyleCollection(resources.GetString(StringTable.px(-1758667074)));
        this.flexGrid1.TabIndex = 8;
        this.flexGrid1.AfterDragColumn += new C1.Win.C1FlexGrid.DragRowColEventHandler(this.flexGrid1_AfterDragColumn);
        this.flexGrid1.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.flexGrid1_AfterSort);
        this.flexGrid1.AfterResizeColumn += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid1_AfterResizeColumn);
        this.flexGrid1.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.flexGrid1_AfterSelChange);
        this.flexGrid1.SelChange += new System.EventHandler(this.flexGrid1_SelChange);
        this.flexGrid1.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid1_AfterEdit);
        this.flexGrid1.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid1_SetupEditor);
        this.flexGrid1.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.flexGrid1_KeyPressEdit);
        this.flexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flexGrid1_OwnerDrawCell);
        this.flexGrid1.Click += new System.EventHandler(this.flexGrid1_Click);
        this.flexGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.flexGrid1_KeyPress);
        this.flexGrid1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.flexGrid1_KeyUp);
        this.flexGrid1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.flexGrid1_MouseClick);
        this.flexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.flexGrid1_MouseDoubleClick);
        // 
        // toolbarPanel
        // 
        this.toolbarPanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.toolbarPanel.Controls.Add(this.cusPro_text_box);
        this.toolbarPanel.Controls.Add(this.titleLabel);
        this.toolbarPanel.Controls.Add(this.printLabel);
        this.toolbarPanel.Controls.Add(this.settingsLabel);
        this.toolbarPanel.Controls.Add(this.rowPositionLabel);
        this.toolbarPanel.Controls.Add(this.scrollBar);
        this.toolbarPanel.Controls.Add(this.descriptionLabel);
        this.toolbarPanel.Controls.Add(this.searchBox);
        this.toolbarPanel.Controls.Add(this.cbx_CustomProduct);
        this.toolbarPanel.Controls.Add(this.cb_ProfileSel);
        this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.toolbarPanel.Location = new System.Drawing.Point(5, 0);
        this.toolbarPanel.Name = StringTable.px(-1758698102);
        this.toolbarPanel.Size = new System.Drawing.Size(1276, 29);
        this.toolbarPanel.TabIndex = 14;
        this.toolbarPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.toolbarPanel_Paint);
        this.toolbarPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolbar_MouseMove);
        // 
        // cusPro_text_box
        // 
        this.cusPro_text_box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.cusPro_text_box.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cusPro_text_box.Location = new System.Drawing.Point(783, 4);
        this.cusPro_text_box.Name = StringTable.px(-1758700006);
        this.cusPro_text_box.Size = new System.Drawing.Size(59, 21);
        this.cusPro_text_box.TabIndex = 63;
        this.cusPro_text_box.Visible = false;
        this.cusPro_text_box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cusPro_text_box_KeyPress);
        this.cusPro_text_box.Leave += new System.EventHandler(this.cusPro_text_box_Leave);
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.BackColor = System.Drawing.Color.Transparent;
        this.titleLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.titleLabel.Location = new System.Drawing.Point(4, 8);
        this.titleLabel.Name = StringTable.px(-1758700304);
        this.titleLabel.Size = new System.Drawing.Size(58, 13);
        this.titleLabel.TabIndex = 62;
        this.titleLabel.Text = StringTable.px(-1758667093);
        this.titleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolbar_MouseMove);
        // 
        // printLabel
        // 
        this.printLabel.BackColor = System.Drawing.Color.Transparent;
        this.printLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.printLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 16F, System.Drawing.FontStyle.Bold);
        this.printLabel.ForeColor = System.Drawing.Color.Gray;
        this.printLabel.Location = new System.Drawing.Point(91, 2);
        this.printLabel.Margin = new System.Windows.Forms.Padding(0);
        this.printLabel.Name = StringTable.px(-1758705452);
        this.printLabel.Size = new System.Drawing.Size(24, 24);
        this.printLabel.TabIndex = 61;
        this.printLabel.Text = StringTable.px(-1758667108);
        this.printLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.printLabel.Click += new System.EventHandler(this.printLabel_Click);
        // 
        // settingsLabel
        // 
        this.settingsLabel.BackColor = System.Drawing.Color.Transparent;
        this.settingsLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.settingsLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 16F, System.Drawing.FontStyle.Bold);
        this.settingsLabel.ForeColor = System.Drawing.Color.Gray;
        this.settingsLabel.Location = new System.Drawing.Point(63, 2);
        this.settingsLabel.Margin = new System.Windows.Forms.Padding(0);
        this.settingsLabel.Name = StringTable.px(-1758667135);
        this.settingsLabel.Size = new System.Drawing.Size(24, 24);
        this.settingsLabel.TabIndex = 60;
        this.settingsLabel.Text = StringTable.px(-1758666881);
        this.settingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.settingsLabel.Click += new System.EventHandler(this.settingsLabel_Click);
        // 
        // rowPositionLabel
        // 
        this.rowPositionLabel.AutoSize = true;
        this.rowPositionLabel.BackColor = System.Drawing.Color.Transparent;
        this.rowPositionLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rowPositionLabel.Location = new System.Drawing.Point(563, 8);
        this.rowPositionLabel.Name = StringTable.px(-1758666906);
        this.rowPositionLabel.Size = new System.Drawing.Size(55, 13);
        this.rowPositionLabel.TabIndex = 59;
        this.rowPositionLabel.Text = StringTable.px(-1758666924);
        this.rowPositionLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolbar_MouseMove);
        // 
        // scrollBar
        // 
        this.scrollBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.scrollBar.Location = new System.Drawing.Point(621, 2);
        this.scrollBar.Name = StringTable.px(-1758666938);
        this.scrollBar.Size = new System.Drawing.Size(13, 24);
        this.scrollBar.TabIndex = 57;
        this.scrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollBar_Scroll);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.AutoSize = true;
        this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.descriptionLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.descriptionLabel.Location = new System.Drawing.Point(758, 7);
        this.descriptionLabel.Name = StringTable.px(-1758666936);
        this.descriptionLabel.Size = new System.Drawing.Size(147, 15);
        this.descriptionLabel.TabIndex = 22;
        this.descriptionLabel.Text = StringTable.px(-1758666963);
        this.descriptionLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolbar_MouseMove);
        // 
        // searchBox
        // 
        this.searchBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.searchBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchBox.Location = new System.Drawing.Point(636, 4);
        this.searchBox.Name = StringTable.px(-1758666765);
        this.searchBox.Size = new System.Drawing.Size(118, 21);
        this.searchBox.TabIndex = 15;
        this.searchBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.searchBox_KeyPress);
        // 
        // cbx_CustomProduct
        // 
        this.cbx_CustomProduct.DisplayMember = StringTable.px(-1758666772);
        this.cbx_CustomProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbx_CustomProduct.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cbx_CustomProduct.FormattingEnabled = true;
        this.cbx_CustomProduct.Location = new System.Drawing.Point(257, 2);
        this.cbx_CustomProduct.MaxDropDownItems = 10;
        this.cbx_CustomProduct.Name = StringTable.px(-1758666799);
        this.cbx_CustomProduct.Size = new System.Drawing.Size(304, 23);
        this.cbx_CustomProduct.TabIndex = 19;
        this.cbx_CustomProduct.ValueMember = StringTable.px(-1758704456);
        this.cbx_CustomProduct.Visible = false;
        this.cbx_CustomProduct.SelectedIndexChanged += new System.EventHandler(this.cbx_CustomProduct_SelectedIndexChanged);
        // 
        // cb_ProfileSel
        // 
        this.cb_ProfileSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cb_ProfileSel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cb_ProfileSel.FormattingEnabled = true;
        this.cb_ProfileSel.Items.AddRange(new object[] {
            StringTable.px(-1758670624),
            StringTable.px(-1758670064),
            StringTable.px(-1758670003),
            StringTable.px(-1758670065),
            StringTable.px(-1758670201),
            StringTable.px(-1758670112),
            StringTable.px(-1758670130),
            StringTable.px(-1758670128),
            StringTable.px(-1758670091),
            StringTable.px(-1758670021),
            StringTable.px(-1758670035),
            StringTable.px(-1758670164),
            StringTable.px(-1758670146),
            StringTable.px(-1758669994)});
        this.cb_ProfileSel.Location = new System.Drawing.Point(119, 2);
        this.cb_ProfileSel.MaxDropDownItems = 15;
        this.cb_ProfileSel.Name = StringTable.px(-1758666803);
        this.cb_ProfileSel.Size = new System.Drawing.Size(136, 23);
        this.cb_ProfileSel.TabIndex = 11;
        this.cb_ProfileSel.SelectedIndexChanged += new System.EventHandler(this.cb_ProfileSel_SelectedIndexChanged);
        // 
        // rightEdgePanel
        // 
        this.rightEdgePanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.rightEdgePanel.Cursor = System.Windows.Forms.Cursors.SizeWE;
        this.rightEdgePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightEdgePanel.Location = new System.Drawing.Point(1281, 0);
        this.rightEdgePanel.Name = StringTable.px(-1758666820);
        this.rightEdgePanel.Size = new System.Drawing.Size(5, 616);
        this.rightEdgePanel.TabIndex = 61;
        this.rightEdgePanel.Tag = StringTable.px(-1758722183);
        this.rightEdgePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseDown);
        this.rightEdgePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseMove);
        this.rightEdgePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseUp);
        // 
        // leftEdgePanel
        // 
        this.leftEdgePanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.leftEdgePanel.Cursor = System.Windows.Forms.Cursors.Default;
        this.leftEdgePanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.leftEdgePanel.Location = new System.Drawing.Point(0, 0);
        this.leftEdgePanel.Name = StringTable.px(-1758666837);
        this.leftEdgePanel.Size = new System.Drawing.Size(5, 616);
        this.leftEdgePanel.TabIndex = 62;
        this.leftEdgePanel.Tag = StringTable.px(-1758667206);
        // 
        // bottomEdgePanel
        // 
        this.bottomEdgePanel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.bottomEdgePanel.Cursor = System.Windows.Forms.Cursors.SizeNS;
        this.bottomEdgePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomEdgePanel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
        this.bottomEdgePanel.Location = new System.Drawing.Point(0, 616);
        this.bottomEdgePanel.Name = StringTable.px(-1758666853);
        this.bottomEdgePanel.Size = new System.Drawing.Size(1286, 5);
        this.bottomEdgePanel.TabIndex = 63;
        this.bottomEdgePanel.Tag = StringTable.px(-1758667211);
        this.bottomEdgePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseDown);
        this.bottomEdgePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseMove);
        this.bottomEdgePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edgePanel_MouseUp);
        // 
        // rangePanel
        // 
        this.rangePanel.BackColor = System.Drawing.Color.Transparent;
        this.rangePanel.Controls.Add(this.rangeToLabel);
        this.rangePanel.Controls.Add(this.rangeFromLabel);
        this.rangePanel.Controls.Add(this.rangeToBox);
        this.rangePanel.Controls.Add(this.rangeFromBox);
        this.rangePanel.Controls.Add(this.rangeApplyButton);
        this.rangePanel.Location = new System.Drawing.Point(206, 1);
        this.rangePanel.Name = StringTable.px(-1758666869);
        this.rangePanel.Size = new System.Drawing.Size(280, 25);
        this.rangePanel.TabIndex = 60;
        this.rangePanel.Visible = false;
        this.rangePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.rangePanel_Paint);
        // 
        // rangeToLabel
        // 
        this.rangeToLabel.AutoSize = true;
        this.rangeToLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rangeToLabel.Location = new System.Drawing.Point(142, 6);
        this.rangeToLabel.Name = StringTable.px(-1758702855);
        this.rangeToLabel.Size = new System.Drawing.Size(18, 13);
        this.rangeToLabel.TabIndex = 34;
        this.rangeToLabel.Text = StringTable.px(-1758668698);
        // 
        // rangeFromLabel
        // 
        this.rangeFromLabel.AutoSize = true;
        this.rangeFromLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rangeFromLabel.Location = new System.Drawing.Point(6, 6);
        this.rangeFromLabel.Name = StringTable.px(-1758702617);
        this.rangeFromLabel.Size = new System.Drawing.Size(77, 13);
        this.rangeFromLabel.TabIndex = 33;
        this.rangeFromLabel.Text = StringTable.px(-1758668691);
        // 
        // rangeToBox
        // 
        this.rangeToBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rangeToBox.Location = new System.Drawing.Point(166, 3);
        this.rangeToBox.Name = StringTable.px(-1758668709);
        this.rangeToBox.Size = new System.Drawing.Size(49, 20);
        this.rangeToBox.TabIndex = 32;
        this.rangeToBox.Text = StringTable.px(-1758669882);
        this.rangeToBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // rangeFromBox
        // 
        this.rangeFromBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rangeFromBox.Location = new System.Drawing.Point(86, 3);
        this.rangeFromBox.Name = StringTable.px(-1758668722);
        this.rangeFromBox.Size = new System.Drawing.Size(49, 20);
        this.rangeFromBox.TabIndex = 31;
        this.rangeFromBox.Text = StringTable.px(-1758701061);
        this.rangeFromBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // rangeApplyButton
        // 
        this.rangeApplyButton.BackColor = System.Drawing.Color.Transparent;
        this.rangeApplyButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.rangeApplyButton.Location = new System.Drawing.Point(223, 1);
        this.rangeApplyButton.Name = StringTable.px(-1758668737);
        this.rangeApplyButton.Size = new System.Drawing.Size(52, 22);
        this.rangeApplyButton.TabIndex = 30;
        this.rangeApplyButton.Text = StringTable.px(-1758668754);
        this.rangeApplyButton.UseVisualStyleBackColor = false;
        this.rangeApplyButton.Click += new System.EventHandler(this.rangeApplyButton_Click);
        // 
        // styleGroupBox
        // 
        this.styleGroupBox.Controls.Add(this.schemeCombo);
        this.styleGroupBox.Controls.Add(this.ohlColorCheckBox);
        this.styleGroupBox.Controls.Add(this.gradientCheckBox);
        this.styleGroupBox.Controls.Add(this.allowSortCheckBox);
        this.styleGroupBox.Controls.Add(this.neutralBackButton);
        this.styleGroupBox.Controls.Add(this.neutralForeButton);
        this.styleGroupBox.Controls.Add(this.neutralLabel);
        this.styleGroupBox.Controls.Add(this.disabledBackButton);
        this.styleGroupBox.Controls.Add(this.disabledForeButton);
        this.styleGroupBox.Controls.Add(this.disabledLabel);
        this.styleGroupBox.Controls.Add(this.selectionBackButton);
        this.styleGroupBox.Controls.Add(this.selectionForeButton);
        this.styleGroupBox.Controls.Add(this.selectionLabel);
        this.styleGroupBox.Controls.Add(this.dimForeButton);
        this.styleGroupBox.Controls.Add(this.dimLabel);
        this.styleGroupBox.Controls.Add(this.dimBackButton);
        this.styleGroupBox.Controls.Add(this.fontNameBox);
        this.styleGroupBox.Controls.Add(this.fontButton);
        this.styleGroupBox.Controls.Add(this.negativeBackButton);
        this.styleGroupBox.Controls.Add(this.positiveBackButton);
        this.styleGroupBox.Controls.Add(this.applySchemeButton);
        this.styleGroupBox.Controls.Add(this.negativeForeButton);
        this.styleGroupBox.Controls.Add(this.negativeLabel);
        this.styleGroupBox.Controls.Add(this.positiveForeButton);
        this.styleGroupBox.Controls.Add(this.positiveLabel);
        this.styleGroupBox.Controls.Add(this.foreHeaderLabel);
        this.styleGroupBox.Controls.Add(this.backHeaderLabel);
        this.styleGroupBox.Controls.Add(this.baseForeButton);
        this.styleGroupBox.Controls.Add(this.warningForeButton);
        this.styleGroupBox.Controls.Add(this.infoForeButton);
        this.styleGroupBox.Controls.Add(this.alertForeButton);
        this.styleGroupBox.Controls.Add(this.accentForeButton);
        this.styleGroupBox.Controls.Add(this.closeStylesButton);
        this.styleGroupBox.Controls.Add(this.styleTitleLabel);
        this.styleGroupBox.Controls.Add(this.warningLabel);
        this.styleGroupBox.Controls.Add(this.infoLabel);
        this.styleGroupBox.Controls.Add(this.alertLabel);
        this.styleGroupBox.Controls.Add(this.accentLabel);
        this.styleGroupBox.Controls.Add(this.baseLabel);
        this.styleGroupBox.Controls.Add(this.accentBackButton);
        this.styleGroupBox.Controls.Add(this.alertBackButton);
        this.styleGroupBox.Controls.Add(this.infoBackButton);
        this.styleGroupBox.Controls.Add(this.warningBackButton);
        this.styleGroupBox.Controls.Add(this.saveStylesButton);
        this.styleGroupBox.Controls.Add(this.baseBackButton);
        this.styleGroupBox.Location = new System.Drawing.Point(134, 56);
        this.styleGroupBox.Name = StringTable.px(-1758668782);
        this.styleGroupBox.Size = new System.Drawing.Size(279, 442);
        this.styleGroupBox.TabIndex = 13;
        this.styleGroupBox.TabStop = false;
        this.styleGroupBox.Text = StringTable.px(-1758668787);
        this.styleGroupBox.Visible = false;
        // 
        // schemeCombo
        // 
        this.schemeCombo.FormattingEnabled = true;
        this.schemeCombo.Items.AddRange(new object[] {
            StringTable.px(-1758668550),
            StringTable.px(-1758668564)});
        this.schemeCombo.Location = new System.Drawing.Point(23, 393);
        this.schemeCombo.Name = StringTable.px(-1758668578);
        this.schemeCombo.Size = new System.Drawing.Size(121, 21);
        this.schemeCombo.TabIndex = 66;
        // 
        // ohlColorCheckBox
        // 
        this.ohlColorCheckBox.AutoSize = true;
        this.ohlColorCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.ohlColorCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ohlColorCheckBox.Location = new System.Drawing.Point(23, 341);
        this.ohlColorCheckBox.Name = StringTable.px(-1758668593);
        this.ohlColorCheckBox.Size = new System.Drawing.Size(238, 17);
        this.ohlColorCheckBox.TabIndex = 65;
        this.ohlColorCheckBox.Text = StringTable.px(-1758668611);
        this.ohlColorCheckBox.UseVisualStyleBackColor = false;
        this.ohlColorCheckBox.CheckedChanged += new System.EventHandler(this.ohlColorCheckBox_CheckedChanged);
        // 
        // gradientCheckBox
        // 
        this.gradientCheckBox.AutoSize = true;
        this.gradientCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.gradientCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gradientCheckBox.Location = new System.Drawing.Point(199, 319);
        this.gradientCheckBox.Name = StringTable.px(-1758668668);
        this.gradientCheckBox.Size = new System.Drawing.Size(42, 17);
        this.gradientCheckBox.TabIndex = 64;
        this.gradientCheckBox.Text = StringTable.px(-1758668664);
        this.gradientCheckBox.UseVisualStyleBackColor = false;
        this.gradientCheckBox.CheckedChanged += new System.EventHandler(this.gradientCheckBox_CheckedChanged);
        // 
        // allowSortCheckBox
        // 
        this.allowSortCheckBox.AutoSize = true;
        this.allowSortCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.allowSortCheckBox.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.allowSortCheckBox.Location = new System.Drawing.Point(23, 319);
        this.allowSortCheckBox.Name = StringTable.px(-1758668417);
        this.allowSortCheckBox.Size = new System.Drawing.Size(170, 17);
        this.allowSortCheckBox.TabIndex = 63;
        this.allowSortCheckBox.Text = StringTable.px(-1758668439);
        this.allowSortCheckBox.UseVisualStyleBackColor = false;
        this.allowSortCheckBox.CheckedChanged += new System.EventHandler(this.allowSortCheckBox_CheckedChanged);
        // 
        // neutralBackButton
        // 
        this.neutralBackButton.Enabled = false;
        this.neutralBackButton.Location = new System.Drawing.Point(23, 242);
        this.neutralBackButton.Name = StringTable.px(-1758668472);
        this.neutralBackButton.Size = new System.Drawing.Size(30, 18);
        this.neutralBackButton.TabIndex = 62;
        this.neutralBackButton.UseVisualStyleBackColor = true;
        // 
        // neutralForeButton
        // 
        this.neutralForeButton.Location = new System.Drawing.Point(95, 242);
        this.neutralForeButton.Name = StringTable.px(-1758668508);
        this.neutralForeButton.Size = new System.Drawing.Size(30, 18);
        this.neutralForeButton.TabIndex = 61;
        this.neutralForeButton.UseVisualStyleBackColor = true;
        this.neutralForeButton.Click += new System.EventHandler(this.neutralForeButton_Click);
        // 
        // neutralLabel
        // 
        this.neutralLabel.BackColor = System.Drawing.SystemColors.Control;
        this.neutralLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.neutralLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.neutralLabel.Location = new System.Drawing.Point(147, 242);
        this.neutralLabel.Name = StringTable.px(-1758668513);
        this.neutralLabel.Size = new System.Drawing.Size(120, 18);
        this.neutralLabel.TabIndex = 60;
        this.neutralLabel.Text = StringTable.px(-1758668533);
        // 
        // disabledBackButton
        // 
        this.disabledBackButton.Enabled = false;
        this.disabledBackButton.Location = new System.Drawing.Point(23, 292);
        this.disabledBackButton.Name = StringTable.px(-1758668314);
        this.disabledBackButton.Size = new System.Drawing.Size(30, 18);
        this.disabledBackButton.TabIndex = 59;
        this.disabledBackButton.UseVisualStyleBackColor = true;
        // 
        // disabledForeButton
        // 
        this.disabledForeButton.Location = new System.Drawing.Point(95, 292);
        this.disabledForeButton.Name = StringTable.px(-1758668331);
        this.disabledForeButton.Size = new System.Drawing.Size(30, 18);
        this.disabledForeButton.TabIndex = 58;
        this.disabledForeButton.UseVisualStyleBackColor = true;
        this.disabledForeButton.Click += new System.EventHandler(this.disabledForeButton_Click);
        // 
        // disabledLabel
        // 
        this.disabledLabel.BackColor = System.Drawing.SystemColors.Control;
        this.disabledLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.disabledLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.disabledLabel.Location = new System.Drawing.Point(147, 292);
        this.disabledLabel.Name = StringTable.px(-1758668349);
        this.disabledLabel.Size = new System.Drawing.Size(120, 18);
        this.disabledLabel.TabIndex = 57;
        this.disabledLabel.Text = StringTable.px(-1758668366);
        // 
        // selectionBackButton
        // 
        this.selectionBackButton.Location = new System.Drawing.Point(23, 267);
        this.selectionBackButton.Name = StringTable.px(-1758668376);
        this.selectionBackButton.Size = new System.Drawing.Size(30, 18);
        this.selectionBackButton.TabIndex = 56;
        this.selectionBackButton.UseVisualStyleBackColor = true;
        this.selectionBackButton.Click += new System.EventHandler(this.selectionBackButton_Click);
        // 
        // selectionForeButton
        // 
        this.selectionForeButton.Enabled = false;
        this.selectionForeButton.Location = new System.Drawing.Point(95, 267);
        this.selectionForeButton.Name = StringTable.px(-1758668410);
        this.selectionForeButton.Size = new System.Drawing.Size(30, 18);
        this.selectionForeButton.TabIndex = 55;
        this.selectionForeButton.UseVisualStyleBackColor = true;
        // 
        // selectionLabel
        // 
        this.selectionLabel.BackColor = System.Drawing.SystemColors.Control;
        this.selectionLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.selectionLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.selectionLabel.Location = new System.Drawing.Point(147, 267);
        this.selectionLabel.Name = StringTable.px(-1758668173);
        this.selectionLabel.Size = new System.Drawing.Size(120, 18);
        this.selectionLabel.TabIndex = 54;
        this.selectionLabel.Text = StringTable.px(-1758668191);
        // 
        // dimForeButton
        // 
        this.dimForeButton.Location = new System.Drawing.Point(95, 67);
        this.dimForeButton.Name = StringTable.px(-1758668194);
        this.dimForeButton.Size = new System.Drawing.Size(30, 18);
        this.dimForeButton.TabIndex = 53;
        this.dimForeButton.UseVisualStyleBackColor = true;
        this.dimForeButton.Click += new System.EventHandler(this.dimForeButton_Click);
        // 
        // dimLabel
        // 
        this.dimLabel.BackColor = System.Drawing.SystemColors.Control;
        this.dimLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dimLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.dimLabel.Location = new System.Drawing.Point(147, 67);
        this.dimLabel.Name = StringTable.px(-1758668214);
        this.dimLabel.Size = new System.Drawing.Size(120, 18);
        this.dimLabel.TabIndex = 52;
        this.dimLabel.Text = StringTable.px(-1758668249);
        // 
        // dimBackButton
        // 
        this.dimBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dimBackButton.Location = new System.Drawing.Point(23, 67);
        this.dimBackButton.Name = StringTable.px(-1758668265);
        this.dimBackButton.Size = new System.Drawing.Size(30, 18);
        this.dimBackButton.TabIndex = 51;
        this.dimBackButton.UseVisualStyleBackColor = true;
        this.dimBackButton.Click += new System.EventHandler(this.dimBackButton_Click);
        // 
        // fontNameBox
        // 
        this.fontNameBox.Location = new System.Drawing.Point(23, 367);
        this.fontNameBox.Name = StringTable.px(-1758668284);
        this.fontNameBox.ReadOnly = true;
        this.fontNameBox.Size = new System.Drawing.Size(188, 20);
        this.fontNameBox.TabIndex = 50;
        // 
        // fontButton
        // 
        this.fontButton.BackColor = System.Drawing.Color.Transparent;
        this.fontButton.Location = new System.Drawing.Point(217, 365);
        this.fontButton.Name = StringTable.px(-1758668047);
        this.fontButton.Size = new System.Drawing.Size(43, 23);
        this.fontButton.TabIndex = 49;
        this.fontButton.Text = StringTable.px(-1758668061);
        this.fontButton.UseVisualStyleBackColor = false;
        this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
        // 
        // negativeBackButton
        // 
        this.negativeBackButton.Enabled = false;
        this.negativeBackButton.Location = new System.Drawing.Point(23, 217);
        this.negativeBackButton.Name = StringTable.px(-1758668056);
        this.negativeBackButton.Size = new System.Drawing.Size(30, 18);
        this.negativeBackButton.TabIndex = 47;
        this.negativeBackButton.UseVisualStyleBackColor = true;
        // 
        // positiveBackButton
        // 
        this.positiveBackButton.Enabled = false;
        this.positiveBackButton.Location = new System.Drawing.Point(23, 192);
        this.positiveBackButton.Name = StringTable.px(-1758668096);
        this.positiveBackButton.Size = new System.Drawing.Size(30, 18);
        this.positiveBackButton.TabIndex = 46;
        this.positiveBackButton.UseVisualStyleBackColor = true;
        // 
        // applySchemeButton
        // 
        this.applySchemeButton.BackColor = System.Drawing.Color.Transparent;
        this.applySchemeButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.applySchemeButton.Location = new System.Drawing.Point(146, 391);
        this.applySchemeButton.Name = StringTable.px(-1758668550);
        this.applySchemeButton.Size = new System.Drawing.Size(49, 23);
        this.applySchemeButton.TabIndex = 45;
        this.applySchemeButton.Text = StringTable.px(-1758668104);
        this.applySchemeButton.UseVisualStyleBackColor = false;
        this.applySchemeButton.Click += new System.EventHandler(this.applySchemeButton_Click);
        // 
        // negativeForeButton
        // 
        this.negativeForeButton.Location = new System.Drawing.Point(95, 217);
        this.negativeForeButton.Name = StringTable.px(-1758668115);
        this.negativeForeButton.Size = new System.Drawing.Size(30, 18);
        this.negativeForeButton.TabIndex = 44;
        this.negativeForeButton.UseVisualStyleBackColor = true;
        this.negativeForeButton.Click += new System.EventHandler(this.negativeForeButton_Click);
        // 
        // negativeLabel
        // 
        this.negativeLabel.BackColor = System.Drawing.SystemColors.Control;
        this.negativeLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.negativeLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.negativeLabel.Location = new System.Drawing.Point(147, 217);
        this.negativeLabel.Name = StringTable.px(-1758668156);
        this.negativeLabel.Size = new System.Drawing.Size(120, 18);
        this.negativeLabel.TabIndex = 43;
        this.negativeLabel.Text = StringTable.px(-1758667908);
        // 
        // positiveForeButton
        // 
        this.positiveForeButton.Location = new System.Drawing.Point(95, 192);
        this.positiveForeButton.Name = StringTable.px(-1758667925);
        this.positiveForeButton.Size = new System.Drawing.Size(30, 18);
        this.positiveForeButton.TabIndex = 42;
        this.positiveForeButton.UseVisualStyleBackColor = true;
        this.positiveForeButton.Click += new System.EventHandler(this.positiveForeButton_Click);
        // 
        // positiveLabel
        // 
        this.positiveLabel.BackColor = System.Drawing.SystemColors.Control;
        this.positiveLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.positiveLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.positiveLabel.Location = new System.Drawing.Point(147, 192);
        this.positiveLabel.Name = StringTable.px(-1758667966);
        this.positiveLabel.Size = new System.Drawing.Size(120, 18);
        this.positiveLabel.TabIndex = 41;
        this.positiveLabel.Text = StringTable.px(-1758667974);
        // 
        // foreHeaderLabel
        // 
        this.foreHeaderLabel.AutoSize = true;
        this.foreHeaderLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.foreHeaderLabel.Location = new System.Drawing.Point(80, 21);
        this.foreHeaderLabel.Name = StringTable.px(-1758702913);
        this.foreHeaderLabel.Size = new System.Drawing.Size(71, 13);
        this.foreHeaderLabel.TabIndex = 39;
        this.foreHeaderLabel.Text = StringTable.px(-1758667991);
        // 
        // backHeaderLabel
        // 
        this.backHeaderLabel.AutoSize = true;
        this.backHeaderLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.backHeaderLabel.Location = new System.Drawing.Point(6, 21);
        this.backHeaderLabel.Name = StringTable.px(-1758668008);
        this.backHeaderLabel.Size = new System.Drawing.Size(75, 13);
        this.backHeaderLabel.TabIndex = 38;
        this.backHeaderLabel.Text = StringTable.px(-1758668024);
        // 
        // baseForeButton
        // 
        this.baseForeButton.Location = new System.Drawing.Point(95, 42);
        this.baseForeButton.Name = StringTable.px(-1758667801);
        this.baseForeButton.Size = new System.Drawing.Size(30, 18);
        this.baseForeButton.TabIndex = 36;
        this.baseForeButton.UseVisualStyleBackColor = true;
        this.baseForeButton.Click += new System.EventHandler(this.baseForeButton_Click);
        // 
        // warningForeButton
        // 
        this.warningForeButton.Location = new System.Drawing.Point(95, 117);
        this.warningForeButton.Name = StringTable.px(-1758667818);
        this.warningForeButton.Size = new System.Drawing.Size(30, 18);
        this.warningForeButton.TabIndex = 35;
        this.warningForeButton.UseVisualStyleBackColor = true;
        this.warningForeButton.Click += new System.EventHandler(this.warningForeButton_Click);
        // 
        // infoForeButton
        // 
        this.infoForeButton.Location = new System.Drawing.Point(95, 92);
        this.infoForeButton.Name = StringTable.px(-1758667837);
        this.infoForeButton.Size = new System.Drawing.Size(30, 18);
        this.infoForeButton.TabIndex = 34;
        this.infoForeButton.UseVisualStyleBackColor = true;
        this.infoForeButton.Click += new System.EventHandler(this.infoForeButton_Click);
        // 
        // alertForeButton
        // 
        this.alertForeButton.Location = new System.Drawing.Point(95, 167);
        this.alertForeButton.Name = StringTable.px(-1758667855);
        this.alertForeButton.Size = new System.Drawing.Size(30, 18);
        this.alertForeButton.TabIndex = 33;
        this.alertForeButton.UseVisualStyleBackColor = true;
        this.alertForeButton.Click += new System.EventHandler(this.alertForeButton_Click);
        // 
        // accentForeButton
        // 
        this.accentForeButton.Location = new System.Drawing.Point(95, 142);
        this.accentForeButton.Name = StringTable.px(-1758667859);
        this.accentForeButton.Size = new System.Drawing.Size(30, 18);
        this.accentForeButton.TabIndex = 32;
        this.accentForeButton.UseVisualStyleBackColor = true;
        this.accentForeButton.Click += new System.EventHandler(this.accentForeButton_Click);
        // 
        // closeStylesButton
        // 
        this.closeStylesButton.FlatAppearance.BorderSize = 0;
        this.closeStylesButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeStylesButton.Location = new System.Drawing.Point(259, 2);
        this.closeStylesButton.Margin = new System.Windows.Forms.Padding(0);
        this.closeStylesButton.Name = StringTable.px(-1758713524);
        this.closeStylesButton.Size = new System.Drawing.Size(15, 15);
        this.closeStylesButton.TabIndex = 29;
        this.closeStylesButton.Text = StringTable.px(-1758702883);
        this.closeStylesButton.UseVisualStyleBackColor = true;
        this.closeStylesButton.Click += new System.EventHandler(this.closeStylesButton_Click);
        // 
        // styleTitleLabel
        // 
        this.styleTitleLabel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
        this.styleTitleLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleTitleLabel.ForeColor = System.Drawing.Color.Black;
        this.styleTitleLabel.Location = new System.Drawing.Point(0, 0);
        this.styleTitleLabel.Name = StringTable.px(-1758702808);
        this.styleTitleLabel.Size = new System.Drawing.Size(278, 18);
        this.styleTitleLabel.TabIndex = 28;
        this.styleTitleLabel.Text = StringTable.px(-1758667878);
        this.styleTitleLabel.Paint += new System.Windows.Forms.PaintEventHandler(this.styleTitleLabel_Paint);
        this.styleTitleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.styleTitleLabel_MouseDown);
        this.styleTitleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.styleTitleLabel_MouseMove);
        // 
        // warningLabel
        // 
        this.warningLabel.BackColor = System.Drawing.SystemColors.Control;
        this.warningLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.warningLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.warningLabel.Location = new System.Drawing.Point(147, 117);
        this.warningLabel.Name = StringTable.px(-1758673798);
        this.warningLabel.Size = new System.Drawing.Size(120, 18);
        this.warningLabel.TabIndex = 27;
        this.warningLabel.Text = StringTable.px(-1758707461);
        // 
        // infoLabel
        // 
        this.infoLabel.BackColor = System.Drawing.SystemColors.Control;
        this.infoLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.infoLabel.Location = new System.Drawing.Point(147, 92);
        this.infoLabel.Name = StringTable.px(-1758673816);
        this.infoLabel.Size = new System.Drawing.Size(120, 18);
        this.infoLabel.TabIndex = 26;
        this.infoLabel.Text = StringTable.px(-1758707501);
        // 
        // alertLabel
        // 
        this.alertLabel.BackColor = System.Drawing.SystemColors.Control;
        this.alertLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.alertLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.alertLabel.Location = new System.Drawing.Point(147, 167);
        this.alertLabel.Name = StringTable.px(-1758673849);
        this.alertLabel.Size = new System.Drawing.Size(120, 18);
        this.alertLabel.TabIndex = 25;
        this.alertLabel.Text = StringTable.px(-1758673868);
        // 
        // accentLabel
        // 
        this.accentLabel.BackColor = System.Drawing.SystemColors.Control;
        this.accentLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accentLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.accentLabel.Location = new System.Drawing.Point(147, 142);
        this.accentLabel.Name = StringTable.px(-1758673886);
        this.accentLabel.Size = new System.Drawing.Size(120, 18);
        this.accentLabel.TabIndex = 24;
        this.accentLabel.Text = StringTable.px(-1758673904);
        // 
        // baseLabel
        // 
        this.baseLabel.BackColor = System.Drawing.SystemColors.Control;
        this.baseLabel.Font = new System.Drawing.Font(StringTable.px(-1758702509), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.baseLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
        this.baseLabel.Location = new System.Drawing.Point(147, 42);
        this.baseLabel.Name = StringTable.px(-1758673905);
        this.baseLabel.Size = new System.Drawing.Size(120, 18);
        this.baseLabel.TabIndex = 23;
        this.baseLabel.Text = StringTable.px(-1758673665);
        // 
        // accentBackButton
        // 
        this.accentBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.accentBackButton.Location = new System.Drawing.Point(23, 142);
        this.accentBackButton.Name = StringTable.px(-1758673694);
        this.accentBackButton.Size = new System.Drawing.Size(30, 18);
        this.accentBackButton.TabIndex = 22;
        this.accentBackButton.UseVisualStyleBackColor = true;
        this.accentBackButton.Click += new System.EventHandler(this.accentBackButton_Click);
        // 
        // alertBackButton
        // 
        this.alertBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.alertBackButton.Location = new System.Drawing.Point(23, 167);
        this.alertBackButton.Name = StringTable.px(-1758673712);
        this.alertBackButton.Size = new System.Drawing.Size(30, 18);
        this.alertBackButton.TabIndex = 21;
        this.alertBackButton.UseVisualStyleBackColor = true;
        this.alertBackButton.Click += new System.EventHandler(this.alertBackButton_Click);
        // 
        // infoBackButton
        // 
        this.infoBackButton.Enabled = false;
        this.infoBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.infoBackButton.Location = new System.Drawing.Point(23, 92);
        this.infoBackButton.Name = StringTable.px(-1758673715);
        this.infoBackButton.Size = new System.Drawing.Size(30, 18);
        this.infoBackButton.TabIndex = 20;
        this.infoBackButton.UseVisualStyleBackColor = true;
        this.infoBackButton.Click += new System.EventHandler(this.infoBackButton_Click);
        // 
        // warningBackButton
        // 
        this.warningBackButton.Enabled = false;
        this.warningBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.warningBackButton.Location = new System.Drawing.Point(23, 117);
        this.warningBackButton.Name = StringTable.px(-1758673732);
        this.warningBackButton.Size = new System.Drawing.Size(30, 18);
        this.warningBackButton.TabIndex = 19;
        this.warningBackButton.UseVisualStyleBackColor = true;
        this.warningBackButton.Click += new System.EventHandler(this.warningBackButton_Click);
        // 
        // saveStylesButton
        // 
        this.saveStylesButton.BackColor = System.Drawing.Color.Transparent;
        this.saveStylesButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 8.25F, System.Drawing.FontStyle.Bold);
        this.saveStylesButton.Location = new System.Drawing.Point(212, 415);
        this.saveStylesButton.Name = StringTable.px(-1758673750);
        this.saveStylesButton.Size = new System.Drawing.Size(64, 23);
        this.saveStylesButton.TabIndex = 18;
        this.saveStylesButton.Text = StringTable.px(-1758691998);
        this.saveStylesButton.UseVisualStyleBackColor = false;
        this.saveStylesButton.Click += new System.EventHandler(this.saveStylesButton_Click);
        // 
        // baseBackButton
        // 
        this.baseBackButton.Font = new System.Drawing.Font(StringTable.px(-1758702509), 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.baseBackButton.Location = new System.Drawing.Point(23, 42);
        this.baseBackButton.Name = StringTable.px(-1758673766);
        this.baseBackButton.Size = new System.Drawing.Size(30, 18);
        this.baseBackButton.TabIndex = 17;
        this.baseBackButton.UseVisualStyleBackColor = true;
        this.baseBackButton.Click += new System.EventHandler(this.baseBackButton_Click);
        // 
        // MarketWatchForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1286, 621);
        this.Controls.Add(this.rangePanel);
        this.Controls.Add(this.styleGroupBox);
        this.Controls.Add(this.flexGrid1);
        this.Controls.Add(this.toolbarPanel);
        this.Controls.Add(this.rightEdgePanel);
        this.Controls.Add(this.leftEdgePanel);
        this.Controls.Add(this.bottomEdgePanel);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = StringTable.px(-1758707434);
        this.Text = StringTable.px(-1758712682);
        this.Activated += new System.EventHandler(this.MarketWatchForm_Activated);
        this.Deactivate += new System.EventHandler(this.MarketWatchForm_Deactivate);
        this.Load += new System.EventHandler(this.DEX_Load);
        this.gridMenu.ResumeLayout(false);
        this.headerMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.flexGrid1)).EndInit();
        this.toolbarPanel.ResumeLayout(false);
        this.toolbarPanel.PerformLayout();
        this.rangePanel.ResumeLayout(false);
        this.rangePanel.PerformLayout();
        this.styleGroupBox.ResumeLayout(false);
        this.styleGroupBox.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Shows the column that every profile change hides; only one profile type runs it.
    /// </summary>
    private void ShowAltColumn()
    {
        flexGrid1.Cols[StringTable.px(-1758707254)].Visible = true;
    }

    private sealed partial class InvokeState
    {
        /// <summary>
        /// List text handed to FillGrid, which ReloadGrid runs on the UI thread.
        /// </summary>
        public string ListText;
        /// <summary>
        /// The form whose grid FillGrid fills.
        /// </summary>
        public MarketWatchForm Watch;
    }
}
