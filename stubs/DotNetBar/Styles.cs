// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// The style object and the enums that the project sets.
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
    }

    public enum eCornerType { Inherit, Square, Rounded, Rectangular }

    public enum eOrientation { Horizontal, Vertical }

    public enum eButtonStyle { Default, ImageAndText, TextOnlyAlways }

    public enum eImagePosition { Left, Right, Top, Bottom }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eBorderType { None, SingleLine, Etched }
}
