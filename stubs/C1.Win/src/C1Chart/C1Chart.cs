// Stand-in for ComponentOne's C1Chart (commercial, served by no registry): a chart control that draws its data
// series as a pie or as bars, with a header, a legend and labels attached to data points. PropBag is kept as given.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum Chart2DTypeEnum { Bar, Pie }
    public enum AttachMethodEnum { Coordinate, DataIndex }
    public enum LabelCompassEnum { At, North, NorthWest, East, West, Outside }
    public enum BorderStyleEnum { None, Solid, Dashed, Shadow, DropShadow }

    public class C1Chart : Control, System.ComponentModel.ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod,
            Color.Teal, Color.HotPink, Color.OliveDrab, Color.SlateGray, Color.Chocolate, Color.CornflowerBlue
        };

        public C1Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Header = new Title(this);
            Legend = new Legend(this);
            ChartArea = new Area();
            ChartGroups = new ChartGroupsCollection(this);
            ChartLabels = new ChartLabels(this);
        }

        public string PropBag { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
        public Title Header { get; private set; }
        public Legend Legend { get; private set; }
        public Area ChartArea { get; private set; }
        public ChartGroupsCollection ChartGroups { get; private set; }
        public ChartLabels ChartLabels { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            var area = ClientRectangle;
            area.Inflate(-8, -8);
            if (Header.Visible && !string.IsNullOrEmpty(Header.Text))
            {
                var size = TextRenderer.MeasureText(Header.Text, Font);
                TextRenderer.DrawText(g, Header.Text, Font, new Rectangle(area.X, area.Y, area.Width, size.Height), ForeColor, TextFormatFlags.HorizontalCenter);
                area.Y += size.Height + 4;
                area.Height -= size.Height + 4;
            }
            var group = ChartGroups.Group0;
            var series = group.ChartData.SeriesList.Items;
            if (Legend.Visible && series.Count > 0)
            {
                int width = Math.Min(area.Width / 3, series.Max(s => TextRenderer.MeasureText(s.Label ?? string.Empty, Font).Width) + 24);
                var legend = new Rectangle(area.Right - width, area.Y, width, area.Height);
                int y = legend.Y;
                if (!string.IsNullOrEmpty(Legend.Text))
                {
                    TextRenderer.DrawText(g, Legend.Text, Font, new Point(legend.X, y), ForeColor);
                    y += Font.Height + 4;
                }
                for (int i = 0; i < series.Count && y < legend.Bottom; i++, y += Font.Height + 2)
                {
                    using (var b = new SolidBrush(ColorOf(i))) g.FillRectangle(b, legend.X, y + 2, 12, Font.Height - 4);
                    TextRenderer.DrawText(g, series[i].Label ?? string.Empty, Font, new Point(legend.X + 16, y), ForeColor);
                }
                area.Width -= width + 8;
            }
            if (area.Width <= 0 || area.Height <= 0) return;
            var anchors = group.ChartType == Chart2DTypeEnum.Pie ? DrawPie(g, area, series) : DrawBars(g, area, series);
            foreach (var label in ChartLabels.LabelsCollection.Items)
            {
                Point at;
                if (!label.Visible || label.AttachMethod != AttachMethodEnum.DataIndex
                    || !anchors.TryGetValue(Tuple.Create(label.AttachMethodData.SeriesIndex, label.AttachMethodData.PointIndex), out at)) continue;
                var style = label.Style ?? ChartLabels.DefaultLabelStyle;
                var font = style.Font ?? Font;
                var size = TextRenderer.MeasureText(label.Text ?? string.Empty, font);
                var box = new Rectangle(at.X - size.Width / 2, at.Y - size.Height / 2 - label.Offset, size.Width, size.Height);
                if (style.Opaque) using (var b = new SolidBrush(style.BackColor)) g.FillRectangle(b, box);
                if (style.Border.BorderStyle != BorderStyleEnum.None) g.DrawRectangle(Pens.Black, box);
                TextRenderer.DrawText(g, label.Text ?? string.Empty, font, box, style.ForeColor.IsEmpty ? ForeColor : style.ForeColor);
            }
        }

        private static Color ColorOf(int i) { return Palette[i % Palette.Length]; }

        // One slice a point of every series; the label anchors are the slices' outer middles.
        private Dictionary<Tuple<int, int>, Point> DrawPie(Graphics g, Rectangle area, List<ChartDataSeries> series)
        {
            var anchors = new Dictionary<Tuple<int, int>, Point>();
            double total = series.Sum(s => s.Y.Values.Where(v => v > 0).Sum());
            if (total <= 0) return anchors;
            int d = Math.Min(area.Width, area.Height) - 20;
            var pie = new Rectangle(area.X + (area.Width - d) / 2, area.Y + (area.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < series.Count; i++)
                for (int p = 0; p < series[i].Y.Values.Length; p++)
                {
                    double v = series[i].Y.Values[p];
                    if (v <= 0) continue;
                    float sweep = (float)(v / total * 360);
                    using (var b = new SolidBrush(ColorOf(i))) g.FillPie(b, pie, start, sweep);
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    anchors[Tuple.Create(i, p)] = new Point(pie.X + d / 2 + (int)(Math.Cos(mid) * d * 0.55), pie.Y + d / 2 + (int)(Math.Sin(mid) * d * 0.55));
                    start += sweep;
                }
            return anchors;
        }

        // Bars side by side a point, one colour a series; Inverted lays them across.
        private Dictionary<Tuple<int, int>, Point> DrawBars(Graphics g, Rectangle area, List<ChartDataSeries> series)
        {
            var anchors = new Dictionary<Tuple<int, int>, Point>();
            int points = series.Count == 0 ? 0 : series.Max(s => s.Y.Values.Length);
            double max = series.SelectMany(s => s.Y.Values).DefaultIfEmpty(0).Max();
            if (points == 0 || max <= 0) return anchors;
            bool across = ChartArea.Inverted;
            int slots = points * series.Count;
            float slot = (across ? area.Height : area.Width) / (float)slots;
            for (int p = 0; p < points; p++)
                for (int i = 0; i < series.Count; i++)
                {
                    if (p >= series[i].Y.Values.Length) continue;
                    double v = Math.Max(0, series[i].Y.Values[p]);
                    float length = (float)(v / max * ((across ? area.Width : area.Height) - 10));
                    float offset = (p * series.Count + i) * slot;
                    var bar = across
                        ? new RectangleF(area.X, area.Y + offset + 1, length, slot - 2)
                        : new RectangleF(area.X + offset + 1, area.Bottom - length, slot - 2, length);
                    using (var b = new SolidBrush(ColorOf(i))) g.FillRectangle(b, bar);
                    anchors[Tuple.Create(i, p)] = across
                        ? new Point((int)bar.Right, (int)(bar.Y + bar.Height / 2))
                        : new Point((int)(bar.X + bar.Width / 2), (int)bar.Y);
                }
            return anchors;
        }
    }

    public class Title
    {
        private readonly Control owner;
        private string text;
        private bool visible;

        internal Title(Control owner) { this.owner = owner; }

        public string Text { get { return text; } set { text = value; owner.Invalidate(); } }
        public bool Visible { get { return visible; } set { visible = value; owner.Invalidate(); } }
    }

    public class Legend : Title
    {
        internal Legend(Control owner) : base(owner) { }
    }

    public class Area
    {
        public Area()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public bool Inverted { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public string Text { get; set; }
    }

    public class ChartGroupsCollection
    {
        private readonly ChartGroup[] groups;

        internal ChartGroupsCollection(Control owner)
        {
            groups = new[] { new ChartGroup(owner), new ChartGroup(owner) };
        }

        public ChartGroup this[int index] { get { return groups[index]; } }
        public ChartGroup Group0 { get { return groups[0]; } }
    }

    public class ChartGroup
    {
        internal ChartGroup(Control owner)
        {
            ChartData = new ChartData(owner);
            Bar = new BarStyle();
        }

        public Chart2DTypeEnum ChartType { get; set; }
        public ChartData ChartData { get; private set; }
        public BarStyle Bar { get; private set; }
    }

    public class BarStyle
    {
        public int BarLineThickness { get; set; }
        public int ClusterWidth { get; set; }
    }

    public class ChartData
    {
        internal ChartData(Control owner)
        {
            SeriesList = new ChartDataSeriesCollection(owner);
        }

        public ChartDataSeriesCollection SeriesList { get; private set; }
    }

    public class ChartDataSeriesCollection
    {
        private readonly Control owner;
        internal readonly List<ChartDataSeries> Items = new List<ChartDataSeries>();

        internal ChartDataSeriesCollection(Control owner) { this.owner = owner; }

        public int Count { get { return Items.Count; } }
        public ChartDataSeries this[int index] { get { return Items[index]; } }

        public ChartDataSeries AddNewSeries()
        {
            var s = new ChartDataSeries();
            Items.Add(s);
            owner.Invalidate();
            return s;
        }

        public void Clear()
        {
            Items.Clear();
            owner.Invalidate();
        }
    }

    public class ChartDataSeries
    {
        public ChartDataSeries()
        {
            X = new ChartDataArray();
            Y = new ChartDataArray();
            PointData = new PointDataArray(this);
        }

        public string Label { get; set; }
        public ChartDataArray X { get; private set; }
        public ChartDataArray Y { get; private set; }
        public PointDataArray PointData { get; private set; }
    }

    // The number of points of a series: setting it sizes X and Y.
    public class PointDataArray
    {
        private readonly ChartDataSeries series;

        internal PointDataArray(ChartDataSeries series) { this.series = series; }

        public int Length
        {
            get { return series.Y.Values.Length; }
            set { series.X.Resize(value); series.Y.Resize(value); }
        }
    }

    public class ChartDataArray
    {
        internal double[] Values = new double[0];

        internal void Resize(int length) { Array.Resize(ref Values, length); }

        public int Length { get { return Values.Length; } }

        public object this[int index]
        {
            get { return Values[index]; }
            set { Values[index] = Convert.ToDouble(value); }
        }
    }

    public class ChartLabels
    {
        internal ChartLabels(Control owner)
        {
            DefaultLabelStyle = new Style();
            LabelsCollection = new LabelsCollection(owner);
        }

        public Style DefaultLabelStyle { get; private set; }
        public LabelsCollection LabelsCollection { get; private set; }
    }

    public class LabelsCollection
    {
        private readonly Control owner;
        internal readonly List<Label> Items = new List<Label>();

        internal LabelsCollection(Control owner) { this.owner = owner; }

        public int Count { get { return Items.Count; } }

        public Label AddNewLabel()
        {
            var l = new Label();
            Items.Add(l);
            owner.Invalidate();
            return l;
        }

        public void Clear()
        {
            Items.Clear();
            owner.Invalidate();
        }
    }

    public class Label
    {
        public Label()
        {
            AttachMethodData = new AttachMethodData();
        }

        public string Text { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public int Offset { get; set; }
        public bool Connected { get; set; }
        public bool Visible { get; set; }
        public Style Style { get; set; }
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get; private set; }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
    }

    public class Style
    {
        public Style()
        {
            Border = new Border();
        }

        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool Opaque { get; set; }
        public Border Border { get; private set; }
    }

    public class Border
    {
        public BorderStyleEnum BorderStyle { get; set; }
    }
}
