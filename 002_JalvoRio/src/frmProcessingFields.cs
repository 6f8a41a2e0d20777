using System.Windows.Forms;

namespace JalvoRio
{
    /// <summary>
    /// Progress of filling a document's fields; the stages are reported as user states.
    /// </summary>
    internal partial class frmProcessingFields : Form
    {
        public enum UserState
        {
            CloneRepeatTextFields
        }
    }
}
