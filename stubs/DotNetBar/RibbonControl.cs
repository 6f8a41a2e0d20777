// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// RibbonControl: the main form's ribbon, shown as a menu bar built from its items: the quick access
// items first (the File button's menu, then Save, Undo, Print), then the menus of Items. Each button
// item's Click fires from its menu entry (also through its shortcut), PopupShowing fires before its
// sub-items drop down, and item containers are laid flat into the menu between separators.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonControl : Panel
    {
        private readonly MenuStrip _Menu = new MenuStrip { Dock = DockStyle.Top, ShowItemToolTips = true };
        private readonly BaseItem _Items = new BaseItem();
        private readonly BaseItem _QuickToolbarItems = new BaseItem();
        private readonly Dictionary<BaseItem, ToolStripItem> _Entries = new Dictionary<BaseItem, ToolStripItem>();

        public RibbonControl()
        {
            _Items.m_Host = this;
            _QuickToolbarItems.m_Host = this;
            Controls.Add(_Menu);
        }

        public SubItemsCollection Items { get { return _Items.SubItems; } }
        public SubItemsCollection QuickToolbarItems { get { return _QuickToolbarItems.SubItems; } }
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        public bool EnableQatPlacement { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public bool UseCustomizeDialog { get; set; }
        public Font KeyTipsFont { get; set; }
        public int TabGroupHeight { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Rendering.eOffice2007ColorScheme Office2007ColorTable { get; set; }

        /// <summary>Builds the menu bar afresh from the items, once the control has its window.</summary>
        internal void BuildMenu()
        {
            if (!IsHandleCreated)
                return;
            ToolStripItem[] old = new ToolStripItem[_Menu.Items.Count];
            _Menu.Items.CopyTo(old, 0);
            _Menu.Items.Clear();
            foreach (ToolStripItem entry in old)
                entry.Dispose();
            _Entries.Clear();
            AddEntries(_Menu.Items, QuickToolbarItems, true);
            AddEntries(_Menu.Items, Items, false);
        }

        /// <summary>Brings an item's menu entry up to date with the item.</summary>
        internal void SyncItem(BaseItem item)
        {
            ToolStripItem entry;
            if (_Entries.TryGetValue(item, out entry))
                Sync(entry, item);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form != null && form.MainMenuStrip == null)
                form.MainMenuStrip = _Menu;
            BuildMenu();
        }

        /// <summary>The ribbon is as tall as its menu bar.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, _Menu.PreferredSize.Height + Padding.Vertical, specified);
        }

        private void AddEntries(ToolStripItemCollection entries, IEnumerable<BaseItem> items, bool quick)
        {
            foreach (BaseItem item in items)
            {
                if (item is ItemContainer)
                {
                    if (entries.Count > 0 && !(entries[entries.Count - 1] is ToolStripSeparator))
                        entries.Add(new ToolStripSeparator());
                    AddEntries(entries, item.SubItems, quick);
                    continue;
                }
                ButtonItem button = item as ButtonItem;
                ToolStripItem entry = button == null ? new ToolStripLabel { Font = new Font(_Menu.Font, FontStyle.Bold) } : MenuEntry(button, quick);
                if (button != null && button.BeginGroup && entries.Count > 0)
                    entries.Add(new ToolStripSeparator());
                entry.Tag = item;
                entries.Add(entry);
                _Entries[item] = entry;
                Sync(entry, item);
            }
        }

        private ToolStripMenuItem MenuEntry(ButtonItem button, bool quick)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem();
            if (button.Shortcuts.Count > 0)
                menu.ShortcutKeys = (Keys)button.Shortcuts[0];
            menu.Click += (s, e) => { if (button.Enabled) button.PerformClick(); };
            if (button.SubItems.Count > 0)
            {
                AddEntries(menu.DropDownItems, button.SubItems, false);
                menu.DropDownOpening += (s, e) =>
                {
                    button.PerformPopupShowing();
                    foreach (ToolStripItem entry in menu.DropDownItems)
                        if (entry.Tag is BaseItem)
                            Sync(entry, (BaseItem)entry.Tag);
                };
            }
            Office2007StartButton start = button as Office2007StartButton;
            if (start != null)
            {
                menu.DoubleClickEnabled = true;
                menu.DoubleClick += (s, e) => start.PerformDoubleClick();
            }
            if (button.ButtonStyle == eButtonStyle.TextOnlyAlways)
                menu.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (quick && button.SubItems.Count == 0 && (button.ImageSmall ?? button.Image) != null)
                menu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            return menu;
        }

        private static void Sync(ToolStripItem entry, BaseItem item)
        {
            entry.Text = item.Text;
            entry.ToolTipText = item.Text.Replace("&", string.Empty);
            entry.Enabled = item.Enabled;
            entry.Available = item.Visible;
            // A hidden item that begins a group takes its separator with it.
            int i = entry.Owner == null ? -1 : entry.Owner.Items.IndexOf(entry);
            ButtonItem button = item as ButtonItem;
            if (button != null && button.BeginGroup && i > 0 && entry.Owner.Items[i - 1] is ToolStripSeparator)
                entry.Owner.Items[i - 1].Available = item.Visible;
            ToolStripMenuItem menu = entry as ToolStripMenuItem;
            if (button == null || menu == null)
                return;
            menu.Checked = button.Checked;
            Image image = button.ImageSmall ?? button.Image;
            if (image != null)
                menu.Image = image;
            else if (button.Icon != null && menu.Image == null)
                menu.Image = button.Icon.ToBitmap();
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public enum eOffice2007ColorScheme { Blue }
}
