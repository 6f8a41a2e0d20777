/*
 * Fills the form's unit combo boxes and catalog text-box galleries from typed lookup tables, and
 * swaps the density and flow unit lists according to the fluid category. It also supplies the
 * Parse and Format handlers that convert bound values between display text and stored values, and
 * reacts to column changes on the probe part row. SetListSources fills every list once while
 * bindingSrc is suspended. The density and flow setters, and ColumnChanging, set FormBusy to Busy
 * while they work and reset it to Default in finally. The two ProbePart column handlers return
 * early unless FormBusy is Default, so row edits made inside those sections do not re-enter them.
 * The shared _dtLookups table is passed to every Program list call.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using TXTextControl;
using CustomItems;
using FlowMeter;

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Loads every list control in a fixed sequence from its typed table. Unit combos of one
        /// quantity share a single table, so the four flow combos all read uFlow.Flow and the seven
        /// length combos all read uLength.Length. Each call passes the table's short name column
        /// followed by its unit name column.
        /// </summary>
        private void SetListSources()
        {
            try
            {
                // Suspending binding keeps bound controls from pushing or pulling values while
                // their lists are only partly filled. The finally block resumes it even if a fill
                // throws.
                bindingSrc.SuspendBinding();
                // Fills the fluid gallery from FluidLibrary. The arguments are the category name
                // column, a one-element array holding the short name column, and the fluid column.
                Program.FillTextBoxGallery(_dtLookups, Fluid, dsFluids.FluidLibrary, 
                    dsFluids.FluidLibrary.FluidCategoryNameColumn.ColumnName,
                    new string[] { dsFluids.FluidLibrary.ShortNameColumn.ColumnName },
                    dsFluids.FluidLibrary.FluidColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, FluidPressureUnits, uPressure.Pressure, 
                    uPressure.Pressure.ShortNameColumn.ColumnName, 
                    uPressure.Pressure.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups,FluidTemperatureUnits, uTemperature.Temperature, 
                    uTemperature.Temperature.ShortNameColumn.ColumnName, 
                    uTemperature.Temperature.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, FluidDensityUnits, uDensity.Density, 
                    uDensity.Density.ShortNameColumn.ColumnName, 
                    uDensity.Density.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, FluidViscosityUnits, uViscosity.Viscosity, 
                    uViscosity.Viscosity.ShortNameColumn.ColumnName, 
                    uViscosity.Viscosity.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, MeterMaxFlowUnits, uFlow.Flow, 
                    uFlow.Flow.ShortNameColumn.ColumnName, 
                    uFlow.Flow.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, MaximumFlowUnits, uFlow.Flow, 
                    uFlow.Flow.ShortNameColumn.ColumnName, 
                    uFlow.Flow.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, NormalFlowUnits, uFlow.Flow, 
                    uFlow.Flow.ShortNameColumn.ColumnName, 
                    uFlow.Flow.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, MinimumFlowUnits, uFlow.Flow, 
                    uFlow.Flow.ShortNameColumn.ColumnName, 
                    uFlow.Flow.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeDiameterOrHeightUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeRectangularWidthUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeOutsideMeasurementUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeWallThicknessUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeSOUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PipeLVUnits, uLength.Length,
                    uLength.Length.ShortNameColumn.ColumnName,
                    uLength.Length.UnitNameColumn.ColumnName);
                // Model galleries pass a two-column array (the item column and the short name
                // column) and end with the item column alone.
                Program.FillTextBoxGallery(_dtLookups, ModelNo, dsModels.ModelData,
                    dsModels.ModelData.GroupNameColumn.ColumnName,
                    new string[] { dsModels.ModelData.ModelColumn.ColumnName, 
                                   dsModels.ModelData.ShortNameColumn.ColumnName },
                                   dsModels.ModelData.ModelColumn.ColumnName);
                // Material galleries use a filtered row set from GetProbeMaterials or
                // GetPipeMaterials. They pass string.Empty where other galleries pass a group name
                // column.
                Program.FillTextBoxGallery(_dtLookups, Model_ProbeMaterial, dsModels.MaterialData.GetProbeMaterials(),
                    string.Empty, new string[] { dsModels.MaterialData.MaterialColumn.ColumnName, 
                                   dsModels.MaterialData.ShortNameColumn.ColumnName },
                                   dsModels.MaterialData.MaterialColumn.ColumnName);
                Program.FillTextBoxGallery(_dtLookups, Model_IsoValve, dsModels.IsoValveData,
                    dsModels.IsoValveData.GroupNameColumn.ColumnName,
                    new string[] { dsModels.IsoValveData.IsoValveColumn.ColumnName, 
                                   dsModels.IsoValveData.ShortNameColumn.ColumnName },
                                   dsModels.IsoValveData.IsoValveColumn.ColumnName);
                Program.FillTextBoxGallery(_dtLookups, Model_PipeMaterial, dsModels.MaterialData.GetPipeMaterials(),
                    string.Empty, new string[] { dsModels.MaterialData.MaterialColumn.ColumnName, 
                                   dsModels.MaterialData.ShortNameColumn.ColumnName },
                                   dsModels.MaterialData.MaterialColumn.ColumnName);
                Program.FillTextBoxGallery(_dtLookups, Model_DPConnection, dsModels.DPConnData,
                    dsModels.DPConnData.GroupNameColumn.ColumnName,
                    new string[] { dsModels.DPConnData.DPConnColumn.ColumnName, 
                                   dsModels.DPConnData.ShortNameColumn.ColumnName },
                                   dsModels.DPConnData.DPConnColumn.ColumnName);
                // Accessory galleries use an overload that takes a row filter expression built
                // from the Group column name and integer GroupingRank values. This one yields
                // "<Group> = <Orientation> OR <Group> = <Thread>", so orientation and thread
                // accessories share one gallery.
                Program.FillTextBoxGallery(_dtLookups, AccessoriesOrientationThread, dsModels.AccessoryData,
                    string.Format("{0} = {1} OR {0} = {2}", dsModels.AccessoryData.GroupColumn.ColumnName,
                        (int)CustomItems.GroupingRank.Orientation, (int)CustomItems.GroupingRank.Thread), //categories
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    new string[] { dsModels.AccessoryData.AccessoryColumn.ColumnName, 
                                   dsModels.AccessoryData.ShortNameColumn.ColumnName },
                                   dsModels.AccessoryData.AccessoryColumn.ColumnName);
                // Heads, pipe fittings and gauges each select a single group value, and pass null
                // in the argument where the other two accessory galleries pass GroupNameColumn.
                Program.FillTextBoxGallery(_dtLookups, AccessoriesHeads, dsModels.AccessoryData,
                    string.Format("{0} = {1}", dsModels.AccessoryData.GroupColumn.ColumnName,
                        (int)CustomItems.GroupingRank.HeadsLength), //category
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    null,
                    new string[] { dsModels.AccessoryData.AccessoryColumn.ColumnName, 
                                   dsModels.AccessoryData.ShortNameColumn.ColumnName },
                                   dsModels.AccessoryData.AccessoryColumn.ColumnName);
                Program.FillTextBoxGallery(_dtLookups, AccessoriesPipeFittings, dsModels.AccessoryData,
                    string.Format("{0} = {1}", dsModels.AccessoryData.GroupColumn.ColumnName,
                        (int)CustomItems.GroupingRank.FittingsInPipe), //category
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    null,
                    new string[] { dsModels.AccessoryData.AccessoryColumn.ColumnName, 
                                   dsModels.AccessoryData.ShortNameColumn.ColumnName },
                                   dsModels.AccessoryData.AccessoryColumn.ColumnName);
                // Excludes the five group values used by the other accessory galleries. An
                // accessory whose group is none of Orientation, Thread, HeadsLength,
                // FittingsInPipe or Gauges therefore appears only here.
                Program.FillTextBoxGallery(_dtLookups, AccessoriesOther, dsModels.AccessoryData,
                    string.Format("{0} <> {1} AND {0} <> {2} AND {0} <> {3} AND {0} <> {4} AND {0} <> {5}",
                        dsModels.AccessoryData.GroupColumn.ColumnName, //category
                        (int)CustomItems.GroupingRank.Orientation, //not
                        (int)CustomItems.GroupingRank.Thread, //and not
                        (int)CustomItems.GroupingRank.HeadsLength, //and not
                        (int)CustomItems.GroupingRank.FittingsInPipe, //and not
                        (int)CustomItems.GroupingRank.Gauges), //and not
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    new string[] { dsModels.AccessoryData.AccessoryColumn.ColumnName, 
                                   dsModels.AccessoryData.ShortNameColumn.ColumnName },
                                   dsModels.AccessoryData.AccessoryColumn.ColumnName);
                Program.FillTextBoxGallery(_dtLookups, AccessoriesGauges, dsModels.AccessoryData,
                    string.Format("{0} = {1}", dsModels.AccessoryData.GroupColumn.ColumnName, 
                        (int)CustomItems.GroupingRank.Gauges), //category
                        dsModels.AccessoryData.GroupNameColumn.ColumnName,
                    null,
                    new string[] { dsModels.AccessoryData.AccessoryColumn.ColumnName, 
                                   dsModels.AccessoryData.ShortNameColumn.ColumnName },
                                   dsModels.AccessoryData.AccessoryColumn.ColumnName);

                // The differential pressure and pressure loss combos both draw on uDiffPress.DP.
                Program.FillComboWithLookup(_dtLookups, DPUnits, uDiffPress.DP, 
                    uDiffPress.DP.ShortNameColumn.ColumnName, 
                    uDiffPress.DP.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, PressureLossOutputUnits, uDiffPress.DP, 
                    uDiffPress.DP.ShortNameColumn.ColumnName, 
                    uDiffPress.DP.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, LengthOutputUnits, uLength.Length, 
                    uLength.Length.ShortNameColumn.ColumnName, 
                    uLength.Length.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, VelocityOutputUnits, uVelocity.Velocity, 
                    uVelocity.Velocity.ShortNameColumn.ColumnName, 
                    uVelocity.Velocity.UnitNameColumn.ColumnName);

                Program.FillComboWithLookup(_dtLookups, MassOutputUnits, uMass.Mass, 
                    uMass.Mass.ShortNameColumn.ColumnName, 
                    uMass.Mass.UnitNameColumn.ColumnName);
            }
            catch (Exception ex)
            {
                // The exception is traced, not rethrown. Any lists after the failing call stay
                // unfilled, and binding still resumes in finally.
                Trace.Write(ErrorHandling.ErrorReporter("SetListSources", ex));
            }
            finally
            {
                bindingSrc.ResumeBinding();
            }
        }

        /// <summary>
        /// Chooses the density unit list for the row's fluid category and returns the Program
        /// method's result, or false if an exception was traced. FormBusy is Busy meanwhile, so the
        /// column handlers ignore changes this causes. finally sets Default rather than the earlier
        /// value, so a call made from another Busy section ends that section's busy state.
        /// </summary>
        private bool SetDensityListSources(ProbePart.ProbePartNumberRow rw)
        {
            try
            {
                FormBusy = FormEventHandling.Busy;
                switch (rw.GetFluidCategory())
                {
                    case SupportedFluidCategory.FluidGas:
                        // The InclMWSG list is used only for a gas row whose fluids are all user
                        // fluids, checked against dsFluids. Any other gas gets the NoMWSG list.
                        if (rw.AreAllFluidsUser(dsFluids))
                            return Program.SetDensityListInclMWSG(_dtLookups, FluidDensityUnits);
                        else
                            return Program.SetDensityListNoMWSG(_dtLookups, FluidDensityUnits, uDensity);

                    case SupportedFluidCategory.FluidLiquid:
                        // Liquids get the NoMW list, the only case that calls SetDensityListNoMW.
                        return Program.SetDensityListNoMW(_dtLookups, FluidDensityUnits, uDensity);

                    // Every category other than gas and liquid gets the same NoMWSG list as a gas
                    // with non-user fluids.
                    default:
                        return Program.SetDensityListNoMWSG(_dtLookups, FluidDensityUnits, uDensity);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SetDensityListSources", ex));
                return false;
            }
            finally
            {
                // Runs after each return inside the switch too, so the busy flag is cleared on
                // every path.
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// Only FluidLiquid selects the liquid flow units. Every other category, including any not
        /// named here, gets the gas-or-mass list.
        /// </summary>
        private bool SetFlowListSources(CustomItems.SupportedFluidCategory fldCat)
        {
            if (fldCat == CustomItems.SupportedFluidCategory.FluidLiquid)
                return SetFlowListToLiquid();
            else
                return SetFlowListToGasOrMass();
        }

        /// <summary>
        /// Updates the four flow combos in this order and stops at the first false. For example, if
        /// MaximumFlowUnits fails, MeterMaxFlowUnits is already changed while NormalFlowUnits and
        /// MinimumFlowUnits keep their old lists.
        /// </summary>
        private bool SetFlowListToGasOrMass()
        {
            try
            {
                FormBusy = FormEventHandling.Busy;
                if (!Program.SetFlowListToGasOrMass(_dtLookups, MeterMaxFlowUnits)) return false;
                if (!Program.SetFlowListToGasOrMass(_dtLookups, MaximumFlowUnits)) return false;
                if (!Program.SetFlowListToGasOrMass(_dtLookups, NormalFlowUnits)) return false;
                if (!Program.SetFlowListToGasOrMass(_dtLookups, MinimumFlowUnits)) return false;
                return true;
            }
            catch (Exception ex)
            {
                // The trace label passed here is SetFlowListToGas.
                Trace.Write(ErrorHandling.ErrorReporter("SetFlowListToGas", ex));
                return false;
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// Same order and stop-at-first-false rule as SetFlowListToGasOrMass, but each call also
        /// receives uFlow.
        /// </summary>
        private bool SetFlowListToLiquid()
        {
            try
            {
                FormBusy = FormEventHandling.Busy;
                if (!Program.SetFlowListToLiquid(_dtLookups, MeterMaxFlowUnits, uFlow)) return false;
                if (!Program.SetFlowListToLiquid(_dtLookups, MaximumFlowUnits, uFlow)) return false;
                if (!Program.SetFlowListToLiquid(_dtLookups, NormalFlowUnits, uFlow)) return false;
                if (!Program.SetFlowListToLiquid(_dtLookups, MinimumFlowUnits, uFlow)) return false;
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SetFlowListToLiquid", ex));
                return false;
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
            }
        }

        #region Binding Handler Events

        #region Binding events section

        /// <summary>
        /// Each Parse handler turns the control's text into the value stored in the data source,
        /// and each Format handler turns the stored value into display text. The NumberRoundingType
        /// argument chooses how each quantity is rounded, here KFactor.
        /// </summary>
        private void bndKF_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, CustomItems.NumberRoundingType.KFactor);
        }

        private void bndKF_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, CustomItems.NumberRoundingType.KFactor);
        }

        /// <summary>
        /// Flow values are rounded by significant figures, unlike the quantity-specific rounding
        /// types used by the other handlers.
        /// </summary>
        private void Flow_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, CustomItems.NumberRoundingType.SignificantFigures);
        }

        private void Flow_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, CustomItems.NumberRoundingType.SignificantFigures);
        }

        private void Length_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Length);
        }

        private void Length_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Length);
        }

        /// <summary>
        /// Unlike the other numeric Parse handlers, the z-factor parse accepts blank input and
        /// allows the full double range. A null result is stored as DBNull.Value, so a cleared box
        /// writes a database null instead of a number.
        /// </summary>
        private void ZFactor_Parse(object sender, ConvertEventArgs e)
        {
            double? dbl = NumberFormatParse.ParseNumericAllowBlank(e.Value, double.MinValue, double.MaxValue, 
                CustomItems.NumberRoundingType.ZFactor);
            if (dbl.HasValue)
                e.Value = dbl.Value;
            else
                e.Value = DBNull.Value; 
        }

        private void ZFactor_Format(object sender, ConvertEventArgs e)
        {
            // Formatting goes through FormatNumeric like the other quantities; only the parse side
            // treats blank input specially.
            e.Value = NumberFormatParse.FormatNumeric(e.Value, CustomItems.NumberRoundingType.ZFactor);
        }

        private void Density_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Density);
        }

        private void Density_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Density);
        }

        private void Viscosity_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Viscosity);
        }

        private void Viscosity_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Viscosity);
        }
        /// <summary>
        /// Mass uses the MassFlow rounding type.
        /// </summary>
        private void Mass_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.MassFlow);
        }

        private void Mass_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.MassFlow);
        }

        private void Temperature_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Temperature);
        }

        private void Temperature_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Temperature);
        }

        private void Pressure_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Pressure);
        }

        /// <summary>
        /// Format handler for pressure, paired with Pressure_Parse. Any event wiring must use this
        /// exact name.
        /// </summary>
        private void Pessure_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Pressure);
        }

        /// <summary>
        /// Money parsing passes an extra decimal 0m argument, which no other Parse handler here
        /// does.
        /// </summary>
        private void Money_Parse(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.ParseNumeric(e.Value, 0m, NumberRoundingType.Money);
        }

        private void Money_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Money);
        }

        private void Percentage_Parse(object sender, ConvertEventArgs e)
        {
            // Passes 0 and 1 as doubles, in the same argument positions where ZFactor_Parse passes
            // double.MinValue and double.MaxValue.
            e.Value = NumberFormatParse.ParseNumeric(e.Value, 0d, 1d, NumberRoundingType.Percentage);
        }

        private void Percentage_Format(object sender, ConvertEventArgs e)
        {
            e.Value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Percentage);
        }

        /// <summary>
        /// Shows the short name of a fluid category id. An int with no matching FluidCategory row,
        /// or any non-int value such as DBNull, displays as an empty string.
        /// </summary>
        private void FluidCategory_Format(object sender, ConvertEventArgs e)
        {
            if (e == null)
                return;
            if (e.Value is int)
            {
                SupportedFluids.FluidCategoryRow fc = dsFluids.FluidCategory.FindByFluidCategory((int)e.Value);
                if (fc != null)
                {
                    e.Value = fc.ShortName;
                    return;
                }
            }
            e.Value = string.Empty;
        }

        /// <summary>
        /// Uses the Format event to drive the two radio buttons rather than to produce text, and
        /// leaves e.Value unchanged. A null or DBNull value makes the bool cast throw.
        /// </summary>
        private void DimensionCircularRadioButton_Format(object sender, ConvertEventArgs e)
        {
            radCircular.Checked = (bool)e.Value;
            radRectangular.Checked = !(bool)e.Value;
            // CheckedChanged fires only when Checked actually changes. The explicit call makes the
            // dependent layout update even when the bound value matches the current buttons.
            radCircular_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Converts typed flange text back to a flange code. Null, DBNull and text that
        /// ParseForFlangeCode cannot match all store null.
        /// </summary>
        private void Flange_Parse(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || e.Value == DBNull.Value)
            {
                e.Value = null;
                return;
            }
            // GetRow is called before the flange table is searched.
            GetRow();
            ProbeData.FlangeDataRow fr = dsModels.FlangeData.ParseForFlangeCode(e.Value.ToString());
            if (fr == null)
            {
                e.Value = null;
                return;
            }
            else
            {
                e.Value = fr.FlangeCode;
            }
        }

        /// <summary>
        /// Displays a stored flange code as the code and short name joined by one space. For
        /// example, code "A" with short name "B" shows "A B". Parse receives that combined text
        /// back, so it resolves text with ParseForFlangeCode rather than GetFlange.
        /// </summary>
        private void Flange_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value == null || e.Value == DBNull.Value)
            {
                e.Value = string.Empty;
                return;
            }
            GetRow();
            ProbeData.FlangeDataRow fr = dsModels.FlangeData.GetFlange(e.Value.ToString());
            if (fr == null)
            {
                // An unknown code shows as empty text, the same as null or DBNull.
                e.Value = string.Empty;
                return;
            }
            else
            {
                e.Value = String.Format("{0} {1}", fr.FlangeCode, fr.ShortName);
            }
        }

        #endregion

        #region DataTable events

        /// <summary>
        /// Skips the change when FormBusy is not Default, so edits made while this form's code is
        /// busy are not handled again. The cast assumes every row of this table is a
        /// ProbePartNumberRow.
        /// </summary>
        private void ProbePart_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (FormBusy != FormEventHandling.Default)
                return;
            ProbePart.ProbePartNumberRow rw = (ProbePart.ProbePartNumberRow)e.Row;
            ColumnChanging(rw, e.Column, e.ProposedValue);
        }

        /// <summary>
        /// Runs before a proposed value is committed. It groups the resulting undo entries with the
        /// previous one where the undo manager allows. Only a change to LengthOutputUnits does
        /// further work.
        /// </summary>
        private void ColumnChanging(ProbePart.ProbePartNumberRow rw, DataColumn dc, object ProposedValue)
        {
            try
            {
                // Setting Busy here makes row edits inside this method skip
                // ProbePart_ColumnChanging and ProbePart_ColumnChanged.
                FormBusy = FormEventHandling.Busy;
                _Undo.GroupNextUndoWithPreviousIfPossible();
                if (dc == dsUserData.ProbePartNumber.LengthOutputUnitsColumn)
                {
                    // Converts the user's length values only when at least one of the three
                    // user-length flags is set. Otherwise the unit change needs no conversion.
                    if (rw.UserUnsupportedLength || rw.UserInsertedLength || rw.UserRetractedLength)
                    {
                        //force change user l/r/u to Proposed value
                        rw.ChangeUserOutputLengthsForUnitChange(uLength, ProposedValue, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Traces the failure with the column name and swallows it, so the proposed value
                // is still committed.
                Trace.Write(ErrorHandling.ErrorReporter(string.Format("ColumnChanged col={0}", dc.ColumnName), ex));
            }
            finally
            {
                // Both flags are reset whether or not the conversion succeeded, so later edits
                // start with grouping off and the form not busy.
                _Undo.GroupUndos = false;
                FormBusy = FormEventHandling.Default;
            }

        }

        /// <summary>
        /// Applies the same FormBusy guard as ProbePart_ColumnChanging, then forwards the row,
        /// column and proposed value to ColumnChanged.
        /// </summary>
        private void ProbePart_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (FormBusy != FormEventHandling.Default)
                return;
            ProbePart.ProbePartNumberRow rw = (ProbePart.ProbePartNumberRow)e.Row;
            ColumnChanged(rw, e.Column, e.ProposedValue);
        }

        #endregion 

        #endregion
    }
}
