// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// Office2007RibbonForm: the form that hosts a ribbon; here a plain Form with its usual title bar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007RibbonForm : Form
    {
    }
}
