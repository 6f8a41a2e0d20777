// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// SuperTooltip: gives controls a SuperTooltipInfo each and shows its text through a WinForms ToolTip,
// read afresh each time the pointer enters the control (callers change BodyText after setting it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTooltip : Component
    {
        private readonly ToolTip _ToolTip = new ToolTip();
        private readonly Dictionary<Control, SuperTooltipInfo> _Tips = new Dictionary<Control, SuperTooltipInfo>();

        public SuperTooltipInfo DefaultTooltipSettings { get; set; }
        public Font DefaultFont { get; set; }
        public string LicenseKey { get; set; }

        /// <summary>Whether tips show also while the form is not the active one.</summary>
        public bool IgnoreFormActiveState
        {
            get { return _ToolTip.ShowAlways; }
            set { _ToolTip.ShowAlways = value; }
        }

        public bool ShowTooltipImmediately
        {
            get { return _ToolTip.InitialDelay == 0; }
            set { _ToolTip.InitialDelay = value ? 0 : 500; }
        }

        public void SetSuperTooltip(Control control, SuperTooltipInfo info)
        {
            if (!_Tips.ContainsKey(control))
                control.MouseEnter += Control_MouseEnter;
            _Tips[control] = info;
            _ToolTip.SetToolTip(control, info == null ? null : info.PlainText);
        }

        /// <summary>The info given to the control (the same object, so that changes to it show), or null.</summary>
        public SuperTooltipInfo GetSuperTooltip(Control control)
        {
            SuperTooltipInfo info;
            return _Tips.TryGetValue(control, out info) ? info : null;
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            SuperTooltipInfo info = _Tips[(Control)sender];
            _ToolTip.SetToolTip((Control)sender, info == null ? null : info.PlainText);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
