/*
 * Handles edits to the part data set on the main form, and the commands that act on it. A column
 * change on a probe part row is dispatched by column to recalculation helpers. Results are then
 * recomputed, and only the affected input section of the form is redrawn. Row change handlers for
 * the part, customer and documents tables mark the file as updated, and deleting the last part
 * adds a fresh empty one. Whole parts with their sub-tables move through the clipboard as a typed
 * data set, while text copy and paste act on the focused control. The file also sets up trace
 * logging, Enter-key focus movement between tagged input controls, and the recent-files menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Diagnostics;
using CustomItems;
using System.IO;
using System.Collections.Generic;
using DevComponents.DotNetBar.Controls;
using FlowMeter;
using FlowSizeTool.Properties;
using FlowSizeTool.UndoActions;
using mshtml;


namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {

        #region[EVENTS]
        #region[PART DATA]

        /// <summary>
        /// Reacts to a change of one column on a part row. The if/else chain compares dc by
        /// reference with the table's column objects, so only the first matching branch runs. Each
        /// branch runs the recalculation its column needs and records in IA which form section to
        /// redraw. FluidChanged and NoUpdateUI tell ComputeAndDisplayResults how to behave. A
        /// column matched by no branch still gets a results recompute, but IA stays Empty, so no
        /// section is redrawn.
        /// </summary>
        private void ColumnChanged(FlowMeter.ProbePart.ProbePartNumberRow rw, System.Data.DataColumn dc, object NewValue)
        {
            try
            {
                //set the busy status while the change is processed
                FormBusy = FormEventHandling.Busy;

                //Group bulk updates from import routines, so user has to hit undo many times to stop all changes
                _Undo.GroupNextUndoWithPreviousIfPossible();

                //Which input to check to update status bar and send to UpdateUI() later
                InputArea IA = InputArea.Empty;     
                bool FluidChanged = false;  //Fluid/Operating conditions have changed and formulas used need to be rechecked
                bool NoUpdateUI = false;    //Part doesn't need re-checking - normally the UnitsChanged() functions call DoDataUpdate, so updates are to be prevented.


                //check fluid alert status --no update UI when we get to end
                if ((dc == dsUserData.ProbePartNumber.OperatingPressureColumn) ||
                    (dc == dsUserData.ProbePartNumber.OperatingPressureUnitsColumn) ||
                    (dc == dsUserData.ProbePartNumber.OperatingTemperatureUnitsColumn) ||
                    (dc == dsUserData.ProbePartNumber.OperatingTemperatureColumn))
                {
                    FluidChanged = true;
                    IA = InputArea.Fluid;
                    // The sixth argument is true only when pressure or its units changed, so the
                    // saturated steam sync can tell a pressure edit from a temperature edit.
                    rw.CheckAndSyncPressTempDensityForSatSteam(dsFluids, dsWaterSteam, uPressure, uTemperature,uDensity, ((dc == dsUserData.ProbePartNumber.OperatingPressureColumn) || (dc == dsUserData.ProbePartNumber.OperatingPressureUnitsColumn)), false);
                }

                //recompute properties in LiqMix and Gasmix if Z factor or density units are changed
                else if ((dc == dsUserData.ProbePartNumber.OperatingDensityUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.ZFactorColumn)
                    || (dc == dsUserData.ProbePartNumber.UserZFactorColumn))
                {
                    // Density units and Z factor edits change no values here. They only set
                    // FluidChanged, so the results recompute treats the fluid as changed.
                    FluidChanged = true;
                    IA = InputArea.Fluid;
                }

                //if density changes, set properties in dsFluids to something that's internally consistent with the new density
                else if (dc == dsUserData.ProbePartNumber.OperatingDensityColumn)
                {
                    // Unlike the pressure and temperature branch, a density value edit does not
                    // set FluidChanged. SetFluidDensity adjusts the fluid data to match before
                    // results are recomputed.
                    SetFluidDensity(rw);
                    IA = InputArea.Fluid;
                }

                //recompute viscosities if units are changed
                else if ((dc == dsUserData.ProbePartNumber.OperatingViscosityColumn)
                    || (dc == dsUserData.ProbePartNumber.OperatingViscosityUnitsColumn))
                {
                    IA = InputArea.Fluid;
                    // Viscosity edits still recompute results, with NoUpdateUI passed as true. IA
                    // is still Fluid, so UpdateUI_Fluid runs in the switch below.
                    NoUpdateUI = true;
                }


                //if flow range changes, recheck the range
                else if ((dc == dsUserData.ProbePartNumber.MeterMaxFlowColumn)
                    || (dc == dsUserData.ProbePartNumber.MaximumFlowColumn)
                    || (dc == dsUserData.ProbePartNumber.NormalFlowColumn)
                    || (dc == dsUserData.ProbePartNumber.MinimumFlowColumn))
                {

                    // Any of the four flow values can move out of range relative to the others, so
                    // the whole flow range is rechecked after each edit.
                    CheckFlowRates(rw, true, false, false);
                    IA = InputArea.Flow;
                }
                else if ((dc == dsUserData.ProbePartNumber.MeterMaxFlowUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.MaximumFlowUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.NormalFlowUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.MinimumFlowUnitsColumn))
                {
                    // When the link box is ticked, SyncFlowUnits gets the new unit before
                    // CheckFlowRates runs, so the check works on the synced units rather than on a
                    // mix.
                    if (this.chkLinkUnitsFlow.Checked)
                    {
                        SyncFlowUnits(rw, NewValue, false);
                    }

                    CheckFlowRates(rw, true, false, false);

                    IA = InputArea.Flow;
                }


                //if dimensions has changed, recheck dimension properties
                else if (dc == dsUserData.ProbePartNumber.PipeIsCircularColumn)
                {
                    // Switching between circular and rectangular only redraws the dimensions
                    // section. No dimension is recalculated here.
                    IA = InputArea.Dimensions;
                }
                else if ((dc == dsUserData.ProbePartNumber.PipeDiameterOrHeightColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeOutsideMeasurementColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeRectangularWidthColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeWallThicknessColumn))
                {
                    // CalcPipeDimensions returning true means it derived new dimension values on
                    // the row. ReadValue then pulls the row values back into the three bound
                    // controls, so they show the derived numbers.
                    if (CalcPipeDimensions(rw, dc, false))
                    {
                        PipeDiameterOrHeight.DataBindings[0].ReadValue();
                        PipeOutsideMeasurement.DataBindings[0].ReadValue();
                        PipeWallThickness.DataBindings[0].ReadValue();
                    }
                    // The part number is rebuilt only after dimension value edits, not after the
                    // unit edits in the next branch. The SAP format setting selects its layout.
                    rw.UpdateProbePartNumber(false, Settings.Default.PartNumberInSAPFormat,false,dsModels);

                    IA = InputArea.Dimensions;
                }
                else if ((dc == dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeOutsideMeasurementUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeRectangularWidthUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn))
                {
                    // Same linking rule as for flow units: the units are synced first, so the
                    // dimension calculation sees one consistent unit.
                    if (this.chkLinkUnitsDimensions.Checked)
                    {
                        SyncPipeUnits(rw, NewValue);
                    }
                    if (CalcPipeDimensions(rw, dc, false))
                    {
                        PipeDiameterOrHeight.DataBindings[0].ReadValue();
                        PipeOutsideMeasurement.DataBindings[0].ReadValue();
                        PipeWallThickness.DataBindings[0].ReadValue();
                    }
                    IA = InputArea.Dimensions;
                }


                //check additional parameters need calcing when model no changes
                else if (dc == dsUserData.ProbePartNumber.Model_ModelCodeColumn)
                {
                    // A new model can need extra dimensions and different accessories. The
                    // dimensions are recalculated before the model's default accessories are
                    // chosen.
                    CalcModelAdditionalDimensions(rw, false);

                    // Each default accessory group for the model is applied in turn. An empty list
                    // applies nothing.
                    List<AccessoryGroupNumber> SelAccessories = rw.SelectDefaultAccessories(dsModels);

                    foreach (AccessoryGroupNumber rwAccType in SelAccessories)
                    {                        
                        SetAccessoriesFromData(rw, rwAccType);
                    }


                    IA = InputArea.Model;
                }

                //quantity- sync tag and serial numbers
                else if (dc == dsUserData.ProbePartNumber.QuantityColumn)
                {
                    // A quantity change only resizes the tag and serial number data. IA stays
                    // Empty, so no form section is redrawn afterwards.
                    rw.UpdateTagSerialNumbers(false);
                }

                //user k factor control
                else if (dc == dsUserData.ProbePartNumber.UserKFactorColumn)
                {
                    IA = InputArea.Model;
                }

                //user so
                else if (dc == dsUserData.ProbePartNumber.UserSOColumn)
                {
                    // UpdatePipeSO returning true means it rewrote the SO value or units on the
                    // row, so both bound controls are reread to show them.
                    if (dsModels.UpdatePipeSO(dsUserData, rw, false))
                    {
                        PipeSO.DataBindings[0].ReadValue();
                        PipeSOUnits.DataBindings[0].ReadValue();
                    }
                    IA = InputArea.Model;
                }
                
                //user Lv
                else if (dc == dsUserData.ProbePartNumber.UserLVColumn)
                {
                    // Same pattern as the SO branch, for the LV value and its units.
                    if (dsModels.UpdatePipeLV(dsUserData, rw, false))
                    {
                        PipeLV.DataBindings[0].ReadValue();
                        PipeLVUnits.DataBindings[0].ReadValue();
                    }
                    IA = InputArea.Model;
                }

                //Thermowell Material - no changes to probe mandatory items other than compute
                else if (dc == dsUserData.ProbePartNumber.Model_ProbeMaterialColumn)
                {
                    // The mandatory item branches below only recompute and redraw the mandatory
                    // items section. NoUpdateUI is passed as true, and no row data is changed
                    // here.
                    IA = InputArea.MandatoryItems;
                    NoUpdateUI = true;
                }

                //isolation valve - no changes to probe mandatory items other than compute
                else if (dc == dsUserData.ProbePartNumber.Model_IsoValveColumn)
                {
                    IA = InputArea.MandatoryItems;
                    NoUpdateUI = true;
                }

                //check pipe material when changed - mandatory items
                else if (dc == dsUserData.ProbePartNumber.Model_PipeMaterialColumn)
                {
                    IA = InputArea.MandatoryItems;
                    NoUpdateUI = true;
                }

                //check connections on change - mandatory items
                else if (dc == dsUserData.ProbePartNumber.Model_DPConnectionColumn)
                {
                    IA = InputArea.MandatoryItems;
                    NoUpdateUI = true;
                }

                else if (dc == dsUserData.ProbePartNumber.Model_FlangeColumn)
                {
                    // Flange checks are skipped when that business rule is overridden. When
                    // CheckFlange returns false, the flange control is reread from the row so it
                    // shows the row's current value.
                    if (!IsBusinessRuleOverridden(BusinessRuleOverride.FlangeChecks))
                    {
                        if (!dsModels.FlangeData.CheckFlange(rw, false))
                        {
                            Model_Flange.DataBindings[0].ReadValue();
                        }
                    }

                    //Flange change also updates dp connections options
                    CalcModelAdditionalDimensions(rw, false);

                    IA = InputArea.MandatoryItems;
                    NoUpdateUI = true;
                }



                //Reporting Units- no effect at all on calc
                else if ((dc == dsUserData.ProbePartNumber.DPUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.PressureLossOutputUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.LengthOutputUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.VelocityOutputUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.EstimatedMassUnitsColumn)
                    || (dc == dsUserData.ProbePartNumber.CalculationNotesColumn)
                    || (dc == dsUserData.ProbePartNumber.SpecificationNotesColumn)
                    || (dc == dsUserData.ProbePartNumber.PrivateNotesColumn))
                {
                    // Output units and notes do not enter the calculation, so results are
                    // recomputed without a UI update and no section is redrawn.
                    NoUpdateUI = true;
                }

                //for prices, just update the recommended column - don't alter data
                else if ((dc == dsUserData.ProbePartNumber.ListPriceColumn)
                    || (dc == dsUserData.ProbePartNumber.DiscountColumn)
                    || (dc == dsUserData.ProbePartNumber.SellPriceColumn))
                {
                    // Price edits only recompute the related price columns. IA stays Empty, so no
                    // section is redrawn after the results recompute.
                    RecomputePrice(rw, dc, false);
                }


                //tell the results table to update the calcs
                ComputeAndDisplayResults(rw, false, FluidChanged, NoUpdateUI, false,false);

                //only send part of form that needs to be updated
                switch (IA)
                {

                    // Each area maps to one section refresh. Empty matches no case, so nothing is
                    // redrawn for it.
                    case InputArea.Fluid:   UpdateUI_Fluid(rw);
                        break;

                    case InputArea.Flow: UpdateUI_Flow(rw);
                        break;
                    case InputArea.Dimensions: UpdateUI_Dimensions(rw);
                        break;

                    case InputArea.Model: UpdateUI_ModelNo(rw);
                        break;

                    case InputArea.MandatoryItems: UpdateUI_MandatoryItems(rw);
                        break;
                    case InputArea.Accessory: UpdateUI_Accessory(rw);
                        break;
                }
            }
            catch (Exception ex) //Undo must tidy itself up, otherwise the grid remains busy for further entry
            {
                // The error is only traced, tagged with the column name, and is not rethrown to
                // the data layer.
                Trace.Write(ErrorHandling.ErrorReporter(string.Format("ColumnChanged col={0}", dc.ColumnName), ex));
            }
            finally
            {
                // Runs on success, error or early exit. The form leaves the busy state, and the
                // undo grouping started at the top ends with this change.
                FormBusy = FormEventHandling.Default;
                _Undo.GroupUndos = false;
            }
        }


        /// <summary>
        /// Commit, Nothing and Rollback come from accepting, rejecting or not changing data rather
        /// than from edits, so they return early. Every other action marks the file as changed.
        /// </summary>
        private void ProbePart_RowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            //Check for edits
            if ((e.Action == DataRowAction.Commit) ||
                (e.Action == DataRowAction.Nothing) ||
                (e.Action == DataRowAction.Rollback))
                return;

            //only react for master part table - the others will cascade
            if (e.Row.Table.TableName == dsUserData.ProbePartNumber.TableName)
            {
                // After a delete, display indexes are renumbered. Then either a new empty part is
                // added, so the form always has a part to bind to, or the navigator is refreshed
                // for the parts that remain.
                if (e.Action == DataRowAction.Delete)
                {
                    dsUserData.ProbePartNumber.RenumberDisplayIndex(); //when part deleted, renumber displayindex
                    if (dsUserData.ProbePartNumber.DefaultView.Count == 0)
                    {
                        bindingSrc.AddNew(); // when last part deleted, create new empty part
                    }
                    else
                    {

                        UpdateUI_PartNavigator(false);
                    }
                }
            }
            //update the file properties table to indicate we have changed. This will trigger a change to the caption at the end of the RowChange event handler, so we don't need to manually do it here. 
            dsUserData.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.ProbePart);

        }

        /// <summary>
        /// Same filter as the part handler. Any customer edit marks the file as changed, with the
        /// customer type.
        /// </summary>
        private void CustomerData_RowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            //Check for edits
            if ((e.Action == DataRowAction.Commit) ||
                (e.Action == DataRowAction.Nothing) ||
                (e.Action == DataRowAction.Rollback))
                return;

            //update the file properties table to indicate we have changed. This will trigger a change to the caption at the end of the RowChange event handler, so we don't need to manually do it here. 
            dsUserData.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.Customer);
        }


        /// <summary>
        /// Same filter again. Any documents edit marks the file as changed, with the documents
        /// type.
        /// </summary>
        private void Documents_RowChangedDeleted(object sender, DataRowChangeEventArgs e)
        {
            //Check for edits
            if ((e.Action == DataRowAction.Commit) ||
                (e.Action == DataRowAction.Nothing) ||
                (e.Action == DataRowAction.Rollback))
                return;

            //update the file properties table to indicate we have changed. This will trigger a change to the caption at the end of the RowChange event handler, so we don't need to manually do it here. 
            dsUserData.FileProperties.SetLastUpdated(FilePropertiesUpdatedLastType.Documents);

        }
        #endregion





        #region[HELPER FUNCTIONS ON PART DATA]

        /// <summary>
        /// Fills every units column of a newly created part. It copies them from the previous part
        /// or takes them from the user's default settings. All assignments run in one row edit,
        /// with undo grouped, so the whole fill undoes as one step.
        /// </summary>
        private void SetUnitsToRow(FlowMeter.ProbePart.ProbePartNumberRow rwNew, bool bUserUserPrefs)
        {
            // The null check sits before the try, so the finally block never calls EndEdit on a
            // null row.
            if (rwNew == null) return;
            try
            {
                FormBusy = FormEventHandling.Busy;
                _Undo.GroupUndos = true;
                rwNew.BeginEdit();

                // Count includes rwNew itself, so a count above one means another part exists to
                // copy units from.
                if (!bUserUserPrefs && !Settings.Default.UseDefaultUnitsForNewPart && dsUserData.ProbePartNumber.Count > 1)
                {
                    
                    // The source is the part just before the new one in display order. For
                    // example, a new part at DisplayIndex 4 takes its units from part 3. If no
                    // part has that index, the defaults below are used instead.
                    FlowMeter.ProbePart.ProbePartNumberRow rwPrev = dsUserData.ProbePartNumber.FindByDisplayIndex(rwNew.DisplayIndex - 1);
                    if (rwPrev != null)
                    {

                        foreach (DataColumn dc in dsUserData.ProbePartNumber.Columns)
                        {
                            // Every column whose name ends in "Units", in any letter case, is
                            // copied, so new units columns are picked up without changes here.
                            if (dc.ColumnName.EndsWith("Units", StringComparison.InvariantCultureIgnoreCase))
                            {
                                rwNew[dc] = rwPrev[dc];
                            }

                        }

                        // Returning inside the try still runs finally, so EndEdit and the busy and
                        // undo resets also happen on this path. The link checkboxes keep their
                        // current state here.
                        return; //early exit.  Return from here since it means the user wants it so!
                    }
                }


                //Pressure, Temp, Density
                rwNew.OperatingPressureUnits = Settings.Default.PressureUnits;
                rwNew.OperatingTemperatureUnits = Settings.Default.TemperatureUnits;
                rwNew.OperatingDensityUnits = Settings.Default.DensityUnits;

                //Flow ranges
                this.chkLinkUnitsFlow.Checked = true;
                // All four flow units get the same default, and the link box is ticked just above,
                // so later unit edits keep them together.
                rwNew.MeterMaxFlowUnits = Settings.Default.FlowUnits;
                rwNew.MaximumFlowUnits = Settings.Default.FlowUnits;
                rwNew.NormalFlowUnits = Settings.Default.FlowUnits;
                rwNew.MinimumFlowUnits = Settings.Default.FlowUnits;

                //Dimensions
                this.chkLinkUnitsDimensions.Checked = true;
                // The four linked pipe dimension units share the length default, matching the
                // dimension linking in ColumnChanged.
                rwNew.PipeDiameterOrHeightUnits = Settings.Default.LengthUnits;
                rwNew.PipeRectangularWidthUnits = Settings.Default.LengthUnits;
                rwNew.PipeOutsideMeasurementUnits = Settings.Default.LengthUnits;
                rwNew.PipeWallThicknessUnits = Settings.Default.LengthUnits;
                // SO and LV units also take the length default, though they are not among the
                // linked dimension columns.
                rwNew.PipeSOUnits = Settings.Default.LengthUnits;
                rwNew.PipeLVUnits = Settings.Default.LengthUnits;

                //Reporting
                rwNew.DPUnits = Settings.Default.DPUnits;
                rwNew.PressureLossOutputUnits = Settings.Default.PressureLossOutputUnits;
                rwNew.LengthOutputUnits = Settings.Default.LengthOutputUnits;
                rwNew.VelocityOutputUnits = Settings.Default.VelocityUnits;
                rwNew.EstimatedMassUnits = Settings.Default.MassUnits;

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SelectUnitsFromUserPrefs", ex));
            }
            finally
            {
                // EndEdit closes the edit opened above and commits the unit assignments made so
                // far, even if a later assignment threw.
                rwNew.EndEdit();
                FormBusy = FormEventHandling.Default;
                _Undo.GroupUndos = false;
            }
        }

        #endregion

        //For tag computation button
        private bool CanComputeDensity()
        {
            // The parameterless overloads in this group act on the current part from GetRow. Each
            // row overload returns false for a null row and otherwise asks the row, passing
            // dsFluids.
            return CanComputeDensity(GetRow());
        }
        private bool CanComputeDensity(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return false;

            return rw.CanComputeDensity(dsFluids);

        }



        private bool IsFluidAGas()
        {
            return IsFluidAGas(GetRow());
        }
        private bool IsFluidAGas(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return false;

            return rw.IsFluidAGas(dsFluids);
        }

        private bool IsSingleFluidUser()
        {
            return IsSingleFluidUser(GetRow());
        }
        private bool IsSingleFluidUser(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return false;

            return rw.IsSingleFluidUser(dsFluids);
        }

        private bool IsFluidAMixture()
        {
            return IsFluidAMixture(GetRow());
        }
        private bool IsFluidAMixture(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return false;

            return rw.IsFluidAMixture(dsFluids);
        }
        /// <summary>
        /// Returns true when the part has at least one fluid row and the fluid is neither a single
        /// user fluid nor a gas. No fluid name is compared.
        /// </summary>
        private bool IsFluidWaterOrSteam(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return false;

            FlowMeter.ProbePart.FluidsRow[] rwFluids = rw.GetFluidsRows();
            if ((rwFluids == null) || (rwFluids.Length < 1)) return false;

            if (rw.IsSingleFluidUser(dsFluids)) return false;
            if (rw.IsFluidAGas(dsFluids)) return false;



            return true;
        }
        private bool IsDensityMWorSG(FlowMeter.ProbePart.ProbePartNumberRow rw)
        {
            // Returns true when the density units are a molecular weight or a specific gravity
            // unit. It returns false for a null row or null units.
            if ((rw == null) || (rw.IsNull(dsUserData.ProbePartNumber.OperatingDensityUnitsColumn))) return false;
            if (uDensity.IsMolecularWeight(rw.OperatingDensityUnits)) return true;
            if (uDensity.IsSpecificGravity(rw.OperatingDensityUnits)) return true;

            return false;
        }


        #region[COMMANDS - BUTTONS ON THE CLIPBOARD OF RIBBON BAR]

        private void Copy()
        {
            try
            {
                // Control types are matched exactly with GetType, so subclasses of these controls
                // are not copied. Any clipboard error is swallowed.
                Control ctrl = GetFocusedControl(this.Controls);
                if (ctrl == null) return;

                if (ctrl.GetType() == typeof(TextBoxX))
                {
                    TextBoxX tb = (TextBoxX)ctrl;
                    Clipboard.SetText(tb.Text);
                    return;
                }
                else if (ctrl.GetType() == typeof(ComboBoxEx))
                {
                    ComboBoxEx cb = (ComboBoxEx)ctrl;
                    Clipboard.SetText(cb.Text);
                    return;
                }
                else if (ctrl.GetType() == typeof(Label))
                {
                    Label lb = (Label)ctrl;
                    Clipboard.SetText(lb.Text);  //note - if this is not the preview label, will get some other processed text
                    return;
                }
            }
            catch
            {}
        }


        private void Paste()
        {
            try
            {
                // Only text is pasted, and it replaces the control's whole text. Read-only text
                // boxes are skipped, while combo boxes get no read-only check.
                Control ctrl = GetFocusedControl(this.Controls);
                if (ctrl == null) return;

                if (ctrl.GetType() == typeof(TextBoxX))
                {
                    TextBoxX tb = (TextBoxX)ctrl;
                    if (tb.ReadOnly) return;
                    tb.Text = Clipboard.GetText();
                    return;
                }
                else if (ctrl.GetType() == typeof(ComboBoxEx))
                {
                    ComboBoxEx cb = (ComboBoxEx)ctrl;
                    cb.Text = Clipboard.GetText();
                    return;
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Without an index, the current part is copied. The part and its sub-tables are inserted
        /// into a new, empty ProbePart data set, which then goes on the clipboard as a typed
        /// object.
        /// </summary>
        private bool CopyPart(int? DisplayIndex)
        {
            try
            {
                FlowMeter.ProbePart.ProbePartNumberRow rw;
                if (DisplayIndex != null)
                {
                    rw = dsUserData.ProbePartNumber.FindByDisplayIndex((int)DisplayIndex);
                }
                else
                {
                    rw = GetRow();
                }
                if (rw == null) return false;

                //create an empty part to contain new data
                FlowMeter.ProbePart ds = new FlowMeter.ProbePart();
                int? newID = null;
                // If the insert succeeds, SetDataObject below passes copy as true, so the data
                // stays on the clipboard after the program exits. It also retries up to 5 times,
                // 50 ms apart, if the clipboard is busy.
                if (!ds.ProbePartNumber.InsertPartAndSubTables(rw,ref newID))
                {
                    return false;
                }

                //copy data to clipboard
                Clipboard.SetDataObject(new DataObject(ds),true,5,50);
                return true;

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Copying part data to clipboard",ex));
                return false;
            }
        }

        /// <summary>
        /// Only checks that a ProbePart object is present on the clipboard, without reading it. Any
        /// clipboard error counts as no part.
        /// </summary>
        private bool PartOnClipboard()
        {
            try
            {
                //Get data off clipboard
                IDataObject ido = Clipboard.GetDataObject(); //all we need is to know if there is anything on the clipboard
                if (ido == null) return false;
               
                if (ido.GetDataPresent(typeof(FlowMeter.ProbePart))) return true;

                return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Inserts the clipboard part into the user's data set and then selects it. Binding is
        /// suspended and undo grouped during the insert, so the grid does not react row by row and
        /// one undo removes the paste. Any early return false inside the first try still passes
        /// through finally.
        /// </summary>
        private bool PastePart(int? DisplayIndex)
        {
            try
            {
                _Undo.GroupUndos = true;
                bindingSrc.SuspendBinding();
                FormBusy = FormEventHandling.Busy;

                //Get data off clipboard
                IDataObject ido = Clipboard.GetDataObject();
                if (ido == null) return false;
                //if we don't have the right dataformat, return
                if (!ido.GetDataPresent(typeof(FlowMeter.ProbePart))) return false;

                //force retrieval as part object
                FlowMeter.ProbePart ds = (FlowMeter.ProbePart)ido.GetData(typeof(FlowMeter.ProbePart));
                if (ds.ProbePartNumber.Count < 1) return false;
                // Only the first part in the clipboard set is inserted. DisplayIndex goes in by
                // ref, and the value the insert leaves in it is used below to find the pasted row.
                if (!dsUserData.ProbePartNumber.InsertPartAndSubTables(ds.ProbePartNumber[0], ref DisplayIndex)) return false;

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Pasting part data from clipboard", ex));
                return false;
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
                bindingSrc.ResumeBinding();
                _Undo.GroupUndos = false;
            }



            //refresh the datagrid, and  reset current row to nominated position
            try
            {
               

                // With a null index the binding position is not moved, but the form is still
                // refreshed.
                if (DisplayIndex != null)
                {
                    //reset binding position on row to pasted part
                    FlowMeter.ProbePart.ProbePartNumberRow rwPasted = dsUserData.ProbePartNumber.FindByDisplayIndex((int)DisplayIndex);
                    if (rwPasted != null)
                    {
                        // Find turns the pasted row's primary key into its position in the binding
                        // source's list, and that position becomes the current part.
                        int rwPos = bindingSrc.Find("PK", rwPasted.PK);
                        bindingSrc.Position = rwPos;
                    }
                }
                RefreshAll();

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Pasting part data from clipboard (refresh after paste)", ex));
                return false;
            }
        }

        #endregion

        #region[COMMANDS - BUTTON CONTROLS OF BINDINGNAVIGATOR]

        private void ctxtResultsPrint_Click(object sender, EventArgs e)
        {
            PrintResults();
        }
        private void ctxtResultsCopy_Click(object sender, EventArgs e)
        {
            CopyResults();
        }


        /// <summary>
        /// Copies the current part's full part number as text. Nothing is copied when there is no
        /// part or the number is null, and errors are ignored.
        /// </summary>
        private void CopyPartNumber()
        {
            try
            {
                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null || rw.IsFullPartNumberNull()) return;
                Clipboard.SetText(rw.FullPartNumber);
            }
            catch
            {}
        }

        /// <summary>
        /// Copies the text of the selection in the results browser when there is one. Otherwise it
        /// copies the full detail HTML of the current part.
        /// </summary>
        private void CopyResults()
        {

            try
            {
                //copy selection region
                IHTMLDocument2 doc = (IHTMLDocument2)webResultDisplay.Document.DomDocument;
                IHTMLSelectionObject selection = doc.selection;
                
                if (selection != null)
                {
                    // A selection whose range has empty text falls through to the full page copy
                    // below, as does any error here.
                    IHTMLTxtRange range = (IHTMLTxtRange)selection.createRange();

                    if ((range != null) && (!string.IsNullOrEmpty(range.text)))
                    {
                        HTMLUtilities.CopyToClipboardHTML(range.text);
                        return;
                    }
                }
            }
            catch
            { }  //ignore error

            try
            {
                //copy entire page
                HTMLUtilities.CopyToClipboardHTML(GetHTMLResults(GetRow(), HTMLResultsTemplates.FullDetail));

            }
            catch { }

        }

        /// <summary>
        /// Opens the embedded browser's own print dialog for the displayed results.
        /// </summary>
        private void PrintResults()
        {
            webResultDisplay.ShowPrintDialog();
        }

        private void InputControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            //this intercepts the tabstops, and causes Enter() to move focus to the next tab stop in the list of InputControls with tag="InputControl" (see function MoveFocusToNextInputControlInSeries() below)
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                MoveFocusToNextInputControlInSeries(GetFocusedControl(this.Controls), this);
            }
        }

        /// <summary>
        /// Handled is set only when focus actually moved. When no next control is found, the Enter
        /// key press still reaches the control.
        /// </summary>
        private void InputControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') || (e.KeyChar == '\r'))
            {
                e.Handled = MoveFocusToNextInputControlInSeries(GetFocusedControl(this.Controls),this);
            }
        }
        /// <summary>
        /// Walks the form's tab order forward from ctrlStart. It selects the first control that is
        /// visible, enabled and selectable and whose Tag equals INPUTCONTROL, ignoring case.
        /// Returns false on a null start or when the end of the tab order is reached; it does not
        /// wrap to the first control.
        /// </summary>
        internal static bool MoveFocusToNextInputControlInSeries(Control ctrlStart, Form frm)
        {
            if (ctrlStart == null) return false;
            for (Control ctrl = frm.GetNextControl(ctrlStart, true); ctrl != null; ctrl = frm.GetNextControl(ctrl, true))
            {
                //if we find the next valid inputcontroltype, select it and exit
                if ((ctrl.Visible) && (ctrl.Enabled) && (ctrl.CanSelect) && (ctrl.Tag != null) && (string.Compare(ctrl.Tag.ToString(), INPUTCONTROL, StringComparison.OrdinalIgnoreCase) == 0))
                {
                    // Read-only text box types are passed over, and the loop moves on to the next
                    // control in tab order.
                    if (ctrl.GetType() == typeof(TextBoxX))
                    {
                        TextBoxX ctrlNext = (TextBoxX)ctrl;
                        if (!ctrlNext.ReadOnly)
                        {
                            ctrl.Select();
                            return true;
                        }
                    }
                    else if (ctrl.GetType() == typeof(TextBoxDropDownX))
                    {
                        TextBoxDropDownX ctrlNext = (TextBoxDropDownX)ctrl;
                        if (!ctrlNext.ReadOnly)
                        {
                            ctrl.Select();
                            return true;
                        }
                    }
                    else if (ctrl.GetType() == typeof(ComboTree))
                    {
                        // ComboTree is selected with no read-only check.
                        ctrl.Select();
                        return true;
                    }
                    else if (ctrl.GetType() == typeof(TextBoxGalleryX))
                    {
                        TextBoxGalleryX ctrlNext = (TextBoxGalleryX)ctrl;
                        if (!ctrlNext.ReadOnly)
                        {
                            ctrl.Select();
                            return true;
                        }
                    }

                    else
                    {
                        // Any other tagged control type is selected directly.
                        ctrl.Select();
                        return true;
                    }

                }
            }

            return false;

        }
        #endregion
        #endregion
        #region[TRACING FUNCTIONALITY]

        /// <summary>
        /// When the Tracing setting is on, a new log file named from the current time down to the
        /// minute is created in the user app data folder and attached as a trace listener. Old log
        /// cleanup runs whether or not tracing is on.
        /// </summary>
        public void EnableTracing()
        {

            //Hook up output to logging file unless settings say otherwise
            //refer to http://support.microsoft.com/kb/815787
            try
            {
                if (Settings.Default.Tracing)
                {

                    //hook up the trace logging
                    _logFile = Path.Combine(Application.UserAppDataPath, string.Format("{0:yyyyMMddHHmm}.log", DateTime.Now));

                    //remove prev one if required
                    if (traceLogWriter != null)
                    {
                        // The previous listener is removed and closed before a new one is added.
                        // Otherwise repeated calls would send every trace line to several files.
                        Trace.Listeners.Remove(traceLogWriter);
                        traceLogWriter.Close();
                        traceLogWriter = null;
                    }

                    traceLogWriter = new TextWriterTraceListener();
                    traceLogWriter.Writer = new StreamWriter(_logFile);
                    // AutoFlush writes each trace line to disk at once, so lines are not left
                    // sitting in the writer's buffer.
                    Trace.AutoFlush = true;
                    Trace.Listeners.Add(traceLogWriter);

                }
            }
            catch
            {
                //ignore
            }

            //clean out old log files (more than 7 days old or zero length)
            try
            {
                DirectoryInfo di = new DirectoryInfo(Application.UserAppDataPath);
                FileInfo[] FI = di.GetFiles("*.log");
                // Files created more than seven days before now count as old.
                DateTime dtOld = DateTime.Now.AddDays(-7);
                foreach (FileInfo file in FI)
                {
                    // The file opened above is skipped even when it is still empty, which the
                    // zero-length rule below would otherwise catch.
                    if (file.FullName == _logFile) continue; //don't delete the one we just wrote


                    // Each delete has its own try, so one locked or protected file does not stop
                    // the rest of the cleanup.
                    try
                    {
                        if (file.CreationTime < dtOld || file.Length == 0)
                        {
                            file.Delete(); //ignore
                        }
                    }
                    catch
                    {
                        //ignore
                    }
                }
            }
            catch
            {
                //ignore
            }
        }
        /// <summary>
        /// Opens file explorer at directory containing traces
        /// </summary>
        public virtual void ShowTraceLogs()
        {
            try
            {
                // Starting a process on a folder path opens that folder in the shell. Any failure
                // is ignored.
                Process.Start(Application.UserAppDataPath);
            }
            catch
            {
                //ignore
            }
        }


        #endregion
#region[MRU]

        /// <summary>
        /// Builds the recent-files menu from the four MRU settings in order. Empty entries and
        /// repeats are dropped, so later files move up to close the gaps. For example, MRU1 "a",
        /// MRU2 empty, MRU3 "a" and MRU4 "b" give the list a, b.
        /// </summary>
        private void LoadMRU()
        {
            try
            {
                List<string> fileNames = new List<string>();

                if (!string.IsNullOrEmpty(FlowSizeTool.Properties.Settings.Default.MRU1))
                    fileNames.Add(FlowSizeTool.Properties.Settings.Default.MRU1);

                if (!string.IsNullOrEmpty(FlowSizeTool.Properties.Settings.Default.MRU2)
                    && !fileNames.Contains(FlowSizeTool.Properties.Settings.Default.MRU2))
                {
                    fileNames.Add(FlowSizeTool.Properties.Settings.Default.MRU2);
                }

                if (!string.IsNullOrEmpty(FlowSizeTool.Properties.Settings.Default.MRU3)
                    && !fileNames.Contains(FlowSizeTool.Properties.Settings.Default.MRU3))
                {
                    fileNames.Add(FlowSizeTool.Properties.Settings.Default.MRU3);
                }


                if (!string.IsNullOrEmpty(FlowSizeTool.Properties.Settings.Default.MRU4)
                    && !fileNames.Contains(FlowSizeTool.Properties.Settings.Default.MRU4))
                {
                    fileNames.Add(Settings.Default.MRU4);
                }


                // Slots beyond the list length get null. In the example above, slots 3 and 4
                // receive null and slots 1 and 2 show a and b.
                SetMRUItem(mnuStartDoc1, 1, fileNames.Count > 0 ? fileNames[0] : null);
                SetMRUItem(mnuStartDoc2, 2, fileNames.Count > 1 ? fileNames[1] : null);
                SetMRUItem(mnuStartDoc3, 3, fileNames.Count > 2 ? fileNames[2] : null);
                SetMRUItem(mnuStartDoc4, 4, fileNames.Count > 3 ? fileNames[3] : null);

            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("LoadMRU", ex));
            }

        }

        #endregion
    }
}
