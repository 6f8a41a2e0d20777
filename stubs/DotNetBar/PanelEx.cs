// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// PanelEx: a panel painted from its PanelStyle (gradient, rounded border) on its canvas colour, with its
// Text as a caption; children without a colour of their own show the panel's background.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public PanelEx()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public PanelStyle Style { get; } = new PanelStyle();

        /// <summary>The colour around the panel's rounded corners.</summary>
        public Color CanvasColor { get; set; }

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
            Rectangle r = new Rectangle(Style.MarginLeft, Style.MarginTop, Width - Style.MarginLeft, Height - Style.MarginTop);
            Color c = Style.ForeColor.Value;
            using (StringFormat sf = new StringFormat { Alignment = Style.Alignment, LineAlignment = Style.LineAlignment })
            using (Brush b = new SolidBrush(c.IsEmpty ? ForeColor : c))
                e.Graphics.DrawString(Text, Style.Font ?? Font, b, r, sf);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
