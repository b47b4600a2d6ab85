// Stand-in for the commercial chart control. Written from this project's calls (only the members
// it calls), drawing with System.Drawing: time-scaled line series, constant lines on the Y axis,
// custom labels under the X axis and the Y axis title.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False }
}

namespace DevExpress.XtraCharts
{
    public enum ViewType { FastLine }
    public enum ScaleType { DateTime }
    public enum ScaleMode { Automatic }
    public enum DateTimeMeasureUnit { Millisecond }
    public enum ConstantLineTitleAlignment { Near, Far }

    // Anything whose change must repaint the chart; the collection holding it hands it the callback.
    public abstract class ChartElement
    {
        internal Action Changed;
        protected void Touch() { if (Changed != null) Changed(); }
    }

    // A list that reports every add, remove and clear, and wires its elements to the same report.
    public class ChartCollection<T> : Collection<T>
    {
        private readonly Action changed;
        internal ChartCollection(Action changed) { this.changed = changed; }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            ChartElement e = item as ChartElement;
            if (e != null) e.Changed = changed;
            changed();
        }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class SeriesCollection : ChartCollection<Series>
    {
        internal SeriesCollection(Action changed) : base(changed) { }
        // The first series with that name, or null.
        public Series this[string name] { get { return this.FirstOrDefault(s => s.Name == name); } }
    }

    public class SeriesPoint
    {
        internal readonly DateTime Argument;
        internal readonly double Value;
        public SeriesPoint(DateTime argument, double value) { Argument = argument; Value = value; }
    }

    public class Series : ChartElement
    {
        private bool visible = true;
        internal readonly string Name;

        public Series(string name, ViewType viewType)
        {
            Name = name;
            Points = new ChartCollection<SeriesPoint>(() => Touch());
        }

