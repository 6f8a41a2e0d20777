/*
 * Handles the "other" checklist entries and document creation for the main form. The checkbox and
 * text box handlers do nothing while FormBusy is nonzero or no probe part row is current;
 * otherwise they save a checked state and text for the current row through UpdateCheckList.
 * Creating a document commits edits and runs the business rules, then opens frmDocuments. That
 * dialog calls back into frmDocChooser_SetProbeData, which builds a ProbePartView with images for
 * each non-deleted row and hooks up GA drawing lookup for the editor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using FlowMeter;
using UtilityForms;
using CustomItems;
using TXTextControl;
using JalvoRio;
using System.Drawing.Imaging;
using System.Diagnostics;
using FlowSizeTool.Properties;

namespace FlowSizeTool
{
    public partial class frmMain : Office2007RibbonForm
    {
        #region CheckBoxes/Text Box Events
        private void chkOther1_CheckedChanged(object sender, EventArgs e)
        {
            // While FormBusy is nonzero the change is ignored, so nothing is written to the
            // checklist.
            if (FormBusy != 0)
                return;
            ProbePart.ProbePartNumberRow r = GetRow();
            if (r == null)
                return;
            // Index 5 is passed for the first other entry and index 6 for the second, each saved
            // with its checkbox state and text.
            UpdateCheckList(r.PK, 5, chkOther1.Checked, txtOther1.Text);
        }
        private void txtOther2_Leave(object sender, EventArgs e)
        {
            if (FormBusy != 0)
                return;
            ProbePart.ProbePartNumberRow r = GetRow();
            if (r == null)
                return;
            // The second checkbox can only be ticked when text is present, but its state is saved
            // either way, including with empty text.
            if (string.IsNullOrEmpty(txtOther2.Text))
                chkOther2.Enabled = false;
            else
                chkOther2.Enabled = true;
            UpdateCheckList(r.PK, 6, chkOther2.Checked, txtOther2.Text);
        }
        private void chkOther2_CheckedChanged(object sender, EventArgs e)
        {
            if (FormBusy != 0)
                return;
            ProbePart.ProbePartNumberRow r = GetRow();
            if (r == null)
                return;
            UpdateCheckList(r.PK, 6, chkOther2.Checked, txtOther2.Text);
        }
        #endregion

        #region Document Events
        private void mnuDocuments_Click(object sender, EventArgs e)
        {
            CreateOrEditDocument();
        }

        private void CreateOrEditDocument()
        {
            // Runs before the rule check and before the dialog reads the datasets.
            EndEdit();
            //Check to make sure all the rules are adhered to
            if (!ProcessBusinessRulesAndWarnings(true))
                return;
            try
            {
                frmDocuments frm = new frmDocuments(dsModels.Templates, dsUserData.Documents);
                // The dialog calls these delegates to fill its editor with probe data and to read
                // the last-updated file properties.
                frm.SetProbeData += new frmDocuments.SetProbeDataDelegate(frmDocChooser_SetProbeData);
                frm.GetLastUpdated += new frmDocuments.GetLastUpdatedDelegate(frmDocChooser_GetLastUpdated);
                frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // A failure opening the dialog is only traced; the user sees no message.
                Trace.Write(ErrorHandling.ErrorReporter("CreateOrEditDocument", ex));
            }
        }
        public bool frmDocChooser_SetProbeData(TXTextControlX txtCtrl)
        {
            // If the view cannot be built, false is returned and no drawings or handlers are
            // attached to the editor.
            if (!GenerateDataViewForEditor(txtCtrl))
                return false;
            txtCtrl.DrawingsData = dsModels.GADrawings;
            txtCtrl.GetDrawingDocument += new TXTextControlX.GetDrawingDocumentDelegate(GetDrawingDocument);
            txtCtrl.DocumentHelper.AdditionalInfo += new DocumentHelper.AdditionalInfoDelegate(DocHelper_AdditionalInfo);
            return true;
        }
        private FilePropertiesUpdatedLastType frmDocChooser_GetLastUpdated() 
        {
            return dsUserData.FileProperties.GetLastUpdated();
        }

        public bool GenerateDataViewForEditor(TXTextControlX txtCtrl)
        {
            ProbePartView pv = new ProbePartView();
            if (!pv.CreateView(dsUserData, dsModels, uPressure, uTemperature,
                uDensity, uLength, dsFluids))
                return false;
            txtCtrl.DataView = pv;

            #region Generate the images and save them
            foreach (ProbePart.ProbePartNumberRow r in dsUserData.ProbePartNumber)
            {
                // Deleted rows are skipped because ADO.NET throws when reading current values of a
                // deleted row.
                if (r.RowState != DataRowState.Deleted)
                {
                    // An exception for one row is traced and the loop moves on, so that row may
                    // lack some images while the method still returns true.
                    try
                    {
                        if (!r.IsModel_ModelCodeNull())
                            pv.SetModelImage(r, ModelNo_GetImage(r.Model_ModelCode));
                        if (!r.IsModel_IsoValveNull())
                            pv.SetIsoValveImage(r, Model_IsoValve_GetImage(r.Model_IsoValve));
                        if (!r.IsModel_DPConnectionNull())
                            pv.SetDPConnectionImage(r, Model_DPConnection_GetImage(r.Model_DPConnection));
                        foreach (ProbePart.AccessoriesRow arow in r.GetAccessoriesRows())
                        {
                            if (arow.RowState != DataRowState.Deleted)
                                pv.SetAccessoryImage(arow, Accessories_GetImage(arow.PK.ToString()));
                        }
                        // The single flowGrph control is reinitialised for each row, so each graph
                        // reflects only that row's data.
                        flowGrph.Initialise(dsFluids, uFlow, uDensity, uLength, uVelocity, uPressure,
                            uDiffPress, uTemperature, dsLookups, dsModels, dsWaterSteam, r);
                        flowGrph.ReportErrors = false;
                        flowGrph.DrawFlowGraph(false, 
                            Settings.Default.GraphGrid, Settings.Default.GraphRegions,
                            Settings.Default.GraphLegend, Settings.Default.GraphMaxDP);
                        // The graph is copied as a 1000 by 700 metafile so the document gets a
                        // vector image.
                        pv.SetFlowGraphImage(r, flowGrph.CopyToMetafile(1000, 700));
                    }
                    catch (Exception ex)
                    {
                        Trace.Write(ErrorHandling.ErrorReporter("GenerateDataViewForEditor", ex));
                    }
                }
            }
            #endregion
            return true;
        }

        public byte[] GetDrawingDocument(System.Data.DataTable dt, System.Data.DataRow rwData, int lcid)
        {
            //Validate the passed back data information
            if (dt == null || rwData == null)
                return null;
            // This is an exact type match, so a table derived from GADrawingsDataTable also gets
            // null.
            if (dt.GetType() != typeof(ProbeData.GADrawingsDataTable))
                return null;

            // lcid is the locale identifier used to pick the drawing document for the row.
            return ((ProbeData.GADrawingsDataTable)dt).GetDrawingDocument(rwData, lcid);
        }
        #endregion

        #region Dispose - IDispose implementation
        protected override void Dispose(bool disposing)
        {
            // Managed components are only released on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        
    }
}
