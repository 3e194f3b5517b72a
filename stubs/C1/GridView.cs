// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// What the user sees and does: layout, painting of the visible cells, scrolling, the cursor, hit
// testing, header-click sorting, column resizing and dragging, and cell editing.

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGrid
    {
        private VScrollBar vBar;
        private HScrollBar hBar;
        private bool vShown;
        private bool hShown;
        private bool syncing;
        private int topRow;
        private int scrollX;
        private int resizeCol = -1;
        private int resizeStartX;
        private int resizeStartWidth;
        private int headerCol = -1;
        private int headerX;
        private bool dragging;
        private Cursor savedCursor;
        private int sortCol = -1;
        private bool sortDescending;
        private int editRow;
        private int editCol;

        // Rows are equally high: the Normal font's height plus a margin, within MinSize..MaxSize.
        internal int RowHeight
        {
            get
            {
                int height = Math.Max(styles.Normal.Font.Height + 4, rows.MinSize);
                return Math.Max(1, rows.MaxSize > 0 ? Math.Min(height, rows.MaxSize) : height);
            }
        }

        private int FixedCount => Math.Min(rows.Fixed, rows.Count);

        private Rectangle DataArea
        {
            get
            {
                return new Rectangle(0, 0, Math.Max(0, ClientSize.Width - (vShown ? vBar.Width : 0)), Math.Max(0, ClientSize.Height - (hShown ? hBar.Height : 0)));
            }
        }

        private int PageRows => Math.Max(1, (DataArea.Height - FixedCount * RowHeight) / RowHeight);

        // The row and column under a point of the grid; -1 where there is none.
        public HitTestInfo HitTest(int x, int y)
        {
            if (!DataArea.Contains(x, y))
            {
                return new HitTestInfo(-1, -1);
            }
            return new HitTestInfo(RowAt(y), ColumnAt(x));
        }

        private int RowAt(int y)
        {
            int height = RowHeight;
            int fixedHeight = FixedCount * height;
            int row = y < fixedHeight ? y / height : topRow + (y - fixedHeight) / height;
            return y >= 0 && row < rows.Count ? row : -1;
        }

        private int ColumnAt(int x)
        {
            int[] widths;
            int[] lefts = ColumnLefts(out widths);
            for (int c = 0; c < lefts.Length; c++)
            {
                if (widths[c] > 0 && x >= lefts[c] && x < lefts[c] + widths[c])
                {
                    return c;
                }
            }
            return -1;
        }

        // Left edges and widths of the columns as shown (hidden ones 0 wide), after scrolling.
        private int[] ColumnLefts(out int[] widths)
        {
            int count = cols.Count;
            int[] lefts = new int[count];
            widths = new int[count];
            int x = -scrollX;
            int last = -1;
            for (int c = 0; c < count; c++)
            {
                Column col = cols[c];
                widths[c] = col.Visible ? Math.Max(0, col.Width) : 0;
                lefts[c] = x;
                x += widths[c];
                if (widths[c] > 0)
                {
                    last = c;
                }
            }
            if (ExtendLastCol && last >= 0 && x < DataArea.Width)
            {
                widths[last] += DataArea.Width - x;
            }
            return lefts;
        }

        private int TotalWidth()
        {
            int total = 0;
            for (int c = 0; c < cols.Count; c++)
            {
                total += cols[c].Visible ? Math.Max(0, cols[c].Width) : 0;
            }
            return total;
        }

        private Rectangle CellBounds(int row, int col)
        {
            int height = RowHeight;
            int top = row < FixedCount ? row * height : FixedCount * height + (row - topRow) * height;
            int[] widths;
            int[] lefts = ColumnLefts(out widths);
            if (row >= FixedCount && row < topRow || widths[col] <= 0)
            {
                return Rectangle.Empty;
            }
            return new Rectangle(lefts[col], top, widths[col], height);
        }

        private void CreateScrollBars()
        {
            vBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
            hBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, SmallChange = 20 };
            vBar.ValueChanged += (sender, e) => ScrollTo(FixedCount + vBar.Value, scrollX);
            hBar.ValueChanged += (sender, e) => ScrollTo(topRow, hBar.Value);
            Controls.Add(vBar);
            Controls.Add(hBar);
        }

        private void ScrollTo(int row, int x)
        {
            if (!syncing && (row != topRow || x != scrollX))
            {
                FinishEdit(true);
                topRow = row;
                scrollX = x;
                Invalidate();
            }
        }

        // Shows the scroll bars the content needs (as far as ScrollBars allows) and keeps the
        // scroll position within range.
        private void UpdateScrollBars()
        {
            int height = RowHeight;
            int contentHeight = rows.Count * height;
            int total = TotalWidth();
            bool allowV = (ScrollBars & ScrollBars.Vertical) != 0;
            bool allowH = (ScrollBars & ScrollBars.Horizontal) != 0;
            bool needV = allowV && contentHeight > ClientSize.Height;
            bool needH = allowH && total > ClientSize.Width - (needV ? vBar.Width : 0);
            needV = needV || allowV && needH && contentHeight > ClientSize.Height - hBar.Height;
            if (needV != vShown)
            {
                vShown = needV;
                vBar.Visible = needV;
            }
            if (needH != hShown)
            {
                hShown = needH;
                hBar.Visible = needH;
            }
            int dataRows = Math.Max(0, rows.Count - FixedCount);
            topRow = Math.Max(FixedCount, Math.Min(topRow, FixedCount + Math.Max(0, dataRows - PageRows)));
            scrollX = Math.Max(0, Math.Min(scrollX, total - DataArea.Width));
            syncing = true;
            vBar.Value = 0;
            vBar.Maximum = Math.Max(0, dataRows - 1);
            vBar.LargeChange = PageRows;
            vBar.Value = Math.Min(vBar.Maximum, topRow - FixedCount);
            hBar.Value = 0;
            hBar.Maximum = Math.Max(0, total - 1);
            hBar.LargeChange = Math.Max(1, DataArea.Width);
            hBar.Value = Math.Min(hBar.Maximum, scrollX);
            syncing = false;
        }

        private void EnsureVisible(int row)
        {
            if (row >= FixedCount && DataArea.Height > 0)
            {
                if (row < topRow)
                {
                    topRow = row;
                }
                else if (row >= topRow + PageRows)
                {
                    topRow = row - PageRows + 1;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScrollBars();
            Graphics g = e.Graphics;
            int height = RowHeight;
            int[] widths;
            int[] lefts = ColumnLefts(out widths);
            Rectangle area = DataArea;
            g.SetClip(area);
            int y = 0;
            for (int r = 0; r < rows.Count && y < area.Bottom; r++)
            {
                if (r == FixedCount)
                {
                    r = topRow;
                    if (r >= rows.Count)
                    {
                        break;
                    }
                }
                for (int c = 0; c < cols.Count && lefts[c] < area.Right; c++)
                {
                    Rectangle bounds = new Rectangle(lefts[c], y, widths[c], height);
                    if (widths[c] > 0 && bounds.Right > 0 && bounds.IntersectsWith(e.ClipRectangle))
                    {
                        PaintCell(g, r, c, bounds, EffectiveStyle(r, c, true), true);
                    }
                }
                y += height;
            }
            g.ResetClip();
            base.OnPaint(e);
        }

        // Paints one cell: through OwnerDrawCell when DrawMode is OwnerDraw (a handler that sets
        // Handled has painted it; a handler that throws is treated as not having painted it, so
        // one bad cell cannot stop the grid from painting), else background, content and lines.
        private void PaintCell(Graphics g, int row, int col, Rectangle bounds, CellStyle style, bool ownerDraw)
        {
            if (ownerDraw && DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
            {
                OwnerDrawCellEventArgs args = new OwnerDrawCellEventArgs(this, g, row, col, bounds, style);
                try
                {
                    OwnerDrawCell(this, args);
                }
                catch (Exception)
                {
                    args.Handled = false;
                }
                if (args.Handled)
                {
                    return;
                }
            }
            using (SolidBrush brush = new SolidBrush(style.BackColor))
            {
                g.FillRectangle(brush, bounds);
            }
            DrawCellParts(g, row, col, bounds, style, DrawCellFlags.Border | DrawCellFlags.Content);
        }

        internal void DrawCellParts(Graphics g, int row, int col, Rectangle bounds, CellStyle style, DrawCellFlags flags)
        {
            if ((flags & DrawCellFlags.Content) != 0)
            {
                DrawContent(g, row, col, bounds, style);
            }
            if ((flags & DrawCellFlags.Border) != 0)
            {
                using (Pen pen = new Pen(style.Border.Color))
                {
                    g.DrawLine(pen, bounds.Right - 1, bounds.Top, bounds.Right - 1, bounds.Bottom - 1);
                    g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right - 1, bounds.Bottom - 1);
                }
            }
        }

        // A bool column shows a checkbox (unless its Display is TextOnly); otherwise the cell's
        // image (unless TextOnly) and its text (unless ImageOnly).
        private void DrawContent(Graphics g, int row, int col, Rectangle bounds, CellStyle style)
        {
            Cell cell = rows[row].GetCell(col, false);
            DisplayEnum display = style.Display;
            Rectangle inner = Rectangle.Inflate(bounds, -2, 0);
            if (row >= FixedCount && cols[col].DataType == typeof(bool) && display != DisplayEnum.TextOnly)
            {
                object value = GetValue(rows[row], col);
                int size = Math.Max(1, Math.Min(13, bounds.Height - 2));
                Rectangle box = new Rectangle(bounds.X + (bounds.Width - size) / 2, bounds.Y + (bounds.Height - size) / 2, size, size);
                ControlPaint.DrawCheckBox(g, box, value is bool && (bool)value ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                return;
            }
            Image image = cell != null ? cell.Image : null;
            if (image != null && display != DisplayEnum.TextOnly)
            {
                int width = Math.Min(image.Width, inner.Width);
                int height = Math.Min(image.Height, bounds.Height);
                bool centered = style.ImageAlign == ImageAlignEnum.CenterCenter;
                int x = centered ? inner.X + (inner.Width - width) / 2 : inner.X;
                g.DrawImage(image, new Rectangle(x, bounds.Y + (bounds.Height - height) / 2, width, height));
                if (!centered)
                {
                    inner.X += width + 2;
                    inner.Width -= width + 2;
                }
            }
            if (display == DisplayEnum.ImageOnly)
            {
                return;
            }
            string text = DisplayText(row, col, style);
            if (text.Length == 0 || inner.Width <= 0)
            {
                return;
            }
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(style.ForeColor))
            {
                double number;
                TextAlignEnum align = style.TextAlign;
                format.Alignment = align == TextAlignEnum.CenterCenter ? StringAlignment.Center
                    : align == TextAlignEnum.RightCenter || align == TextAlignEnum.General && TryNumber(GetValue(rows[row], col), out number) && row >= FixedCount ? StringAlignment.Far
                    : StringAlignment.Near;
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, style.Font, brush, inner, format);
            }
        }

        // The text a cell shows: its value with the style's Format (for numbers and dates); an
        // empty cell of the first fixed row shows the column's caption.
        internal string DisplayText(int row, int col, CellStyle style)
        {
            object value = GetValue(rows[row], col);
            if (value == null)
            {
                return row == 0 && FixedCount > 0 ? cols[col].StoredCaption ?? string.Empty : string.Empty;
            }
            IFormattable formattable = value as IFormattable;
            string format = style.Format;
            if (formattable != null && !string.IsNullOrEmpty(format))
            {
                try
                {
                    return formattable.ToString(format, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // Attributes come from the cell's style, else the row's, else (below the fixed rows) the
        // column's, else Alternate on every second data row once it was given a look, else Normal
        // (Fixed in the fixed rows). Highlight lies over the cursor row (or cell) while shown.
        internal CellStyle EffectiveStyle(int row, int col, bool highlight)
        {
            Cell cell = rows[row].GetCell(col, false);
            bool isFixed = row < FixedCount;
            bool shade = !isFixed && (row - FixedCount) % 2 == 1 && !styles.Alternate.IsEmpty;
            bool lit = highlight && !isFixed && row == cursorRow && (SelectionMode == SelectionModeEnum.Row || col == cursorCol)
                && HighLight == HighLightEnum.WithFocus && ContainsFocus;
            return CellStyle.Compose(lit ? styles.Highlight : null, cell != null ? cell.Style : null, rows[row].Style,
                isFixed ? null : cols[col].PaintStyle, shade ? styles.Alternate : null, isFixed ? styles.Fixed : styles.Normal);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!ContainsFocus)
            {
                Focus();
            }
            FinishEdit(true);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            int edge = ResizeEdgeAt(e.X, e.Y);
            if (edge >= 0)
            {
                resizeCol = edge;
                resizeStartX = e.X;
                resizeStartWidth = cols[edge].Width;
                Capture = true;
                return;
            }
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type != HitTestTypeEnum.Cell)
            {
                return;
            }
            if (hit.Row < FixedCount)
            {
                headerCol = hit.Column;
                headerX = e.X;
                return;
            }
            SetCursor(hit.Row, hit.Column);
            if (CanEdit(hit.Row, hit.Column) && cols[hit.Column].DataType == typeof(bool))
            {
                Toggle(hit.Row, hit.Column);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizeCol >= 0)
            {
                cols[resizeCol].Width = Math.Max(4, resizeStartWidth + e.X - resizeStartX);
                return;
            }
            if (headerCol >= 0 && AllowDragging != AllowDraggingEnum.None && Math.Abs(e.X - headerX) > 4)
            {
                dragging = true;
            }
            bool onEdge = dragging || ResizeEdgeAt(e.X, e.Y) >= 0;
            if (onEdge && savedCursor == null)
            {
                savedCursor = Cursor;
                Cursor = dragging ? Cursors.SizeWE : Cursors.VSplit;
            }
            else if (!onEdge && savedCursor != null)
            {
                Cursor = savedCursor;
                savedCursor = null;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (resizeCol >= 0)
            {
                int col = resizeCol;
                resizeCol = -1;
                Capture = false;
                if (cols[col].Width != resizeStartWidth && AfterResizeColumn != null)
                {
                    AfterResizeColumn(this, new RowColEventArgs(-1, col));
                }
                return;
            }
            int from = headerCol;
            bool dragged = dragging;
            headerCol = -1;
            dragging = false;
            if (from < 0)
            {
                return;
            }
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (dragged)
            {
                int to = hit.Column >= 0 ? hit.Column : e.X < 0 ? 0 : cols.Count - 1;
                if (to != from)
                {
                    MoveColumn(from, to);
                    if (AfterDragColumn != null)
                    {
                        AfterDragColumn(this, new DragRowColEventArgs());
                    }
                }
            }
            else if (hit.Row >= 0 && hit.Row < FixedCount && hit.Column == from && AllowSorting != AllowSortingEnum.None)
            {
                // A second click on the same header sorts the other way.
                sortDescending = sortCol == from && !sortDescending;
                sortCol = from;
                Sort(sortDescending ? SortFlags.Descending : SortFlags.Ascending, from);
                if (AfterSort != null)
                {
                    AfterSort(this, new SortColEventArgs(from));
                }
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Left && hit.Row >= FixedCount && CanEdit(hit.Row, hit.Column) && cols[hit.Column].DataType != typeof(bool))
            {
                StartEdit(hit.Row, hit.Column, null);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int rowsMoved = -e.Delta / 120 * 3;
            ScrollTo(Math.Max(FixedCount, Math.Min(topRow + rowsMoved, rows.Count - 1)), scrollX);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || rows.Count <= FixedCount)
            {
                return;
            }
            int row = Math.Max(cursorRow, FixedCount);
            int col = cursorCol;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    row--;
                    break;
                case Keys.Down:
                    row++;
                    break;
                case Keys.Left:
                    col = NextVisibleColumn(col, -1);
                    break;
                case Keys.Right:
                    col = NextVisibleColumn(col, 1);
                    break;
                case Keys.F2:
                    if (CanEdit(cursorRow, cursorCol))
                    {
                        StartEdit(cursorRow, cursorCol, null);
                    }
                    e.Handled = true;
                    return;
                default:
                    return;
            }
            e.Handled = true;
            SetCursor(Math.Max(FixedCount, Math.Min(row, rows.Count - 1)), col);
        }

        // A typed character starts editing the cursor cell with that character (a space toggles a
        // checkbox), after the grid's KeyPress and KeyPressEdit handlers let it through.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || !CanEdit(cursorRow, cursorCol))
            {
                return;
            }
            e.Handled = true;
            if (cols[cursorCol].DataType == typeof(bool))
            {
                if (e.KeyChar == ' ')
                {
                    Toggle(cursorRow, cursorCol);
                }
                return;
            }
            KeyPressEditEventArgs args = new KeyPressEditEventArgs(e.KeyChar);
            if (KeyPressEdit != null)
            {
                KeyPressEdit(this, args);
            }
            if (!args.Handled)
            {
                StartEdit(cursorRow, cursorCol, e.KeyChar.ToString());
            }
        }

        private int NextVisibleColumn(int col, int step)
        {
            for (int c = col + step; c >= 0 && c < cols.Count; c += step)
            {
                if (cols[c].Visible && cols[c].Width > 0)
                {
                    return c;
                }
            }
            return col;
        }

        private int ResizeEdgeAt(int x, int y)
        {
            if (AllowResizing == AllowResizingEnum.None || y < 0 || y >= FixedCount * RowHeight)
            {
                return -1;
            }
            int[] widths;
            int[] lefts = ColumnLefts(out widths);
            for (int c = cols.Count - 1; c >= 0; c--)
            {
                if (widths[c] > 0 && Math.Abs(x - (lefts[c] + widths[c])) <= 3)
                {
                    return c;
                }
            }
            return -1;
        }

        private void MoveColumn(int from, int to)
        {
            int count = cols.Count;
            for (int r = 0; r < rows.Count; r++)
            {
                Row row = rows[r];
                if (row.Cells.Length < count)
                {
                    Array.Resize(ref row.Cells, count);
                }
                Cell moved = row.Cells[from];
                if (from < to)
                {
                    Array.Copy(row.Cells, from + 1, row.Cells, from, to - from);
                }
                else
                {
                    Array.Copy(row.Cells, to, row.Cells, to + 1, from - to);
                }
                row.Cells[to] = moved;
            }
            cols.Move(from, to);
            if (cursorCol == from)
            {
                cursorCol = to;
            }
            Changed();
        }

        private bool CanEdit(int row, int col)
        {
            return AllowEditing && row >= FixedCount && row < rows.Count && col >= 0 && col < cols.Count
                && cols[col].AllowEditing && cols[col].Visible;
        }

        private void Toggle(int row, int col)
        {
            object value = GetValue(rows[row], col);
            SetValue(rows[row], col, !(value is bool && (bool)value));
            if (AfterEdit != null)
            {
                AfterEdit(this, new RowColEventArgs(row, col));
            }
        }

        // Opens a TextBox (a ComboBox when the column has a ComboList) over the cell, raising
        // SetupEditor before it is shown. The editor's characters go through KeyPressEdit; Enter
        // or leaving it stores the text, Escape drops it.
        private void StartEdit(int row, int col, string typed)
        {
            FinishEdit(true);
            EnsureVisible(row);
            UpdateScrollBars();
            Rectangle bounds = CellBounds(row, col);
            if (bounds.IsEmpty)
            {
                return;
            }
            Control editor;
            string list = cols[col].ComboList;
            if (!string.IsNullOrEmpty(list))
            {
                ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
                box.Items.AddRange(list.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
                editor = box;
            }
            else
            {
                editor = new TextBox();
            }
            editor.Font = EffectiveStyle(row, col, false).Font;
            editor.Bounds = bounds;
            editRow = row;
            editCol = col;
            Editor = editor;
            if (SetupEditor != null)
            {
                SetupEditor(this, new RowColEventArgs(row, col));
            }
            object value = GetValue(rows[row], col);
            string text = typed ?? (value != null ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Empty);
            TextBox textBox = editor as TextBox;
            if (textBox != null && textBox.CharacterCasing == CharacterCasing.Upper)
            {
                text = text.ToUpper();
            }
            editor.Text = text;
            editor.KeyDown += EditorKeyDown;
            editor.KeyPress += EditorKeyPress;
            editor.LostFocus += (sender, e) => FinishEdit(true);
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
            if (textBox != null)
            {
                textBox.SelectionStart = typed != null ? text.Length : 0;
                textBox.SelectionLength = typed != null ? 0 : text.Length;
            }
        }

        private void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                FinishEdit(e.KeyCode == Keys.Enter);
            }
        }

        private void EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEditEventArgs args = new KeyPressEditEventArgs(e.KeyChar);
            if (KeyPressEdit != null)
            {
                KeyPressEdit(this, args);
            }
            e.Handled = args.Handled;
        }

        // Closes the editor; with commit, stores its text (empty text empties the cell) and raises
        // AfterEdit.
        private void FinishEdit(bool commit)
        {
            Control editor = Editor;
            if (editor == null)
            {
                return;
            }
            Editor = null;
            bool hadFocus = editor.ContainsFocus;
            string text = editor.Text;
            Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus)
            {
                Focus();
            }
            if (commit && editRow < rows.Count && editCol < cols.Count)
            {
                SetValue(rows[editRow], editCol, text.Length == 0 ? null : text);
                if (AfterEdit != null)
                {
                    AfterEdit(this, new RowColEventArgs(editRow, editCol));
                }
            }
        }
    }
}
