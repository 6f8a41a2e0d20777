using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using DevComponents.DotNetBar;
using JalvoRio;
using System.Data;
using UtilityForms;
using System.Diagnostics;

namespace FlowSizeTool
{
    /// <summary>
    /// Preview and print a listing of all documents
    /// </summary>
    public partial class frmMultiPrint : Form
    {
        #region Local Variables

        /// <summary>
        /// These are the caller's own table instances. Lookups by PK here see the caller's current
        /// rows.
        /// </summary>
        private ProbeData.TemplatesDataTable _templatesDT;
        private ProbePart.DocumentsDataTable _documentsDT;

        /// <summary>
        /// Set by the Print or PDF button before the worker starts, and read on the worker thread.
        /// </summary>
        private bool _bPDF = true;
        private Languages _lang = Languages.EnglishSA;

        #endregion

        #region Event Handler Definitions

        // Define an event handler delegate for setting a data row from frmEdit
        public event frmDocuments.SetProbeDataDelegate SetProbeData;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="templates">Templates data table</param>
        /// <param name="documents">Documents data table</param>
        public frmMultiPrint(ProbeData.TemplatesDataTable templates, ProbePart.DocumentsDataTable documents)
        {
            InitializeComponent();

            // Get data sources
            _templatesDT = templates;
            // The tables must be set before Load runs, because PopulateView returns false if
            // either one is null.
            _documentsDT = documents;

            // Add common idle handler
            Application.Idle += Application_Idle;
        }

        #endregion

        #region Events Handlers

        /// <summary>
        /// Manage active controls
        /// </summary>
        private void frmMultiPrint_Load(object sender, EventArgs e)
        {
            // Load lists
            PopulateView(Properties.Settings.Default.Language);

            // Setup ordering
            lstPrint.ListViewItemSorter = new TagSorter();          
        }

        /// <summary>
        /// Form shown
        /// </summary>
        private void frmMultiPrint_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Populate with all items from list passed to constructor
        /// </summary>
        /// <param name="LCID">Zip locale ID</param>
        public bool PopulateView(int LCID)
        {
            // Remember selected language
            _lang = TextStrings.GetLanguagueFromLCID(LCID);

            // Populate the view
            return PopulateView(_lang);
        }

