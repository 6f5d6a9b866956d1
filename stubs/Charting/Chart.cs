// Stand-in for the chart control of System.Windows.Forms.DataVisualization, whose Mono build throws
// NotImplementedException. It keeps chart areas, legends, series and points, paints each series as
// a plain line, answers HitTest with the point under the mouse and saves that drawing to a file.
// Only the members that FundsManagement's forms use are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }
    public enum MarkerStyle { None, Square, Star5 }
    public enum ChartColorPalette { None, Bright }
    public enum GradientStyle { None, HorizontalCenter }
    /// <summary>
    /// Only three formats exist here. The library's ChartImageFormat also has Gif, Tiff and Emf,
    /// among others.
    /// </summary>
    public enum ChartImageFormat { Jpeg, Png, Bmp }
    public enum ChartElementType { Nothing, DataPoint }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
    }

    public class Axis
    {
        public Axis()
        {
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
        }
        public bool IsStartedFromZero { get; set; }
        public LabelStyle LabelStyle { get; private set; }
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; private set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
        }
        public string Name { get; set; }
        public Axis AxisX { get; private set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        /// <summary>The x value as given (a date text here); points are placed by their index.</summary>
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; }
        public string Label { get; set; }
    }

    public class DataPointCollection : ObservableCollection<DataPoint>
    {
        /// <summary>Adds a point; a missing y value counts as 0.</summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint()
            {
                AxisLabel = Convert.ToString(xValue),
                YValues = yValue.Select(v => v == null ? 0d : Convert.ToDouble(v)).ToArray()
            });
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            IsVisibleInLegend = true;
            Color = Color.Blue;
        }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public string LegendText { get; set; }
        public Color LabelForeColor { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public Font Font { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public Series Series { get; set; }
        public int PointIndex { get; set; }
    }

    public class Chart : Control, ISupportInitialize
    {
        private const int PlotMargin = 30;

        public Chart()
        {
            ChartAreas = new Collection<ChartArea>();
            Legends = new Collection<Legend>();
            Series = new ObservableCollection<Series>();
            // Like the real control, the chart redraws when its series or their points change.
            Series.CollectionChanged += (sender, e) =>
            {
                foreach (Series s in e.NewItems ?? new Series[0])
                {
                    s.Points.CollectionChanged += (o, a) => Invalidate();
                }
                Invalidate();
            };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public Collection<ChartArea> ChartAreas { get; private set; }
        public Collection<Legend> Legends { get; private set; }
        public ObservableCollection<Series> Series { get; private set; }
        /// <summary>
        /// Palette, BackSecondaryColor and BackGradientStyle are only stored and are never used in
        /// drawing. The library colours series from the palette and paints the gradient background.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public Color BackSecondaryColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Draws the points of every series and saves the picture to a file.</summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Draw(g);
                }
                ImageFormat imageFormat = format == ChartImageFormat.Png ? ImageFormat.Png : format == ChartImageFormat.Bmp ? ImageFormat.Bmp : ImageFormat.Jpeg;
                bmp.Save(imageFileName, imageFormat);
            }
        }

        /// <summary>Answers the data point drawn within a few pixels of (x, y), if there is one.</summary>
        public HitTestResult HitTest(int x, int y)
        {
            double[] range = ValueRange();
            foreach (Series s in Series)
            {
                for (int i = 0; i < s.Points.Count; i++)
                {
                    PointF p = Position(s, i, range);
                    // A point is hit only within a fixed 4-pixel square around it. The library's
                    // HitTest also reports axes, legend items and other elements.
                    if (Math.Abs(p.X - x) <= 4 && Math.Abs(p.Y - y) <= 4)
                    {
                        return new HitTestResult() { ChartElementType = ChartElementType.DataPoint, Series = s, PointIndex = i };
                    }
                }
            }
            return new HitTestResult() { ChartElementType = ChartElementType.Nothing, PointIndex = -1 };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        /// <summary>
        /// Chart areas, axes, marker settings and the series' label colours and fonts are not read.
        /// All series share one plot scaled to a common value range, and labels use the control's
        /// Font.
        /// </summary>
        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            g.DrawRectangle(Pens.Silver, PlotMargin, PlotMargin, Width - 2 * PlotMargin, Height - 2 * PlotMargin);
            int legendX = PlotMargin;
            double[] range = ValueRange();
            foreach (Series s in Series)
            {
                using (Pen pen = new Pen(s.Color, 2))
                {
                    if (s.Points.Count > 1)
                    {
                        g.DrawLines(pen, Enumerable.Range(0, s.Points.Count).Select(i => Position(s, i, range)).ToArray());
                    }
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        PointF p = Position(s, i, range);
                        g.FillRectangle(pen.Brush, p.X - 2, p.Y - 2, 4, 4);
                        if (s.Points[i].Label != null)
                        {
                            g.DrawString(s.Points[i].Label, Font, pen.Brush, p.X, p.Y - 15);
                        }
                    }
                    // A series without LegendText is left out of the legend here, while the
                    // library lists it by its Name.
                    if (s.IsVisibleInLegend && s.LegendText != null)
                    {
                        g.DrawLine(pen, legendX, 12, legendX + 20, 12);
                        g.DrawString(s.LegendText, Font, Brushes.Black, legendX + 24, 5);
                        legendX += 40 + (int)g.MeasureString(s.LegendText, Font).Width;
                    }
                }
            }
        }

        /// <summary>The lowest and highest value of all series.</summary>
        private double[] ValueRange()
        {
            double[] all = Series.SelectMany(x => x.Points).Select(p => p.YValues.FirstOrDefault()).DefaultIfEmpty().ToArray();
            return new[] { all.Min(), all.Max() };
        }

        /// <summary>Points go left to right by index; y is scaled between the lowest and highest value (range).</summary>
        private PointF Position(Series s, int index, double[] range)
        {
            double min = range[0], max = range[1];
            float w = Width - 2 * PlotMargin, h = Height - 2 * PlotMargin;
            float px = PlotMargin + (s.Points.Count > 1 ? w * index / (s.Points.Count - 1) : w / 2);
            float py = PlotMargin + (max > min ? (float)(h * (max - s.Points[index].YValues.FirstOrDefault()) / (max - min)) : h / 2);
            return new PointF(px, py);
        }
    }
}
