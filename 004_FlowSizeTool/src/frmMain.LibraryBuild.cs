// Only while FlowSizeTool builds as a library without frmMain: frmMain.13.cs's GetDefaultConfigDir, which
// ConfigSettingsManager.cs calls. Drop this file from the build when frmMain joins it.
using System.IO;
using System.Windows.Forms;

namespace FlowSizeTool
{
    partial class frmMain
    {
        public static string GetDefaultConfigDir()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }
    }
}