        /// <summary>
        /// Populate the view
        /// </summary>
        /// <param name="lang"></param>
        public bool PopulateView(Languages lang)
        {
            // Verify that we have data tables
            if (_templatesDT == null || _documentsDT == null) return false;

            // Both lists are cleared first, so calling PopulateView again rebuilds them. Every
            // loaded item starts in the Print list, and Don't Print starts empty.
            try
            {
                // Clear items
                this.lstPrint.Items.Clear();
                this.lstDont.Items.Clear();

                // Add documents
                AddDocuments();

                // Add templates
                AddTemplates((int)lang, DocumentGroup.All);     // All groups in the selected language
                // This pass uses the EnglishSA locale whatever language was chosen.
                AddTemplates((int)Languages.EnglishSA, DocumentGroup.Other);         // Non-editable language independent groups

                // All done
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("PopulateView", ex));
                return false;
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Add exist documents from database to tile list
        /// </summary>
        private void AddDocuments()
        {
            foreach (ProbePart.DocumentsRow rwDocument in this._documentsDT)
            {
                // Be sure not to process deleted rows
                if (rwDocument.RowState == DataRowState.Deleted) continue;

                // Check if we can process this document
                if (!TXTextControlX.CanLoad(rwDocument.DocType)) continue;

                // Always add to list
                AddToItems(rwDocument, this.lstPrint.Items);
            }
        }

        /// <summary>
        /// Add template for language documents from template database to tile list
        /// </summary>
        private void AddTemplates(int localeID, DocumentGroup docGroup)
        {
            // Process all templates
            foreach (ProbeData.TemplatesRow rw in this._templatesDT)
            {
                // Process specific type
                if (rw.RowState == DataRowState.Deleted || rw.DocGroup >= 20 ||
                    rw.LocaleID != localeID || (docGroup != DocumentGroup.All && rw.DocGroup != (int)docGroup))
                    continue;

                // Skip print engineering title block and cover page
                if (rw.DocGroup == (int)DocumentGroup.ExhibitA ||
                    rw.DocGroup == (int)DocumentGroup.ExhibitB)
                    continue;

                // Always skip deleted templates
                if (rw.RowState == DataRowState.Deleted) continue;

                // Skip quote and specification since we can not laod them with TXTControl - we will add them manually
                if (rw.DocGroup == (int)DocumentGroup.ProbeQuote ||
                    rw.DocGroup == (int)DocumentGroup.ProbeSpecification ||
                    rw.DocGroup == (int)DocumentGroup.CertificateOfConformance)
                    continue;

                // Only the second pass, the language-independent Other group, checks titles
                // against what is already listed, case-insensitively. Documents are added first,
                // so a document titled like a standard template hides that template. When the
                // selected language is EnglishSA, the first pass has already added the Other
                // templates and this check stops them appearing twice.
                if (docGroup != DocumentGroup.All)
                {
                    // Check if doc already is in list
                    bool bDocExist = false;
                    foreach (ListViewItem lvi in this.lstPrint.Items)
                    {
                        if (String.Compare(lvi.Text, rw.DocTitle, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            bDocExist = true;
                            break;
                        }
                    }
                    if (bDocExist) continue;
                } // Check if we already exist (ie. document overrides standard template)

                // Populate dropdown with standard templates
                AddToItems(rw, this.lstPrint.Items);
            } // Add all available templates
        }

        /// <summary>
        /// Add a list item to view
        /// </summary>
        /// <param name="rwDocument">Row from Documents table</param>
        private void AddToItems(ProbePart.DocumentsRow rwDocument, ListView.ListViewItemCollection lvic)
        {
            // Set new item
            var lvi = new ListViewItem();

            // Do some basic item definitions
            lvi.Text = rwDocument.DocTitle;

            // Only groups strictly between None and Email use their own value as the image index.
            // All others fall back to None. The order of both image lists must match these
            // DocumentGroup values.
            if (rwDocument.DocGroup > (int)DocumentGroup.None && rwDocument.DocGroup < (int)DocumentGroup.Email)
                lvi.ImageIndex = rwDocument.DocGroup;
            else
                lvi.ImageIndex = (int)DocumentGroup.None;
            
            // The new item takes the current count as its index, so appending keeps the indexes
            // contiguous without renumbering.
            lvi.Tag = SetTag(lvic.Count, rwDocument.PK); 
            lvi.SubItems.Add(rwDocument.DateCreated.ToString());

            // Add to types list
            lvic.Add(lvi);
        }

        /// <summary>
        /// Add a list item to the print select view
        /// </summary>
        /// <param name="rwTemplate">Row from Templates table</param>
        private void AddToItems(ProbeData.TemplatesRow rwTemplate, ListView.ListViewItemCollection lvic)
        {
            // Set new item
            var lvi = new ListViewItem();

            // Do some basic item definitions
            lvi.Text = rwTemplate.DocTitle;

            if (rwTemplate.DocGroup > (int)DocumentGroup.None && rwTemplate.DocGroup < (int)DocumentGroup.Email)
                lvi.ImageIndex = rwTemplate.DocGroup;
            else
                lvi.ImageIndex = (int)DocumentGroup.None;
            
            lvi.Tag = SetTag(lvic.Count, rwTemplate.PK); 
            lvi.SubItems.Add(rwTemplate.Description);
  
            // Add to types list
            lvic.Add(lvi);
        }

        /// <summary>
        /// Set tag value to hold index and primary key
        /// </summary>
        /// <param name="index">List index</param>
        /// <param name="PK">Priamry GUId key</param>
        /// <returns>Tag object with set values</returns>
        private string SetTag(int index, Guid PK)
        {
            // Tag format is "index,PK", for example index 3 gives "3," followed by the Guid in its
            // default hyphenated form. The index part drives the print order. The PK part links
            // the item back to a Documents or Templates row.
            return String.Format("{0},{1}", index, PK);
        }

        /// <summary>
        /// Extract primary key from tag
        /// </summary>
        /// <param name="tag">Tag extracted from object</param>
        /// <returns>Primary key</returns>
        private Guid GetPKFromTag(object tag)
        {
            // If empty then don't error out
            if (tag == null) return Guid.Empty;

            // Extract (should never fail since tag originates in SetTag()
            string tagVal = tag.ToString();
            // A Guid in its default form holds no comma, so the first comma is always the
            // separator. With no comma, the whole string is parsed as a Guid.
            int comma = tagVal.IndexOf(',');

            // Return guid
            return new Guid(tagVal.Substring(comma + 1));
        }

        /// <summary>
        /// Extract list index from tag
        /// </summary>
        /// <param name="tag">Tag extracted from object</param>
        /// <returns>List index</returns>
        private int GetIndexFromTag(object tag)
        {
            // If empty then don't error out
            if (tag == null) return 0;

            // Extract (should never fail since tag originates in SetTag()
            string tagVal = tag.ToString();
            int comma = tagVal.IndexOf(',');
            int index = 0;
            // The tag must contain a comma; with none, Substring(0, -1) throws. An index that does
            // not parse is left as 0, as is a null tag, so such an item looks like the first one.
            Int32.TryParse(tagVal.Substring(0, comma), out index);

            // Return index
            return index;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Close and return result
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (bgWorker.IsBusy)
            {
                bgWorker.CancelAsync();
                // btnCancel has DialogResult Cancel, which would close the dialog. Resetting it to
                // None keeps the form open until the worker finishes; RunWorkerCompleted then
                // closes it.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // We are done if not exporting
            this.Close();
        }

        /// <summary>
        /// Ensure that we do not close while background thread is running
        /// </summary>
        private void frmMultiPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the worker runs every close is refused, including one at Windows shutdown,
            // which only requests cancellation in addition.
            if (this.bgWorker.IsBusy)
            {
                /* When windows shuts down */
                if (e.CloseReason == CloseReason.WindowsShutDown)
                    bgWorker.CancelAsync();

                /* Always cancel close while background thread is running */
                e.Cancel = true;
            }
        }

        #endregion

        #region List Events

        /// <summary>
        /// Double-clicking moves the selected items exactly as the arrow buttons do.
        /// </summary>
        private void lstPrint_DoubleClick(object sender, EventArgs e)
        {
            btnLeft_Click(this, EventArgs.Empty);
        }

        private void lstDont_DoubleClick(object sender, EventArgs e)
        {
            btnRight_Click(this, EventArgs.Empty);
        }

        #endregion

        #region Button Events

        // Add doc(s) to print list
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Verify that at least one item is selected
            if (this.lstDont.SelectedItems.Count < 1) return;

            // Change order of items in list
            foreach (ListViewItem lvi in this.lstDont.SelectedItems)
            {
                // Documents are looked up first and templates second. An item whose PK is in
                // neither table is still removed, so it leaves both lists.
                Guid PK = GetPKFromTag(lvi.Tag);
                ProbePart.DocumentsRow rwDocument = this._documentsDT.FindByPK(PK);
                if (rwDocument == null)
                {
                    ProbeData.TemplatesRow rwTemplate = this._templatesDT.FindByPK(PK);
                    if (rwTemplate != null)
                        AddToItems(rwTemplate, lstPrint.Items);
                }
                else
                    AddToItems(rwDocument, lstPrint.Items);

                lvi.Remove();
            }
        }

        // Remove doc(s) from print list
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Verify that at least one item is selected
            if (this.lstPrint.SelectedItems.Count < 1) return;

            // Change order of items in list
            foreach (ListViewItem lvi in this.lstPrint.SelectedItems)
            {
                Guid PK = GetPKFromTag(lvi.Tag);
                ProbePart.DocumentsRow rwDocument = this._documentsDT.FindByPK(PK);
                if (rwDocument == null)
                {
                    ProbeData.TemplatesRow rwTemplate = this._templatesDT.FindByPK(PK);
                    if (rwTemplate != null)
                        AddToItems(rwTemplate, lstDont.Items);
                }
                else
                    AddToItems(rwDocument, lstDont.Items);

                lvi.Remove();
            }

            // Update tags to ensure consistent index
            for (int i = 0; i < lstPrint.Items.Count; i++)
            {
                // Renumber from 0 so the indexes stay contiguous after removals. btnUp and btnDown
                // find a neighbour by index plus or minus one and would find nothing across a gap.
                ListViewItem lvi = lstPrint.Items[i];
                lvi.Tag = SetTag(i, GetPKFromTag(lvi.Tag));
            }
        }

