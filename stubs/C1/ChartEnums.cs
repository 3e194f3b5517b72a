// Stand-in for the ComponentOne C1Chart control, written from how this program uses it.
// The chart enums, with only the members the program names.
namespace C1.Win.C1Chart
{
    /// <summary>How a chart group draws its series.</summary>
    public enum Chart2DTypeEnum
    {
        /// <summary>Points joined by lines, with optional symbols.</summary>
        XYPlot,
        /// <summary>Bars from zero (or the axis minimum) up to each Y value.</summary>
        Bar,
        /// <summary>Candles: Y high, Y1 low, Y2 open, Y3 close.</summary>
        Candle,
        /// <summary>Points joined by lines, the space below them filled (the style selector's "AreaChart").</summary>
        Area,
        /// <summary>Points joined by lines (the style selector's "LineChart").</summary>
        Line
    }

    /// <summary>The side an axis is placed on; stored only, the stand-in keeps X at the bottom.</summary>
    public enum CompassEnum
    {
        South,
        West
    }

    /// <summary>How axis annotations are formatted.</summary>
    public enum FormatEnum
    {
        General,
        NumericGeneral,
        /// <summary>The value is an OLE date, formatted with AnnoFormatString.</summary>
        DateManual
    }

    /// <summary>Line pattern of grid lines.</summary>
    public enum LinePatternEnum
    {
        Solid,
        Dash
    }

    /// <summary>Marker drawn at each data point.</summary>
    public enum SymbolShapeEnum
    {
        None,
        Box,
        InvertedTri
    }
}
