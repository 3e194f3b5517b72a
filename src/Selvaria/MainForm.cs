using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Selvaria
{
    public sealed partial class Main
    {
        /// <summary>
        /// 是否启用预订闪电功能
        /// </summary>
        public static bool FlashOrderEnabled = true;

        public Main()
        {
            InitializeComponent();
            host = this;
        }

        #region 菜单与窗口事件

        private void OnMainStatusBarPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void UpdateStatusColor(object sender, System.EventArgs e)
        {
        }

        private void OnMainMenuPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnConnectMenuClick(object sender, System.EventArgs e)
        {
            Reconnect();
        }

        private void OnNewAccountClick(object sender, System.EventArgs e)
        {
        }

        private void OnSignOutClick(object sender, System.EventArgs e)
        {
            SignOut("Signed out");
        }

        private void OnExitMenuClick(object sender, System.EventArgs e)
        {
            Close();
        }

        private void OnDealOpenClick(object sender, System.EventArgs e)
        {
            ShowWindow(OrderForm);
        }

        public void OnExplorerClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeSearchForm(this)));
        }

        private void OnCompetitionClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new QuoteGridForm(this)));
        }

        private void OnPositionMonitorClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeLogForm3(this)));
        }

        private void OnChartClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new PriceChartForm(this)));
        }

        private void OnJournalClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeLogForm2(this)));
        }

        private void OnMarkClick(object sender, System.EventArgs e)
        {
            ShowWindow(MarketPanel);
        }

        private void ShowFirstChildWindow(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TotalsGridForm(this)));
        }

        private void OnDealingDeskClick(object sender, System.EventArgs e)
        {
            ShowWindow(PositionsPanel);
        }

        private void OnSyncClick(object sender, System.EventArgs e)
        {
            ShowWindow(AlertsPanel);
        }

        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeGridForm2(this)));
        }

        private void OnTradingDeskClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new NewsSource(this)));
        }

        private void OnPortfolioSignalsClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new Watchlist(this)));
        }

        public void OnNewOrderClick(object sender, System.EventArgs e)
        {
            ShowWindow(OrderForm);
        }

        private void OnOrderManagementClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new OutstandingOrdersForm(this)));
        }

        private void OnOrderMonitorClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new OutstandingOrdersForm2(this)));
        }

        private void OnSignalsViewClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeReportForm(this)));
        }

        private void OnOperationsClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeGridForm(this)));
        }

        private void OnPendingOrdersClick(object sender, System.EventArgs e)
        {
            ShowWindow(PositionsPanel);
            PositionsPanel.ShowPending();
        }

        private void OnSettingsClick(object sender, System.EventArgs e)
        {
            using (SettingsForm settings = new SettingsForm(this, 0))
            {
                settings.StartPosition = FormStartPosition.CenterScreen;
                settings.ShowDialog(this);
            }
        }

        private void OnConfigurationsClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new AccountSecurityForm(this)));
        }

        private void OnDataPlansClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new LookupForm(this)));
        }

        private void OnCallerControlClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new LookupForm2(this)));
        }

        private void OnCamerasClick(object sender, System.EventArgs e)
        {
        }

        private void OnCommunicationClick(object sender, System.EventArgs e)
        {
            ShowWindow(ChartPanel);
        }

        private void OnSpecsClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new CodeLookupForm(this)));
        }

        private void OnRestClick(object sender, System.EventArgs e)
        {
        }

        private void OnClientClick(object sender, System.EventArgs e)
        {
        }

        private void OnQuotesRepairClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new MarketGridForm(this)));
        }

        private void ShowDetailWindow(object sender, System.EventArgs e)
        {
            ShowWindow(Portfolio);
        }

        private void OnServicesClick(object sender, System.EventArgs e)
        {
        }

        private void ShowSecondChildWindow(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new MergedHeaderGridForm(this)));
        }

        private void ToggleSidePanel(object sender, System.EventArgs e)
        {
        }

        private void OnViewListClick(object sender, System.EventArgs e)
        {
        }

        private void OnThumbnailsClick(object sender, System.EventArgs e)
        {
        }

        private void OnMarketOrderClick(object sender, System.EventArgs e)
        {
            OpenOrderForSelection((ToolStripItem)sender);
        }

        private void OnCloseAllClick(object sender, System.EventArgs e)
        {
        }

        private void OnCloseReversedClick(object sender, System.EventArgs e)
        {
        }

        private void OnOrderWindowClick(object sender, System.EventArgs e)
        {
            OpenOrderForSelection((ToolStripItem)sender);
        }

        private void ReportMenuClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeReportForm(this)));
        }

        private void OnActionOneClick(object sender, System.EventArgs e)
        {
            // Each click opens another pricing window; the quote feed updates every one in
            // PricingWindows.
            BondPricingForm pricing = new BondPricingForm(this);
            pricing.MdiParent = this;
            lock (PricingWindows)
            {
                PricingWindows.Add(pricing);
            }
            pricing.SetCodes(WatchSymbol, WatchMarket);
            ShowWindow(pricing);
        }

        private void OnActionTwoClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new GridForm(this)));
        }

        private void ShowProgress(object sender, System.EventArgs e)
        {
            ProgressBar.Visible = true;
        }

        private void HideProgress(object sender, System.EventArgs e)
        {
            ProgressBar.Visible = false;
        }

        private void OnManagerClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeListForm(this)));
        }

        private void OnWriterClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new TradeGridForm3(this)));
        }

        private void OnSqlLibraryClick(object sender, System.EventArgs e)
        {
            ShowWindow(Window(() => new SymbolQuoteForm(this)));
        }

        private void OnSqlBarsClick(object sender, System.EventArgs e)
        {
            ShowWindow(GraphPanel);
        }

        private void ShowLicenseDialog(object sender, System.EventArgs e)
        {
            new NoticeForm().Show(this);
        }

        private void OnSnapAdjustmentClick(object sender, System.EventArgs e)
        {
        }

        private void OnSnapCreditsClick(object sender, System.EventArgs e)
        {
        }

        private void OnHelpLineClick(object sender, System.EventArgs e)
        {
            // Its Close button only sets DialogResult, so it is shown as a dialog.
            using (MainWindow help = new MainWindow())
            {
                help.ShowDialog(this);
            }
        }

        private void OnAskClick(object sender, System.EventArgs e)
        {
            Prices.SetSymbol(WatchSymbol, WatchMarket);
            ShowWindow(Prices);
        }

        private void OnTouchAlignClick(object sender, System.EventArgs e)
        {
        }

        private void OpenHelpLink(object sender, System.EventArgs e)
        {
            ExecuteNewProcess(string.Empty, string.Empty, string.Empty, LanguageLabel.Text);
        }

        private void OnPlaceholderNoOp(object sender, System.EventArgs e)
        {
        }

        private void OnProductButtonClick(object sender, System.EventArgs e)
        {
            // An empty path asks the file server for its update file, which it names in its answer.
            FileTransferForm transfer = new FileTransferForm();
            transfer.Show(this);
            transfer.SendMessage(string.Empty);
        }

        private void OnCopyKeyClick(object sender, System.EventArgs e)
        {
        }

        private void OnSecondaryStatusBarPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnLayoutButtonClick(object sender, System.EventArgs e)
        {
        }

        private void OnLayoutButtonMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void OnLoginPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            PaintPanelBackground(sender, e);
        }

        private void UpdateTagFieldColor(object sender, System.EventArgs e)
        {
            ShowPlaceholderColor(ServerBox);
        }

        private void OnTextBoxFocus(object sender, System.EventArgs e)
        {
            ClearPlaceholder(ServerBox);
        }

        private void OnLoginFieldKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                LoginFromPanel();
            }
        }

        private void OnTagFieldLeave(object sender, System.EventArgs e)
        {
            RestorePlaceholder(ServerBox);
        }

        private void TogglePasswordMask(object sender, System.EventArgs e)
        {
            ShowPlaceholderColor(ConfirmBox);
            // The placeholder stays readable; a typed password is masked.
            ConfirmBox.PasswordChar = ConfirmBox.Text == ConfirmBox.Tag as string ? '\0' : '*';
        }

        private void OnPasswordEnter(object sender, System.EventArgs e)
        {
            ClearPlaceholder(ConfirmBox);
        }

        private void OnPasswordLeave(object sender, System.EventArgs e)
        {
            RestorePlaceholder(ConfirmBox);
        }

        private void ExitApplication(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ShowRecoveryPanel(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            LoginPanel.Visible = false;
            ResultPanel.Visible = false;
            DetailsPanel.Visible = true;
        }

        private void UpdatePlaceholderColor(object sender, System.EventArgs e)
        {
            ShowPlaceholderColor((TextBox)sender);
        }

        private void OnTextBoxEnter(object sender, System.EventArgs e)
        {
            ClearPlaceholder((TextBox)sender);
        }

        private void OnNoOpHandler(object sender, System.EventArgs e)
        {
        }

        private void OnSavePasswordChanged(object sender, System.EventArgs e)
        {
            PasswordBox.Enabled = SavePasswordCheck.Checked;
        }

        private void OnForgotPasswordClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ExitApplication(sender, e);
        }

        private void OnCancelButtonClick(object sender, System.EventArgs e)
        {
        }

        private void OnLoginButtonClick(object sender, System.EventArgs e)
        {
            LoginFromPanel();
        }

        private void OnRefreshTimerTick(object sender, System.EventArgs e)
        {
            StatusVersion.Text = DateTime.Now.ToLongTimeString();
        }

        private void OnLanguageLabelClick(object sender, System.EventArgs e)
        {
            ExecuteNewProcess(string.Empty, string.Empty, string.Empty, LanguageLabel.Text);
        }

        private void OnNewsPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            PaintPanelBackground(sender, e);
        }

        private void OnTrayBalloonClicked(object sender, System.EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        private void OnResultPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            PaintPanelBackground(sender, e);
        }

        private void OnProxyKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void ShowLoginPanel(object sender, System.EventArgs e)
        {
            ResultPanel.Visible = false;
            DetailsPanel.Visible = false;
            LoginPanel.Visible = true;
            ServerBox.Focus();
        }

        private void OnSaveClick(object sender, System.EventArgs e)
        {
        }

        private void OnFilterKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void OnLoaderDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void OnDigitsOnlyKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void OnResetClick(object sender, System.EventArgs e)
        {
        }

        private void OnBlankClick(object sender, System.EventArgs e)
        {
        }

        private void ResetStatusColor(object sender, System.EventArgs e)
        {
        }

        private void OnMainFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // From here on the child windows close for good instead of hiding; their cancel of an
            // MDI close does not keep this window open.
            IsReading = false;
            e.Cancel = false;
            ChartRecorder.SaveToFile();
        }

        private void OnMainLoad(object sender, System.EventArgs e)
        {
            using (SplashForm splash = new SplashForm())
            {
                splash.ShowDialog(this);
            }
            ApplyOutstandingShortcut();
            ChartRecorder.LoadFromFile();
            OnMainResize(sender, e);
            ShowLoginPanel(sender, e);
        }

        private void OnMainResize(object sender, System.EventArgs e)
        {
            // The login, password and reset panels take turns in the middle of the area above the logo.
            foreach (Panel panel in new Panel[] { LoginPanel, ResultPanel, DetailsPanel })
            {
                panel.Left = Math.Max(0, (WaitPanel.ClientSize.Width - panel.Width) / 2);
                panel.Top = Math.Max(0, (WaitPanel.ClientSize.Height - LogoBox.Height - panel.Height) / 2);
            }
        }

        #endregion

        #region 输入框提示

        /// <summary>
        /// A box whose Tag is its placeholder shows it grey, and typed text black.
        /// </summary>
        private static void ShowPlaceholderColor(TextBox box)
        {
            box.ForeColor = box.Text == box.Tag as string ? Color.Gray : Color.Black;
        }

        private static void ClearPlaceholder(TextBox box)
        {
            if (box.Text == box.Tag as string)
            {
                box.Text = string.Empty;
            }
        }

        private static void RestorePlaceholder(TextBox box)
        {
            if (box.Text.Length == 0)
            {
                box.Text = box.Tag as string;
            }
        }

        #endregion
    }
}
