using System.Configuration;

namespace Selvaria.Properties
{
    /// <summary>
    /// User settings of the windows, kept per user by the settings provider (user.config) and
    /// written by Save(). The defaults let every window open: mktMinSize lies in the 10 to 13 range
    /// of SettingsForm's spinner, and the colours are the ones its reset buttons restore.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Mono's provider writes a setting that was never assigned as an empty value (a colour then
        /// reads back as Color.Empty, and an unread Keys value throws), so every value is assigned
        /// before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool AnnNotify_Checked
        {
            get { return ((bool)(this["AnnNotify_Checked"])); }
            set { this["AnnNotify_Checked"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("LightBlue")]
        public System.Drawing.Color BuyColor
        {
            get { return ((System.Drawing.Color)(this["BuyColor"])); }
            set { this["BuyColor"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("Pink")]
        public System.Drawing.Color SellColor
        {
            get { return ((System.Drawing.Color)(this["SellColor"])); }
            set { this["SellColor"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool chkOHLColor
        {
            get { return ((bool)(this["chkOHLColor"])); }
            set { this["chkOHLColor"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool chkPortfolioColored
        {
            get { return ((bool)(this["chkPortfolioColored"])); }
            set { this["chkPortfolioColored"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool chkRemoveAllHMsg
        {
            get { return ((bool)(this["chkRemoveAllHMsg"])); }
            set { this["chkRemoveAllHMsg"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool chkRemoveHChgMsg
        {
            get { return ((bool)(this["chkRemoveHChgMsg"])); }
            set { this["chkRemoveHChgMsg"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string ClientCode
        {
            get { return ((string)(this["ClientCode"])); }
            set { this["ClientCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("http://127.0.0.1:5080/market?r=")]
        public string MarketPageUrl
        {
            get { return ((string)(this["MarketPageUrl"])); }
            set { this["MarketPageUrl"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MBOBackGround
        {
            get { return ((bool)(this["MBOBackGround"])); }
            set { this["MBOBackGround"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MBPBackGround
        {
            get { return ((bool)(this["MBPBackGround"])); }
            set { this["MBPBackGround"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("12")]
        public float MessageFontSize
        {
            get { return ((float)(this["MessageFontSize"])); }
            set { this["MessageFontSize"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool MessageScrollup
        {
            get { return ((bool)(this["MessageScrollup"])); }
            set { this["MessageScrollup"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool MessageShowCaps
        {
            get { return ((bool)(this["MessageShowCaps"])); }
            set { this["MessageShowCaps"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MessagesSave
        {
            get { return ((bool)(this["MessagesSave"])); }
            set { this["MessagesSave"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MessageThemeClassic
        {
            get { return ((bool)(this["MessageThemeClassic"])); }
            set { this["MessageThemeClassic"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("10")]
        public int mktMinSize
        {
            get { return ((int)(this["mktMinSize"])); }
            set { this["mktMinSize"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool mnuBeepOnCancel_Checked
        {
            get { return ((bool)(this["mnuBeepOnCancel_Checked"])); }
            set { this["mnuBeepOnCancel_Checked"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool mnuBeepOnExecution_Checked
        {
            get { return ((bool)(this["mnuBeepOnExecution_Checked"])); }
            set { this["mnuBeepOnExecution_Checked"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MWProfileAllowSort
        {
            get { return ((bool)(this["MWProfileAllowSort"])); }
            set { this["MWProfileAllowSort"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("http://127.0.0.1/Selvaria.asmx")]
        public string OrderServiceUrl
        {
            get { return ((string)(this["OrderServiceUrl"])); }
            set { this["OrderServiceUrl"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool OrderClientClear
        {
            get { return ((bool)(this["OrderClientClear"])); }
            set { this["OrderClientClear"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool OrderDialog
        {
            get { return ((bool)(this["OrderDialog"])); }
            set { this["OrderDialog"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("9")]
        public float OutstandingFontSize
        {
            get { return ((float)(this["OutstandingFontSize"])); }
            set { this["OutstandingFontSize"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("F6")]
        public System.Windows.Forms.Keys outstandingKey
        {
            get { return ((System.Windows.Forms.Keys)(this["outstandingKey"])); }
            set { this["outstandingKey"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("9")]
        public float TradelogFontSize
        {
            get { return ((float)(this["TradelogFontSize"])); }
            set { this["TradelogFontSize"] = value; }
        }
    }
}
