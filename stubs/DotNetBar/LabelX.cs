// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// LabelX: a WinForms Label that shows its text without the suite's markup, beside or above its image,
// inside the border sides of its BackgroundStyle.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private string _Markup = string.Empty;
        private StringAlignment _TextAlignment = StringAlignment.Near;
        private StringAlignment _TextLineAlignment = StringAlignment.Center;
        private eImagePosition _ImagePosition;
        private bool _WordWrap;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color SingleLineColor { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }

        /// <summary>The text, which may hold markup (&lt;b&gt;, &lt;p&gt;, &lt;br&gt; ...); the label shows it plain.</summary>
        public override string Text
        {
            get { return _Markup; }
            set
            {
                _Markup = value ?? string.Empty;
                // A paragraph followed by more text ends with a blank line.
                base.Text = Markup.Strip(Regex.Replace(_Markup, @"</p>\s*(?=\S)", Environment.NewLine + Environment.NewLine, RegexOptions.IgnoreCase));
            }
        }

        public StringAlignment TextAlignment
        {
            get { return _TextAlignment; }
            set { _TextAlignment = value; Invalidate(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return _TextLineAlignment; }
            set { _TextLineAlignment = value; Invalidate(); }
        }

        public eImagePosition ImagePosition
        {
            get { return _ImagePosition; }
            set { _ImagePosition = value; Invalidate(); }
        }

        public bool WordWrap
        {
            get { return _WordWrap; }
            set { _WordWrap = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            BackgroundStyle.Paint(e.Graphics, ClientRectangle);
            Rectangle r = new Rectangle(PaddingLeft, PaddingTop, Width - PaddingLeft - PaddingRight, Height - PaddingTop - PaddingBottom);
            if (Image != null)
            {
                Size s = Image.Size;
                switch (_ImagePosition)
                {
                    case eImagePosition.Top:
                        e.Graphics.DrawImage(Image, r.Left + (r.Width - s.Width) / 2, r.Top, s.Width, s.Height);
                        r = new Rectangle(r.Left, r.Top + s.Height + 2, r.Width, r.Height - s.Height - 2);
                        break;
                    case eImagePosition.Bottom:
                        e.Graphics.DrawImage(Image, r.Left + (r.Width - s.Width) / 2, r.Bottom - s.Height, s.Width, s.Height);
                        r.Height -= s.Height + 2;
                        break;
                    case eImagePosition.Right:
                        e.Graphics.DrawImage(Image, r.Right - s.Width, r.Top + (r.Height - s.Height) / 2, s.Width, s.Height);
                        r.Width -= s.Width + 2;
                        break;
                    default:
                        e.Graphics.DrawImage(Image, r.Left, r.Top + (r.Height - s.Height) / 2, s.Width, s.Height);
                        r = new Rectangle(r.Left + s.Width + 2, r.Top, r.Width - s.Width - 2, r.Height);
                        break;
                }
            }
            using (StringFormat sf = new StringFormat { Alignment = _TextAlignment, LineAlignment = _TextLineAlignment })
            using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                if (!_WordWrap)
                    sf.FormatFlags |= StringFormatFlags.NoWrap;
                e.Graphics.DrawString(base.Text, Font, b, r, sf);
            }
        }
    }
}
