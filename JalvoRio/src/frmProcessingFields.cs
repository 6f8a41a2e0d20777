using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalvoRio
{
    /// <summary>
    /// Progress of filling a document's fields; the stages are reported as user states. The fields are filled on
    /// the thread that shows the form, so the worker is never run: its reports come straight to the form.
    /// </summary>
    internal partial class frmProcessingFields : Form
    {
        public enum UserState
        {
            CloneRepeatTextFields,
            ActionLogicTextFields,
            ProcessProbeImageAndDataFields,
            RemoveBlankFields,
            UpdateNumberOfPages
        }

        public frmProcessingFields()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reports the stage (user state) and its percentage done; -1 leaves the bar as it is.
        /// </summary>
        public BackgroundWorker Worker
        {
            get { return bgWorker; }
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblStage.Text = Properties.Resources.ResourceManager.GetString("Progress_" + e.UserState, Properties.Resources.Culture);
            if (e.ProgressPercentage >= 0)
            {
                pbProgress.Value = Math.Min(100, e.ProgressPercentage);
            }
            Refresh();
        }
    }
}
