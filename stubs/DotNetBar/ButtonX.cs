// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ButtonX: a WinForms Button that shows its text without the suite's markup and can toggle when clicked.
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private bool _Checked;
        private readonly ToolTip _ToolTip = new ToolTip();

        public eButtonColor ColorTable { get; set; }
        public EllipticalShapeDescriptor Shape { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int PulseSpeed { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public bool AutoCheckOnClick { get; set; }

        /// <summary>Sets the text, which may hold markup (&lt;b&gt;, &lt;font&gt; ...); the button keeps it without the markup.</summary>
        public override string Text
        {
            set { base.Text = Markup.Strip(value ?? string.Empty); }
        }

        public string Tooltip
        {
            get { return _ToolTip.GetToolTip(this); }
            set { _ToolTip.SetToolTip(this, value); }
        }

        public bool Checked
        {
            get { return _Checked; }
            set
            {
                if (_Checked == value)
                    return;
                _Checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>Draws attention to the button; here it takes the focus.</summary>
        public void Pulse(int count)
        {
            Focus();
        }

        protected override void OnClick(EventArgs e)
        {
            if (AutoCheckOnClick)
                Checked = !Checked;
            base.OnClick(e);
        }
    }

    public class EllipticalShapeDescriptor
    {
    }

    public enum eButtonColor { Office2007WithBackground, OrangeWithBackground, BlueWithBackground, DarkShadow, Flat, Magenta }

    public enum eHotTrackingStyle { Default, None, Image }

    public enum eDotNetBarStyle { Office2007, Office2010, StyleManagerControlled }

    internal static class Markup
    {
        /// <summary>The text without the suite's markup tags; &lt;br&gt; becomes a line break.</summary>
        internal static string Strip(string text)
        {
            text = Regex.Replace(text, @"<br\s*/?>", Environment.NewLine, RegexOptions.IgnoreCase);
            return Regex.Replace(text, @"</?(b|i|u|p|font|div|span|expand)\b[^>]*>", string.Empty, RegexOptions.IgnoreCase);
        }
    }
}
