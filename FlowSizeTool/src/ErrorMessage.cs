/*
 * Shows messages to the user in two ways: a static error box built from a text and an exception's
 * message, and a modal dialog laid out in code that answers by itself. The timed Show builds the
 * form, and its constructor lays out the icon, the text and one button per result, then starts the
 * timer. ShowDialog returns the pressed button's result, or the default button's result when the
 * timer ticks first. The using block then disposes the form, and with it the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Messages to the user: a failure with the exception's message, and a message box that answers
    /// with its default button when no button is pressed in time.
    /// </summary>
    public class ErrorMessage : Form
    {
        /// <summary>
        /// The result the timer answers with; it is always the result of the button chosen as
        /// default.
        /// </summary>
        private DialogResult _defaultResult;
        private Timer _timer = new Timer();

        /// <summary>
        /// Shows the text with the exception's message under it.
        /// </summary>
        public static void Show(string text, Exception ex)
        {
            CustomItems.MessageBox.Show(text + Environment.NewLine + Environment.NewLine + ex.Message,
                Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A message box that closes itself after timeoutSeconds, answering with its default button.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, int timeoutSeconds)
        {
            using (ErrorMessage frm = new ErrorMessage(text, caption, buttons, icon, defaultButton, timeoutSeconds))
            {
                // Either a button's DialogResult or the timer setting DialogResult ends this modal
                // loop.
                return frm.ShowDialog();
            }
        }

        private ErrorMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, int timeoutSeconds)
        {
            Text = StringUtils.ReplaceNames(caption);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, RowCount = 2 };
            // Icons without a case here, such as None, leave the picture cell empty, while the
            // text still sits in column 1.
            Icon image = icon == MessageBoxIcon.Error ? SystemIcons.Error : icon == MessageBoxIcon.Question ? SystemIcons.Question :
                icon == MessageBoxIcon.Warning ? SystemIcons.Warning : icon == MessageBoxIcon.Information ? SystemIcons.Information : null;
            if (image != null)
            {
                table.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = image.Size }, 0, 0);
            }
            table.Controls.Add(new Label { Text = StringUtils.ReplaceNames(text), AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(8) }, 1, 0);

            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            // Any value not matched above gets a single OK button.
            DialogResult[] results = buttons == MessageBoxButtons.OKCancel ? new[] { DialogResult.OK, DialogResult.Cancel } :
                buttons == MessageBoxButtons.AbortRetryIgnore ? new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } :
                buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } :
                buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.Yes, DialogResult.No } :
                buttons == MessageBoxButtons.RetryCancel ? new[] { DialogResult.Retry, DialogResult.Cancel } : new[] { DialogResult.OK };
            foreach (DialogResult result in results)
            {
                // The button text is the enum name, so YesNo shows Yes and No.
                panel.Controls.Add(new Button { Text = result.ToString(), DialogResult = result });
            }
            table.Controls.Add(panel, 0, 1);
            table.SetColumnSpan(panel, 2);
            Controls.Add(table);

            // Button1 is 0, Button2 0x100, Button3 0x200.
            int index = Math.Min((int)defaultButton >> 8, results.Length - 1);
            // For example, Button3 (0x200 >> 8 = 2) with YesNo is clamped to index 1, so No
            // becomes the default.
            _defaultResult = results[index];
            // The index works for the panel because its buttons were added in the order of
            // results; Enter presses this button and it has the focus.
            AcceptButton = (Button)panel.Controls[index];
            ActiveControl = (Button)panel.Controls[index];

            // A timeout of 0 or less gives an interval below 1 ms, which the Timer setter rejects
            // with an exception.
            _timer.Interval = timeoutSeconds * 1000;
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timeout answers only once; setting DialogResult then closes the
            // modal form.
            _timer.Stop();
            DialogResult = _defaultResult;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer was created without a container, so the form disposes it here.
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
