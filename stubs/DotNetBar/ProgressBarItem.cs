// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ProgressBarItem: a progress bar item; the project only declares one.
namespace DevComponents.DotNetBar
{
    public class ProgressBarItem : BaseItem
    {
    }
}
