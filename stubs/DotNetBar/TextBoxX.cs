// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TextBoxX: a WinForms TextBox that takes a highlight colour while it has the focus, shows a
// grey cue text while it is empty and frames itself in its Border's colour when one is set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private Color _BackColor;
        private bool _Highlighted;
        private string _WatermarkText = string.Empty;

        public TextBoxX()
        {
            Border.StyleChanged += (s, e) => Invalidate();
        }

        public ElementStyle Border { get; } = new ElementStyle();
        public bool FocusHighlightEnabled { get; set; }
        public Color FocusHighlightColor { get; set; }

        /// <summary>Grey text shown while the box is empty and has no focus.</summary>
        public string WatermarkText
        {
            get { return _WatermarkText; }
            set { _WatermarkText = value ?? string.Empty; Invalidate(); }
        }

        protected override void OnEnter(EventArgs e)
        {
            if (FocusHighlightEnabled && !ReadOnly)
            {
                _BackColor = BackColor;
                BackColor = FocusHighlightColor;
                _Highlighted = true;
            }
            base.OnEnter(e);
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (_Highlighted)
            {
                BackColor = _BackColor;
                _Highlighted = false;
            }
            base.OnLeave(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && Border.BorderColor.A > 0)
                using (Graphics g = Graphics.FromHwnd(Handle))
                    ControlPaint.DrawBorder(g, ClientRectangle, Border.BorderColor, ButtonBorderStyle.Solid);
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && _WatermarkText.Length > 0)
            {
                using (Graphics g = Graphics.FromHwnd(Handle))
                {
                    TextFormatFlags align = TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right
                        : TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                    TextRenderer.DrawText(g, _WatermarkText, Font, ClientRectangle, SystemColors.GrayText, BackColor, align | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
