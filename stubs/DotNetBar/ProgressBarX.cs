// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ProgressBarX: a WinForms ProgressBar; the colours of its chunk are kept, the system draws the bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color ChunkColor { get; set; }
        public Color ChunkColor2 { get; set; }
    }
}
