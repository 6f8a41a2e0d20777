/*
 * Handles fluid selection, recomputation and the HTML results display for the form's current probe
 * part row. A fluid change goes through ChangeFluidAndAllAssociatedInfo, which writes the
 * selection into the row's fluid rows with GetFluidToData (or the mixture dialog). It then calls
 * ComputeAndDisplayResults, which can recalculate pipe dimensions, runs Recompute (Z factor,
 * density, then the main computation), and picks an HTML template that UpdateResults renders in
 * the web browser control. Most methods that edit the row set FormBusy and _Undo.GroupUndos on
 * entry and restore them in finally blocks, so edits are grouped for undo and event-driven
 * re-entry can be skipped. Defining TRACE keeps the Trace.Write error reports compiled into this
 * file.
 */
#define TRACE
#region Imports

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Member Event Handlers
        #region Model

        #region Model Process

        private void webResultDisplay_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Every navigation in the results browser, including clicks on links in the generated
        /// HTML, is routed through ProcessResultsLink before it happens.
        /// </summary>
        private void webResultDisplay_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
        {
            // Cancelling is true only when ProcessResultsLink has already handed the link to the
            // shell, so the browser never also follows it.
            e.Cancel = ProcessResultsLink(e.Url);
        }

        /// <summary>
        /// Keeps the parts grid and two bound controls in step with the panel's visibility; any
        /// exception is only traced so a visibility change never fails.
        /// </summary>
        private void pnlParts_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (pnlParts.Visible)
                {
                    // The sort column is looked up by a name built from the table name, an
                    // underscore and the display index column name, so the grid column must be
                    // named that way or the indexer finds nothing.
                    gridParts.Sort(gridParts.Columns[dsUserData.ProbePartNumber.TableName + "_" + dsUserData.ProbePartNumber.DisplayIndexColumn.ColumnName], System.ComponentModel.ListSortDirection.Ascending);
                }
                else
                {
                    // Binding.ReadValue pushes the data source value back into the control, so on
                    // hide these two controls show what the row actually holds.
                    txtQuantity.DataBindings[0].ReadValue();
                    ResultsPrivateNotes.DataBindings[0].ReadValue();
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("pnlParts_VisibleChanged", exp));
            }
        }
        #endregion
        #endregion
        #endregion
        #region Model Data Functions

        /// <summary>
        /// Applies a new fluid selection to the current row and recomputes everything that depends
        /// on it. Returns at once with no row, or when FormBusy is not Default, which stops the
        /// handler re-entering while its own row edits raise further events.
        /// </summary>
        private void ChangeFluidAndAllAssociatedInfo()
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = this.GetRow();
            if (rw == null)
            {
                return;
            }

            if (this.FormBusy != FormEventHandling.Default)
            {
                return;
            }

            try
            {
                // Busy and grouped undo are set before any edit so that the whole fluid change
                // becomes a single undo step; the finally block always restores both.
                this.FormBusy = FormEventHandling.Busy;
                _Undo.GroupUndos = true;
                
                // The category is captured before the write so that the flow list sources are
                // rebuilt only when the category really changes.
                CustomItems.SupportedFluidCategory prevFluidCategory = rw.GetFluidCategory();
                // GetFluidToData returns false only for a missing row or when the mixture dialog
                // is cancelled or fails, so cancelling that dialog clears the fluid combo here.
                if (!this.GetFluidToData(rw))
                {
                    //user may have selected an empty item, delete existing fluid info
                    this.Fluid.SelectedValue = null;
                }

                if (rw.GetFluidCategory() != prevFluidCategory)
                {
                    // Category must be updated before density sources, and both before the
                    // recompute, because the input choices they offer feed the computation.
                    this.SetFlowListSources(rw.GetFluidCategory());     //abs and std volume flow selection depends on single-phase fluid category
                }
                // Density input methods are rebuilt on every fluid change, not only on category
                // changes.
                this.SetDensityListSources(rw);                //updates search for density input methods - varies between gas and liquids etc.

                // Runs after GetFluidToData so the display name reflects the fluid rows just
                // written.
                this.UpdateFluidDisplayNameInData(rw);         //sets the fluid name field to a simple display string

                //First check that current information is valid for the new fluid, and fix if not
                rw.CheckAndSyncPressTempDensityForSatSteam(this.dsFluids, this.dsWaterSteam,
                    this.uPressure, this.uTemperature, this.uDensity, true, true);

                //now a full recompute in lower processes:
                this.ComputeAndDisplayResults(rw, false, true, false, false, true);
                // Called last so the fluid controls reflect the row after the recompute has
                // changed it.
                this.UpdateUI_Fluid(rw);
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ChangeFluidAndAllAssociatedInfo", exception));
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
                _Undo.GroupUndos = false;
            }
        }

        /// <summary>
        /// Stores the fluid's display string in the row's FluidName column, writing only when the
        /// value is null or differs ignoring case, so an unchanged name raises no edit or undo
        /// entry.
        /// </summary>
        private void UpdateFluidDisplayNameInData(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return;
            }
            
            //the fluid name field is a simple display string

            //if the fluid selection has changed, update this
            string name = rw.GetFluidName(dsFluids, true);
            // The case-insensitive test means a name that differs only in letter case, for example
            // "Water" against "WATER", is left as it is.
            if (rw.IsFluidNameNull() || 
                string.Compare(rw.FluidName, name, StringComparison.OrdinalIgnoreCase) != 0)
            {
                rw.BeginEdit();
                rw.FluidName = name;
                rw.EndEdit();
            }
        }

        /// <summary>
        /// Overload for the form's current row; GetRow may return null, which the row overload
        /// turns into false.
        /// </summary>
        private bool SetFluidFromData()
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = this.GetRow();

            return this.SetFluidFromData(rw);
        }

        /// <summary>
        /// Moves the fluid stored in the row into the Fluid combo and user text box, the reverse of
        /// GetFluidToData. Returns false only for a null row or an exception; an empty fluid still
        /// returns true after clearing the combo.
        /// </summary>
        private bool SetFluidFromData(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return false;
            }

            try
            {
                // Busy is set so that setting SelectedValue below does not trigger the change
                // handler that writes back into the data.
                this._Undo.GroupUndos = true;
                FormBusy = FormEventHandling.Busy;

                // List sources are set before the fluid value so that the flow and density choices
                // match the stored category.
                this.SetFlowListSources(rw.GetFluidCategory());
                this.SetDensityListSources(rw);

                string fluid = rw.GetFluid(this.dsFluids);

                // Steam detection is tried only when no fluid is stored and both operating
                // pressure and temperature are present, since it needs a full p-T point.
                if (string.IsNullOrEmpty(fluid) && 
                    !rw.IsOperatingPressureBarANull() && !rw.IsOperatingTemperatureDegCNull())
                {
                    //fluid category may not be known, but we can try to see if the
                    //p-T point falls in the steam fluid region

                    fluid = rw.IdentifySteam(this.dsFluids, rw.OperatingPressureBarA,
                        rw.OperatingTemperatureDegC, this.dsWaterSteam);
                }

                // Covers both no stored fluid and a p-T point that IdentifySteam did not
                // recognise; the combo is cleared rather than left on the previous row's fluid.
                if (string.IsNullOrEmpty(fluid))
                {
                    this.Fluid.SelectedValue = null;
                    return true;
                }

                //Set new value
                this.Fluid.SelectedValue = fluid;

                //display user text for a single user fluid
                if (rw.IsSingleFluidUser(this.dsFluids))
                {
                    // The false argument to GetFluidName here, against true elsewhere, gives the
                    // text shown in the user fluid box rather than the stored display name.
                    this.FluidUser.Text = rw.GetFluidName(this.dsFluids, false);
                }

               // Reached after the combo and optional user text have been set; the finally block
               // still restores undo grouping and FormBusy.
               return true;
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("SetFluidFromData", exception));
                return false;
            }
            finally
            {
                this._Undo.GroupUndos = false;
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// Overload for the form's current row; returns false when there is none.
        /// </summary>
        private bool GetFluidToData()
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();

            return this.GetFluidToData(rw);
        }

        /// <summary>
        /// Writes the Fluid combo selection into the row's category and its child Fluids rows. An
        /// empty, DBNull or unknown selection removes all fluid information and returns true. A
        /// mixture prunes incompatible components and returns the mixture dialog's result. A single
        /// fluid leaves exactly one child row and returns true.
        /// </summary>
        private bool GetFluidToData(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return false;
            }

            // Child fluid rows are read before any change so that they can be reused or deleted
            // below.
            FlowMeter.ProbePart.FluidsRow[] rows = rw.GetFluidsRows();
            CustomItems.SupportedFluids.FluidLibraryRow row = null;
            // DataSource-bound combos can report DBNull.Value for an empty item, so both null and
            // DBNull count as no selection.
            if (Fluid.SelectedValue != null && !object.ReferenceEquals(Fluid.SelectedValue, DBNull.Value))
            {
                row = this.dsFluids.GetFluidLibraryRow(Fluid.SelectedValue.ToString());
            }

            // No library row covers an empty selection and a value that GetFluidLibraryRow did not
            // find; both wipe the row's fluid data.
            if (row == null)
            {
                //user may have selected an empty item, delete existing fluid info
                if (rows != null)
                {
                    foreach (FlowMeter.ProbePart.FluidsRow entry in rows)
                    {
                        // Delete marks each child row for removal rather than dropping it from the
                        // array being looped over, so iterating the fetched array stays valid.
                        entry.Delete();
                    }
                }
                // Category and name are nulled only when set, to avoid needless edits and undo
                // entries.
                if (!rw.IsFluidCategoryNull())
                {
                    rw.BeginEdit();
                    rw.SetFluidCategoryNull();
                    rw.EndEdit();
                }
                if (!rw.IsFluidNameNull())
                {
                    rw.BeginEdit();
                    rw.SetFluidNameNull();
                    rw.EndEdit();
                }

                return true;
            }
            

            // Category is synced before the mixture and single-fluid branches because the mixture
            // pruning below compares components with the library row's category.
            if (rw.IsFluidCategoryNull() || rw.FluidCategory != row.FluidCategory)
            {
                rw.BeginEdit();
                rw.FluidCategory = row.FluidCategory;
                rw.EndEdit();
            }

            // Mixture components that are no longer in the library, or whose category differs from
            // the new selection (for example a gas component after a liquid mixture is chosen),
            // are deleted before the dialog opens.
            if (row.IsMixture)
            {
                //delete the mixture entries that are unknown or
                //do not match the fluid category above
                if (rows != null)
                {
                    foreach (var row1 in rows)
                    {
                        CustomItems.SupportedFluids.FluidLibraryRow test = dsFluids.GetFluidLibraryRow(row1.Fluid);
                        if (test == null)
                        {
                            row1.Delete();
                        }
                        else if (row.FluidCategory != test.FluidCategory)
                        {
                            row1.Delete();
                        }
                    }
                }
                // The dialog's result becomes this method's result, so a cancelled dialog gives
                // false to the caller.
                return this.ShowFluidMixtureForm(rw);
            }
            else
            {
                FlowMeter.ProbePart.FluidsRow rwF = null;
                // Exactly one existing child row is reused in place; zero rows, or several left
                // over from a mixture, are replaced by one new row.
                if (rows != null && rows.Length == 1)
                {
                    //use existing
                    rwF = rows[0];
                }
                else
                {
                    //delete remaining entries
                    if (rows != null)
                    {
                        foreach (var row1 in rows)
                        {
                            row1.Delete();
                        }
                    }
                    // The new row is linked to the part row through SetNewRow before it is added
                    // to the Fluids table.
                    rwF = dsUserData.Fluids.NewFluidsRow();
                    rwF.SetNewRow(rw);
                    dsUserData.Fluids.AddFluidsRow(rwF);
                }

                //check for same value to avoid constant updating
                if (string.Compare(row.Fluid, rwF.Fluid, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    rwF.BeginEdit();
                    rwF.Fluid = row.Fluid;
                    rwF.EndEdit();
                }
                // For a user-defined fluid the typed text is stored and OperatingDensity is set to
                // 0 on each pass; for library fluids any leftover user text is cleared so it does
                // not carry over.
                if (row.IsUser)
                {
                    GetFluidUserToData(rwF, this.FluidUser.Text);

                    rwF.BeginEdit();
                    rwF.OperatingDensity = 0;
                    rwF.EndEdit();
                }
                else if (rwF.UserFluidText != string.Empty)
                {
                    //clear text if not selected
                    rwF.BeginEdit();
                    rwF.UserFluidText = string.Empty;
                    rwF.EndEdit();
                }

                //finally, set the display text value
                UpdateFluidDisplayNameInData(rw);
                
                // A single fluid always succeeds once the row exists.
                return true;
            }
        }

        /// <summary>
        /// Stores typed user fluid text into the first child fluid row of the current row. Returns
        /// false with no row or no child rows; when the stored text changes, the display name is
        /// refreshed and true is returned.
        /// </summary>
        private bool GetFluidUserToData(string fld)
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = this.GetRow();
            if (rw == null)
            {
                return false;
            }
            
            FlowMeter.ProbePart.FluidsRow[] rows = rw.GetFluidsRows();
            if (rows == null || rows.Length < 1)
            {
                return false;
            }
            
            if (this.GetFluidUserToData(rows[0], fld))
            {
                UpdateFluidDisplayNameInData(rw);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only when the comparison, which ignores case, finds a difference and the
        /// row is written; callers use this to decide whether the display name needs refreshing.
        /// </summary>
        private bool GetFluidUserToData(FlowMeter.ProbePart.FluidsRow rwF, string fld)
        {
            if (string.Compare(fld, rwF.UserFluidText, StringComparison.OrdinalIgnoreCase) != 0)
            {
                rwF.BeginEdit();
                rwF.UserFluidText = this.FluidUser.Text;
                rwF.EndEdit();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Undefined stands in when there is no current row, so callers can switch on the result
        /// without a null check.
        /// </summary>
        private CustomItems.SupportedFluidCategory GetFluidCategory()
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null)
            {
                return CustomItems.SupportedFluidCategory.Undefined;
            }
            return rw.GetFluidCategory();
        }

        /// <summary>
        /// Opens the mixture dialog directly for the current row; the result is ignored here.
        /// </summary>
        private void btnFluidMixture_Click(object sender, EventArgs e)
        {
            this.ShowFluidMixtureForm(GetRow());
        }
        
        /// <summary>
        /// Shows the modal mixture editor for the row and, on OK, copies its chosen fluids and user
        /// Z factor back. Returns true only when OK was pressed and the copy completed; cancel or
        /// an exception gives false.
        /// </summary>
        private bool ShowFluidMixtureForm(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            // The dialog receives the row, the Fluids table, the fluid library and the unit
            // converters for pressure, temperature and density.
            frmFluidMixture frmDlg = new frmFluidMixture(rw, this.dsUserData.Fluids,
                this.dsFluids,
                this.uPressure, this.uTemperature, this.uDensity);

            if (frmDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    this.FormBusy = FormEventHandling.Busy;
                    this._Undo.GroupUndos = true;
                    
                    //user accepted the result
                    this.dsUserData.Fluids.Clear();
                    this.dsUserData.Fluids.Merge(frmDlg.ChosenFluids);

                    // The Z factor is written only when it changed, but ColumnChanged below is
                    // called either way so dependent text is refreshed.
                    if (rw.UserZFactor != frmDlg.UserZFactor)
                    {
                        rw.BeginEdit();
                        rw.UserZFactor = frmDlg.UserZFactor;
                        rw.EndEdit();
                    }
                    
                    //update local text as appropriate
                    this.ColumnChanged(rw, this.dsUserData.ProbePartNumber.UserZFactorColumn, rw.UserZFactor);
                    // Same rule as UpdateFluidDisplayNameInData: the display name is rewritten
                    // only when null or different ignoring case.
                    string name = rw.GetFluidName(dsFluids, true);
                    if (rw.IsFluidNameNull() || 
                        string.Compare(rw.FluidName, name, StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        rw.BeginEdit();
                        rw.FluidName = name;
                        rw.EndEdit();
                    }
                    
                    return true;
                }
                catch (Exception exception)
                {
                    System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ShowFluidMixtureForm", exception));
                    return false;
                }
                finally
                {
                    this.FormBusy = FormEventHandling.Default;
                    this._Undo.GroupUndos = false;
                }
            }

            return false;
        }

        #endregion
        #region Model Results and Compute Functions

        /// <summary>
        /// Runs the staged pipeline for a row: optional pipe dimensions, then Recompute, then
        /// business rules, then a results template chosen from the compute flags. When
        /// bBeginEndEdit is true each row write is wrapped in BeginEdit/EndEdit; when false the
        /// caller is expected to manage the edit.
        /// </summary>
        private void ComputeAndDisplayResults(FlowMeter.ProbePart.ProbePartNumberRow rw,
            bool bDoDimensions, bool bDoDensityAndZFactor, bool bUpdateResultsAnyway,
            bool bOverrideAutoCalc,
            bool bBeginEndEdit)
        {
            //preliminaries first: pipe dimensions and fluid density,
            //then the computation, then the result display

            if (rw == null)
            {
                return;
            }
            
            //Check for automatic computation when values changed.
            //If not, unless overridden, just update the Result HTML display and return:
            if ((!FlowSizeTool.Properties.Settings.Default.AutomaticCalc) && (!bOverrideAutoCalc))
            {
                UpdateResults(rw, CustomItems.HTMLResultsTemplates.NoResult);
                return;
            }

            try
            {
                if (bDoDimensions)
                {
                    // Pipe dimensions come before the additional model dimensions because the
                    // model routines read pipe data.
                    this.CalcPipeDimensions(rw, null, bBeginEndEdit);
                    this.CalcModelAdditionalDimensions(rw, bBeginEndEdit);
                }

                FlowMeter.ComputeResults rslt = Recompute(rw, bDoDensityAndZFactor, bBeginEndEdit);

                // Must follow Recompute, which sets the flag it checks.
                this.UpdateDataBindingFromCompute(rslt); //for K factor

                ProcessBusinessRulesAndWarnings(false, rw, bBeginEndEdit);

                // Only the ErrorFlags bits of the result are compared, so other bits such as
                // UpdateCMListMessage do not affect the template choice.
                if ((rslt & FlowMeter.ComputeResults.ErrorFlags) == FlowMeter.ComputeResults.UnacceptableInputs)
                {
                    //no fluid and no model: no result
                    if (!rw.IsFluidSelected(true) && rw.IsModel_ModelCodeNull())
                    {
                        UpdateResults(rw, CustomItems.HTMLResultsTemplates.NoResult);
                    }
                    else if (rw.IsFluidSelected(true))
                    {
                        UpdateResults(rw, CustomItems.HTMLResultsTemplates.SummaryWithModelAndWarnings);
                    }
                    //if no fluid, can still have a model - display model info and no warnings
                    else
                    {
                        UpdateResults(rw, CustomItems.HTMLResultsTemplates.SummaryWithModel);
                    }
                }
                else if ((rslt & FlowMeter.ComputeResults.ErrorFlags) == FlowMeter.ComputeResults.ModelOptimised ||
                    (rslt & FlowMeter.ComputeResults.ErrorFlags) == FlowMeter.ComputeResults.ModelFailed ||
                    bUpdateResultsAnyway)
                {
                    UpdateResults(rw, CustomItems.HTMLResultsTemplates.FullResults);
                }
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ComputeAndDisplayResults", exception));
            }
        }

        /// <summary>
        /// Refreshes the K factor control when the UpdateCMListMessage bit is set in the compute
        /// result; other bits are ignored.
        /// </summary>
        private void UpdateDataBindingFromCompute(FlowMeter.ComputeResults cr)
        {
            if ((cr & FlowMeter.ComputeResults.UpdateCMListMessage) == FlowMeter.ComputeResults.UpdateCMListMessage)
            {
                this.KFactor.DataBindings[0].ReadValue();
            }
        }

        /// <summary>
        /// Runs the fluid property and main computations for a row and returns the bit-encoded
        /// ComputeResults. A null row, a failed Z factor or density step, or an exception all
        /// return UnacceptableInputs. The finally block updates the part number on every path,
        /// including those early returns.
        /// </summary>
        private FlowMeter.ComputeResults Recompute(FlowMeter.ProbePart.ProbePartNumberRow rw,
                bool bDoDensityAndZFactor, bool bBeginEndEdit)
        {
            if (rw == null)
            {
                return FlowMeter.ComputeResults.UnacceptableInputs;
            }

            try
            {
                this.FormBusy = FormEventHandling.Busy;
                this._Undo.GroupUndos = true;

                // Z factor must run before density, since density uses pressure, temperature and
                // the Z factor; if either fails, outputs are cleared and the message stored so
                // stale results are not displayed.
                if (bDoDensityAndZFactor)
                {
                    //done first because the density uses Press, Temp, and then ZFactor
                    if (!this.ComputeZFactor(rw))
                    {
                        this.SetComputationMessage(rw, FlowSizeTool.Properties.Resources.Error_ZFactorComputeFailed, bBeginEndEdit);

                        _clCompute.ClearOutputParameters(rw, bBeginEndEdit);
                        return FlowMeter.ComputeResults.UnacceptableInputs;
                    }
                    // ReadValue refreshes the bound control because the row was changed directly
                    // rather than through the control.
                    this.FluidZFactor.DataBindings[0].ReadValue();
                    
                    if (!this.ComputeDensity(rw))
                    {
                        this.SetComputationMessage(rw, FlowSizeTool.Properties.Resources.Error_DensityComputeFailed, bBeginEndEdit);

                        _clCompute.ClearOutputParameters(rw, bBeginEndEdit);
                        return FlowMeter.ComputeResults.UnacceptableInputs;
                    }
                    
                    this.FluidDensity.DataBindings[0].ReadValue();
                }

                // The user's density unit setting is copied on each call so a settings change
                // takes effect at the next computation.
                _clCompute.DensityUnitsUser = FlowSizeTool.Properties.Settings.Default.DensityUnits;

                //returns a bit-encoded result
                FlowMeter.ComputeResults rslt = _clCompute.ComputeNow(rw, bBeginEndEdit);

                // After an optimised or failed model the computation may have changed the K
                // factor, so its bound control is re-read.
                if ((rslt & FlowMeter.ComputeResults.ErrorFlags) == FlowMeter.ComputeResults.ModelFailed ||
                    (rslt & FlowMeter.ComputeResults.ErrorFlags) == FlowMeter.ComputeResults.ModelOptimised)
                {
                    //refresh binding to KFactor
                    this.KFactor.DataBindings[0].ReadValue();
                }

                // Runs on every successful computation, so an empty or changed ErrorMessage
                // replaces any earlier message.
                this.SetComputationMessage(rw, _clCompute.ErrorMessage, bBeginEndEdit);

                rw.UpdateMassEstimate(this.dsModels, this.uMass, bBeginEndEdit);
                rw.UpdateModelDescriptionHTML(this.dsModels, bBeginEndEdit, false);

                return rslt;
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("Recompute", exception));
                // The exception report is also stored in the row's computation message so the user
                // sees it.
                SetComputationMessage(rw, CustomItems.ErrorHandling.ErrorReporter("Computation exception", exception), bBeginEndEdit);

                return FlowMeter.ComputeResults.UnacceptableInputs;
            }
            finally
            {
                // Runs on every path, so the probe part number reflects the row even when the
                // computation failed.
                rw.UpdateProbePartNumber(false, FlowSizeTool.Properties.Settings.Default.PartNumberInSAPFormat, bBeginEndEdit, this.dsModels);
                
                this._Undo.GroupUndos = false;
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// Writes the message into ComputationMessages only when the column is null or the text
        /// differs ignoring case, with optional BeginEdit/EndEdit around the write.
        /// </summary>
        private void SetComputationMessage(FlowMeter.ProbePart.ProbePartNumberRow rw, string msg, bool bBeginEndEdit)
        {
            if (rw == null)
            {
                return;
            }

            if (rw.IsComputationMessagesNull() || 
                string.Compare(rw.ComputationMessages, msg, StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (bBeginEndEdit)
                {
                    rw.BeginEdit();
                }
                rw.ComputationMessages = msg;
                if (bBeginEndEdit)
                {
                    rw.EndEdit();
                }
            }
        }

        /// <summary>
        /// Returns false for a null row; otherwise the row's own density calculation decides the
        /// result, using the fluid library, unit converters and water/steam data.
        /// </summary>
        private bool ComputeDensity(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return false;
            }

            return rw.ComputeDensity(this.dsFluids, this.uPressure, 
                this.uTemperature, this.uDensity, this.dsWaterSteam);
        }

        /// <summary>
        /// Delegates to the row's SetDensity with the fluid library; a null row does nothing.
        /// </summary>
        private void SetFluidDensity(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return;
            }

            rw.SetDensity(this.dsFluids);
        }

        /// <summary>
        /// Overload for the form's current row; false when there is none.
        /// </summary>
        private bool ComputeZFactor()
        {
            FlowMeter.ProbePart.ProbePartNumberRow rw = this.GetRow();

            return this.ComputeZFactor(rw);
        }

        /// <summary>
        /// The row's stored UserZFactor is passed in as well as the fluid library and unit
        /// converters.
        /// </summary>
        private bool ComputeZFactor(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null)
            {
                return false;
            }

            return rw.ComputeZFactor(this.dsFluids, this.uPressure, this.uTemperature, rw.UserZFactor);
        }

        /// <summary>
        /// Fills in the missing one of inside diameter, outside diameter and wall thickness from
        /// the other two, converting each through metres so the three may use different units.
        /// Returns true only when a column was written or cleared.
        /// </summary>
        private bool CalcPipeDimensions(FlowMeter.ProbePart.ProbePartNumberRow rw, DataColumn col, 
            bool bBeginEndEdit)
        {
            //from the known dimension and one other, recompute the third:
            //  1 = inside diameter, 2 = outside diameter, 3 = wall thickness

            if (rw == null)
            {
                return false;
            }

            // All three unit columns must be set, since every conversion below needs them.
            if (rw.IsNull(this.dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn) ||
                rw.IsNull(this.dsUserData.ProbePartNumber.PipeOutsideMeasurementUnitsColumn) ||
                rw.IsNull(this.dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn))
            {
                return false;
            }

            //Determine column of known dimension
            int iCol = 0;
            // The column that changed is treated as known; a null column, as when called from
            // ComputeAndDisplayResults, counts as the inside diameter.
            if (col == null || col == this.dsUserData.ProbePartNumber.PipeDiameterOrHeightColumn ||
                col == this.dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn)
            {
                iCol = 1;
            }
            else if (col == this.dsUserData.ProbePartNumber.PipeWallThicknessColumn ||
                    col == this.dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn)
            {
                iCol = 3;
            }
            else
            {
                iCol = 2;
            }

            bool bInDiam = false;
            bool bOutDiam = false;
            bool bWall = false;
            if (!rw.IsPipeDiameterOrHeightNull())
            {
                bInDiam = true;
            }
            if (!rw.IsPipeOutsideMeasurementNull())
            {
                bOutDiam = true;
            }
            if (!rw.IsPipeWallThicknessNull())
            {
                bWall = true;
            }

            // The target is the dimension not known and not in the non-zero partner; if the known
            // value itself is null, the method returns false, and with no non-zero partner
            // iCalcDim stays 0 and the method returns false.
            int iCalcDim = 0;
            switch (iCol)
            {
                case 1:
                    if (!bInDiam)
                    {
                        return false;
                    }

                    // A zero partner counts as missing, so for a known inside diameter a zero
                    // outside measurement falls through to using the wall thickness.
                    if (bOutDiam && !CustomItems.NumberFormatParse.Equal(rw.PipeOutsideMeasurement, 0))
                    {
                        iCalcDim = 3;
                    }
                    else if (bWall && !CustomItems.NumberFormatParse.Equal(rw.PipeWallThickness,0))
                    {
                        iCalcDim = 2;
                    }

                    break;
                case 2:
                    if (!bOutDiam)
                    {
                    return false;
                }

                    if (bInDiam && !CustomItems.NumberFormatParse.Equal(rw.PipeDiameterOrHeight, 0))
                    {
                        iCalcDim = 3;
                    }
                    else if (bWall && !CustomItems.NumberFormatParse.Equal(rw.PipeWallThickness, 0))
                    {
                        iCalcDim = 1;
                    }
                    break;
                case 3:
                    if (!bWall)
                    {
                        return false;
                    }

                    if (bInDiam && !CustomItems.NumberFormatParse.Equal(rw.PipeDiameterOrHeight, 0))
                    {
                        iCalcDim = 2;
                    }
                    else if (bOutDiam && !CustomItems.NumberFormatParse.Equal(rw.PipeOutsideMeasurement, 0))
                    {
                        iCalcDim = 1;
                    }
                    break;
                default:
                    return false;
            }

            double dtemp;
            switch (iCalcDim)
            {
                case 1:
                    // Inside = outside minus twice the wall: outside 100 mm and wall 5 mm give 100
                    // - 2 * 5 = 90 mm, converted to the inside diameter's units and rounded for
                    // display.
                    dtemp = CustomItems.NumberFormatParse.RoundNumeric(this.uLength.ConvertLengthFrom_m(this.uLength.ConvertLengthTo_m((double)rw.PipeOutsideMeasurement, rw.PipeOutsideMeasurementUnits)
                        - 2 * this.uLength.ConvertLengthTo_m((double)rw.PipeWallThickness, rw.PipeWallThicknessUnits), rw.PipeDiameterOrHeightUnits),
                        CustomItems.NumberRoundingType.DispData);

                    // A result of zero or less (wall too thick for the outside size) clears the
                    // column instead of storing an impossible value.
                    if (dtemp > 0)
                    {
                        // Writes only when the rounded value differs, so repeated calls do not
                        // keep editing the row.
                        if (rw.IsPipeDiameterOrHeightNull() ||
                            !CustomItems.NumberFormatParse.Equal(rw.PipeDiameterOrHeight, dtemp))
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.PipeDiameterOrHeight = dtemp;
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    else
                    {
                        if (!rw.IsPipeDiameterOrHeightNull())
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.SetPipeDiameterOrHeightNull();
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    break;
                case 2:
                    // Outside = inside plus twice the wall: inside 90 mm with wall 5 mm gives 90 +
                    // 2 * 5 = 100 mm.
                    dtemp = CustomItems.NumberFormatParse.RoundNumeric(this.uLength.ConvertLengthFrom_m(
                        2 * this.uLength.ConvertLengthTo_m(rw.PipeWallThickness, rw.PipeWallThicknessUnits) + 
                        this.uLength.ConvertLengthTo_m(rw.PipeDiameterOrHeight, rw.PipeDiameterOrHeightUnits),
                        rw.PipeOutsideMeasurementUnits),
                        CustomItems.NumberRoundingType.DispData);

                    if (dtemp > 0)
                    {
                        if (rw.IsPipeOutsideMeasurementNull() ||
                            !CustomItems.NumberFormatParse.Equal(rw.PipeOutsideMeasurement, dtemp))
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.PipeOutsideMeasurement = dtemp;
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    else
                    {
                        if (!rw.IsPipeOutsideMeasurementNull())
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.SetPipeOutsideMeasurementNull();
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    break;
                case 3:
                    // Wall = (outside - inside) / 2, halved after conversion to the wall's units:
                    // outside 100 mm and inside 90 mm give 10 / 2 = 5 mm.
                    dtemp = CustomItems.NumberFormatParse.RoundNumeric(this.uLength.ConvertLengthFrom_m(
                        (this.uLength.ConvertLengthTo_m(rw.PipeOutsideMeasurement, rw.PipeOutsideMeasurementUnits)
                          - this.uLength.ConvertLengthTo_m((double)rw.PipeDiameterOrHeight, rw.PipeDiameterOrHeightUnits)),
                        rw.PipeWallThicknessUnits) / 2, 
                        CustomItems.NumberRoundingType.DispData);

                    if (dtemp > 0)
                    {
                        if (rw.IsPipeWallThicknessNull() ||
                            !CustomItems.NumberFormatParse.Equal(rw.PipeWallThickness, dtemp))
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.PipeWallThickness = dtemp;
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    else
                    {
                        if (!rw.IsPipeWallThicknessNull())
                        {
                            if (bBeginEndEdit)
                            {
                                rw.BeginEdit();
                            }
                            rw.SetPipeWallThicknessNull();
                            if (bBeginEndEdit)
                            {
                                rw.EndEdit();
                            }
                            return true;
                        }
                    }
                    break;
                default:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Asks the model data to update the pipe SO and LV values and re-reads their bound
        /// controls when changed. Both updates are always attempted; the result is true if either
        /// one changed the row.
        /// </summary>
        private bool CalcModelAdditionalDimensions(FlowMeter.ProbePart.ProbePartNumberRow rw, bool bBeginEndEdit)
        {
            if (rw == null)
            {
                return false;
            }

            bool retVal = false;

            //dependencies sorted out in the routines:
            if (this.dsModels.UpdatePipeSO(this.dsUserData, rw, bBeginEndEdit))
            {
                this.PipeSO.DataBindings[0].ReadValue();
                this.PipeSOUnits.DataBindings[0].ReadValue();
                retVal = true;
            }

            if (this.dsModels.UpdatePipeLV(this.dsUserData, rw, bBeginEndEdit))
            {
                this.PipeLV.DataBindings[0].ReadValue();
                this.PipeLVUnits.DataBindings[0].ReadValue();
                retVal = true;
            }
            
            return retVal;
        }
        
        #endregion
        #region Model Price List Functions


        /// <summary>
        /// Keeps list price, discount and sell price consistent. If the sell price column was the
        /// one edited, the discount is derived from it; for any other column, including a null one,
        /// the sell price is derived from list and discount.
        /// </summary>
        private void RecomputePrice(FlowMeter.ProbePart.ProbePartNumberRow rw, DataColumn dc, bool bBeginEndEdit)
        {
            if (rw == null)
            {
                return;
            }

            decimal? dlist = null;
            double? ddisc = null;
            decimal? dsell = null;

            if (!rw.IsListPriceNull())
            {
                dlist = rw.ListPrice;
            }
            if (!rw.IsDiscountNull())
            {
                ddisc = rw.Discount;
            }
            if (!rw.IsSellPriceNull()) { 
                dsell = rw.SellPrice;
            }

            if (dc != this.dsUserData.ProbePartNumber.SellPriceColumn)
            {
                //this updates the Sell Price - if it's not the sell price that was
                //just changed. The sell price is just the list with a discount.
                //Nothing to update
                if (!dlist.HasValue || !ddisc.HasValue)
                {
                    return;
                }

                // List 200 with discount 0.15 gives 200 * 0.85 = 170, rounded with the money
                // display rule.
                dsell = CustomItems.NumberFormatParse.RoundNumeric(
                    (dlist.Value * (decimal)(1 - ddisc.Value)), CustomItems.NumberRoundingType.MoneyDisp);

                if (rw.IsSellPriceNull() || rw.SellPrice != dsell.Value)
                {
                    if (bBeginEndEdit)
                    {
                        rw.BeginEdit();
                    }
                    rw.SellPrice = dsell.Value;
                    if (bBeginEndEdit)
                    {
                        rw.EndEdit();
                    }
                    // ReadValue refreshes the control because the row was changed directly.
                    this.SellPrice.DataBindings[0].ReadValue();
                }
                
            }
            else
            {
                //this type updates the discount using the sell price as reference
                if (!dlist.HasValue || !dsell.HasValue)
                {
                    return;
                }

                // The ratio is rounded before subtracting: sell 170 on list 200 gives 0.85, so the
                // discount is 0.15.
                ddisc = 1 - CustomItems.NumberFormatParse.RoundNumeric((double)(dsell.Value / dlist.Value), CustomItems.NumberRoundingType.PercentDisp);
                
                //error return check
                if (ddisc.Value < 0 || ddisc.Value > 1)
                {
                    return;
                }
                
                if (rw.IsDiscountNull() || !CustomItems.NumberFormatParse.Equal(rw.Discount, ddisc.Value))
                {
                    if (bBeginEndEdit)
                    {
                        rw.BeginEdit();
                    }
                    rw.Discount = ddisc.Value;
                    if (bBeginEndEdit)
                    {
                        rw.EndEdit();
                    }
                    this.Discount.DataBindings[0].ReadValue();
                }
            }
        }
        #endregion
        #region Model Document functions

        /// <summary>
        /// Renders the chosen template for the row into the browser; failures are only traced.
        /// </summary>
        private void UpdateResults(FlowMeter.ProbePart.ProbePartNumberRow rw, CustomItems.HTMLResultsTemplates template)
        {
            try
            {
                //these templates use external sources and links
                webResultDisplay.AllowNavigation = true;
                webResultDisplay.DocumentText = GetHTMLResults(rw, template);
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("UpdateResults", exception));
            }
        }

        /// <summary>
        /// Fills a results template with values from dsUserData for the row's key. A null row
        /// forces the NoResult template and passes Guid.Empty as the key; an exception returns an
        /// empty string.
        /// </summary>
        private string GetHTMLResults(FlowMeter.ProbePart.ProbePartNumberRow rw, CustomItems.HTMLResultsTemplates template)
        {
            //template is based on passed data and selection criteria
            if (rw == null)
            {
                template = CustomItems.HTMLResultsTemplates.NoResult;
            }
            
            try
            {
                //This gets the template and loads variables from the data set
                System.Text.StringBuilder sb = GetHTMLResultsFile(template);

                return _htmlReplacer.Replace(sb, this.dsUserData, rw != null ? rw.PK : Guid.Empty);
            
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(CustomItems.ErrorHandling.ErrorReporter("GetHTMLResults", exception));
                return string.Empty;
            }
        }

        /// <summary>
        /// Loads a template from the model data on first use and caches its UTF-8 text in
        /// _ResultsTemplates. A missing template is cached as an empty string so the lookup is not
        /// repeated. Each call returns a new StringBuilder, so the replacer's edits never reach the
        /// cached text.
        /// </summary>
        private System.Text.StringBuilder GetHTMLResultsFile(CustomItems.HTMLResultsTemplates templateName)
        {
            //Stores the templates in memory
            if (!this._ResultsTemplates.ContainsKey(templateName))
            {
                // The lookup uses the template's enum name and the current Language setting; once
                // cached, a later language change does not reload the template.
                FlowMeter.ProbeData.TemplatesRow rw = this.dsModels.Templates.GetDocument(CustomItems.DocumentGroup.HTMLResult, templateName.ToString(), 
                    FlowSizeTool.Properties.Settings.Default.Language);
                if (rw == null)
                {
                    this._ResultsTemplates.Add(templateName, string.Empty);
                }
                else
                {
                    this._ResultsTemplates.Add(templateName, System.Text.Encoding.UTF8.GetString(rw.DecompressDocument()));
                }
            }
            return new System.Text.StringBuilder(this._ResultsTemplates[templateName]);
        }

        #endregion

        #region Model Customisation

        /// <summary>
        /// Returns one system value (file name, user details from settings, assembly version or a
        /// last-modified date from dsConfig) for the given item; any other item gives null.
        /// </summary>
        public object DocHelper_AdditionalInfo(CustomItems.SystemItems item)
        {
            switch (item)
            {
                case CustomItems.SystemItems.FileName:
                    return this._filename;
                case CustomItems.SystemItems.UserName:
                    return FlowSizeTool.Properties.Settings.Default.UserDisplayName;
                case CustomItems.SystemItems.UserEmailAddress:
                    return FlowSizeTool.Properties.Settings.Default.UserEmailAddress;
                case CustomItems.SystemItems.UserFaxNumber:
                    return FlowSizeTool.Properties.Settings.Default.UserFaxNumber;
                case CustomItems.SystemItems.UserPhoneNumber:
                    return FlowSizeTool.Properties.Settings.Default.UserPhoneNumber;
                case CustomItems.SystemItems.Version:
                    return frmAbout.GetAssemblyVersion();
                case CustomItems.SystemItems.LMD:
                    return this.dsConfig.ReadLastModifiedDate();
            }
            return null;
        }

        /// <summary>
        /// Passes the image name to dsTxtStrs.PutLogoIntoTempFiles and returns its result.
        /// </summary>
        public string htmlReplacer_ImageLocation(string name)
        {
            return dsTxtStrs.PutLogoIntoTempFiles(name);
        }

        #endregion
        #region Private Members

        #region Model Member functions

        /// <summary>
        /// Decides whether a clicked link leaves the embedded browser. A URI with a recognised host
        /// type that does not start with "PROBE" (compared ignoring case) is started through the
        /// shell and true is returned so navigation is cancelled; every other URI returns false and
        /// loads normally.
        /// </summary>
        private bool  
            ProcessResultsLink(Uri uri)
        {
            if (uri.HostNameType != UriHostNameType.Unknown && uri.OriginalString.StartsWith("PROBE", StringComparison.InvariantCultureIgnoreCase) == false)
            {
                System.Diagnostics.Process.Start(uri.OriginalString);
                return true;
            }

            return false;
        }

        #endregion

        #endregion
    }
}
