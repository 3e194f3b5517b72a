// Stand-in for the ComponentOne C1Chart control, written from how this program uses it.
// The objects reached through C1Chart's properties: titles, chart area, axes, margins, plot area,
// chart groups, series, their data arrays and styles. Changes the program makes on their own
// while the chart is shown (data, series, axis range, symbols, header) repaint the chart; other
// styling is picked up at the next paint.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace C1.Win.C1Chart
{
    /// <summary>Header or footer text. A negative Location coordinate means "placed automatically".</summary>
    public class ChartTitle
    {
        private readonly C1Chart owner;
        private string text = string.Empty;
        private Point location = new Point(-1, -1);

        internal ChartTitle(C1Chart owner)
        {
            this.owner = owner;
            Visible = true;
        }

        public bool Visible { get; set; }
        public string Text { get { return text; } set { text = value ?? string.Empty; owner.Redraw(); } }
        public Point Location { get { return location; } set { location = value; owner.Redraw(); } }
    }

    /// <summary>The chart area: three axes, the margins around them and the plot area.</summary>
    public class ChartArea2D
    {
        internal ChartArea2D(C1Chart owner)
        {
            AxisX = new ChartAxis(owner, 0, true);
            AxisY = new ChartAxis(owner, 1, true);
            AxisY2 = new ChartAxis(owner, 2, false);
            Margins = new ChartMargins();
            PlotArea = new ChartPlotArea();
        }

        public ChartAxis AxisX { get; }
        public ChartAxis AxisY { get; }
        public ChartAxis AxisY2 { get; }
        public ChartMargins Margins { get; }
        public ChartPlotArea PlotArea { get; }
    }

    /// <summary>Margins in pixels between the control's edge and the chart.</summary>
    public class ChartMargins
    {
        public int Top { get; set; } = 8;
        public int Bottom { get; set; } = 8;
        public int Left { get; set; } = 8;
        public int Right { get; set; } = 8;
    }

    public class ChartPlotArea
    {
        /// <summary>Draws a frame around the plot area.</summary>
        public bool Boxed { get; set; }
    }

    /// <summary>Grid lines drawn across the plot area at each major unit of an axis.</summary>
    public class ChartGridStyle
    {
        public Color Color { get; set; } = Color.LightGray;
        public LinePatternEnum Pattern { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>
    /// An axis. Min, Max and UnitMajor stay as set; those not set follow the data (X from every
    /// group, Y from group 0, Y2 from group 1) and read back as the values drawn.
    /// </summary>
    public class ChartAxis
    {
        private readonly C1Chart owner;
        private double min, max, unitMajor;
        private bool minSet, maxSet;

        internal ChartAxis(C1Chart owner, int kind, bool visible)
        {
            this.owner = owner;
            Kind = kind;
            Visible = visible;
            Thickness = 1;
            Text = string.Empty;
            AnnoFormatString = string.Empty;
            GridMajor = new ChartGridStyle();
        }

        /// <summary>0 for X, 1 for Y (group 0), 2 for Y2 (group 1).</summary>
        internal int Kind { get; }

        public FormatEnum AnnoFormat { get; set; }
        public string AnnoFormatString { get; set; }
        public CompassEnum Compass { get; set; }
        public ChartGridStyle GridMajor { get; }
        public string Text { get; set; }
        public int Thickness { get; set; }
        public bool Visible { get; set; }
        public double Min { get { return minSet ? min : Resolve().Lo; } set { min = value; minSet = true; owner.Redraw(); } }
        public double Max { get { return maxSet ? max : Resolve().Hi; } set { max = value; maxSet = true; owner.Redraw(); } }
        public double UnitMajor { get { return unitMajor > 0 ? unitMajor : Resolve().Unit; } set { unitMajor = value; owner.Redraw(); } }

        /// <summary>Works out the range and major unit drawn, from the values set and the data.</summary>
        internal ChartScale Resolve()
        {
            double lo, hi;
            bool dates;
            owner.DataBounds(this, out lo, out hi, out dates);
            dates |= AnnoFormat == FormatEnum.DateManual;
            ChartScale s = new ChartScale { Lo = minSet ? min : lo, Hi = maxSet ? max : hi, Dates = dates };
            s.Lo = double.IsNaN(s.Lo) || double.IsInfinity(s.Lo) ? 0 : s.Lo;
            s.Hi = double.IsNaN(s.Hi) || double.IsInfinity(s.Hi) ? s.Lo + 1 : s.Hi;
            s.Lo = !(s.Hi > s.Lo) && maxSet && !minSet ? s.Hi - 1 : s.Lo;
            s.Hi = s.Hi > s.Lo ? s.Hi : s.Lo + 1;
            s.Unit = unitMajor > 0 ? unitMajor : NiceStep((s.Hi - s.Lo) / 5, dates);
            if (!dates)
            {
                s.Lo = minSet ? s.Lo : Math.Floor(s.Lo / s.Unit) * s.Unit;
                s.Hi = maxSet ? s.Hi : Math.Ceiling(s.Hi / s.Unit) * s.Unit;
            }
            s.Unit = Math.Max(s.Unit, (s.Hi - s.Lo) / 100);
            return s;
        }

        private static readonly int[] DateSteps = { 1, 2, 5, 10, 15, 30, 60, 120, 240, 360, 720, 1440, 2880, 10080, 20160, 43200 };

        private static double NiceStep(double raw, bool dates)
        {
            if (!(raw > 0) || double.IsInfinity(raw))
            {
                return 1;
            }
            if (dates)
            {
                // Dates are OLE days: steps of whole minutes up to a month, then months of 30 days.
                int minutes = Array.Find(DateSteps, m => m / 1440.0 >= raw);
                return minutes > 0 ? minutes / 1440.0 : Math.Ceiling(raw / 30) * 30;
            }
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / mag;
            return (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * mag;
        }

        /// <summary>The annotation text for a value on this axis.</summary>
        internal string Label(double v, bool dates)
        {
            string format = AnnoFormatString;
            if (dates && v > -657435 && v < 2958466)
            {
                return DateTime.FromOADate(v).ToString(string.IsNullOrEmpty(format) ? "g" : format);
            }
            return v.ToString(string.IsNullOrEmpty(format) ? "G6" : format, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>The range and major unit an axis is drawn with.</summary>
    internal struct ChartScale
    {
        public double Lo;
        public double Hi;
        public double Unit;
        public bool Dates;   // values are OLE dates

        public IEnumerable<double> Ticks()
        {
            double k0 = Math.Ceiling(Lo / Unit - 1e-9);
            double k1 = Math.Floor(Hi / Unit + 1e-9);
            for (int i = 0; i <= 200 && k0 + i <= k1; i++)
            {
                yield return (k0 + i) * Unit;
            }
        }
    }

    /// <summary>The chart's groups; 0 is drawn against AxisY and 1 against AxisY2.</summary>
    public class ChartGroupCollection
    {
        private readonly ChartGroup[] groups;

        internal ChartGroupCollection(C1Chart owner)
        {
            groups = new[] { new ChartGroup(owner, 0), new ChartGroup(owner, 1) };
        }

        public ChartGroup this[int index] => groups[index];
    }

    public class ChartGroup
    {
        private readonly C1Chart owner;
        private Chart2DTypeEnum chartType;

        internal ChartGroup(C1Chart owner, int index)
        {
            this.owner = owner;
            Index = index;
            ChartData = new ChartData(owner);
            HiLoData = new ChartHiLoData();
        }

        internal int Index { get; }
        public ChartData ChartData { get; }
        public ChartHiLoData HiLoData { get; }
        public Chart2DTypeEnum ChartType { get { return chartType; } set { chartType = value; owner.Redraw(); } }

        /// <summary>
        /// Maps a client pixel to X and this group's Y axis value. Returns false, leaving both
        /// values unchanged, when the pixel is outside the plot area.
        /// </summary>
        public bool CoordToDataCoord(int x, int y, ref double dataX, ref double dataY) => owner.ToData(Index, x, y, ref dataX, ref dataY);
    }

    /// <summary>Candle options. With FillTransparent every body is hollow; otherwise FillFalling
    /// fills falling bodies only, and without it every body is filled.</summary>
    public class ChartHiLoData
    {
        public bool FillFalling { get; set; } = true;
        public bool FillTransparent { get; set; }
        public bool ShowClose { get; set; } = true;
        public bool ShowOpen { get; set; } = true;
    }

    public class ChartData
    {
        internal ChartData(C1Chart owner)
        {
            SeriesList = new ChartDataSeriesCollection(owner);
        }

        public ChartDataSeriesCollection SeriesList { get; }
    }

    public class ChartDataSeriesCollection
    {
        private readonly C1Chart owner;
        private readonly List<ChartDataSeries> items = new List<ChartDataSeries>();

        internal ChartDataSeriesCollection(C1Chart owner)
        {
            this.owner = owner;
        }

        public ChartDataSeries this[int index] => Snapshot()[index];
        public void Remove(ChartDataSeries series) => Change(list => list.Remove(series));
        public void RemoveAll() => Change(list => list.Clear());

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries series = new ChartDataSeries(owner, owner.NextColor());
            Change(list => list.Add(series));
            return series;
        }

        internal ChartDataSeries[] Snapshot()
        {
            lock (items)
            {
                return items.ToArray();
            }
        }

        private void Change(Action<List<ChartDataSeries>> edit)
        {
            lock (items)
            {
                edit(items);
            }
            owner.Redraw();
        }
    }

    /// <summary>One series: X, and Y (Y..Y3 are high, low, open, close for candles).</summary>
    public class ChartDataSeries
    {
        internal ChartDataSeries(C1Chart owner, Color color)
        {
            X = new ChartDataArray(owner);
            Y = new ChartDataArray(owner);
            Y1 = new ChartDataArray(owner);
            Y2 = new ChartDataArray(owner);
            Y3 = new ChartDataArray(owner);
            LineStyle = new ChartLineStyle { Color = color };
            SymbolStyle = new ChartSymbolStyle(owner) { Color = color };
        }

        public ChartDataArray X { get; }
        public ChartDataArray Y { get; }
        public ChartDataArray Y1 { get; }
        public ChartDataArray Y2 { get; }
        public ChartDataArray Y3 { get; }
        public ChartLineStyle LineStyle { get; }
        public ChartSymbolStyle SymbolStyle { get; }
    }

    /// <summary>A column of series values, held as doubles; DateTime values become OLE dates.</summary>
    public class ChartDataArray
    {
        private readonly C1Chart owner;

        internal ChartDataArray(C1Chart owner)
        {
            this.owner = owner;
            Values = new double[0];
        }

        internal double[] Values { get; private set; }
        internal bool IsDate { get; private set; }   // the values were given as DateTime

        /// <summary>Copies the values of an array (or any sequence) in; null and unreadable items become gaps.</summary>
        public void CopyDataIn(object data)
        {
            List<double> values = new List<double>();
            bool dates = false;
            IEnumerable sequence = data is string ? null : data as IEnumerable;
            if (sequence != null)
            {
                foreach (object item in sequence)
                {
                    values.Add(ToDouble(item, ref dates));
                }
            }
            else if (data != null)
            {
                values.Add(ToDouble(data, ref dates));
            }
            Values = values.ToArray();
            IsDate = dates;
            owner.Redraw();
        }

        private static double ToDouble(object item, ref bool dates)
        {
            dates |= item is DateTime;
            if (item is DateTime time)
            {
                return time.ToOADate();
            }
            try
            {
                return item == null || item is DBNull ? double.NaN : Convert.ToDouble(item, CultureInfo.CurrentCulture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return double.NaN;
            }
        }
    }

    public class ChartLineStyle
    {
        public Color Color { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class ChartSymbolStyle
    {
        private readonly C1Chart owner;
        private SymbolShapeEnum shape;

        internal ChartSymbolStyle(C1Chart owner)
        {
            this.owner = owner;
        }

        public Color Color { get; set; }
        public int Size { get; set; } = 5;
        public SymbolShapeEnum Shape { get { return shape; } set { shape = value; owner.Redraw(); } }
    }
}
