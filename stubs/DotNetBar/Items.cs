// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// The items (BaseItem, ButtonItem, LabelItem, ItemContainer) that an ItemPanel lays out, draws and clicks
// and a RibbonControl shows as menu entries.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem _Owner;

        internal SubItemsCollection(BaseItem owner)
        {
            _Owner = owner;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            item.m_Parent = _Owner;
            base.InsertItem(index, item);
            _Owner.LayoutChanged();
            (_Owner.Host as RibbonControl)?.BuildMenu();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _Owner.LayoutChanged();
            (_Owner.Host as RibbonControl)?.BuildMenu();
        }
    }

    public class BaseItem
    {
        protected internal Rectangle m_Rect;
        protected internal BaseItem m_Parent;
        internal Control m_Host;
        private string _Text = string.Empty;
        private bool _Visible = true;
        private bool _Enabled = true;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool CanCustomize { get; set; }
        public SubItemsCollection SubItems { get; private set; }
        public Size Size { get { return m_Rect.Size; } }

        public virtual string Text
        {
            get { return _Text; }
            set { _Text = value ?? string.Empty; Refresh(); }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; LayoutChanged(); }
        }

        public bool Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; Refresh(); }
        }

        public bool Focused
        {
            get { ItemPanel panel = Host as ItemPanel; return panel != null && panel.FocusedItem == this; }
        }

        public event EventHandler Click;
        public event EventHandler MouseEnter;
        public event EventHandler GotFocus;

        public void Focus()
        {
            ItemPanel panel = Host as ItemPanel;
            if (panel == null || panel.FocusedItem == this)
                return;
            panel.FocusedItem = this;
            panel.Invalidate();
            GotFocus?.Invoke(this, EventArgs.Empty);
        }

        public void Refresh()
        {
            Host?.Invalidate();
            (Host as RibbonControl)?.SyncItem(this);
        }

        /// <summary>Sets the height (and width when unset) from the content; the parent places the item.</summary>
        public virtual void RecalcSize()
        {
        }

        internal Control Host { get { return m_Host ?? m_Parent?.Host; } }

        internal Font ItemFont { get { return Host?.Font ?? Control.DefaultFont; } }

        internal void LayoutChanged()
        {
            (Host as ItemPanel)?.RecalcLayout();
            (Host as RibbonControl)?.SyncItem(this);
        }

        internal virtual void Paint(Graphics g)
        {
            foreach (BaseItem item in SubItems)
                if (item.Visible)
                    item.Paint(g);
        }

        internal BaseItem HitTest(Point p)
        {
            if (!Visible || !m_Rect.Contains(p))
                return null;
            foreach (BaseItem item in SubItems)
            {
                BaseItem hit = item.HitTest(p);
                if (hit != null)
                    return hit;
            }
            return SubItems.Count == 0 ? this : null;
        }

        internal virtual void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void PerformMouseEnter()
        {
            MouseEnter?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        private bool _Checked;

        public bool AutoCheckOnClick { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Image Image { get; set; }
        public Image ImageSmall { get; set; }
        public Icon Icon { get; set; }
        public Size ImageFixedSize { get; set; }
        public Size FixedSize { get; set; }
        public bool FontItalic { get; set; }
        public eButtonColor ColorTable { get; set; }

        /// <summary>Starts a group: a menu shows a separator before the item.</summary>
        public bool BeginGroup { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public int SubItemsExpandWidth { get; set; }

        /// <summary>The keys that click the item; a menu takes the first.</summary>
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        /// <summary>Raised before the item's sub-items are shown, so that they can be brought up to date.</summary>
        public event EventHandler PopupShowing;

        internal void PerformPopupShowing()
        {
            PopupShowing?.Invoke(this, EventArgs.Empty);
        }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value)
                    return;
                _Checked = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
                Refresh();
            }
        }

        public event EventHandler CheckedChanged;

        public override void RecalcSize()
        {
            Size image = ImageSize;
            Size text = TextRenderer.MeasureText(Text, Font);
            m_Rect.Width = FixedSize.Width > 0 ? FixedSize.Width : image.Width + text.Width + 8;
            m_Rect.Height = FixedSize.Height > 0 ? FixedSize.Height : Math.Max(image.Height, text.Height) + 6;
        }

        internal override void PerformClick()
        {
            if (AutoCheckOnClick)
                Checked = !Checked;
            base.PerformClick();
        }

        internal override void Paint(Graphics g)
        {
            if (Focused)
                g.FillRectangle(SystemBrushes.GradientInactiveCaption, m_Rect);
            Size image = ImageSize;
            if (Image != null)
                g.DrawImage(Image, m_Rect.X + 2, m_Rect.Y + (m_Rect.Height - image.Height) / 2, image.Width, image.Height);
            Rectangle text = new Rectangle(m_Rect.X + image.Width + 6, m_Rect.Y, Math.Max(0, m_Rect.Width - image.Width - 6), m_Rect.Height);
            TextRenderer.DrawText(g, Text, Font, text, Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        private Size ImageSize
        {
            get
            {
                if (!ImageFixedSize.IsEmpty)
                    return ImageFixedSize;
                return Image == null ? Size.Empty : Image.Size;
            }
        }

        private Font Font
        {
            get { return FontItalic ? new Font(ItemFont, FontStyle.Italic) : ItemFont; }
        }
    }

    public class LabelItem : BaseItem
    {
        public Color BackColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public bool Stretch { get; set; }

        public override void RecalcSize()
        {
            Font font = new Font(ItemFont, FontStyle.Bold);
            m_Rect.Height = TextRenderer.MeasureText(Text, font).Height + PaddingTop + PaddingBottom + 2;
        }

        internal override void Paint(Graphics g)
        {
            using (SolidBrush brush = new SolidBrush(BackColor))
                g.FillRectangle(brush, m_Rect);
            Rectangle text = new Rectangle(m_Rect.X + PaddingLeft + 2, m_Rect.Y + PaddingTop, m_Rect.Width - PaddingLeft - PaddingRight - 2, m_Rect.Height - PaddingTop - PaddingBottom);
            TextRenderer.DrawText(g, Text, new Font(ItemFont, FontStyle.Bold), text, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if ((BorderSide & eBorderSide.Bottom) != 0 && BorderType != eBorderType.None)
                using (Pen pen = new Pen(SingleLineColor.IsEmpty ? SystemColors.ControlDark : SingleLineColor))
                    g.DrawLine(pen, m_Rect.Left, m_Rect.Bottom - 1, m_Rect.Right, m_Rect.Bottom - 1);
        }
    }

    public class ItemContainer : BaseItem
    {
        private BaseItem _HotSubItem;

        public ItemContainer()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public int ItemSpacing { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public eOrientation Orientation { get; set; }
        public bool MultiLine { get; set; }
        public Size MinimumSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }

        /// <summary>Marks one sub-item as the one under the pointer or keyboard; null clears it.</summary>
        public void SetHotSubItem(BaseItem item)
        {
            _HotSubItem = item;
            Refresh();
        }

        /// <summary>Stacks the visible sub-items top to bottom across the container's width.</summary>
        public override void RecalcSize()
        {
            int y = m_Rect.Y;
            foreach (BaseItem item in SubItems)
            {
                if (!item.Visible)
                    continue;
                item.m_Rect = new Rectangle(m_Rect.X, y, m_Rect.Width, 0);
                item.RecalcSize();
                y += item.m_Rect.Height + ItemSpacing;
            }
            m_Rect.Height = y - m_Rect.Y;
        }
    }

    /// <summary>A key combination; the value is the WinForms Keys value.</summary>
    public enum eShortcut
    {
        None = 0,
        F5 = (int)Keys.F5,
        F9 = (int)Keys.F9,
        CtrlC = (int)(Keys.Control | Keys.C),
        CtrlN = (int)(Keys.Control | Keys.N),
        CtrlO = (int)(Keys.Control | Keys.O),
        CtrlP = (int)(Keys.Control | Keys.P),
        CtrlS = (int)(Keys.Control | Keys.S),
        CtrlV = (int)(Keys.Control | Keys.V),
        CtrlY = (int)(Keys.Control | Keys.Y),
        CtrlZ = (int)(Keys.Control | Keys.Z),
        AltF4 = (int)(Keys.Alt | Keys.F4)
    }

    public enum eHorizontalItemsAlignment { Left, Right }
}
