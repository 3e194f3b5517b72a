using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Selvaria
{
    public sealed partial class Main
    {
        #region 子窗口

        /// <summary>
        /// One child window per class, created on first use as an MDI child of this window. A
        /// window disposed since (one that closes itself for good) is replaced by a new one.
        /// </summary>
        private readonly Dictionary<Type, PersistentChildForm> windows = new Dictionary<Type, PersistentChildForm>();

        /// <summary>
        /// Set by the watch list's pivot item, which creates it; forgotten at sign-out with the windows.
        /// </summary>
        public PivotForm OrderPanelView;

        public MarketWatchForm QuoteGrid { get { return Window(() => new MarketWatchForm(this)); } }
        public OrderBookView Prices { get { return Window(() => new OrderBookView(this)); } }
        public TradeDetailForm Portfolio { get { return Window(() => new TradeDetailForm(this)); } }
        public OrderForm OrderForm { get { return Window(() => new OrderForm(this)); } }
        public MessageForm ChartPanel { get { return Window(() => new MessageForm(this)); } }
        public GraphHistory GraphPanel { get { return Window(() => new GraphHistory(this)); } }
        public OutstandingForm PositionsPanel { get { return Window(() => new OutstandingForm(this)); } }
        public TradeLogForm MarketPanel { get { return Window(() => new TradeLogForm(this, string.Empty, string.Empty)); } }
        public OutstandingForm2 AlertsPanel { get { return Window(() => new OutstandingForm2(this, string.Empty, string.Empty)); } }

        /// <summary>
        /// These four are fed only while they exist, so they stay null until opened.
        /// </summary>
        public TradeGridForm3 UpdateView { get { return Opened<TradeGridForm3>(); } }
        public TradeListForm CodecPanel { get { return Opened<TradeListForm>(); } }
        public TradeLogForm2 journalView { get { return Opened<TradeLogForm2>(); } }
        public TradeGridForm2 TapeView { get { return Opened<TradeGridForm2>(); } }

        /// <summary>
        /// The window of class T, created with create when there is none. The quote feed asks
        /// from its own thread, so a window is always created on this window's thread.
        /// </summary>
        private T Window<T>(Func<T> create) where T : PersistentChildForm
        {
            T form = Opened<T>();
            if (form != null)
            {
                return form;
            }
            if (InvokeRequired)
            {
                return (T)Invoke(new Func<Func<T>, T>(Window<T>), create);
            }
            form = create();
            form.MdiParent = this;
            windows[typeof(T)] = form;
            return form;
        }

        private T Opened<T>() where T : PersistentChildForm
        {
            PersistentChildForm form;
            if (windows.TryGetValue(typeof(T), out form) && !form.IsDisposed)
            {
                return (T)form;
            }
            return null;
        }

        /// <summary>
        /// Shows a child window (again, after its close box hid it) and brings it to the front.
        /// </summary>
        public void ShowWindow(PersistentChildForm form)
        {
            form.Show();
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            // Mono shows a hidden child again at its old place in the stack, where another child
            // may cover it; moving it back first makes the move to the front take effect.
            form.SendToBack();
            form.BringToFront();
            form.Activate();
        }

        /// <summary>
        /// Shows the order ticket that OpenTicket has filled.
        /// </summary>
        public void ShowReport()
        {
            ShowWindow(OrderForm);
        }

        /// <summary>
        /// Opens the detail window on a symbol and its market.
        /// </summary>
        public void ShowDetail(string symbol, string market)
        {
            Portfolio.SetSymbol(symbol, market);
            ShowWindow(Portfolio);
        }

        /// <summary>
        /// Opens the trade log filtered by an account and a code. The filters are set once the
        /// window is shown, as showing it clears them.
        /// </summary>
        public void ShowTradeLog(string account, string code)
        {
            ShowWindow(MarketPanel);
            MarketPanel.SetFilters(account, code);
        }

        /// <summary>
        /// Opens the condition orders filtered by an account and a code, set once they are shown.
        /// </summary>
        public void ShowConditionOrders(string account, string code)
        {
            ShowWindow(AlertsPanel);
            AlertsPanel.SetFilters(account, code);
        }

        /// <summary>
        /// Shows the condition orders before a trade-log row hands them a filter; false only
        /// hands the filter to the window as it is.
        /// </summary>
        public void tacticLog(bool show)
        {
            if (show)
            {
                ShowWindow(AlertsPanel);
            }
        }

        /// <summary>
        /// Gives the menu item of the outstanding orders the hot key chosen in the settings.
        /// </summary>
        public void ApplyOutstandingShortcut()
        {
            OptionsItem.ShortcutKeys = Selvaria.Properties.Settings.Default.outstandingKey;
        }

        /// <summary>
        /// Opens the order ticket on the watch list's selected symbol, with the side taken from
        /// the item's Tag and the item's text in the title.
        /// </summary>
        private void OpenOrderForSelection(ToolStripItem item)
        {
            OrderForm.LoadOrder(WatchSymbol, item.Tag as string, item.Text, string.Empty, WatchMarket);
            ShowWindow(OrderForm);
        }

        #endregion
    }
}
