// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// WarningBox: a panel showing an image, a text with the suite's markup shown plain, and a close
// button that raises CloseClick.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class WarningBox : Panel
    {
        private readonly PictureBox _Picture = new PictureBox { Dock = DockStyle.Left, Width = 24, SizeMode = PictureBoxSizeMode.CenterImage, Visible = false };
        private readonly LabelX _Label = new LabelX { Dock = DockStyle.Fill, WordWrap = true, TextLineAlignment = StringAlignment.Near, PaddingTop = 4 };
        private readonly Button _Close = new Button { Dock = DockStyle.Right, Width = 20, Text = "\u00D7", FlatStyle = FlatStyle.Flat };

        public WarningBox()
        {
            _Close.FlatAppearance.BorderSize = 0;
            _Close.Click += (s, e) => CloseClick?.Invoke(this, EventArgs.Empty);
            Controls.Add(_Label);
            Controls.Add(_Picture);
            Controls.Add(_Close);
        }

        /// <summary>Raised when the close button is clicked.</summary>
        public event EventHandler CloseClick;

        /// <summary>The box has no options button here; the setting is kept.</summary>
        public bool OptionsButtonVisible { get; set; }

        public Image Image
        {
            get { return _Picture.Image; }
            set { _Picture.Image = value; _Picture.Visible = value != null; }
        }

        /// <summary>The text with its markup (&lt;p&gt;, &lt;br&gt;, &lt;b&gt;).</summary>
        public override string Text
        {
            get { return _Label.Text; }
            set { _Label.Text = value; }
        }
    }
}
