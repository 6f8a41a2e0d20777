/*
 * Shows a semi-transparent tool window holding a title, a word-wrapped description and an optional
 * image, and keeps its size, position and visibility in the application settings. On load it
 * restores size and position from settings. On show it records itself as visible. When the user
 * closes it, it may ask whether to show it again, and on any close it saves its bounds. Owner must
 * be set before loading or a user close, because both read this.Owner.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using DevComponents.DotNetBar;

using System.Diagnostics;
using CustomItems;

namespace FlowSizeTool
{
    public partial class frmDescription : System.Windows.Forms.Form
    {
        public frmDescription()
        {
            InitializeComponent();
        }

        #region Private methods

        private void frmDescription_Load(object sender, EventArgs e)
        {
            this.LoadFormLocation();
        }

        private void frmDescription_Shown(object sender, EventArgs e)
        {
            // A later close by the user may turn this flag back off; any other close leaves it
            // true.
            Properties.Settings.Default.DescriptionWindowVisible = true;
        }

        private void frmDescription_FormClosing(object sender, FormClosingEventArgs e)
        {
            //set flag for whether to show whenever a part is loaded
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The question is asked only for a user close with SaveSettings on, but the bounds
                // below are saved for every close reason.
                if (Properties.Settings.Default.SaveSettings)
                {
                    // The owner's title is used as the caption, so a null Owner throws here.
                    DialogResult dr = CustomItems.MessageBox.Show(Properties.Resources.Query_ReshowDescriptionAtStart, this.Owner.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dr == DialogResult.Yes)
                    {
                        Properties.Settings.Default.DescriptionWindowVisible = true;
                    }
                    else
                    {
                        Properties.Settings.Default.DescriptionWindowVisible = false;
                    }
                }
            }

            this.SaveFormLocation();
        }
        
        #endregion

        #region Public methods

        /// <summary>
        /// A null image clears the picture and an empty name clears the title. A description that
        /// does not start with "&lt;p&gt;" (any case) is wrapped first, so "Steel pipe" becomes
        /// "&lt;p&gt;Steel pipe&lt;/p&gt;". Both the title and the text then pass through
        /// StringUtils.ReplaceNames.
        /// </summary>
        public void SetShortNameLongDescriptionAndImage(string ShortName, string LongDescription, Image img)
        {
            if (img == null)
            {
                this.lblDescription.Image = null;
            }
            else
            {
                this.lblDescription.Image = img;
            }

            if (string.IsNullOrEmpty(ShortName))
            {
                this.Text = string.Empty;
            }
            else
            {
                this.Text = StringUtils.ReplaceNames(ShortName);
            }

            if (string.IsNullOrEmpty(LongDescription))
            {
              this.lblDescription.Text = string.Empty;
            }
            else if (!LongDescription.StartsWith("<p>", StringComparison.InvariantCultureIgnoreCase))
            {
              this.lblDescription.Text = StringUtils.ReplaceNames("<p>" + LongDescription + "</p>");
            }
            else
            {
              this.lblDescription.Text = StringUtils.ReplaceNames(LongDescription);
            }
        }

        #endregion

        #region Private methods

        private void LoadFormLocation()
        {
            // load window size
            try
            {
                // The saved size is used only when both sides are strictly larger than MinimumSize
                // (300 by 100), so a saved size of exactly 300 by 100 is ignored.
                if (Properties.Settings.Default.DescriptionWindowSize.Width > this.MinimumSize.Width && Properties.Settings.Default.DescriptionWindowSize.Height > this.MinimumSize.Height)
                {
                    this.Size = Properties.Settings.Default.DescriptionWindowSize;
                }
            }
            catch { }

            try
            {
                // if settings are at default values then position description window in lower right of window
                if (Properties.Settings.Default.DescriptionWindowLocation.X == 0 && Properties.Settings.Default.DescriptionWindowLocation.Y == 0)
                {
                    // For example, an owner at (100,100) sized 800 by 600 and this window sized
                    // 300 by 100 give (580,580); the result is written back into the settings.
                    Properties.Settings.Default.DescriptionWindowLocation = new System.Drawing.Point(
                        this.Owner.Left + this.Owner.Width - this.Width - 20, 
                        this.Owner.Top + this.Owner.Height - this.Height - 20);
                }

                // The location is applied only if its top-left point falls in some screen's
                // working area; otherwise the window keeps its current position, and any exception
                // is swallowed.
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (screen.WorkingArea.Contains(Properties.Settings.Default.DescriptionWindowLocation))
                    {
                        this.Location = Properties.Settings.Default.DescriptionWindowLocation;
                        break;
                    }
                }
            }
            catch { }
        }

        private void SaveFormLocation()
        {
            try
            {
                // save window location and size; but not if the window is minimized
                if (this.WindowState == FormWindowState.Normal)
                {
                    // Bounds are skipped when minimized or maximized; a failure is traced rather
                    // than thrown.
                    Properties.Settings.Default.DescriptionWindowLocation = this.Location;
                    Properties.Settings.Default.DescriptionWindowSize = this.Size;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("SaveFormLocation", ex));
            }
        }

        #endregion                        
    }
}
