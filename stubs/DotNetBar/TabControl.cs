// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TabControl: a panel with a strip of tabs along its top; clicking a tab selects it and shows its
// TabItem's AttachedControl (a TabControlPanel docked below the strip) in place of the others.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabControl : Panel, ISupportInitialize
    {
        private int _SelectedTabIndex = -1;
        private int _HotTab = -1;
        private Size _FixedTabSize;
        private Font _SelectedTabFont;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public TabsCollection Tabs { get; private set; }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        /// <summary>
        /// Style is kept but never read in this stub, which always draws the same flat tabs from
        /// ColorScheme, unlike DotNetBar, where the strip style changes how the tabs look.
        /// </summary>
        public eTabStripStyle Style { get; set; }
        /// <summary>
        /// TabLayoutType is kept but not used here: tabs are always laid out in one row from the
        /// left edge, and no navigation box is drawn, unlike DotNetBar's FixedWithNavigationBox
        /// layout.
        /// </summary>
        public eTabLayoutType TabLayoutType { get; set; }
        /// <summary>
        /// CanReorderTabs is stored but this stub never lets a tab be dragged, unlike DotNetBar,
        /// where setting it lets the user reorder tabs with the mouse.
        /// </summary>
        public bool CanReorderTabs { get; set; }

        /// <summary>The size of every tab; a zero part is taken from the tab's text.</summary>
        public Size FixedTabSize
        {
            get { return _FixedTabSize; }
            set { _FixedTabSize = value; PerformLayout(); Invalidate(); }
        }

        public Font SelectedTabFont
        {
            get { return _SelectedTabFont; }
            set { _SelectedTabFont = value; PerformLayout(); Invalidate(); }
        }

        public int SelectedTabIndex
        {
            get { return _SelectedTabIndex; }
            set { _SelectedTabIndex = value; ShowSelectedTab(); }
        }

        /// <summary>The area below the tab strip, where the pages are docked.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                return new Rectangle(r.X, r.Y + TabHeight, r.Width, Math.Max(0, r.Height - TabHeight));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowSelectedTab();
        }

        private int TabHeight
        {
            get { return _FixedTabSize.Height > 0 ? _FixedTabSize.Height : Math.Max(Font.Height, (_SelectedTabFont ?? Font).Height) + 12; }
        }

        private Rectangle TabBounds(int index)
        {
            int x = 0;
            for (int i = 0; i < index; i++)
                x += TabWidth(i);
            return new Rectangle(x, 0, TabWidth(index), TabHeight);
        }

        private int TabWidth(int index)
        {
            return _FixedTabSize.Width > 0 ? _FixedTabSize.Width : TextRenderer.MeasureText(Tabs[index].Text, _SelectedTabFont ?? Font).Width + 16;
        }

        private int TabAt(Point p)
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (TabBounds(i).Contains(p))
                    return i;
            return -1;
        }

        internal void ShowSelectedTab()
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (Tabs[i].AttachedControl != null)
                    Tabs[i].AttachedControl.Visible = i == _SelectedTabIndex;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int tab = TabAt(e.Location);
            if (tab >= 0)
                SelectedTabIndex = tab;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int tab = TabAt(e.Location);
            if (tab != _HotTab)
            {
                _HotTab = tab;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _HotTab = -1;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = TabHeight;
            Rectangle selected = Rectangle.Empty;
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle r = TabBounds(i);
                bool isSelected = i == _SelectedTabIndex;
                if (isSelected)
                {
                    selected = r;
                    Fill(e.Graphics, r, ColorScheme.TabItemSelectedBackgroundColorBlend, SystemColors.Window);
                    e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height);
                }
                else if (i == _HotTab)
                    Fill(e.Graphics, r, ColorScheme.TabItemHotBackgroundColorBlend, SystemColors.ControlLight);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, isSelected ? _SelectedTabFont ?? Font : Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            e.Graphics.DrawLine(SystemPens.ControlDarkDark, 0, h - 1, selected.Left, h - 1);
            e.Graphics.DrawLine(SystemPens.ControlDarkDark, selected.Right - 1, h - 1, Width, h - 1);
        }

        /// <summary>Fills a tab with the gradient from the blend's first colour to its last, or with a plain colour.</summary>
        private static void Fill(Graphics g, Rectangle r, IList<BackgroundColorBlend> blend, Color plain)
        {
            if (blend.Count >= 2)
                using (Brush b = new LinearGradientBrush(r, blend[0].Color, blend[blend.Count - 1].Color, 90f))
                    g.FillRectangle(b, r);
            else
                using (Brush b = new SolidBrush(plain))
                    g.FillRectangle(b, r);
        }

        public class TabsCollection : Collection<TabItem>
        {
            private readonly TabControl _Owner;

            internal TabsCollection(TabControl owner)
            {
                _Owner = owner;
            }

            protected override void InsertItem(int index, TabItem item)
            {
                item.Owner = _Owner;
                base.InsertItem(index, item);
                _Owner.ShowSelectedTab();
            }
        }
    }

    public enum eTabStripStyle { MetroTileAlt }

    public enum eTabLayoutType { FixedWithNavigationBox }
}
