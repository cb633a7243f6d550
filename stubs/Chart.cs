// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono ships an empty shell of it): only the members the
// project calls. Charts keep their series' points and draw them plainly (lines, points, columns, bars) scaled to each
// chart area, with titles and legends, on screen and in SaveImage.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Bar, Column, RangeBar, RangeColumn }
    public enum MarkerStyle { None, Square, Circle, Diamond }
    public enum ChartDashStyle { NotSet, Dash, Solid }
    public enum Docking { Right, Bottom }
    public enum ChartImageFormat { Png }
    public enum GradientStyle { None }
    public enum TextOrientation { Auto, Rotated270 }
    public enum ChartColorPalette { None, Fire }
    public enum ChartImageWrapMode { Tile, Scaled }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        public T this[string name]
        {
            get { return this.First(e => e.Name == name); }
        }
        /// <summary>
        /// The name is not checked against the names already in the collection, while the library's
        /// named-element collections throw when a second element gets a name already in use.
        /// </summary>
        public virtual T Add(string name)
        {
            T e = new T();
            e.Name = name;
            Add(e);
            return e;
        }
        protected override void InsertItem(int index, T item)
        {
            if (item.Name == null) item.Name = typeof(T).Name + (Count + 1);
            base.InsertItem(index, item);
        }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public RectangleF ToRectangleF() { return new RectangleF(X, Y, Width, Height); }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public Color LineColor { get; set; } = Color.LightGray;
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public Font Font { get; set; } = new Font("Tahoma", 8f);
        public bool IsEndLabelVisible { get; set; } = true;
    }

    public class AxisScaleView
    {
        public double Size { get; set; } = double.NaN;
        public double Position { get; set; } = double.NaN;
    }

    public class AxisScrollBar
    {
        public bool Enabled { get; set; } = true;
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double Crossing { get; set; } = double.NaN;
        public string Title { get; set; } = "";
        public TextOrientation TextOrientation { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public float MaximumAutoSize { get; set; } = 75;
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public Grid MajorGrid { get; set; } = new Grid();
        public Grid MinorGrid { get; set; } = new Grid { Enabled = false };
        public TickMark MajorTickMark { get; set; } = new TickMark();
        public TickMark MinorTickMark { get; set; } = new TickMark { Enabled = false };
        public AxisScaleView ScaleView { get; set; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; set; } = new AxisScrollBar();
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Axis AxisX { get; set; } = new Axis();
        public Axis AxisY { get; set; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
        public Color BorderColor { get; set; } = Color.Black;
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public ElementPosition Position { get; set; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; set; } = new ElementPosition();
        /// <summary>
        /// Empty in this stub. In the library this recalculates the axes, so Minimum, Maximum and
        /// Interval then read back the computed scale. Here those properties keep whatever was set,
        /// NaN by default.
        /// </summary>
        public void RecalculateAxesScale() { }
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
        public DataPoint(double x, string yValues) { XValue = x; YValues = yValues.Split(',').Select(v => double.Parse(v, Globalization.CultureInfo.InvariantCulture)).ToArray(); }
        public int MarkerSize { get; set; } = 5;
        public int MarkerBorderWidth { get; set; } = 1;
        public int LabelBorderWidth { get; set; } = 1;
        public int BorderWidth { get; set; } = 1;
        public GradientStyle BackGradientStyle { get; set; }
        public string LegendText { get; set; } = "";
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public Color Color { get; set; } = Color.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public void SetValueXY(object xValue, params object[] yValue)
        {
            DataPointCollection c = new DataPointCollection();
            c.AddXY(xValue, yValue);
            XValue = c[0].XValue;
            YValues = c[0].YValues;
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        static double ToDouble(object o)
        {
            if (o is DateTime) return ((DateTime)o).ToOADate();
            if (o == null || o is DBNull) return double.NaN;
            return Convert.ToDouble(o);
        }
        internal bool XDates; // x values given as DateTime: the axis labels show them as dates
        internal Chart Chart; // the chart showing these points: repainted when points are added or cleared
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); Chart?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); Chart?.Invalidate(); }
        public int AddXY(object xValue, params object[] yValue)
        {
            if (xValue is DateTime) XDates = true;
            Add(new DataPoint { XValue = ToDouble(xValue), YValues = yValue.Select(ToDouble).ToArray() });
            return Count - 1;
        }
        public DataPoint Add(params double[] y)
        {
            DataPoint p = new DataPoint { XValue = Count + 1, YValues = y };
            Add(p);
            return p;
        }
        public int AddY(params object[] yValue)
        {
            Add(new DataPoint { XValue = Count + 1, YValues = yValue.Select(ToDouble).ToArray() });
            return Count - 1;
        }
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool IsVisibleInLegend { get; set; } = true;
        public bool IsXValueIndexed { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public Font Font { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public string MarkerImage { get; set; } = "";
        public Color MarkerImageTransparentColor { get; set; }
        public string CustomProperties { get; set; } = "";
        public DataPoint EmptyPointStyle { get; set; } = new DataPoint();
        public string Label { get; set; } = "";
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color BackSecondaryColor { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
    }

    public class Legend : ChartNamedElement
    {
        public Legend() { }
        public bool Enabled { get; set; } = true;
        public Docking Docking { get; set; } = Docking.Right;
        public StringAlignment Alignment { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
        public Color BackColor { get; set; } = Color.Transparent;
        public ElementPosition Position { get; set; } = new ElementPosition();
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font("Tahoma", 10f);
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal Chart Chart;
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); item.Points.Chart = Chart; }
    }
    public class LegendCollection : ChartNamedElementCollection<Legend> { }
    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        public override Title Add(string text)
        {
            Title t = new Title(text);
            Add(t);
            return t;
        }
    }

    public class ChartGraphics
    {
        public ChartGraphics(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }

    public class ChartPaintEventArgs : EventArgs
    {
        public ChartPaintEventArgs(Chart chart, Graphics graphics) { Chart = chart; ChartGraphics = new ChartGraphics(graphics); }
        public Chart Chart { get; }
        public ChartGraphics ChartGraphics { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
            Series = new SeriesCollection { Chart = this };
        }
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; }
        public LegendCollection Legends { get; } = new LegendCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public object DataSource { get; set; }
        /// <summary>
        /// Palette is stored but never read. A series without its own Color takes the next colour
        /// from the fixed palette list below, whereas the library draws these colours from the
        /// palette that is set.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public Color BorderlineColor { get; set; } = Color.Empty;
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Raised on each on-screen paint once the chart is drawn, so a handler can draw over it.</summary>
        public event EventHandler<ChartPaintEventArgs> PrePaint;

        static readonly Font legendFont = new Font("Tahoma", 8f);
        static readonly Color[] palette = { Color.SteelBlue, Color.Chocolate, Color.YellowGreen, Color.Purple, Color.Teal, Color.Goldenrod, Color.Crimson, Color.Gray };

        /// <summary>Fills each series that names data members from the DataTable in DataSource.</summary>
        public void DataBind()
        {
            // Only a DataTable is bound. Any other DataSource, such as a DataView, DataSet or
            // list, which the library binds, returns here and leaves every series unchanged.
            DataTable table = DataSource as DataTable;
            if (table == null) return;
            foreach (Series s in Series)
            {
                if (string.IsNullOrEmpty(s.YValueMembers)) continue;
                s.Points.Clear();
                string[] ys = s.YValueMembers.Split(',').Select(m => m.Trim()).ToArray();
                int i = 0;
                foreach (DataRow row in table.Rows)
                {
                    i++;
                    object x = string.IsNullOrEmpty(s.XValueMember) ? (object)i : row[s.XValueMember];
                    s.Points.AddXY(x, ys.Select(m => row[m]).ToArray());
                }
            }
        }

        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(imageStream, ImageFormat.Png);
            }
            // The stream is rewound to position 0 after the PNG is written, which the library's
            // SaveImage does not do. A caller that reads the image back right away depends on
            // this.
            imageStream.Position = 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            // The library raises PrePaint before each chart element is painted and passes that
            // element in the arguments. This stub raises it once, after the whole chart is drawn,
            // and only from OnPaint, so SaveImage output never includes a handler's drawing.
            PrePaint?.Invoke(this, new ChartPaintEventArgs(this, e.Graphics));
        }

        void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(BackColor);
            Rectangle r = bounds;
            foreach (Title t in Titles)
            {
                SizeF sz = g.MeasureString(t.Text, t.Font);
                g.DrawString(t.Text, t.Font, Brushes.Black, r.X + (r.Width - sz.Width) / 2, r.Y);
                r = new Rectangle(r.X, r.Y + (int)sz.Height, r.Width, r.Height - (int)sz.Height);
            }
            List<Series> shown = Series.Where(s => s.Enabled && s.IsVisibleInLegend).ToList();
            // Only Legends[0] is drawn, and Series.Legend is never read. The library draws every
            // enabled legend, each listing the series assigned to it. Alignment, BackColor and
            // Position of the legend are also ignored here.
            bool legend = Legends.Count > 0 && Legends[0].Enabled && shown.Count > 0;
            if (legend && !Legends[0].IsDockedInsideChartArea)
                r = DrawLegend(g, r, Legends[0], shown);
            List<ChartArea> autoAreas = ChartAreas.Where(a => a.Position.Auto).ToList();
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartArea a = ChartAreas[i];
                RectangleF ar;
                if (a.Position.Auto)
                {
                    int k = autoAreas.IndexOf(a);
                    ar = new RectangleF(r.X, r.Y + r.Height * k / (float)autoAreas.Count, r.Width, r.Height / (float)autoAreas.Count);
                }
                else
                    ar = new RectangleF(bounds.X + bounds.Width * a.Position.X / 100f, bounds.Y + bounds.Height * a.Position.Y / 100f,
                        bounds.Width * a.Position.Width / 100f, bounds.Height * a.Position.Height / 100f);
                DrawArea(g, a, ar, Series.Where(s => s.Enabled && (s.ChartArea == a.Name || (i == 0 && ChartAreas.All(c => c.Name != s.ChartArea)))).ToList());
            }
            if (legend && Legends[0].IsDockedInsideChartArea) // drawn over the chart area
                DrawLegend(g, r, Legends[0], shown);
            if (BorderlineColor != Color.Empty)
                using (Pen p = new Pen(BorderlineColor, BorderlineWidth)) g.DrawRectangle(p, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }

        Rectangle DrawLegend(Graphics g, Rectangle r, Legend lg, List<Series> shown)
        {
            float rowH = g.MeasureString("Ag", legendFont).Height;
            float w = shown.Max(s => g.MeasureString(Text(s), legendFont).Width) + 20;
            bool bottom = lg.Docking == Docking.Bottom;
            int perRow = bottom ? Math.Max(1, (int)(r.Width / w)) : 1;
            int rows = (shown.Count + perRow - 1) / perRow;
            float x0 = bottom ? r.X + (r.Width - Math.Min(shown.Count, perRow) * w) / 2 : r.Right - w;
            float y0 = bottom ? r.Bottom - rows * rowH : r.Y + (r.Height - rows * rowH) / 2;
            for (int i = 0; i < shown.Count; i++)
            {
                float x = x0 + (i % perRow) * w, y = y0 + (i / perRow) * rowH;
                using (Brush b = new SolidBrush(ColorOf(shown[i]))) g.FillRectangle(b, x, y + rowH / 4, 12, rowH / 2);
                g.DrawString(Text(shown[i]), legendFont, Brushes.Black, x + 15, y);
            }
            if (lg.IsDockedInsideChartArea) return r;
            return bottom ? new Rectangle(r.X, r.Y, r.Width, r.Height - (int)(rows * rowH)) : new Rectangle(r.X, r.Y, r.Width - (int)w, r.Height);
        }

        static string Text(Series s) { return string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText; }

        Color ColorOf(Series s) { return s.Color != Color.Empty ? s.Color : palette[Series.IndexOf(s) % palette.Length]; }

        // bars and columns: the value axis starts from zero, the category axis spans the points' positions
        static void Range(Axis axis, IEnumerable<double> values, bool columns, bool valueAxis, out double min, out double max)
        {
            List<double> v = values.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToList();
            min = !double.IsNaN(axis.Minimum) ? axis.Minimum : (v.Count > 0 ? (columns && !valueAxis ? v.Min() : Math.Min(0, v.Min())) : 0);
            max = !double.IsNaN(axis.Maximum) ? axis.Maximum : (v.Count > 0 ? (columns && valueAxis ? Math.Max(0, v.Max()) : v.Max()) : 1);
            if (!columns && double.IsNaN(axis.Minimum) && v.Count > 0 && v.Min() > 0 && v.Max() > 0 && v.Min() > v.Max() / 2) min = v.Min();
            if (max <= min) max = min + 1;
        }

        void DrawArea(Graphics g, ChartArea a, RectangleF ar, List<Series> series)
        {
            RectangleF pr = a.InnerPlotPosition.Auto
                ? new RectangleF(ar.X + 50, ar.Y + 8, ar.Width - 60, ar.Height - 30)
                : new RectangleF(ar.X + ar.Width * a.InnerPlotPosition.X / 100f, ar.Y + ar.Height * a.InnerPlotPosition.Y / 100f,
                    ar.Width * a.InnerPlotPosition.Width / 100f, ar.Height * a.InnerPlotPosition.Height / 100f);
            if (pr.Width < 2 || pr.Height < 2) return;
            using (Brush b = new SolidBrush(a.BackColor)) g.FillRectangle(b, pr);
            bool horizontal = series.Any(s => s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.RangeBar);
            // a series whose points all have X value 0 is plotted by the points' index
            HashSet<Series> byIndex = new HashSet<Series>(series.Where(s => s.IsXValueIndexed || s.Points.All(p => p.XValue == 0)));
            Func<Series, DataPoint, int, double> xOf = (s, p, i) => byIndex.Contains(s) ? i + 1 : p.XValue;
            bool columns = series.Any(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar
                || s.ChartType == SeriesChartType.RangeBar || s.ChartType == SeriesChartType.RangeColumn);
            double xmin, xmax, ymin, ymax;
            Range(a.AxisX, series.SelectMany(s => s.Points.Select((p, i) => xOf(s, p, i))), columns, false, out xmin, out xmax);
            Range(a.AxisY, series.SelectMany(s => s.Points.SelectMany(p => p.YValues)), columns, true, out ymin, out ymax);
            if (columns && double.IsNaN(a.AxisX.Minimum)) { xmin -= 0.5; xmax += 0.5; }
            // value to pixel: along the category axis (x) and along the value axis (y)
            Func<double, float> px = x => horizontal ? (float)(pr.Bottom - (x - xmin) / (xmax - xmin) * pr.Height) : (float)(pr.X + (x - xmin) / (xmax - xmin) * pr.Width);
            Func<double, float> py = y => horizontal ? (float)(pr.X + (y - ymin) / (ymax - ymin) * pr.Width) : (float)(pr.Bottom - (y - ymin) / (ymax - ymin) * pr.Height);
            Func<float, float, PointF> pt = (cx, cy) => horizontal ? new PointF(cy, cx) : new PointF(cx, cy);
            Font f = a.AxisY.LabelStyle.Font;
            bool dates = series.Any(s => s.Points.XDates && !s.IsXValueIndexed);
            // Grid lines and value labels always sit at five evenly spaced values from minimum to
            // maximum. Axis Interval, IntervalOffset, Crossing, ScaleView and the grid and tick
            // intervals are not used, whereas the library places lines and labels by those
            // settings.
            for (int k = 0; k <= 4; k++)
            {
                double yv = ymin + (ymax - ymin) * k / 4, xv = xmin + (xmax - xmin) * k / 4;
                PointF p1 = pt(px(xmin), py(yv)), p2 = pt(px(xmax), py(yv));
                if (a.AxisY.MajorGrid.Enabled) using (Pen gp = new Pen(a.AxisY.MajorGrid.LineColor)) g.DrawLine(gp, p1, p2);
                if (a.AxisY.LabelStyle.Enabled) g.DrawString(yv.ToString("0.##"), f, Brushes.Black, horizontal ? p1.X - 10 : pr.X - 48, horizontal ? pr.Bottom + 2 : p1.Y - 6);
                // Unlike the library, no X-axis labels are drawn when any series in the area is a
                // column, bar or range type.
                if (a.AxisX.LabelStyle.Enabled && !columns) g.DrawString(dates ? DateTime.FromOADate(xv).ToString(a.AxisX.LabelStyle.Format == "" ? "g" : a.AxisX.LabelStyle.Format) : xv.ToString("0.##"), f, Brushes.Black, horizontal ? pr.X - 48 : px(xv) - 10, horizontal ? px(xv) - 6 : pr.Bottom + 2);
            }
            g.DrawRectangle(Pens.Black, pr.X, pr.Y, pr.Width, pr.Height);
            if (a.AxisY.Title != "") g.DrawString(a.AxisY.Title, f, Brushes.Black, ar.X, ar.Y);
            if (a.AxisX.Title != "") g.DrawString(a.AxisX.Title, f, Brushes.Black, pr.X + pr.Width / 2, pr.Bottom + 14);
            List<Series> bars = series.Where(s => s.ChartType == SeriesChartType.Column || s.ChartType == SeriesChartType.Bar).ToList();
            Region clip = g.Clip;
            g.SetClip(pr);
            foreach (Series s in series)
            {
                Color c = ColorOf(s);
                using (Pen pen = new Pen(c, Math.Max(1, s.BorderWidth)))
                using (Brush brush = new SolidBrush(c))
                {
                    if (s.BorderDashStyle == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
                    List<PointF> line = new List<PointF>();
                    float slot = (float)(Math.Abs(px(xmin + 1) - px(xmin)) * 0.8);
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        DataPoint p = s.Points[i];
                        if (p.YValues.Length == 0 || double.IsNaN(p.YValues[0])) continue;
                        float cx = px(xOf(s, p, i)), cy = py(p.YValues[0]);
                        Color pc = p.Color != Color.Empty ? p.Color : c;
                        // Only these types are drawn, from the first Y value (plus the second for
                        // ranges). IsValueShownAsLabel, ShadowOffset, MarkerImage,
                        // CustomProperties and EmptyPointStyle are never read, although the
                        // library applies them.
                        switch (s.ChartType)
                        {
                            case SeriesChartType.Column:
                            case SeriesChartType.Bar:
                            case SeriesChartType.RangeColumn:
                            case SeriesChartType.RangeBar:
                                bool range = s.ChartType == SeriesChartType.RangeColumn || s.ChartType == SeriesChartType.RangeBar;
                                int n = range ? 1 : Math.Max(1, bars.Count);
                                float w = slot / n, start = cx - slot / 2 + (range ? 0 : bars.IndexOf(s)) * w;
                                float v0 = range ? cy : py(Math.Max(ymin, Math.Min(0, ymax))), v1 = range && p.YValues.Length > 1 ? py(p.YValues[1]) : cy;
                                PointF q1 = pt(start, Math.Min(v0, v1)), q2 = pt(start + w, Math.Max(v0, v1));
                                using (Brush pb = new SolidBrush(pc))
                                    g.FillRectangle(pb, Math.Min(q1.X, q2.X), Math.Min(q1.Y, q2.Y), Math.Abs(q2.X - q1.X), Math.Abs(q2.Y - q1.Y));
                                break;
                            default:
                                line.Add(pt(cx, cy));
                                // The label text is printed as it stands beside each point. The
                                // library replaces keywords such as #VALY in a series label, which
                                // this stub does not.
                                if (s.Label != "") using (Brush lb = new SolidBrush(s.LabelForeColor)) g.DrawString(s.Label, f, lb, cx + 4, cy - 12);
                                if (s.ChartType == SeriesChartType.Point || s.MarkerStyle != MarkerStyle.None)
                                    using (Brush pb = new SolidBrush(pc))
                                        g.FillEllipse(pb, line[line.Count - 1].X - s.MarkerSize / 2f, line[line.Count - 1].Y - s.MarkerSize / 2f, s.MarkerSize, s.MarkerSize);
                                break;
                        }
                    }
                    if (line.Count > 1 && (s.ChartType == SeriesChartType.Line || s.ChartType == SeriesChartType.Spline))
                    {
                        if (s.ChartType == SeriesChartType.Spline) g.DrawCurve(pen, line.ToArray());
                        else g.DrawLines(pen, line.ToArray());
                    }
                }
            }
            g.Clip = clip;
        }
    }
}
