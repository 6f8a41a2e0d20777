// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// StyleColor: a colour of a PanelStyle, given directly or as a part of the colour scheme, with an opacity.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class StyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }

        /// <summary>The opacity, 0 (clear) to 255 (solid).</summary>
        public byte Alpha { get; set; } = 255;

        /// <summary>The colour to paint with: the given colour, else the scheme part's, at the opacity.</summary>
        internal Color Value
        {
            get
            {
                Color c = Color.IsEmpty ? ElementStyle.SchemeColor(ColorSchemePart) : Color;
                return c.IsEmpty ? c : Color.FromArgb(c.A * Alpha / 255, c);
            }
        }
    }
}
