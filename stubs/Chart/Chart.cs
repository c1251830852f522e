// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono version throws in
// uc_HWMonitor_v3.InitializeComponent. Only the members the utility uses: the chart keeps its
// series' points, gives each series without a colour one of its palette's, and paints each enabled
// series as a line within the axis bounds (a bound left unset follows the points).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Berry, Chocolate }
    public enum SeriesChartType { FastLine }
    public enum ChartValueType { Auto, DateTime }
    public enum IntervalAutoMode { FixedCount, VariableCount }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Dictionary<ChartColorPalette, Color[]> Palettes = new Dictionary<ChartColorPalette, Color[]>
        {
            { ChartColorPalette.None, new[] { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.Crimson, Color.MediumPurple, Color.Sienna, Color.HotPink, Color.Gray, Color.Olive, Color.Teal } },
            { ChartColorPalette.Berry, new[] { Color.BlueViolet, Color.MediumOrchid, Color.RoyalBlue, Color.MediumVioletRed, Color.SlateBlue, Color.Orchid, Color.DarkMagenta, Color.CornflowerBlue, Color.Plum, Color.Indigo } },
            { ChartColorPalette.Chocolate, new[] { Color.Sienna, Color.Chocolate, Color.DarkRed, Color.Peru, Color.Brown, Color.SandyBrown, Color.SaddleBrown, Color.Coral, Color.Maroon, Color.Tan } }
        };

        public Chart()
        {
            ChartAreas = new List<ChartArea>();
            Legends = new List<Legend>();
            Series = new List<Series>();
            BorderSkin = new BorderSkin();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; private set; }
        public List<Legend> Legends { get; private set; }
        public List<Series> Series { get; private set; }
        public BorderSkin BorderSkin { get; private set; }
        public ChartColorPalette Palette { get; set; }

        public void ApplyPaletteColors()
        {
            Color[] colors = Palettes[Palette];
            for (int i = 0; i < Series.Count; i++)
                if (Series[i].Color.IsEmpty)
                    Series[i].Color = colors[i % colors.Length];
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// This stub paints only a line for each enabled series, across the whole control, and
        /// takes the bounds of all series from the first chart area. It draws no axes, labels,
        /// grid, legend, border skin or area BackColor, and it ignores ChartType and
        /// Series.ChartArea. The real Chart draws all of these and places each series in the chart
        /// area it names.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            Axis x = ChartAreas[0].AxisX, y = ChartAreas[0].AxisY;
            List<DataPoint> points = Series.Where(s => s.Enabled).SelectMany(s => s.Points).ToList();
            if (points.Count == 0)
                return;
            double xMin = double.IsNaN(x.Minimum) ? points.Min(p => p.XValue) : x.Minimum;
            double xMax = double.IsNaN(x.Maximum) ? points.Max(p => p.XValue) : x.Maximum;
            double yMin = double.IsNaN(y.Minimum) ? (y.IsStartedFromZero ? Math.Min(0, points.Min(p => p.YValue)) : points.Min(p => p.YValue)) : y.Minimum;
            double yMax = double.IsNaN(y.Maximum) ? points.Max(p => p.YValue) : y.Maximum;
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;
            foreach (Series series in Series.Where(s => s.Enabled && s.Points.Count > 1))
                using (Pen pen = new Pen(series.Color))
                    e.Graphics.DrawLines(pen, series.Points.Select(p => new PointF(
                        (float)((p.XValue - xMin) / (xMax - xMin) * (Width - 1)),
                        (float)((yMax - p.YValue) / (yMax - yMin) * (Height - 1)))).ToArray());
        }
    }

    public class BorderSkin
    {
        public Color PageColor { get; set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Color BackColor { get; set; }
        public string Name { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
            MajorTickMark = new TickMark();
            Minimum = Maximum = double.NaN;
            IsStartedFromZero = true;
        }

        public LabelStyle LabelStyle { get; private set; }
        public Grid MajorGrid { get; private set; }
        public TickMark MajorTickMark { get; private set; }
        public Color LineColor { get; set; }
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Interval { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public bool IsStartedFromZero { get; set; }
    }

    /// <summary>
    /// LabelStyle.Enabled, Grid.Enabled and Legend.Enabled default to false in this stub, whereas
    /// they default to true in the real library. This stub never reads them when it paints.
    /// </summary>
    public class LabelStyle
    {
        public bool Enabled { get; set; }
        public Color ForeColor { get; set; }
        public string Format { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; }
    }

    public class TickMark
    {
        public Color LineColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public Font Font { get; set; }
        public bool IsTextAutoFit { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            Enabled = true;
        }

        public DataPointCollection Points { get; private set; }
        public Color Color { get; set; }
        public bool Enabled { get; set; }
        public ChartValueType XValueType { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }
    }
}
