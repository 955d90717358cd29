// Stand-in for ZedGraph (the charting library; not served for Mono WinForms): the members that the student general
// report calls. GraphPane keeps curves, axes and texts; ZedGraphControl draws the bars and texts plainly.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZedGraph
{
    public enum AxisType { Linear, Text }
    public enum BarBase { X, Y }
    public enum CoordType { AxisXYScale }
    public enum AlignH { Left, Center, Right }
    public enum AlignV { Top, Center, Bottom }

    public class Fill
    {
        public Color Color;
        public bool IsVisible = true;
        public Fill(Color color) { Color = color; }
        /// <summary>
        /// This constructor and the next keep only the first colour, so every fill here is solid,
        /// while ZedGraph blends the given colours into a gradient.
        /// </summary>
        public Fill(Color color1, Color color2, Color color3) { Color = color1; }
        public Fill(Color color1, Color color2, float angle) { Color = color1; }
    }

    public class Border { public bool IsVisible = true; }
    public class Title { public string Text = ""; }
    public class MajorTic { public bool IsBetweenLabels; }
    public class Scale { public double Min, Max = 1; public string[] TextLabels; }

    public class Axis
    {
        public Title Title = new Title();
        public MajorTic MajorTic = new MajorTic();
        public Scale Scale = new Scale();
        public AxisType Type = AxisType.Linear;
    }

    public class PointPair { public double X, Y; public PointPair(double x, double y) { X = x; Y = y; } }

    public interface IPointList { int Count { get; } PointPair this[int index] { get; } }

    public class PointPairList : List<PointPair>, IPointList { }

    public class CurveItem
    {
        public IPointList Points;
    }

    public class Bar { public Fill Fill; }

    public class BarItem : CurveItem
    {
        public Bar Bar = new Bar();
        // the width of a bar in X scale units: most of the space of one ordinal
        public float GetBarWidth(GraphPane pane) { return 0.6f; }
    }

    public class CurveList : List<CurveItem> { }

    public class Chart { public Fill Fill = new Fill(Color.White); }
    public class BarSettings { public BarBase Base = BarBase.X; }

    public class Location { public CoordType CoordinateFrame; public AlignH AlignH; public AlignV AlignV; }

    public class FontSpec
    {
        public float Size = 9, Angle;
        public Color FontColor = Color.Black;
        public Border Border = new Border();
        public Fill Fill = new Fill(Color.White);
    }

    public class TextObj
    {
        public string Text;
        public double X, Y;
        public Location Location = new Location();
        public FontSpec FontSpec = new FontSpec();
        public TextObj(string text, double x, double y) { Text = text; X = x; Y = y; }
    }

    public class GraphPane
    {
        public Title Title = new Title();
        public Axis XAxis = new Axis(), YAxis = new Axis();
        public CurveList CurveList = new CurveList();
        public List<TextObj> GraphObjList = new List<TextObj>();
        public Chart Chart = new Chart();
        public Fill Fill = new Fill(Color.White);
        public BarSettings BarSettings = new BarSettings();

        // y values at the ordinals 1..n when x is null
        public BarItem AddBar(string label, double[] x, double[] y, Color color)
        {
            PointPairList points = new PointPairList();
            for (int i = 0; i < y.Length; i++) points.Add(new PointPair(x == null ? i + 1 : x[i], y[i]));
            BarItem bar = new BarItem { Points = points };
            bar.Bar.Fill = new Fill(color);
            CurveList.Add(bar);
            return bar;
        }

        // scales that hold every point: X over the ordinals, Y from 0 to a tenth above the largest value
        public void AxisChange()
        {
            double max = 0;
            int n = 0;
            foreach (CurveItem c in CurveList)
                for (int i = 0; i < c.Points.Count; i++) { max = Math.Max(max, c.Points[i].Y); n = Math.Max(n, i + 1); }
            XAxis.Scale.Min = 0.5;
            XAxis.Scale.Max = n + 0.5;
            YAxis.Scale.Min = 0;
            YAxis.Scale.Max = max <= 0 ? 1 : Math.Ceiling(max * 1.1);
        }
    }

    public class ValueHandler
    {
        public ValueHandler(GraphPane pane, bool initialize) { }

        // base (x), low (0) and high (y) of a bar
        public bool GetValues(CurveItem curve, int index, out double baseVal, out double lowVal, out double hiVal)
        {
            baseVal = curve.Points[index].X;
            lowVal = 0;
            hiVal = curve.Points[index].Y;
            return true;
        }

        // one curve: the bar stands at the middle of its ordinal
        public double BarCenterValue(CurveItem curve, float barWidth, int iCluster, double val, int iOrdinal)
        {
            // The bar width and cluster index are ignored in this stub, so bars from several
            // curves at one ordinal share one centre. ZedGraph shifts each curve's bar within its
            // cluster.
            return val;
        }
    }

    public class ZedGraphControl : UserControl
    {
        public GraphPane GraphPane = new GraphPane();

        public void AxisChange() { GraphPane.AxisChange(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GraphPane p = GraphPane;
            Graphics g = e.Graphics;
            g.Clear(p.Fill.Color);
            Rectangle r = new Rectangle(50, 40, Math.Max(1, Width - 70), Math.Max(1, Height - 90));
            using (SolidBrush b = new SolidBrush(p.Chart.Fill.Color)) g.FillRectangle(b, r);
            g.DrawRectangle(Pens.Black, r);
            g.DrawString(p.Title.Text, Font, Brushes.Black, r.Left, 2);
            g.DrawString(p.XAxis.Title.Text, Font, Brushes.Black, r.Left + r.Width / 2, r.Bottom + 22);
            g.DrawString(p.YAxis.Title.Text, Font, Brushes.Black, 2, r.Top - 14);
            g.DrawString(p.YAxis.Scale.Max.ToString(), Font, Brushes.Black, 2, r.Top);
            g.DrawString(p.YAxis.Scale.Min.ToString(), Font, Brushes.Black, 2, r.Bottom - 12);
            foreach (CurveItem c in p.CurveList)
            {
                BarItem bar = c as BarItem;
                if (bar == null) continue;
                float w = bar.GetBarWidth(p);
                for (int i = 0; i < c.Points.Count; i++)
                {
                    PointF lo = ToPixel(r, c.Points[i].X - w / 2, c.Points[i].Y), hi = ToPixel(r, c.Points[i].X + w / 2, 0);
                    using (SolidBrush b = new SolidBrush(bar.Bar.Fill.Color))
                        g.FillRectangle(b, lo.X, lo.Y, hi.X - lo.X, hi.Y - lo.Y);
                    string[] labels = p.XAxis.Scale.TextLabels;
                    if (p.XAxis.Type == AxisType.Text && labels != null && i < labels.Length)
                        g.DrawString(labels[i], Font, Brushes.Black, ToPixel(r, c.Points[i].X - w / 2, 0).X, r.Bottom + 4);
                }
            }
            foreach (TextObj t in p.GraphObjList)
            {
                // Each text is drawn in the control's Font, offset by a few pixels from its point.
                // The FontSpec size, angle, border and fill and the Location alignment are not
                // used, unlike in ZedGraph, which honours them.
                PointF at = ToPixel(r, t.X, t.Y);
                using (SolidBrush b = new SolidBrush(t.FontSpec.FontColor))
                    g.DrawString(t.Text, Font, b, at.X - 8, at.Y - 6);
            }
        }

        PointF ToPixel(Rectangle r, double x, double y)
        {
            Scale sx = GraphPane.XAxis.Scale, sy = GraphPane.YAxis.Scale;
            return new PointF((float)(r.Left + (x - sx.Min) / (sx.Max - sx.Min) * r.Width),
                              (float)(r.Bottom - (y - sy.Min) / (sy.Max - sy.Min) * r.Height));
        }
    }
}
