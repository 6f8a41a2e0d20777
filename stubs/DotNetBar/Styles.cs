// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// The style object and the enums that the project sets.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    /// <summary>Colours, borders and text alignment of a control's background; owners paint from it.</summary>
    public class ElementStyle
    {
        private Color _BorderColor;

        public string Name { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }

        /// <summary>The border colour; the owner repaints when it changes (a red frame flags a wrong entry).</summary>
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; StyleChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler StyleChanged;

        /// <summary>Fills the background (a gradient when BackColor2 is set) and draws the border sides that are set.</summary>
        internal void Paint(Graphics g, Rectangle r)
        {
            if (!BackColor.IsEmpty && r.Width > 0 && r.Height > 0)
            {
                if (BackColor2.IsEmpty)
                    using (Brush b = new SolidBrush(BackColor))
                        g.FillRectangle(b, r);
                else
                    using (Brush b = new System.Drawing.Drawing2D.LinearGradientBrush(r, BackColor, BackColor2, BackColorGradientAngle))
                        g.FillRectangle(b, r);
            }
            Color c = !_BorderColor.IsEmpty ? _BorderColor : SchemeColor(BorderColorSchemePart);
            if (c.IsEmpty)
                c = SystemColors.ControlDark;
            PaintSide(g, c, BorderTop, BorderTopWidth, r.Left, r.Top, r.Right - 1, r.Top, 0, 1);
            PaintSide(g, c, BorderBottom, BorderBottomWidth, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1, 0, -1);
            PaintSide(g, c, BorderLeft, BorderLeftWidth, r.Left, r.Top, r.Left, r.Bottom - 1, 1, 0);
            PaintSide(g, c, BorderRight, BorderRightWidth, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1, -1, 0);
        }

        /// <summary>Draws one side: solid lines inwards, or an etched dark line with a light one inside it.</summary>
        private static void PaintSide(Graphics g, Color c, eStyleBorderType type, int width, int x1, int y1, int x2, int y2, int dx, int dy)
        {
            if (type == eStyleBorderType.None)
                return;
            if (type == eStyleBorderType.Etched)
            {
                g.DrawLine(SystemPens.ControlDark, x1, y1, x2, y2);
                g.DrawLine(SystemPens.ControlLightLight, x1 + dx, y1 + dy, x2 + dx, y2 + dy);
                return;
            }
            using (Pen pen = new Pen(c))
                for (int i = 0; i < Math.Max(1, width); i++)
                    g.DrawLine(pen, x1 + dx * i, y1 + dy * i, x2 + dx * i, y2 + dy * i);
        }

        /// <summary>The system colour that stands for a part of the suite's colour scheme.</summary>
        internal static Color SchemeColor(eColorSchemePart part)
        {
            switch (part)
            {
                case eColorSchemePart.PanelText:
                    return SystemColors.ControlText;
                case eColorSchemePart.ItemTextDisabled:
                    return SystemColors.GrayText;
                case eColorSchemePart.None:
                    return Color.Empty;
                default:
                    return SystemColors.ControlDark;
            }
        }

        internal static StringAlignment Alignment(eStyleTextAlignment alignment)
        {
            return alignment == eStyleTextAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
        }
    }

    public enum eCornerType { Inherit, Square, Rounded, Rectangular }

    public enum eOrientation { Horizontal, Vertical }

    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }

    public enum eImagePosition { Left, Right, Top, Bottom }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eBorderType { None, SingleLine, Etched }

    public enum eStyleBorderType { None, Solid, Etched }

    public enum eStyleTextAlignment { Near, Center }

    public enum eColorSchemePart { None, PanelBorder, PanelText, ItemPressedBorder, ItemTextDisabled, BarDockedBorder }
}
