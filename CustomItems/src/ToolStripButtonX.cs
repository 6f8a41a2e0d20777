using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CustomItems
{
    /// <summary>
    /// Tool strip button that raises ClickHappening before Click; cancelling it drops the click.
    /// </summary>
    public class ToolStripButtonX : ToolStripButton
    {
        public event CancelEventHandler ClickHappening;

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (ClickHappening != null)
                ClickHappening(this, ce);

            if (!ce.Cancel)
                base.OnClick(e);
        }
    }
}