        // Move doc(s) up in print list
        private void btnUp_Click(object sender, EventArgs e)
        {
            // Verify that at least one item is selected
            if (this.lstPrint.SelectedItems.Count != 1) return;

            // Change order of items in list
            var lviFrom = this.lstPrint.SelectedItems[0];
            var frmIndex = GetIndexFromTag(lviFrom.Tag);
            // The first position cannot move up.
            if (frmIndex == 0) return;

            // Find one above and swap tags to revere order
            foreach (ListViewItem lvi in this.lstPrint.Items)
            {
                // Only the tags of the two neighbours are swapped here. The visible order changes
                // only when Sort runs afterwards with the sorter installed in Load. This lookup
                // relies on the indexes being contiguous from 0.
                var iTmp = GetIndexFromTag(lvi.Tag);
                if (iTmp == frmIndex - 1)
                {
                    lvi.Tag = SetTag(frmIndex, GetPKFromTag(lvi.Tag));
                    lviFrom.Tag = SetTag(iTmp, GetPKFromTag(lviFrom.Tag));
                    break;
                }
            }

            // Ensure consistent ordering
            lstPrint.Sort();
        }

        // Move doc(s) down in print list
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Verify that at least one item is selected
            if (this.lstPrint.SelectedItems.Count != 1) return;

