// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// StyleManager: chooses the suite's colour style for all its controls; plain WinForms keeps the system look.
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        public eStyle ManagerStyle { get; set; }
    }

    public enum eStyle { Office2007Silver }
}
