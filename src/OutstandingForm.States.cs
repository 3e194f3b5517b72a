using System;

public sealed partial class OutstandingForm
{
    private sealed partial class StringUpdateState
    {
        /// <summary>
        /// One live update as text, its fields separated as in the list.
        /// </summary>
        internal void InsertMessage()
        {
            Form.InsertRow(Message.Split(new[] { StringTable.px(-1758694386) }, StringSplitOptions.None));
        }
    }

    private sealed partial class StringArrayUpdateState
    {
        internal void InsertRows()
        {
            Form.InsertRow(Rows);
        }
    }

    private sealed partial class SplitUpdateState
    {
        internal void LoadLines()
        {
            Form.LoadRows(Lines);
        }
    }
}
