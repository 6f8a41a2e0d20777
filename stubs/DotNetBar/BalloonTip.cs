// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// BalloonTip: shows a control's balloon text (markup shown plain) in a WinForms balloon ToolTip beside
// the control; BalloonClosing is raised when the balloon goes after its time, unless cancelled.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BalloonTip : Component
    {
        private const int ShowTime = 10000;
        private readonly ToolTip _ToolTip = new ToolTip { IsBalloon = true };
        private readonly Timer _Timer = new Timer { Interval = ShowTime };
        private readonly Dictionary<Control, string> _Texts = new Dictionary<Control, string>();
        private Control _Shown;

        public BalloonTip()
        {
            _Timer.Tick += (s, e) => Close();
        }

        public eAlertAnimation AlertAnimation { get; set; }
        public Image CaptionImage { get; set; }
        public int DefaultBalloonWidth { get; set; }
        public bool ShowCloseButton { get; set; }
        public eBallonStyle Style { get; set; }

        public event CancelEventHandler BalloonClosing;

        public void SetBalloonText(Control control, string text)
        {
            _Texts[control] = text;
        }

        /// <summary>Shows the control's balloon text below the control.</summary>
        public void ShowBalloon(Control control)
        {
            string text;
            if (!_Texts.TryGetValue(control, out text) || string.IsNullOrEmpty(text))
                return;
            _Shown = control;
            _ToolTip.Show(Markup.Strip(text), control, control.Width / 2, control.Height);
            _Timer.Stop();
            _Timer.Start();
        }

        /// <summary>Forgets the balloon texts of all controls.</summary>
        public void RemoveAll()
        {
            _Texts.Clear();
        }

        private void Close()
        {
            _Timer.Stop();
            CancelEventArgs e = new CancelEventArgs();
            BalloonClosing?.Invoke(this, e);
            if (e.Cancel)
                return;
            if (_Shown != null && !_Shown.IsDisposed)
                _ToolTip.Hide(_Shown);
            _Shown = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _Timer.Dispose();
                _ToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public enum eAlertAnimation { TopToBottom }

    public enum eBallonStyle { Office2007Alert }
}
