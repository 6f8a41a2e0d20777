/*
 * Loads the RTF bytes set in Document into the text control when the form loads, optionally adds
 * the header and footer layout and fills the fields, and hands the edited document back through
 * Document with DialogResult OK when the user saves. Document, BasicLayoutHeaderFooter and the
 * field flags must be set before the form is shown, because only the Load handler reads them.
 * Window size and place come from the settings returned by the ApplicationSettings event on load
 * and are written back on close. Copy stores both the control's own format and plain text, and
 * paste takes whichever known format is found first, so fields survive a copy and paste inside the
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CustomItems;

using TXTextControl;

namespace JalvoRio
{
    /// <summary>
    /// Document editor: shows a document (RTF bytes) for editing or reading, with its basic header and footer
    /// layout and its fields filled on load when asked; data, image and document fields are inserted and edited
    /// through frmProbeField. The document is given back when the user saves.
    /// </summary>
    public partial class frmEditor : Form
    {
        /// <summary>
        /// Handlers return the settings object, or null; both settings methods also stop when no
        /// handler is attached.
        /// </summary>
        public delegate ApplicationSettingsBase ApplicationSettingsDelegate();

        /// <summary>
        /// Asked for the program's settings, which keep the editor's window place and size.
        /// </summary>
        public event ApplicationSettingsDelegate ApplicationSettings;

        /// <summary>
        /// Name of the editor's own clipboard format: the selection with its fields.
        /// </summary>
        const string CLIPBOARD_FORMAT = "JalvoRio.TextControlFormat";

        /// <summary>
        /// Clipboard formats that can be pasted, by the name of their Clipboard_ resources.
        /// </summary>
        static readonly KeyValuePair<string, string>[] PasteFormats =
        {
            new KeyValuePair<string, string>("TXTextControlFormat", CLIPBOARD_FORMAT),
            new KeyValuePair<string, string>("RichTextFormat", DataFormats.Rtf),
            new KeyValuePair<string, string>("PlainText", DataFormats.UnicodeText),
            new KeyValuePair<string, string>("Image", DataFormats.Bitmap)
        };

        /// <summary>
        /// Fixed at construction; FormClosing and the field-properties handler check it, since a
        /// read-only editor must neither ask to keep changes nor open the field dialog.
        /// </summary>
        private readonly EditorType _type;
        /// <summary>
        /// Holds the bytes given in until a save succeeds, so a closed editor that was not saved
        /// still returns the original document.
        /// </summary>
        private byte[] _document;
        private string _docTitle;

        public frmEditor(EditorType type, int lcid)
        {
            InitializeComponent();
            _type = type;
            ResourceCulture.LCID = lcid;
            txtCtrl.Locale = (Languages)lcid;
            bool editable = type == EditorType.Editable;
            txtCtrl.EditMode = editable ? EditMode.Edit : EditMode.ReadAndSelect;
            // A read-only editor still allows selection, Copy and Close, while saving, cutting,
            // pasting and inserting are switched off.
            mnuSave.Enabled = mnuCut.Enabled = mnuPaste.Enabled = mnuPasteSpecial.Enabled = mnuInsert.Enabled = editable;
            // Going through the property rather than the field sets the caption to the no-title
            // text from the start.
            DocTitle = null;
        }

        /// <summary>
        /// The document as RTF bytes: set before showing, and the saved document after.
        /// </summary>
        public byte[] Document
        {
            get { return _document; }
            set { _document = value; }
        }

        public string DocTitle
        {
            get { return _docTitle; }
            set
            {
                _docTitle = value;
                // For example, a title of "Report" is placed into the title-set caption format,
                // while null or "" gives the no-title caption.
                Text = string.IsNullOrEmpty(value) ? Properties.Resources.Editor_CaptionNoTitle : string.Format(Properties.Resources.Editor_CaptionTitleSet, value);
            }
        }

        /// <summary>
        /// Page layout, headers and footers put on the document when it is loaded; null for none.
        /// </summary>
        public DocLayoutHeaderFooter BasicLayoutHeaderFooter { get; set; }

        /// <summary>
        /// Whether the fields are filled from the parts when the document is loaded.
        /// </summary>
        public bool ProcessFieldsAfterLoad { get; set; }

        /// <summary>
        /// Whether the user is asked first.
        /// </summary>
        public bool QueryProcessFieldsAfterLoad { get; set; }

        public TXTextControlX GetTextControl()
        {
            return txtCtrl;
        }

        private void frmEditor_Load(object sender, EventArgs e)
        {
            LoadFormLocationAndSize();
            // A failed load only shows a warning; the layout, field filling and caret steps still
            // run on whatever the control holds.
            if (!txtCtrl.LoadRTFFromByteData(_document))
            {
                CustomItems.MessageBox.Show(Properties.Resources.CorruptDocument, Properties.Resources.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Written after loading so the layout applies to the loaded document rather than being
            // replaced by it.
            if (BasicLayoutHeaderFooter != null)
            {
                BasicLayoutHeaderFooter.WriteDocLayoutHeaderFooter(txtCtrl);
            }
            // The question is asked only when both flags are true; with
            // QueryProcessFieldsAfterLoad false the fields are filled without asking, and a No
            // answer leaves them as loaded.
            if (ProcessFieldsAfterLoad && (!QueryProcessFieldsAfterLoad ||
                CustomItems.MessageBox.Show(Properties.Resources.ProcessFieldsQuery, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                txtCtrl.ProcessFields();
            }
            // Runs after field filling so that the caret ends up at the start of the final text,
            // with focus in the control.
            txtCtrl.Selection = new Selection(0, 0);
            ActiveControl = txtCtrl;
        }

        /// <summary>
        /// Closing an edited document without saving asks whether to keep the changes.
        /// </summary>
        private void frmEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save sets DialogResult OK before closing, so a save that has already happened, a
            // read-only editor, or an unchanged document closes without a question.
            if (_type != EditorType.Editable || DialogResult == DialogResult.OK || !txtCtrl.Modified)
            {
                return;
            }
            // Yes saves and closes only if the save works, otherwise the form stays open so no
            // edits are lost; No closes with Cancel; Cancel or dismissing the box keeps the form
            // open.
            switch (CustomItems.MessageBox.Show(Properties.Resources.KeepChangesQuery, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    if (SaveDocument())
                        DialogResult = DialogResult.OK;
                    else
                        e.Cancel = true;
                    break;
                case DialogResult.No:
                    DialogResult = DialogResult.Cancel;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        private void frmEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whatever the DialogResult.
            SaveFormLocationAndSize();
        }

        /// <summary>
        /// _document is assigned only after SaveToByteData returns, so a failure leaves the
        /// previous bytes in place and returns false after reporting.
        /// </summary>
        private bool SaveDocument()
        {
            try
            {
                _document = txtCtrl.SaveToByteData();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SaveDocument", ex));
                CustomItems.MessageBox.Show(Properties.Resources.Error_CheckSave, Properties.Resources.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            if (!SaveDocument())
            {
                return;
            }
            // Set before Close so that FormClosing returns at once instead of asking about unsaved
            // changes.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mnuSaveAs_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = Properties.Resources.SaveAs_Title;
                dlg.Filter = Properties.Resources.SaveAs_Extensions;
                // The dialog's own overwrite prompt is turned off because the check below asks
                // through the program's message box instead.
                dlg.OverwritePrompt = false;
                // Nothing is written when the dialog is cancelled or when an existing file is not
                // confirmed. Save as only writes the file; it neither changes _document nor closes
                // the editor.
                if (dlg.ShowDialog(this) != DialogResult.OK ||
                    File.Exists(dlg.FileName) && CustomItems.MessageBox.Show(Properties.Resources.OverwriteWarning, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    File.WriteAllBytes(dlg.FileName, txtCtrl.SaveToByteData());
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("SaveAs", ex));
                    CustomItems.MessageBox.Show(Properties.Resources.Error_CheckSave, Properties.Resources.Error_Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            byte[] b;
            // The internal format keeps fields and formatting, and the plain text set beside it
            // lets other programs paste the selection.
            txtCtrl.Selection.Save(out b, BinaryStreamType.InternalUnicodeFormat);
            DataObject data = new DataObject();
            data.SetData(CLIPBOARD_FORMAT, b);
            data.SetData(DataFormats.UnicodeText, txtCtrl.Selection.Text);
            // Passing true keeps the data on the clipboard after the program exits.
            Clipboard.SetDataObject(data, true);
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            mnuCopy_Click(sender, e);
            // The selection is cleared only after the copy has returned, so a failing copy loses
            // no text.
            txtCtrl.Selection.Text = string.Empty;
        }

        /// <summary>
        /// Pastes the first of the formats the clipboard holds.
        /// </summary>
        private void mnuPaste_Click(object sender, EventArgs e)
        {
            // The order of PasteFormats decides what is pasted: the editor's own format first,
            // then RTF, then Unicode text, then a bitmap. The first format present wins.
            foreach (KeyValuePair<string, string> format in PasteFormats)
            {
                if (Paste(format.Value))
                    return;
            }
        }

        /// <summary>
        /// Lists the formats the clipboard holds, by name with their description as tooltip.
        /// </summary>
        private void mnuPasteSpecial_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt on every opening so it matches the clipboard at that moment; this also
            // removes the empty placeholder item added in the designer. An empty clipboard leaves
            // the list empty.
            mnuPasteSpecial.DropDownItems.Clear();
            IDataObject data = Clipboard.GetDataObject();
            foreach (KeyValuePair<string, string> format in PasteFormats)
            {
                if (data == null || !data.GetDataPresent(format.Value))
                    continue;
                // Resource names are built from the key: for example "PlainText" gives
                // "Clipboard_PlainText" for the text and "Clipboard_PlainText_Description" for the
                // tooltip.
                ToolStripMenuItem item = new ToolStripMenuItem(Properties.Resources.ResourceManager.GetString("Clipboard_" + format.Key, Properties.Resources.Culture));
                item.ToolTipText = Properties.Resources.ResourceManager.GetString("Clipboard_" + format.Key + "_Description", Properties.Resources.Culture);
                item.Tag = format.Value;
                // The handler reads the format back from the clicked item's Tag; the true or false
                // result of Paste is ignored here.
                item.Click += (s, a) => Paste((string)((ToolStripItem)s).Tag);
                mnuPasteSpecial.DropDownItems.Add(item);
            }
        }

        private bool Paste(string format)
        {
            IDataObject data = Clipboard.GetDataObject();
            // Returning false for an empty clipboard or a missing format is what lets
            // mnuPaste_Click go on to the next format.
            if (data == null || !data.GetDataPresent(format))
            {
                return false;
            }
            object o = data.GetData(format);
            // The final else covers Unicode text, the only listed format left, and inserts it
            // without formatting.
            if (format == CLIPBOARD_FORMAT)
            {
                txtCtrl.Selection.Load((byte[])o, BinaryStreamType.InternalUnicodeFormat);
            }
            else if (format == DataFormats.Rtf)
            {
                txtCtrl.Selection.Load((string)o, StringStreamType.RichTextFormat, new LoadSettings());
            }
            else if (format == DataFormats.Bitmap)
            {
                // Shown at 96 dots an inch: 15 twips a dot.
                Image image = (Image)o;
                // For example, a 200 by 100 pixel bitmap is inserted at 3000 by 1500 twips.
                txtCtrl.Selection.Load(TXTextControlX.PicturesRtf(new[] { image }, image.Width * 15, image.Height * 15), StringStreamType.RichTextFormat, new LoadSettings());
            }
            else
            {
                txtCtrl.Selection.Text = (string)o;
            }
            return true;
        }

        private void mnuInsertDataField_Click(object sender, EventArgs e)
        {
            InsertField(TextFieldType.ProbeData);
        }

        private void mnuInsertImageField_Click(object sender, EventArgs e)
        {
            InsertField(TextFieldType.ProbeImage);
        }

        private void mnuInsertDocumentField_Click(object sender, EventArgs e)
        {
            InsertField(TextFieldType.ProbeDocument);
        }

        /// <summary>
        /// A new field of the type, set up in frmProbeField, goes in at the caret.
        /// </summary>
        private void InsertField(TextFieldType type)
        {
            TextField tf = new TextField();
            // The ID stores the field kind, and mnuFieldProperties_Click recognises data, image
            // and document fields only by this value.
            tf.ID = (int)type;
            using (frmProbeField frm = new frmProbeField(txtCtrl.DataView, tf))
            {
                // The field goes into the document only when the dialog ends with OK; otherwise it
                // is dropped.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    txtCtrl.TextFields.Add(tf);
            }
        }

        /// <summary>
        /// Opens frmProbeField on the data, image or document field at the caret.
        /// </summary>
        private void mnuFieldProperties_Click(object sender, EventArgs e)
        {
            // Needed because the control's DoubleClick calls this handler too, and that event
            // stays wired in a read-only editor.
            if (_type != EditorType.Editable)
            {
                return;
            }
            int caret = txtCtrl.Selection.Start;
            foreach (TextField tf in txtCtrl.TextFields)
            {
                // The range includes both ends. For example, a field at Start 10 with Length 5
                // matches a caret from 10 to 15, so a caret just after the field still counts. If
                // two fields touch, the first one listed wins.
                if ((tf.ID == (int)TextFieldType.ProbeData || tf.ID == (int)TextFieldType.ProbeImage || tf.ID == (int)TextFieldType.ProbeDocument) &&
                    tf.Start <= caret && caret <= tf.Start + tf.Length)
                {
                    using (frmProbeField frm = new frmProbeField(txtCtrl.DataView, tf))
                    {
                        frm.ShowDialog(this);
                    }
                    return;
                }
            }
        }

        private void LoadFormLocationAndSize()
        {
            try
            {
                ApplicationSettingsBase settings = ApplicationSettings == null ? null : ApplicationSettings();
                if (settings == null)
                    return;
                // A missing value or one that is not a Size is skipped, and so are zero or
                // negative sizes, which keeps the designer size.
                if (settings["EditorWindowSize"] is Size size && size.Width > 0 && size.Height > 0)
                    Size = size;
                // The stored top-left corner is used only if it lies inside some screen's working
                // area, so a point outside every current screen leaves the default centred
                // placement.
                foreach (Screen scr in Screen.AllScreens)
                {
                    if (settings["EditorWindowLocation"] is Point location && scr.WorkingArea.Contains(location))
                    {
                        // Manual placement is needed so that Location is used instead of centring
                        // on the parent.
                        StartPosition = FormStartPosition.Manual;
                        Location = location;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only traced, and the form opens with its default size and place.
                Trace.Write(ErrorHandling.ErrorReporter("LoadFormLocationAndSize", ex));
            }
        }

        private void SaveFormLocationAndSize()
        {
            try
            {
                ApplicationSettingsBase settings = ApplicationSettings == null ? null : ApplicationSettings();
                // A minimised or maximised window is not stored, so only normal bounds are kept.
                if (settings == null || WindowState != FormWindowState.Normal)
                    return;
                settings["EditorWindowLocation"] = Location;
                settings["EditorWindowSize"] = Size;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SaveFormLocationAndSize", ex));
            }
        }
    }
}
