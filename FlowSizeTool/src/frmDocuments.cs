/*
 * Lists a probe part's templates and documents in one list view, previews the selected entry and
 * lets the user create, edit, rename, delete, import and secure documents. The constructor
 * receives the two data tables; Load fills the view; each selection change refreshes the preview
 * from whichever table the selected item's group points to. Create/Edit sends imported documents
 * to a temporary file, opens it in its associated application and adds it to a watch list. Every
 * other entry opens in frmEditor, and its result is written back as a new or updated compressed
 * row. After most changes the whole list is rebuilt, and on closing the watched files are checked
 * until they are free or the user gives up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;



using CustomItems;
using JalvoRio;

namespace FlowSizeTool
{
    public partial class frmDocuments : System.Windows.Forms.Form
    {
        /// <summary>
        /// Item group identity is the only way the form tells templates from documents: the
        /// label-edit, preview, menu and Chosen* code all compare an item's Group against this
        /// instance.
        /// </summary>
        private ListViewGroup grpTemplates = new ListViewGroup(Properties.Resources.DocumentGroup_Templates, HorizontalAlignment.Left);
        /// <summary>
        /// Holds the rows of the documents table; every item outside grpTemplates is treated as a
        /// document whose Tag is a document PK.
        /// </summary>
        private ListViewGroup grpDocuments = new ListViewGroup(Properties.Resources.DocumentGroup_Documents, HorizontalAlignment.Left);
        /// <summary>
        /// Watch entries built for each external document launched from this form; the list only
        /// grows, and every entry is inspected again when the form closes.
        /// </summary>
        private List<FileSystemWatcherWithData> _fswList = new List<FileSystemWatcherWithData>();
        /// <summary>
        /// Shared with the caller and never copied here; its DefaultView sort is set by
        /// PopulateView and then relied on by both FillListWithTemplates and
        /// GetDocLayoutHeaderFooter.
        /// </summary>
        private FlowMeter.ProbeData.TemplatesDataTable _templatesDT;
        private FlowMeter.ProbePart.DocumentsDataTable _documentsDT;
        /// <summary>
        /// Toggled by Ctrl+Alt+E in frmDocuments_KeyUp; while true, IsEditableDocument returns true
        /// for every selection, templates included.
        /// </summary>
        private bool _bEditOverrideOn;

        /// <summary>
        /// Raised with the editor's text control so the owner can fill it with probe data. It is
        /// invoked directly, so a handler must be attached before any internal document is opened.
        /// </summary>
        public delegate bool SetProbeDataDelegate(TXTextControlX txtCtrl);
        public event SetProbeDataDelegate SetProbeData;

        /// <summary>
        /// Asked only when an existing document opens in the editor; a result of DocBuilder or Both
        /// turns on field processing after load.
        /// </summary>
        public delegate FilePropertiesUpdatedLastType GetLastUpdatedDelegate();
        public event GetLastUpdatedDelegate GetLastUpdated;

        /// <summary>
        /// The groups are added here, before Load runs PopulateView, because every ListViewItem is
        /// created against one of these two groups.
        /// </summary>
        public frmDocuments(FlowMeter.ProbeData.TemplatesDataTable templates, FlowMeter.ProbePart.DocumentsDataTable documents)
        {
            InitializeComponent();
            _templatesDT = templates;
            _documentsDT = documents;
            viewDocs.Groups.Add(grpTemplates);
            viewDocs.Groups.Add(grpDocuments);
        }

        /// <summary>
        /// Load the active probe part
        /// </summary>
        private void frmDocuments_Load(object sender, EventArgs e)
        {
            // Uses the current resource culture's LCID, so the template language follows the UI
            // language.
            PopulateView(ResourceCulture.LCID);
        }

        /// <summary>
        /// Check for any open documents in the file system watcher
        /// </summary>
        private void frmDocuments_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs the watch-list check before the form goes away, whatever the close reason, so a
            // user still editing an imported file is asked before the form closes.
            CheckFileSystemWatch(e.CloseReason);
        }

        private void frmDocuments_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Apply the templates if necessary
        /// </summary>
        private void frmDocuments_Shown(object sender, EventArgs e)
        {
            //If there are no items - can't do
            if (viewDocs.Items.Count < 1)
            {
                return;
            }
            // Selecting here rather than in Load raises SelectedIndexChanged once the form is
            // visible, which fills the preview for the first item.
            viewDocs.Items[0].Selected = true;
        }

       /// <summary>
        /// Return false if failed with an error message 
        /// </summary>
        /// <param name="LCID"></param>
        /// <returns></returns>
        public bool PopulateView(int LCID)
        {
            // Converts the LCID to a language value and defers to the Languages overload; the
            // result is that overload's.
            return PopulateView(TextStrings.GetLanguagueFromLCID(LCID));
        }

        /// <summary>
        /// Rebuilds the list from scratch and returns false if either table is missing or anything
        /// throws, with the error written to the trace.
        /// </summary>
        public bool PopulateView(Languages lang)
        {
            if (_templatesDT == null || _documentsDT == null)
            {
                return false;
            }

            try
            {
                // The toggle stays shown while checked. Otherwise it is hidden here and shown again
                // only if FillListWithTemplates skips a non-default quote template.
                viewDocs.Items.Clear();
                btnShowHideQuoteTemplates.Visible = btnShowHideQuoteTemplates.Checked;

                //  Templates - only show the most appropriate language
                _templatesDT.DefaultView.Sort = _templatesDT.DocTitleColumn.ColumnName;
                // The sort must be in place first because FillListWithTemplates walks DefaultView
                // in order, which makes the list title-ordered and decides which duplicate title
                // wins.
                if (FillListWithTemplates(lang, DocumentGroup.NotSet) < 1)
                {
                    //If none in specified language, try English (which should always exist)
                    FillListWithTemplates(Languages.English, DocumentGroup.NotSet);
                }

                // Show the English G/A drawing templates
                FillListWithTemplates(Languages.English, DocumentGroup.GADrawing);

                // Documents
                FillListWithDocuments();

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("PopulateView", ex));
                return false;
            }
        }

        /// <summary>
        /// Adds the templates of one language, and of one group unless docGroup is NotSet, and
        /// returns how many were added. Hidden quote templates are not counted, so a language whose
        /// only templates are hidden non-default quotes returns 0 and makes PopulateView fall back
        /// to English.
        /// </summary>
        private int FillListWithTemplates(Languages lang, DocumentGroup docGroup)
        {
            int iAdded = 0;
            foreach (DataRowView drv in _templatesDT.DefaultView)
            {
                FlowMeter.ProbeData.TemplatesRow rwTemplate = (FlowMeter.ProbeData.TemplatesRow)drv.Row;
                // Only groups numbered below DocumentGroup.Template are listed; the deleted-row
                // test keeps later column reads off rows that would throw.
                if (rwTemplate.RowState != DataRowState.Deleted 
                    && rwTemplate.DocGroup < (int)DocumentGroup.Template
                    && rwTemplate.LocaleID == (int)lang)
                {
                    // With NotSet every group passes; with a specific group, such as the GADrawing
                    // pass, only rows of that group go on.
                    if (docGroup == DocumentGroup.NotSet || rwTemplate.DocGroup == (int)docGroup)
                    {
                        //No commercial or quote specification info to view
                        if (rwTemplate.DocGroup != (int)DocumentGroup.CommercialInformation && rwTemplate.DocGroup != (int)DocumentGroup.ConfigurationInformation)
                        {
                            //Use default quote template - by booleans of: checkbox; default set
                            if (!btnShowHideQuoteTemplates.Checked && !string.IsNullOrEmpty(Properties.Settings.Default.DefaultQuoteTemplate)
                                && rwTemplate.DocGroup == (int)DocumentGroup.Quote && string.Compare(rwTemplate.DocTitle,
                                Properties.Settings.Default.DefaultQuoteTemplate, StringComparison.OrdinalIgnoreCase) != 0)
                            {
                                // A non-default quote template is hidden unless the toggle is
                                // checked, and hiding one is what reveals the unchecked
                                // toggle. With no default quote template set, all quote templates
                                // are listed.
                                btnShowHideQuoteTemplates.Visible = true;
                                continue;
                            }

                            //No documents of this title, it's okay to add ...
                            if (docGroup != DocumentGroup.NotSet)
                            {
                                // The title check runs only on the group-specific pass, so a GA
                                // drawing whose title is already listed is skipped. For example, a
                                // local-language "Drawing" is not joined by an English "drawing",
                                // because the comparison ignores case.
                                bool bExists = false;
                                foreach (ListViewItem lvi in viewDocs.Items)
                                {
                                    if (string.Compare(lvi.Text, rwTemplate.DocTitle, StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        bExists = true;
                                        break;
                                    }
                                }
                                if (bExists)
                                {
                                    continue;
                                }
                            }

                            // Tag holds the PK as a string; GetSelectedDocumentorTemplate and the
                            // Chosen* properties parse it back into a Guid to find the row.
                            ListViewItem lview = new ListViewItem(grpTemplates);
                            lview.Text = rwTemplate.DocTitle;
                            // With twelve images loaded the bound is 11, so groups 1 to 10 use
                            // their own image index and zero, negative or larger groups fall back
                            // to image 0.
                            if (rwTemplate.DocGroup > 0 && rwTemplate.DocGroup < imgSmall.Images.Count - 1)
                            {
                                lview.ImageIndex = rwTemplate.DocGroup;
                            }
                            else
                            {
                                //"unused"
                                lview.ImageIndex = 0;
                            }
                            lview.Tag = rwTemplate.PK.ToString();
                            // Fills the second column, headed Description in the designer.
                            lview.SubItems.Add(rwTemplate.Description);
                            viewDocs.Items.Add(lview);
                            iAdded++;
                        }
                    }
                }
            }
            return iAdded;
        }

        /// <summary>
        /// Adds every document row that is not deleted, sorted by title, and returns the count.
        /// Secured rows are left out unless IsLetMeInOn.
        /// </summary>
        private int FillListWithDocuments()
        {
            int iAdded = 0;
            _documentsDT.DefaultView.Sort = _documentsDT.DocTitleColumn.ColumnName;
            foreach (DataRowView drv in _documentsDT.DefaultView)
            {
                FlowMeter.ProbePart.DocumentsRow rwDoc = (FlowMeter.ProbePart.DocumentsRow)drv.Row;
                if (rwDoc.RowState != DataRowState.Deleted)
                {
                    // Secured documents stay hidden unless the OverrideBusinessRules setting is
                    // non-zero.
                    if (IsLetMeInOn || !rwDoc.Secured)
                    {
                        ListViewItem lview = new ListViewItem(grpDocuments);
                        lview.Text = rwDoc.DocTitle;
                        if (rwDoc.DocGroup > 0 && rwDoc.DocGroup < imgSmall.Images.Count - 1)
                        {
                            lview.ImageIndex = rwDoc.DocGroup;
                        }
                        else
                        {
                            //"unused"
                            lview.ImageIndex = 0;
                        }
                        lview.Tag = rwDoc.PK.ToString();

                        // Imported documents get a tinted background and secured ones red text; a
                        // secured imported document shows both.
                        if (IsExternalDocument(rwDoc))
                        {
                            lview.BackColor = Color.PaleGoldenrod;
                        }

                        if (rwDoc.Secured)
                        {
                            lview.ForeColor = Color.Red;
                        }

                        // For documents the second column shows the creation date rather than a
                        // description, using the current culture's default date format.
                        lview.SubItems.Add(rwDoc.DateCreated.ToString());
                        viewDocs.Items.Add(lview);
                        iAdded++;
                    }
                }
            }
            return iAdded;
        }

        /// <summary>
        /// The list has MultiSelect off, so in practice this means exactly one item is selected.
        /// </summary>
        private bool CanOK()
        {
            if (viewDocs.SelectedItems.Count < 1)
            {
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CreateEditViewDocument();
        } 

        private System.Configuration.ApplicationSettingsBase Editor_ApplicationSettings()
        {
            return Properties.Settings.Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            //see ...Closing
            this.Close();
        }

        private void btnTile_Click(object sender, EventArgs e)
        {
            viewDocs.View = View.Tile;
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            viewDocs.View = View.Details;

            viewDocs.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            // Columns are sized to their content each time Details is chosen, since widths set in
            // the designer may not fit the current titles.
            viewDocs.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Rebuilding the list applies the new checked state; PopulateView then sets the toggle's
        /// visibility again from the same state.
        /// </summary>
        private void btnShowHideQuoteTemplates_CheckedChanged(object sender, EventArgs e)
        {
            this.PopulateView(ResourceCulture.LCID);
        }

        private void viewDocs_SizeChanged(object sender, EventArgs e)
        {
            // Making each tile as wide as the client area, 30 pixels high, gives one tile per row;
            // it is recomputed whenever the list is resized.
            viewDocs.TileSize = new Size(viewDocs.ClientSize.Width, 30);
        }
        
        private void viewDocs_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            //Templates cannot be renamed
            if (viewDocs.Items[e.Item].Group == grpTemplates)
            {
                // Cancelling the edit before it starts keeps template titles fixed, so
                // AfterLabelEdit only ever sees document items.
                e.CancelEdit = true;
            }
        }

        private void viewDocs_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {            
            try
            {
                // A cancelled or emptied edit arrives as a null or empty label; returning leaves
                // both the row and the item text unchanged.
                if (string.IsNullOrEmpty(e.Label))
                {
                    return;
                }

                // A missing row means the item no longer matches the table, and the rename is
                // dropped without an error.
                Guid pk = new Guid(viewDocs.Items[e.Item].Tag.ToString());
                FlowMeter.ProbePart.DocumentsRow rwDoc = _documentsDT.FindByPK(pk);
                //Already checked not template
                if (rwDoc == null)
                {
                    return;
                }

                rwDoc.BeginEdit();
                rwDoc.DocTitle = e.Label;
                rwDoc.EndEdit();
                // Any change made through this form resets the cancel button's caption to the
                // Close resource string.
                btnCancel.Text = Properties.Resources.btnClose;

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("viewDocs_AfterLabelEdit", ex));
            }
        }
       
        private void viewDocs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection change, including the loss of a selection, reloads the preview.
            DisplayThumbnail();
        }
       
        private void viewDocs_DoubleClick(object sender, EventArgs e)
        {
            this.CreateEditViewDocument();
        }

        private void viewDocs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteDocument();
            }
        }

        private void frmDocuments_Resize(object sender, EventArgs e)
        {
            // The picture box is placed exactly over txPreview so that a GA drawing selection can
            // cover the text preview with a fixed image.
            picGADrawing.Left = txPreview.Left;
            picGADrawing.Top = txPreview.Top;
            picGADrawing.Width = txPreview.Width;
            picGADrawing.Height = txPreview.Height;
        }

        /// <summary>
        /// support secret keys
        /// </summary>
        private void frmDocuments_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so this sees keys typed in any child control. Only
            // Ctrl+Alt+E flips the override, while every key-up brings the label's visibility back
            // in line with the flag.
            if (e.Modifiers == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.E)
            {
                _bEditOverrideOn = !_bEditOverrideOn;
            }
            lblEditOverride.Visible = _bEditOverrideOn;
        }

        /// <summary>
        /// Import the file
        /// </summary>
        private void btnImportDoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer allows multiple selection, but this is turned off before showing so
                // that FileName holds exactly one path.
                addFiles.Multiselect = false;
                if (addFiles.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Only a successful import rebuilds the list; a failure has already been reported
                // inside ActionAddFile.
                if (ActionAddFile(addFiles.FileName))
                {
                    PopulateView(ResourceCulture.LCID);
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter("Problem adding file", ex);
            }
        }

        /// <summary>
        /// Raised by the drop panel with the dropped file's name and contents; the bytes are stored
        /// directly and the path is used only for title and type.
        /// </summary>
        private void dropDocs_DroppedByteArrayAvailable(object sender, string filename, byte[] bytes)
        {
            //No file size written so may not be the original file image
            if (ActionAddFile(filename, bytes))
            {
                PopulateView(ResourceCulture.LCID);
            }
        }

        private void DisplayThumbnail()
        {
            try
            {
                // A GA drawing template has no text preview, so the fixed picture covers the
                // preview area instead; any other selection clears and reloads the text preview.
                if (ChosenTemplateGroup == DocumentGroup.GADrawing)
                {
                    picGADrawing.Visible = true;
                    picGADrawing.BringToFront();
                    txPreview.ClearAll();
                }
                else
                {
                    picGADrawing.Visible = false;
                    txPreview.ClearAll();
                    // With no selection the byte source is null; whatever that causes, the empty
                    // catch below keeps a failed preview silent.
                    txPreview.LoadRTFFromByteData(GetSelectedDocumentorTemplate());
                    txPreview.Visible = true;
                }

            }
            catch
            {
                //Not worth an error message for a preview
            }
        }
        
        private byte[] GetSelectedDocumentorTemplate()
        {
            if (viewDocs.SelectedItems.Count < 1)
            {
                return null;
            }
            // The Tag is parsed before the group is checked, so an item whose Tag is not a Guid
            // string throws here rather than returning null.
            Guid pk = new Guid(viewDocs.SelectedItems[0].Tag.ToString());
            // The item's group chooses which table the PK is looked up in; a document PK is never
            // searched among templates.
            if (viewDocs.SelectedItems[0].Group == grpTemplates)
            {
                FlowMeter.ProbeData.TemplatesRow rwT = _templatesDT.FindByPK(pk);
                if (rwT == null)
                {
                    return null;
                }
                return rwT.DecompressDocument();
            }
            FlowMeter.ProbePart.DocumentsRow rwD = _documentsDT.FindByPK(pk);
            if (rwD == null)
            {
                return null;
            }
            return rwD.DecompressDocument();
        }

        /// <summary>
        /// The menu has three states: no single selection shows only a disabled Create; a template
        /// shows only an enabled Create; a document shows Edit, Rename and Delete, plus Secure when
        /// allowed.
        /// </summary>
        private void ctxtMenu_Opening(object sender, CancelEventArgs e)
        {
            //Assume single select, else none
            if (viewDocs.SelectedItems.Count != 1)
            {
                this.ctxtMenuCreate.Visible = true;
                this.ctxtMenuCreate.Enabled = false;
                this.ctxtMenuEdit.Visible = false;
                this.ctxtMenuRename.Visible = false;
                this.ctxtMenuDelete.Visible = false;
                this.toolStripSepSecure.Visible = false;
                this.ctxtMenuSecure.Visible = false;
                return;
            }
            //Assume template means a new quote of this type, so reasonable to display this menu
            else if (this.IsTemplateChosen)
            {
                //Templates cannot be edited - always create
                this.ctxtMenuCreate.Visible = true;
                this.ctxtMenuCreate.Enabled = true;
                this.ctxtMenuEdit.Visible = false;
                this.ctxtMenuRename.Visible = false;
                this.ctxtMenuDelete.Visible = false;
                this.toolStripSepSecure.Visible = false;
                this.ctxtMenuSecure.Visible = false;
            }
            else
            {
                // The Create item keeps the Enabled value set by earlier openings; only its
                // visibility matters here because it is hidden.
                this.ctxtMenuCreate.Visible = false;
                this.ctxtMenuEdit.Visible = true;
                this.ctxtMenuRename.Visible = true;
                this.ctxtMenuDelete.Visible = true;
                // The Secure item appears only when IsLetMeInOn is true and the document row is
                // found, and its check mark mirrors the row's Secured flag.
                FlowMeter.ProbePart.DocumentsRow rwDoc = ChosenDocument;
                //Let me in testing
                if (!IsLetMeInOn || rwDoc == null)
                {
                    this.toolStripSepSecure.Visible = false;
                    this.ctxtMenuSecure.Visible = false;
                    return;
                }
                this.toolStripSepSecure.Visible = true;
                this.ctxtMenuSecure.Visible = true;
                this.ctxtMenuSecure.Checked = rwDoc.Secured;
            } 
        }

        private void ctxtMenuCreate_Click(object sender, EventArgs e)
        {
            CreateEditViewDocument();
        }

        private void ctxtMenuEdit_Click(object sender, EventArgs e)
        {
            CreateEditViewDocument();
        }

        private void ctxtMenuRename_Click(object sender, EventArgs e)
        {
            // Relies on the menu showing Rename only when exactly one document is selected;
            // templates would be refused by BeforeLabelEdit anyway.
            viewDocs.SelectedItems[0].BeginEdit();
        }

        private void ctxtMenuDelete_Click(object sender, EventArgs e)
        {
            DeleteDocument();
        }

        private void ctxtMenuSecure_Click(object sender, EventArgs e)
        {
            // The list is rebuilt so the item's red text follows the new Secured value.
            if (ToggleSecureDocument())
            {
                PopulateView(ResourceCulture.LCID);
            }
        }

        /// <summary>
        /// Imports a file from disk as a new ImportedDocument row and returns false after reporting
        /// any failure, in which case no row is added to the table.
        /// </summary>
        private bool ActionAddFile(string fullname)
        {
            try
            {
                FlowMeter.ProbePart.DocumentsRow rwDoc = NewImportedDocument(fullname);
                // The row is filled from the file while still detached, and is added to the table
                // only after that succeeds.
                FileSystemWatcherWithData.ImportDocument(rwDoc, fullname);
                //NB Add to database immediately else getting a message about adding to deleted rows table when check for database findings!
                _documentsDT.AddDocumentsRow(rwDoc);
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter(string.Format("Problem importing {0}", fullname), ex);
                return false;
            }
        }

        /// <summary>
        /// Same as the path overload, but the row's content is compressed from the dropped bytes
        /// instead of read from disk.
        /// </summary>
        private bool ActionAddFile(string fullname, byte[] bytes)
        {
            try
            {
                FlowMeter.ProbePart.DocumentsRow rwDoc = NewImportedDocument(fullname);
                rwDoc.CompressDocument(bytes);
                //NB Add to database immediately else getting a message about adding to deleted rows table when check for database findings!
                _documentsDT.AddDocumentsRow(rwDoc);
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter(string.Format("Problem importing {0} from byte data", fullname), ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a detached row with a new PK, the ImportedDocument group and the current time;
        /// the caller must fill its content and add it to the table.
        /// </summary>
        private FlowMeter.ProbePart.DocumentsRow NewImportedDocument(string fullname)
        {
            FlowMeter.ProbePart.DocumentsRow rwDoc = _documentsDT.NewDocumentsRow();
            rwDoc.PK = Guid.NewGuid();
            rwDoc.DocGroup = (int)DocumentGroup.ImportedDocument;
            // For a file named Report.v2.pdf the title becomes Report.v2, since only the last
            // extension is stripped.
            rwDoc.DocTitle = Path.GetFileNameWithoutExtension(fullname);
            // The same file gives the type PDF: the extension comes back as .pdf, dots are removed
            // and letters upper-cased. A file without an extension gets an empty type.
            rwDoc.DocType = Path.GetExtension(fullname).Replace(".", "").ToUpper();
            rwDoc.DateCreated = DateTime.Now;

            return rwDoc;
        }

        /// <summary>
        /// This will deal with templates or documents
        /// </summary>
        private void CreateEditViewDocument()
        {
            // The dialog stays open after Create/Edit: btnOK gives the form no result (Mono would
            // apply one after this handler), and None is kept here.
            this.DialogResult = DialogResult.None;
            
            // Nothing happens without a selected item, so double-clicking empty space or pressing
            // OK with no selection is harmless.
            if (!CanOK())
            {
                return;
            }

            using (new WaitCursor())
            {
                try
                {
                    // ChosenDocument is null for a template, so templates always take the internal
                    // editor path.
                    FlowMeter.ProbePart.DocumentsRow rwDoc = this.ChosenDocument;

                    //Fire up the external document - or launch it
                    if (IsExternalDocument(rwDoc))
                    {
                        // Imported documents never reach frmEditor; they are written out and
                        // opened in whatever application is registered for their type.
                        EditViewExternalDocument(rwDoc);
                        return;
                    }

                    //Fire up the internal document - an in-place document editor
                    CreateEditViewInternalDocument(rwDoc);
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("Creating/editing/viewing document", ex));
                }
            }
        }

        private void CreateEditViewInternalDocument(FlowMeter.ProbePart.DocumentsRow rwDoc)
        {
            using (new WaitCursor())
            {
                try
                {
                    // The editor type follows IsEditableDocument, which is true for any document,
                    // for Quote, SpecificationDetails and Other_Editable templates, and for all
                    // items while the edit override is on.
                    frmEditor frm = new frmEditor(IsEditableDocument ? EditorType.Editable : EditorType.ReadOnly, ResourceCulture.LCID);

                    // The editor reads this application's settings object through this delegate.
                    frm.ApplicationSettings += Editor_ApplicationSettings;

                    // Probe data is handed over before the document is assigned, so the owner
                    // fills the editor's text control first.
                    SetProbeData(frm.GetTextControl());

                    if (rwDoc != null)
                    {
                        frm.DocTitle = rwDoc.DocTitle;
                    }

                    // The document is set before the header and footer layout, because
                    // GetDocLayoutHeaderFooter reloads txPreview and calls DisplayThumbnail, which
                    // would otherwise disturb the preview while the editor is prepared.
                    frm.Document = this.ChosenDocumentorTemplateData;
                    //Not really expecting it, but will be null
                    if (frm.Document == null)
                    {
                        return;
                    }

                    //Basic header and footer layout (quotes only)
                    frm.BasicLayoutHeaderFooter = GetDocLayoutHeaderFooter(this.ChosenTemplate);

                    if (!IsTemplateChosen)
                    {
                        // For an existing document the owner's answer decides whether fields are
                        // processed after load; templates skip this question and always process
                        // fields.
                        FilePropertiesUpdatedLastType f = GetLastUpdated();
                        if (f == FilePropertiesUpdatedLastType.DocBuilder || f == FilePropertiesUpdatedLastType.Both)
                        {
                            frm.QueryProcessFieldsAfterLoad = true;
                            frm.ProcessFieldsAfterLoad = true;
                        }
                        else
                        {
                            frm.QueryProcessFieldsAfterLoad = false;
                            frm.ProcessFieldsAfterLoad = false;
                        }
                    }
                    else
                    {
                        //Edit a template always process fields
                        frm.ProcessFieldsAfterLoad = true;
                    }

                    // Anything other than OK from the editor discards the session without touching
                    // the tables.
                    if(frm.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    
                    // Read-only sessions end here even after OK, so viewing a read-only template
                    // never creates a document.
                    if (!IsEditableDocument)
                    {
                        return;
                    }
                    
                    if (frm.Document == null)
                    {
                        return;
                    }
                    
                    //Add a new doc or update existing one with match on unique PK
                    if (rwDoc != null)
                    {
                        // An existing document is updated in place and keeps its PK and creation
                        // date; only its content and modified time change.
                        rwDoc.BeginEdit();
                        rwDoc.CompressDocument(frm.Document);
                        rwDoc.DateModified = DateTime.Now;
                        rwDoc.EndEdit();
                    }
                    //Assume template creates a new quote/CS etc
                    else
                    {
                        // A template produces a new document row whose group is copied from the
                        // template and whose title comes from a per-group resource string.
                        rwDoc = _documentsDT.NewDocumentsRow();
                        rwDoc.PK = Guid.NewGuid();
                        rwDoc.DocGroup = (int)this.ChosenTemplateGroup;
                        switch (this.ChosenTemplateGroup)
                        {
                            case DocumentGroup.Quote:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_Quote;
                                break;
                            case DocumentGroup.CalculationSheet:
                            case DocumentGroup.CommercialInformation:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_CalculationSheet;
                                break;
                            case DocumentGroup.SpecificationDetails:
                            case DocumentGroup.ConfigurationInformation:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_SpecificationDetails;
                                break;
                            case DocumentGroup.GADrawing:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_GADrawing;
                                break;
                            case DocumentGroup.FlowGraph:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_FlowGraph;
                                break;
                            case DocumentGroup.Other_Editable:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_OtherEditable;
                                break;
                            case DocumentGroup.Other_NoEdit:
                                rwDoc.DocTitle = Properties.Resources.NewDocument_OtherNoEdit;
                                break;
                            // Groups without a case leave the new row's title unassigned.
                            default:
                                break;
                        }
                        rwDoc.CompressDocument(frm.Document);
                        rwDoc.DateCreated = DateTime.Now;
                        _documentsDT.AddDocumentsRow(rwDoc);
                    }
                    // Rebuilding the list shows the new or updated document with its current title
                    // and date.
                    PopulateView(ResourceCulture.LCID);
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("Creating/editing/viewing document", ex));
                }
            }
        }

        private bool EditViewExternalDocument(FlowMeter.ProbePart.DocumentsRow rwDoc)
        {
            if (rwDoc == null)
            {
                return false;
            }
            
            string tempFilename;
            // A null DocType is treated as empty, which gives a file name ending in a bare dot.
            if (!SaveToTemporaryFile(rwDoc.DocTitle, rwDoc.IsDocTypeNull() ? string.Empty : rwDoc.DocType, out tempFilename))
            {
                return false;
            }

            try
            {
                // Opening the file path hands it to the shell, which starts the application
                // associated with the extension.
                System.Diagnostics.Process.Start(tempFilename);
            }
            catch (Exception ex)
            {
                // A Win32Exception is taken to mean no application is registered for the extension
                // and gets a plain warning; other failures go through the error reporter. Both
                // return false without adding a watch.
                if (ex.GetType() == typeof(System.ComponentModel.Win32Exception))
                {
                    System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.Error_NoFileAssociation, tempFilename), rwDoc.DocTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    ErrorHandling.ErrorReporter("Failed to open " + tempFilename, ex);
                }
                return false;
            }
            // The watch is registered only after a successful launch, so CheckFileSystemWatch on
            // closing can look at the edited temporary file.
            return AddToFileSystemWatch(rwDoc, tempFilename);
        }

        private bool SaveToTemporaryFile(string filetitle, string fileextension, out string fullname)
        {
            try
            {
                //Problem opening file while it's open elsewhere!
                fullname = FileUtils.GetUniqueFile(string.Format("{0}.{1}", filetitle, fileextension));
                // When the chosen path already exists the user decides: Yes overwrites, No asks
                // for another name from the same helper, Cancel (the default) or closing the box
                // abandons the launch.
                if (File.Exists(fullname))
                {
                    System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.Query_OverwriteTempFile, fullname), filetitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (dr == DialogResult.No)
                    {
                        fullname = FileUtils.GetUniqueFile(fullname);
                    }
                    else if (dr != DialogResult.Yes)
                    {
                        return false;
                    }
                }
                // FileMode.Create truncates an existing file, which is what the Yes answer above
                // agreed to.
                BinaryWriter bw = new BinaryWriter(File.Open(fullname, FileMode.Create));
                // The bytes written are those of the current selection, not of a row passed in;
                // callers rely on the selection still being the document being opened.
                bw.Write(this.ChosenDocumentorTemplateData);
                bw.Close();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter("Problem creating temporary document", ex);
                fullname = string.Empty;
                return false;
            }
        }

        private void DeleteDocument()
        {
            try
            {
                FlowMeter.ProbePart.DocumentsRow rwDoc = this.ChosenDocument;
                if (rwDoc == null)
                {
                    //It will always be a document - template row can't trigger the menu
                    return;
                }
                if (CustomItems.MessageBox.Show(String.Format(Properties.Resources.Query_DeleteDocument, rwDoc.DocTitle), rwDoc.DocTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                // The row is marked deleted rather than removed, so the table still records the
                // deletion; the item is removed by hand instead of rebuilding the list.
                rwDoc.Delete();
                viewDocs.SelectedItems[0].Remove();
                // Signals that this session has changed the table, as a rename does.
                btnCancel.Text = Properties.Resources.btnClose;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("DeleteDocument", ex));
            }
        }



        
        /// <summary>
        /// Get the source for quote layout information (header & footer).
        /// Uses the letterhead template file if one is set, else the basic header/footer template.
        /// IMPORTANT: only is a *not loaded info sheet* used as resource source of the basic layout information (header & footer)
        /// DON'T pass in info sheet once has been loaded as will then be modified - should be just *JUST STRUCTURE*
        /// </summary>
        private DocLayoutHeaderFooter GetDocLayoutHeaderFooter(FlowMeter.ProbeData.TemplatesRow rwChosen)
        {
            //Only for quotes  - just catch it instead - could run this once and store
            if (rwChosen == null || rwChosen.DocGroup != (int)DocumentGroup.Quote)
            {
                // Only quote templates carry a header and footer layout; documents and every other
                // template group get null.
                return null;
            }
            // Every exit inside this try, including the null returns and the catch, passes through
            // the finally, which puts the selection's own preview back after txPreview was
            // borrowed as a loading surface.
            try
            {
                //Use the letterhead file provided or fallback to absolute minimum
                if (string.IsNullOrEmpty(Properties.Settings.Default.LetterHeadTemplateFile))
                {
                    // With no letterhead file set, the first BasicHeaderFooter template for the
                    // current culture's language in title-sorted order is used, else the first
                    // English one, as PopulateView lists templates. If there is none, no layout
                    // is applied.
                    Languages lang = TextStrings.GetLanguagueFromLCID(ResourceCulture.LCID);
                    FlowMeter.ProbeData.TemplatesRow rwQuoteHeaderFooter = null, rwEnglish = null;
                    // Walks DefaultView in the title order set by PopulateView, so among several
                    // matches the first title alphabetically is chosen.
                    foreach (DataRowView drv in _templatesDT.DefaultView)
                    {
                        FlowMeter.ProbeData.TemplatesRow rwT = (FlowMeter.ProbeData.TemplatesRow)drv.Row;

                        if (rwT.RowState == DataRowState.Deleted || rwT.DocGroup != (int)DocumentGroup.BasicHeaderFooter)
                            continue;
                        if (rwT.LocaleID == (int)lang)
                        {
                            rwQuoteHeaderFooter = rwT;
                            break;
                        }
                        if (rwEnglish == null && rwT.LocaleID == (int)Languages.English)
                            rwEnglish = rwT;
                    }
                    if (rwQuoteHeaderFooter == null)
                        rwQuoteHeaderFooter = rwEnglish;
                    if (rwQuoteHeaderFooter == null)
                    {
                        return null;
                    }
                    // The chosen template is loaded into the preview control only so that
                    // DocLayoutHeaderFooter can be built from it below; the finally then replaces
                    // it.
                    txPreview.LoadRTFFromByteData(rwQuoteHeaderFooter.DecompressDocument());
                }
                else
                {
                    try
                    {
                        // The settings value is used as a file path and loaded as RTF; if loading
                        // fails, null is returned and the finally still restores the preview.
                        txPreview.Load(Properties.Settings.Default.LetterHeadTemplateFile, TXTextControl.StreamType.RichTextFormat);
                    }
                    catch
                    {
                        //Will put up with no running headers or footers
                        return null;
                    }
                }

                //NB Assume text box should be positioned according to the original document.
                DocLayoutHeaderFooter docLHF = new DocLayoutHeaderFooter(txPreview);
                
                //Drop out calls DisplayThumbnail();
                return docLHF;

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("GetDocLayoutHeaderFooter", ex));
                return null;
            }
            finally
            {
                //Now required for the frmEditor
                DisplayThumbnail();
            }
        }
        
        private bool ToggleSecureDocument()
        {
            try
            {
                FlowMeter.ProbePart.DocumentsRow rwDoc = ChosenDocument;
                if (rwDoc == null)
                {
                    //It will always be a document (template row can't trigger the menu)
                    return false;
                }
                rwDoc.BeginEdit();
                // Flips the flag without reloading; the caller rebuilds the list so the red text
                // and the Secure check mark follow.
                rwDoc.Secured = !rwDoc.Secured;
                rwDoc.EndEdit();
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandling.ErrorReporter("Problem securing document", ex);
                return false;
            }
        }
        
        /// <summary>
        /// Keep track of files to be monitored
        /// </summary>
        private bool AddToFileSystemWatch(FlowMeter.ProbePart.DocumentsRow rwDoc, string fullname)
        {
            // Each launch adds a new entry, so opening the same document twice leaves two entries
            // that are both checked on closing.
            FileSystemWatcherWithData fswEntry = new FileSystemWatcherWithData(rwDoc, fullname);
            _fswList.Add(fswEntry);
            return true;
        }

        /// <summary>
        /// Interrogate file status and update doc table accordingly - or warn that we CAN'T for access violation.
        /// </summary>
        private bool CheckFileSystemWatch(CloseReason closeReason)
        {
            //There are only two situations known that cause an issue with Microsoft Word documents (.doc)
            //"Sorry file cannot be written at this time" and "MS word is waiting for another document to be saved"
            //The former is recorded as ObjectDisposedException whilst the latter is a FileNotFoundException.
            //The only mileage seems to be to wait and try again.
            //JUST TO MAKE SURE WE GET OUT OF HERE WITH A PULSE ...
            //KEEP SOME FORM OF TIMEOUT
            int iOuch = 0;
            // At most 99 passes. A file still saving costs a 1.5 second sleep per pass, so the
            // waiting alone is capped near 148 seconds before the form is let go.
            while (iOuch < 99)
            {
                iOuch++;

                bool bRetry = false;
                foreach (FileSystemWatcherWithData fswEntry in _fswList)
                {
                    // Each pass stops at the first entry that needs a retry and starts again from
                    // the first entry; entries reporting any other state are passed over.
                    FileSystemWatcherWithData.FileState e = fswEntry.IsFileFinishedWith();
                    if (e == FileSystemWatcherWithData.FileState.TryingToSave)
                    {
                        Thread.Sleep(1500);
                        bRetry =true;
                        break;
                    }
                    else if (e == FileSystemWatcherWithData.FileState.StillInUse)
                    {
                        // OK retries the whole scan, while Cancel skips this entry and moves on,
                        // so the user can leave a file open and still close the form.
                        DialogResult dr = System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.Query_FileInUse, fswEntry.FileTitle), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dr != DialogResult.Cancel)
                        {
                            bRetry = true;
                            break;
                        }
                    }
                }

                if (!bRetry)
                {
                    break;
                }
            }
            // The result is always true whatever the files' state, and FormClosing ignores it, so
            // this check never stops the form from closing.
            return true;
        }

        /// <summary>
        /// Defaults to false - no secure documents are displayed
        /// </summary>
        private bool IsLetMeInOn
        {
            // Non-zero OverrideBusinessRules shows secured documents in the list and enables the
            // Secure menu item.
            get
            {
                //0 there are no document rules; any other value lets secure documents be shown
                if (Properties.Settings.Default.OverrideBusinessRules != 0)
                {
                    return true;
                }
                return false;
            }
        }

        private bool IsExternalDocument(FlowMeter.ProbePart.DocumentsRow rwDoc)
        {
            // Only the ImportedDocument group counts as external; a null row, as for a template
            // selection, is internal.
            if (rwDoc != null && rwDoc.DocGroup == (int)DocumentGroup.ImportedDocument)
            {
                return true;
            }
            return false;
        }

        public bool IsTemplateChosen
        {
            get
            {
                // False both for no selection and for a selected document.
                if (viewDocs.SelectedItems.Count != 1)
                {
                    return false;
                }
                if (viewDocs.SelectedItems[0].Group == grpTemplates)
                {
                    return true;
                }
                return false;
            }
        }
        
        public DocumentGroup ChosenTemplateGroup
        {
            get
            {
                if (viewDocs.SelectedItems.Count != 1)
                {
                    return DocumentGroup.NotSet;
                }
                // As in GetSelectedDocumentorTemplate, the Tag is parsed before the group check,
                // so a document selection also needs a valid Guid Tag.
                Guid pk = new Guid(viewDocs.SelectedItems[0].Tag.ToString());
                if (viewDocs.SelectedItems[0].Group == grpTemplates)
                {
                    FlowMeter.ProbeData.TemplatesRow rwT = _templatesDT.FindByPK(pk);
                    if (rwT == null)
                    {
                        return DocumentGroup.NotSet;
                    }
                    return (DocumentGroup)rwT.DocGroup;
                }
                return DocumentGroup.NotSet;
            }
        }

        public bool IsEditableDocument
        {
            //All templates are read only - except quotes (and programmers
            get
            {
                // The override is checked first, so it makes even GA drawing templates editable.
                if (_bEditOverrideOn)
                {
                    return true;
                }
                // ChosenTemplateGroup is NotSet for every document and for no selection, so all
                // documents count as editable here.
                if (ChosenTemplateGroup == DocumentGroup.Quote || ChosenTemplateGroup == DocumentGroup.SpecificationDetails || ChosenTemplateGroup == DocumentGroup.Other_Editable || ChosenTemplateGroup == DocumentGroup.NotSet)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// will return null with no templates
        /// </summary>
        public FlowMeter.ProbePart.DocumentsRow ChosenDocument
        {
            get
            {
                // Null for no single selection, for a template, or when the PK is no longer in the
                // documents table.
                if (viewDocs.SelectedItems.Count != 1)
                {
                    return null;
                }
                if (viewDocs.SelectedItems[0].Group == grpTemplates)
                {
                    return null;
                }
                Guid pk = new Guid(viewDocs.SelectedItems[0].Tag.ToString());
                return _documentsDT.FindByPK(pk);
            }
        }

        public FlowMeter.ProbeData.TemplatesRow ChosenTemplate
        {
            get
            {
                if (viewDocs.SelectedItems.Count != 1)
                {
                    return null;
                }
                // The mirror of ChosenDocument: null unless exactly one template item is selected
                // and its row still exists.
                if (viewDocs.SelectedItems[0].Group != grpTemplates)
                {
                    return null;
                }
                Guid pk = new Guid(viewDocs.SelectedItems[0].Tag.ToString());
                return _templatesDT.FindByPK(pk);
            }
        }

        public byte[] ChosenDocumentorTemplateData
        {
            get
            {
                // Each read looks up the selection and decompresses again, so successive reads
                // reflect the selection at that moment.
                return GetSelectedDocumentorTemplate();
            }
        }

        private void btnMultiPrint_Click(object sender, EventArgs e)
        {
            // The multi-print form gets the same two tables, so it sees any documents added or
            // changed in this session.
            frmMultiPrint frm = new frmMultiPrint(_templatesDT, _documentsDT);
            // The child's probe-data requests go to this form's own SetProbeData handler, so the
            // owner needs to subscribe only once.
            frm.SetProbeData += frm_SetProbeData;
            frm.ShowDialog(this);
        }
    
        private bool frm_SetProbeData(TXTextControlX txtCtrl)
        {
            return SetProbeData(txtCtrl);
        }
    }
}
