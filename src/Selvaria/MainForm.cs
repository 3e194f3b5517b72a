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
        public static bool csc = true;

        public Main()
        {
            InitializeComponent();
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
        }

        private void OnNewAccountClick(object sender, System.EventArgs e)
        {
        }

        private void OnSignOutClick(object sender, System.EventArgs e)
        {
        }

        private void OnExitMenuClick(object sender, System.EventArgs e)
        {
        }

        private void OnDealOpenClick(object sender, System.EventArgs e)
        {
        }

        private void OnExplorerClick(object sender, System.EventArgs e)
        {
        }

        private void OnCompetitionClick(object sender, System.EventArgs e)
        {
        }

        private void OnPositionMonitorClick(object sender, System.EventArgs e)
        {
        }

        private void OnChartClick(object sender, System.EventArgs e)
        {
        }

        private void OnJournalClick(object sender, System.EventArgs e)
        {
        }

        private void OnMarkClick(object sender, System.EventArgs e)
        {
        }

        private void ShowFirstChildWindow(object sender, System.EventArgs e)
        {
        }

        private void OnDealingDeskClick(object sender, System.EventArgs e)
        {
        }

        private void OnSyncClick(object sender, System.EventArgs e)
        {
        }

        private void OnRefreshClick(object sender, System.EventArgs e)
        {
        }

        private void OnTradingDeskClick(object sender, System.EventArgs e)
        {
        }

        private void OnPortfolioSignalsClick(object sender, System.EventArgs e)
        {
        }

        private void OnNewOrderClick(object sender, System.EventArgs e)
        {
        }

        private void OnOrderManagementClick(object sender, System.EventArgs e)
        {
        }

        private void OnOrderMonitorClick(object sender, System.EventArgs e)
        {
        }

        private void OnSignalsViewClick(object sender, System.EventArgs e)
        {
        }

        private void OnOperationsClick(object sender, System.EventArgs e)
        {
        }

        private void OnPendingOrdersClick(object sender, System.EventArgs e)
        {
        }

        private void OnSettingsClick(object sender, System.EventArgs e)
        {
        }

        private void OnConfigurationsClick(object sender, System.EventArgs e)
        {
        }

        private void OnDataPlansClick(object sender, System.EventArgs e)
        {
        }

        private void OnCallerControlClick(object sender, System.EventArgs e)
        {
        }

        private void OnCamerasClick(object sender, System.EventArgs e)
        {
        }

        private void OnCommunicationClick(object sender, System.EventArgs e)
        {
        }

        private void OnSpecsClick(object sender, System.EventArgs e)
        {
        }

        private void OnRestClick(object sender, System.EventArgs e)
        {
        }

        private void OnClientClick(object sender, System.EventArgs e)
        {
        }

        private void OnQuotesRepairClick(object sender, System.EventArgs e)
        {
        }

        private void ShowDetailWindow(object sender, System.EventArgs e)
        {
        }

        private void OnServicesClick(object sender, System.EventArgs e)
        {
        }

        private void ShowSecondChildWindow(object sender, System.EventArgs e)
        {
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
        }

        private void OnCloseAllClick(object sender, System.EventArgs e)
        {
        }

        private void OnCloseReversedClick(object sender, System.EventArgs e)
        {
        }

        private void OnOrderWindowClick(object sender, System.EventArgs e)
        {
        }

        private void ReportMenuClick(object sender, System.EventArgs e)
        {
        }

        private void OnActionOneClick(object sender, System.EventArgs e)
        {
        }

        private void OnActionTwoClick(object sender, System.EventArgs e)
        {
        }

        private void ShowProgress(object sender, System.EventArgs e)
        {
        }

        private void HideProgress(object sender, System.EventArgs e)
        {
        }

        private void OnManagerClick(object sender, System.EventArgs e)
        {
        }

        private void OnWriterClick(object sender, System.EventArgs e)
        {
        }

        private void OnSqlLibraryClick(object sender, System.EventArgs e)
        {
        }

        private void OnSqlBarsClick(object sender, System.EventArgs e)
        {
        }

        private void ShowLicenseDialog(object sender, System.EventArgs e)
        {
        }

        private void OnSnapAdjustmentClick(object sender, System.EventArgs e)
        {
        }

        private void OnSnapCreditsClick(object sender, System.EventArgs e)
        {
        }

        private void OnHelpLineClick(object sender, System.EventArgs e)
        {
        }

        private void OnAskClick(object sender, System.EventArgs e)
        {
        }

        private void OnTouchAlignClick(object sender, System.EventArgs e)
        {
        }

        private void OpenHelpLink(object sender, System.EventArgs e)
        {
        }

        private void OnPlaceholderNoOp(object sender, System.EventArgs e)
        {
        }

        private void OnProductButtonClick(object sender, System.EventArgs e)
        {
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
        }

        private void UpdateTagFieldColor(object sender, System.EventArgs e)
        {
        }

        private void OnTextBoxFocus(object sender, System.EventArgs e)
        {
        }

        private void OnLoginFieldKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void OnTagFieldLeave(object sender, System.EventArgs e)
        {
        }

        private void TogglePasswordMask(object sender, System.EventArgs e)
        {
        }

        private void OnPasswordEnter(object sender, System.EventArgs e)
        {
        }

        private void OnPasswordLeave(object sender, System.EventArgs e)
        {
        }

        private void ExitApplication(object sender, System.EventArgs e)
        {
        }

        private void ShowRecoveryPanel(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void UpdatePlaceholderColor(object sender, System.EventArgs e)
        {
        }

        private void OnTextBoxEnter(object sender, System.EventArgs e)
        {
        }

        private void OnNoOpHandler(object sender, System.EventArgs e)
        {
        }

        private void OnSavePasswordChanged(object sender, System.EventArgs e)
        {
        }

        private void OnForgotPasswordClick(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OnCancelButtonClick(object sender, System.EventArgs e)
        {
        }

        private void OnLoginButtonClick(object sender, System.EventArgs e)
        {
        }

        private void OnRefreshTimerTick(object sender, System.EventArgs e)
        {
        }

        private void OnLanguageLabelClick(object sender, System.EventArgs e)
        {
        }

        private void OnNewsPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnTrayBalloonClicked(object sender, System.EventArgs e)
        {
        }

        private void OnResultPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void OnProxyKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void ShowLoginPanel(object sender, System.EventArgs e)
        {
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
        }

        private void OnMainLoad(object sender, System.EventArgs e)
        {
        }

        private void OnMainResize(object sender, System.EventArgs e)
        {
        }

        #endregion
    }
}