        public ChartCollection<SeriesPoint> Points { get; private set; }
        public ScaleType ArgumentScaleType { get; set; }
        /// <summary>
        /// Both properties are stored but never read: this stub draws no legend and handles only
        /// DateTime arguments, whereas the library shows series in a legend when ShowInLegend is
        /// set and supports other argument scale types.
        /// </summary>
        public bool ShowInLegend { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Touch(); } }
    }

    public class ConstantLineTitle
    {
        internal string Text;
        public ConstantLineTitleAlignment Alignment { get; set; }
    }

    public class ConstantLine : ChartElement
    {
        private object axisValue;
        private bool visible = true;

        public ConstantLine(string name) { Title = new ConstantLineTitle { Text = name }; }

        public ConstantLineTitle Title { get; private set; }
        /// <summary>
        /// Never read, so constant lines get no legend entry either, unlike the library.
        /// </summary>
        public bool ShowInLegend { get; set; }
        public object AxisValue { get { return axisValue; } set { axisValue = value; Touch(); } }
        public bool Visible { get { return visible; } set { visible = value; Touch(); } }
    }

    public class CustomAxisLabel : ChartElement
    {
        private object axisValue;
        internal readonly string Name;

        public CustomAxisLabel(string name) { Name = name; }

        public object AxisValue { get { return axisValue; } set { axisValue = value; Touch(); } }
    }

    // The axis range; unset (null) or unusable bounds fall back to the extent of the points.
    public class WholeRange : ChartElement
    {
        private object minValue, maxValue;
        public WholeRange() { AlwaysShowZeroLevel = true; }

        public object MinValue { get { return minValue; } set { minValue = value; Touch(); } }
        public object MaxValue { get { return maxValue; } set { maxValue = value; Touch(); } }
        public bool AlwaysShowZeroLevel { get; set; }
    }

    public class NumericScaleOptions { public ScaleMode ScaleMode { get; set; } }
    /// <summary>
    /// ScaleMode and MeasureUnit are stored only, so points are plotted at their exact times,
    /// unlike the library, whose date-time scale groups arguments by the measure unit.
    /// </summary>
    public class DateTimeScaleOptions { public DateTimeMeasureUnit MeasureUnit { get; set; } }

    public class AxisTitle : ChartElement
    {
        private string text = "";
        private bool visible;
        private Font font;

        public string Text { get { return text; } set { text = value; Touch(); } }
        public Font Font { get { return font; } set { font = value; Touch(); } }
        public bool Visible { get { return visible; } set { visible = value; Touch(); } }
    }

    public class Axis
    {
        internal Axis(Action changed)
        {
            WholeRange = new WholeRange { Changed = changed };
            Title = new AxisTitle { Changed = changed };
            ConstantLines = new ChartCollection<ConstantLine>(changed);
            CustomLabels = new ChartCollection<CustomAxisLabel>(changed);
            NumericScaleOptions = new NumericScaleOptions();
            DateTimeScaleOptions = new DateTimeScaleOptions();
        }

        public WholeRange WholeRange { get; private set; }
        public AxisTitle Title { get; private set; }
        public ChartCollection<ConstantLine> ConstantLines { get; private set; }
        public ChartCollection<CustomAxisLabel> CustomLabels { get; private set; }
        public NumericScaleOptions NumericScaleOptions { get; private set; }
        public DateTimeScaleOptions DateTimeScaleOptions { get; private set; }
    }

    public class XYDiagram
    {
        internal XYDiagram(Action changed) { AxisX = new Axis(changed); AxisY = new Axis(changed); }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class ChartControl : Control
    {
        private static readonly Color[] palette =
            { Color.RoyalBlue, Color.DarkOrange, Color.SeaGreen, Color.MediumOrchid, Color.Firebrick };

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            Series = new SeriesCollection(Invalidate);
            Diagram = new XYDiagram(Invalidate);
        }

        public SeriesCollection Series { get; private set; }
        public XYDiagram Diagram { get; private set; }
        /// <summary>
        /// Stored but never read: no crosshair is drawn, unlike the library's control, which shows
        /// one under the pointer when it is enabled.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean CrosshairEnabled { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Axis ax = Diagram.AxisX, ay = Diagram.AxisY;
            Series[] shown = Series.Where(s => s.Visible).ToArray();
            SeriesPoint[] pts = shown.SelectMany(s => s.Points).ToArray();

            // X range in ticks: the set range if it is a pair of ascending times, else the points.
            double x0, x1;
            if (ax.WholeRange.MinValue is DateTime && ax.WholeRange.MaxValue is DateTime &&
                (DateTime)ax.WholeRange.MinValue < (DateTime)ax.WholeRange.MaxValue)
            {
                x0 = ((DateTime)ax.WholeRange.MinValue).Ticks;
                x1 = ((DateTime)ax.WholeRange.MaxValue).Ticks;
            }
            else if (pts.Length > 0)
            {
                x0 = pts.Min(p => p.Argument.Ticks);
                x1 = pts.Max(p => p.Argument.Ticks);
                if (x1 <= x0) { x0 -= TimeSpan.TicksPerSecond; x1 += TimeSpan.TicksPerSecond; }
            }
            else
            {
                x0 = DateTime.Now.AddMinutes(-1).Ticks;
                x1 = DateTime.Now.Ticks;
            }

            // Y range: the set numbers, else the points (with zero if AlwaysShowZeroLevel).
            double? ymin = Number(ay.WholeRange.MinValue), ymax = Number(ay.WholeRange.MaxValue);
            double y0, y1;
            if (ymin.HasValue && ymax.HasValue && ymin < ymax) { y0 = ymin.Value; y1 = ymax.Value; }
            else
            {
                y0 = pts.Length > 0 ? pts.Min(p => p.Value) : 0;
                y1 = pts.Length > 0 ? pts.Max(p => p.Value) : 1;
                if (ay.WholeRange.AlwaysShowZeroLevel) { y0 = Math.Min(y0, 0); y1 = Math.Max(y1, 0); }
                if (y1 <= y0) { y0 -= 1; y1 += 1; }
            }

            // Plot area: room on the left for the Y labels and title, below for the X labels.
            string[] yLabels = Enumerable.Range(0, 5).Select(i => (y0 + (y1 - y0) * i / 4).ToString("0.##")).ToArray();
            float labelWidth = yLabels.Max(s => g.MeasureString(s, Font).Width);
            AxisTitle title = ay.Title;
            Font titleFont = title.Font ?? Font;
            bool showTitle = title.Visible && !string.IsNullOrWhiteSpace(title.Text);
            float left = labelWidth + 8 + (showTitle ? titleFont.Height + 4 : 0);
            RectangleF plot = new RectangleF(left, 10, Width - left - 12, Height - 10 - Font.Height - 12);
            if (plot.Width < 10 || plot.Height < 10)
                return;

            Func<double, float> px = t => Clamp(plot.Left + (t - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = v => Clamp(plot.Bottom - (v - y0) / (y1 - y0) * plot.Height);

            using (Pen frame = new Pen(Color.Gray))
            using (Brush text = new SolidBrush(ForeColor))
            {
                // Y labels with light grid lines.
                for (int i = 0; i < yLabels.Length; i++)
                {
                    float y = plot.Bottom - plot.Height * i / 4;
                    if (i > 0 && i < 4) g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    SizeF sz = g.MeasureString(yLabels[i], Font);
                    g.DrawString(yLabels[i], Font, text, plot.Left - 4 - sz.Width, y - sz.Height / 2);
                }

                // Custom X labels under the axis, each with a tick.
                foreach (CustomAxisLabel label in ax.CustomLabels)
                {
                    if (!(label.AxisValue is DateTime)) continue;
                    float x = px(((DateTime)label.AxisValue).Ticks);
                    if (x < plot.Left || x > plot.Right) continue;
                    g.DrawLine(frame, x, plot.Bottom, x, plot.Bottom + 4);
                    SizeF sz = g.MeasureString(label.Name, Font);
                    g.DrawString(label.Name, Font, text, x - sz.Width / 2, plot.Bottom + 5);
                }

                if (showTitle)
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(2, plot.Top + plot.Height / 2);
                    g.RotateTransform(-90);
                    SizeF sz = g.MeasureString(title.Text, titleFont);
                    g.DrawString(title.Text, titleFont, text, -sz.Width / 2, 0);
                    g.Restore(state);
                }

                g.DrawRectangle(frame, plot.X, plot.Y, plot.Width, plot.Height);
            }

            GraphicsState outside = g.Save();
            g.SetClip(plot);

            // Constant lines with their titles above them, at the left end or (Far) the right end.
            foreach (ConstantLine line in ay.ConstantLines)
            {
                double? v = Number(line.AxisValue);
                if (!line.Visible || !v.HasValue) continue;
                float y = py(v.Value);
                using (Pen pen = new Pen(Color.Crimson) { DashStyle = DashStyle.Dash })
                    g.DrawLine(pen, plot.Left, y, plot.Right, y);
                SizeF sz = g.MeasureString(line.Title.Text, Font);
                float tx = line.Title.Alignment == ConstantLineTitleAlignment.Far ? plot.Right - sz.Width - 2 : plot.Left + 2;
                g.DrawString(line.Title.Text, Font, Brushes.Crimson, tx, y - sz.Height);
            }

            // Series as lines through their points.
            foreach (Series s in shown)
            {
                PointF[] line = s.Points.Select(p => new PointF(px(p.Argument.Ticks), py(p.Value))).ToArray();
                if (line.Length < 2) continue;
                using (Pen pen = new Pen(palette[Series.IndexOf(s) % palette.Length], 2))
                    g.DrawLines(pen, line);
            }
            g.Restore(outside);
        }

        // A finite number from a boxed numeric value, or null.
        private static double? Number(object o)
        {
            TypeCode c = Convert.GetTypeCode(o);
            if (c < TypeCode.SByte || c > TypeCode.Decimal) return null;
            double d = Convert.ToDouble(o);
            return double.IsNaN(d) || double.IsInfinity(d) ? (double?)null : d;
        }

        // Keeps far-off coordinates within what GDI+ draws safely.
        private static float Clamp(double v) { return (float)Math.Max(-1e5, Math.Min(1e5, v)); }
    }
}
