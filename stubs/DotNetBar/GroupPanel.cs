// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// GroupPanel: a panel painted from its ElementStyle (background, border sides) with its Text as a title:
// in a title box above the content, or placed by the style's text alignment when there is no box.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        private bool _DrawTitleBox = true;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        /// <summary>Whether the title sits in a box of its own above the content.</summary>
        public bool DrawTitleBox
        {
            get { return _DrawTitleBox; }
            set { _DrawTitleBox = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>The content area, below the title box when there is one.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = TitleHeight;
                return new Rectangle(r.X, r.Y + h, r.Width, Math.Max(0, r.Height - h));
            }
        }

        private int TitleHeight
        {
            get { return _DrawTitleBox && !string.IsNullOrEmpty(Text) ? Font.Height + 4 : 0; }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (!CanvasColor.IsEmpty)
                using (Brush b = new SolidBrush(CanvasColor))
                    e.Graphics.FillRectangle(b, ClientRectangle);
            Style.Paint(e.Graphics, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text))
                return;
            Rectangle r = ClientRectangle;
            StringAlignment align = ElementStyle.Alignment(Style.TextAlignment), lineAlign = ElementStyle.Alignment(Style.TextLineAlignment);
            if (_DrawTitleBox)
            {
                r.Height = TitleHeight;
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
                lineAlign = StringAlignment.Center;
            }
            Color c = ElementStyle.SchemeColor(Style.TextColorSchemePart);
            using (StringFormat sf = new StringFormat { Alignment = align, LineAlignment = lineAlign })
            using (Brush b = new SolidBrush(c.IsEmpty ? ForeColor : c))
                e.Graphics.DrawString(Text, Font, b, r, sf);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }
    }
}
