// Stand-in for System.Windows.Forms.DataVisualization.Charting (built off Windows): Mono's copy throws
// NotImplementedException as soon as a ChartArea is added. Only the members MainForm uses, with the real
// library's names and types; it paints each series as a line over its area's axis range.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { Dash, DashDot, DashDotDot, Dot, Solid }
    public enum DateTimeIntervalType { Auto, Number }
    public enum SeriesChartType { Line }
    public enum AxisType { Primary, Secondary }
    public enum AxisEnabled { Auto, True, False }

    public class ChartNamedElement
    {
        internal Chart chart;
        public string Name { get; set; } = "";
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        readonly Chart chart;
        internal ChartNamedElementCollection(Chart chart) { this.chart = chart; }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name) return item;
                throw new ArgumentException("A chart element with the name '" + name + "' could not be found in the '" + GetType().Name + "'.");
            }
        }

        /// <summary>
        /// Names are not checked here, so a duplicate name is accepted and the string indexer
        /// returns the first match; the library's collections throw ArgumentException when an
        /// element with an existing name is added.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { internal ChartAreaCollection(Chart c) : base(c) { } }
    public class SeriesCollection : ChartNamedElementCollection<Series> { internal SeriesCollection(Chart c) : base(c) { } }
    public class LegendCollection : ChartNamedElementCollection<Legend> { internal LegendCollection(Chart c) : base(c) { } }

    public class LabelStyle { public double Interval { get; set; } = double.NaN; }
    public class Grid { public bool Enabled { get; set; } }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; } = double.NaN;
        public DateTimeIntervalType IntervalType { get; set; }
        public string Title { get; set; } = "";
        public AxisEnabled Enabled { get; set; }
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        /// <summary>
        /// The stub's painting never reads MinorGrid, so Enabled has no effect; the library draws
        /// minor grid lines on the axis when it is true.
        /// </summary>
        public Grid MinorGrid { get; set; } = new Grid();
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Axis AxisY2 { get; set; } = new Axis();
    }

    public class Legend : ChartNamedElement { }

    public class DataPointCollection
    {
        internal readonly Collection<PointF> pts = new Collection<PointF>();
        readonly Series series;
        internal DataPointCollection(Series series) { this.series = series; }
        public int Count => pts.Count;

        public int AddXY(double xValue, double yValue)
        {
            // Values are narrowed to float here, so large or finely spaced X and Y values lose
            // precision, while the library keeps a data point's X and Y values as double.
            pts.Add(new PointF((float)xValue, (float)yValue));
            series.chart?.Invalidate();
            return pts.Count - 1;
        }

        public void Clear()
        {
            pts.Clear();
            series.chart?.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        public Series() { Points = new DataPointCollection(this); }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        /// <summary>
        /// The stub starts every series as Line and paints each one as a line whatever this holds;
        /// the library's Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public AxisType YAxisType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public DataPointCollection Points { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.RoyalBlue, Color.DarkOrange, Color.Firebrick, Color.SeaGreen, Color.MediumPurple, Color.Gray };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Legends = new LegendCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        Color ColorOf(Series s) => s.Color.IsEmpty ? palette[Series.IndexOf(s) % palette.Length] : s.Color;

        static void Range(Axis axis, Series[] list, bool x, out double min, out double max)
        {
            var v = list.SelectMany(s => s.Points.pts).Select(p => (double)(x ? p.X : p.Y)).Where(d => !double.IsNaN(d)).ToArray();
            double lo = v.Length > 0 ? Math.Min(0, v.Min()) : 0, hi = v.Length > 0 ? Math.Max(0, v.Max()) : 1;
            double u = hi > lo ? Math.Pow(10, Math.Floor(Math.Log10(hi - lo))) / 2 : 1, m = x ? 0 : (hi - lo) / 20;
            if (lo < 0) lo = Math.Floor((lo - m) / u) * u;
            if (hi > 0) hi = Math.Ceiling((hi + m) / u) * u;
            min = double.IsNaN(axis.Minimum) ? lo : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? hi : axis.Maximum;
            if (max <= min) max = min + 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            int fh = Font.Height;
            if (Legends.Count > 0 && Series.Count > 0)
            {
                int lw = Series.Max(s => TextRenderer.MeasureText(s.Name, Font).Width) + 30;
                for (int i = 0; i < Series.Count; i++)
                {
                    int y = rc.Top + 10 + i * (fh + 2) + fh / 2;
                    using (var pen = new Pen(ColorOf(Series[i]), 2))
                        g.DrawLine(pen, rc.Right - lw, y, rc.Right - lw + 16, y);
                    using (var br = new SolidBrush(ColorOf(Series[i])))
                        g.DrawString(Series[i].Name, Font, br, rc.Right - lw + 20, y - fh / 2);
                }
                rc.Width -= lw;
            }
            for (int a = 0; a < ChartAreas.Count; a++)
            {
                ChartArea area = ChartAreas[a];
                int h = rc.Height / ChartAreas.Count;
                Series[] mine = Series.Where(s => s.ChartArea == area.Name || (a == 0 && !ChartAreas.Any(c => c.Name == s.ChartArea))).ToArray();
                Series[] sec = mine.Where(s => s.YAxisType == AxisType.Secondary).ToArray();
                bool y2 = area.AxisY2.Enabled == AxisEnabled.True || (area.AxisY2.Enabled == AxisEnabled.Auto && sec.Length > 0);
                var p = new Rectangle(rc.Left + 50, rc.Top + a * h + 10, rc.Width - (y2 ? 100 : 60), h - 20 - 2 * fh);
                if (p.Width < 10 || p.Height < 10) continue;
                Range(area.AxisX, mine, true, out double x0, out double x1);
                Range(area.AxisY, mine.Except(sec).ToArray(), false, out double ya0, out double ya1);
                Range(area.AxisY2, sec, false, out double yb0, out double yb1);
                g.DrawRectangle(Pens.Gray, p);
                var sf = new StringFormat { Alignment = StringAlignment.Center };
                var rf = new StringFormat { Alignment = StringAlignment.Far };
                if (area.AxisX.Enabled != AxisEnabled.False)
                {
                    double step = double.IsNaN(area.AxisX.LabelStyle.Interval) ? area.AxisX.Interval : area.AxisX.LabelStyle.Interval;
                    if (double.IsNaN(step) || step <= 0 || (x1 - x0) / step > 50) step = x1 - x0;
                    for (double x = x0; x <= x1 + step / 1000; x += step)
                    {
                        float px = p.Left + (float)((x - x0) / (x1 - x0) * p.Width);
                        g.DrawLine(Pens.Gainsboro, px, p.Top, px, p.Bottom);
                        g.DrawString(x.ToString("0.##"), Font, Brushes.Black, px, p.Bottom + 2, sf);
                    }
                    g.DrawString(area.AxisX.Title, Font, Brushes.Black, p.Left + p.Width / 2, p.Bottom + fh + 4, sf);
                }
                if (area.AxisY.Enabled != AxisEnabled.False)
                {
                    // Only the two range ends are labelled on each Y axis here, with no ticks or
                    // grid lines, and Y axis Interval and LabelStyle are never read; the library
                    // labels and grids the Y axis at its interval.
                    g.DrawString(ya1.ToString("0.##"), Font, Brushes.Black, p.Left - 2, p.Top, rf);
                    g.DrawString(ya0.ToString("0.##"), Font, Brushes.Black, p.Left - 2, p.Bottom - fh, rf);
                    var st = g.Save();
                    g.TranslateTransform(rc.Left + 2, p.Top + p.Height / 2);
                    g.RotateTransform(-90);
                    g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, sf);
                    g.Restore(st);
                }
                if (y2)
                {
                    g.DrawString(yb1.ToString("0.##"), Font, Brushes.Black, p.Right + 2, p.Top);
                    g.DrawString(yb0.ToString("0.##"), Font, Brushes.Black, p.Right + 2, p.Bottom - fh);
                    var st = g.Save();
                    g.TranslateTransform(p.Right + 48, p.Top + p.Height / 2);
                    g.RotateTransform(90);
                    g.DrawString(area.AxisY2.Title, Font, Brushes.Black, 0, 0, sf);
                    g.Restore(st);
                }
                g.SetClip(Rectangle.Inflate(p, 2, 2));
                foreach (Series s in mine)
                {
                    bool b = s.YAxisType == AxisType.Secondary;
                    double lo = b ? yb0 : ya0, hi = b ? yb1 : ya1;
                    PointF[] pts = s.Points.pts.Where(q => !float.IsNaN(q.X) && !float.IsNaN(q.Y)).Select(q => new PointF(
                        p.Left + (float)((q.X - x0) / (x1 - x0) * p.Width),
                        p.Bottom - (float)((q.Y - lo) / (hi - lo) * p.Height))).ToArray();
                    if (pts.Length < 2) continue;
                    using (var pen = new Pen(ColorOf(s), Math.Max(1, s.BorderWidth)))
                    {
                        pen.DashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), s.BorderDashStyle.ToString());
                        g.DrawLines(pen, pts);
                    }
                }
                g.ResetClip();
            }
        }
    }
}
