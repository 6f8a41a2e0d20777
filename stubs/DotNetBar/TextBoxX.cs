// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// TextBoxX: a WinForms TextBox that takes a highlight colour while it has the focus, shows a
// grey cue text while it is empty and frames itself in its Border's colour when one is set.
using System;
using System.ComponentModel;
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
        private string _Shown;

        public TextBoxX()
        {
            Border.StyleChanged += (s, e) => Invalidate();
            // The text a binding last showed (after the program's own Format handlers).
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add)
                    ((Binding)e.Element).Format += (sender, format) => _Shown = format.Value == DBNull.Value ? string.Empty : Convert.ToString(format.Value);
            };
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

        /// <summary>A bound box that still shows what its binding put in it is not validated, so the binding writes
        /// back only a box that was changed, as .NET's does; Mono's writes every box back (a blank one as 0) whenever the
        /// form validates, closing included.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (DataBindings.Count == 0 || Text != _Shown)
                base.OnValidating(e);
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
