/*
 * Formats numbers with digit grouping: parsed strings keep up to one decimal place, doubles keep
 * exactly two.
 */
using System;

internal sealed class NumberFormatter
{
    public static string FormatNumber(string e)
    {
        return Convert.ToDouble(e).ToString("#,##0.#;-#,##0.#;");
    }

    public static string FormatNumber(double e)
    {
        return e.ToString("#,##0.00;-#,##0.00;");
    }
}
