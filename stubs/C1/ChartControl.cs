// Stand-in for the ComponentOne C1Chart control, written from how this program uses it.
// A plain Control that holds two chart groups (group 0 against AxisY, group 1 against AxisY2,
// both against AxisX) and paints their series as lines, bars or candles, with the axes, grid
// lines and titles. PropBag and DataSource are only stored: the designer resources that would
// fill PropBag are not part of the program, so group 0 starts with one empty series instead.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public class C1Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.DarkBlue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Teal };

        private int initDepth;
        private int seriesMade;
        private Font titleFont;
        private Frame lastFrame;

        public C1Chart()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
            Header = new ChartTitle(this);
            Footer = new ChartTitle(this);
            ChartArea = new ChartArea2D(this);
            ChartGroups = new ChartGroupCollection(this);
            ChartGroups[0].ChartData.SeriesList.AddNewSeries();
        }

        public ChartTitle Header { get; }
        public ChartTitle Footer { get; }
        public ChartArea2D ChartArea { get; }
        public ChartGroupCollection ChartGroups { get; }
        public object DataSource { get; set; }   // stored only; the program sets it to null
        public string PropBag { get; set; }      // stored only; the layout the missing resources hold

        private Font TitleFont => titleFont ?? (titleFont = new Font(Font.FontFamily, Font.Size + 2f, FontStyle.Bold));

        void ISupportInitialize.BeginInit() => initDepth++;

        void ISupportInitialize.EndInit()
        {
            initDepth = Math.Max(0, initDepth - 1);
            Redraw();
        }

        internal Color NextColor() => Palette[seriesMade++ % Palette.Length];

        /// <summary>Asks for a repaint, from any thread.</summary>
        internal void Redraw()
        {
            lastFrame = null;
            if (initDepth > 0 || !IsHandleCreated || IsDisposed)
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

        /// <summary>The data range of an axis: X over every group, Y over group 0, Y2 over group 1.</summary>
        internal void DataBounds(ChartAxis axis, out double lo, out double hi, out bool dates)
        {
            lo = double.MaxValue;
            hi = double.MinValue;
            dates = false;
            for (int g = 0; g < 2; g++)
            {
                ChartGroup group = ChartGroups[g];
                if (axis.Kind != 0 && axis.Kind != g + 1)
                {
                    continue;
                }
                foreach (ChartDataSeries s in group.ChartData.SeriesList.Snapshot())
                {
                    dates |= axis.Kind == 0 && s.X.IsDate;
                    IEnumerable<double[]> columns = axis.Kind == 0 ? new[] { Xs(s) }
                        : group.ChartType == Chart2DTypeEnum.Candle ? new[] { s.Y.Values, s.Y1.Values, s.Y2.Values, s.Y3.Values }
                        : new[] { s.Y.Values };
                    foreach (double[] column in columns)
                    {
                        foreach (double v in column)
                        {
                            lo = double.IsNaN(v) ? lo : Math.Min(lo, v);
                            hi = double.IsNaN(v) ? hi : Math.Max(hi, v);
                        }
                    }
                    if (axis.Kind != 0 && group.ChartType == Chart2DTypeEnum.Bar && s.Y.Values.Length > 0)
                    {
                        lo = Math.Min(lo, 0);
                        hi = Math.Max(hi, 0);
                    }
                }
            }
            if (lo > hi)
            {
                lo = 0;
                hi = 1;
            }
        }

        /// <summary>X values of a series; without X data the points are numbered from 1.</summary>
        private static double[] Xs(ChartDataSeries s)
        {
            double[] xs = s.X.Values;
            if (xs.Length > 0)
            {
                return xs;
            }
            xs = new double[s.Y.Values.Length];
            for (int i = 0; i < xs.Length; i++)
            {
                xs[i] = i + 1;
            }
            return xs;
        }

        internal bool ToData(int group, int x, int y, ref double dataX, ref double dataY)
        {
            Frame f = lastFrame ?? MakeFrame();
            if (!f.Plot.Contains(x, y))
            {
                return false;
            }
            ChartScale ys = group == 0 ? f.Y : f.Y2;
            dataX = f.X.Lo + (x - f.Plot.Left) * (f.X.Hi - f.X.Lo) / f.Plot.Width;
            dataY = ys.Lo + (f.Plot.Bottom - y) * (ys.Hi - ys.Lo) / f.Plot.Height;
            return true;
        }

        /// <summary>Scales of the three axes and the plot rectangle left inside titles and labels.</summary>
        private Frame MakeFrame()
        {
            ChartArea2D area = ChartArea;
            ChartMargins m = area.Margins;
            Frame f = new Frame { X = area.AxisX.Resolve(), Y = area.AxisY.Resolve(), Y2 = area.AxisY2.Resolve() };
            int fh = Font.Height;
            int top = m.Top + fh / 2;
            int bottom = ClientSize.Height - m.Bottom - fh / 2;
            if (Header.Visible && Header.Text.Length > 0)
            {
                top = (Header.Location.Y >= 0 ? Header.Location.Y : m.Top) + TitleFont.Height + 4 + fh / 2;
            }
            if (Footer.Visible && Footer.Text.Length > 0)
            {
                bottom -= TitleFont.Height + 4;
            }
            if (area.AxisX.Visible)
            {
                bottom -= fh + 6 + (area.AxisX.Text.Length > 0 ? fh + 2 : 0) - fh / 2;
            }
            f.YLabels = area.AxisY.Visible ? LabelWidth(area.AxisY, f.Y) : 0;
            f.Y2Labels = area.AxisY2.Visible ? LabelWidth(area.AxisY2, f.Y2) : 0;
            int left = m.Left + 4 + (area.AxisY.Visible ? f.YLabels + 8 + (area.AxisY.Text.Length > 0 ? fh + 2 : 0) : 0);
            int right = ClientSize.Width - m.Right - 4 - (area.AxisY2.Visible ? f.Y2Labels + 8 + (area.AxisY2.Text.Length > 0 ? fh + 2 : 0) : 0);
            f.Plot = Rectangle.FromLTRB(left, top, Math.Max(left + 1, right), Math.Max(top + 1, bottom));
            return f;
        }

        private int LabelWidth(ChartAxis axis, ChartScale s)
        {
            int width = 0;
            foreach (double v in s.Ticks())
            {
                width = Math.Max(width, TextRenderer.MeasureText(axis.Label(v, s.Dates), Font).Width);
            }
            return width;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Frame f = MakeFrame();
            lastFrame = f;
            ChartArea2D area = ChartArea;
            using (Brush ink = new SolidBrush(ForeColor))
            {
                DrawTitle(g, ink, Header, true);
                DrawTitle(g, ink, Footer, false);
                DrawAxis(g, ink, f, area.AxisX, f.X);
                DrawAxis(g, ink, f, area.AxisY, f.Y);
                DrawAxis(g, ink, f, area.AxisY2, f.Y2);
            }
            GraphicsState state = g.Save();
            g.SetClip(f.Plot);
            DrawGroup(g, f, 0);
            DrawGroup(g, f, 1);
            g.Restore(state);
            if (area.PlotArea.Boxed)
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    g.DrawRectangle(pen, f.Plot);
                }
            }
            // The Paint event comes last, so the program's own drawing lies on top of the chart.
            base.OnPaint(e);
        }

        private void DrawTitle(Graphics g, Brush ink, ChartTitle title, bool header)
        {
            if (!title.Visible || title.Text.Length == 0)
            {
                return;
            }
            SizeF size = g.MeasureString(title.Text, TitleFont);
            float x = title.Location.X >= 0 ? title.Location.X : (ClientSize.Width - size.Width) / 2;
            float y = title.Location.Y >= 0 ? title.Location.Y
                : header ? ChartArea.Margins.Top : ClientSize.Height - ChartArea.Margins.Bottom - size.Height;
            g.DrawString(title.Text, TitleFont, ink, x, y);
        }

        private void DrawAxis(Graphics g, Brush ink, Frame f, ChartAxis axis, ChartScale s)
        {
            Rectangle p = f.Plot;
            int fh = Font.Height;
            using (Pen grid = new Pen(axis.GridMajor.Color))
            using (Pen line = new Pen(ForeColor, Math.Max(1, axis.Thickness)))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            {
                grid.DashStyle = axis.GridMajor.Pattern == LinePatternEnum.Dash ? DashStyle.Dash : DashStyle.Solid;
                foreach (double v in s.Ticks())
                {
                    string label = axis.Label(v, s.Dates);
                    if (axis.Kind == 0)
                    {
                        float x = f.PX(v);
                        if (axis.GridMajor.Visible)
                        {
                            g.DrawLine(grid, x, p.Top, x, p.Bottom);
                        }
                        if (axis.Visible)
                        {
                            g.DrawLine(line, x, p.Bottom, x, p.Bottom + 3);
                            g.DrawString(label, Font, ink, x, p.Bottom + 4, centre);
                        }
                        continue;
                    }
                    float y = f.PY(s, v);
                    if (axis.GridMajor.Visible)
                    {
                        g.DrawLine(grid, p.Left, y, p.Right, y);
                    }
                    if (axis.Visible)
                    {
                        int w = TextRenderer.MeasureText(label, Font).Width;
                        float x = axis.Kind == 1 ? p.Left - 6 - w : p.Right + 6;
                        g.DrawLine(line, axis.Kind == 1 ? p.Left - 3 : p.Right, y, axis.Kind == 1 ? p.Left : p.Right + 3, y);
                        g.DrawString(label, Font, ink, x, y - fh / 2f);
                    }
                }
                if (!axis.Visible)
                {
                    return;
                }
                if (axis.Kind == 0)
                {
                    g.DrawLine(line, p.Left, p.Bottom, p.Right, p.Bottom);
                    g.DrawString(axis.Text, Font, ink, p.Left + p.Width / 2f, p.Bottom + fh + 6, centre);
                    return;
                }
                int edge = axis.Kind == 1 ? p.Left : p.Right;
                g.DrawLine(line, edge, p.Top, edge, p.Bottom);
                GraphicsState state = g.Save();
                g.TranslateTransform(axis.Kind == 1 ? p.Left - f.YLabels - 10 - fh : p.Right + f.Y2Labels + 10 + fh, p.Top + p.Height / 2f);
                g.RotateTransform(axis.Kind == 1 ? -90 : 90);
                g.DrawString(axis.Text, Font, ink, 0, 0, centre);
                g.Restore(state);
            }
        }

        private void DrawGroup(Graphics g, Frame f, int index)
        {
            ChartGroup group = ChartGroups[index];
            ChartScale ys = index == 0 ? f.Y : f.Y2;
            foreach (ChartDataSeries s in group.ChartData.SeriesList.Snapshot())
            {
                double[] xs = Xs(s);
                int n = Math.Min(xs.Length, s.Y.Values.Length);
                if (group.ChartType == Chart2DTypeEnum.Bar)
                {
                    DrawBars(g, f, ys, s, xs, n);
                }
                else if (group.ChartType == Chart2DTypeEnum.Candle
                    && Math.Min(s.Y1.Values.Length, Math.Min(s.Y2.Values.Length, s.Y3.Values.Length)) >= n)
                {
                    DrawCandles(g, f, ys, s, xs, n, group.HiLoData);
                }
                else
                {
                    DrawLine(g, f, ys, s, xs, n, group.ChartType == Chart2DTypeEnum.Area);
                }
            }
        }

        private static void DrawLine(Graphics g, Frame f, ChartScale ys, ChartDataSeries s, double[] xs, int n, bool area)
        {
            List<PointF> points = new List<PointF>();
            for (int i = 0; i < n; i++)
            {
                if (!double.IsNaN(xs[i]) && !double.IsNaN(s.Y.Values[i]))
                {
                    points.Add(new PointF(f.PX(xs[i]), f.PY(ys, s.Y.Values[i])));
                }
            }
            if (area && points.Count > 1)
            {
                float zero = f.PY(ys, Math.Max(ys.Lo, Math.Min(ys.Hi, 0)));
                List<PointF> shape = new List<PointF>(points);
                shape.Add(new PointF(points[points.Count - 1].X, zero));
                shape.Add(new PointF(points[0].X, zero));
                using (Brush brush = new SolidBrush(s.LineStyle.Color))
                {
                    g.FillPolygon(brush, shape.ToArray());
                }
            }
            if (points.Count > 1 && s.LineStyle.Thickness > 0)
            {
                using (Pen pen = new Pen(s.LineStyle.Color, s.LineStyle.Thickness))
                {
                    g.DrawLines(pen, points.ToArray());
                }
            }
            ChartSymbolStyle sym = s.SymbolStyle;
            if (sym.Shape == SymbolShapeEnum.None || sym.Size <= 0)
            {
                return;
            }
            float h = sym.Size / 2f;
            using (Brush brush = new SolidBrush(sym.Color))
            {
                foreach (PointF p in points)
                {
                    if (sym.Shape == SymbolShapeEnum.Box)
                    {
                        g.FillRectangle(brush, p.X - h, p.Y - h, sym.Size, sym.Size);
                    }
                    else
                    {
                        g.FillPolygon(brush, new[] { new PointF(p.X - h, p.Y - h), new PointF(p.X + h, p.Y - h), new PointF(p.X, p.Y + h) });
                    }
                }
            }
        }

        private static void DrawBars(Graphics g, Frame f, ChartScale ys, ChartDataSeries s, double[] xs, int n)
        {
            float w = SlotWidth(f, xs, n);
            float zero = f.PY(ys, Math.Max(ys.Lo, Math.Min(ys.Hi, 0)));
            using (Brush brush = new SolidBrush(s.LineStyle.Color))
            {
                for (int i = 0; i < n; i++)
                {
                    float y = f.PY(ys, s.Y.Values[i]);
                    if (!double.IsNaN(xs[i]) && !double.IsNaN(s.Y.Values[i]))
                    {
                        g.FillRectangle(brush, f.PX(xs[i]) - w / 2, Math.Min(y, zero), w, Math.Max(1, Math.Abs(zero - y)));
                    }
                }
            }
        }

        /// <summary>Candles: a wick from high (Y) to low (Y1) and a body from open (Y2) to close (Y3).</summary>
        private static void DrawCandles(Graphics g, Frame f, ChartScale ys, ChartDataSeries s, double[] xs, int n, ChartHiLoData hilo)
        {
            float w = SlotWidth(f, xs, n);
            using (Pen pen = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
            using (Brush brush = new SolidBrush(s.SymbolStyle.Color))
            {
                for (int i = 0; i < n; i++)
                {
                    double open = s.Y2.Values[i];
                    double close = s.Y3.Values[i];
                    if (double.IsNaN(xs[i]) || double.IsNaN(open) || double.IsNaN(close))
                    {
                        continue;
                    }
                    float x = f.PX(xs[i]);
                    float top = f.PY(ys, Math.Max(open, close));
                    float bottom = f.PY(ys, Math.Min(open, close));
                    if (!double.IsNaN(s.Y.Values[i]))
                    {
                        g.DrawLine(pen, x, f.PY(ys, s.Y.Values[i]), x, top);
                    }
                    if (!double.IsNaN(s.Y1.Values[i]))
                    {
                        g.DrawLine(pen, x, bottom, x, f.PY(ys, s.Y1.Values[i]));
                    }
                    RectangleF body = new RectangleF(x - w / 2, top, w, Math.Max(1, bottom - top));
                    if (!hilo.FillTransparent && (!hilo.FillFalling || close < open))
                    {
                        g.FillRectangle(brush, body);
                    }
                    g.DrawRectangle(pen, body.X, body.Y, body.Width, body.Height);
                }
            }
        }

        /// <summary>Bar or candle width: 70% of the closest spacing of the points, 1 to 40 pixels.</summary>
        private static float SlotWidth(Frame f, double[] xs, int n)
        {
            double[] sorted = new double[n];
            Array.Copy(xs, sorted, n);
            Array.Sort(sorted);
            float gap = float.MaxValue;
            for (int i = 1; i < n; i++)
            {
                float d = f.PX(sorted[i]) - f.PX(sorted[i - 1]);
                gap = d > 0 ? Math.Min(gap, d) : gap;
            }
            return gap == float.MaxValue ? 8 : Math.Max(1, Math.Min(40, gap * 0.7f));
        }

        protected override void OnFontChanged(EventArgs e)
        {
            titleFont?.Dispose();
            titleFont = null;
            lastFrame = null;
            base.OnFontChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            lastFrame = null;
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                titleFont?.Dispose();
                titleFont = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>The plot rectangle and axis scales of one layout, and the pixel mapping.</summary>
        private sealed class Frame
        {
            public Rectangle Plot;
            public ChartScale X;
            public ChartScale Y;
            public ChartScale Y2;
            public int YLabels;
            public int Y2Labels;

            public float PX(double v)
            {
                return Clamp(Plot.Left + (v - X.Lo) / (X.Hi - X.Lo) * Plot.Width);
            }

            public float PY(ChartScale s, double v)
            {
                return Clamp(Plot.Bottom - (v - s.Lo) / (s.Hi - s.Lo) * Plot.Height);
            }

            private static float Clamp(double pixel)
            {
                return (float)Math.Max(-100000, Math.Min(100000, pixel));
            }
        }
    }
}
