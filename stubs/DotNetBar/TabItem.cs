// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TabItem: a tab of a TabControl; selecting it shows its AttachedControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem : Component
    {
        private string _Text = string.Empty;
        private Control _AttachedControl;

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        /// <summary>The page that the tab shows when it is selected.</summary>
        public Control AttachedControl
        {
            get { return _AttachedControl; }
            set { _AttachedControl = value; Owner?.ShowSelectedTab(); }
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value ?? string.Empty; Owner?.Invalidate(); }
        }

        internal TabControl Owner { get; set; }
    }
}
