// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// DataGridViewX: a WinForms DataGridView; the setting of the select-all mark in its corner is kept.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public bool SelectAllSignVisible { get; set; } = true;
    }
}
