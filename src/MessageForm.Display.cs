using System;
using C1.Win.C1FlexGrid;

public sealed partial class MessageForm
{
    private void AddNewsExecute(string text)
    {
        AddMessageRow(text, text, "LastNews");
    }

    private void AddDataSCP(string[] leftData, string rightData)
    {
        AddMessageRow(rightData, string.Join(ReverseFieldString.field_separator, leftData), "DataLine");
    }

    private void AddDataDQB(string[] data)
    {
        AddMessageRow(string.Join(" ", data), string.Join(ReverseFieldString.field_separator, data), "Data");
    }

    private void SortDataForScanner(Request value)
    {
        AddMessageRow(value.Argument, string.Join(ReverseFieldString.field_separator, value.Arguments), "Topic");
    }

    /// <summary>
    /// Column 0 holds the time, 1 the text and the hidden column 2 the record that a click on the
    /// row turns into an order ticket (a plain text opens a notice ticket). With MessagesSave set,
    /// the line also goes to the day's message file.
    /// </summary>
    private void AddMessageRow(string text, string record, string style)
    {
        Row row = GetRow();
        row[0] = DateTime.Now.ToString("HH:mm:ss");
        row[1] = text;
        row[2] = record;
        row.Style = MessageGrid.Styles[style];
        if (Selvaria.Properties.Settings.Default.MessagesSave)
        {
            file_.WriteLine("{0} {1}", row[0], text);
            file_.Flush();
        }
    }
}
