/*
 * Downloads a market page when the button is clicked, cuts two sections out of its text, and fills
 * the grid with one row per '*'-separated record, splitting each record on '|' into named columns.
 * The click handler first resets the grid to its header row and calls SetupGridStyles, so the
 * named styles exist before each row's style is looked up by the value in its fifth field.
 * ExtractSection trims a section to the text between two markers, then strips or swaps tokens. Any
 * failure in download or parsing ends in a message box, and the button is enabled again.
 */
using System;
using System.Net;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

public sealed partial class MarketGridForm : PersistentChildForm
{
    public MarketGridForm(Selvaria.Main main)
    {
        MainHost = main;
        InitializeComponent();
        startDate = System.DateTime.Now.AddDays(-1);
    }

    DateTime startDate;

    /// <summary>
    /// Scratch reference that SetupGridStyles reuses for each style it sets up; no other method
    /// reads it.
    /// </summary>
    static CellStyle cellStyle;

    private void bnOffLine_Click(object sender, System.EventArgs e)
    {
        try
        {
            // Drops all data rows and keeps only header row 0, so a failed load leaves an empty
            // grid.
            fgFeArz.Rows.Count = 1;
            SetupGridStyles();
            // The button is enabled again after the try/catch, whether or not parsing succeeded.
            bnOffLine.Enabled = false;

            string firstPart = string.Empty;
            string secondPart = string.Empty;
            string[] rows;

            using (var client = new WebClient())
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.DefaultConnectionLimit = 9999;
                // The random integer appended to the configured URL makes each request URL differ.
                // Both parts start from the same downloaded text.
                secondPart = firstPart = client.DownloadString(Selvaria.Properties.Settings.Default.MarketPageUrl + new Random().Next());
            }

            firstPart = ExtractSection(firstPart);

            // secondPart starts at the first occurrence of this marker, so ExtractSection finds
            // its markers after that point and yields a second section. If the marker is missing,
            // IndexOf returns -1 and Substring throws into the catch below.
            secondPart = secondPart.Substring(secondPart.IndexOf(StringTable.px(-1758697633)));
            secondPart = ExtractSection(secondPart);

            rows = (firstPart + secondPart).Split(new char[] { '*' });
            // Splitting "a*b*" gives three pieces, the last one empty, so the grid gets header row
            // 0 plus two data rows. The loop skips the final piece.
            fgFeArz.Rows.Count = rows.Length;

            for (int i = 0; i < rows.Length - 1; i++)
            {
                string[] columns = rows[i].Split(new char[] { '|' });
                columns[1] = columns[1].Replace(StringTable.px(-1758697685), string.Empty);
                columns[1] = columns[1].Replace(StringTable.px(-1758697711), StringTable.px(-1758694386));
                // Field 1 is split again on '|' only after the replacement above, which yields the
                // two values in subColumns.
                string[] subColumns = columns[1].Split(new char[] { '|' });

                int row = i + 1;
                fgFeArz[row, StringTable.px(-1758701625)] = columns[5];
                fgFeArz[row, StringTable.px(-1758701946)] = columns[2];
                fgFeArz[row, StringTable.px(-1758701720)] = columns[7];
                fgFeArz[row, StringTable.px(-1758701769)] = columns[8];
                fgFeArz[row, StringTable.px(-1758697721)] = subColumns[0];
                fgFeArz[row, StringTable.px(-1758697717)] = subColumns[1];
                fgFeArz[row, StringTable.px(-1758701815)] = columns[3];
                fgFeArz[row, StringTable.px(-1758697474)] = columns[6];
                fgFeArz[row, StringTable.px(-1758697491)] = columns[4];
                // The row style is looked up by the name in field 4, which is expected to match
                // one of the styles added in SetupGridStyles.
                fgFeArz.Rows[row].Style = fgFeArz.Styles[columns[4]];
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }

        bnOffLine.Enabled = true;
    }

    private static string ExtractSection(string text)
    {
        // The first occurrence of each marker is used. The end marker must come after the start,
        // or end - start is negative and Substring throws.
        int start = text.IndexOf(StringTable.px(-1758697983));
        int end = text.IndexOf(StringTable.px(-1758697759));
        text = text.Substring(start, end - start);

        return text.Replace(StringTable.px(-1758697774), string.Empty)
                   .Replace(StringTable.px(-1758697798), string.Empty)
                   .Replace(StringTable.px(-1758697813), string.Empty)
                   .Replace(StringTable.px(-1758697851), string.Empty)
                   .Replace(StringTable.px(-1758697616), StringTable.px(-1758698309))
                   .Replace(StringTable.px(-1758697617), StringTable.px(-1758694386));
    }

    private void SetupGridStyles()
    {
        // The minimum row height is the title font size plus 10. For example, a 12.4 pt font
        // rounds to 12 in Convert.ToInt16, giving 22.
        fgFeArz.Rows.MinSize = Convert.ToInt16(MainHost.Session.TitleFont.Size) + 10;

        // The three named styles share the title font and differ only in foreground colour. Their
        // names are the values that rows carry in field 4.
        cellStyle = fgFeArz.Styles.Add(StringTable.px(-1758707157));
        cellStyle.ForeColor = MainHost.Session.Warning.Foreground;
        cellStyle.Font = MainHost.Session.TitleFont;

        cellStyle = fgFeArz.Styles.Add(StringTable.px(-1758697520));
        cellStyle.ForeColor = MainHost.Session.Info.Foreground;
        cellStyle.Font = MainHost.Session.TitleFont;

        cellStyle = fgFeArz.Styles.Add(StringTable.px(-1758697535));
        cellStyle.ForeColor = MainHost.Session.Neutral.Foreground;
        cellStyle.Font = MainHost.Session.TitleFont;

        cellStyle = fgFeArz.Styles.Alternate;
        cellStyle.ForeColor = MainHost.Session.Base.Foreground;
        cellStyle.BackColor = MainHost.Session.Base.Background;
        cellStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        cellStyle.Font = MainHost.Session.TitleFont;

        cellStyle = fgFeArz.Styles.Normal;
        cellStyle.ForeColor = MainHost.Session.Dim.Foreground;
        cellStyle.BackColor = MainHost.Session.Dim.Background;
        cellStyle.Border.Color = MainHost.Session.Disabled.Foreground;
        cellStyle.Font = MainHost.Session.TitleFont;

        cellStyle = fgFeArz.Styles.Fixed;
        cellStyle.Border.Color = MainHost.Session.Disabled.Foreground;

        cellStyle = fgFeArz.Styles.Highlight;
        cellStyle.Border.Color = MainHost.Session.Disabled.Foreground;

        cellStyle = fgFeArz.Styles.Highlight;
        cellStyle.BackColor = MainHost.Session.Selection.Background;
        cellStyle.Font = MainHost.Session.TitleFont;
    }

    private void plTop_Paint(object sender, PaintEventArgs e)
    {
        Selvaria.Main.PaintPanelBackground(sender, e);
    }

    private void MarketGridForm_Load(object sender, System.EventArgs e)
    {
        ApplyTextBoxState(null, bnOffLine);
    }
}
