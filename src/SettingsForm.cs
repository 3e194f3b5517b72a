/*
 * Settings window that edits the persisted user settings in Settings.Default and the live display
 * style set held by main.Session. OnFormLoad copies stored values into the controls and uses
 * ConfigStore.Mode to pick which trading panel is visible. Most checkbox handlers then write one
 * setting back and save it at once. Style color edits change main.Session and the preview labels
 * in memory and reach storage only through OnSaveStylesClick, while buy and sell color edits are
 * written by the next Settings.Default.Save, such as the one in OnCloseClick. All font buttons
 * share one FontDialog, and the styles tab is reloaded from main.Session each time it is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selvaria;
using Selvaria.Properties;

public sealed class SettingsForm : Form
{
    /// <summary>
    /// Owner whose panels, quote grid and Session this form reads and changes directly;
    /// OnApplyPresetClick replaces its Session object.
    /// </summary>
    private Main main;
    /// <summary>
    /// Tab to show first; it is applied in OnFormLoad rather than the constructor. Tabs are indexed
    /// in the order InitializeComponent adds them: trading 0, styles 1, messages 2, other 3.
    /// </summary>
    private int initialTab;
    /// <summary>
    /// Designer container released in Dispose; InitializeComponent never assigns it, so it stays
    /// null here.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Shared by the message, outstanding, trade log and style font buttons, so it keeps the last
    /// font chosen through any of them. OnSaveStylesClick stores its Font as the title font.
    /// </summary>
    private FontDialog fontDialog;
    private TextBox messageFontTextBox;
    private Label messageFontLabel;
    private Button messageFontButton;
    private TextBox outstandingFontTextBox;
    private Label outstandingFontLabel;
    private Button outstandingFontButton;
    private TextBox tradelogFontTextBox;
    private Label tradelogFontLabel;
    private Button tradelogFontButton;
    private CheckBox mboBackgroundCheckBox;
    private Button sellColorButton;
    private Button buyColorButton;
    private Label buyColorLabel;
    private Label sellColorLabel;
    private Button sellDefaultButton;
    private Button buyDefaultButton;
    private Button sellLastUsedButton;
    /// <summary>
    /// Its BackColor, fixed in InitializeComponent, is the color that OnBuyLastUsedClick copies
    /// into the buy setting.
    /// </summary>
    private Button buyLastUsedButton;
    /// <summary>
    /// Changing SelectedIndex to 1 (the styles tab) reloads the style previews through
    /// OnTabChanged.
    /// </summary>
    private TabControl settingsTabs;
    private TabPage otherTab;
    private TabPage tradingTab;
    private TabPage stylesTab;
    private TabPage messagesTab;
    private GroupBox stylesGroup;
    private ComboBox presetComboBox;
    private CheckBox ohlColorCheckBox;
    private CheckBox spacerCheckBox;
    private CheckBox allowSortCheckBox;
    private Button neutralForeButton;
    private Label neutralLabel;
    private Button disabledForeButton;
    private Label disabledLabel;
    private Button selectionBackButton;
    private Label selectionLabel;
    private Button dimForeButton;
    private Label dimLabel;
    private Button dimBackButton;
    private TextBox styleFontTextBox;
    private Button styleFontButton;
    private Button applyPresetButton;
    private Button negativeForeButton;
    private Label negativeLabel;
    private Button positiveForeButton;
    private Label positiveLabel;
    private Label foreHeaderLabel;
    private Label backHeaderLabel;
    private Button baseForeButton;
    private Button warningForeButton;
    private Button infoForeButton;
    private Button alertForeButton;
    private Button accentForeButton;
    private Label warningLabel;
    private Label infoLabel;
    private Label alertLabel;
    private Label accentLabel;
    private Label baseLabel;
    private Button accentBackButton;
    private Button alertBackButton;
    private Button infoBackButton;
    private Button warningBackButton;
    private Button saveStylesButton;
    private Button baseBackButton;
    /// <summary>
    /// Shared by every style swatch handler; each handler seeds it with the clicked swatch's color
    /// before showing it.
    /// </summary>
    private ColorDialog styleColorDialog;
    private CheckBox showCapsCheckBox;
    private CheckBox saveMessagesCheckBox;
    private CheckBox scrollUpCheckBox;
    private CheckBox beepOnCancelCheckBox;
    private CheckBox beepOnExecutionCheckBox;
    private Label minSizeLabel;
    /// <summary>
    /// Limited to 10 through 13 in InitializeComponent; assigning a stored value outside that range
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    private NumericUpDown minSizeUpDown;
    private CheckBox clientClearCheckBox;
    private TextBox clientCodeTextBox;
    private Label clientCodeLabel;
    private Label clientNameLabel;
    private CheckBox mbpBackgroundCheckBox;
    private CheckBox orderDialogCheckBox;
    private Panel orderDialogPanel;
    private Panel clientPanel;
    private Label hotkeyLabel;
    private ComboBox hotkeyComboBox;
    private CheckBox announcementCheckBox;
    private CheckBox removeHighLowCheckBox;
    private CheckBox classicThemeCheckBox;
    private Label themeLabel;
    private CheckBox removeAllHighLowCheckBox;
    private Label titleLabel;
    private Button closeButton;
    private CheckBox portfolioColoredCheckBox;

    /// <summary>
    /// InitializeComponent must run first because it creates minSizeUpDown; the stored minimum size
    /// is loaded here rather than in OnFormLoad.
    /// </summary>
    public SettingsForm(Main main, int initialTab)
    {
        this.main = main;
        InitializeComponent();
        minSizeUpDown.Value = Settings.Default.mktMinSize;
        this.initialTab = initialTab;
    }

    /// <summary>
    /// Only the chosen Size is used. The chart panel is resized first and the size is then
    /// persisted, and a cancelled dialog changes nothing.
    /// </summary>
    private void OnMessageFontClick(object sender, EventArgs e)
    {
        if (fontDialog.ShowDialog() != DialogResult.OK)
            return;
        main.ChartPanel.ApplyFontSize(fontDialog.Font.Size);
        Settings.Default.MessageFontSize = fontDialog.Font.Size;
        Settings.Default.Save();
    }

    private void OnOutstandingFontClick(object sender, EventArgs e)
    {
        if (fontDialog.ShowDialog() != DialogResult.OK)
            return;
        main.PositionsPanel.ApplyFontSize(fontDialog.Font.Size);
        Settings.Default.OutstandingFontSize = fontDialog.Font.Size;
        Settings.Default.Save();
    }

    private void OnTradelogFontClick(object sender, EventArgs e)
    {
        if (fontDialog.ShowDialog() != DialogResult.OK)
            return;
        main.MarketPanel.ApplyFontSize(fontDialog.Font.Size);
        Settings.Default.TradelogFontSize = fontDialog.Font.Size;
        Settings.Default.Save();
    }

    /// <summary>
    /// Only wired to the checkbox inside clientPanel, which OnFormLoad shows only in the fallback
    /// mode.
    /// </summary>
    private void OnClientClearChanged(object sender, EventArgs e)
    {
        Settings.Default.OrderClientClear = clientClearCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnFormPaint(object sender, PaintEventArgs e)
    {
    }

    /// <summary>
    /// The three branches show at most one of the two trading panels. In the second mode
    /// OrderClientClear is forced off in memory, and it is written by a later Save. Assigning
    /// Checked or Text below raises the matching change handler whenever the value differs, and
    /// that handler writes the same value back and saves it.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        if (ConfigStore.Mode == StringTable.px(-1758707284))
        {
            orderDialogPanel.Visible = false;
            clientPanel.Visible = false;
        }
        else if (ConfigStore.Mode == StringTable.px(-1758700481))
        {
            Settings.Default.OrderClientClear = false;
            orderDialogPanel.Visible = true;
            clientPanel.Visible = false;
        }
        else
        {
            orderDialogPanel.Visible = false;
            clientPanel.Visible = true;
            clientClearCheckBox.Checked = Settings.Default.OrderClientClear;
            // Raises OnClientCodeChanged, which fills clientNameLabel when the stored code
            // resolves and otherwise clears both the label and the stored code.
            clientCodeTextBox.Text = Settings.Default.ClientCode;
        }
        orderDialogCheckBox.Checked = Settings.Default.OrderDialog;
        scrollUpCheckBox.Checked = Settings.Default.MessageScrollup;
        saveMessagesCheckBox.Checked = Settings.Default.MessagesSave;
        showCapsCheckBox.Checked = Settings.Default.MessageShowCaps;
        beepOnExecutionCheckBox.Checked = Settings.Default.mnuBeepOnExecution_Checked;
        beepOnCancelCheckBox.Checked = Settings.Default.mnuBeepOnCancel_Checked;
        mboBackgroundCheckBox.Checked = Settings.Default.MBOBackGround;
        mbpBackgroundCheckBox.Checked = Settings.Default.MBPBackGround;
        buyColorLabel.BackColor = buyColorButton.BackColor = Settings.Default.BuyColor;
        sellColorLabel.BackColor = sellColorButton.BackColor = Settings.Default.SellColor;
        classicThemeCheckBox.Checked = Settings.Default.MessageThemeClassic;
        announcementCheckBox.Checked = Settings.Default.AnnNotify_Checked;
        // Any key other than F6 is shown as the second hotkey entry, so a key value outside the
        // two the form writes still displays as that entry.
        hotkeyComboBox.Text = Settings.Default.outstandingKey != Keys.F6 ? StringTable.px(-1758663249) : StringTable.px(-1758723644);
        removeHighLowCheckBox.Checked = Settings.Default.chkRemoveHChgMsg;
        removeAllHighLowCheckBox.Checked = Settings.Default.chkRemoveAllHMsg;
        ohlColorCheckBox.Checked = Settings.Default.chkOHLColor;
        // Raises OnTabChanged only if initialTab differs from the current index 0; an initialTab
        // of 1 loads the style previews immediately.
        settingsTabs.SelectedIndex = initialTab;
        portfolioColoredCheckBox.Checked = Settings.Default.chkPortfolioColored;
    }

    private void OnMboBackgroundChanged(object sender, EventArgs e)
    {
        Settings.Default.MBOBackGround = mboBackgroundCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnMbpBackgroundChanged(object sender, EventArgs e)
    {
        Settings.Default.MBPBackGround = mbpBackgroundCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// The dialog opens on the stored color. The label is resynced from the setting even on cancel.
    /// No Save is called here, so the color is written by the next Settings.Default.Save.
    /// </summary>
    private void OnBuyColorClick(object sender, EventArgs e)
    {
        var colorDialog = new ColorDialog();
        colorDialog.Color = Settings.Default.BuyColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            buyColorButton.BackColor = colorDialog.Color;
            Settings.Default.BuyColor = colorDialog.Color;
        }
        buyColorLabel.BackColor = Settings.Default.BuyColor;
    }

    private void OnSellColorClick(object sender, EventArgs e)
    {
        var colorDialog = new ColorDialog();
        colorDialog.Color = Settings.Default.SellColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            sellColorButton.BackColor = colorDialog.Color;
            Settings.Default.SellColor = colorDialog.Color;
        }
        sellColorLabel.BackColor = Settings.Default.SellColor;
    }

    private void OnBuyDefaultClick(object sender, EventArgs e)
    {
        // A chained assignment evaluates right to left, so the setting, label and button all get
        // LightBlue, which matches buyDefaultButton's own BackColor.
        buyColorButton.BackColor = buyColorLabel.BackColor = Settings.Default.BuyColor = Color.LightBlue;
    }

    private void OnSellDefaultClick(object sender, EventArgs e)
    {
        sellColorButton.BackColor = sellColorLabel.BackColor = Settings.Default.SellColor = Color.Pink;
    }

    private void OnBuyLastUsedClick(object sender, EventArgs e)
    {
        // Copies the fixed color of the clicked "last used" button; like the other color handlers,
        // it leaves saving to a later Save.
        buyColorButton.BackColor = buyColorLabel.BackColor = Settings.Default.BuyColor = buyLastUsedButton.BackColor;
    }

    private void OnSellLastUsedClick(object sender, EventArgs e)
    {
        sellColorButton.BackColor = sellColorLabel.BackColor = Settings.Default.SellColor = sellLastUsedButton.BackColor;
    }

    /// <summary>
    /// Copies each main.Session style into its preview label and swatch buttons. Positive,
    /// negative, neutral and disabled have only a foreground swatch, and selection has only a
    /// background swatch. Call this after main.Session is replaced or edited elsewhere, or the
    /// swatches show stale colors.
    /// </summary>
    private void LoadStyleColors()
    {
        var dim = main.Session.Dim;
        dimLabel.BackColor = dim.Background;
        dimLabel.ForeColor = dim.Foreground;
        dimBackButton.BackColor = dim.Background;
        dimForeButton.BackColor = dim.Foreground;
        
        var accent = main.Session.Accent;
        accentLabel.BackColor = accent.Background;
        accentLabel.ForeColor = accent.Foreground;
        accentBackButton.BackColor = accent.Background;
        accentForeButton.BackColor = accent.Foreground;
        
        var alert = main.Session.Alert;
        alertLabel.BackColor = alert.Background;
        alertLabel.ForeColor = alert.Foreground;
        alertBackButton.BackColor = alert.Background;
        alertForeButton.BackColor = alert.Foreground;
        
        var negative = main.Session.Negative;
        negativeLabel.BackColor = negative.Background;
        negativeLabel.ForeColor = negative.Foreground;
        negativeForeButton.BackColor = negative.Foreground;
        
        var positive = main.Session.Positive;
        positiveLabel.BackColor = positive.Background;
        positiveLabel.ForeColor = positive.Foreground;
        positiveForeButton.BackColor = positive.Foreground;
        
        var neutral = main.Session.Neutral;
        neutralLabel.BackColor = neutral.Background;
        neutralLabel.ForeColor = neutral.Foreground;
        neutralForeButton.BackColor = neutral.Foreground;
        
        var info = main.Session.Info;
        infoLabel.BackColor = info.Background;
        infoLabel.ForeColor = info.Foreground;
        infoBackButton.BackColor = info.Background;
        infoForeButton.BackColor = info.Foreground;
        
        var warning = main.Session.Warning;
        warningLabel.BackColor = warning.Background;
        warningLabel.ForeColor = warning.Foreground;
        warningBackButton.BackColor = warning.Background;
        warningForeButton.BackColor = warning.Foreground;
        
        var baseColors = main.Session.Base;
        baseLabel.BackColor = baseColors.Background;
        baseLabel.ForeColor = baseColors.Foreground;
        baseBackButton.BackColor = baseColors.Background;
        baseForeButton.BackColor = baseColors.Foreground;
        
        var disabled = main.Session.Disabled;
        disabledLabel.BackColor = disabled.Background;
        disabledLabel.ForeColor = disabled.Foreground;
        disabledForeButton.BackColor = disabled.Foreground;
        
        var selection = main.Session.Selection;
        selectionLabel.BackColor = selection.Background;
        selectionLabel.ForeColor = selection.Foreground;
        selectionBackButton.BackColor = selection.Background;
    }

    private void OnBaseBackClick(object sender, EventArgs e)
    {
        // The swatch's BackColor holds the current color, so the dialog opens on it.
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        // One pick sets a shared background for six styles at once: base, negative, positive,
        // neutral, info and warning. Because a chained assignment yields the assigned value, every
        // target receives styleColorDialog.Color. The edit stays in memory until
        // OnSaveStylesClick.
        baseLabel.BackColor = infoLabel.BackColor = warningLabel.BackColor = baseBackButton.BackColor = infoBackButton.BackColor = warningBackButton.BackColor = negativeLabel.BackColor = positiveLabel.BackColor = neutralLabel.BackColor = main.Session.Base.Background = main.Session.Negative.Background = main.Session.Positive.Background = main.Session.Neutral.Background = main.Session.Info.Background = main.Session.Warning.Background = styleColorDialog.Color;
    }

    private void OnDimBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        dimLabel.BackColor = dimBackButton.BackColor = main.Session.Dim.Background = styleColorDialog.Color;
    }

    private void OnInfoBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        infoLabel.BackColor = infoBackButton.BackColor = main.Session.Info.Background = styleColorDialog.Color;
    }

    private void OnWarningBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        warningLabel.BackColor = warningBackButton.BackColor = main.Session.Warning.Background = styleColorDialog.Color;
    }

    private void OnAccentBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        accentLabel.BackColor = accentBackButton.BackColor = main.Session.Accent.Background = styleColorDialog.Color;
    }

    private void OnAlertBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        alertLabel.BackColor = alertBackButton.BackColor = main.Session.Alert.Background = styleColorDialog.Color;
    }

    private void OnSelectionBackClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;
        selectionLabel.BackColor = selectionBackButton.BackColor = main.Session.Selection.Background = styleColorDialog.Color;
    }

    /// <summary>
    /// Persists the flag and then asks the quote grid to refresh its columns so that it takes
    /// effect at once.
    /// </summary>
    private void OnAllowSortChanged(object sender, EventArgs e)
    {
        Settings.Default.MWProfileAllowSort = allowSortCheckBox.Checked;
        Settings.Default.Save();
        main.QuoteGrid.fn_columnToVisable();
    }

    /// <summary>
    /// The dialog options are reset each time because fontDialog is shared with the other font
    /// buttons. The result is not checked, so a cancel redisplays fontDialog's current font
    /// unchanged.
    /// </summary>
    private void OnStyleFontClick(object sender, EventArgs e)
    {
        fontDialog.AllowScriptChange = false;
        fontDialog.AllowVectorFonts = false;
        fontDialog.AllowVerticalFonts = false;
        fontDialog.ShowEffects = false;
        fontDialog.ShowColor = false;
        fontDialog.ShowDialog();
        styleFontTextBox.Text = main.Session.FormatFont(fontDialog.Font);
    }

    /// <summary>
    /// Order matters: the title font and minimum size go into Session and settings, the grid
    /// applies the styles, and only then are the styles, settings, grid config and current symbol
    /// profile saved.
    /// </summary>
    private void OnSaveStylesClick(object sender, EventArgs e)
    {
        Settings.Default.mktMinSize = (int)minSizeUpDown.Value;
        // Whatever font fontDialog last held, from any font button, becomes the title font.
        main.Session.TitleFont = fontDialog.Font;
        main.QuoteGrid.ApplyGridStyles();
        main.Session.SaveStyles();
        Settings.Default.Save();
        main.QuoteGrid.Save_Grid_Config();
        main.QuoteGrid.SaveProfile(main.QuoteGrid.currentSymbolKey);
    }

    /// <summary>
    /// Builds a fresh style set from the preset index, which is -1 when nothing is selected, and
    /// replaces main.Session. The font dialog, font text and swatches are then resynced to the new
    /// object. Nothing is saved until OnSaveStylesClick.
    /// </summary>
    private void OnApplyPresetClick(object sender, EventArgs e)
    {
        main.Session = new DisplayStyles(presetComboBox.SelectedIndex);
        fontDialog.Font = main.Session.TitleFont;
        styleFontTextBox.Text = main.Session.FormatFont(main.Session.TitleFont);
        LoadStyleColors();
    }

    /// <summary>
    /// Foreground handlers show the chosen color as the swatch's BackColor and as the preview
    /// label's ForeColor, and write it to the matching Session style in memory.
    /// </summary>
    private void OnPositiveForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        positiveLabel.ForeColor = positiveForeButton.BackColor = main.Session.Positive.Foreground = styleColorDialog.Color;
    }

    private void OnNegativeForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        negativeLabel.ForeColor = negativeForeButton.BackColor = main.Session.Negative.Foreground = styleColorDialog.Color;
    }

    private void OnNeutralForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        neutralLabel.ForeColor = neutralForeButton.BackColor = main.Session.Neutral.Foreground = styleColorDialog.Color;
    }

    private void OnDisabledForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        disabledLabel.ForeColor = disabledForeButton.BackColor = main.Session.Disabled.Foreground = styleColorDialog.Color;
    }

    private void OnBaseForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        baseLabel.ForeColor = baseForeButton.BackColor = main.Session.Base.Foreground = styleColorDialog.Color;
    }

    private void OnDimForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        dimLabel.ForeColor = dimForeButton.BackColor = main.Session.Dim.Foreground = styleColorDialog.Color;
    }

    private void OnInfoForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        infoLabel.ForeColor = infoForeButton.BackColor = main.Session.Info.Foreground = styleColorDialog.Color;
    }

    private void OnWarningForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        warningLabel.ForeColor = warningForeButton.BackColor = main.Session.Warning.Foreground = styleColorDialog.Color;
    }

    private void OnAccentForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        accentLabel.ForeColor = accentForeButton.BackColor = main.Session.Accent.Foreground = styleColorDialog.Color;
    }

    private void OnAlertForeClick(object sender, EventArgs e)
    {
        styleColorDialog.Color = ((Control)sender).BackColor;
        if (styleColorDialog.ShowDialog() != DialogResult.OK)
            return;

        alertLabel.ForeColor = alertForeButton.BackColor = main.Session.Alert.Foreground = styleColorDialog.Color;
    }

    /// <summary>
    /// The checkbox handlers from here on follow the same pattern: copy the checked state into one
    /// setting and save immediately.
    /// </summary>
    private void OnScrollUpChanged(object sender, EventArgs e)
    {
        Settings.Default.MessageScrollup = scrollUpCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnSaveMessagesChanged(object sender, EventArgs e)
    {
        Settings.Default.MessagesSave = saveMessagesCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnBeepOnExecutionChanged(object sender, EventArgs e)
    {
        Settings.Default.mnuBeepOnExecution_Checked = beepOnExecutionCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnBeepOnCancelChanged(object sender, EventArgs e)
    {
        Settings.Default.mnuBeepOnCancel_Checked = beepOnCancelCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// Runs only when the styles tab (index 1) becomes selected. It rereads main.Session each time,
    /// so unsaved in-memory style edits still show. Assigning allowSortCheckBox.Checked can raise
    /// OnAllowSortChanged, which saves the flag and refreshes the grid.
    /// </summary>
    private void OnTabChanged(object sender, EventArgs e)
    {
        if (settingsTabs.SelectedIndex != 1)
            return;
        LoadStyleColors();
        fontDialog.Font = main.Session.TitleFont;
        styleFontTextBox.Text = main.Session.FormatFont(main.Session.TitleFont);
        allowSortCheckBox.Checked = Settings.Default.MWProfileAllowSort;
    }

    /// <summary>
    /// Runs on every keystroke. The code is stored only when TryResolveWithSource succeeds, with
    /// its second output shown as the name; any unresolved text, including a partly typed code,
    /// clears the stored code.
    /// </summary>
    private void OnClientCodeChanged(object sender, EventArgs e)
    {
        string output1;
        string output2;
        if (ConfigStore.TryResolveWithSource(clientCodeTextBox.Text, out output1, out output2))
        {
            clientNameLabel.Text = output2;
            Settings.Default.ClientCode = clientCodeTextBox.Text;
            Settings.Default.Save();
        }
        else
        {
            Settings.Default.ClientCode = string.Empty;
            Settings.Default.Save();
            clientNameLabel.Text = string.Empty;
        }
    }

    private void OnOhlColorChanged(object sender, EventArgs e)
    {
        Settings.Default.chkOHLColor = ohlColorCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnOrderDialogChanged(object sender, EventArgs e)
    {
        Settings.Default.OrderDialog = orderDialogCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// Reapplies the stored message font size so that the chart panel redraws with the newly chosen
    /// theme.
    /// </summary>
    private void OnClassicThemeChanged(object sender, EventArgs e)
    {
        Settings.Default.MessageThemeClassic = classicThemeCheckBox.Checked;
        Settings.Default.Save();
        main.ChartPanel.ApplyFontSize(Settings.Default.MessageFontSize);
    }

    private void OnShowCapsChanged(object sender, EventArgs e)
    {
        Settings.Default.MessageShowCaps = showCapsCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// Maps the two known combo entries to F6 and Ctrl+F5. Any other text falls back to F6 and
    /// resets the displayed text, so the stored key is always one of these two.
    /// </summary>
    private void OnHotkeyChanged(object sender, EventArgs e)
    {
        if (hotkeyComboBox.Text == StringTable.px(-1758723644))
        {
            Settings.Default.outstandingKey = Keys.F6;
            // The new key is stored before main.ApplyOutstandingShortcut() runs in every branch.
            main.ApplyOutstandingShortcut();
        }
        else if (hotkeyComboBox.Text == StringTable.px(-1758663249))
        {
            Settings.Default.outstandingKey = Keys.F5 | Keys.Control;
            main.ApplyOutstandingShortcut();
        }
        else
        {
            Settings.Default.outstandingKey = Keys.F6;
            hotkeyComboBox.Text = StringTable.px(-1758723644);
            main.ApplyOutstandingShortcut();
        }
        Settings.Default.Save();
    }

    private void OnRemoveHighLowChanged(object sender, EventArgs e)
    {
        Settings.Default.chkRemoveHChgMsg = removeHighLowCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnRemoveAllHighLowChanged(object sender, EventArgs e)
    {
        Settings.Default.chkRemoveAllHMsg = removeAllHighLowCheckBox.Checked;
        Settings.Default.Save();
    }

    private void OnAnnouncementChanged(object sender, EventArgs e)
    {
        Settings.Default.AnnNotify_Checked = announcementCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// Saves any changes that are still pending, such as buy and sell colors or the forced
    /// OrderClientClear, before closing. The form has no border, so this button is its close
    /// control.
    /// </summary>
    private void OnCloseClick(object sender, EventArgs e)
    {
        Settings.Default.Save();
        Close();
    }

    private void OnPortfolioColoredChanged(object sender, EventArgs e)
    {
        Settings.Default.chkPortfolioColored = portfolioColoredCheckBox.Checked;
        Settings.Default.Save();
    }

    /// <summary>
    /// Releases the designer container when there is one and then lets Form dispose its child
    /// controls.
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
    /// Creates every control, sets its layout and text from StringTable, and wires each event to
    /// its handler while layout is suspended. The order of settingsTabs.Controls.Add fixes the tab
    /// indices that OnTabChanged and initialTab rely on.
    /// </summary>
    private void InitializeComponent()
    {
        fontDialog = new FontDialog();
        messageFontTextBox = new TextBox();
        messageFontLabel = new Label();
        messageFontButton = new Button();
        outstandingFontTextBox = new TextBox();
        outstandingFontLabel = new Label();
        outstandingFontButton = new Button();
        tradelogFontTextBox = new TextBox();
        tradelogFontLabel = new Label();
        tradelogFontButton = new Button();
        mboBackgroundCheckBox = new CheckBox();
        sellColorButton = new Button();
        buyColorButton = new Button();
        buyColorLabel = new Label();
        sellColorLabel = new Label();
        sellDefaultButton = new Button();
        buyDefaultButton = new Button();
        sellLastUsedButton = new Button();
        buyLastUsedButton = new Button();
        settingsTabs = new TabControl();
        tradingTab = new TabPage();
        orderDialogPanel = new Panel();
        orderDialogCheckBox = new CheckBox();
        clientPanel = new Panel();
        clientClearCheckBox = new CheckBox();
        clientCodeLabel = new Label();
        clientNameLabel = new Label();
        clientCodeTextBox = new TextBox();
        stylesTab = new TabPage();
        stylesGroup = new GroupBox();
        minSizeLabel = new Label();
        minSizeUpDown = new NumericUpDown();
        presetComboBox = new ComboBox();
        ohlColorCheckBox = new CheckBox();
        spacerCheckBox = new CheckBox();
        allowSortCheckBox = new CheckBox();
        neutralForeButton = new Button();
        neutralLabel = new Label();
        disabledForeButton = new Button();
        disabledLabel = new Label();
        selectionBackButton = new Button();
        selectionLabel = new Label();
        dimForeButton = new Button();
        dimLabel = new Label();
        dimBackButton = new Button();
        styleFontTextBox = new TextBox();
        styleFontButton = new Button();
        applyPresetButton = new Button();
        negativeForeButton = new Button();
        negativeLabel = new Label();
        positiveForeButton = new Button();
        positiveLabel = new Label();
        foreHeaderLabel = new Label();
        backHeaderLabel = new Label();
        baseForeButton = new Button();
        warningForeButton = new Button();
        infoForeButton = new Button();
        alertForeButton = new Button();
        accentForeButton = new Button();
        warningLabel = new Label();
        infoLabel = new Label();
        alertLabel = new Label();
        accentLabel = new Label();
        baseLabel = new Label();
        accentBackButton = new Button();
        alertBackButton = new Button();
        infoBackButton = new Button();
        warningBackButton = new Button();
        saveStylesButton = new Button();
        baseBackButton = new Button();
        messagesTab = new TabPage();
        removeAllHighLowCheckBox = new CheckBox();
        removeHighLowCheckBox = new CheckBox();
        showCapsCheckBox = new CheckBox();
        saveMessagesCheckBox = new CheckBox();
        scrollUpCheckBox = new CheckBox();
        otherTab = new TabPage();
        classicThemeCheckBox = new CheckBox();
        themeLabel = new Label();
        announcementCheckBox = new CheckBox();
        hotkeyLabel = new Label();
        hotkeyComboBox = new ComboBox();
        mbpBackgroundCheckBox = new CheckBox();
        beepOnCancelCheckBox = new CheckBox();
        beepOnExecutionCheckBox = new CheckBox();
        styleColorDialog = new ColorDialog();
        titleLabel = new Label();
        closeButton = new Button();
        portfolioColoredCheckBox = new CheckBox();
        settingsTabs.SuspendLayout();
        tradingTab.SuspendLayout();
        orderDialogPanel.SuspendLayout();
        clientPanel.SuspendLayout();
        stylesTab.SuspendLayout();
        stylesGroup.SuspendLayout();
        minSizeUpDown.BeginInit();
        messagesTab.SuspendLayout();
        otherTab.SuspendLayout();
        SuspendLayout();
        messageFontTextBox.Font = new Font(StringTable.px(-1758702561), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        messageFontTextBox.Location = new Point(195, 25);
        messageFontTextBox.MaxLength = 20;
        messageFontTextBox.Name = StringTable.px(-1758663279);
        messageFontTextBox.Size = new Size(181, 20);
        messageFontTextBox.TabIndex = 23;
        messageFontTextBox.Text = StringTable.px(-1758663296);
        messageFontLabel.BackColor = Color.Transparent;
        messageFontLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        messageFontLabel.ImageAlign = ContentAlignment.MiddleLeft;
        messageFontLabel.Location = new Point(6, 18);
        messageFontLabel.Name = StringTable.px(-1758702617);
        messageFontLabel.Size = new Size(180, 35);
        messageFontLabel.TabIndex = 24;
        messageFontLabel.Text = StringTable.px(-1758709117);
        messageFontLabel.TextAlign = ContentAlignment.MiddleRight;
        messageFontButton.BackColor = Color.Transparent;
        messageFontButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        messageFontButton.Location = new Point(382, 24);
        messageFontButton.Name = StringTable.px(-1758663072);
        messageFontButton.Size = new Size(75, 22);
        messageFontButton.TabIndex = 22;
        messageFontButton.Text = StringTable.px(-1758707657);
        messageFontButton.UseVisualStyleBackColor = false;
        messageFontButton.Click += new EventHandler(this.OnMessageFontClick);
        outstandingFontTextBox.Font = new Font(StringTable.px(-1758702561), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        outstandingFontTextBox.Location = new Point(194, 56);
        outstandingFontTextBox.MaxLength = 20;
        outstandingFontTextBox.Name = StringTable.px(-1758663075);
        outstandingFontTextBox.Size = new Size(181, 20);
        outstandingFontTextBox.TabIndex = 26;
        outstandingFontTextBox.Text = StringTable.px(-1758663296);
        outstandingFontLabel.BackColor = Color.Transparent;
        outstandingFontLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        outstandingFontLabel.ImageAlign = ContentAlignment.MiddleLeft;
        outstandingFontLabel.Location = new Point(6, 49);
        outstandingFontLabel.Name = StringTable.px(-1758700304);
        outstandingFontLabel.Size = new Size(180, 35);
        outstandingFontLabel.TabIndex = 27;
        outstandingFontLabel.Text = StringTable.px(-1758708773);
        outstandingFontLabel.TextAlign = ContentAlignment.MiddleRight;
        outstandingFontButton.BackColor = Color.Transparent;
        outstandingFontButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        outstandingFontButton.Location = new Point(381, 55);
        outstandingFontButton.Name = StringTable.px(-1758663096);
        outstandingFontButton.Size = new Size(75, 22);
        outstandingFontButton.TabIndex = 25;
        outstandingFontButton.Text = StringTable.px(-1758707657);
        outstandingFontButton.UseVisualStyleBackColor = false;
        outstandingFontButton.Click += new EventHandler(this.OnOutstandingFontClick);
        tradelogFontTextBox.Font = new Font(StringTable.px(-1758702561), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        tradelogFontTextBox.Location = new Point(193, 89);
        tradelogFontTextBox.MaxLength = 20;
        tradelogFontTextBox.Name = StringTable.px(-1758663133);
        tradelogFontTextBox.Size = new Size(181, 20);
        tradelogFontTextBox.TabIndex = 29;
        tradelogFontTextBox.Text = StringTable.px(-1758663296);
        tradelogFontLabel.BackColor = Color.Transparent;
        tradelogFontLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        tradelogFontLabel.ImageAlign = ContentAlignment.MiddleLeft;
        tradelogFontLabel.Location = new Point(6, 82);
        tradelogFontLabel.Name = StringTable.px(-1758702855);
        tradelogFontLabel.Size = new Size(180, 35);
        tradelogFontLabel.TabIndex = 30;
        tradelogFontLabel.Text = StringTable.px(-1758663151);
        tradelogFontLabel.TextAlign = ContentAlignment.MiddleRight;
        tradelogFontButton.BackColor = Color.Transparent;
        tradelogFontButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        tradelogFontButton.Location = new Point(380, 88);
        tradelogFontButton.Name = StringTable.px(-1758662927);
        tradelogFontButton.Size = new Size(75, 22);
        tradelogFontButton.TabIndex = 28;
        tradelogFontButton.Text = StringTable.px(-1758707657);
        tradelogFontButton.UseVisualStyleBackColor = false;
        tradelogFontButton.Click += new EventHandler(this.OnTradelogFontClick);
        mboBackgroundCheckBox.AutoSize = true;
        mboBackgroundCheckBox.BackColor = Color.Transparent;
        mboBackgroundCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        mboBackgroundCheckBox.Location = new Point(234, 148);
        mboBackgroundCheckBox.Name = StringTable.px(-1758662929);
        mboBackgroundCheckBox.Size = new Size(166, 17);
        mboBackgroundCheckBox.TabIndex = 32;
        mboBackgroundCheckBox.Text = StringTable.px(-1758662952);
        mboBackgroundCheckBox.UseVisualStyleBackColor = false;
        mboBackgroundCheckBox.CheckedChanged += new EventHandler(this.OnMboBackgroundChanged);
        sellColorButton.BackColor = Color.Transparent;
        sellColorButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        sellColorButton.Location = new Point(126, 50);
        sellColorButton.Name = StringTable.px(-1758662980);
        sellColorButton.Size = new Size(75, 22);
        sellColorButton.TabIndex = 34;
        sellColorButton.Text = StringTable.px(-1758662999);
        sellColorButton.UseVisualStyleBackColor = false;
        sellColorButton.Click += new EventHandler(this.OnSellColorClick);
        buyColorButton.BackColor = Color.Transparent;
        buyColorButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        buyColorButton.Location = new Point(126, 22);
        buyColorButton.Name = StringTable.px(-1758663012);
        buyColorButton.Size = new Size(75, 22);
        buyColorButton.TabIndex = 33;
        buyColorButton.Text = StringTable.px(-1758662999);
        buyColorButton.UseVisualStyleBackColor = false;
        buyColorButton.Click += new EventHandler(this.OnBuyColorClick);
        buyColorLabel.BackColor = Color.Transparent;
        buyColorLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        buyColorLabel.ImageAlign = ContentAlignment.MiddleLeft;
        buyColorLabel.Location = new Point(8, 22);
        buyColorLabel.Name = StringTable.px(-1758663030);
        buyColorLabel.Size = new Size(116, 22);
        buyColorLabel.TabIndex = 35;
        buyColorLabel.Text = StringTable.px(-1758662792);
        buyColorLabel.TextAlign = ContentAlignment.MiddleLeft;
        sellColorLabel.BackColor = Color.Transparent;
        sellColorLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        sellColorLabel.ImageAlign = ContentAlignment.MiddleLeft;
        sellColorLabel.Location = new Point(8, 50);
        sellColorLabel.Name = StringTable.px(-1758662830);
        sellColorLabel.Size = new Size(116, 22);
        sellColorLabel.TabIndex = 36;
        sellColorLabel.Text = StringTable.px(-1758662833);
        sellColorLabel.TextAlign = ContentAlignment.MiddleLeft;
        sellDefaultButton.BackColor = Color.Pink;
        sellDefaultButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        sellDefaultButton.Location = new Point(305, 50);
        sellDefaultButton.Name = StringTable.px(-1758662856);
        sellDefaultButton.Size = new Size(75, 22);
        sellDefaultButton.TabIndex = 38;
        sellDefaultButton.Text = StringTable.px(-1758668550);
        sellDefaultButton.UseVisualStyleBackColor = false;
        sellDefaultButton.Click += new EventHandler(this.OnSellDefaultClick);
        buyDefaultButton.BackColor = Color.LightBlue;
        buyDefaultButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        buyDefaultButton.Location = new Point(305, 22);
        buyDefaultButton.Name = StringTable.px(-1758662893);
        buyDefaultButton.Size = new Size(75, 22);
        buyDefaultButton.TabIndex = 37;
        buyDefaultButton.Text = StringTable.px(-1758668550);
        buyDefaultButton.UseVisualStyleBackColor = false;
        buyDefaultButton.Click += new EventHandler(this.OnBuyDefaultClick);
        sellLastUsedButton.BackColor = Color.FromArgb(206, 178, 181);
        sellLastUsedButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        sellLastUsedButton.Location = new Point(218, 50);
        sellLastUsedButton.Name = StringTable.px(-1758662897);
        sellLastUsedButton.Size = new Size(75, 22);
        sellLastUsedButton.TabIndex = 40;
        sellLastUsedButton.Text = StringTable.px(-1758668564);
        sellLastUsedButton.UseVisualStyleBackColor = false;
        sellLastUsedButton.Click += new EventHandler(this.OnSellLastUsedClick);
        buyLastUsedButton.BackColor = Color.FromArgb(0, 190, 190);
        buyLastUsedButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        buyLastUsedButton.Location = new Point(218, 22);
        buyLastUsedButton.Name = StringTable.px(-1758662662);
        buyLastUsedButton.Size = new Size(75, 22);
        buyLastUsedButton.TabIndex = 39;
        buyLastUsedButton.Text = StringTable.px(-1758668564);
        buyLastUsedButton.UseVisualStyleBackColor = false;
        buyLastUsedButton.Click += new EventHandler(this.OnBuyLastUsedClick);
        settingsTabs.Controls.Add(tradingTab);
        settingsTabs.Controls.Add(stylesTab);
        settingsTabs.Controls.Add(messagesTab);
        settingsTabs.Controls.Add(otherTab);
        settingsTabs.Dock = DockStyle.Fill;
        settingsTabs.Location = new Point(0, 41);
        settingsTabs.Name = StringTable.px(-1758696951);
        settingsTabs.SelectedIndex = 0;
        settingsTabs.Size = new Size(498, 355);
        settingsTabs.TabIndex = 42;
        settingsTabs.SelectedIndexChanged += new EventHandler(this.OnTabChanged);
        tradingTab.Controls.Add(orderDialogPanel);
        tradingTab.Controls.Add(clientPanel);
        tradingTab.Controls.Add(buyColorLabel);
        tradingTab.Controls.Add(sellLastUsedButton);
        tradingTab.Controls.Add(buyDefaultButton);
        tradingTab.Controls.Add(buyColorButton);
        tradingTab.Controls.Add(sellColorLabel);
        tradingTab.Controls.Add(buyLastUsedButton);
        tradingTab.Controls.Add(sellDefaultButton);
        tradingTab.Controls.Add(sellColorButton);
        tradingTab.Location = new Point(4, 22);
        tradingTab.Name = StringTable.px(-1758696743);
        tradingTab.Padding = new Padding(3);
        tradingTab.Size = new Size(490, 329);
        tradingTab.TabIndex = 1;
        tradingTab.Text = StringTable.px(-1758662698);
        tradingTab.UseVisualStyleBackColor = true;
        orderDialogPanel.Controls.Add(orderDialogCheckBox);
        orderDialogPanel.Location = new Point(0, 85);
        orderDialogPanel.Name = StringTable.px(-1758662717);
        orderDialogPanel.Size = new Size(486, 41);
        orderDialogPanel.TabIndex = 47;
        orderDialogCheckBox.AutoSize = true;
        orderDialogCheckBox.BackColor = Color.Transparent;
        orderDialogCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        orderDialogCheckBox.Location = new Point(124, 12);
        orderDialogCheckBox.Name = StringTable.px(-1758662722);
        orderDialogCheckBox.Size = new Size(169, 17);
        orderDialogCheckBox.TabIndex = 45;
        orderDialogCheckBox.Text = StringTable.px(-1758662743);
        orderDialogCheckBox.UseVisualStyleBackColor = false;
        orderDialogCheckBox.CheckedChanged += new EventHandler(this.OnOrderDialogChanged);
        clientPanel.Controls.Add(clientClearCheckBox);
        clientPanel.Controls.Add(clientCodeLabel);
        clientPanel.Controls.Add(clientNameLabel);
        clientPanel.Controls.Add(clientCodeTextBox);
        clientPanel.Location = new Point(1, 138);
        clientPanel.Name = StringTable.px(-1758662775);
        clientPanel.Size = new Size(486, 71);
        clientPanel.TabIndex = 46;
        clientClearCheckBox.AutoSize = true;
        clientClearCheckBox.BackColor = Color.Transparent;
        clientClearCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        clientClearCheckBox.Location = new Point(8, 13);
        clientClearCheckBox.Name = StringTable.px(-1758664604);
        clientClearCheckBox.Size = new Size(192, 17);
        clientClearCheckBox.TabIndex = 41;
        clientClearCheckBox.Text = StringTable.px(-1758664609);
        clientClearCheckBox.UseVisualStyleBackColor = false;
        clientClearCheckBox.CheckedChanged += new EventHandler(this.OnClientClearChanged);
        clientCodeLabel.BackColor = Color.Transparent;
        clientCodeLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clientCodeLabel.ImageAlign = ContentAlignment.MiddleLeft;
        clientCodeLabel.Location = new Point(5, 38);
        clientCodeLabel.Name = StringTable.px(-1758664647);
        clientCodeLabel.Size = new Size(96, 22);
        clientCodeLabel.TabIndex = 42;
        clientCodeLabel.Text = StringTable.px(-1758664686);
        clientCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
        clientNameLabel.BackColor = Color.Transparent;
        clientNameLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        clientNameLabel.ImageAlign = ContentAlignment.MiddleLeft;
        clientNameLabel.Location = new Point(198, 37);
        clientNameLabel.Name = StringTable.px(-1758664691);
        clientNameLabel.Size = new Size(267, 22);
        clientNameLabel.TabIndex = 44;
        clientNameLabel.Text = StringTable.px(-1758705195);
        clientNameLabel.TextAlign = ContentAlignment.MiddleLeft;
        clientCodeTextBox.Location = new Point(112, 39);
        clientCodeTextBox.Name = StringTable.px(-1758664479);
        clientCodeTextBox.Size = new Size(73, 20);
        clientCodeTextBox.TabIndex = 43;
        clientCodeTextBox.TextChanged += new EventHandler(this.OnClientCodeChanged);
        stylesTab.Controls.Add(stylesGroup);
        stylesTab.Location = new Point(4, 22);
        stylesTab.Name = StringTable.px(-1758694327);
        stylesTab.Padding = new Padding(3);
        stylesTab.Size = new Size(490, 329);
        stylesTab.TabIndex = 2;
        stylesTab.Text = StringTable.px(-1758707434);
        stylesTab.UseVisualStyleBackColor = true;
        stylesGroup.Controls.Add(minSizeLabel);
        stylesGroup.Controls.Add(minSizeUpDown);
        stylesGroup.Controls.Add(presetComboBox);
        stylesGroup.Controls.Add(ohlColorCheckBox);
        stylesGroup.Controls.Add(spacerCheckBox);
        stylesGroup.Controls.Add(allowSortCheckBox);
        stylesGroup.Controls.Add(neutralForeButton);
        stylesGroup.Controls.Add(neutralLabel);
        stylesGroup.Controls.Add(disabledForeButton);
        stylesGroup.Controls.Add(disabledLabel);
        stylesGroup.Controls.Add(selectionBackButton);
        stylesGroup.Controls.Add(selectionLabel);
        stylesGroup.Controls.Add(dimForeButton);
        stylesGroup.Controls.Add(dimLabel);
        stylesGroup.Controls.Add(dimBackButton);
        stylesGroup.Controls.Add(styleFontTextBox);
        stylesGroup.Controls.Add(styleFontButton);
        stylesGroup.Controls.Add(applyPresetButton);
        stylesGroup.Controls.Add(negativeForeButton);
        stylesGroup.Controls.Add(negativeLabel);
        stylesGroup.Controls.Add(positiveForeButton);
        stylesGroup.Controls.Add(positiveLabel);
        stylesGroup.Controls.Add(foreHeaderLabel);
        stylesGroup.Controls.Add(backHeaderLabel);
        stylesGroup.Controls.Add(baseForeButton);
        stylesGroup.Controls.Add(warningForeButton);
        stylesGroup.Controls.Add(infoForeButton);
        stylesGroup.Controls.Add(alertForeButton);
        stylesGroup.Controls.Add(accentForeButton);
        stylesGroup.Controls.Add(warningLabel);
        stylesGroup.Controls.Add(infoLabel);
        stylesGroup.Controls.Add(alertLabel);
        stylesGroup.Controls.Add(accentLabel);
        stylesGroup.Controls.Add(baseLabel);
        stylesGroup.Controls.Add(accentBackButton);
        stylesGroup.Controls.Add(alertBackButton);
        stylesGroup.Controls.Add(infoBackButton);
        stylesGroup.Controls.Add(warningBackButton);
        stylesGroup.Controls.Add(saveStylesButton);
        stylesGroup.Controls.Add(baseBackButton);
        stylesGroup.Location = new Point(8, 9);
        stylesGroup.Name = StringTable.px(-1758668782);
        stylesGroup.Size = new Size(474, 309);
        stylesGroup.TabIndex = 14;
        stylesGroup.TabStop = false;
        minSizeLabel.BackColor = Color.Transparent;
        minSizeLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        minSizeLabel.Location = new Point(230, 277);
        minSizeLabel.Name = StringTable.px(-1758699914);
        minSizeLabel.Size = new Size(90, 18);
        minSizeLabel.TabIndex = 68;
        minSizeLabel.Text = StringTable.px(-1758664486);
        minSizeUpDown.Location = new Point(325, 277);
        minSizeUpDown.Maximum = 13;
        minSizeUpDown.Minimum = 10;
        minSizeUpDown.Name = StringTable.px(-1758664504);
        minSizeUpDown.Size = new Size(38, 20);
        minSizeUpDown.TabIndex = 67;
        minSizeUpDown.Value = 10;
        presetComboBox.FormattingEnabled = true;
        presetComboBox.Items.AddRange(new object[2]
        {
      StringTable.px(-1758668550),
      StringTable.px(-1758668564)
        });
        presetComboBox.Location = new Point(23, 276);
        presetComboBox.Name = StringTable.px(-1758668578);
        presetComboBox.Size = new Size(121, 21);
        presetComboBox.TabIndex = 66;
        ohlColorCheckBox.AutoSize = true;
        ohlColorCheckBox.BackColor = Color.Transparent;
        ohlColorCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        ohlColorCheckBox.Location = new Point(23, 224);
        ohlColorCheckBox.Name = StringTable.px(-1758668593);
        ohlColorCheckBox.Size = new Size(238, 17);
        ohlColorCheckBox.TabIndex = 65;
        ohlColorCheckBox.Text = StringTable.px(-1758668611);
        ohlColorCheckBox.UseVisualStyleBackColor = false;
        ohlColorCheckBox.CheckedChanged += new EventHandler(this.OnOhlColorChanged);
        spacerCheckBox.AutoSize = true;
        spacerCheckBox.BackColor = Color.Transparent;
        spacerCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        spacerCheckBox.Location = new Point(199, 202);
        spacerCheckBox.Name = StringTable.px(-1758668668);
        spacerCheckBox.Size = new Size(42, 17);
        spacerCheckBox.TabIndex = 64;
        spacerCheckBox.Text = StringTable.px(-1758668664);
        spacerCheckBox.UseVisualStyleBackColor = false;
        allowSortCheckBox.AutoSize = true;
        allowSortCheckBox.BackColor = Color.Transparent;
        allowSortCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        allowSortCheckBox.Location = new Point(23, 202);
        allowSortCheckBox.Name = StringTable.px(-1758668417);
        allowSortCheckBox.Size = new Size(170, 17);
        allowSortCheckBox.TabIndex = 63;
        allowSortCheckBox.Text = StringTable.px(-1758668439);
        allowSortCheckBox.UseVisualStyleBackColor = false;
        allowSortCheckBox.CheckedChanged += new EventHandler(this.OnAllowSortChanged);
        neutralForeButton.Location = new Point(248, 90);
        neutralForeButton.Name = StringTable.px(-1758668508);
        neutralForeButton.Size = new Size(30, 18);
        neutralForeButton.TabIndex = 61;
        neutralForeButton.UseVisualStyleBackColor = true;
        neutralForeButton.Click += new EventHandler(this.OnNeutralForeClick);
        neutralLabel.BackColor = SystemColors.Control;
        neutralLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        neutralLabel.Location = new Point(285, 90);
        neutralLabel.Name = StringTable.px(-1758668513);
        neutralLabel.Size = new Size(154, 18);
        neutralLabel.TabIndex = 60;
        neutralLabel.Text = StringTable.px(-1758664540);
        disabledForeButton.Location = new Point(248, 139);
        disabledForeButton.Name = StringTable.px(-1758668331);
        disabledForeButton.Size = new Size(30, 18);
        disabledForeButton.TabIndex = 58;
        disabledForeButton.UseVisualStyleBackColor = true;
        disabledForeButton.Click += new EventHandler(this.OnDisabledForeClick);
        disabledLabel.BackColor = SystemColors.Control;
        disabledLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        disabledLabel.Location = new Point(285, 139);
        disabledLabel.Name = StringTable.px(-1758668349);
        disabledLabel.Size = new Size(154, 18);
        disabledLabel.TabIndex = 57;
        disabledLabel.Text = StringTable.px(-1758668366);
        selectionBackButton.Location = new Point(248, 114);
        selectionBackButton.Name = StringTable.px(-1758668376);
        selectionBackButton.Size = new Size(30, 18);
        selectionBackButton.TabIndex = 56;
        selectionBackButton.UseVisualStyleBackColor = true;
        selectionBackButton.Click += new EventHandler(this.OnSelectionBackClick);
        selectionLabel.BackColor = SystemColors.Control;
        selectionLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        selectionLabel.Location = new Point(285, 114);
        selectionLabel.Name = StringTable.px(-1758668173);
        selectionLabel.Size = new Size(154, 18);
        selectionLabel.TabIndex = 54;
        selectionLabel.Text = StringTable.px(-1758668191);
        dimForeButton.Location = new Point(70, 63);
        dimForeButton.Name = StringTable.px(-1758668194);
        dimForeButton.Size = new Size(30, 18);
        dimForeButton.TabIndex = 53;
        dimForeButton.UseVisualStyleBackColor = true;
        dimForeButton.Click += new EventHandler(this.OnDimForeClick);
        dimLabel.BackColor = SystemColors.Control;
        dimLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        dimLabel.Location = new Point(122, 63);
        dimLabel.Name = StringTable.px(-1758668214);
        dimLabel.Size = new Size(93, 18);
        dimLabel.TabIndex = 52;
        dimLabel.Text = StringTable.px(-1758668249);
        dimBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        dimBackButton.Location = new Point(20, 63);
        dimBackButton.Name = StringTable.px(-1758668265);
        dimBackButton.Size = new Size(30, 18);
        dimBackButton.TabIndex = 51;
        dimBackButton.UseVisualStyleBackColor = true;
        dimBackButton.Click += new EventHandler(this.OnDimBackClick);
        styleFontTextBox.Location = new Point(23, 250);
        styleFontTextBox.Name = StringTable.px(-1758668284);
        styleFontTextBox.ReadOnly = true;
        styleFontTextBox.Size = new Size(188, 20);
        styleFontTextBox.TabIndex = 50;
        styleFontButton.BackColor = Color.Transparent;
        styleFontButton.Location = new Point(217, 248);
        styleFontButton.Name = StringTable.px(-1758668047);
        styleFontButton.Size = new Size(43, 23);
        styleFontButton.TabIndex = 49;
        styleFontButton.Text = StringTable.px(-1758668061);
        styleFontButton.UseVisualStyleBackColor = false;
        styleFontButton.Click += new EventHandler(this.OnStyleFontClick);
        applyPresetButton.BackColor = Color.Transparent;
        applyPresetButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        applyPresetButton.Location = new Point(146, 274);
        applyPresetButton.Name = StringTable.px(-1758668550);
        applyPresetButton.Size = new Size(49, 23);
        applyPresetButton.TabIndex = 45;
        applyPresetButton.Text = StringTable.px(-1758668104);
        applyPresetButton.UseVisualStyleBackColor = false;
        applyPresetButton.Click += new EventHandler(this.OnApplyPresetClick);
        negativeForeButton.Location = new Point(248, 65);
        negativeForeButton.Name = StringTable.px(-1758668115);
        negativeForeButton.Size = new Size(30, 18);
        negativeForeButton.TabIndex = 44;
        negativeForeButton.UseVisualStyleBackColor = true;
        negativeForeButton.Click += new EventHandler(this.OnNegativeForeClick);
        negativeLabel.BackColor = SystemColors.Control;
        negativeLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        negativeLabel.Location = new Point(285, 65);
        negativeLabel.Name = StringTable.px(-1758668156);
        negativeLabel.Size = new Size(154, 18);
        negativeLabel.TabIndex = 43;
        negativeLabel.Text = StringTable.px(-1758664560);
        positiveForeButton.Location = new Point(248, 40);
        positiveForeButton.Name = StringTable.px(-1758667925);
        positiveForeButton.Size = new Size(30, 18);
        positiveForeButton.TabIndex = 42;
        positiveForeButton.UseVisualStyleBackColor = true;
        positiveForeButton.Click += new EventHandler(this.OnPositiveForeClick);
        positiveLabel.BackColor = SystemColors.Control;
        positiveLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        positiveLabel.Location = new Point(285, 40);
        positiveLabel.Name = StringTable.px(-1758667966);
        positiveLabel.Size = new Size(154, 18);
        positiveLabel.TabIndex = 41;
        positiveLabel.Text = StringTable.px(-1758664330);
        foreHeaderLabel.AutoSize = true;
        foreHeaderLabel.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        foreHeaderLabel.Location = new Point(69, 17);
        foreHeaderLabel.Name = StringTable.px(-1758702913);
        foreHeaderLabel.Size = new Size(32, 13);
        foreHeaderLabel.TabIndex = 39;
        foreHeaderLabel.Text = StringTable.px(-1758664340);
        backHeaderLabel.AutoSize = true;
        backHeaderLabel.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        backHeaderLabel.Location = new Point(17, 17);
        backHeaderLabel.Name = StringTable.px(-1758668008);
        backHeaderLabel.Size = new Size(36, 13);
        backHeaderLabel.TabIndex = 38;
        backHeaderLabel.Text = StringTable.px(-1758713303);
        baseForeButton.Location = new Point(70, 38);
        baseForeButton.Name = StringTable.px(-1758667801);
        baseForeButton.Size = new Size(30, 18);
        baseForeButton.TabIndex = 36;
        baseForeButton.UseVisualStyleBackColor = true;
        baseForeButton.Click += new EventHandler(this.OnBaseForeClick);
        warningForeButton.Location = new Point(70, 113);
        warningForeButton.Name = StringTable.px(-1758667818);
        warningForeButton.Size = new Size(30, 18);
        warningForeButton.TabIndex = 35;
        warningForeButton.UseVisualStyleBackColor = true;
        warningForeButton.Click += new EventHandler(this.OnWarningForeClick);
        infoForeButton.Location = new Point(70, 88);
        infoForeButton.Name = StringTable.px(-1758667837);
        infoForeButton.Size = new Size(30, 18);
        infoForeButton.TabIndex = 34;
        infoForeButton.UseVisualStyleBackColor = true;
        infoForeButton.Click += new EventHandler(this.OnInfoForeClick);
        alertForeButton.Location = new Point(70, 163);
        alertForeButton.Name = StringTable.px(-1758667855);
        alertForeButton.Size = new Size(30, 18);
        alertForeButton.TabIndex = 33;
        alertForeButton.UseVisualStyleBackColor = true;
        alertForeButton.Click += new EventHandler(this.OnAlertForeClick);
        accentForeButton.Location = new Point(70, 138);
        accentForeButton.Name = StringTable.px(-1758667859);
        accentForeButton.Size = new Size(30, 18);
        accentForeButton.TabIndex = 32;
        accentForeButton.UseVisualStyleBackColor = true;
        accentForeButton.Click += new EventHandler(this.OnAccentForeClick);
        warningLabel.BackColor = SystemColors.Control;
        warningLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        warningLabel.Location = new Point(122, 113);
        warningLabel.Name = StringTable.px(-1758673798);
        warningLabel.Size = new Size(93, 18);
        warningLabel.TabIndex = 27;
        warningLabel.Text = StringTable.px(-1758707461);
        infoLabel.BackColor = SystemColors.Control;
        infoLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        infoLabel.Location = new Point(122, 88);
        infoLabel.Name = StringTable.px(-1758673816);
        infoLabel.Size = new Size(93, 18);
        infoLabel.TabIndex = 26;
        infoLabel.Text = StringTable.px(-1758707501);
        alertLabel.BackColor = SystemColors.Control;
        alertLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        alertLabel.Location = new Point(122, 163);
        alertLabel.Name = StringTable.px(-1758673849);
        alertLabel.Size = new Size(93, 18);
        alertLabel.TabIndex = 25;
        alertLabel.Text = StringTable.px(-1758673868);
        accentLabel.BackColor = SystemColors.Control;
        accentLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        accentLabel.Location = new Point(122, 138);
        accentLabel.Name = StringTable.px(-1758673886);
        accentLabel.Size = new Size(93, 18);
        accentLabel.TabIndex = 24;
        accentLabel.Text = StringTable.px(-1758673904);
        baseLabel.BackColor = SystemColors.Control;
        baseLabel.Font = new Font(StringTable.px(-1758702509), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        baseLabel.Location = new Point(122, 38);
        baseLabel.Name = StringTable.px(-1758673905);
        baseLabel.Size = new Size(93, 18);
        baseLabel.TabIndex = 23;
        baseLabel.Text = StringTable.px(-1758673665);
        accentBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        accentBackButton.Location = new Point(20, 138);
        accentBackButton.Name = StringTable.px(-1758673694);
        accentBackButton.Size = new Size(30, 18);
        accentBackButton.TabIndex = 22;
        accentBackButton.UseVisualStyleBackColor = true;
        accentBackButton.Click += new EventHandler(this.OnAccentBackClick);
        alertBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        alertBackButton.Location = new Point(20, 163);
        alertBackButton.Name = StringTable.px(-1758673712);
        alertBackButton.Size = new Size(30, 18);
        alertBackButton.TabIndex = 21;
        alertBackButton.UseVisualStyleBackColor = true;
        alertBackButton.Click += new EventHandler(this.OnAlertBackClick);
        infoBackButton.Enabled = false;
        infoBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        infoBackButton.Location = new Point(20, 88);
        infoBackButton.Name = StringTable.px(-1758673715);
        infoBackButton.Size = new Size(30, 18);
        infoBackButton.TabIndex = 20;
        infoBackButton.UseVisualStyleBackColor = true;
        infoBackButton.Click += new EventHandler(this.OnInfoBackClick);
        warningBackButton.Enabled = false;
        warningBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        warningBackButton.Location = new Point(20, 113);
        warningBackButton.Name = StringTable.px(-1758673732);
        warningBackButton.Size = new Size(30, 18);
        warningBackButton.TabIndex = 19;
        warningBackButton.UseVisualStyleBackColor = true;
        warningBackButton.Click += new EventHandler(this.OnWarningBackClick);
        saveStylesButton.BackColor = Color.Transparent;
        saveStylesButton.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        saveStylesButton.Location = new Point(369, 274);
        saveStylesButton.Name = StringTable.px(-1758673750);
        saveStylesButton.Size = new Size(96, 26);
        saveStylesButton.TabIndex = 18;
        saveStylesButton.Text = StringTable.px(-1758664367);
        saveStylesButton.UseVisualStyleBackColor = false;
        saveStylesButton.Click += new EventHandler(this.OnSaveStylesClick);
        baseBackButton.Font = new Font(StringTable.px(-1758702509), 6.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        baseBackButton.Location = new Point(20, 38);
        baseBackButton.Name = StringTable.px(-1758673766);
        baseBackButton.Size = new Size(30, 18);
        baseBackButton.TabIndex = 17;
        baseBackButton.UseVisualStyleBackColor = true;
        baseBackButton.Click += new EventHandler(this.OnBaseBackClick);
        messagesTab.Controls.Add(removeAllHighLowCheckBox);
        messagesTab.Controls.Add(removeHighLowCheckBox);
        messagesTab.Controls.Add(showCapsCheckBox);
        messagesTab.Controls.Add(saveMessagesCheckBox);
        messagesTab.Controls.Add(scrollUpCheckBox);
        messagesTab.Location = new Point(4, 22);
        messagesTab.Name = StringTable.px(-1758664371);
        messagesTab.Padding = new Padding(3);
        messagesTab.Size = new Size(490, 329);
        messagesTab.TabIndex = 3;
        messagesTab.Text = StringTable.px(-1758709117);
        messagesTab.UseVisualStyleBackColor = true;
        removeAllHighLowCheckBox.AutoSize = true;
        removeAllHighLowCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        removeAllHighLowCheckBox.Location = new Point(21, 190);
        removeAllHighLowCheckBox.Name = StringTable.px(-1758664386);
        removeAllHighLowCheckBox.Size = new Size(251, 17);
        removeAllHighLowCheckBox.TabIndex = 76;
        removeAllHighLowCheckBox.Text = StringTable.px(-1758664425);
        removeAllHighLowCheckBox.UseVisualStyleBackColor = true;
        removeAllHighLowCheckBox.CheckedChanged += new EventHandler(this.OnRemoveAllHighLowChanged);
        removeHighLowCheckBox.AutoSize = true;
        removeHighLowCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        removeHighLowCheckBox.Location = new Point(21, 153);
        removeHighLowCheckBox.Name = StringTable.px(-1758664196);
        removeHighLowCheckBox.Size = new Size(233, 17);
        removeHighLowCheckBox.TabIndex = 75;
        removeHighLowCheckBox.Text = StringTable.px(-1758664235);
        removeHighLowCheckBox.UseVisualStyleBackColor = true;
        removeHighLowCheckBox.CheckedChanged += new EventHandler(this.OnRemoveHighLowChanged);
        showCapsCheckBox.AutoSize = true;
        showCapsCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        showCapsCheckBox.Location = new Point(21, 82);
        showCapsCheckBox.Name = StringTable.px(-1758664258);
        showCapsCheckBox.Size = new Size(157, 17);
        showCapsCheckBox.TabIndex = 72;
        showCapsCheckBox.Text = StringTable.px(-1758664299);
        showCapsCheckBox.UseVisualStyleBackColor = true;
        showCapsCheckBox.CheckedChanged += new EventHandler(this.OnShowCapsChanged);
        saveMessagesCheckBox.AutoSize = true;
        saveMessagesCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        saveMessagesCheckBox.Location = new Point(21, 59);
        saveMessagesCheckBox.Name = StringTable.px(-1758664310);
        saveMessagesCheckBox.Size = new Size(236, 17);
        saveMessagesCheckBox.TabIndex = 71;
        saveMessagesCheckBox.Text = StringTable.px(-1758664092);
        saveMessagesCheckBox.UseVisualStyleBackColor = true;
        saveMessagesCheckBox.CheckedChanged += new EventHandler(this.OnSaveMessagesChanged);
        scrollUpCheckBox.AutoSize = true;
        scrollUpCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        scrollUpCheckBox.Location = new Point(21, 36);
        scrollUpCheckBox.Name = StringTable.px(-1758664117);
        scrollUpCheckBox.Size = new Size(144, 17);
        scrollUpCheckBox.TabIndex = 70;
        scrollUpCheckBox.Text = StringTable.px(-1758664158);
        scrollUpCheckBox.UseVisualStyleBackColor = true;
        scrollUpCheckBox.CheckedChanged += new EventHandler(this.OnScrollUpChanged);
        otherTab.Controls.Add(portfolioColoredCheckBox);
        otherTab.Controls.Add(classicThemeCheckBox);
        otherTab.Controls.Add(themeLabel);
        otherTab.Controls.Add(announcementCheckBox);
        otherTab.Controls.Add(hotkeyLabel);
        otherTab.Controls.Add(hotkeyComboBox);
        otherTab.Controls.Add(mbpBackgroundCheckBox);
        otherTab.Controls.Add(beepOnCancelCheckBox);
        otherTab.Controls.Add(beepOnExecutionCheckBox);
        otherTab.Controls.Add(messageFontLabel);
        otherTab.Controls.Add(messageFontButton);
        otherTab.Controls.Add(messageFontTextBox);
        otherTab.Controls.Add(mboBackgroundCheckBox);
        otherTab.Controls.Add(outstandingFontButton);
        otherTab.Controls.Add(outstandingFontLabel);
        otherTab.Controls.Add(tradelogFontTextBox);
        otherTab.Controls.Add(outstandingFontTextBox);
        otherTab.Controls.Add(tradelogFontLabel);
        otherTab.Controls.Add(tradelogFontButton);
        otherTab.Location = new Point(4, 22);
        otherTab.Name = StringTable.px(-1758696729);
        otherTab.Padding = new Padding(3);
        otherTab.Size = new Size(490, 329);
        otherTab.TabIndex = 0;
        otherTab.Text = StringTable.px(-1758664185);
        otherTab.UseVisualStyleBackColor = true;
        classicThemeCheckBox.AutoSize = true;
        classicThemeCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        classicThemeCheckBox.ForeColor = Color.Blue;
        classicThemeCheckBox.Location = new Point(306, 264);
        classicThemeCheckBox.Name = StringTable.px(-1758664183);
        classicThemeCheckBox.Size = new Size(66, 17);
        classicThemeCheckBox.TabIndex = 78;
        classicThemeCheckBox.Text = StringTable.px(-1758668564);
        classicThemeCheckBox.UseVisualStyleBackColor = true;
        classicThemeCheckBox.CheckedChanged += new EventHandler(this.OnClassicThemeChanged);
        themeLabel.AutoSize = true;
        themeLabel.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        themeLabel.Location = new Point(255, 265);
        themeLabel.Name = StringTable.px(-1758700116);
        themeLabel.Size = new Size(45, 13);
        themeLabel.TabIndex = 77;
        themeLabel.Text = StringTable.px(-1758663956);
        announcementCheckBox.AutoSize = true;
        announcementCheckBox.Checked = true;
        announcementCheckBox.CheckState = CheckState.Checked;
        announcementCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        announcementCheckBox.Location = new Point(14, 265);
        announcementCheckBox.Name = StringTable.px(-1758663984);
        announcementCheckBox.Size = new Size(214, 17);
        announcementCheckBox.TabIndex = 76;
        announcementCheckBox.Text = StringTable.px(-1758663987);
        announcementCheckBox.UseVisualStyleBackColor = true;
        announcementCheckBox.CheckedChanged += new EventHandler(this.OnAnnouncementChanged);
        hotkeyLabel.BackColor = Color.Transparent;
        hotkeyLabel.Font = new Font(StringTable.px(-1758702561), 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        hotkeyLabel.ImageAlign = ContentAlignment.MiddleLeft;
        hotkeyLabel.Location = new Point(3, 218);
        hotkeyLabel.Name = StringTable.px(-1758702808);
        hotkeyLabel.Size = new Size(168, 29);
        hotkeyLabel.TabIndex = 75;
        hotkeyLabel.Text = StringTable.px(-1758664024);
        hotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;
        hotkeyComboBox.FormattingEnabled = true;
        hotkeyComboBox.Items.AddRange(new object[2]
        {
      StringTable.px(-1758723644),
      StringTable.px(-1758663249)
        });
        hotkeyComboBox.Location = new Point(177, 223);
        hotkeyComboBox.Name = StringTable.px(-1758664054);
        hotkeyComboBox.Size = new Size(65, 21);
        hotkeyComboBox.TabIndex = 74;
        hotkeyComboBox.Text = StringTable.px(-1758723644);
        hotkeyComboBox.SelectedIndexChanged += new EventHandler(this.OnHotkeyChanged);
        mbpBackgroundCheckBox.AutoSize = true;
        mbpBackgroundCheckBox.BackColor = Color.Transparent;
        mbpBackgroundCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        mbpBackgroundCheckBox.Location = new Point(234, 169);
        mbpBackgroundCheckBox.Name = StringTable.px(-1758663814);
        mbpBackgroundCheckBox.Size = new Size(165, 17);
        mbpBackgroundCheckBox.TabIndex = 73;
        mbpBackgroundCheckBox.Text = StringTable.px(-1758663853);
        mbpBackgroundCheckBox.UseVisualStyleBackColor = false;
        mbpBackgroundCheckBox.CheckedChanged += new EventHandler(this.OnMbpBackgroundChanged);
        beepOnCancelCheckBox.AutoSize = true;
        beepOnCancelCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        beepOnCancelCheckBox.Location = new Point(14, 169);
        beepOnCancelCheckBox.Name = StringTable.px(-1758663881);
        beepOnCancelCheckBox.Size = new Size(147, 17);
        beepOnCancelCheckBox.TabIndex = 72;
        beepOnCancelCheckBox.Text = StringTable.px(-1758663903);
        beepOnCancelCheckBox.UseVisualStyleBackColor = true;
        beepOnCancelCheckBox.CheckedChanged += new EventHandler(this.OnBeepOnCancelChanged);
        beepOnExecutionCheckBox.AutoSize = true;
        beepOnExecutionCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        beepOnExecutionCheckBox.Location = new Point(14, 148);
        beepOnExecutionCheckBox.Name = StringTable.px(-1758663930);
        beepOnExecutionCheckBox.Size = new Size(135, 17);
        beepOnExecutionCheckBox.TabIndex = 71;
        beepOnExecutionCheckBox.Text = StringTable.px(-1758663683);
        beepOnExecutionCheckBox.UseVisualStyleBackColor = true;
        beepOnExecutionCheckBox.CheckedChanged += new EventHandler(this.OnBeepOnExecutionChanged);
        styleColorDialog.FullOpen = true;
        titleLabel.BackColor = Color.Transparent;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font(StringTable.px(-1758702509), 21f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = StringTable.px(-1758700183);
        titleLabel.Size = new Size(498, 41);
        titleLabel.TabIndex = 43;
        titleLabel.Text = StringTable.px(-1758711064);
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        closeButton.FlatAppearance.BorderSize = 0;
        closeButton.Font = new Font(StringTable.px(-1758702509), 6f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        closeButton.ForeColor = Color.DarkRed;
        closeButton.Location = new Point(475, 6);
        closeButton.Margin = new Padding(0);
        closeButton.Name = StringTable.px(-1758702868);
        closeButton.Size = new Size(15, 16);
        closeButton.TabIndex = 52;
        closeButton.Text = StringTable.px(-1758702883);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(this.OnCloseClick);
        portfolioColoredCheckBox.AutoSize = true;
        portfolioColoredCheckBox.Checked = true;
        portfolioColoredCheckBox.CheckState = CheckState.Checked;
        portfolioColoredCheckBox.Font = new Font(StringTable.px(-1758702509), 8.25f, FontStyle.Bold);
        portfolioColoredCheckBox.Location = new Point(172, 196);
        portfolioColoredCheckBox.Name = StringTable.px(-1758663723);
        portfolioColoredCheckBox.Size = new Size(120, 17);
        portfolioColoredCheckBox.TabIndex = 79;
        portfolioColoredCheckBox.Text = StringTable.px(-1758663733);
        portfolioColoredCheckBox.UseVisualStyleBackColor = true;
        portfolioColoredCheckBox.CheckedChanged += new EventHandler(this.OnPortfolioColoredChanged);
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.ControlLightLight;
        ClientSize = new Size(498, 396);
        Controls.Add(settingsTabs);
        Controls.Add(closeButton);
        Controls.Add(titleLabel);
        FormBorderStyle = FormBorderStyle.None;
        Name = StringTable.px(-1758663773);
        Text = StringTable.px(-1758663773);
        Load += new EventHandler(this.OnFormLoad);
        Paint += new PaintEventHandler(this.OnFormPaint);
        settingsTabs.ResumeLayout(false);
        tradingTab.ResumeLayout(false);
        orderDialogPanel.ResumeLayout(false);
        orderDialogPanel.PerformLayout();
        clientPanel.ResumeLayout(false);
        clientPanel.PerformLayout();
        stylesTab.ResumeLayout(false);
        stylesGroup.ResumeLayout(false);
        stylesGroup.PerformLayout();
        minSizeUpDown.EndInit();
        messagesTab.ResumeLayout(false);
        messagesTab.PerformLayout();
        otherTab.ResumeLayout(false);
        otherTab.PerformLayout();
        ResumeLayout(false);
    }
}
