// Stand-in for NPlot, a charting library that no registry here serves: the axes, legend and the things
// FlowGraph adds to a plot surface (grid, lines, filled regions, line plot, arrow), each drawing itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NPlot
{
    public interface IDrawable
    {
        /// <summary>
        /// NPlot's IDrawable.Draw takes the Graphics and two PhysicalAxis objects; this stub passes
        /// one PlotTransform that holds both axes and the plot area instead.
        /// </summary>
        void Draw(Graphics g, PlotTransform t);
    }

    /// <summary>Maps world coordinates of the two axes to the plot area.</summary>
    public class PlotTransform
    {
        internal PlotTransform(Rectangle area, Axis x, Axis y)
        {
            Area = area;
            XAxis = x;
            YAxis = y;
        }

        public Rectangle Area { get; private set; }
        internal Axis XAxis { get; private set; }
        internal Axis YAxis { get; private set; }

        public float X(double x)
        {
            return (float)(Area.Left + (x - XAxis.WorldMin) / Span(XAxis) * Area.Width);
        }

        public float Y(double y)
        {
            return (float)(Area.Bottom - (y - YAxis.WorldMin) / Span(YAxis) * Area.Height);
        }

        private static double Span(Axis axis)
        {
            double span = axis.WorldMax - axis.WorldMin;
            return span > 0 ? span : 1;
        }
    }

    /// <summary>A drawable that can have a line in the legend.</summary>
    public abstract class LegendDrawable : IDrawable
    {
        public string Label { get; set; }
        public bool ShowInLegend { get; set; }

        public abstract void Draw(Graphics g, PlotTransform t);

        internal abstract void DrawSample(Graphics g, Rectangle r);
    }

    public class Axis
    {
        public delegate string LabelFormatDelegate(double d);

        public event LabelFormatDelegate LabelFormat;

        public Axis()
        {
            Color = Color.Black;
            WorldMax = 1;
        }

        public Color Color { get; set; }
        public string Label { get; set; }
        public double WorldMin { get; set; }
        public double WorldMax { get; set; }
        public bool FlipTicksLabel { get; set; }

        /// <summary>Tick values at a step of 1, 2 or 5 times a power of ten, about five over the range.</summary>
        internal IEnumerable<double> Ticks()
        {
            double span = WorldMax - WorldMin;
            if (!(span > 0))
                yield break;
            double step = Math.Pow(10, Math.Floor(Math.Log10(span / 5)));
            if (span / step > 25) step *= 5;
            else if (span / step > 10) step *= 2;
            for (double v = Math.Ceiling(WorldMin / step) * step; v <= WorldMax + step / 1000; v += step)
                yield return v;
        }

        internal string Format(double value)
        {
            return LabelFormat != null ? LabelFormat(value) : value.ToString("g4");
        }

        internal void DrawHorizontal(Graphics g, PlotTransform t, Font font)
        {
            using (Pen pen = new Pen(Color))
            using (Brush text = new SolidBrush(Color))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            {
                g.DrawLine(pen, t.Area.Left, t.Area.Bottom, t.Area.Right, t.Area.Bottom);
                foreach (double v in Ticks())
                {
                    float x = t.X(v);
                    g.DrawLine(pen, x, t.Area.Bottom, x, t.Area.Bottom + 4);
                    g.DrawString(Format(v), font, text, x, t.Area.Bottom + 5, centre);
                }
                if (!string.IsNullOrEmpty(Label))
                    g.DrawString(Label, font, text, t.Area.Left + t.Area.Width / 2f, t.Area.Bottom + 6 + font.Height, centre);
            }
        }

        internal void DrawVertical(Graphics g, PlotTransform t, Font font)
        {
            using (Pen pen = new Pen(Color))
            using (Brush text = new SolidBrush(Color))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                g.DrawLine(pen, t.Area.Left, t.Area.Top, t.Area.Left, t.Area.Bottom);
                foreach (double v in Ticks())
                {
                    float y = t.Y(v);
                    g.DrawLine(pen, t.Area.Left - 4, y, t.Area.Left, y);
                    g.DrawString(Format(v), font, text, t.Area.Left - 5, y, right);
                }
                if (string.IsNullOrEmpty(Label))
                    return;
                GraphicsState state = g.Save();
                g.TranslateTransform(t.Area.Left - 30 - 2 * font.Height, t.Area.Top + t.Area.Height / 2f);
                g.RotateTransform(-90);
                using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
                    g.DrawString(Label, font, text, 0, 0, centre);
                g.Restore(state);
            }
        }
    }

    public class Grid : IDrawable
    {
        public enum GridType { None, Coarse, Fine }

        public Grid()
        {
            MajorGridPen = new Pen(Color.LightGray);
        }

        public GridType VerticalGridType { get; set; }
        public GridType HorizontalGridType { get; set; }
        public Pen MajorGridPen { get; set; }

        public void Draw(Graphics g, PlotTransform t)
        {
            // Fine is drawn like Coarse here, with lines at the major ticks only and no pen for
            // minor ones; NPlot's Fine grid also draws lines at the minor ticks.
            if (VerticalGridType != GridType.None)
                foreach (double v in t.XAxis.Ticks())
                    g.DrawLine(MajorGridPen, t.X(v), t.Area.Top, t.X(v), t.Area.Bottom);
            if (HorizontalGridType != GridType.None)
                foreach (double v in t.YAxis.Ticks())
                    g.DrawLine(MajorGridPen, t.Area.Left, t.Y(v), t.Area.Right, t.Y(v));
        }
    }

    public class VerticalLine : LegendDrawable
    {
        public VerticalLine(double x, Color color)
        {
            X = x;
            Pen = new Pen(color);
        }

        public double X { get; private set; }
        public Pen Pen { get; set; }

        public override void Draw(Graphics g, PlotTransform t)
        {
            g.DrawLine(Pen, t.X(X), t.Area.Top, t.X(X), t.Area.Bottom);
        }

        internal override void DrawSample(Graphics g, Rectangle r)
        {
            g.DrawLine(Pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
        }
    }

    public class HorizontalLine : LegendDrawable
    {
        public HorizontalLine(double y)
            : this(y, Color.Black)
        {
        }

        public HorizontalLine(double y, Color color)
        {
            Y = y;
            Pen = new Pen(color);
        }

        public double Y { get; private set; }
        public Pen Pen { get; set; }

        public override void Draw(Graphics g, PlotTransform t)
        {
            g.DrawLine(Pen, t.Area.Left, t.Y(Y), t.Area.Right, t.Y(Y));
        }

        internal override void DrawSample(Graphics g, Rectangle r)
        {
            g.DrawLine(Pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
        }
    }

    public interface IRectangleBrush
    {
        Brush Get(RectangleF rectangle);
    }

    public class RectangleBrushes
    {
        /// <summary>A brush that shades from one colour at the top to another at the bottom.</summary>
        public class Vertical : IRectangleBrush
        {
            private readonly Color _Top;
            private readonly Color _Bottom;

            public Vertical(Color top, Color bottom)
            {
                _Top = top;
                _Bottom = bottom;
            }

            public Brush Get(RectangleF rectangle)
            {
                return new LinearGradientBrush(new RectangleF(rectangle.X, rectangle.Y, Math.Max(1, rectangle.Width), Math.Max(1, rectangle.Height)),
                    _Top, _Bottom, LinearGradientMode.Vertical);
            }
        }
    }

    /// <summary>The area between two vertical or two horizontal lines.</summary>
    public class FilledRegion : LegendDrawable
    {
        private readonly VerticalLine _Left, _Right;
        private readonly HorizontalLine _Low, _High;

        public FilledRegion(VerticalLine left, VerticalLine right)
        {
            _Left = left;
            _Right = right;
        }

        public FilledRegion(HorizontalLine low, HorizontalLine high)
        {
            _Low = low;
            _High = high;
        }

        public IRectangleBrush RectangleBrush { get; set; }

        public override void Draw(Graphics g, PlotTransform t)
        {
            RectangleF r = _Left != null
                ? RectangleF.FromLTRB(Math.Min(t.X(_Left.X), t.X(_Right.X)), t.Area.Top, Math.Max(t.X(_Left.X), t.X(_Right.X)), t.Area.Bottom)
                : RectangleF.FromLTRB(t.Area.Left, Math.Min(t.Y(_Low.Y), t.Y(_High.Y)), t.Area.Right, Math.Max(t.Y(_Low.Y), t.Y(_High.Y)));
            using (Brush brush = Brush(r))
                g.FillRectangle(brush, r);
        }

        internal override void DrawSample(Graphics g, Rectangle r)
        {
            using (Brush brush = Brush(r))
                g.FillRectangle(brush, r);
        }

        private Brush Brush(RectangleF r)
        {
            return RectangleBrush != null ? RectangleBrush.Get(r) : new SolidBrush(Color.LightGray);
        }
    }

    public class LinePlot : LegendDrawable
    {
        public LinePlot()
        {
            Pen = new Pen(Color.Black);
            ShowInLegend = true;
        }

        public object OrdinateData { get; set; }
        public object AbscissaData { get; set; }
        public Pen Pen { get; set; }

        public override void Draw(Graphics g, PlotTransform t)
        {
            List<PointF> points = new List<PointF>();
            // A null AbscissaData makes this call throw, unlike NPlot, which then takes the
            // ordinates' indices 0, 1, 2 and so on as the abscissae.
            IEnumerator x = ((IEnumerable)AbscissaData).GetEnumerator();
            foreach (object y in (IEnumerable)OrdinateData)
                if (x.MoveNext())
                    points.Add(new PointF(t.X(Convert.ToDouble(x.Current)), t.Y(Convert.ToDouble(y))));
            if (points.Count > 1)
                g.DrawLines(Pen, points.ToArray());
        }

        internal override void DrawSample(Graphics g, Rectangle r)
        {
            g.DrawLine(Pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
        }
    }

    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X;
        public double Y;
    }

    /// <summary>An arrow pointing at a point from the given angle (degrees), with its text at the tail.</summary>
    public class ArrowItem : IDrawable
    {
        private readonly PointD _To;
        private readonly double _Angle;
        private readonly string _Text;

        public ArrowItem(PointD to, double angle, string text)
        {
            _To = to;
            _Angle = angle;
            _Text = text;
        }

        public void Draw(Graphics g, PlotTransform t)
        {
            PointF head = new PointF(t.X(_To.X), t.Y(_To.Y));
            double radians = _Angle * Math.PI / 180;
            // The arrow is a fixed 40 pixels long, with a fixed head, pen and 8-point font;
            // NPlot's ArrowItem has settable properties for its length, head size and text font.
            PointF tail = new PointF(head.X - (float)(40 * Math.Cos(radians)), head.Y + (float)(40 * Math.Sin(radians)));
            using (Pen pen = new Pen(Color.Black, 1.5f) { CustomEndCap = new AdjustableArrowCap(4, 5) })
                g.DrawLine(pen, tail, head);
            using (Font font = new Font(FontFamily.GenericSansSerif, 8))
            {
                SizeF size = g.MeasureString(_Text, font);
                g.DrawString(_Text, font, Brushes.Black, tail.X - size.Width / 2, tail.Y - size.Height);
            }
        }
    }

    public class Legend
    {
        public enum Placement { Inside, Outside }

        private PlotSurface2D.XAxisPosition _X = PlotSurface2D.XAxisPosition.Bottom;
        private PlotSurface2D.YAxisPosition _Y = PlotSurface2D.YAxisPosition.Right;

        /// <summary>
        /// Both placements are stored but never read: Draw always puts the box inside a corner of
        /// the plot area, where NPlot puts it outside the area for Outside.
        /// </summary>
        public Placement HorizontalEdgePlacement { get; set; }
        public Placement VerticalEdgePlacement { get; set; }
        public int XOffset { get; set; }
        public int YOffset { get; set; }

        public void AttachTo(PlotSurface2D.XAxisPosition xPosition, PlotSurface2D.YAxisPosition yPosition)
        {
            _X = xPosition;
            _Y = yPosition;
        }

        /// <summary>A box of the labelled items, in the corner of the plot area it is attached to.</summary>
        internal void Draw(Graphics g, Rectangle area, IEnumerable<IDrawable> drawables, Font font)
        {
            List<LegendDrawable> items = new List<LegendDrawable>();
            float width = 0;
            foreach (IDrawable d in drawables)
            {
                LegendDrawable item = d as LegendDrawable;
                if (item == null || !item.ShowInLegend || string.IsNullOrEmpty(item.Label))
                    continue;
                items.Add(item);
                width = Math.Max(width, g.MeasureString(item.Label, font).Width);
            }
            if (items.Count == 0)
                return;
            int row = font.Height + 2;
            Rectangle box = new Rectangle(0, 0, (int)width + 34, items.Count * row + 6);
            box.X = _Y == PlotSurface2D.YAxisPosition.Right ? area.Right - box.Width + XOffset : area.Left - XOffset;
            box.Y = _X == PlotSurface2D.XAxisPosition.Bottom ? area.Bottom - box.Height + YOffset : area.Top - YOffset;
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            for (int i = 0; i < items.Count; i++)
            {
                Rectangle sample = new Rectangle(box.X + 4, box.Y + 3 + i * row + 2, 22, row - 4);
                items[i].DrawSample(g, sample);
                g.DrawString(items[i].Label, font, Brushes.Black, box.X + 30, box.Y + 3 + i * row);
            }
        }
    }
}
