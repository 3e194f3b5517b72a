// Stand-in for the ComponentOne C1FlexGrid control, written from how this program uses it.
// The enumerations of the grid. Only the members the program names are here, plus the one a
// property needs as its default where the program never names one (noted at each).

using System;

namespace C1.Win.C1FlexGrid
{
    public enum AggregateEnum
    {
        Clear
    }

    public enum AllowDraggingEnum
    {
        None,
        Both
    }

    // None is the default; merging itself is not drawn by this stand-in.
    public enum AllowMergingEnum
    {
        None,
        Free,
        FixedOnly,
        RestrictRows,
        RestrictCols,
        Custom,
        Nodes
    }

    // Columns is the default (column widths may be dragged in the fixed rows).
    public enum AllowResizingEnum
    {
        None,
        Columns
    }

    public enum AllowSortingEnum
    {
        None,
        SingleColumn
    }

    public enum AutoSearchEnum
    {
        FromTop
    }

    public enum CellStyleEnum
    {
        GrandTotal,
        Subtotal0,
        Subtotal1,
        SelectedColumnHeader,
        SelectedRowHeader
    }

    public enum DisplayEnum
    {
        TextOnly,
        ImageOnly,
        Stack
    }

    public enum DragModeEnum
    {
        Automatic
    }

    [Flags]
    public enum DrawCellFlags
    {
        Border = 1,
        Content = 2
    }

    // Normal is the default: the grid paints every cell itself.
    public enum DrawModeEnum
    {
        Normal,
        OwnerDraw
    }

    public enum FileFormatEnum
    {
        TextComma
    }

    public enum FocusRectEnum
    {
        None,
        Solid,
        Heavy
    }

    public enum HighLightEnum
    {
        Never,
        WithFocus
    }

    // None is what HitTest reports outside the cells.
    public enum HitTestTypeEnum
    {
        None,
        Cell
    }

    // LeftCenter is the default image position.
    public enum ImageAlignEnum
    {
        LeftCenter,
        CenterCenter
    }

    [Flags]
    public enum PrintGridFlags
    {
        ShowPreviewDialog = 1
    }

    public enum SelectionModeEnum
    {
        Cell,
        Row
    }

    [Flags]
    public enum SortFlags
    {
        Ascending = 1,
        Descending = 2
    }

    // General is the default: numbers to the right, other text to the left.
    public enum TextAlignEnum
    {
        General,
        LeftCenter,
        CenterCenter,
        RightCenter
    }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum
    {
        None
    }
}
