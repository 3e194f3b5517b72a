// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// The grid's event arguments and their delegates.

using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }

        public int Col { get; private set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col)
        {
            Col = col;
        }

        public int Col { get; private set; }
    }

    // Raised after the cursor cell changed; the handlers read the grid's Row and Col.
    public class RangeEventArgs : EventArgs
    {
    }

    // Raised after a column was dragged to a new place; the handlers read the grid itself.
    public class DragRowColEventArgs : EventArgs
    {
    }

    public class KeyPressEditEventArgs : EventArgs
    {
        public KeyPressEditEventArgs(char keyChar)
        {
            KeyChar = keyChar;
        }

        public char KeyChar { get; private set; }

        public bool Handled { get; set; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        private readonly C1FlexGrid grid;
        private readonly int col;

        internal OwnerDrawCellEventArgs(C1FlexGrid grid, Graphics graphics, int row, int col, Rectangle bounds, CellStyle style)
        {
            this.grid = grid;
            this.col = col;
            Graphics = graphics;
            Row = row;
            Bounds = bounds;
            Style = style;
        }

        public int Row { get; private set; }

        public Rectangle Bounds { get; private set; }

        public Graphics Graphics { get; private set; }

        public CellStyle Style { get; private set; }

        // Set by the handler when it has painted the cell; the grid then paints nothing more.
        public bool Handled { get; set; }

        // Paints the given parts of the cell (its text and image, its grid lines) over what the
        // handler painted.
        public void DrawCell(DrawCellFlags flags)
        {
            grid.DrawCellParts(Graphics, Row, col, Bounds, Style, flags);
        }
    }
}
