// Stand-in for DevExpress.XtraCharts (DevExpress WinForms is not served here): a control that draws its
// series plainly. A pie view draws the first series' points as slices; bar and line views draw every
// series on one value axis over the arguments in the order they first come. Points come from
// Series.Points or from Series.DataSource read through ArgumentDataMember and ValueDataMembers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Line, Pie }
    public enum ScaleType { Auto, Qualitative, Numerical }

    public class ChartControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Colors come from this fixed palette by series or point index, and
        /// AppearanceNameSerializable is never read, while in DevExpress the appearance name
        /// chooses the colors.
        /// </summary>
        private static readonly Color[] Palette =
        {
            Color.FromArgb(91, 155, 213), Color.FromArgb(237, 125, 49), Color.FromArgb(165, 165, 165), Color.FromArgb(255, 192, 0),
            Color.FromArgb(68, 114, 196), Color.FromArgb(112, 173, 71), Color.FromArgb(38, 68, 120), Color.FromArgb(158, 72, 14)
        };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            // Only the template's LabelsVisibility is read; DevExpress also builds series from the
            // template when the chart is bound to data.
            SeriesTemplate = new Series();
            Legend = new Legend();
            BorderOptions = new BorderOptions();
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public SeriesCollection Series { get; private set; }
        public Series SeriesTemplate { get; private set; }
        public Legend Legend { get; private set; }
        public BorderOptions BorderOptions { get; private set; }
        /// <summary>
        /// Diagram and its axes are kept but never read, so axis settings have no effect here,
        /// unlike DevExpress.
        /// </summary>
        public Diagram Diagram { get; set; }
        public string AppearanceNameSerializable { get; set; }
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); Series.AddRange(value); }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var area = new Rectangle(8, 8, Math.Max(1, Width - 16), Math.Max(1, Height - 16));
            var shown = Series.ToList();
            if (shown.Count == 0) return;
            // With a pie first series only that series is drawn, while DevExpress shows each pie
            // series as its own pie.
            bool pie = shown[0].View is PieSeriesView;
            var entries = pie
                ? shown[0].ReadPoints().Select((p, i) => Tuple.Create(shown[0].LegendText(p), Palette[i % Palette.Length])).ToList()
                : shown.Select((s, i) => Tuple.Create(s.Name, Palette[i % Palette.Length])).ToList();
            if (Legend.Visibility != DefaultBoolean.False && entries.Count > 0)
                area = DrawLegend(g, area, entries);
            if (pie) DrawPie(g, area, shown[0]);
            else DrawXY(g, area, shown);
        }

        private Rectangle DrawLegend(Graphics g, Rectangle area, List<Tuple<string, Color>> entries)
        {
            int width = (int)entries.Max(t => g.MeasureString(t.Item1 ?? string.Empty, Font).Width) + 24;
            width = Math.Min(width, area.Width / 2);
            int x = area.Right - width, y = area.Top;
            foreach (var entry in entries)
            {
                using (var brush = new SolidBrush(entry.Item2)) g.FillRectangle(brush, x, y + 3, 10, 10);
                g.DrawString(entry.Item1, Font, Brushes.Black, new RectangleF(x + 14, y, width - 14, Font.Height + 2));
                y += Font.Height + 4;
            }
            return new Rectangle(area.Left, area.Top, Math.Max(1, area.Width - width - 8), area.Height);
        }

        private void DrawPie(Graphics g, Rectangle area, Series series)
        {
            var points = series.ReadPoints();
            double total = points.Sum(p => Math.Max(0, p.Value));
            int size = Math.Min(area.Width, area.Height) - 8;
            if (total <= 0 || size <= 0) return;
            var box = new Rectangle(area.Left + (area.Width - size) / 2, area.Top + (area.Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = (float)(Math.Max(0, points[i].Value) / total * 360);
                using (var brush = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(brush, box, start, sweep);
                g.DrawPie(Pens.White, box, start, sweep);
                if (series.LabelsVisibility != DefaultBoolean.False && sweep > 10)
                {
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    string text = (points[i].Value / total).ToString("p0");
                    var at = new PointF((float)(box.Left + size / 2 + Math.Cos(middle) * size / 3), (float)(box.Top + size / 2 + Math.Sin(middle) * size / 3));
                    var measure = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, at.X - measure.Width / 2, at.Y - measure.Height / 2);
                }
                start += sweep;
            }
        }

        private void DrawXY(Graphics g, Rectangle area, List<Series> shown)
        {
            var data = shown.Select(s => s.ReadPoints()).ToList();
            var arguments = new List<string>();
            foreach (var points in data)
                foreach (var p in points)
                    if (!arguments.Contains(p.ArgumentText)) arguments.Add(p.ArgumentText);
            double max = Math.Max(1, data.SelectMany(p => p).Select(p => p.Value).DefaultIfEmpty(0).Max());
            double min = Math.Min(0, data.SelectMany(p => p).Select(p => p.Value).DefaultIfEmpty(0).Min());
            int left = area.Left + (int)g.MeasureString(max.ToString("0.##"), Font).Width + 6;
            var plot = new Rectangle(left, area.Top + 4, Math.Max(1, area.Right - left), Math.Max(1, area.Height - Font.Height - 12));
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            for (int i = 0; i <= 4; i++)
            {
                double v = min + (max - min) * i / 4;
                g.DrawLine(Pens.Gainsboro, plot.Left, y(v), plot.Right, y(v));
                string text = v.ToString("0.##");
                g.DrawString(text, Font, Brushes.Black, plot.Left - g.MeasureString(text, Font).Width - 2, y(v) - Font.Height / 2);
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(0), plot.Right, y(0));
            if (arguments.Count == 0) return;
            float slot = (float)plot.Width / arguments.Count;
            int every = Math.Max(1, (int)Math.Ceiling(arguments.Max(a => g.MeasureString(a, Font).Width) / slot));
            for (int i = 0; i < arguments.Count; i += every)
            {
                var measure = g.MeasureString(arguments[i], Font);
                g.DrawString(arguments[i], Font, Brushes.Black, plot.Left + slot * (i + 0.5f) - measure.Width / 2, plot.Bottom + 4);
            }
            var bars = shown.Where(s => !(s.View is LineSeriesView)).ToList();
            for (int k = 0; k < shown.Count; k++)
            {
                var color = Palette[k % Palette.Length];
                var centers = new List<PointF>();
                foreach (var p in data[k])
                {
                    int i = arguments.IndexOf(p.ArgumentText);
                    float x = plot.Left + slot * (i + 0.5f);
                    if (shown[k].View is LineSeriesView) centers.Add(new PointF(x, y(p.Value)));
                    else
                    {
                        float width = slot * 0.8f / bars.Count;
                        float bx = plot.Left + slot * (i + 0.1f) + width * bars.IndexOf(shown[k]);
                        float top = Math.Min(y(p.Value), y(0));
                        using (var brush = new SolidBrush(color)) g.FillRectangle(brush, bx, top, Math.Max(1, width - 1), Math.Abs(y(p.Value) - y(0)));
                        x = bx + width / 2;
                    }
                    if (shown[k].LabelsVisibility == DefaultBoolean.True || SeriesTemplate.LabelsVisibility == DefaultBoolean.True)
                    {
                        string text = p.Value.ToString("0.##");
                        g.DrawString(text, Font, Brushes.Black, x - g.MeasureString(text, Font).Width / 2, y(p.Value) - Font.Height - 2);
                    }
                }
                if (centers.Count > 1) using (var pen = new Pen(color, 2)) g.DrawLines(pen, centers.ToArray());
                using (var brush = new SolidBrush(color)) foreach (var c in centers) g.FillEllipse(brush, c.X - 3, c.Y - 3, 6, 6);
            }
        }
    }

    /// <summary>
    /// Only Add, AddRange and Clear repaint the chart; Remove, Insert and the other List members
    /// change the series without a repaint. Because these methods hide rather than override, calls
    /// made through a List&lt;Series&gt; reference skip the repaint too. DevExpress redraws on any
    /// change to its series.
    /// </summary>
    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public new void Add(Series series) { base.Add(series); chart.Invalidate(); }
        public new void AddRange(IEnumerable<Series> series) { base.AddRange(series); chart.Invalidate(); }
        public new void Clear() { base.Clear(); chart.Invalidate(); }
    }

    public class Series : Component, ISupportInitialize
    {
        public Series() : this(null, ViewType.Bar) { }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = viewType == ViewType.Pie ? new PieSeriesView()
                : viewType == ViewType.Line ? new LineSeriesView() : (SeriesViewBase)new SideBySideBarSeriesView();
            Points = new SeriesPointCollection();
            ValueDataMembers = new DataMemberCollection();
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; set; }
        public SeriesPointCollection Points { get; private set; }
        /// <summary>
        /// Changing DataSource, the data members or Points does not repaint the chart, so the new
        /// points appear only at the next repaint; DevExpress updates the chart on such changes.
        /// </summary>
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public DataMemberCollection ValueDataMembers { get; private set; }
        /// <summary>
        /// Both scale types are ignored: arguments are always text categories in first-seen order,
        /// while DevExpress places numerical or date-time arguments by value.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; }
        public string LegendTextPattern { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        // The points drawn: those of the data source when it is set, else the added ones.
        internal List<SeriesPoint> ReadPoints()
        {
            if (DataSource == null) return Points.ToList();
            var points = new List<SeriesPoint>();
            foreach (var item in ColumnView.ToList(DataSource))
            {
                var value = ColumnView.FieldValue(item, ValueDataMembers.Count > 0 ? ValueDataMembers[0] : null);
                double number;
                if (value == null || !double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number)) continue;
                points.Add(new SeriesPoint(ColumnView.FieldValue(item, ArgumentDataMember), number));
            }
            return points;
        }

        // A legend line from LegendTextPattern: {A} argument, {V} value, {VP} share of the total, {S} series name.
        internal string LegendText(SeriesPoint point)
        {
            string pattern = string.IsNullOrEmpty(LegendTextPattern) ? "{A}" : LegendTextPattern;
            double total = ReadPoints().Sum(p => Math.Max(0, p.Value));
            return Regex.Replace(pattern, @"\{(A|VP|V|S)(?::([^}]*))?\}", m =>
            {
                string format = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "A": return point.ArgumentText;
                    case "S": return Name;
                    case "VP": return (total > 0 ? point.Value / total : 0).ToString(format ?? "p0");
                    default: return point.Value.ToString(format ?? "0.##");
                }
            });
        }
    }

    public class DataMemberCollection : List<string>
    {
        public new string this[int index]
        {
            get { return index < Count ? base[index] : null; }
            set { while (Count <= index) Add(null); base[index] = value; }
        }
        public new void AddRange(IEnumerable<string> members)
        {
            int i = 0;
            foreach (var member in members) this[i++] = member;
        }
    }

    public class SeriesPoint
    {
        /// <summary>
        /// Only the first value is kept here, while DevExpress keeps every value given.
        /// </summary>
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Value = values.Length > 0 ? Convert.ToDouble(values[0], CultureInfo.InvariantCulture) : 0;
        }
        internal object Argument { get; private set; }
        internal double Value { get; private set; }
        internal string ArgumentText
        {
            get { return Argument is DateTime ? ((DateTime)Argument).ToString("d") : Convert.ToString(Argument); }
        }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class PieSeriesView : SeriesViewBase
    {
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public class BorderOptions
    {
        public DefaultBoolean Visibility { get; set; }
    }

    public abstract class Diagram : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public string VisibleInPanesSerializable { get; set; }
    }
}
