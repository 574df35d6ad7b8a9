// Stand-in for the chart control of System.Windows.Forms.DataVisualization: Mono's assembly
// throws NotImplementedException as soon as a ChartArea is added. Only the types and members
// that the Dyno window uses are here. Each series is drawn as a line in its colour, against the
// axis titles of the first chart area, with a legend below.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartImageWrapMode { Unscaled }
    public enum IntervalAutoMode { VariableCount }
    public enum DateTimeIntervalType { Number }
    public enum ChartDashStyle { NotSet }
    public enum BreakLineStyle { Straight }
    public enum Docking { Bottom }
    public enum LegendTableStyle { Tall }
    public enum ChartColorPalette { Bright }
    public enum SeriesChartType { Spline }
    public enum ChartValueType { Int32 }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>Elements found by name, as chart1.Series["Torque"].</summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this) if (item.Name == name) return item;
                throw new ArgumentException("No element named " + name);
            }
        }
    }

    public class TickMark
    {
        public double Interval { get; set; }
    }

    public class AxisScaleBreakStyle
    {
        public BreakLineStyle BreakLineStyle { get; set; }
    }

    public class Axis
    {
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
        public string Title { get; set; } = "";
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
        public bool IsDockedInsideChartArea { get; set; }
        public LegendTableStyle TableStyle { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCustomProperties
    {
        public string AxisLabel { get; set; }
    }

    /// <summary>
    /// The points of a series. They are added from the dyno's own thread while the chart paints
    /// on the window's, so every access locks the list.
    /// </summary>
    public class DataPointCollection
    {
        readonly List<DataPoint> points = new List<DataPoint>();
        internal Action Changed = delegate { };

        public int AddXY(object xValue, params object[] yValue)
        {
            double[] y = new double[yValue.Length];
            for (int i = 0; i < y.Length; i++) y[i] = Convert.ToDouble(yValue[i]);
            int index;
            lock (points)
            {
                points.Add(new DataPoint { XValue = Convert.ToDouble(xValue), YValues = y });
                index = points.Count - 1;
            }
            Changed();
            return index;
        }

        public void Clear()
        {
            lock (points) points.Clear();
            Changed();
        }

        /// <summary>The first point with the largest first Y value; null when empty.</summary>
        public DataPoint FindMaxByValue(string valueName)
        {
            // The valueName argument is ignored and the first Y value is always compared, whereas
            // the real chart compares the value that name picks, such as X or Y2.
            DataPoint max = null;
            lock (points)
            {
                foreach (DataPoint point in points)
                    if (max == null || point.YValues[0] > max.YValues[0]) max = point;
            }
            return max;
        }

        internal DataPoint[] ToArray()
        {
            lock (points) return points.ToArray();
        }
    }

    public class Series : ChartNamedElement
    {
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// Series start black here and the Palette is never used; the real chart leaves Color empty
        /// and gives each series a colour from its palette.
        /// </summary>
        public Color Color { get; set; } = Color.Black;
        public ChartValueType XValueType { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; } = new DataPointCustomProperties();
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        readonly Chart owner;

        internal SeriesCollection(Chart owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Changed = owner.Invalidate;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Series = new SeriesCollection(this);
        }

        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();
        public NamedCollection<Legend> Legends { get; } = new NamedCollection<Legend>();
        public SeriesCollection Series { get; private set; }
        public Color BackImageTransparentColor { get; set; }
        public ChartImageWrapMode BackImageWrapMode { get; set; }
        public Color BackSecondaryColor { get; set; }
        public ChartColorPalette Palette { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The real chart picks rounded axis ranges and labels each interval; here only the end
            // values are printed, and Palette, the legend's Docking and TableStyle and the tick
            // Interval are stored but never read.
            Rectangle plot = new Rectangle(85, 15, Math.Max(Width - 110, 10), Math.Max(Height - 90, 10));
            Axis axisX = ChartAreas.Count > 0 ? ChartAreas[0].AxisX : new Axis();
            Axis axisY = ChartAreas.Count > 0 ? ChartAreas[0].AxisY : new Axis();

            // One scale for every series, from zero up to the largest value.
            double minX = double.MaxValue, maxX = double.MinValue, maxY = 1;
            List<DataPoint[]> all = new List<DataPoint[]>();
            foreach (Series series in Series)
            {
                DataPoint[] points = series.Points.ToArray();
                all.Add(points);
                foreach (DataPoint p in points)
                {
                    minX = Math.Min(minX, p.XValue);
                    maxX = Math.Max(maxX, p.XValue);
                    maxY = Math.Max(maxY, p.YValues[0]);
                }
            }
            if (minX >= maxX) { minX = 0; maxX = Math.Max(maxX, 1); }

            using (Font font = new Font("Arial", 8F))
            {
                g.DrawRectangle(Pens.Gray, plot);
                g.DrawString(minX.ToString("0"), font, Brushes.Black, plot.Left, plot.Bottom + 2);
                g.DrawString(maxX.ToString("0"), font, Brushes.Black, plot.Right - 30, plot.Bottom + 2);
                g.DrawString(maxY.ToString("0"), font, Brushes.Black, plot.Left - 40, plot.Top);
                g.DrawString("0", font, Brushes.Black, plot.Left - 15, plot.Bottom - 10);
                g.DrawString(axisX.Title, font, Brushes.Black, plot.Left + plot.Width / 2 - 15, plot.Bottom + 14);
                g.TranslateTransform(plot.Left - 50, plot.Bottom - 40);
                g.RotateTransform(-90);
                g.DrawString(axisY.Title, font, Brushes.Black, 0, 0);
                g.ResetTransform();

                int legendX = plot.Left;
                for (int i = 0; i < Series.Count; i++)
                {
                    using (Pen pen = new Pen(Series[i].Color, 2F))
                    {
                        DataPoint[] points = all[i];
                        // Every series is joined with straight segments whatever its ChartType,
                        // where the real Spline type draws a smoothed curve.
                        for (int j = 1; j < points.Length; j++)
                            g.DrawLine(pen, ToScreen(points[j - 1], plot, minX, maxX, maxY), ToScreen(points[j], plot, minX, maxX, maxY));
                        g.DrawLine(pen, legendX, plot.Bottom + 40, legendX + 20, plot.Bottom + 40);
                    }
                    g.DrawString(Series[i].Name, font, Brushes.Black, legendX + 24, plot.Bottom + 33);
                    legendX += 100;
                }
            }
        }

        static PointF ToScreen(DataPoint p, Rectangle plot, double minX, double maxX, double maxY)
        {
            return new PointF((float)(plot.Left + (p.XValue - minX) / (maxX - minX) * plot.Width),
                              (float)(plot.Bottom - p.YValues[0] / maxY * plot.Height));
        }
    }
}
