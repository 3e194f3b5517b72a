// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// Rows and columns of the grid. Each row holds its own cells, so data, cell styles, images and
// UserData move with the row when rows are inserted, removed, moved or sorted.

using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    internal class Cell
    {
        public object Value;
        public CellStyle Style;
        public Image Image;
    }

    public class Row
    {
        private readonly C1FlexGrid grid;
        private CellStyle style;
        internal Cell[] Cells = new Cell[0];

        internal Row(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        // The row's current position, or -1 once it was removed.
        public int Index => grid.Rows.IndexOf(this);

        public CellStyle Style
        {
            get => style;
            set { style = value; grid.Changed(); }
        }

        public object UserData { get; set; }

        public bool AllowMerging { get; set; }

        public object this[int col]
        {
            get => grid.GetValue(this, col);
            set { grid.SetValue(this, col, value); }
        }

        public object this[string colName]
        {
            get => grid.GetValue(this, grid.Cols[colName].Index);
            set { grid.SetValue(this, grid.Cols[colName].Index, value); }
        }

        public void Move(int newIndex)
        {
            grid.Rows.Move(this, newIndex);
        }

        internal Cell GetCell(int col, bool create)
        {
            if (col >= Cells.Length)
            {
                if (!create)
                {
                    return null;
                }
                Array.Resize(ref Cells, grid.Cols.Count);
            }
            if (Cells[col] == null && create)
            {
                Cells[col] = new Cell();
            }
            return Cells[col];
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid grid;
        private readonly List<Row> rows = new List<Row>();
        private int fixedRows = 1;
        private int minSize;
        private int maxSize;

        internal RowCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        // Growing adds empty rows at the end; shrinking drops rows from the end.
        public int Count
        {
            get
            {
                return rows.Count;
            }
            set
            {
                if (value < 0)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                while (rows.Count < value)
                {
                    rows.Add(new Row(grid));
                }
                if (rows.Count > value)
                {
                    rows.RemoveRange(value, rows.Count - value);
                }
                grid.RowsChanged();
            }
        }

        // The header rows at the top: painted with the Fixed style, never scrolled or sorted.
        public int Fixed
        {
            get
            {
                return fixedRows;
            }
            set
            {
                fixedRows = Math.Max(0, value);
                if (Count < fixedRows)
                {
                    Count = fixedRows;
                }
                grid.RowsChanged();
            }
        }

        // Row height in pixels is at least MinSize and, when MaxSize is set, at most MaxSize.
        public int MinSize
        {
            get => minSize;
            set { minSize = value; grid.Changed(); }
        }

        public int MaxSize
        {
            get => maxSize;
            set { maxSize = value; grid.Changed(); }
        }

        public Row this[int index] => rows[index];

        public Row Add()
        {
            return Insert(rows.Count);
        }

        public Row Insert(int index)
        {
            Row row = new Row(grid);
            rows.Insert(index, row);
            grid.RowsChanged();
            return row;
        }

        public void Remove(int index)
        {
            rows.RemoveAt(index);
            grid.RowsChanged();
        }

        internal int IndexOf(Row row)
        {
            return rows.IndexOf(row);
        }

        internal void Move(Row row, int newIndex)
        {
            if (newIndex < 0 || newIndex >= rows.Count)
            {
                throw new ArgumentOutOfRangeException("newIndex");
            }
            rows.Remove(row);
            rows.Insert(newIndex, row);
            grid.Changed();
        }

        // The scrolling rows, in order, for sorting.
        internal List<Row> DataRows => rows.GetRange(Math.Min(fixedRows, rows.Count), Math.Max(0, rows.Count - fixedRows));

        internal void ReplaceDataRows(List<Row> sorted)
        {
            rows.RemoveRange(Math.Min(fixedRows, rows.Count), sorted.Count);
            rows.AddRange(sorted);
            grid.Changed();
        }
    }

    public class Column
    {
        private readonly C1FlexGrid grid;
        private CellStyle style;
        private string styleName;
        private int width = -1;
        private bool visible = true;

        internal Column(C1FlexGrid grid, string name)
        {
            this.grid = grid;
            Reset(name);
        }

        public string Name { get; private set; }

        // The text of the first fixed row's cell when it has one, else the caption from ColumnInfo.
        public string Caption
        {
            get
            {
                object header = grid.Rows.Fixed > 0 && grid.Rows.Count > 0 ? grid.GetValue(grid.Rows[0], Index) : null;
                return header != null ? header.ToString() : StoredCaption ?? string.Empty;
            }
        }

        public int Index => grid.Cols.IndexOf(this);

        // This grid holds no bound data, so the data position is the column's position.
        public int DataIndex => Index;

        // Pixels; 0 hides the column. A column never given a width is DefaultColumnWidth wide.
        public int Width
        {
            get => width < 0 ? C1FlexGrid.DefaultColumnWidth : width;
            set { width = value; grid.Changed(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; grid.Changed(); }
        }

        public bool AllowEditing { get; set; }

        public bool AllowMerging { get; set; }

        // The choices of the drop-down editor, separated by '|'.
        public string ComboList { get; set; }

        // Never null: the first read creates the column's own style (unless ColumnInfo named a
        // style that now exists, which is then returned).
        public CellStyle Style
        {
            get
            {
                if (style == null)
                {
                    style = NamedStyle;
                }
                return style ?? CreateOwnStyle();
            }
            set
            {
                style = value;
                styleName = value != null ? value.Name : null;
                grid.Changed();
            }
        }

        internal string StoredCaption { get; set; }

        internal int StoredWidth => width;

        // The style painting uses for the column's cells, or null.
        internal CellStyle PaintStyle => style ?? NamedStyle;

        // The type the column's values are converted to: from its own style, else from the style
        // ColumnInfo named (which the program may add only after the layout was set).
        internal Type DataType
        {
            get
            {
                Type type = style != null ? style.DataType : null;
                CellStyle named = NamedStyle;
                return type ?? (named != null ? named.DataType : null);
            }
        }

        internal CellStyle OwnStyle => style != null && style.Name == null ? style : null;

        internal string StyleName => styleName;

        private CellStyle NamedStyle => styleName != null ? grid.Styles[styleName] : null;

        internal void Reset(string name)
        {
            Name = name;
            StoredCaption = name;
            width = -1;
            visible = true;
            AllowEditing = true;
            AllowMerging = false;
            ComboList = null;
        }

        // ColumnInfo's Style entry: the column shows that named style from now on.
        internal void SetStyleName(string name)
        {
            style = null;
            styleName = name;
        }

        internal CellStyle CreateOwnStyle()
        {
            if (OwnStyle == null)
            {
                style = new CellStyle(null, grid.Styles, grid.Styles.Normal);
            }
            return style;
        }
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        private readonly List<Column> cols = new List<Column>();

        internal ColumnCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        public int Count => cols.Count;

        public Column this[int index] => cols[index];

        // The layout resources are missing, so a name no column has yet adds a column of that
        // name (and caption) at the end. Names ignore case.
        public Column this[string name]
        {
            get
            {
                if (string.IsNullOrEmpty(name))
                {
                    throw new ArgumentException("A column name is required.", "name");
                }
                Column found = Find(name);
                if (found == null)
                {
                    found = new Column(grid, name);
                    cols.Add(found);
                    grid.Changed();
                }
                return found;
            }
        }

        internal Column Find(string name)
        {
            return cols.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        internal int IndexOf(Column col)
        {
            return cols.IndexOf(col);
        }

        internal void Move(int from, int to)
        {
            Column col = cols[from];
            cols.RemoveAt(from);
            cols.Insert(to, col);
        }

        internal void Replace(List<Column> layout)
        {
            cols.Clear();
            cols.AddRange(layout);
        }
    }

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int column)
        {
            Row = row;
            Column = column;
            Type = row >= 0 && column >= 0 ? HitTestTypeEnum.Cell : HitTestTypeEnum.None;
        }

        // -1 when the point is below the last row or right of the last column.
        public int Row { get; private set; }

        public int Column { get; private set; }

        public HitTestTypeEnum Type { get; private set; }
    }

    // Outline-tree settings; the program creates no tree nodes, so they change nothing.
    public class GridTree
    {
        public int Column { get; set; }

        public int Indent { get; set; }
    }
}
