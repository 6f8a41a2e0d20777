// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// Office2007StartButton: the button item that opens a ribbon's File menu; a RibbonControl shows it as
// the first menu and passes its double click on.
using System;

namespace DevComponents.DotNetBar
{
    public class Office2007StartButton : ButtonItem
    {
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; }

        public event EventHandler DoubleClick;

        internal void PerformDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
