using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace Selvaria
{
    public sealed partial class Main
    {
        #region 共享数据

        /// <summary>
        /// Start time. FileLogger reads it while Logger below is created, so it stays first.
        /// </summary>
        public static DateTime StartTime = DateTime.Now;

        public static FileLogger Logger = new FileLogger("Main");

        /// <summary>
        /// The folders, under the working folder, each ending with a separator: window layouts,
        /// watch-list profiles, downloaded update files and data files.
        /// </summary>
        public static string LayoutFolder = Folder("Layout");
        public static string ProfileFolder = Folder("Profiles");
        public static string DownloadFolder = Folder("Download");
        public static string path_MainFolder = Folder("Data");

        /// <summary>
        /// The folder MessageForm writes its day's message log into.
        /// </summary>
        private static string logFolder = Folder("log");

        public static string AppVersion = Application.ProductVersion;

        public static Image LogoImage = ImageResources.GetImage15();

        /// <summary>
        /// True while the program runs: child windows then hide instead of closing, and the
        /// notification worker keeps going.
        /// </summary>
        public static bool IsReading = true;

        public static Dictionary<string, AccountRecord> Contracts = new Dictionary<string, AccountRecord>();
        public static Dictionary<string, ParsedRecord> Portfolios = new Dictionary<string, ParsedRecord>();
        public static Dictionary<string, TradeLedger> Books = new Dictionary<string, TradeLedger>();
        public static Dictionary<string, QuoteRecord> SummaryTotals = new Dictionary<string, QuoteRecord>();
        public static Dictionary<string, TradeRecord2> TradeRecords = new Dictionary<string, TradeRecord2>();
        public static Dictionary<string, string[]> OrderRows = new Dictionary<string, string[]>();
        public static List<string> ShortCodes = new List<string>();
        public static List<string> CustomProducts = new List<string>();
        public static List<BondPricingForm> PricingWindows = new List<BondPricingForm>();
        public static TradeTable Database = new TradeTable();
        public static PriceStore ChartRecorder = new PriceStore();

        /// <summary>
        /// The symbols and markets the windows follow: CurrentSymbol the detail window's,
        /// TicketSymbol/TicketMarket the order ticket's, WatchSymbol/WatchMarket the watch list's
        /// selected row, ReportSymbol/ReportMarket the report's and CurrentMarket the detail
        /// window's market. LastPrice is the catalogue's last price of CurrentSymbol.
        /// </summary>
        public static string CurrentSymbol = string.Empty;
        public static string WatchSymbol = string.Empty;
        public static string WatchMarket = string.Empty;
        public static string TicketSymbol = string.Empty;
        public static string TicketMarket = string.Empty;
        public static string ReportSymbol;
        public static string ReportMarket;
        public static string CurrentMarket;
        public static double LastPrice;

        public DisplayStyles Session = new DisplayStyles();

        private static Main host;

        private static string Folder(string name)
        {
            string path = Path.Combine(Environment.CurrentDirectory, name) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(path);
            return path;
        }

        #endregion

        #region 查询

        /// <summary>
        /// Looks a symbol up in ConfigStore.PrimaryOrders: market is the Tertiary of its EntryMap
        /// entry and name its description. An unknown symbol gives false and empty texts.
        /// </summary>
        public bool TryGetSymbolInfo(string symbol, out string market, out string name)
        {
            double margin;
            return TryGetSymbolInfo(symbol, out market, out name, out margin);
        }

        public bool TryGetSymbolInfo(string symbol, out string market, out string name, out double margin)
        {
            market = string.Empty;
            name = string.Empty;
            margin = 0d;
            TradeRecord record;
            ConnectionInfo entry;
            if (symbol == null || !ConfigStore.PrimaryOrders.TryGetValue(symbol, out record))
            {
                return false;
            }
            name = record.Description;
            margin = record.Margin;
            if (record.InstrumentKey != null && ConfigStore.EntryMap.TryGetValue(record.InstrumentKey, out entry))
            {
                market = entry.Tertiary;
            }
            return true;
        }

        /// <summary>
        /// The value ConfigStore holds for an account code; an unknown code comes back as it is.
        /// </summary>
        public string LookupKey(string code)
        {
            string value;
            ConfigStore.TryLookupValue(code, out value);
            return value;
        }

        /// <summary>
        /// The name of a code, through its alias, from Contracts; an unknown code keeps its own
        /// text as the name. The colour is empty: no record holds one.
        /// </summary>
        public bool GetMapNameColor(string code, out string color, out string friendName)
        {
            color = string.Empty;
            friendName = code;
            string resolved;
            AccountRecord account;
            if (!ConfigStore.TryResolveKey(code, out resolved) || !Contracts.TryGetValue(resolved, out account))
            {
                return false;
            }
            friendName = account.Pin;
            return true;
        }

        /// <summary>
        /// Remembers the code last resolved in a window, which the windows opened later start
        /// from, and asks the server for the code's statistics record, which the code look-up
        /// window shows under the code, when it is open.
        /// </summary>
        public void SetCurrentLocale(string code)
        {
            AppState.CachedValue = code;
            Opened<CodeLookupForm>()?.DisplayCode(code);
            SendQueued("STATS|" + code);
        }

        /// <summary>
        /// Index of the count-th occurrence of separator in text, or -1.
        /// </summary>
        public static int IndexOfOccurrence(string text, string separator, int count)
        {
            int index = -1;
            for (int i = 0; i < count; i++)
            {
                index = text.IndexOf(separator, index + 1, StringComparison.Ordinal);
                if (index < 0)
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Shows the catalogue header in the status bar.
        /// </summary>
        public void ShowCatalogueHeader(string head)
        {
            StatusNote.Text = head;
        }

        /// <summary>
        /// A catalogue entry of the followed symbol gives its last price.
        /// </summary>
        public void UpdateLastPrice(MarketQuote quote)
        {
            if (quote.Symbol == CurrentSymbol)
            {
                LastPrice = quote.ClosePrice;
            }
        }

        #endregion

        #region 外部程序与通知

        /// <summary>
        /// "show_newann" shows title and text as a tray notice; any other kind opens argument, a
        /// link or path, with the system's opener.
        /// </summary>
        public static void OpenNotice(string kind, string title, string text, string argument)
        {
            if (kind == "show_newann")
            {
                Main main = host;
                if (main != null && !main.IsDisposed)
                {
                    main.BeginInvoke(new MethodInvoker(delegate { main.TrayIcon.ShowBalloonTip(5000, title, text, ToolTipIcon.Info); }));
                }
                return;
            }
            ExecuteNewProcess(kind, title, text, argument);
        }

        /// <summary>
        /// Opens target with xdg-open, where Windows used Explorer; the program name and the two
        /// empty arguments of the callers have no use here.
        /// </summary>
        public static void ExecuteNewProcess(string program, string arguments, string workingFolder, string target)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                Logger.WriteEntry("ExecuteNewProcess", ex.ToString());
            }
        }

        #endregion

        #region 表格与绘制

        /// <summary>
        /// Gives a grid the session's font and colours, as the watch list has them.
        /// </summary>
        public void PrepareGrid(C1FlexGrid grid)
        {
            CellStyle style = grid.Styles.Normal;
            style.Font = Session.TitleFont;
            style.ForeColor = Session.Dim.Foreground;
            style.BackColor = Session.Dim.Background;
            style.Border.Color = Session.Disabled.Foreground;
            style = grid.Styles.Alternate;
            style.Font = Session.TitleFont;
            style.ForeColor = Session.Base.Foreground;
            style.BackColor = Session.Base.Background;
            style = grid.Styles.Highlight;
            style.Font = Session.TitleFont;
            style.BackColor = Session.Selection.Background;
        }

        /// <summary>
        /// Empties a grid's rows, keeping its fixed rows.
        /// </summary>
        public void ClearGrid(C1FlexGrid grid)
        {
            grid.Rows.Count = grid.Rows.Fixed;
        }

        /// <summary>
        /// Paints a panel or window with the grey gradient.
        /// </summary>
        public static void PaintPanelBackground(object sender, PaintEventArgs e)
        {
            GradientPainter.PaintGradientBackground(sender, e);
        }

        #endregion
    }
}
