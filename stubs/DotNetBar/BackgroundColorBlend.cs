// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// BackgroundColorBlend: a colour at a position (0 to 1) of a gradient.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        internal Color Color { get; private set; }
        internal float Position { get; private set; }
    }
}
