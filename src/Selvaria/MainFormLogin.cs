/*
 * Builds the main MDI window: a menu strip, two status strips and hidden login, password-change
 * and reset panels inside a fill-docked panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvaria
{
    public sealed partial class Main : Form
    {
        #region 窗口事件处理

        /// <summary>
        /// Layout stays suspended until every property and handler is set, then resumes once per
        /// container.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            MainStatusBar = new System.Windows.Forms.StatusStrip();
            StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            StatusSpacer = new System.Windows.Forms.ToolStripStatusLabel();
            StatusNote = new System.Windows.Forms.ToolStripStatusLabel();
            StatusLinkLabel = new System.Windows.Forms.ToolStripStatusLabel();
            StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            MainMenu = new System.Windows.Forms.MenuStrip();
            FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            ConnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            NewAccountItem = new System.Windows.Forms.ToolStripMenuItem();
            FileSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
            ReconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            FileSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
            ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            LogoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ViewChartItem = new System.Windows.Forms.ToolStripMenuItem();
            TradePositionItem = new System.Windows.Forms.ToolStripMenuItem();
            ProxyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ViewQuotesItem = new System.Windows.Forms.ToolStripMenuItem();
            ViewOrdersItem = new System.Windows.Forms.ToolStripMenuItem();
            ViewHistoryItem = new System.Windows.Forms.ToolStripMenuItem();
            ZoomItem = new System.Windows.Forms.ToolStripMenuItem();
            UnpinItem = new System.Windows.Forms.ToolStripMenuItem();
            ViewSeparator = new System.Windows.Forms.ToolStripSeparator();
            OptionsItem = new System.Windows.Forms.ToolStripMenuItem();
            ShareItem = new System.Windows.Forms.ToolStripMenuItem();
            DuplicateItem = new System.Windows.Forms.ToolStripMenuItem();
            OptionsLayoutItem = new System.Windows.Forms.ToolStripMenuItem();
            ExitTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpSeparator = new System.Windows.Forms.ToolStripSeparator();
            ToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            ContextHistoryItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolsScriptsItem = new System.Windows.Forms.ToolStripMenuItem();
            ContextCancelItem = new System.Windows.Forms.ToolStripMenuItem();
            AlertsItem = new System.Windows.Forms.ToolStripMenuItem();
            NewsItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolsSeparator = new System.Windows.Forms.ToolStripSeparator();
            HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            MinimizeToTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            ExportItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpAboutItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpUpdateItem = new System.Windows.Forms.ToolStripMenuItem();
            HelpLogItem = new System.Windows.Forms.ToolStripMenuItem();
            ColumnsItem = new System.Windows.Forms.ToolStripMenuItem();
            TradeOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            ObjectsItem = new System.Windows.Forms.ToolStripMenuItem();
            ProfileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            MaintenanceItem = new System.Windows.Forms.ToolStripMenuItem();
            ServiceItem = new System.Windows.Forms.ToolStripMenuItem();
            NotificationsItem = new System.Windows.Forms.ToolStripMenuItem();
            RenameItem = new System.Windows.Forms.ToolStripMenuItem();
            ContextDisconnectItem = new System.Windows.Forms.ToolStripMenuItem();
            PinItem = new System.Windows.Forms.ToolStripMenuItem();
            ThemeItem = new System.Windows.Forms.ToolStripMenuItem();
            MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            TemplatesItem = new System.Windows.Forms.ToolStripMenuItem();
            QuotesItem = new System.Windows.Forms.ToolStripMenuItem();
            DepthItem = new System.Windows.Forms.ToolStripMenuItem();
            TimeSalesItem = new System.Windows.Forms.ToolStripMenuItem();
            ChartTypeItem = new System.Windows.Forms.ToolStripMenuItem();
            ProxyItem = new System.Windows.Forms.ToolStripMenuItem();
            IntervalItem = new System.Windows.Forms.ToolStripMenuItem();
            TradingHoursItem = new System.Windows.Forms.ToolStripMenuItem();
            ListItem = new System.Windows.Forms.ToolStripMenuItem();
            ProgressSeparator = new System.Windows.Forms.ToolStripSeparator();
            ScaleItem = new System.Windows.Forms.ToolStripMenuItem();
            GridItem = new System.Windows.Forms.ToolStripMenuItem();
            VolumeItem = new System.Windows.Forms.ToolStripMenuItem();
            LegendItem = new System.Windows.Forms.ToolStripMenuItem();
            ReloadItem = new System.Windows.Forms.ToolStripMenuItem();
            FilterItem = new System.Windows.Forms.ToolStripMenuItem();
            SortItem = new System.Windows.Forms.ToolStripMenuItem();
            GroupItem = new System.Windows.Forms.ToolStripMenuItem();
            ImportSeparator = new System.Windows.Forms.ToolStripSeparator();
            ImportItem = new System.Windows.Forms.ToolStripMenuItem();
            PrintPreviewItem = new System.Windows.Forms.ToolStripMenuItem();
            TileItem = new System.Windows.Forms.ToolStripMenuItem();
            MinimizeAllItem = new System.Windows.Forms.ToolStripMenuItem();
            ArrangeItem = new System.Windows.Forms.ToolStripMenuItem();
            CloseAllItem = new System.Windows.Forms.ToolStripMenuItem();
            ChartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            AutoLoginItem = new System.Windows.Forms.ToolStripMenuItem();
            IndicatorsItem = new System.Windows.Forms.ToolStripMenuItem();
            StartupItem = new System.Windows.Forms.ToolStripMenuItem();
            WindowMenu = new System.Windows.Forms.ToolStripMenuItem();
            TradeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CascadeItem = new System.Windows.Forms.ToolStripMenuItem();
            ContextNewOrderItem = new System.Windows.Forms.ToolStripMenuItem();
            ContextConnectItem = new System.Windows.Forms.ToolStripMenuItem();
            PrintItem = new System.Windows.Forms.ToolStripMenuItem();
            AccountNameItem = new System.Windows.Forms.ToolStripMenuItem();
            ModeItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarNewItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarOpenItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarSaveItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarModifyItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarPrintItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarRefreshItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarZoomOutItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarZoomInItem = new System.Windows.Forms.ToolStripMenuItem();
            ToggleItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarBuyItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarCloseItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolbarSellItem = new System.Windows.Forms.ToolStripMenuItem();
            SecondaryStatusBar = new System.Windows.Forms.StatusStrip();
            StatusServer = new System.Windows.Forms.ToolStripStatusLabel();
            StatusHint = new System.Windows.Forms.ToolStripStatusLabel();
            LayoutSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            StatusLatency = new System.Windows.Forms.ToolStripStatusLabel();
            StatusVersion = new System.Windows.Forms.ToolStripStatusLabel();
            StatusAccount = new System.Windows.Forms.ToolStripStatusLabel();
            StatusState = new System.Windows.Forms.ToolStripStatusLabel();
            StatusProgress = new System.Windows.Forms.ToolStripStatusLabel();
            StatusMarket = new System.Windows.Forms.ToolStripStatusLabel();
            StatusIcon = new System.Windows.Forms.ToolStripStatusLabel();
            StatusMargin = new System.Windows.Forms.ToolStripStatusLabel();
            StatusUser = new System.Windows.Forms.ToolStripStatusLabel();
            StatusEquity = new System.Windows.Forms.ToolStripStatusLabel();
            StatusBalance = new System.Windows.Forms.ToolStripStatusLabel();
            StatusClock = new System.Windows.Forms.ToolStripStatusLabel();
            StatusTime = new System.Windows.Forms.ToolStripStatusLabel();
            StatusPing = new System.Windows.Forms.ToolStripStatusLabel();
            StatusTraffic = new System.Windows.Forms.ToolStripStatusLabel();
            LoginPanel = new System.Windows.Forms.Panel();
            ServerBox = new System.Windows.Forms.TextBox();
            ConfirmBox = new System.Windows.Forms.TextBox();
            RetryButton = new System.Windows.Forms.Button();
            PasswordLabel = new System.Windows.Forms.Label();
            SupportLink = new System.Windows.Forms.LinkLabel();
            ProgressBar = new System.Windows.Forms.ProgressBar();
            AccountLabel = new System.Windows.Forms.Label();
            ProxyGroup = new System.Windows.Forms.GroupBox();
            PasswordBox = new System.Windows.Forms.TextBox();
            SavePasswordCheck = new System.Windows.Forms.CheckBox();
            IconImages = new System.Windows.Forms.ImageList(this.components);
            ForgotPasswordLink = new System.Windows.Forms.LinkLabel();
            CancelButton = new System.Windows.Forms.Button();
            UserNameBox = new System.Windows.Forms.TextBox();
            LoginButton = new System.Windows.Forms.Button();
            RefreshTimer = new System.Windows.Forms.Timer(this.components);
            LanguageLabel = new System.Windows.Forms.Label();
            NewsPanel2 = new System.Windows.Forms.Panel();
            TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            ResultPanel = new System.Windows.Forms.Panel();
            ProxyBox = new System.Windows.Forms.TextBox();
            UserLabel = new System.Windows.Forms.Label();
            ResultLabel = new System.Windows.Forms.Label();
            CloseDialogButton = new System.Windows.Forms.Button();
            SubmitButton = new System.Windows.Forms.Button();
            BrowseButton = new System.Windows.Forms.Button();
            NewPasswordBox = new System.Windows.Forms.TextBox();
            ConfirmPasswordBox = new System.Windows.Forms.TextBox();
            EmailBox = new System.Windows.Forms.TextBox();
            LoaderWorker = new System.ComponentModel.BackgroundWorker();
            WaitPanel = new System.Windows.Forms.Panel();
            DetailsPanel = new System.Windows.Forms.Panel();
            FieldBoxFour = new System.Windows.Forms.TextBox();
            DetailsBoxOne = new System.Windows.Forms.TextBox();
            DetailsLabelOne = new System.Windows.Forms.Label();
            DetailsBoxTwo = new System.Windows.Forms.TextBox();
            DetailsLabelTwo = new System.Windows.Forms.Label();
            DetailsOkButton = new System.Windows.Forms.Button();
            DetailsCancelButton = new System.Windows.Forms.Button();
            DetailsApplyButton = new System.Windows.Forms.Button();
            FieldBoxOne = new System.Windows.Forms.TextBox();
            FieldBoxTwo = new System.Windows.Forms.TextBox();
            FieldBoxThree = new System.Windows.Forms.TextBox();
            LogoBox = new System.Windows.Forms.PictureBox();
            credentials = new LedIndicator();
            MainStatusBar.SuspendLayout();
            MainMenu.SuspendLayout();
            SecondaryStatusBar.SuspendLayout();
            LoginPanel.SuspendLayout();
            ProxyGroup.SuspendLayout();
            NewsPanel2.SuspendLayout();
            ResultPanel.SuspendLayout();
            WaitPanel.SuspendLayout();
            DetailsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoBox)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            MainStatusBar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            MainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            StatusMessage,
            StatusSpacer,
            StatusNote,
            StatusLinkLabel,
            credentials,
            StatusLabel});
            MainStatusBar.Location = new System.Drawing.Point(0, 697);
            MainStatusBar.Name = "statusStrip1";
            MainStatusBar.Size = new System.Drawing.Size(1434, 22);
            MainStatusBar.TabIndex = 1;
            MainStatusBar.Text = "statusStrip1";
            MainStatusBar.Paint += new System.Windows.Forms.PaintEventHandler(OnMainStatusBarPaint);
            // 
            // xCStatusLbl
            // 
            StatusMessage.BackColor = System.Drawing.Color.Transparent;
            StatusMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            StatusMessage.Name = "xCStatusLbl";
            StatusMessage.Size = new System.Drawing.Size(429, 17);
            StatusMessage.Spring = true;
            StatusMessage.Text = " ";
            StatusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xStatusLbl
            // 
            StatusSpacer.BackColor = System.Drawing.Color.Transparent;
            StatusSpacer.Name = "xStatusLbl";
            StatusSpacer.Size = new System.Drawing.Size(16, 17);
            StatusSpacer.Text = "  ";
            // 
            // xDStatusLbl
            // 
            StatusNote.BackColor = System.Drawing.Color.Transparent;
            StatusNote.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusNote.Name = "xDStatusLbl";
            StatusNote.Size = new System.Drawing.Size(429, 17);
            StatusNote.Spring = true;
            StatusNote.Text = " ";
            // 
            // xCRightStatusLbl
            // 
            StatusLinkLabel.BackColor = System.Drawing.Color.Transparent;
            StatusLinkLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            StatusLinkLabel.Name = "xCRightStatusLbl";
            StatusLinkLabel.Size = new System.Drawing.Size(429, 17);
            StatusLinkLabel.Spring = true;
            StatusLinkLabel.Text = " ";
            StatusLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xCStatusRightLbl
            // 
            StatusLabel.BackColor = System.Drawing.Color.Transparent;
            StatusLabel.Name = "xCStatusRightLbl";
            StatusLabel.Size = new System.Drawing.Size(88, 17);
            StatusLabel.Text = " ";
            StatusLabel.TextChanged += new System.EventHandler(UpdateStatusColor);
            // 
            // menuStrip1
            // 
            MainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            FileMenu,
            LogoutMenuItem,
            ContextDisconnectItem,
            QuotesItem,
            ReloadItem,
            TileItem,
            WindowMenu,
            ContextConnectItem,
            PrintItem,
            AccountNameItem,
            ModeItem,
            ToolbarNewItem,
            ToolbarOpenItem,
            ToolbarSaveItem,
            ToolbarDeleteItem,
            ToolbarModifyItem,
            ToolbarPrintItem,
            ToolbarRefreshItem,
            ToolbarZoomOutItem,
            ToolbarZoomInItem,
            ToggleItem,
            ToolbarBuyItem,
            ToolbarCloseItem,
            ToolbarSellItem});
            MainMenu.Location = new System.Drawing.Point(0, 0);
            MainMenu.Name = "menuStrip1";
            MainMenu.ShowItemToolTips = true;
            MainMenu.Size = new System.Drawing.Size(1434, 27);
            MainMenu.TabIndex = 3;
            MainMenu.Text = "menuStrip1";
            MainMenu.Paint += new System.Windows.Forms.PaintEventHandler(OnMainMenuPaint);
            // 
            // ToolStripMenuItem1
            // 
            FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ConnectMenuItem,
            NewAccountItem,
            FileSeparatorOne,
            ReconnectMenuItem,
            FileSeparatorTwo,
            ViewMenu});
            FileMenu.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem1.Image")));
            FileMenu.Name = "ToolStripMenuItem1";
            FileMenu.Size = new System.Drawing.Size(53, 23);
            FileMenu.Text = "Root";
            // 
            // ToolStripMenuItem2
            // 
            ConnectMenuItem.Image = global::ImageResources.GetImage14();
            ConnectMenuItem.Name = "ToolStripMenuItem2";
            ConnectMenuItem.Size = new System.Drawing.Size(196, 22);
            ConnectMenuItem.Text = "Reconnect";
            ConnectMenuItem.Click += new System.EventHandler(OnConnectMenuClick);
            // 
            // mnuReBarRow
            // 
            NewAccountItem.Enabled = false;
            NewAccountItem.Image = global::ImageResources.GetImage15();
            NewAccountItem.Name = "mnuReBarRow";
            NewAccountItem.Size = new System.Drawing.Size(196, 22);
            NewAccountItem.Text = "ReBar row No.";
            NewAccountItem.Click += new System.EventHandler(OnNewAccountClick);
            // 
            // ToolStripSeparator1
            // 
            FileSeparatorOne.Name = "ToolStripSeparator1";
            FileSeparatorOne.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuUserOut
            // 
            ReconnectMenuItem.Enabled = false;
            ReconnectMenuItem.Image = global::ImageResources.GetImage03();
            ReconnectMenuItem.Name = "mnuUserOut";
            ReconnectMenuItem.Size = new System.Drawing.Size(196, 22);
            ReconnectMenuItem.Text = "User - Sign Out";
            ReconnectMenuItem.Click += new System.EventHandler(this.OnSignOutClick);
            // 
            // ToolStripSeparator5
            // 
            FileSeparatorTwo.Name = "ToolStripSeparator5";
            FileSeparatorTwo.Size = new System.Drawing.Size(193, 6);
            // 
            // mnuExitApc
            // 
            ViewMenu.Image = global::ImageResources.GetImage05();
            ViewMenu.Name = "mnuExitApc";
            ViewMenu.Size = new System.Drawing.Size(196, 22);
            ViewMenu.Text = "Exit Apc";
            ViewMenu.Click += new System.EventHandler(this.OnExitMenuClick);
            // 
            // Main
            // 
            LogoutMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            ViewChartItem,
            TradePositionItem,
            ProxyMenuItem,
            ViewQuotesItem,
            ViewOrdersItem,
            ViewHistoryItem,
            ZoomItem,
            UnpinItem,
            ViewSeparator,
            OptionsItem,
            ShareItem,
            DuplicateItem,
            OptionsLayoutItem,
            ExitTrayItem,
            HelpSeparator,
            ToolsMenu,
            ContextHistoryItem,
            ToolsScriptsItem,
            ContextCancelItem,
            AlertsItem,
            NewsItem,
            ToolsSeparator,
            HelpMenu,
            MinimizeToTrayItem,
            ExportItem,
            HelpAboutItem,
            HelpUpdateItem,
            TradeOrderItem,
            ObjectsItem,
            ProfileMenuItem,
            MaintenanceItem,
            ServiceItem,
            NotificationsItem,
            RenameItem});
            LogoutMenuItem.Enabled = false;
            LogoutMenuItem.Image = global::ImageResources.GetImage16();
            LogoutMenuItem.Name = "Main";
            LogoutMenuItem.Size = new System.Drawing.Size(78, 22);
            LogoutMenuItem.Text = "Operations";
            // 
            // mnuDealOpen
            // 
            ViewChartItem.Image = global::ImageResources.GetImage16();
            ViewChartItem.Name = "mnuDealOpen";
            ViewChartItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            ViewChartItem.Size = new System.Drawing.Size(262, 22);
            ViewChartItem.Text = "Deal Open";
            ViewChartItem.Click += new System.EventHandler(OnDealOpenClick);
            // 
            // mnuDealsExplorer
            // 
            TradePositionItem.Name = "mnuDealsExplorer";
            TradePositionItem.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control;
            TradePositionItem.Size = new System.Drawing.Size(262, 22);
            TradePositionItem.Text = "Explorer ";
            TradePositionItem.Click += new System.EventHandler(OnExplorerClick);
            // 
            // mnuDealsRobot
            // 
            ProxyMenuItem.Name = "mnuDealsRobot";
            ProxyMenuItem.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control;
            ProxyMenuItem.Size = new System.Drawing.Size(262, 22);
            ProxyMenuItem.Text = "Competition ";
            ProxyMenuItem.Click += new System.EventHandler(OnCompetitionClick);
            // 
            // mnuPosMoc
            // 
            ViewQuotesItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuPosMoc.Image")));
            ViewQuotesItem.Name = "mnuPosMoc";
            ViewQuotesItem.ShortcutKeys = System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control;
            ViewQuotesItem.Size = new System.Drawing.Size(262, 22);
            ViewQuotesItem.Text = "Position Monitor ";
            ViewQuotesItem.Click += new System.EventHandler(OnPositionMonitorClick);
            // 
            // mnuposChart
            // 
            ViewOrdersItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuposChart.Image")));
            ViewOrdersItem.Name = "mnuposChart";
            ViewOrdersItem.ShortcutKeys = System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control;
            ViewOrdersItem.Size = new System.Drawing.Size(262, 22);
            ViewOrdersItem.Text = "Chart ";
            ViewOrdersItem.Click += new System.EventHandler(OnChartClick);
            // 
            // mnuposJournal
            // 
            ViewHistoryItem.Image = ((System.Drawing.Image)(resources.GetObject("mnuposJournal.Image")));
            ViewHistoryItem.Name = "mnuposJournal";
            ViewHistoryItem.ShortcutKeys = System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control;
            ViewHistoryItem.Size = new System.Drawing.Size(262, 22);
            ViewHistoryItem.Text = "Journal ";
            ViewHistoryItem.Click += new System.EventHandler(OnJournalClick);
            // 
            // mnumonArk
            // 
            ZoomItem.Name = "mnumonArk";
            ZoomItem.Size = new System.Drawing.Size(262, 22);
            ZoomItem.Text = "Mark - Trading Ticket Pages ";
            ZoomItem.Click += new System.EventHandler(OnMarkClick);
            // 
            // mnuFinance
            // 
            UnpinItem.Name = "mnuFinance";
            UnpinItem.Size = new System.Drawing.Size(262, 22);
            UnpinItem.Text = "Finance";
            UnpinItem.Click += new System.EventHandler(ShowFirstChildWindow);
            // 
            // ToolStripSeparator6
            // 
            ViewSeparator.Name = "ToolStripSeparator6";
            ViewSeparator.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuOpnAddOps
            // 
            OptionsItem.Name = "mnuOpnAddOps";
            OptionsItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            OptionsItem.Size = new System.Drawing.Size(262, 22);
            OptionsItem.Text = "Open Additional Operation - Dealing Desk";
            OptionsItem.Click += new System.EventHandler(OnDealingDeskClick);
            // 
            // mnuOpnAccops
            // 
            ShareItem.Name = "mnuOpnAccops";
            ShareItem.Size = new System.Drawing.Size(262, 22);
            ShareItem.Text = "Open Advisor / Money Manager - Operation";
            ShareItem.Click += new System.EventHandler(OnSyncClick);
            // 
            // mnualgoScalp
            // 
            DuplicateItem.Name = "mnualgoScalp";
            DuplicateItem.ShortcutKeys = System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control;
            DuplicateItem.Size = new System.Drawing.Size(262, 22);
            DuplicateItem.Text = "Scalping Technique";
            DuplicateItem.Click += new System.EventHandler(OnRefreshClick);
            // 
            // mnuOpnAccopsTmp
            // 
            OptionsLayoutItem.Name = "mnuOpnAccopsTmp";
            OptionsLayoutItem.ShortcutKeyDisplayString = "";
            OptionsLayoutItem.ShortcutKeys = System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control;
            OptionsLayoutItem.Size = new System.Drawing.Size(262, 22);
            OptionsLayoutItem.Text = "Groups - Trading Desk";
            OptionsLayoutItem.Click += new System.EventHandler(OnTradingDeskClick);
            // 
            // mnuAccopsSignals
            // 
            ExitTrayItem.Name = "mnuAccopsSignals";
            ExitTrayItem.Size = new System.Drawing.Size(262, 22);
            ExitTrayItem.Text = "Portfolio Signals";
            ExitTrayItem.Click += new System.EventHandler(OnPortfolioSignalsClick);
            // 
            // ToolStripSeparator7
            // 
            HelpSeparator.Name = "ToolStripSeparator7";
            HelpSeparator.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuNewOrders
            // 
            ToolsMenu.Name = "mnuNewOrders";
            ToolsMenu.ShortcutKeys = System.Windows.Forms.Keys.F3;
            ToolsMenu.Size = new System.Drawing.Size(262, 22);
            ToolsMenu.Text = "New Order";
            ToolsMenu.Click += new System.EventHandler(OnNewOrderClick);
            // 
            // mnuNos
            // 
            ContextHistoryItem.Enabled = false;
            ContextHistoryItem.Name = "mnuNos";
            ContextHistoryItem.Size = new System.Drawing.Size(262, 22);
            ContextHistoryItem.Text = "Order Management";
            ContextHistoryItem.Click += new System.EventHandler(OnOrderManagementClick);
            // 
            // mnuActiveOrder
            // 
            ToolsScriptsItem.Name = "mnuActiveOrder";
            ToolsScriptsItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            ToolsScriptsItem.Size = new System.Drawing.Size(262, 22);
            ToolsScriptsItem.Text = "Order Monitor";
            ToolsScriptsItem.Click += new System.EventHandler(OnOrderMonitorClick);
            // 
            // mnuReport
            // 
            ContextCancelItem.Enabled = false;
            ContextCancelItem.Name = "mnuReport";
            ContextCancelItem.Size = new System.Drawing.Size(262, 22);
            ContextCancelItem.Text = "Signals View";
            ContextCancelItem.Click += new System.EventHandler(OnSignalsViewClick);
            // 
            // mnuOperactions
            // 
            AlertsItem.Name = "mnuOperactions";
            AlertsItem.Size = new System.Drawing.Size(262, 22);
            AlertsItem.Text = "Operations";
            AlertsItem.Click += new System.EventHandler(OnOperationsClick);
            // 
            // mnuLiveOrders
            // 
            NewsItem.Name = "mnuLiveOrders";
            NewsItem.Size = new System.Drawing.Size(262, 22);
            NewsItem.Text = "Pending Orders";
            NewsItem.Click += new System.EventHandler(OnPendingOrdersClick);
            // 
            // ToolStripSeparator8
            // 
            ToolsSeparator.Name = "ToolStripSeparator8";
            ToolsSeparator.Size = new System.Drawing.Size(259, 6);
            // 
            // mnuOptions
            // 
            HelpMenu.Name = "mnuOptions";
            HelpMenu.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            HelpMenu.Size = new System.Drawing.Size(262, 22);
            HelpMenu.Text = "Settings";
            HelpMenu.Click += new System.EventHandler(OnSettingsClick);
            // 
            // mnuOpConfig
            // 
            MinimizeToTrayItem.Name = "mnuOpConfig";
            MinimizeToTrayItem.Size = new System.Drawing.Size(262, 22);
            MinimizeToTrayItem.Text = "Configurations";
            MinimizeToTrayItem.Click += new System.EventHandler(OnConfigurationsClick);
            // 
            // ToolStripMenuItem4
            // 
            ExportItem.Name = "ToolStripMenuItem4";
            ExportItem.Size = new System.Drawing.Size(262, 22);
            ExportItem.Text = "Data Plans";
            ExportItem.Click += new System.EventHandler(OnDataPlansClick);
            // 
            // ToolStripMenuItem69
            // 
            HelpAboutItem.Enabled = false;
            HelpAboutItem.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItem69.Image")));
            HelpAboutItem.Name = "ToolStripMenuItem69";
            HelpAboutItem.ShortcutKeys = System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control;
            HelpAboutItem.Size = new System.Drawing.Size(262, 22);
            HelpAboutItem.Text = "Caller - Control";
            HelpAboutItem.Click += new System.EventHandler(OnCallerControlClick);
            // 
            // ToolStripMenuItem3
            // 
            HelpUpdateItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            HelpLogItem,
            ColumnsItem});
            HelpUpdateItem.Enabled = false;
            HelpUpdateItem.Name = "ToolStripMenuItem3";
            HelpUpdateItem.Size = new System.Drawing.Size(262, 22);
            HelpUpdateItem.Text = "External Media";
            // 
            // ToolStripMenuItem70
            // 
            HelpLogItem.Name = "ToolStripMenuItem70";
            HelpLogItem.Size = new System.Drawing.Size(158, 22);
            HelpLogItem.Text = "Cameras";
            HelpLogItem.Click += new System.EventHandler(OnCamerasClick);
            // 
            // ToolStripMenuItem71
            // 
            ColumnsItem.Name = "ToolStripMenuItem71";
            ColumnsItem.Size = new System.Drawing.Size(158, 22);
            ColumnsItem.Text = "Communication";
            ColumnsItem.Click += new System.EventHandler(OnCommunicationClick);
            // 
            // mnuInfo
            // 
            TradeOrderItem.Name = "mnuInfo";
            TradeOrderItem.ShortcutKeys = System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control;
            TradeOrderItem.Size = new System.Drawing.Size(262, 22);
            TradeOrderItem.Text = "Specs";
            TradeOrderItem.Click += new System.EventHandler(OnSpecsClick);
            // 
            // mnuRest
            // 
            ObjectsItem.Enabled = false;
            ObjectsItem.Name = "mnuRest";
            ObjectsItem.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            ObjectsItem.Size = new System.Drawing.Size(262, 22);
            ObjectsItem.Text = "Rest *";
            ObjectsItem.Click += new System.EventHandler(OnRestClick);
            // 
            // mnuDbNet
            // 
            ProfileMenuItem.Enabled = false;
            ProfileMenuItem.Name = "mnuDbNet";
            ProfileMenuItem.Size = new System.Drawing.Size(262, 22);
            ProfileMenuItem.Text = "Client";
            ProfileMenuItem.Visible = false;
            ProfileMenuItem.Click += new System.EventHandler(OnClientClick);
            // 
            // mnuOpRates
            // 
            MaintenanceItem.Name = "mnuOpRates";
            MaintenanceItem.Size = new System.Drawing.Size(262, 22);
            MaintenanceItem.Text = "Quotes Repair";
            MaintenanceItem.Click += new System.EventHandler(OnQuotesRepairClick);
            // 
            // mnuXSenderSyncronization
            // 
            ServiceItem.Name = "mnuXSenderSyncronization";
            ServiceItem.Size = new System.Drawing.Size(262, 22);
            ServiceItem.Text = "SQL/XML Synchronization";
            ServiceItem.Click += new System.EventHandler(ShowDetailWindow);
            // 
            // mnuServices
            // 
            NotificationsItem.Name = "mnuServices";
            NotificationsItem.Size = new System.Drawing.Size(262, 22);
            NotificationsItem.Text = "Services";
            NotificationsItem.Visible = false;
            NotificationsItem.Click += new System.EventHandler(OnServicesClick);
            // 
            // ToolStripMenuItem130
            // 
            RenameItem.Name = "ToolStripMenuItem130";
            RenameItem.Size = new System.Drawing.Size(262, 22);
            RenameItem.Text = "Offers";
            RenameItem.Click += new System.EventHandler(ShowSecondChildWindow);
            // 
            // mnuView
            // 
            ContextDisconnectItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            PinItem,
            ThemeItem,
            MenuSeparator,
            TemplatesItem});
            ContextDisconnectItem.Enabled = false;
            ContextDisconnectItem.Name = "mnuView";
            ContextDisconnectItem.Size = new System.Drawing.Size(61, 22);
            ContextDisconnectItem.Text = "View";
            // 
            // mnuViewDetail
            // 
            PinItem.Checked = true;
            PinItem.CheckState = System.Windows.Forms.CheckState.Checked;
            PinItem.Name = "mnuViewDetail";
            PinItem.Size = new System.Drawing.Size(163, 22);
            PinItem.Text = "Details";
            PinItem.Click += new System.EventHandler(ToggleSidePanel);
            // 
            // mnuViewList
            // 
            ThemeItem.CheckOnClick = true;
            ThemeItem.Name = "mnuViewList";
            ThemeItem.Size = new System.Drawing.Size(163, 22);
            ThemeItem.Text = "List";
            ThemeItem.Click += new System.EventHandler(OnViewListClick);
            // 
            // ToolStripSeparator9
            // 
            MenuSeparator.Name = "ToolStripSeparator9";
            MenuSeparator.Size = new System.Drawing.Size(160, 6);
            // 
            // mnuViewGallery
            // 
            TemplatesItem.Name = "mnuViewGallery";
            TemplatesItem.Size = new System.Drawing.Size(163, 22);
            TemplatesItem.Text = "Thumbnails";
            TemplatesItem.Click += new System.EventHandler(OnThumbnailsClick);
            // 
            // toolStripChart
            // 
            QuotesItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            DepthItem,
            TimeSalesItem,
            ChartTypeItem,
            ProxyItem,
            IntervalItem,
            TradingHoursItem,
            ListItem,
            ProgressSeparator,
            ScaleItem,
            GridItem,
            VolumeItem,
            LegendItem});
            QuotesItem.Enabled = false;
            QuotesItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripChart.Image")));
            QuotesItem.Name = "toolStripChart";
            QuotesItem.Size = new System.Drawing.Size(63, 22);
            QuotesItem.Text = "Chart";
            // 
            // mnuChtNew
            // 
            DepthItem.ForeColor = System.Drawing.Color.Blue;
            DepthItem.Name = "mnuChtNew";
            DepthItem.ShortcutKeyDisplayString = "Shift + B";
            DepthItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            DepthItem.Size = new System.Drawing.Size(232, 22);
            DepthItem.Tag = "B";
            DepthItem.Text = "Buy";
            DepthItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // retNAtsell
            // 
            TimeSalesItem.ForeColor = System.Drawing.Color.Magenta;
            TimeSalesItem.Name = "retNAtsell";
            TimeSalesItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            TimeSalesItem.Size = new System.Drawing.Size(232, 22);
            TimeSalesItem.Tag = "";
            TimeSalesItem.Text = "Sell";
            TimeSalesItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // mnuChtNewAdd
            // 
            ChartTypeItem.ForeColor = System.Drawing.Color.Blue;
            ChartTypeItem.Name = "mnuChtNewAdd";
            ChartTypeItem.ShortcutKeyDisplayString = "";
            ChartTypeItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            ChartTypeItem.Size = new System.Drawing.Size(232, 22);
            ChartTypeItem.Tag = "BU";
            ChartTypeItem.Text = "Invest";
            ChartTypeItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // mnuCtxChtNewSellAdd
            // 
            ProxyItem.ForeColor = System.Drawing.Color.Blue;
            ProxyItem.Name = "mnuCtxChtNewSellAdd";
            ProxyItem.ShortcutKeyDisplayString = "";
            ProxyItem.ShortcutKeys = System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control;
            ProxyItem.Size = new System.Drawing.Size(232, 22);
            ProxyItem.Tag = "BX";
            ProxyItem.Text = "Average";
            ProxyItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // retNewadd
            // 
            IntervalItem.ForeColor = System.Drawing.Color.Magenta;
            IntervalItem.Name = "retNewadd";
            IntervalItem.ShortcutKeyDisplayString = "";
            IntervalItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            IntervalItem.Size = new System.Drawing.Size(232, 22);
            IntervalItem.Tag = "SU";
            IntervalItem.Text = "Divest";
            IntervalItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // mnuChtCloseAll
            // 
            TradingHoursItem.Enabled = false;
            TradingHoursItem.Name = "mnuChtCloseAll";
            TradingHoursItem.ShortcutKeyDisplayString = "";
            TradingHoursItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            TradingHoursItem.Size = new System.Drawing.Size(232, 22);
            TradingHoursItem.Text = "Close All *";
            TradingHoursItem.Click += new System.EventHandler(OnCloseAllClick);
            // 
            // ToolStripMenuItem82
            // 
            ListItem.Name = "ToolStripMenuItem82";
            ListItem.ShortcutKeyDisplayString = "";
            ListItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            ListItem.Size = new System.Drawing.Size(232, 22);
            ListItem.Text = "Close Earliest Reversed *";
            ListItem.Click += new System.EventHandler(OnCloseReversedClick);
            // 
            // ToolStripSeparator10
            // 
            ProgressSeparator.Name = "ToolStripSeparator10";
            ProgressSeparator.Size = new System.Drawing.Size(229, 6);
            // 
            // mnuCtxChtNewSellShift
            // 
            ScaleItem.ForeColor = System.Drawing.Color.Blue;
            ScaleItem.Name = "mnuCtxChtNewSellShift";
            ScaleItem.ShortcutKeys = System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift;
            ScaleItem.Size = new System.Drawing.Size(232, 22);
            ScaleItem.Tag = "B";
            ScaleItem.Text = "Buy - Window Open";
            ScaleItem.Click += new System.EventHandler(OnOrderWindowClick);
            // 
            // mnuCtxChtNewBuyShift
            // 
            GridItem.ForeColor = System.Drawing.Color.Magenta;
            GridItem.Name = "mnuCtxChtNewBuyShift";
            GridItem.ShortcutKeys = System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Shift;
            GridItem.Size = new System.Drawing.Size(232, 22);
            GridItem.Tag = "";
            GridItem.Text = "Sell - Window Open";
            GridItem.Click += new System.EventHandler(OnOrderWindowClick);
            // 
            // mnuCtxChtNewAddShift
            // 
            VolumeItem.ForeColor = System.Drawing.Color.Blue;
            VolumeItem.Name = "mnuCtxChtNewAddShift";
            VolumeItem.ShortcutKeys = System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Shift;
            VolumeItem.Size = new System.Drawing.Size(232, 22);
            VolumeItem.Tag = "BU";
            VolumeItem.Text = "Invest - Window Open";
            VolumeItem.Click += new System.EventHandler(OnOrderWindowClick);
            // 
            // mnuretNAddShift
            // 
            LegendItem.ForeColor = System.Drawing.Color.Magenta;
            LegendItem.Name = "mnuretNAddShift";
            LegendItem.ShortcutKeys = System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Shift;
            LegendItem.Size = new System.Drawing.Size(232, 22);
            LegendItem.Tag = "SU";
            LegendItem.Text = "Divest - Window Open";
            LegendItem.Click += new System.EventHandler(OnOrderWindowClick);
            // 
            // toolTool
            // 
            ReloadItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            FilterItem,
            SortItem,
            GroupItem,
            ImportSeparator,
            ImportItem,
            PrintPreviewItem});
            ReloadItem.Enabled = false;
            ReloadItem.Name = "toolTool";
            ReloadItem.Size = new System.Drawing.Size(118, 23);
            ReloadItem.Text = "Additional Tools";
            ReloadItem.Visible = false;
            // 
            // ToolMtchIncStart
            // 
            FilterItem.Name = "ToolMtchIncStart";
            FilterItem.Size = new System.Drawing.Size(257, 22);
            FilterItem.Text = "Start / Server Match Incremental - Phase #2";
            FilterItem.Click += new System.EventHandler(ReportMenuClick);
            // 
            // Mnunxtools
            // 
            SortItem.Name = "Mnunxtools";
            SortItem.Size = new System.Drawing.Size(257, 22);
            SortItem.Text = "XML/SQL";
            SortItem.Click += new System.EventHandler(OnActionOneClick);
            // 
            // mnuChtAuxTool
            // 
            GroupItem.Name = "mnuChtAuxTool";
            GroupItem.Size = new System.Drawing.Size(257, 22);
            GroupItem.Text = "Chart Removal";
            GroupItem.Click += new System.EventHandler(OnActionTwoClick);
            // 
            // toolTool3Sep
            // 
            ImportSeparator.Name = "toolTool3Sep";
            ImportSeparator.Size = new System.Drawing.Size(254, 6);
            // 
            // mnuChtDrawing
            // 
            ImportItem.Name = "mnuChtDrawing";
            ImportItem.Size = new System.Drawing.Size(257, 22);
            ImportItem.Text = "Drawings";
            ImportItem.Click += new System.EventHandler(ShowProgress);
            // 
            // mnuChtSnapShot
            // 
            PrintPreviewItem.Name = "mnuChtSnapShot";
            PrintPreviewItem.Size = new System.Drawing.Size(257, 22);
            PrintPreviewItem.Text = "Snap Shot";
            PrintPreviewItem.Click += new System.EventHandler(HideProgress);
            // 
            // mnuReports
            // 
            TileItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MinimizeAllItem,
            ArrangeItem,
            CloseAllItem,
            ChartMenuItem,
            AutoLoginItem,
            IndicatorsItem,
            StartupItem});
            TileItem.Enabled = false;
            TileItem.Image = global::ImageResources.GetImage10();
            TileItem.Name = "mnuReports";
            TileItem.Size = new System.Drawing.Size(99, 22);
            TileItem.Text = "ElneTec";
            // 
            // ElnetecrtymgmntToolStripMenuItem
            // 
            MinimizeAllItem.Image = global::ImageResources.GetImage13();
            MinimizeAllItem.Name = "ElnetecrtymgmntToolStripMenuItem";
            MinimizeAllItem.Size = new System.Drawing.Size(167, 22);
            MinimizeAllItem.Text = "Manager";
            MinimizeAllItem.Click += new System.EventHandler(OnManagerClick);
            // 
            // ElnetecwriterToolStripMenuItem
            // 
            ArrangeItem.Image = global::ImageResources.GetImage10();
            ArrangeItem.Name = "ElnetecwriterToolStripMenuItem";
            ArrangeItem.Size = new System.Drawing.Size(167, 22);
            ArrangeItem.Text = "Writer";
            ArrangeItem.Click += new System.EventHandler(OnWriterClick);
            // 
            // ElnetecSQLToolStripMenuItem
            // 
            CloseAllItem.Image = global::ImageResources.GetImage01();
            CloseAllItem.Name = "ElnetecSQLToolStripMenuItem";
            CloseAllItem.Size = new System.Drawing.Size(167, 22);
            CloseAllItem.Text = "SQL";
            CloseAllItem.Click += new System.EventHandler(OnSqlLibraryClick);
            // 
            // ElnetecSQLBarsToolStripMenuItem
            // 
            ChartMenuItem.Image = global::ImageResources.GetImage01();
            ChartMenuItem.Name = "ElnetecSQLBarsToolStripMenuItem";
            ChartMenuItem.Size = new System.Drawing.Size(167, 22);
            ChartMenuItem.Text = "Quotes SQL Bars";
            ChartMenuItem.Click += new System.EventHandler(OnSqlBarsClick);
            // 
            // mnuoGT
            // 
            AutoLoginItem.Name = "mnuoGT";
            AutoLoginItem.Size = new System.Drawing.Size(167, 22);
            AutoLoginItem.Text = "Journey";
            AutoLoginItem.Click += new System.EventHandler(ShowLicenseDialog);
            // 
            // mnuSnapAdj
            // 
            IndicatorsItem.Name = "mnuSnapAdj";
            IndicatorsItem.Size = new System.Drawing.Size(167, 22);
            IndicatorsItem.Text = "Snapdaq  Adjustment *";
            IndicatorsItem.Click += new System.EventHandler(OnSnapAdjustmentClick);
            // 
            // mnuSnapAdj3Credits
            // 
            StartupItem.Name = "mnuSnapAdj3Credits";
            StartupItem.Size = new System.Drawing.Size(167, 22);
            StartupItem.Text = "Snapdaq - 3 Credits *";
            StartupItem.Click += new System.EventHandler(OnSnapCreditsClick);
            // 
            // OnLineHelptoolStripMainright
            // 
            WindowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            TradeMenuItem,
            CascadeItem,
            ContextNewOrderItem});
            WindowMenu.Image = ((System.Drawing.Image)(resources.GetObject("OnLineHelptoolStripMainright.Image")));
            WindowMenu.Name = "OnLineHelptoolStripMainright";
            WindowMenu.Size = new System.Drawing.Size(60, 22);
            WindowMenu.Text = "Live";
            // 
            // ToolStripHelp1
            // 
            TradeMenuItem.Name = "ToolStripHelp1";
            TradeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            TradeMenuItem.Size = new System.Drawing.Size(165, 22);
            TradeMenuItem.Text = "Help! Line ";
            TradeMenuItem.Click += new System.EventHandler(OnHelpLineClick);
            // 
            // ToolStripMenuItemSLAskDing
            // 
            CascadeItem.Enabled = false;
            CascadeItem.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripMenuItemSLAskDing.Image")));
            CascadeItem.Name = "ToolStripMenuItemSLAskDing";
            CascadeItem.Size = new System.Drawing.Size(165, 22);
            CascadeItem.Text = "Ask@ Ding () *";
            CascadeItem.Click += new System.EventHandler(OnAskClick);
            // 
            // TouchAlign
            // 
            ContextNewOrderItem.Enabled = false;
            ContextNewOrderItem.Name = "TouchAlign";
            ContextNewOrderItem.Size = new System.Drawing.Size(165, 22);
            ContextNewOrderItem.Text = "Touch * Alignment";
            ContextNewOrderItem.Click += new System.EventHandler(OnTouchAlignClick);
            // 
            // toolStripMyAcc
            // 
            ContextConnectItem.AutoToolTip = true;
            ContextConnectItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ContextConnectItem.Enabled = false;
            ContextConnectItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ContextConnectItem.ForeColor = System.Drawing.Color.DarkRed;
            ContextConnectItem.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMyAcc.Image")));
            ContextConnectItem.Name = "toolStripMyAcc";
            ContextConnectItem.Padding = new System.Windows.Forms.Padding(0);
            ContextConnectItem.Size = new System.Drawing.Size(20, 23);
            ContextConnectItem.ToolTipText = "Account Management";
            ContextConnectItem.Visible = false;
            ContextConnectItem.Click += new System.EventHandler(OnDealOpenClick);
            // 
            // toolStripSilver
            // 
            PrintItem.Image = global::ImageResources.GetImage02();
            PrintItem.Name = "toolStripSilver";
            PrintItem.Size = new System.Drawing.Size(28, 22);
            PrintItem.Click += new System.EventHandler(OpenHelpLink);
            // 
            // butDEAL
            // 
            AccountNameItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AccountNameItem.ForeColor = System.Drawing.Color.Blue;
            AccountNameItem.Name = "butDEAL";
            AccountNameItem.Size = new System.Drawing.Size(64, 22);
            AccountNameItem.Text = "Deal %";
            AccountNameItem.Click += new System.EventHandler(ShowLicenseDialog);
            // 
            // butnumEOD
            // 
            ModeItem.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ModeItem.Name = "butnumEOD";
            ModeItem.Size = new System.Drawing.Size(35, 22);
            ModeItem.Text = "EOD";
            ModeItem.Click += new System.EventHandler(OnPlaceholderNoOp);
            // 
            // butLANRARA
            // 
            ToolbarNewItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ToolbarNewItem.Name = "butLANRARA";
            ToolbarNewItem.Size = new System.Drawing.Size(67, 22);
            ToolbarNewItem.Text = "LANRARA *";
            ToolbarNewItem.Click += new System.EventHandler(OnProductButtonClick);
            // 
            // toolStripBO
            // 
            ToolbarOpenItem.AutoToolTip = true;
            ToolbarOpenItem.BackColor = System.Drawing.Color.LightBlue;
            ToolbarOpenItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarOpenItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarOpenItem.ForeColor = System.Drawing.Color.Black;
            ToolbarOpenItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarOpenItem.Name = "toolStripBO";
            ToolbarOpenItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarOpenItem.Size = new System.Drawing.Size(23, 19);
            ToolbarOpenItem.Tag = "B";
            ToolbarOpenItem.Text = "BO";
            ToolbarOpenItem.ToolTipText = "Buy at Market";
            ToolbarOpenItem.Visible = false;
            ToolbarOpenItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // toolStripSO
            // 
            ToolbarSaveItem.AutoToolTip = true;
            ToolbarSaveItem.BackColor = System.Drawing.Color.Pink;
            ToolbarSaveItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarSaveItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarSaveItem.ForeColor = System.Drawing.Color.Black;
            ToolbarSaveItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarSaveItem.Name = "toolStripSO";
            ToolbarSaveItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarSaveItem.Size = new System.Drawing.Size(22, 19);
            ToolbarSaveItem.Tag = "";
            ToolbarSaveItem.Text = "SO";
            ToolbarSaveItem.ToolTipText = "Sell at Market";
            ToolbarSaveItem.Visible = false;
            ToolbarSaveItem.Click += new System.EventHandler(OnMarketOrderClick);
            // 
            // toolStripBC
            // 
            ToolbarDeleteItem.AutoToolTip = true;
            ToolbarDeleteItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(170)))), ((int)(((byte)(122)))));
            ToolbarDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarDeleteItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarDeleteItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarDeleteItem.Name = "toolStripBC";
            ToolbarDeleteItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarDeleteItem.Size = new System.Drawing.Size(22, 19);
            ToolbarDeleteItem.Tag = "B";
            ToolbarDeleteItem.Text = "BC";
            ToolbarDeleteItem.ToolTipText = "Close Buy and Pending/Selected Buy";
            ToolbarDeleteItem.Visible = false;
            ToolbarDeleteItem.Click += new System.EventHandler(OnCloseAllClick);
            // 
            // toolStripSC
            // 
            ToolbarModifyItem.AutoToolTip = true;
            ToolbarModifyItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(165)))), ((int)(((byte)(118)))));
            ToolbarModifyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarModifyItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarModifyItem.ForeColor = System.Drawing.Color.Black;
            ToolbarModifyItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarModifyItem.Name = "toolStripSC";
            ToolbarModifyItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarModifyItem.Size = new System.Drawing.Size(23, 19);
            ToolbarModifyItem.Text = "SC";
            ToolbarModifyItem.ToolTipText = "Close Sell and Pending/Selected Sell";
            ToolbarModifyItem.Visible = false;
            ToolbarModifyItem.Click += new System.EventHandler(OnCloseReversedClick);
            // 
            // toolStripSIABu
            // 
            ToolbarPrintItem.AutoToolTip = true;
            ToolbarPrintItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(77)))), ((int)(((byte)(230)))));
            ToolbarPrintItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarPrintItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarPrintItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarPrintItem.Name = "toolStripSIABu";
            ToolbarPrintItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarPrintItem.Size = new System.Drawing.Size(21, 19);
            ToolbarPrintItem.Text = "AC";
            ToolbarPrintItem.ToolTipText = "Average Close - Average After Close";
            ToolbarPrintItem.Visible = false;
            ToolbarPrintItem.Click += new System.EventHandler(OnTradingDeskClick);
            // 
            // toolStripStopAll
            // 
            ToolbarRefreshItem.AutoToolTip = true;
            ToolbarRefreshItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            ToolbarRefreshItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarRefreshItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarRefreshItem.ForeColor = System.Drawing.Color.White;
            ToolbarRefreshItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarRefreshItem.Name = "toolStripStopAll";
            ToolbarRefreshItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarRefreshItem.Size = new System.Drawing.Size(24, 19);
            ToolbarRefreshItem.Text = "Int.";
            ToolbarRefreshItem.ToolTipText = "Trading Desk";
            ToolbarRefreshItem.Visible = false;
            ToolbarRefreshItem.Click += new System.EventHandler(OnDealingDeskClick);
            // 
            // toolStripSIDivest
            // 
            ToolbarZoomOutItem.AutoToolTip = true;
            ToolbarZoomOutItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(122)))), ((int)(((byte)(87)))));
            ToolbarZoomOutItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarZoomOutItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarZoomOutItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarZoomOutItem.Name = "toolStripSIDivest";
            ToolbarZoomOutItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarZoomOutItem.Size = new System.Drawing.Size(22, 19);
            ToolbarZoomOutItem.Text = "DE";
            ToolbarZoomOutItem.ToolTipText = "Divest - Money Management";
            ToolbarZoomOutItem.Visible = false;
            ToolbarZoomOutItem.Click += new System.EventHandler(OnNewOrderClick);
            // 
            // toolStripSIU
            // 
            ToolbarZoomInItem.AutoToolTip = true;
            ToolbarZoomInItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(177)))), ((int)(((byte)(76)))));
            ToolbarZoomInItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            ToolbarZoomInItem.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            ToolbarZoomInItem.ForeColor = System.Drawing.Color.Black;
            ToolbarZoomInItem.Margin = new System.Windows.Forms.Padding(2);
            ToolbarZoomInItem.Name = "toolStripSIU";
            ToolbarZoomInItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarZoomInItem.Size = new System.Drawing.Size(24, 19);
            ToolbarZoomInItem.Text = "IN";
            ToolbarZoomInItem.ToolTipText = "Invest - Money Management";
            ToolbarZoomInItem.Visible = false;
            ToolbarZoomInItem.Click += new System.EventHandler(OnOrderMonitorClick);
            // 
            // toolStripLANRARA
            // 
            ToggleItem.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ToggleItem.ForeColor = System.Drawing.Color.DarkGoldenrod;
            ToggleItem.Name = "toolStripLANRARA";
            ToggleItem.Size = new System.Drawing.Size(92, 22);
            ToggleItem.Text = "LANRARA x.x.x ";
            ToggleItem.Visible = false;
            ToggleItem.Click += new System.EventHandler(OnCopyKeyClick);
            // 
            // butnewTxt
            // 
            ToolbarBuyItem.AutoToolTip = true;
            ToolbarBuyItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolbarBuyItem.Image = global::ImageResources.GetImage13();
            ToolbarBuyItem.Name = "butnewTxt";
            ToolbarBuyItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarBuyItem.Size = new System.Drawing.Size(24, 22);
            ToolbarBuyItem.Text = "*";
            ToolbarBuyItem.ToolTipText = "Writer - Trade Performance";
            ToolbarBuyItem.Visible = false;
            ToolbarBuyItem.Click += new System.EventHandler(OnManagerClick);
            // 
            // toolStripButtontfdWinTrade
            // 
            ToolbarCloseItem.AutoToolTip = true;
            ToolbarCloseItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolbarCloseItem.Image = global::ImageResources.GetImage10();
            ToolbarCloseItem.Name = "toolStripButtontfdWinTrade";
            ToolbarCloseItem.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            ToolbarCloseItem.Size = new System.Drawing.Size(24, 22);
            ToolbarCloseItem.Text = "Manager";
            ToolbarCloseItem.ToolTipText = "Manager - Trade Performance";
            ToolbarCloseItem.Visible = false;
            ToolbarCloseItem.Click += new System.EventHandler(OnWriterClick);
            // 
            // toolStripSQLLib
            // 
            ToolbarSellItem.AutoToolTip = true;
            ToolbarSellItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolbarSellItem.Image = global::ImageResources.GetImage01();
            ToolbarSellItem.Name = "toolStripSQLLib";
            ToolbarSellItem.Size = new System.Drawing.Size(28, 22);
            ToolbarSellItem.Text = "Manager";
            ToolbarSellItem.ToolTipText = "Library Manager - SQL";
            ToolbarSellItem.Visible = false;
            ToolbarSellItem.Click += new System.EventHandler(OnSqlLibraryClick);
            // 
            // TradeToolStrip
            // 
            SecondaryStatusBar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            SecondaryStatusBar.Dock = System.Windows.Forms.DockStyle.Top;
            SecondaryStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            StatusServer,
            StatusHint,
            LayoutSplitButton,
            StatusLatency,
            StatusVersion,
            StatusAccount,
            StatusState,
            StatusProgress,
            StatusMarket,
            StatusIcon,
            StatusMargin,
            StatusUser,
            StatusEquity,
            StatusBalance,
            StatusClock,
            StatusTime,
            StatusPing,
            StatusTraffic});
            SecondaryStatusBar.Location = new System.Drawing.Point(0, 27);
            SecondaryStatusBar.Name = "TradeToolStrip";
            SecondaryStatusBar.Size = new System.Drawing.Size(1434, 22);
            SecondaryStatusBar.SizingGrip = false;
            SecondaryStatusBar.TabIndex = 8;
            SecondaryStatusBar.Text = "Trade ToolStrip";
            SecondaryStatusBar.Paint += new System.Windows.Forms.PaintEventHandler(OnSecondaryStatusBarPaint);
            // 
            // lblAcountBalance
            // 
            StatusServer.Name = "lblAcountBalance";
            StatusServer.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripAccountOnline
            // 
            StatusHint.BackColor = System.Drawing.Color.Transparent;
            StatusHint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusHint.ForeColor = System.Drawing.Color.Red;
            StatusHint.Name = "toolStripAccountOnline";
            StatusHint.Size = new System.Drawing.Size(11, 17);
            StatusHint.Text = "*";
            // 
            // txtLabelCMName
            // 
            LayoutSplitButton.BackColor = System.Drawing.Color.Transparent;
            LayoutSplitButton.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LayoutSplitButton.Image = global::ImageResources.GetImage01();
            LayoutSplitButton.Name = "txtLabelCMName";
            LayoutSplitButton.Size = new System.Drawing.Size(83, 20);
            LayoutSplitButton.Text = "connecting";
            LayoutSplitButton.ButtonClick += new System.EventHandler(OnLayoutButtonClick);
            LayoutSplitButton.MouseUp += new System.Windows.Forms.MouseEventHandler(OnLayoutButtonMouseUp);
            // 
            // toolStripCMNameServerSeperator
            // 
            StatusLatency.BackColor = System.Drawing.Color.Transparent;
            StatusLatency.Name = "toolStripCMNameServerSeperator";
            StatusLatency.Size = new System.Drawing.Size(10, 17);
            StatusLatency.Text = "*";
            // 
            // lblClock
            // 
            StatusVersion.BackColor = System.Drawing.Color.Transparent;
            StatusVersion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusVersion.ForeColor = System.Drawing.Color.Blue;
            StatusVersion.Name = "lblClock";
            StatusVersion.Size = new System.Drawing.Size(20, 17);
            StatusVersion.Tag = "--:--:--";
            StatusVersion.Text = "+/-";
            // 
            // lblFAccountProfit
            // 
            StatusAccount.BackColor = System.Drawing.Color.Transparent;
            StatusAccount.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusAccount.Name = "lblFAccountProfit";
            StatusAccount.Size = new System.Drawing.Size(24, 17);
            StatusAccount.Tag = "--:--:--";
            StatusAccount.Text = "--:--:--";
            // 
            // txtLabelFAccountProfit
            // 
            StatusState.BackColor = System.Drawing.Color.Transparent;
            StatusState.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(161)))), ((int)(((byte)(38)))));
            StatusState.Name = "txtLabelFAccountProfit";
            StatusState.Size = new System.Drawing.Size(20, 17);
            StatusState.Tag = "--:--:--";
            StatusState.Text = "+/-";
            // 
            // txtLabelAccountProfit
            // 
            StatusProgress.BackColor = System.Drawing.Color.Transparent;
            StatusProgress.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusProgress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(161)))), ((int)(((byte)(38)))));
            StatusProgress.Name = "txtLabelAccountProfit";
            StatusProgress.Size = new System.Drawing.Size(20, 17);
            StatusProgress.Tag = "--:--:--";
            StatusProgress.Text = "+/-";
            // 
            // txtLabelFAccountBalance
            // 
            StatusMarket.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(38)))), ((int)(((byte)(44)))));
            StatusMarket.BackColor = System.Drawing.Color.Transparent;
            StatusMarket.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusMarket.ForeColor = System.Drawing.Color.Red;
            StatusMarket.Name = "txtLabelFAccountBalance";
            StatusMarket.Size = new System.Drawing.Size(24, 17);
            StatusMarket.Text = "--:--:--";
            // 
            // txtLabelAccountBalance
            // 
            StatusIcon.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(38)))), ((int)(((byte)(44)))));
            StatusIcon.BackColor = System.Drawing.Color.Transparent;
            StatusIcon.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusIcon.ForeColor = System.Drawing.Color.Red;
            StatusIcon.Name = "txtLabelAccountBalance";
            StatusIcon.Size = new System.Drawing.Size(24, 17);
            StatusIcon.Text = "--:--:--";
            // 
            // toolStripSpringForTime
            // 
            StatusMargin.BackColor = System.Drawing.Color.Transparent;
            StatusMargin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusMargin.Name = "toolStripSpringForTime";
            StatusMargin.Size = new System.Drawing.Size(1046, 17);
            StatusMargin.Spring = true;
            StatusMargin.Text = " ";
            // 
            // lblCreditStatus
            // 
            StatusUser.BackColor = System.Drawing.Color.Transparent;
            StatusUser.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusUser.Name = "lblCreditStatus";
            StatusUser.Size = new System.Drawing.Size(24, 17);
            StatusUser.Text = "--:--:--";
            // 
            // txtLabelCompanyPassword
            // 
            StatusEquity.BackColor = System.Drawing.Color.Transparent;
            StatusEquity.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusEquity.Name = "txtLabelCompanyPassword";
            StatusEquity.Size = new System.Drawing.Size(24, 17);
            StatusEquity.Tag = "sdsddssdsdsd";
            StatusEquity.Text = "--:--:--";
            // 
            // lblPassword
            // 
            StatusBalance.BackColor = System.Drawing.Color.Transparent;
            StatusBalance.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusBalance.Name = "lblPassword";
            StatusBalance.Size = new System.Drawing.Size(24, 17);
            StatusBalance.Text = "--:--:--";
            // 
            // toolStripSpring
            // 
            StatusClock.BackColor = System.Drawing.Color.Transparent;
            StatusClock.Font = new System.Drawing.Font("Verdana", 9F);
            StatusClock.ForeColor = System.Drawing.Color.LimeGreen;
            StatusClock.Name = "toolStripSpring";
            StatusClock.Size = new System.Drawing.Size(13, 17);
            StatusClock.Text = " ";
            // 
            // lblCoNameStatus
            // 
            StatusTime.BackColor = System.Drawing.Color.Transparent;
            StatusTime.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusTime.ForeColor = System.Drawing.Color.Green;
            StatusTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            StatusTime.Name = "lblCoNameStatus";
            StatusTime.Size = new System.Drawing.Size(19, 17);
            StatusTime.Text = "*CN*";
            // 
            // lblCNameStatus
            // 
            StatusPing.BackColor = System.Drawing.Color.Transparent;
            StatusPing.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusPing.ForeColor = System.Drawing.Color.Red;
            StatusPing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            StatusPing.Name = "lblCNameStatus";
            StatusPing.Size = new System.Drawing.Size(19, 17);
            StatusPing.Tag = "";
            StatusPing.Text = "*LN*";
            // 
            // lblUserPaid
            // 
            StatusTraffic.BackColor = System.Drawing.Color.Transparent;
            StatusTraffic.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            StatusTraffic.ForeColor = System.Drawing.Color.Blue;
            StatusTraffic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            StatusTraffic.Name = "lblUserPaid";
            StatusTraffic.Size = new System.Drawing.Size(14, 17);
            StatusTraffic.Text = "**";
            // 
            // pnlLin
            // 
            LoginPanel.BackColor = System.Drawing.Color.Transparent;
            LoginPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            LoginPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            LoginPanel.Controls.Add(this.ServerBox);
            LoginPanel.Controls.Add(this.ConfirmBox);
            LoginPanel.Controls.Add(this.RetryButton);
            LoginPanel.Controls.Add(this.PasswordLabel);
            LoginPanel.Controls.Add(this.SupportLink);
            LoginPanel.Controls.Add(this.ProgressBar);
            LoginPanel.Controls.Add(this.AccountLabel);
            LoginPanel.Controls.Add(this.ProxyGroup);
            LoginPanel.Controls.Add(this.ForgotPasswordLink);
            LoginPanel.Controls.Add(this.CancelButton);
            LoginPanel.Controls.Add(this.UserNameBox);
            LoginPanel.Controls.Add(this.LoginButton);
            LoginPanel.Location = new System.Drawing.Point(441, 89);
            LoginPanel.Name = "pnlLin";
            LoginPanel.Size = new System.Drawing.Size(287, 237);
            LoginPanel.TabIndex = 10;
            LoginPanel.Paint += new System.Windows.Forms.PaintEventHandler(OnLoginPanelPaint);
            // 
            // txtAcntNum
            // 
            ServerBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ServerBox.ForeColor = System.Drawing.Color.Gray;
            ServerBox.Location = new System.Drawing.Point(76, 49);
            ServerBox.MaxLength = 7;
            ServerBox.Name = "txtAcntNum";
            ServerBox.Size = new System.Drawing.Size(132, 20);
            ServerBox.TabIndex = 8;
            ServerBox.Tag = "Account Name";
            ServerBox.Text = "Account Name";
            ServerBox.TextChanged += new System.EventHandler(UpdateTagFieldColor);
            ServerBox.Enter += new System.EventHandler(OnTextBoxFocus);
            ServerBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnLoginFieldKeyPress);
            ServerBox.Leave += new System.EventHandler(OnTagFieldLeave);
            // 
            // UserId
            // 
            ConfirmBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ConfirmBox.ForeColor = System.Drawing.Color.Gray;
            ConfirmBox.Location = new System.Drawing.Point(76, 75);
            ConfirmBox.MaxLength = 20;
            ConfirmBox.Name = "UserId";
            ConfirmBox.Size = new System.Drawing.Size(132, 20);
            ConfirmBox.TabIndex = 9;
            ConfirmBox.Tag = "Broker Name";
            ConfirmBox.Text = "Broker Name";
            ConfirmBox.TextChanged += new System.EventHandler(TogglePasswordMask);
            ConfirmBox.Enter += new System.EventHandler(OnPasswordEnter);
            ConfirmBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnLoginFieldKeyPress);
            ConfirmBox.Leave += new System.EventHandler(OnPasswordLeave);
            // 
            // cmdAdvancedC
            // 
            RetryButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(180)))));
            RetryButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            RetryButton.ForeColor = System.Drawing.Color.White;
            RetryButton.Location = new System.Drawing.Point(230, 137);
            RetryButton.Name = "cmdAdvancedC";
            RetryButton.Size = new System.Drawing.Size(51, 30);
            RetryButton.TabIndex = 45;
            RetryButton.Text = "Cancel";
            RetryButton.UseVisualStyleBackColor = false;
            RetryButton.Visible = false;
            RetryButton.Click += new System.EventHandler(ExitApplication);
            // 
            // lblServerLst
            // 
            PasswordLabel.Dock = System.Windows.Forms.DockStyle.Top;
            PasswordLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PasswordLabel.Location = new System.Drawing.Point(0, 0);
            PasswordLabel.Name = "lblServerLst";
            PasswordLabel.Size = new System.Drawing.Size(285, 33);
            PasswordLabel.TabIndex = 44;
            PasswordLabel.Text = "Connection";
            PasswordLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblStatusoteg
            // 
            SupportLink.AutoSize = true;
            SupportLink.BackColor = System.Drawing.Color.Transparent;
            SupportLink.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SupportLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(180)))));
            SupportLink.Location = new System.Drawing.Point(54, 185);
            SupportLink.Name = "lblStatusoteg";
            SupportLink.Size = new System.Drawing.Size(175, 16);
            SupportLink.TabIndex = 43;
            SupportLink.TabStop = true;
            SupportLink.Text = "Server is shutting down ....";
            SupportLink.Visible = false;
            SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowRecoveryPanel);
            // 
            // progressBar1
            // 
            ProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ProgressBar.Location = new System.Drawing.Point(0, 204);
            ProgressBar.Name = "progressBar1";
            ProgressBar.Size = new System.Drawing.Size(285, 11);
            ProgressBar.Step = 5;
            ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            ProgressBar.TabIndex = 39;
            ProgressBar.Visible = false;
            // 
            // lblTime
            // 
            AccountLabel.BackColor = System.Drawing.Color.Transparent;
            AccountLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            AccountLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AccountLabel.Location = new System.Drawing.Point(0, 215);
            AccountLabel.Name = "lblTime";
            AccountLabel.Size = new System.Drawing.Size(285, 20);
            AccountLabel.TabIndex = 15;
            AccountLabel.Text = "Account - Name";
            AccountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GroupBox20
            // 
            ProxyGroup.BackColor = System.Drawing.Color.Transparent;
            ProxyGroup.Controls.Add(this.PasswordBox);
            ProxyGroup.Controls.Add(this.SavePasswordCheck);
            ProxyGroup.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ProxyGroup.Location = new System.Drawing.Point(76, 104);
            ProxyGroup.Name = "GroupBox20";
            ProxyGroup.Size = new System.Drawing.Size(135, 30);
            ProxyGroup.TabIndex = 42;
            ProxyGroup.TabStop = false;
            // 
            // txtIp
            // 
            PasswordBox.Enabled = false;
            PasswordBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PasswordBox.ForeColor = System.Drawing.Color.Gray;
            PasswordBox.Location = new System.Drawing.Point(1, 4);
            PasswordBox.MaxLength = 18;
            PasswordBox.Name = "txtIp";
            PasswordBox.Size = new System.Drawing.Size(95, 20);
            PasswordBox.TabIndex = 10;
            PasswordBox.Tag = "server.broker.example";
            PasswordBox.Text = "server.broker.example";
            PasswordBox.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            PasswordBox.Enter += new System.EventHandler(OnTextBoxEnter);
            PasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnLoginFieldKeyPress);
            PasswordBox.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // checkBox5
            // 
            SavePasswordCheck.BackColor = System.Drawing.Color.Transparent;
            SavePasswordCheck.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SavePasswordCheck.ForeColor = System.Drawing.Color.Chocolate;
            SavePasswordCheck.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            SavePasswordCheck.ImageIndex = 0;
            SavePasswordCheck.ImageList = IconImages;
            SavePasswordCheck.Location = new System.Drawing.Point(98, 4);
            SavePasswordCheck.Name = "checkBox5";
            SavePasswordCheck.Size = new System.Drawing.Size(34, 21);
            SavePasswordCheck.TabIndex = 21;
            SavePasswordCheck.UseVisualStyleBackColor = false;
            SavePasswordCheck.CheckedChanged += new System.EventHandler(OnSavePasswordChanged);
            // 
            // imageList1
            // 
            IconImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            IconImages.TransparentColor = System.Drawing.Color.Transparent;
            IconImages.Images.SetKeyName(0, "mod-protocol-ip.png");
            IconImages.Images.SetKeyName(1, "mod-protocol-net.png");
            // 
            // LinkLabel3
            // 
            ForgotPasswordLink.AutoSize = true;
            ForgotPasswordLink.BackColor = System.Drawing.Color.Transparent;
            ForgotPasswordLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(180)))));
            ForgotPasswordLink.Location = new System.Drawing.Point(101, 164);
            ForgotPasswordLink.Name = "LinkLabel3";
            ForgotPasswordLink.Size = new System.Drawing.Size(86, 13);
            ForgotPasswordLink.TabIndex = 36;
            ForgotPasswordLink.TabStop = true;
            ForgotPasswordLink.Text = "Cancel Connection";
            ForgotPasswordLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnForgotPasswordClick);
            // 
            // Button1
            // 
            CancelButton.FlatAppearance.BorderSize = 0;
            CancelButton.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CancelButton.Location = new System.Drawing.Point(414, 3);
            CancelButton.Margin = new System.Windows.Forms.Padding(0);
            CancelButton.Name = "Button1";
            CancelButton.Size = new System.Drawing.Size(15, 16);
            CancelButton.TabIndex = 30;
            CancelButton.Text = "XX";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += new System.EventHandler(OnCancelButtonClick);
            // 
            // txtPort
            // 
            UserNameBox.Enabled = false;
            UserNameBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            UserNameBox.Location = new System.Drawing.Point(255, 68);
            UserNameBox.Name = "txtPort";
            UserNameBox.Size = new System.Drawing.Size(44, 20);
            UserNameBox.TabIndex = 14;
            UserNameBox.Text = "43557";
            UserNameBox.Visible = false;
            // 
            // Button3
            // 
            LoginButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(26)))), ((int)(((byte)(180)))));
            LoginButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LoginButton.ForeColor = System.Drawing.Color.White;
            LoginButton.Location = new System.Drawing.Point(76, 130);
            LoginButton.Name = "Button3";
            LoginButton.Size = new System.Drawing.Size(132, 31);
            LoginButton.TabIndex = 12;
            LoginButton.Text = "Connect >> ";
            LoginButton.UseVisualStyleBackColor = false;
            LoginButton.Click += new System.EventHandler(OnLoginButtonClick);
            // 
            // Timer3
            // 
            RefreshTimer.Enabled = true;
            RefreshTimer.Tick += new System.EventHandler(OnRefreshTimerTick);
            // 
            // Label3
            // 
            LanguageLabel.AutoSize = true;
            LanguageLabel.BackColor = System.Drawing.Color.Transparent;
            LanguageLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LanguageLabel.ForeColor = System.Drawing.SystemColors.Desktop;
            LanguageLabel.Location = new System.Drawing.Point(34, 2);
            LanguageLabel.Name = "Label3";
            LanguageLabel.Size = new System.Drawing.Size(448, 13);
            LanguageLabel.TabIndex = 12;
            LanguageLabel.Text = "https://www.vendor.example/guidebook-security";
            LanguageLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            LanguageLabel.Click += new System.EventHandler(OnLanguageLabelClick);
            // 
            // goldFuturePanel
            // 
            NewsPanel2.Controls.Add(this.LanguageLabel);
            NewsPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            NewsPanel2.Location = new System.Drawing.Point(0, 49);
            NewsPanel2.Name = "goldFuturePanel";
            NewsPanel2.Size = new System.Drawing.Size(1434, 17);
            NewsPanel2.TabIndex = 13;
            NewsPanel2.Visible = false;
            NewsPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.OnNewsPanelPaint);
            // 
            // notifyBigger
            // 
            TrayIcon.Text = "NotifyIcon1";
            TrayIcon.Visible = true;
            TrayIcon.BalloonTipClicked += new System.EventHandler(OnTrayBalloonClicked);
            // 
            // pnlPasswordM
            // 
            ResultPanel.Controls.Add(this.ProxyBox);
            ResultPanel.Controls.Add(this.UserLabel);
            ResultPanel.Controls.Add(this.ResultLabel);
            ResultPanel.Controls.Add(this.CloseDialogButton);
            ResultPanel.Controls.Add(this.SubmitButton);
            ResultPanel.Controls.Add(this.BrowseButton);
            ResultPanel.Controls.Add(this.NewPasswordBox);
            ResultPanel.Controls.Add(this.ConfirmPasswordBox);
            ResultPanel.Controls.Add(this.EmailBox);
            ResultPanel.Location = new System.Drawing.Point(1157, 45);
            ResultPanel.Name = "pnlPasswordM";
            ResultPanel.Size = new System.Drawing.Size(287, 237);
            ResultPanel.TabIndex = 37;
            ResultPanel.Visible = false;
            ResultPanel.Paint += new System.Windows.Forms.PaintEventHandler(OnResultPanelPaint);
            // 
            // txtS
            // 
            ProxyBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ProxyBox.ForeColor = System.Drawing.Color.Gray;
            ProxyBox.Location = new System.Drawing.Point(62, 98);
            ProxyBox.MaxLength = 30;
            ProxyBox.Name = "txtS";
            ProxyBox.Size = new System.Drawing.Size(163, 20);
            ProxyBox.TabIndex = 11;
            ProxyBox.Tag = "Label name";
            ProxyBox.Text = "Label name";
            ProxyBox.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            ProxyBox.Enter += new System.EventHandler(OnTextBoxEnter);
            ProxyBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnProxyKeyPress);
            ProxyBox.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // lblServerName2
            // 
            UserLabel.Dock = System.Windows.Forms.DockStyle.Top;
            UserLabel.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            UserLabel.Location = new System.Drawing.Point(0, 0);
            UserLabel.Name = "lblServerName2";
            UserLabel.Size = new System.Drawing.Size(287, 33);
            UserLabel.TabIndex = 45;
            UserLabel.Text = "Password";
            UserLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblCycleTimew
            // 
            ResultLabel.BackColor = System.Drawing.Color.Transparent;
            ResultLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            ResultLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ResultLabel.Location = new System.Drawing.Point(0, 217);
            ResultLabel.Name = "lblCycleTimew";
            ResultLabel.Size = new System.Drawing.Size(287, 20);
            ResultLabel.TabIndex = 15;
            ResultLabel.Text = "Write Password Changes";
            ResultLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose
            // 
            CloseDialogButton.BackColor = System.Drawing.Color.Transparent;
            CloseDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CloseDialogButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CloseDialogButton.Location = new System.Drawing.Point(173, 154);
            CloseDialogButton.Name = "btnClose";
            CloseDialogButton.Size = new System.Drawing.Size(52, 26);
            CloseDialogButton.TabIndex = 14;
            CloseDialogButton.Text = "Close";
            CloseDialogButton.UseVisualStyleBackColor = false;
            CloseDialogButton.Click += new System.EventHandler(ShowLoginPanel);
            // 
            // Button4
            // 
            SubmitButton.FlatAppearance.BorderSize = 0;
            SubmitButton.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SubmitButton.Location = new System.Drawing.Point(414, 3);
            SubmitButton.Margin = new System.Windows.Forms.Padding(0);
            SubmitButton.Name = "Button4";
            SubmitButton.Size = new System.Drawing.Size(15, 16);
            SubmitButton.TabIndex = 30;
            SubmitButton.Text = "XX";
            SubmitButton.UseVisualStyleBackColor = true;
            // 
            // btnSavePassword
            // 
            BrowseButton.BackColor = System.Drawing.Color.Transparent;
            BrowseButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            BrowseButton.Location = new System.Drawing.Point(62, 154);
            BrowseButton.Name = "btnSavePassword";
            BrowseButton.Size = new System.Drawing.Size(107, 26);
            BrowseButton.TabIndex = 13;
            BrowseButton.Text = "Save";
            BrowseButton.UseVisualStyleBackColor = false;
            BrowseButton.Click += new System.EventHandler(OnSaveClick);
            // 
            // txtOldPassword
            // 
            NewPasswordBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            NewPasswordBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            NewPasswordBox.ForeColor = System.Drawing.Color.Gray;
            NewPasswordBox.Location = new System.Drawing.Point(62, 47);
            NewPasswordBox.MaxLength = 7;
            NewPasswordBox.Name = "txtOldPassword";
            NewPasswordBox.Size = new System.Drawing.Size(163, 20);
            NewPasswordBox.TabIndex = 8;
            NewPasswordBox.Tag = "Old Account Number";
            NewPasswordBox.Text = "Old Account Number";
            NewPasswordBox.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            NewPasswordBox.Enter += new System.EventHandler(OnTextBoxEnter);
            NewPasswordBox.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // txtNewPassword
            // 
            ConfirmPasswordBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ConfirmPasswordBox.ForeColor = System.Drawing.Color.Gray;
            ConfirmPasswordBox.Location = new System.Drawing.Point(62, 124);
            ConfirmPasswordBox.MaxLength = 18;
            ConfirmPasswordBox.Name = "txtNewPassword";
            ConfirmPasswordBox.Size = new System.Drawing.Size(163, 20);
            ConfirmPasswordBox.TabIndex = 11;
            ConfirmPasswordBox.Tag = "server.broker.example";
            ConfirmPasswordBox.Text = "server.broker.example";
            ConfirmPasswordBox.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            ConfirmPasswordBox.Enter += new System.EventHandler(OnTextBoxEnter);
            ConfirmPasswordBox.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // txtConfirmPassword
            // 
            EmailBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            EmailBox.ForeColor = System.Drawing.Color.Gray;
            EmailBox.Location = new System.Drawing.Point(62, 73);
            EmailBox.MaxLength = 20;
            EmailBox.Name = "txtConfirmPassword";
            EmailBox.Size = new System.Drawing.Size(163, 20);
            EmailBox.TabIndex = 9;
            EmailBox.Tag = "Broker Name";
            EmailBox.Text = "Broker Name";
            EmailBox.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            EmailBox.Enter += new System.EventHandler(OnTextBoxEnter);
            EmailBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(OnFilterKeyPress);
            EmailBox.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // BackgroundWorker1
            // 
            LoaderWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(OnLoaderDoWork);
            // 
            // pnlWait
            // 
            WaitPanel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            WaitPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            WaitPanel.Controls.Add(this.DetailsPanel);
            WaitPanel.Controls.Add(this.ResultPanel);
            WaitPanel.Controls.Add(this.LoginPanel);
            WaitPanel.Controls.Add(this.LogoBox);
            WaitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            WaitPanel.Location = new System.Drawing.Point(0, 66);
            WaitPanel.Name = "pnlWait";
            WaitPanel.Size = new System.Drawing.Size(1434, 631);
            WaitPanel.TabIndex = 43;
            // 
            // pnlPasswordNmH
            // 
            DetailsPanel.Controls.Add(this.FieldBoxFour);
            DetailsPanel.Controls.Add(this.DetailsBoxOne);
            DetailsPanel.Controls.Add(this.DetailsLabelOne);
            DetailsPanel.Controls.Add(this.DetailsBoxTwo);
            DetailsPanel.Controls.Add(this.DetailsLabelTwo);
            DetailsPanel.Controls.Add(this.DetailsOkButton);
            DetailsPanel.Controls.Add(this.DetailsCancelButton);
            DetailsPanel.Controls.Add(this.DetailsApplyButton);
            DetailsPanel.Controls.Add(this.FieldBoxOne);
            DetailsPanel.Controls.Add(this.FieldBoxTwo);
            DetailsPanel.Controls.Add(this.FieldBoxThree);
            DetailsPanel.Location = new System.Drawing.Point(847, 15);
            DetailsPanel.Name = "pnlPasswordNmH";
            DetailsPanel.Size = new System.Drawing.Size(287, 237);
            DetailsPanel.TabIndex = 46;
            DetailsPanel.Visible = false;
            // 
            // txtS2
            // 
            FieldBoxFour.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FieldBoxFour.ForeColor = System.Drawing.Color.Gray;
            FieldBoxFour.Location = new System.Drawing.Point(137, 135);
            FieldBoxFour.MaxLength = 30;
            FieldBoxFour.Name = "txtS2";
            FieldBoxFour.Size = new System.Drawing.Size(88, 20);
            FieldBoxFour.TabIndex = 12;
            FieldBoxFour.Tag = "Label name";
            FieldBoxFour.Text = "Label name";
            FieldBoxFour.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            FieldBoxFour.Enter += new System.EventHandler(OnTextBoxEnter);
            FieldBoxFour.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // txtHS
            // 
            DetailsBoxOne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsBoxOne.ForeColor = System.Drawing.Color.Gray;
            DetailsBoxOne.Location = new System.Drawing.Point(62, 110);
            DetailsBoxOne.MaxLength = 30;
            DetailsBoxOne.Name = "txtHS";
            DetailsBoxOne.Size = new System.Drawing.Size(163, 20);
            DetailsBoxOne.TabIndex = 10;
            DetailsBoxOne.Tag = "Label name";
            DetailsBoxOne.Text = "Label name";
            DetailsBoxOne.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            DetailsBoxOne.Enter += new System.EventHandler(OnTextBoxEnter);
            DetailsBoxOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDigitsOnlyKeyPress);
            DetailsBoxOne.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // lblServerName3
            // 
            DetailsLabelOne.Dock = System.Windows.Forms.DockStyle.Top;
            DetailsLabelOne.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsLabelOne.Location = new System.Drawing.Point(0, 0);
            DetailsLabelOne.Name = "lblServerName3";
            DetailsLabelOne.Size = new System.Drawing.Size(287, 33);
            DetailsLabelOne.TabIndex = 33;
            DetailsLabelOne.Text = "Reset Password";
            DetailsLabelOne.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // txtS1
            // 
            DetailsBoxTwo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsBoxTwo.ForeColor = System.Drawing.Color.Gray;
            DetailsBoxTwo.Location = new System.Drawing.Point(62, 135);
            DetailsBoxTwo.MaxLength = 30;
            DetailsBoxTwo.Name = "txtS1";
            DetailsBoxTwo.Size = new System.Drawing.Size(72, 20);
            DetailsBoxTwo.TabIndex = 11;
            DetailsBoxTwo.Tag = "Label name";
            DetailsBoxTwo.Text = "Label name";
            DetailsBoxTwo.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            DetailsBoxTwo.Enter += new System.EventHandler(OnTextBoxEnter);
            DetailsBoxTwo.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // lblCycleTime
            // 
            DetailsLabelTwo.BackColor = System.Drawing.Color.Transparent;
            DetailsLabelTwo.Dock = System.Windows.Forms.DockStyle.Bottom;
            DetailsLabelTwo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsLabelTwo.Location = new System.Drawing.Point(0, 217);
            DetailsLabelTwo.Name = "lblCycleTime";
            DetailsLabelTwo.Size = new System.Drawing.Size(287, 20);
            DetailsLabelTwo.TabIndex = 15;
            DetailsLabelTwo.Text = "Write Password Changes";
            DetailsLabelTwo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnClose2
            // 
            DetailsOkButton.BackColor = System.Drawing.Color.Transparent;
            DetailsOkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            DetailsOkButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsOkButton.Location = new System.Drawing.Point(173, 187);
            DetailsOkButton.Name = "btnClose2";
            DetailsOkButton.Size = new System.Drawing.Size(52, 26);
            DetailsOkButton.TabIndex = 15;
            DetailsOkButton.Text = "Close";
            DetailsOkButton.UseVisualStyleBackColor = false;
            DetailsOkButton.Click += new System.EventHandler(ShowLoginPanel);
            // 
            // Button5
            // 
            DetailsCancelButton.FlatAppearance.BorderSize = 0;
            DetailsCancelButton.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsCancelButton.Location = new System.Drawing.Point(414, 3);
            DetailsCancelButton.Margin = new System.Windows.Forms.Padding(0);
            DetailsCancelButton.Name = "Button5";
            DetailsCancelButton.Size = new System.Drawing.Size(15, 16);
            DetailsCancelButton.TabIndex = 30;
            DetailsCancelButton.Text = "XX";
            DetailsCancelButton.UseVisualStyleBackColor = true;
            DetailsCancelButton.Visible = false;
            // 
            // btnOk2
            // 
            DetailsApplyButton.BackColor = System.Drawing.Color.Transparent;
            DetailsApplyButton.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailsApplyButton.Location = new System.Drawing.Point(62, 187);
            DetailsApplyButton.Name = "btnOk2";
            DetailsApplyButton.Size = new System.Drawing.Size(107, 26);
            DetailsApplyButton.TabIndex = 14;
            DetailsApplyButton.Text = "Reset";
            DetailsApplyButton.UseVisualStyleBackColor = false;
            DetailsApplyButton.Click += new System.EventHandler(OnResetClick);
            // 
            // txtOldAccNum
            // 
            FieldBoxOne.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            FieldBoxOne.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FieldBoxOne.ForeColor = System.Drawing.Color.Gray;
            FieldBoxOne.Location = new System.Drawing.Point(62, 59);
            FieldBoxOne.MaxLength = 30;
            FieldBoxOne.Name = "txtOldAccNum";
            FieldBoxOne.Size = new System.Drawing.Size(163, 20);
            FieldBoxOne.TabIndex = 8;
            FieldBoxOne.Tag = "Account Name";
            FieldBoxOne.Text = "Account Name";
            FieldBoxOne.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            FieldBoxOne.Enter += new System.EventHandler(OnTextBoxEnter);
            FieldBoxOne.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // txtLastName
            // 
            FieldBoxTwo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FieldBoxTwo.ForeColor = System.Drawing.Color.Gray;
            FieldBoxTwo.Location = new System.Drawing.Point(62, 159);
            FieldBoxTwo.MaxLength = 18;
            FieldBoxTwo.Name = "txtLastName";
            FieldBoxTwo.Size = new System.Drawing.Size(163, 20);
            FieldBoxTwo.TabIndex = 13;
            FieldBoxTwo.Tag = "server.broker.example";
            FieldBoxTwo.Text = "server.broker.example";
            FieldBoxTwo.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            FieldBoxTwo.Enter += new System.EventHandler(OnTextBoxEnter);
            FieldBoxTwo.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // txtFirstName
            // 
            FieldBoxThree.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FieldBoxThree.ForeColor = System.Drawing.Color.Gray;
            FieldBoxThree.Location = new System.Drawing.Point(62, 84);
            FieldBoxThree.MaxLength = 80;
            FieldBoxThree.Name = "txtFirstName";
            FieldBoxThree.Size = new System.Drawing.Size(163, 20);
            FieldBoxThree.TabIndex = 9;
            FieldBoxThree.Tag = "Broker Name";
            FieldBoxThree.Text = "Broker Name";
            FieldBoxThree.TextChanged += new System.EventHandler(UpdatePlaceholderColor);
            FieldBoxThree.Enter += new System.EventHandler(OnTextBoxEnter);
            FieldBoxThree.Leave += new System.EventHandler(OnNoOpHandler);
            // 
            // PictureBox2
            // 
            LogoBox.BackColor = System.Drawing.Color.Transparent;
            LogoBox.BackgroundImage = global::ImageResources.GetImage27();
            LogoBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            LogoBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            LogoBox.Location = new System.Drawing.Point(0, 438);
            LogoBox.Name = "PictureBox2";
            LogoBox.Size = new System.Drawing.Size(1434, 193);
            LogoBox.TabIndex = 38;
            LogoBox.TabStop = false;
            LogoBox.Click += new System.EventHandler(OnBlankClick);
            // 
            // testDllControl1
            // 
            credentials.SetBaseColor(System.Drawing.Color.Red);
            credentials.Name = "testDllControl1";
            credentials.SetShowBorder(true);
            credentials.Size = new System.Drawing.Size(26, 19);
            credentials.Text = "xxx";
            credentials.Click += new System.EventHandler(ResetStatusColor);
            // 
            // MainFormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1434, 719);
            this.Controls.Add(this.WaitPanel);
            this.Controls.Add(this.NewsPanel2);
            this.Controls.Add(this.SecondaryStatusBar);
            this.Controls.Add(this.MainStatusBar);
            this.Controls.Add(this.MainMenu);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainFormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.TransparencyKey = System.Drawing.Color.WhiteSmoke;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.Load += new System.EventHandler(this.OnMainLoad);
            this.Resize += new System.EventHandler(OnMainResize);
            MainStatusBar.ResumeLayout(false);
            MainStatusBar.PerformLayout();
            MainMenu.ResumeLayout(false);
            MainMenu.PerformLayout();
            SecondaryStatusBar.ResumeLayout(false);
            SecondaryStatusBar.PerformLayout();
            LoginPanel.ResumeLayout(false);
            LoginPanel.PerformLayout();
            ProxyGroup.ResumeLayout(false);
            ProxyGroup.PerformLayout();
            NewsPanel2.ResumeLayout(false);
            NewsPanel2.PerformLayout();
            ResultPanel.ResumeLayout(false);
            ResultPanel.PerformLayout();
            WaitPanel.ResumeLayout(false);
            DetailsPanel.ResumeLayout(false);
            DetailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
