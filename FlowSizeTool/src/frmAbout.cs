using System;
using System.Reflection;
using System.Windows.Forms;

using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Shows the program's name and version and what the loaded data file tells of itself.
    /// </summary>
    public partial class frmAbout : Form
    {
        #region Class Constructor(s)

        public frmAbout(string configVersionInfo)
        {
            InitializeComponent();

            this.lblVersion.Text = string.Format(Properties.Resources.Version, Properties.Resources.ApplicationTitle, GetAssemblyVersion());
            this.txtConfigInfo.Text = configVersionInfo;
            StringUtils.ReplaceNames(this);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// The version of the program's assembly, as the settings keep it (ApplicationVersion).
        /// </summary>
        public static string GetAssemblyVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        #endregion
    }
}
