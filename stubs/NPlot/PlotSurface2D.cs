// Stand-in for NPlot, a charting library that no registry here serves: the plot surface control that
// FlowGraph derives from. It draws its title, axes, grid, regions, lines, plots, arrows and legend with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NPlot
{
    /// <summary>
    /// Only the two position enums remain here; in NPlot this class is the full plot surface,
    /// drawing to any Graphics, that the Windows control builds on.
    /// </summary>
    public class PlotSurface2D
    {
        public enum XAxisPosition { Top, Bottom }

        public enum YAxisPosition { Left, Right }
    }

    public static class ResourceCulture
    {
        public static int LCID { get; set; }
    }
}

namespace NPlot.Windows
{
    public class PlotSurface2D : Control
    {
        private readonly List<IDrawable> _Drawables = new List<IDrawable>();
        private readonly List<Interactions.Interaction> _Interactions = new List<Interactions.Interaction>();

        public PlotSurface2D()
        {
            XAxis1 = new Axis();
            YAxis1 = new Axis();
            PlotBackColor = Color.White;
            Title = string.Empty;
            ReportErrors = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public Axis XAxis1 { get; private set; }
        public Axis YAxis1 { get; private set; }
        public NPlot.Legend Legend { get; set; }
        /// <summary>
        /// Stored but never read: Draw always paints the legend last, above every item, while NPlot
        /// uses this value to place the legend among the items by z-order.
        /// </summary>
        public int LegendZOrder { get; set; }
        public Color PlotBackColor { get; set; }
        public string Title { get; set; }
        public bool ReportErrors { get; set; }

        /// <summary>Removes everything added; the axes stay.</summary>
        public void Clear()
        {
            _Drawables.Clear();
            _Interactions.Clear();
            Legend = null;
        }

        public void Add(IDrawable drawable)
        {
            _Drawables.Add(drawable);
        }

        public void AddInteraction(Interactions.Interaction interaction)
        {
            _Interactions.Add(interaction);
        }

        /// <summary>The drawing at the given size, as an image.</summary>
        public Image CopyToMetafile(int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
                Draw(g, new Rectangle(0, 0, width, height));
            return image;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(BackColor);
            Font font = Font;
            int titleHeight = string.IsNullOrEmpty(Title) ? 4 : (int)g.MeasureString(Title, font, bounds.Width).Height + 6;
            int labelHeight = font.Height;
            Rectangle area = Rectangle.FromLTRB(bounds.Left + 3 * labelHeight + 30, bounds.Top + titleHeight,
                bounds.Right - 10, bounds.Bottom - 2 * labelHeight - 12);
            if (area.Width < 10 || area.Height < 10)
                return;
            if (!string.IsNullOrEmpty(Title))
                using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
                using (Brush text = new SolidBrush(ForeColor))
                    g.DrawString(Title, font, text, new RectangleF(bounds.Left, bounds.Top + 2, bounds.Width, titleHeight), centre);
            using (Brush back = new SolidBrush(PlotBackColor))
                g.FillRectangle(back, area);

            PlotTransform t = new PlotTransform(area, XAxis1, YAxis1);
            g.SetClip(area);
            foreach (IDrawable d in _Drawables)
                if (!(d is ArrowItem))
                    d.Draw(g, t);
            g.ResetClip();
            XAxis1.DrawHorizontal(g, t, font);
            YAxis1.DrawVertical(g, t, font);
            foreach (IDrawable d in _Drawables)
                if (d is ArrowItem)
                    d.Draw(g, t);
            if (Legend != null)
                Legend.Draw(g, area, _Drawables, font);
        }

        public class Interactions
        {
            /// <summary>A way of working the plot with the mouse; kept, not acted on.</summary>
            public abstract class Interaction
            {
            }

            public class RubberBandSelection : Interaction
            {
            }

            public class AxisDrag : Interaction
            {
                public AxisDrag(bool enableDragWithCtr)
                {
                }
            }

            public class MouseWheelZoom : Interaction
            {
            }
        }
    }
}
