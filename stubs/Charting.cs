// Stand-in for System.Windows.Forms.DataVisualization.Charting, compiled into IrProgrammer as source.
// Mono's Chart throws NotImplementedException in BeginInit, ChartAreas.Add, Series.Add and EndInit, so MainForm
// could not even be built. This one holds only the members MainForm uses and draws the chart title, the axes with
// their titles and the step line of the first series itself, in OnPaint.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        StepLine
    }

    // Elements repaint the chart they belong to when a shown value changes.
    public class ChartElement
    {
        internal Chart Chart;

        protected void Invalidate()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class ChartElementCollection<T> : Collection<T> where T : ChartElement
    {
        private readonly Chart chart;

        internal ChartElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class Axis
    {
        private string title = "";
        internal ChartArea Area;

        public Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public Font TitleFont { get; set; }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (Area != null && Area.Chart != null)
                    Area.Chart.Invalidate();
            }
        }
    }

    public class ChartArea : ChartElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            AxisX.Area = this;
            AxisY.Area = this;
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Series Series;

        // Binds one point per x value, its y taken from the first y list.
        public void DataBindXY(IEnumerable xValue, params IEnumerable[] yValues)
        {
            Clear();
            IEnumerator y = yValues[0].GetEnumerator();
            foreach (object x in xValue)
            {
                y.MoveNext();
                DataPoint point = new DataPoint();
                point.XValue = Convert.ToDouble(x);
                point.YValues = new double[] { Convert.ToDouble(y.Current) };
                Add(point);
            }
            if (Series.Chart != null)
                Series.Chart.Invalidate();
        }
    }

    public class Series : ChartElement
    {
        public Series()
        {
            BorderWidth = 1;
            Points = new DataPointCollection();
            Points.Series = this;
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        /// <summary>
        /// The default here is StepLine, the only value this stub defines, where the library
        /// defaults to Column. OnPaint draws a step line whatever is set.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series s in this)
                    if (s.Name == name)
                        return s;
                throw new ArgumentException("No series named '" + name + "'.");
            }
        }
    }

    public class Title : ChartElement
    {
        private string text = "";

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Invalidate();
            }
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartElementCollection<ChartArea>(this);
            Series = new SeriesCollection(this);
            Titles = new ChartElementCollection<Title>(this);
        }

        public ChartElementCollection<ChartArea> ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public ChartElementCollection<Title> Titles { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Axis range: the set Minimum/Maximum, else the data's range (x from 0, rounded out to whole units).
        private static void Range(Axis axis, double low, double high, out double min, out double max)
        {
            min = double.IsNaN(axis.Minimum) ? Math.Min(0, Math.Floor(low)) : axis.Minimum;
            max = double.IsNaN(axis.Maximum) ? Math.Ceiling(high) : axis.Maximum;
            if (max <= min)
                max = min + 1;
        }

        // A tick step of 1, 2 or 5 times a power of ten giving at most 10 intervals.
        private static double Step(double span)
        {
            double unit = Math.Pow(10, Math.Floor(Math.Log10(span / 10)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
                if (span / (unit * m) <= 10)
                    return unit * m;
            return unit * 10;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 4;
            foreach (Title t in Titles)
            {
                SizeF size = g.MeasureString(t.Text, Font);
                g.DrawString(t.Text, Font, Brushes.Black, (Width - size.Width) / 2, top);
                top += size.Height + 2;
            }
            if (ChartAreas.Count == 0)
                return;

            ChartArea area = ChartAreas[0];
            Series series = Series.Count > 0 ? Series[0] : null;
            double xLow = 0, xHigh = 0, yLow = 0, yHigh = 0;
            if (series != null)
            {
                foreach (DataPoint p in series.Points)
                {
                    xLow = Math.Min(xLow, p.XValue);
                    xHigh = Math.Max(xHigh, p.XValue);
                    yLow = Math.Min(yLow, p.YValues[0]);
                    yHigh = Math.Max(yHigh, p.YValues[0]);
                }
            }
            double xMin, xMax, yMin, yMax;
            Range(area.AxisX, xLow, xHigh, out xMin, out xMax);
            Range(area.AxisY, yLow, yHigh, out yMin, out yMax);

            Font yFont = area.AxisY.TitleFont ?? Font;
            float yTitleHeight = g.MeasureString(area.AxisY.Title, yFont).Height;
            float xTitleHeight = g.MeasureString(area.AxisX.Title, Font).Height;
            float labelWidth = g.MeasureString(yMax.ToString(), Font).Width;
            float labelHeight = Font.Height;
            RectangleF plot = new RectangleF(6 + yTitleHeight + labelWidth + 4, top + labelHeight / 2, 0, 0);
            plot.Width = Width - plot.X - 12;
            plot.Height = Height - plot.Y - labelHeight - xTitleHeight - 8;
            if (plot.Width < 10 || plot.Height < 10)
                return;

            Func<double, float> px = v => plot.X + (float)((v - xMin) / (xMax - xMin)) * plot.Width;
            Func<double, float> py = v => plot.Bottom - (float)((v - yMin) / (yMax - yMin)) * plot.Height;

            using (Pen grid = new Pen(Color.LightGray))
            {
                double step = Step(xMax - xMin);
                for (double v = xMin; v <= xMax + step / 1000; v += step)
                {
                    g.DrawLine(grid, px(v), plot.Top, px(v), plot.Bottom);
                    string label = Math.Round(v, 3).ToString();
                    g.DrawString(label, Font, Brushes.Black, px(v) - g.MeasureString(label, Font).Width / 2, plot.Bottom + 2);
                }
                step = Step(yMax - yMin);
                for (double v = yMin; v <= yMax + step / 1000; v += step)
                {
                    g.DrawLine(grid, plot.Left, py(v), plot.Right, py(v));
                    string label = Math.Round(v, 3).ToString();
                    g.DrawString(label, Font, Brushes.Black, plot.Left - g.MeasureString(label, Font).Width - 2, py(v) - labelHeight / 2);
                }
            }
            g.DrawRectangle(Pens.Black, plot.X, plot.Y, plot.Width, plot.Height);

            SizeF xTitle = g.MeasureString(area.AxisX.Title, Font);
            g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.X + (plot.Width - xTitle.Width) / 2, plot.Bottom + labelHeight + 4);
            SizeF yTitle = g.MeasureString(area.AxisY.Title, yFont);
            g.TranslateTransform(4, plot.Y + (plot.Height + yTitle.Width) / 2);
            g.RotateTransform(-90);
            g.DrawString(area.AxisY.Title, yFont, Brushes.Black, 0, 0);
            g.ResetTransform();

            if (series == null || series.Points.Count == 0)
                return;
            using (Pen line = new Pen(Color.FromArgb(65, 140, 240), series.BorderWidth))
            {
                g.SetClip(new RectangleF(plot.X - series.BorderWidth, plot.Y - series.BorderWidth, plot.Width + 2 * series.BorderWidth, plot.Height + 2 * series.BorderWidth));
                for (int i = 1; i < series.Points.Count; i++)
                {
                    DataPoint a = series.Points[i - 1];
                    DataPoint b = series.Points[i];
                    // Step line: the level of a point holds until the next point's x.
                    g.DrawLine(line, px(a.XValue), py(a.YValues[0]), px(b.XValue), py(a.YValues[0]));
                    g.DrawLine(line, px(b.XValue), py(a.YValues[0]), px(b.XValue), py(b.YValues[0]));
                }
                g.ResetClip();
            }
        }
    }
}
