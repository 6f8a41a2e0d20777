/*
 * Stands in for the Windows Forms message box, passing text and caption through
 * StringUtils.ReplaceNames before display. Each overload calls the framework overload with the
 * same parameters and returns its DialogResult. If no replacement handler is subscribed,
 * ReplaceNames returns the text unchanged, so the box still shows the original wording.
 */
using System;
using System.Windows.Forms;

namespace CustomItems
{
    public class MessageBox
    {
        public static DialogResult Show(String text)
        {
            return System.Windows.Forms.MessageBox.Show(StringUtils.ReplaceNames(text));
        }

        public static DialogResult Show(String text, String caption)
        {
            return System.Windows.Forms.MessageBox.Show(StringUtils.ReplaceNames(text), StringUtils.ReplaceNames(caption));
        }

        public static DialogResult Show(String text, String caption, MessageBoxButtons buttons)
        {
            return System.Windows.Forms.MessageBox.Show(StringUtils.ReplaceNames(text), StringUtils.ReplaceNames(caption), buttons);
        }

        public static DialogResult Show(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return System.Windows.Forms.MessageBox.Show(StringUtils.ReplaceNames(text), StringUtils.ReplaceNames(caption), buttons, icon);
        }

        public static DialogResult Show(String text, String caption, MessageBoxButtons buttons,
                                        MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return System.Windows.Forms.MessageBox.Show(StringUtils.ReplaceNames(text), StringUtils.ReplaceNames(caption),
                                                buttons, icon, defaultButton);
        }
    }
}
