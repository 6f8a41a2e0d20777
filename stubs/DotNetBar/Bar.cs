// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// Bar: a bar of items (the main form's status bar); a plain panel here, as the project sets nothing on it.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
