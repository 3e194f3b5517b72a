/// <summary>
/// Names used by MessageForm: the resource keys of its designer code, the statement tags (stmt_*),
/// the sides of a message record, and the values it passes to the order ticket.
/// </summary>
internal static class ReverseFieldString
{
    public const string btnSize = "btnSize";
    public const string dockPanel = "dockPanel";
    public const string FlexGridNews = "FlexGridNews";
    public const string FlexGridNews_Styles = "FlexGridNews.Styles";
    public const string FlexGridRQ = "FlexGridRQ";
    public const string FlexGridRQ_Styles = "FlexGridRQ.Styles";
    public const string FormSpectrum = "$this";
    public const string FormSpectrumName = "FormSpectrum";
    public const string lbNews = "lbNews";
    public const string lbPin = "lbPin";
    public const string lbScp = "lbScp";
    public const string lbvtradeDealingHours = "lbvtradeDealingHours";
    public const string m_FlexGridSCPGroup = "m_FlexGridSCPGroup";
    public const string m_FlexGridSCPGroup_Styles = "m_FlexGridSCPGroup.Styles";
    public const string pnlNews = "pnlNews";
    public const string pnlScp = "pnlScp";
    public const string pnlTitle = "pnlTitle";
    public const string pnlvtradeDealingHours = "pnlvtradeDealingHours";
    public const string trvwScp = "trvwScp";
    public const string trvwScp_Nodes = "trvwScp.Nodes";
    public const string FormSpectrum_cs_m_FlexGridNews_MouseClick = "FormSpectrum m_FlexGridNews_MouseClick";

    public const string explorer = "explorer";
    public const string history = "history";
    public const string history2 = "History";
    public const string New = "New";

    public const string field_separator = "|";
    public const string message_caption = "Message";
    public const string notice_style = "Notice";
    public const string viewer_mode = "viewer";
    public const string restricted_region = "restricted";
    public const string order_action_open = "OpenOrder";
    public const string order_action_context = "ContextOrder";
    public const string order_source_message = "message";
    public const string order_source_context = "context";
    public const string price_format = "0.00";

    public const string side_primary = "Buy";
    public const string side_secondary = "Sell";
    public const string side_default = "None";
    public const string side_other = "Other";
    public const string side_alias_primary = "B";
    public const string side_alias_secondary = "S";
    public const string side_alias_default = "N";

    public const string stmt_account = "account";
    public const string stmt_time = "time";
    public const string stmt_branch = "branch";
    public const string stmt_date = "date";
    public const string stmt_userdata = "userdata";
    public const string stmt_msgtype = "msgtype";
    public const string stmt_userid = "userid";
    public const string stmt_ticket = "ticket";
    public const string stmt_external_margin = "external_margin";
    public const string stmt_available = "available";
    public const string stmt_fault = "fault";
    public const string stmt_free_margin = "free_margin";
    public const string stmt_margins = "margins";
    public const string stmt_trader_own = "trader_own";
    public const string stmt_remark = "remark";
    public const string stmt_remark_time = "remark_time";
    public const string stmt_remark_date = "remark_date";
    public const string stmt_dealer_own = "dealer_own";
    public const string stmt_vie = "vie";
}
