// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ListViewEx: a WinForms ListView with the suite's border style object.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
