/*
 * Shows a borderless help tip, owned by a target control, that closes itself. ShowHelpTip creates
 * the form and shows it without blocking. On Load, the stored message is passed through
 * StringUtils.ReplaceNames into the WarningBox. The form height is then fitted to the wrapped
 * text, and the form is placed at the mouse cursor, moved left or up to stay inside the screen's
 * working area. Escape, the tip's close button or losing activation all close it.
 */
using CustomItems;
using DevComponents.DotNetBar.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilityForms
{
    public partial class frmHelpTip: Form
    {
        //---------------------------------------------------------------------------

        #region Constructors

        //---------------------------------------------------------------------------

        private string _HelpMsg = string.Empty;

        public frmHelpTip(Control tgt, string msg)
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-created controls already exist when
            // the form is passed in.
            StringUtils.ReplaceNames(this);
            _TgtControl = tgt;
            _HelpMsg = msg;
        }

        //---------------------------------------------------------------------------

        public static void ShowHelpTip(Control tgt, string msg)
        {
            frmHelpTip frm = new frmHelpTip(tgt, msg);
            // The call is modeless and returns at once; the tip is owned by tgt.
            frm.Show(tgt);
        }

        //---------------------------------------------------------------------------

        #endregion

        #region Event handlers

        //---------------------------------------------------------------------------

        private Control _TgtControl;

        private void frmHelpTip_Load(object sender, EventArgs e)
        {
            helpTip.Text = StringUtils.ReplaceNames(_HelpMsg);

            #region Size form to fit text

            // First determine height of number of lines of text given the width of helpText control and font settings

            Graphics g = Graphics.FromHwnd(Handle);
            // Upper-casing lets each Replace match the tags in any case: a paragraph end counts as
            // a blank line and <br> as one line break.
            string txt = helpTip.Text.ToUpper();
            txt = txt.Replace("</P>", Environment.NewLine + Environment.NewLine);
            txt = txt.Replace("<BR>", Environment.NewLine);
            // Measures a single line only to get the line height.
            SizeF size = g.MeasureString("hello", Font); // Just to get height of line

            float lineHeight = size.Height;

            // Wraps the text to the client width less 40 pixels. For example, a 78-high block with
            // 13-high lines gives Height (6 + 1) × 13 = 91, one spare line.
            size = g.MeasureString(txt, Font, ClientSize.Width - 40);

            // Then set the form height to the number of lines plus some extra
            Height = (int)(((size.Height / lineHeight) + 1) * lineHeight);
            helpTip.Refresh();

            #endregion

            #region Position form at cursor

            Point pos = Cursor.Position;
            // Uses the screen holding the form's current Location, not the cursor's.
            Rectangle workArea = Screen.FromPoint(Location).WorkingArea;

            // For example, with the right edge at 1920, pos.X 1700 and width 400, pos.X becomes
            // 1520, so the tip ends flush with the edge.
            if (pos.X + Size.Width > workArea.Left + workArea.Width)
            {
                pos.X = pos.X - (pos.X + Size.Width - (workArea.Left + workArea.Width));
            }

            if (pos.Y + Size.Height > workArea.Top + workArea.Height)
            {
                pos.Y = pos.Y - (pos.Y + Size.Height - (workArea.Top + workArea.Height));
            }

            Location = pos;

            #endregion
        }

        private void frmHelpTip_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even when the
            // WarningBox has focus.
            if (e.KeyCode == Keys.Escape) helpTip_CloseClick(this, EventArgs.Empty);
        }

        private void helpTip_CloseClick(object sender, EventArgs e)
        {
            Close();
        }

        private void frmHelpTip_Deactivate(object sender, EventArgs e)
        {
            Close(); // If user clicks away from helpTip then close it
        }

        #endregion
    }
}
