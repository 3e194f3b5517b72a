// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// The grid control: its settings, cell values, styles of cells, the column layout string, sorting
// and saving. Painting and user interaction are in GridView.cs, printing in GridPrint.cs.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util.BaseControls;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid : Control, ISupportInitialize
    {
        internal const int DefaultColumnWidth = 80;

        private readonly RowCollection rows;
        private readonly ColumnCollection cols;
        private CellStyleCollection styles;
        private int cursorRow = -1;
        private int cursorCol;
        private bool initializing;

        // A new grid has 50 rows (the first one fixed) and 10 unnamed columns, until the designer
        // code or ColumnInfo says otherwise.
        public C1FlexGrid()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            rows = new RowCollection(this);
            cols = new ColumnCollection(this);
            styles = new CellStyleCollection();
            styles.Grid = this;
            Tree = new GridTree();
            PrintParameters = new GridPrinter(this);
            AllowEditing = true;
            AllowSorting = AllowSortingEnum.SingleColumn;
            AllowResizing = AllowResizingEnum.Columns;
            HighLight = HighLightEnum.WithFocus;
            ScrollBars = ScrollBars.Both;
            CreateScrollBars();
            ColumnInfo = "10,Columns:";
            rows.Count = 50;
        }

        public event EventHandler SelChange;
        public event RangeEventHandler AfterSelChange;
        public event SortColEventHandler AfterSort;
        public event RowColEventHandler SetupEditor;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event RowColEventHandler AfterEdit;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event RowColEventHandler AfterResizeColumn;
        public event DragRowColEventHandler AfterDragColumn;
        public event System.Drawing.Printing.PrintEventHandler BeginPrint;

        public RowCollection Rows => rows;

        public ColumnCollection Cols => cols;

        public CellStyleCollection Styles
        {
            get => styles;
            set
            {
                styles = value ?? new CellStyleCollection();
                styles.Grid = this;
                for (int c = 0; c < cols.Count; c++)
                {
                    cols[c].OwnStyle?.Rehome(styles);
                }
                Changed();
            }
        }

        public bool AllowEditing { get; set; }

        public AllowSortingEnum AllowSorting { get; set; }

        public AllowResizingEnum AllowResizing { get; set; }

        // Both lets the user drag a column by its fixed-row cell to another place.
        public AllowDraggingEnum AllowDragging { get; set; }

        public DrawModeEnum DrawMode { get; set; }

        // The last visible column is widened to the grid's right edge.
        public bool ExtendLastCol { get; set; }

        // WithFocus shows the cursor row (or cell) in the Highlight style while the grid has focus.
        public HighLightEnum HighLight { get; set; }

        public ScrollBars ScrollBars { get; set; }

        // Row highlights the whole cursor row, Cell only the cursor cell.
        public SelectionModeEnum SelectionMode { get; set; }

        // Set by the designer code only; they change nothing here.
        public AllowMergingEnum AllowMerging { get; set; }

        public bool AutoResize { get; set; }

        public AutoSearchEnum AutoSearch { get; set; }

        public double AutoSearchDelay { get; set; }

        public BorderStyleEnum BorderStyle { get; set; }

        public DragModeEnum DragMode { get; set; }

        public FocusRectEnum FocusRect { get; set; }

        public bool ScrollTips { get; set; }

        public bool ShowCursor { get; set; }

        public bool ShowSort { get; set; }

        public GridTree Tree { get; private set; }

        public GridPrinter PrintParameters { get; private set; }

        // The TextBox (or ComboBox, for a column with a ComboList) while a cell is edited, else null.
        public Control Editor { get; private set; }

        // The cursor row; -1 when there is none. Setting it raises SelChange and AfterSelChange.
        public int Row
        {
            get => cursorRow;
            set { SetCursor(value, cursorCol); }
        }

        public int Col
        {
            get => cursorCol;
            set { SetCursor(cursorRow, value); }
        }

        // The value of a cell, converted to its column's DataType; an empty cell is null.
        public object this[int row, int col]
        {
            get => GetValue(rows[row], col);
            set { SetValue(rows[row], col, value); }
        }

        public object this[int row, string colName]
        {
            get => GetValue(rows[row], cols[colName].Index);
            set { SetValue(rows[row], cols[colName].Index, value); }
        }

        // The column layout as one line of text, read back in the form it is accepted in:
        //   <count>,Columns:<index>{Key:Value;Key:Value;...}<tab><index>{...}...
        // <count> is the number of columns. Each block describes the column at <index>; its keys
        // are Name and Caption (quoted text), Width (pixels), Visible, AllowEditing and AllowMerging
        // (True/False), ComboList (quoted, choices separated by '|'), Style (quoted name of a style
        // in Styles; it may be added later), DataType (a type name such as System.Boolean) and
        // Format (quoted), the last two for the column's own style. Values may be quoted with
        // double quotes ("" inside stands for a quote). Keys not given take their defaults (named
        // by the column, default width, visible, editable). Example with three columns:
        //   3,Columns:0{Name:"chk";Caption:"";Width:24;Style:"chk";}	1{Name:"Symbol";Caption:"Symbol";}	2{Name:"Price";Width:70;Format:"N2";AllowEditing:False;}
        // Reading is tolerant: other numbers after the count, unknown keys and text outside blocks
        // are ignored, so "10,1,0,0,0,105,Columns:" gives ten unnamed columns. Without a count the
        // highest block index sets it; null or text with neither leaves the layout as it is. A
        // column whose name was in the old layout keeps its own style and its cells move with it.
        public string ColumnInfo
        {
            get
            {
                StringBuilder text = new StringBuilder();
                text.Append(cols.Count).Append(",Columns:");
                for (int i = 0; i < cols.Count; i++)
                {
                    Column col = cols[i];
                    if (i > 0)
                    {
                        text.Append('\t');
                    }
                    text.Append(i).Append('{');
                    AppendInfo(text, "Name", col.Name == null ? null : GridText.Quote(col.Name));
                    AppendInfo(text, "Caption", col.Caption.Length == 0 ? null : GridText.Quote(col.Caption));
                    AppendInfo(text, "Width", col.StoredWidth < 0 ? null : col.StoredWidth.ToString(CultureInfo.InvariantCulture));
                    AppendInfo(text, "Visible", col.Visible ? null : "False");
                    AppendInfo(text, "AllowEditing", col.AllowEditing ? null : "False");
                    AppendInfo(text, "AllowMerging", col.AllowMerging ? "True" : null);
                    AppendInfo(text, "ComboList", col.ComboList == null ? null : GridText.Quote(col.ComboList));
                    CellStyle own = col.OwnStyle;
                    string styleName = col.PaintStyle != null && col.PaintStyle.Name != null ? col.PaintStyle.Name : col.StyleName;
                    AppendInfo(text, "Style", styleName == null ? null : GridText.Quote(styleName));
                    AppendInfo(text, "DataType", own == null || own.DataType == null ? null : own.DataType.FullName);
                    AppendInfo(text, "Format", own == null || own.Format == null ? null : GridText.Quote(own.Format));
                    text.Append('}');
                }
                return text.ToString();
            }
            set
            {
                if (value != null)
                {
                    ApplyColumnInfo(value);
                }
            }
        }

        public void BeginInit() => initializing = true;

        public void EndInit()
        {
            initializing = false;
            Changed();
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);

        public CellRange GetCellRange(int row1, int col1, int row2, int col2) => new CellRange(this, row1, col1, row2, col2);

        // The style set on the cell itself (not its row's or column's), or null.
        public CellStyle GetCellStyle(int row, int col)
        {
            CheckCol(col);
            Cell cell = rows[row].GetCell(col, false);
            return cell != null ? cell.Style : null;
        }

        // A cell style wins over the row's style, which wins over the column's. Null clears it.
        public void SetCellStyle(int row, int col, CellStyle style)
        {
            CheckCol(col);
            rows[row].GetCell(col, true).Style = style;
            Changed();
        }

        public void SetCellImage(int row, int col, Image image)
        {
            CheckCol(col);
            rows[row].GetCell(col, true).Image = image;
            Changed();
        }

        // A stable sort of the rows below the fixed rows by one column's values: numbers (and
        // text that reads as a number) by value, dates by time, other values as text; empty
        // cells first. It does not raise AfterSort; only a header click does.
        public void Sort(SortFlags order, int col)
        {
            CheckCol(col);
            FinishEdit(true);
            IComparer<object> comparer = Comparer<object>.Create(CompareValues);
            Func<Row, object> key = row => GetValue(row, col);
            List<Row> data = rows.DataRows;
            rows.ReplaceDataRows(((order & SortFlags.Descending) != 0 ? data.OrderByDescending(key, comparer) : data.OrderBy(key, comparer)).ToList());
        }

        // The program creates no subtotal rows, so there are none to clear.
        public void Subtotal(AggregateEnum aggregate)
        {
        }

        // Writes every row (fixed rows too) as comma-separated text, UTF-8. With formatted true a
        // cell is written as it is shown (its style's Format applied, captions in the header).
        public void SaveGrid(string fileName, FileFormatEnum format, bool formatted)
        {
            FinishEdit(true);
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                for (int r = 0; r < rows.Count; r++)
                {
                    StringBuilder line = new StringBuilder();
                    for (int c = 0; c < cols.Count; c++)
                    {
                        if (c > 0)
                        {
                            line.Append(',');
                        }
                        string text = formatted ? DisplayText(r, c, EffectiveStyle(r, c, false)) : Convert.ToString(GetValue(rows[r], c), CultureInfo.InvariantCulture);
                        if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                        {
                            text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        }
                        line.Append(text);
                    }
                    writer.WriteLine(line.ToString());
                }
            }
        }

        internal object GetValue(Row row, int col)
        {
            CheckCol(col);
            Cell cell = row.GetCell(col, false);
            object value = cell != null ? cell.Value : null;
            Type type = cols[col].DataType;
            return type != null ? ConvertValue(value, type) : value;
        }

        internal void SetValue(Row row, int col, object value)
        {
            CheckCol(col);
            Type type = cols[col].DataType;
            row.GetCell(col, true).Value = type != null ? ConvertValue(value, type) : value;
            Changed();
        }

        // Asks for a repaint, from any thread, as the grid on its real host takes it: another
        // thread hands the Invalidate to the UI thread, which alone keeps the invalid area.
        internal void Changed()
        {
            if (initializing || !IsHandleCreated)
            {
                return;
            }
            if (!InvokeRequired)
            {
                Invalidate();
                return;
            }
            try
            {
                BeginInvoke(new MethodInvoker(Invalidate));
            }
            catch (InvalidOperationException)
            {
                // The handle went away meanwhile; there is nothing left to paint.
            }
        }

        // Keeps the cursor on an existing row after rows were added or removed.
        internal void RowsChanged()
        {
            int fixedCount = Math.Min(rows.Fixed, rows.Count);
            if (cursorRow >= rows.Count || cursorRow < 0 && rows.Count > fixedCount)
            {
                SetCursor(rows.Count > fixedCount ? (cursorRow < 0 ? fixedCount : rows.Count - 1) : -1, cursorCol);
            }
            Changed();
        }

        private void SetCursor(int row, int col)
        {
            if (row < -1 || row >= rows.Count)
            {
                throw new ArgumentOutOfRangeException("row");
            }
            if (col < -1 || col >= cols.Count)
            {
                throw new ArgumentOutOfRangeException("col");
            }
            if (row == cursorRow && col == cursorCol)
            {
                return;
            }
            FinishEdit(true);
            cursorRow = row;
            cursorCol = col;
            EnsureVisible(row);
            Changed();
            if (SelChange != null)
            {
                SelChange(this, EventArgs.Empty);
            }
            if (AfterSelChange != null)
            {
                AfterSelChange(this, new RangeEventArgs());
            }
        }

        private void CheckCol(int col)
        {
            if (col < 0 || col >= cols.Count)
            {
                throw new ArgumentOutOfRangeException("col");
            }
        }

        private void ApplyColumnInfo(string text)
        {
            int marker = text.IndexOf("Columns:", StringComparison.OrdinalIgnoreCase);
            string head = marker >= 0 ? text.Substring(0, marker) : text.IndexOf('{') < 0 ? text : string.Empty;
            string body = marker >= 0 ? text.Substring(marker + "Columns:".Length) : text;
            int count;
            if (!int.TryParse(head.Split(',')[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out count))
            {
                count = -1;
            }
            List<KeyValuePair<string, Dictionary<string, string>>> blocks = GridText.ReadBlocks(body);
            Dictionary<int, Dictionary<string, string>> byIndex = new Dictionary<int, Dictionary<string, string>>();
            for (int i = 0; i < blocks.Count; i++)
            {
                int index;
                byIndex[int.TryParse(blocks[i].Key, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index >= 0 ? index : i] = blocks[i].Value;
                count = Math.Max(count, Math.Max(index, i) + 1);
            }
            if (count < 0)
            {
                return;
            }
            FinishEdit(true);
            List<Column> old = new List<Column>();
            for (int i = 0; i < cols.Count; i++)
            {
                old.Add(cols[i]);
            }
            List<Column> layout = new List<Column>();
            int[] source = new int[count];
            for (int i = 0; i < count; i++)
            {
                Dictionary<string, string> values;
                byIndex.TryGetValue(i, out values);
                string name;
                if (values == null || !values.TryGetValue("Name", out name) || name.Length == 0)
                {
                    name = null;
                }
                Column col = name == null ? null : old.Find(c => c != null && string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                source[i] = col != null ? old.IndexOf(col) : -1;
                if (col != null)
                {
                    old[source[i]] = null;
                    col.Reset(name);
                }
                else
                {
                    col = new Column(this, name);
                }
                if (values != null)
                {
                    ReadColumn(col, values);
                }
                layout.Add(col);
            }
            // An unnamed or new column takes the cells of the old column at its place, unless that
            // column was named again elsewhere.
            for (int i = 0; i < count; i++)
            {
                if (source[i] < 0 && i < old.Count && old[i] != null)
                {
                    source[i] = i;
                }
            }
            for (int r = 0; r < rows.Count; r++)
            {
                Cell[] cells = rows[r].Cells;
                Cell[] moved = new Cell[count];
                for (int i = 0; i < count; i++)
                {
                    moved[i] = source[i] >= 0 && source[i] < cells.Length ? cells[source[i]] : null;
                }
                rows[r].Cells = moved;
            }
            cols.Replace(layout);
            if (cursorCol >= count)
            {
                cursorCol = count - 1;
            }
            Changed();
        }

        private static void ReadColumn(Column col, Dictionary<string, string> values)
        {
            foreach (KeyValuePair<string, string> pair in values)
            {
                string value = pair.Value;
                int number;
                bool flag;
                switch (pair.Key.ToLowerInvariant())
                {
                    case "caption":
                        col.StoredCaption = value;
                        break;
                    case "width":
                        if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                        {
                            col.Width = number;
                        }
                        break;
                    case "visible":
                        col.Visible = !bool.TryParse(value, out flag) || flag;
                        break;
                    case "allowediting":
                        col.AllowEditing = !bool.TryParse(value, out flag) || flag;
                        break;
                    case "allowmerging":
                        col.AllowMerging = bool.TryParse(value, out flag) && flag;
                        break;
                    case "combolist":
                        col.ComboList = value;
                        break;
                    case "style":
                        col.SetStyleName(value.Length > 0 ? value : null);
                        break;
                }
            }
            string text;
            if (values.TryGetValue("DataType", out text) && text.Length > 0)
            {
                try
                {
                    col.CreateOwnStyle().DataType = GridText.ParseType(text);
                }
                catch (Exception)
                {
                    // An unknown type name leaves the column untyped.
                }
            }
            if (values.TryGetValue("Format", out text) && text.Length > 0)
            {
                col.CreateOwnStyle().Format = text;
            }
        }

        private static void AppendInfo(StringBuilder text, string key, string value)
        {
            if (value != null)
            {
                text.Append(key).Append(':').Append(value).Append(';');
            }
        }

        // Converts a stored value to a column type; a value that does not convert stays as it is.
        private static object ConvertValue(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            string text = value as string;
            if (text != null && text.Trim().Length == 0)
            {
                return null;
            }
            try
            {
                double number;
                if (type == typeof(bool) && text != null)
                {
                    return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number != 0 : bool.Parse(text.Trim());
                }
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || b == null)
            {
                return a == null ? (b == null ? 0 : -1) : 1;
            }
            double x;
            double y;
            if (TryNumber(a, out x) && TryNumber(b, out y))
            {
                return x.CompareTo(y);
            }
            if (a is DateTime && b is DateTime)
            {
                return ((DateTime)a).CompareTo((DateTime)b);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        internal static bool TryNumber(object value, out double number)
        {
            string text = value as string;
            if (text != null)
            {
                return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out number);
            }
            if (value is IConvertible && !(value is DateTime) && !(value is char))
            {
                try
                {
                    number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (Exception)
                {
                }
            }
            number = 0;
            return false;
        }
    }
}
