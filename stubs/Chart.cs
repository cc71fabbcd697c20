// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is unimplemented
// (ChartAreas.Add throws NotImplementedException). Compiled into the program on non-Windows builds
// only; Windows builds reference the real assembly. It holds only the members FrmMain and its
// designer use, and draws each series as a line in its colour (step and area types drawn as
// such) with the Y axis range labelled in LabelStyle.Format. The context menu is the control's own.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only five chart types exist in this stub, numbered 0 to 4, while the library's
    /// SeriesChartType has many more members, so the numbers do not match between the two.
    /// </summary>
    public enum SeriesChartType { Line, Spline, StepLine, Area, SplineArea }
    public enum AxisEnabled { Auto, True, False }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum IntervalAutoMode { FixedCount, VariableCount }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64 }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
    }

    public class TickMark : Grid { }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
        public string Format { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        public AxisEnabled Enabled { get; set; }
        public int LineWidth { get; set; } = 1;
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public IntervalAutoMode IntervalAutoMode { get; set; }
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double[] YValues { get; private set; } = new double[1];

        public void SetValueY(params object[] yValue)
        {
            YValues = Array.ConvertAll(yValue, Convert.ToDouble);
        }
    }

    public class DataPointCollection : List<DataPoint> { }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string CustomProperties { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public Color Color { get; set; } = Color.Empty;
        public int MarkerBorderWidth { get; set; } = 1;
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : List<ChartArea> { }

    public class SeriesCollection : List<Series> { }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public int BorderlineWidth { get; set; } = 1;

        public Chart()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Grid, tick-mark, X-axis and back-colour settings are kept but never painted here, unlike
        /// the library's chart, which draws axes and gridlines from them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Series s in Series)
            {
                ChartArea area = ChartAreas.Find(a => a.Name == s.ChartArea);
                if (area != null && s.Points.Count > 1) DrawSeries(e.Graphics, area, s);
            }
        }

        /// <summary>
        /// The plot keeps a margin of a twentieth of the width on either side (as the real chart keeps
        /// an inner margin), and the Y labels left of it; Y spans the series' own range.
        /// </summary>
        void DrawSeries(Graphics g, ChartArea area, Series s)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (DataPoint p in s.Points)
            {
                min = Math.Min(min, p.YValues[0]);
                max = Math.Max(max, p.YValues[0]);
            }
            if (max - min < 1e-9) { min -= 1; max += 1; }

            Axis y = area.AxisY;
            float left = Width / 20f;
            string top = max.ToString(y.LabelStyle.Format), bottom = min.ToString(y.LabelStyle.Format);
            if (y.Enabled != AxisEnabled.False && y.LabelStyle.Enabled)
            {
                // The label font is capped at 8 points and LabelAutoFitStyle is ignored, where the
                // library's chart fits label fonts by that style up to LabelAutoFitMaxFontSize.
                using (Font f = new Font(Font.FontFamily, Math.Min(y.LabelAutoFitMaxFontSize, 8)))
                using (Brush b = new SolidBrush(y.LabelStyle.ForeColor))
                {
                    float w = Math.Max(g.MeasureString(top, f).Width, g.MeasureString(bottom, f).Width);
                    g.DrawString(top, f, b, left, 0);
                    g.DrawString(bottom, f, b, left, Height - f.GetHeight(g) - 1);
                    left += w + 2;
                }
            }

            float plotTop = 3, plotBottom = Height - 3, plotWidth = Width - Width / 20f - left;
            int n = s.Points.Count;
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                double v = s.Points[i].YValues[0];
                pts[i] = new PointF(left + plotWidth * i / (n - 1),
                    (float)(plotBottom - (v - min) / (max - min) * (plotBottom - plotTop)));
            }
            if (s.ChartType == SeriesChartType.StepLine)
            {
                List<PointF> steps = new List<PointF>();
                for (int i = 0; i < n; i++)
                {
                    if (i > 0) steps.Add(new PointF(pts[i].X, pts[i - 1].Y));
                    steps.Add(pts[i]);
                }
                pts = steps.ToArray();
            }

            bool spline = s.ChartType == SeriesChartType.Spline || s.ChartType == SeriesChartType.SplineArea;
            if (s.ChartType == SeriesChartType.Area || s.ChartType == SeriesChartType.SplineArea)
            {
                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                using (Brush b = new SolidBrush(Color.FromArgb(128, s.Color)))
                {
                    if (spline) path.AddCurve(pts); else path.AddLines(pts);
                    path.AddLine(pts[pts.Length - 1], new PointF(pts[pts.Length - 1].X, plotBottom));
                    path.AddLine(new PointF(pts[pts.Length - 1].X, plotBottom), new PointF(pts[0].X, plotBottom));
                    path.CloseFigure();
                    g.FillPath(b, path);
                }
            }
            using (Pen pen = new Pen(s.Color, s.BorderWidth))
            {
                if (spline) g.DrawCurve(pen, pts); else g.DrawLines(pen, pts);
            }
        }
    }
}
