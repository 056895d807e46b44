// Stand-in for DevExpress.XtraCharts (DevExpress WinForms, not served by any registry): a chart control that draws
// its series plainly (a pie for the pie views, side-by-side bars or lines otherwise) from their points or from the
// bound data source, with a legend; it can be cloned and exported as an image. Only the members that the suite
// calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Point, Line, StepLine, Spline, Area, StackedArea, Pie, Pie3D, Doughnut, Doughnut3D, Bar3D, Line3D, Funnel }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum SortingMode { None, Ascending, Descending }
    public enum PieExplodeMode { None, All, MinValue, MaxValue, UsePoints, UseFilters }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum PointView { Values, Argument, ArgumentAndValues, SeriesName, Undefined }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum SeriesPointKey { Argument, Value_1 }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
        internal string Apply(double v)
        {
            switch (Format)
            {
                case NumericFormat.Percent: return v.ToString("P" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.FixedPoint: case NumericFormat.Number: return v.ToString("N" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Currency: return v.ToString("C" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Scientific: return v.ToString("E" + Precision, CultureInfo.CurrentCulture);
                default: return v.ToString(CultureInfo.CurrentCulture);
            }
        }
    }

    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; } = true;
        public int PercentageAccuracy { get; set; } = 2;
    }

    public class PointOptions
    {
        public PointView PointView { get; set; } = PointView.Values;
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public string Pattern { get; set; } = "";
    }

    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }
    public class SimplePointOptions : PiePointOptions { }

    public class SeriesLabelBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool LineVisible { get; set; } = true;
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
        public PointOptions PointOptions { get; } = new SimplePointOptions();
        public Color TextColor { get; set; }
    }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public class Pie3DSeriesLabel : PieSeriesLabel { }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class PointSeriesLabel : SeriesLabelBase { }

    public class SeriesViewBase : ISupportInitialize { public Color Color { get; set; } public void BeginInit() { } public void EndInit() { } }
    public class PieSeriesViewBase : SeriesViewBase
    {
        public PieExplodeMode ExplodeMode { get; set; }
        public double ExplodedDistancePercentage { get; set; }
    }
    public class PieSeriesView : PieSeriesViewBase { }
    public class Pie3DSeriesView : PieSeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesViewBase { }
    public class SideBySideBarSeriesView : SeriesViewBase { }
    public class LineSeriesView : SeriesViewBase { }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values; }
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values.Select(v => Convert.ToDouble(v, CultureInfo.CurrentCulture)).ToArray(); }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public object Tag { get; set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        public new int Add(SeriesPoint point) { base.Add(point); return Count - 1; }
        public void AddPoint(object argument, double value) => Add(new SeriesPoint(argument, value));
    }

    public class ValueDataMemberCollection : List<string>
    {
        public new void AddRange(IEnumerable<string> members) { Clear(); base.AddRange(members); }
    }

    public partial class SeriesBase : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; } = ScaleType.Numerical;
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public PointOptions PointOptions { get; set; } = new SimplePointOptions();
        public SortingMode SeriesPointsSorting { get; set; }
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();
        public bool ShowInLegend { get; set; } = true;
        public string DataFilters { get; set; }
    }

    public partial class Series : SeriesBase
    {
        public Series() { }
        public Series(string name, ViewType viewType)
        {
            Name = name; ViewType = viewType;
            bool pie = viewType == ViewType.Pie || viewType == ViewType.Pie3D || viewType == ViewType.Doughnut || viewType == ViewType.Doughnut3D;
            View = pie ? (SeriesViewBase)(viewType == ViewType.Pie3D ? new Pie3DSeriesView() : new PieSeriesView()) : viewType == ViewType.Line ? new LineSeriesView() : new SideBySideBarSeriesView();
            Label = pie ? new PieSeriesLabel() : (SeriesLabelBase)new SideBySideBarSeriesLabel();
            if (pie) PointOptions = new PiePointOptions();
        }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public object DataSource { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public SortingMode SortingMode { get => SeriesPointsSorting; set => SeriesPointsSorting = value; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        internal bool IsPie => View is PieSeriesViewBase;

        /// <summary>The points to draw: the added ones, else one per row of the data source.</summary>
        internal List<SeriesPoint> PointsFor(object chartSource)
        {
            var pts = new List<SeriesPoint>(Points);
            var source = DataSource ?? chartSource;
            if (pts.Count == 0 && source != null && !string.IsNullOrEmpty(ArgumentDataMember) && ValueDataMembers.Count > 0)
            {
                IEnumerable rows = source is DataTable t ? (IEnumerable)t.DefaultView : source as IEnumerable;
                if (rows != null)
                    foreach (var row in rows)
                    {
                        var props = TypeDescriptor.GetProperties(row);
                        object arg = props.Find(ArgumentDataMember, true)?.GetValue(row);
                        var vals = ValueDataMembers.Select(m => { var v = props.Find(m, true)?.GetValue(row); double d; return v != null && v != DBNull.Value && double.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }).ToArray();
                        pts.Add(new SeriesPoint { Argument = Convert.ToString(arg, CultureInfo.CurrentCulture), Values = vals });
                    }
            }
            if (SeriesPointsSorting == SortingMode.Ascending) pts = pts.OrderBy(p => p.Values.FirstOrDefault()).ToList();
            else if (SeriesPointsSorting == SortingMode.Descending) pts = pts.OrderByDescending(p => p.Values.FirstOrDefault()).ToList();
            return pts;
        }

        internal string LabelText(SeriesPoint p, double total)
        {
            double v = p.Values.FirstOrDefault();
            var po = PointOptions ?? Label?.PointOptions;
            string value = po is PiePointOptions pp && IsPie && pp.PercentOptions.ValueAsPercent && total > 0 ? (v / total).ToString("P" + pp.PercentOptions.PercentageAccuracy, CultureInfo.CurrentCulture) : (po?.ValueNumericOptions.Apply(v) ?? v.ToString(CultureInfo.CurrentCulture));
            switch (po?.PointView ?? PointView.Values)
            {
                case PointView.Argument: return p.Argument;
                case PointView.ArgumentAndValues: return p.Argument + ": " + value;
                case PointView.SeriesName: return Name;
                default: return value;
            }
        }
    }

    public class SeriesCollection : List<Series>
    {
        internal Control Owner;
        public new int Add(Series s) { base.Add(s); Owner?.Invalidate(); return Count - 1; }
        public new void AddRange(IEnumerable<Series> s) { base.AddRange(s); Owner?.Invalidate(); }
        public new Series this[int index] => index >= 0 && index < Count ? base[index] : null;
        public Series this[string name] => this.FirstOrDefault(x => x.Name == name);
    }

    public class AxisRange
    {
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
        public bool SideMarginsEnabled { get; set; } = true;
        public bool Auto { get; set; } = true;
    }
    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } = true; }

    public class AxisBase
    {
        public AxisRange Range { get; } = new AxisRange();
        public bool Visible { get; set; } = true;
    }
    public class Axis2D : AxisBase { public string VisibleInPanesSerializable { get; set; } }
    public class AxisX : Axis2D { }
    public class AxisY : Axis2D { }

    public class Diagram : ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public bool Rotated { get; set; }
    }
    public class Diagram3D : Diagram { public string RotationMatrixSerializable { get; set; } }
    public class SimpleDiagram3D : Diagram3D { }
    public class SimpleDiagram : Diagram { }

    public class Legend : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool Visible { get; set; } = true;
        public bool EquallySpacedItems { get; set; } = true;
    }

    /// <summary>The chart control: draws its series.</summary>
    public partial class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.CadetBlue, Color.OliveDrab, Color.Orchid, Color.SlateGray };
        public ChartControl()
        {
            Series = new SeriesCollection { Owner = this };
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; }
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public Series SeriesTemplate { get; } = new Series();
        public object DataSource { get; set; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public bool RuntimeRotation { get; set; }
        public bool RuntimeSelection { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        /// <summary>A copy showing the same series and data.</summary>
        public object Clone()
        {
            var c = new ChartControl { Size = Size, DataSource = DataSource, Diagram = Diagram, Font = Font, Text = Text };
            c.Legend.Visible = Legend.Visible;
            c.Series.AddRange(Series);
            return c;
        }

        public void ExportToImage(Stream stream, ImageFormat format) { using (var bmp = Render()) bmp.Save(stream, format); }
        public void ExportToImage(string path, ImageFormat format) { using (var bmp = Render()) bmp.Save(path, format); }

        Bitmap Render()
        {
            var bmp = new Bitmap(Math.Max(Width, 400), Math.Max(Height, 300));
            using (var g = Graphics.FromImage(bmp)) { g.Clear(BackColor); Draw(g, new Rectangle(Point.Empty, bmp.Size)); }
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Draw(e.Graphics, ClientRectangle); }

        void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var series = Series.Where(s => s.Visible).ToList();
            if (series.Count == 0) return;
            var area = Rectangle.Inflate(bounds, -10, -10);
            var legend = new List<Tuple<string, Color>>();
            if (series[0].IsPie) DrawPie(g, series[0], ref area, legend);
            else DrawBars(g, series, ref area, legend);
            if (Legend.Visible && legend.Count > 0)
            {
                int y = bounds.Top + 10;
                int x = bounds.Right - 150;
                foreach (var l in legend)
                {
                    using (var b = new SolidBrush(l.Item2)) g.FillRectangle(b, x, y + 2, 10, 10);
                    TextRenderer.DrawText(g, l.Item1, Font, new Rectangle(x + 14, y, 136, Font.Height + 2), ForeColor, TextFormatFlags.EndEllipsis);
                    y += Font.Height + 4;
                }
            }
        }

        void DrawPie(Graphics g, Series s, ref Rectangle area, List<Tuple<string, Color>> legend)
        {
            var pts = s.PointsFor(DataSource);
            double total = pts.Sum(p => Math.Max(0, p.Values.FirstOrDefault()));
            int size = Math.Max(20, Math.Min(area.Width - (Legend.Visible ? 160 : 0), area.Height) - 40);
            var pie = new Rectangle(area.Left + 20, area.Top + (area.Height - size) / 2, size, size);
            float start = -90;
            bool labels = s.LabelsVisibility != DefaultBoolean.False;
            for (int i = 0; i < pts.Count; i++)
            {
                double v = Math.Max(0, pts[i].Values.FirstOrDefault());
                float sweep = total > 0 ? (float)(v / total * 360) : 0;
                var color = palette[i % palette.Length];
                using (var b = new SolidBrush(color)) if (sweep > 0) g.FillPie(b, pie, start, sweep);
                if (labels && sweep > 0)
                {
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    var c = new PointF(pie.X + pie.Width / 2f + (float)Math.Cos(mid) * pie.Width / 3f, pie.Y + pie.Height / 2f + (float)Math.Sin(mid) * pie.Height / 3f);
                    string text = s.LabelText(pts[i], total);
                    var sz = g.MeasureString(text, Font);
                    g.DrawString(text, Font, Brushes.Black, c.X - sz.Width / 2, c.Y - sz.Height / 2);
                }
                legend.Add(Tuple.Create(pts[i].Argument, color));
                start += sweep;
            }
        }

        void DrawBars(Graphics g, List<Series> series, ref Rectangle area, List<Tuple<string, Color>> legend)
        {
            var all = series.Select(s => s.PointsFor(DataSource)).ToList();
            var args = all.SelectMany(p => p.Select(x => x.Argument)).Distinct().ToList();
            double max = Math.Max(1e-9, all.SelectMany(p => p.Select(x => x.Values.FirstOrDefault())).DefaultIfEmpty(0).Max());
            var plot = new Rectangle(area.Left + 50, area.Top + 10, Math.Max(10, area.Width - 60 - (Legend.Visible ? 160 : 0)), Math.Max(10, area.Height - 40));
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            for (int k = 0; k <= 4; k++)
            {
                int y = plot.Bottom - plot.Height * k / 4;
                TextRenderer.DrawText(g, (max * k / 4).ToString("0.##", CultureInfo.CurrentCulture), Font, new Rectangle(area.Left, y - Font.Height / 2, 48, Font.Height), Color.Gray, TextFormatFlags.Right);
            }
            if (args.Count == 0) return;
            float slot = (float)plot.Width / args.Count;
            float barW = Math.Max(1, slot * 0.8f / series.Count);
            for (int si = 0; si < series.Count; si++)
            {
                var color = palette[si % palette.Length];
                legend.Add(Tuple.Create(series[si].Name ?? "", color));
                bool labels = series[si].LabelsVisibility == DefaultBoolean.True;
                PointF? last = null;
                foreach (var p in all[si])
                {
                    int ai = args.IndexOf(p.Argument);
                    double v = p.Values.FirstOrDefault();
                    float h = (float)(Math.Max(0, v) / max * plot.Height);
                    float x = plot.Left + ai * slot + slot * 0.1f + si * barW;
                    if (series[si].ViewType == ViewType.Line || series[si].View is LineSeriesView)
                    {
                        var pt = new PointF(plot.Left + ai * slot + slot / 2, plot.Bottom - h);
                        using (var pen = new Pen(color, 2)) if (last != null) g.DrawLine(pen, last.Value, pt);
                        last = pt;
                    }
                    else using (var b = new SolidBrush(color)) g.FillRectangle(b, x, plot.Bottom - h, barW, h);
                    if (labels) g.DrawString(series[si].LabelText(p, 0), Font, Brushes.Black, x, plot.Bottom - h - Font.Height);
                }
            }
            for (int ai = 0; ai < args.Count; ai++)
                TextRenderer.DrawText(g, args[ai], Font, new Rectangle((int)(plot.Left + ai * slot), plot.Bottom + 2, (int)slot, Font.Height + 2), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}

