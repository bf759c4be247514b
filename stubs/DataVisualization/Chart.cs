// Stand-in for System.Windows.Forms.DataVisualization.Charting (the chart library of .NET Framework), whose
// Mono build throws from its members. It holds only what the oscilloscope page calls, and draws each series
// as a line over its area's axis range (NaN = from the points), with a dashed grid.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws each ChartArea's series as polylines inside a rectangle placed by the area's
    /// percentage Position, taking axis bounds from Axis.Minimum and Maximum or, when these are
    /// NaN, from the points. Adding or clearing points repaints the chart only once the series is
    /// in a Chart's Series collection.
    /// </summary>
    public enum ChartDashStyle { Dash, Dot, Solid }
    public enum IntervalAutoMode { VariableCount }
    public enum SeriesChartType { Spline }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ChartAreas = new ChartAreaCollection();
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // BorderlineDashStyle is ignored here, so the border is always solid, whereas the
            // library draws it in the chosen style.
            using (var border = new Pen(BorderlineColor)) g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
            foreach (ChartArea area in ChartAreas)
            {
                var points = Series.Where(s => s.ChartArea == area.Name).SelectMany(s => s.Points).ToList();
                double x0 = Range(area.AxisX.Minimum, points.Select(p => (double)p.X), Math.Min);
                double x1 = Range(area.AxisX.Maximum, points.Select(p => (double)p.X), Math.Max);
                double y0 = Range(area.AxisY.Minimum, points.Select(p => (double)p.Y), Math.Min);
                double y1 = Range(area.AxisY.Maximum, points.Select(p => (double)p.Y), Math.Max);
                if (x1 <= x0) x1 = x0 + 1;
                if (y1 <= y0) y1 = y0 + 1;
                var r = new RectangleF(Width * area.Position.X / 100 + 40, Height * area.Position.Y / 100,
                                       Width * area.Position.Width / 100 - 40, Height * area.Position.Height / 100 - 16);
                // The grid always has four dashed divisions per axis, with Grid.Interval and
                // LineDashStyle ignored, whereas the library spaces grid lines by Interval.
                using (var grid = new Pen(area.AxisY.MajorGrid.LineColor) { DashStyle = DashStyle.Dash })
                using (var font = new Font(FontFamily.GenericSansSerif, 7))
                    for (int i = 0; i <= 4; i++)
                    {
                        float y = r.Bottom - r.Height * i / 4, x = r.Left + r.Width * i / 4;
                        g.DrawLine(grid, r.Left, y, r.Right, y);
                        g.DrawLine(grid, x, r.Top, x, r.Bottom);
                        g.DrawString((y0 + (y1 - y0) * i / 4).ToString("G4"), font, Brushes.Black, 0, y - 6);
                        g.DrawString((x0 + (x1 - x0) * i / 4).ToString("G4"), font, Brushes.Black, x - 8, r.Bottom + 2);
                    }
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                // Points are joined by straight segments whatever ChartType says, so Spline draws
                // no curve here, unlike the library.
                foreach (Series s in Series.Where(s => s.ChartArea == area.Name && s.Points.Count > 1))
                    using (var pen = new Pen(s.Color.IsEmpty ? Color.Blue : s.Color, s.BorderWidth))
                        g.DrawLines(pen, s.Points.Select(p => new PointF(
                            r.Left + (float)((p.X - x0) / (x1 - x0)) * r.Width,
                            r.Bottom - (float)((Math.Max(y0, Math.Min(y1, p.Y)) - y0) / (y1 - y0)) * r.Height)).ToArray());
            }
        }

        static double Range(double set, System.Collections.Generic.IEnumerable<double> values, Func<double, double, double> pick)
        {
            if (!double.IsNaN(set)) return set;
            return values.Any() ? values.Aggregate(pick) : 0;
        }
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;
        internal SeriesCollection(Chart chart) { this.chart = chart; }
        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public double LogarithmBase { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
    }

    public class LabelStyle { public Font Font { get; set; } }
    public class Grid { public double Interval { get; set; } public Color LineColor { get; set; } = Color.Gray; public ChartDashStyle LineDashStyle { get; set; } }
    public class TickMark { public double Interval { get; set; } }
    public class AxisScaleBreakStyle { public double Spacing { get; set; } }
    public class Cursor { public Color SelectionColor { get; set; } public double SelectionStart { get; set; } public double SelectionEnd { get; set; } }
    public class ElementPosition { public bool Auto { get; set; } = true; public float X { get; set; } public float Y { get; set; } public float Width { get; set; } = 100; public float Height { get; set; } = 100; }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<PointD>
    {
        internal Chart chart;
        public void AddXY(double x, double y) { Add(new PointD(x, y)); }
        protected override void InsertItem(int index, PointD item) { base.InsertItem(index, item); chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart?.Invalidate(); }
    }

    public struct PointD
    {
        public PointD(double x, double y) { X = x; Y = y; }
        public double X;
        public double Y;
    }
}
