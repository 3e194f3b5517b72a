/// <summary>
/// Markers and separators of the statements and links that MessageForm shows. A statement is
/// "{'tag'='value', ...}"; the tree of the Groups tab has an All node holding the four account
/// nodes.
/// </summary>
internal static class FIXCPropertyFileStrings
{
    public const string All_text = "All";
    public const string deals_text = "Deals";
    public const string dpu_text = "DPU";
    public const string quotes_text = "Quotes";
    public const string stream_text = "Stream";
    public const string colon_character = ":";
    public const string equal_character = "=";
    public const string squote_character = "'";
    public const string tag_separator = ", ";
    public const string null_string = "";
    public const string hs_msgtype = "H";
    public const string hstatement_chgnbr = "H_CHGNBR";
    public const string hstatement_user_closed = "H_USER_CLOSED";
    public const string hstatement_user_comment = "H_USER_COMMENT";
    public const string hstatement_user_query = "H_USER_QUERY";
    public const string lc_recover = "LC_RECOVER";
    public const string spectrum_term = "Spectrum";
    public const string traders_remark = "{0} ({1} {2})";
    public const string row_filtered_by = "{0} | {1} | {2} | {3} | {4}";
    // Links are opened as they are.
    public const string http_1 = "http";
    public const string file_separator = "";
    public const string path_show_sc_cp_popup = "{0}";
    public const string path_show_spectrum_history_popup = "{0}";
}
