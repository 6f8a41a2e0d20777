// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TabColorScheme: the colours of a TabControl's tab strip, tabs and page.
using System.Collections.Generic;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabBackground2 { get; set; }
        public Color TabItemBackground { get; set; }
        public Color TabItemBackground2 { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public Color TabPanelBackground { get; set; }
        public Color TabPanelBackground2 { get; set; }

        /// <summary>The gradient of the tab under the pointer.</summary>
        public List<BackgroundColorBlend> TabItemHotBackgroundColorBlend { get; } = new List<BackgroundColorBlend>();

        /// <summary>The gradient of the selected tab.</summary>
        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get; } = new List<BackgroundColorBlend>();
    }
}