            // Change order of items in list
            var lviFrom = this.lstPrint.SelectedItems[0];
            var frmIndex = GetIndexFromTag(lviFrom.Tag);
            // The last position cannot move down.
            if (frmIndex == this.lstPrint.Items.Count - 1) return;

            // Change order
            foreach (ListViewItem lvi in this.lstPrint.Items)
            {
                var iTmp = GetIndexFromTag(lvi.Tag);
                if (iTmp == frmIndex + 1)
                {
                    lvi.Tag = SetTag(frmIndex, GetPKFromTag(lvi.Tag));
                    lviFrom.Tag = SetTag(iTmp, GetPKFromTag(lviFrom.Tag));
                    break;
                }
            }

            // Ensure consistent ordering
            lstPrint.Sort();
        }

        // Print to default printer
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Verify that we have something to print
            if (!ItemsToPrint()) return;

            // Indicate to print
            _bPDF = false;

            // Start
            StartPrintPDF();
        }

        // Background process to create PDF file using background worker thread
        private void btnPDF_Click(object sender, EventArgs e)
        {
            // Verify that we have something to print
            if (!ItemsToPrint()) return;

            // Indicate to pdf
            _bPDF = true;

            // Start
            StartPrintPDF();
        }

        /// <summary>
        /// Do common tasks and start background worker to prepare for printing / pdf
        /// </summary>
        private void StartPrintPDF()
        {
            // Do not allow anything to change
            this.tableLayoutMain.Enabled = false;

            // Hide button and display progress bar for pdf
            this.btnPDF.Visible = false;
            this.btnPrint.Visible = false;
            this.prgBar.Value = this.prgBar.Minimum;
            this.prgBar.Visible = true;
            // The next step hands txtCtrl to the SetProbeData handler. The owner must subscribe
            // that event before Print or PDF is used, since raising an event with no handler
            // throws.
            this.Cursor = Cursors.AppStarting;

            // Create the text control used
            SetProbeData(txtCtrl);

            // Start background thread
            this.bgWorker.RunWorkerAsync(this.lstPrint.Items);
        }
        #endregion

        #region Idle Time Processing

        /// <summary>
        /// Manage active controls
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Determine if assigned to an active form
            if (!Enabled) return;

            // Do not run if one of the main background threads are running
            if (this.bgWorker.IsBusy) return;

            int intSelectedCount = lstPrint.SelectedItems.Count;

            // Enable up and down buttons
            if (intSelectedCount != 1)
            {
                btnUp.Enabled = false;
                btnDown.Enabled = false;
            }
            else
            {
                // The idle handler uses the display Index, not the tag index. The two agree only
                // while the list is sorted by tag.
                btnUp.Enabled = (lstPrint.SelectedItems[0].Index > 0);
                btnDown.Enabled = (lstPrint.SelectedItems[0].Index < (lstPrint.Items.Count - 1));
            }
            btnLeft.Enabled = (intSelectedCount > 0);

            // Idle runs on the UI thread after each message burst, so button states follow
            // selection changes without separate handlers.
            btnRight.Enabled = lstDont.SelectedItems.Count > 0;

            // Enable/disable buttons
            if (ItemsToPrint())
            {
                btnPDF.Enabled = true;
                btnPrint.Enabled = true;
            }
            else
            {
                btnPDF.Enabled = false;
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true if there at least something in the list to print
        /// </summary>
        private bool ItemsToPrint()
        {
            // An empty print list disables Print and PDF.
            return lstPrint.Items.Count >= 1;
        }

        #endregion

        #region Background Queue

        /// <summary>
        /// Collect the selected documents and print them or export them to a PDF file.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is the live item collection of lstPrint, not a copy. The list is
                // disabled while the worker runs so it cannot change underneath it.
                ListView.ListViewItemCollection lvicItems = (ListView.ListViewItemCollection) e.Argument;
                List<DocData> ddList = new List<DocData>();

                // Add template / document size with 2 as weight due to further manipulations needed for templates
                int iMax = lvicItems.Count * 2;
                // Progress counts two steps per item: one to extract it and one to load or append
                // it. With 3 items iMax is 6, and the integer division reports 16, 33, 50, 66, 83,
                // 100. iMax is never zero here because both buttons return early when ItemsToPrint
                // is false. An item found in neither table adds no DocData, so the second loop
                // reports fewer steps and the bar stops short of 100.
                int iNow = 0;

                #region Extract Documents/Template into local variables (non db thread/UI depandant processing

                for (int i = 0; i < lvicItems.Count; i++)
                {
                    if (bgWorker.CancellationPending) { e.Cancel = true; return; }

                    // ListView items belong to the UI thread, so each one is fetched through
                    // Invoke. The row lookups after it run on the worker thread.
                    ListViewItem lvi = GetListItem(lvicItems, i);

                    // Extract PK to get data and check table
                    Guid PK = GetPKFromTag(lvi.Tag);
                    ProbePart.DocumentsRow rwDocument = this._documentsDT.FindByPK(PK);
                    if (rwDocument == null)
                    {
                        ProbeData.TemplatesRow rwTemplate = this._templatesDT.FindByPK(PK);
                        if (rwTemplate != null)
                        {
                            // ProcessTemplate marshals to the UI thread and fills the template
                            // fields in txtCtrl. If ProcessFields returns false, this template
                            // contributes null data.
                            byte[] data = ProcessTemplate(rwTemplate.DecompressDocument());
                            ddList.Add(new DocData(data, rwTemplate.DocTitle, "RTF"));
                        }
                    }
                    else
                        ddList.Add(new DocData(rwDocument.DecompressDocument(), rwDocument.DocTitle, rwDocument.DocType));

                    // Indicate number of tasks completed yet
                    bgWorker.ReportProgress(100 * ++iNow / iMax);
                }

                #endregion

                #region Load and append each document to text control

                // Start with an empty text control
                ClearTextCtrl();

                // Assume no document
                bool bFirst = false;
                // The text control was used by ProcessTemplate during the extraction loop above,
                // so ClearTextCtrl has to run after that loop and before the first load. Otherwise
                // the last processed template would still be in the control. Only the first entry
                // is loaded, which replaces the content; every later entry is appended, so the
                // list order becomes the page order.
                foreach (DocData dd in ddList)
                {
                    if (bgWorker.CancellationPending) { e.Cancel = true; return; }

                    if (!bFirst)
                    {
                        // Load, not append on first document
                        LoadDocument(dd);
                        bFirst = true;
                    }
                    else
                        AppendDocument(dd);

                    // Indicate number of tasks completed yet
                    bgWorker.ReportProgress(100 * ++iNow / iMax);
                }

                // Update number of pages manually before printing
                UpdateNumberOfPages();
                if (bgWorker.CancellationPending) { e.Cancel = true; return; }
                // A print or export failure is reported to the user here. Failures during
                // extraction or loading reach the outer catch and are only traced.
                try
                {
                    // Export to PDF
                    if (this._bPDF) ExportToPDF();
                    else PrintDoc();
                }
                catch (Exception ex)
                {
                    Trace.Write(ErrorHandling.ErrorReporter("Background worker printing multiple documents - when printing", ex));
                    ErrorMessage.Show(Properties.Resources.Msg_Multiprint_Error, ex);
                    // e.Cancel only marks the result; RunWorkerCompleted does not read it and
                    // closes the form anyway.
                    e.Cancel = true;
                }

                #endregion     
            }
            catch (Exception ex)
            {
                // Handle error expectations
                Trace.Write(ErrorHandling.ErrorReporter("Background worker printing multiple documents", ex));
                e.Cancel = true;
            }
        } // PDF Export

        /// <summary>
        /// Update progress indicator
        /// </summary>
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped so a percentage outside the bar's range cannot throw when assigned to Value.
            if (e.ProgressPercentage < prgBar.Minimum)
                prgBar.Value = prgBar.Minimum;
            else if (e.ProgressPercentage > prgBar.Maximum)
                prgBar.Value = prgBar.Maximum;
            else
                prgBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Return to normal display and close after export
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread whether the work succeeded, failed or set e.Cancel, and
            // the form always closes. By now IsBusy is false, so FormClosing lets the close
            // proceed.
            prgBar.Visible = false;
            this.Cursor = Cursors.Default;

            // Close when done
            this.Close();
        }
        #endregion

        #region Cross-Thread Operations

        /// <summary>
        /// Delegate for extrating list item from DB object
        /// </summary>
        private delegate ListViewItem GetListItemDelegate(ListView.ListViewItemCollection lvic, int i);

        /// <summary>
        /// Extract list item for thread safety
        /// </summary>
        /// <returns>List item at the given index</returns>
        private ListViewItem GetListItem(ListView.ListViewItemCollection lvic, int i)
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Get list item on the main thread
                GetListItemDelegate d = new GetListItemDelegate(GetListItem);

                // Invoke returns object, so the item is cast back.
                return (ListViewItem) this.Invoke(d, new object[] { lvic, i });
            }

            // Return index value since invoked on main thread
            return lvic[i];
        }

        /// <summary>
        /// Clear control for thread safety
        /// </summary>
        private void ClearTextCtrl()
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Clear text control
                NoParamDelegate d = new NoParamDelegate(ClearTextCtrl);
                // Invoke is synchronous, so the worker waits until the UI thread has finished.
                // Every call on txtCtrl in this region goes through the same pattern.
                this.Invoke(d);
            }
            else
                this.txtCtrl.ClearAll();
        }

        /// <summary>
        /// Process a template in the txtCtrl
        /// </summary>
        /// <remarks>
        /// - It is a problem to load the same template used on seperate printings, specifically
        ///   since the template loaded from the database is compressed. By decompressing we end
        ///   up loading the "regular" uncompressed template. 
        /// The solution is to load the template into a tempraly text constrol required for database
        /// access in the main thread, load the template, create a document, save it, and add it
        /// automatically to the propper lists.
        /// </remarks>
        private byte[] ProcessTemplate(byte[] templateDoc)
        {
            // Verify that this is the main thread so we can access the document primary key
            if (this.InvokeRequired)
            {
                // Get document primary key
                ProcessTemplateDelegate d = new ProcessTemplateDelegate(ProcessTemplate);
                return (byte[]) this.Invoke(d, new object[] { templateDoc });
            }

            // Clear document and load template
            this.txtCtrl.ClearAll();
            this.txtCtrl.LoadRTFFromByteData(templateDoc);

            // Process fields and return result
            return this.txtCtrl.ProcessFields() ? txtCtrl.SaveToByteData() : null;
        }

        /// <summary>
        /// Load document into TXControl in the main thread
        /// </summary>
        private void LoadDocument(DocData docData)
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Load document
                LoadAppendDocumentDelegate d = new LoadAppendDocumentDelegate(LoadDocument);
                // The single DocData is passed as the only element of the argument array.
                this.Invoke(d, docData);
            }
            else
            {
                // A document that fails to load is reported by title and skipped. The merge goes
                // on with the remaining documents.
                try
                {
                    // Indicate failure
                    bool bSuccess = false;

                    // Only load binary or text format across all threads
                    if (docData.IsTextFormat)
                        bSuccess = this.txtCtrl.LoadTextFromByteData(docData.Data, docData.TextFormat);
                    else
                        bSuccess = this.txtCtrl.LoadFromByteData(docData.Data, docData.BinaryFormat);

                    // Alert if failed
                    if (!bSuccess) CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_FailedMultiprint, docData.Title), 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // Report error
                    Trace.Write(ErrorHandling.ErrorReporter(String.Format("LoadDocument for {0}", docData.Title), ex));
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_FailedMultiprint, docData.Title), 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Append document to TXControl in the main thread
        /// </summary>
        private void AppendDocument(DocData docData)
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Load document
                LoadAppendDocumentDelegate d = new LoadAppendDocumentDelegate(AppendDocument);
                this.Invoke(d, docData);
            }
            else
            {
                try
                {
                    // Indicate failure
                    bool bSuccess = false;

                    // Only load binary or text format across all threads
                    if (docData.IsTextFormat)
                        bSuccess = this.txtCtrl.AppendTextFromByteData(docData.Data, docData.TextFormat, false);
                    else 
                        bSuccess = this.txtCtrl.AppendFromByteData(docData.Data, docData.BinaryFormat, false);

                    // Alert if failed
                    if (!bSuccess) CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_FailedMultiprint, docData.Title), 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    // Report error
                    Trace.Write(ErrorHandling.ErrorReporter(String.Format("AppendDocument for {0}", docData.Title), ex));
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_FailedMultiprint, docData.Title), 
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Update number of pages for proper printing
        /// </summary>
        private void UpdateNumberOfPages()
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Update
                NoParamDelegate d = new NoParamDelegate(UpdateNumberOfPages);
                this.Invoke(d);
            }
            else
            {
                // Refresh comes before UpdateNumberOfPages so the page count reflects all appended
                // content.
                this.txtCtrl.Refresh();
                this.txtCtrl.UpdateNumberOfPages();
            }
        }

        /// <summary>
        /// Export to PDF in thread safe manner
        /// </summary>
        private void ExportToPDF()
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Update
                NoParamDelegate d = new NoParamDelegate(ExportToPDF);
                // If the save dialog is cancelled nothing is written, and the form still closes
                // when the worker completes.
                this.Invoke(d);
            }
            else
            {
                // Get file name to use
                if (sfdExportPDF.ShowDialog(this) != System.Windows.Forms.DialogResult.OK) return;

                // Export
                txtCtrl.ExportToPDF(sfdExportPDF.FileName);
            }
        }

        /// <summary>
        /// Print in thread safe manner
        /// </summary>
        private void PrintDoc()
        {
            // Verify that this is the main thread
            if (this.InvokeRequired)
            {
                // Update
                NoParamDelegate d = new NoParamDelegate(PrintDoc);
                // PrintDoc updates the page count again just before printing.
                this.Invoke(d);
            }
            else
            {
                // Update number of pages (does not work without it)
                txtCtrl.UpdateNumberOfPages();

                // Print to default printer using default settings
                txtCtrl.Print(String.Empty);
            }
        }

        #endregion

        #region Delegate Definitions
        // Delegate used to generate PDF using background worker
        private delegate void NoParamDelegate();
        /// <summary>
        /// Each delegate signature must match the method it re-invokes on the UI thread.
        /// </summary>
        private delegate byte[] ProcessTemplateDelegate(byte[] templateDoc);
        private delegate void LoadAppendDocumentDelegate(DocData docData);
        #endregion
    }
}
