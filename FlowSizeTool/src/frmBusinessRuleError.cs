using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FlowSizeTool
{
    /// <summary>
    /// Lists the business rules the parts break, under each part's heading when there are several
    /// parts. Ignore (offered only when errors are allowed) proceeds despite them; Cancel stops.
    /// </summary>
    public partial class frmBusinessRuleError : Form
    {
        #region Class Constructor(s)

        public frmBusinessRuleError(List<BusinessRuleErrorList> ruleErrorList, bool multipleParts, bool errorsAllowed)
        {
            InitializeComponent();

            foreach (BusinessRuleErrorList item in ruleErrorList)
            {
                // Parts that break no rule are not listed.
                if (item.MsgList.Count == 0)
                    continue;
                TreeNodeCollection nodes = this.tvErrors.Nodes;
                if (multipleParts)
                    nodes = this.tvErrors.Nodes.Add(item.ItemDescription).Nodes;
                foreach (string msg in item.MsgList)
                    nodes.Add(msg);
            }
            this.tvErrors.ExpandAll();

            this.btnIgnore.Visible = errorsAllowed;
        }

        #endregion

        #region Private methods

        private void frmBusinessRuleError_Load(object sender, EventArgs e)
        {
            // A saved size or place is used only when it is set and the place is on a screen.
            if (Properties.Settings.Default.BusinessRuleWindowSize.Width > this.MinimumSize.Width && Properties.Settings.Default.BusinessRuleWindowSize.Height > this.MinimumSize.Height)
                this.Size = Properties.Settings.Default.BusinessRuleWindowSize;
            foreach (Screen screen in Screen.AllScreens)
            {
                if (Properties.Settings.Default.BusinessRuleWindowLocation != System.Drawing.Point.Empty && screen.WorkingArea.Contains(Properties.Settings.Default.BusinessRuleWindowLocation))
                {
                    this.StartPosition = FormStartPosition.Manual;
                    this.Location = Properties.Settings.Default.BusinessRuleWindowLocation;
                    break;
                }
            }
        }

        private void frmBusinessRuleError_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.BusinessRuleWindowLocation = this.Location;
                Properties.Settings.Default.BusinessRuleWindowSize = this.Size;
            }
        }

        #endregion
    }
}
