/*
 * Ties the main form's input, unit and result controls to columns of the ProbePartNumber table
 * through the shared bindingSrc, so the current row fills the controls and edits go back into that
 * row. BindToData creates one Binding per control. Numeric text boxes get Format and Parse
 * handlers from elsewhere in the partial class, while unit selectors, check boxes and note fields
 * bind directly. Unit combo boxes and check boxes use OnPropertyChanged so a change is written to
 * the row at once; the numeric fields keep the default mode and are written when the control
 * validates. CustomUserLengthFormatter replaces one column's value with a flag built from three
 * columns of the current row.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FlowMeter;
using CustomItems;

namespace FlowSizeTool
{
    public partial class frmMain : Office2007RibbonForm
    {
        /// <summary>
        /// Creates every binding in one pass. Each Binding names the control property, the shared
        /// bindingSrc and a column name read from the typed table, so the name always matches the
        /// schema. It is meant to run once: binding the same control property a second time makes
        /// Windows Forms throw an ArgumentException, which the catch below would only trace.
        /// </summary>
        private void BindToData()
        {
            // A failure partway through stops the remaining bindings from being added. The
            // exception is only written to the trace, so the controls after the failing one stay
            // unbound and the user sees no message.
            try
            {
                // The fluid category is bound as plain Text. The Format handler turns the stored
                // value into the shown text.
                Binding binder = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.FluidCategoryColumn.ColumnName);
                // OnPropertyChanged pushes each change of Text into the row as it happens, not
                // only when the control loses focus and validates.
                binder.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                // With formatting enabled, Mono too leaves the category name as it is where it
                // cannot parse it back into the row, as .NET does.
                binder.FormattingEnabled = true;
                // The Format handler runs each time the row value is shown in the control,
                // including when the current row of bindingSrc changes.
                binder.Format += FluidCategory_Format;
                FluidCategory.DataBindings.Add(binder);

                // Pressure keeps the default update mode, so the typed text is converted by the
                // Parse handler and written to the row only when FluidPressure validates. The
                // Format handler turns the stored number back into display text.
                Binding bndFluidPressure = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.OperatingPressureColumn.ColumnName);
                bndFluidPressure.Format += Pessure_Format;
                bndFluidPressure.Parse += Pressure_Parse;
                FluidPressure.DataBindings.Add(bndFluidPressure);

                // The units selector binds SelectedValue, so the row stores the combo's value
                // member rather than its display text. The same pattern is repeated for every
                // units column below.
                Binding bndFluidPressureUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.OperatingPressureUnitsColumn.ColumnName);
                bndFluidPressureUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                FluidPressureUnits.DataBindings.Add(bndFluidPressureUnits);

                // Temperature, density, Z factor and viscosity each follow the pressure pattern: a
                // text value with its own Format and Parse pair, plus a separate units selector
                // that writes on change.
                Binding bndTemperature = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.OperatingTemperatureColumn.ColumnName);
                bndTemperature.Format += Temperature_Format;
                bndTemperature.Parse += Temperature_Parse;
                FluidTemperature.DataBindings.Add(bndTemperature);

                Binding bndTemperatureUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.OperatingTemperatureUnitsColumn.ColumnName);
                bndTemperatureUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                FluidTemperatureUnits.DataBindings.Add(bndTemperatureUnits);

                Binding bndDensity = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.OperatingDensityColumn.ColumnName);
                bndDensity.Format += Density_Format;
                bndDensity.Parse += Density_Parse;
                FluidDensity.DataBindings.Add(bndDensity);

                Binding bndDensityUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.OperatingDensityUnitsColumn.ColumnName);
                bndDensityUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                FluidDensityUnits.DataBindings.Add(bndDensityUnits);

                // The Z factor value is bound apart from the check box below, which stores whether
                // the factor was entered by the user.
                Binding bndZFactor = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.ZFactorColumn.ColumnName);
                bndZFactor.Format += ZFactor_Format;
                bndZFactor.Parse += ZFactor_Parse;
                FluidZFactor.DataBindings.Add(bndZFactor);

                // Check boxes bind Checked straight to boolean columns with no conversion.
                // OnPropertyChanged writes each click to the row at once.
                Binding bndUserZFactor = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.UserZFactorColumn.ColumnName);
                bndUserZFactor.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                chkUserZFactor.DataBindings.Add(bndUserZFactor);

                Binding bndViscosity = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.OperatingViscosityColumn.ColumnName);
                bndViscosity.Format += Viscosity_Format;
                bndViscosity.Parse += Viscosity_Parse;
                FluidViscosity.DataBindings.Add(bndViscosity);

                Binding bndViscosityUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.OperatingViscosityUnitsColumn.ColumnName);
                bndViscosityUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                FluidViscosityUnits.DataBindings.Add(bndViscosityUnits);

                // Meter maximum, maximum, normal and minimum flow share Flow_Format and
                // Flow_Parse. Each one has its own units column, so the same handlers serve values
                // stored in different units.
                Binding bndMeterMaxFlow = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.MeterMaxFlowColumn.ColumnName);
                bndMeterMaxFlow.Format += Flow_Format;
                bndMeterMaxFlow.Parse += Flow_Parse;
                MeterMaxFlow.DataBindings.Add(bndMeterMaxFlow);

                Binding bndMeterMaxFlowUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.MeterMaxFlowUnitsColumn.ColumnName);
                bndMeterMaxFlowUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                MeterMaxFlowUnits.DataBindings.Add(bndMeterMaxFlowUnits);

                Binding bndMaxFlow = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.MaximumFlowColumn.ColumnName);
                bndMaxFlow.Format += Flow_Format;
                bndMaxFlow.Parse += Flow_Parse;
                MaximumFlow.DataBindings.Add(bndMaxFlow);

                Binding bndMaxFlowUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.MaximumFlowUnitsColumn.ColumnName);
                bndMaxFlowUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                MaximumFlowUnits.DataBindings.Add(bndMaxFlowUnits);

                Binding bndNormalFlow = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.NormalFlowColumn.ColumnName);
                bndNormalFlow.Format += Flow_Format;
                bndNormalFlow.Parse += Flow_Parse;
                NormalFlow.DataBindings.Add(bndNormalFlow);

                Binding bndNormalFlowUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.NormalFlowUnitsColumn.ColumnName);
                bndNormalFlowUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                NormalFlowUnits.DataBindings.Add(bndNormalFlowUnits);

                Binding bndMinFlow = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.MinimumFlowColumn.ColumnName);
                bndMinFlow.Format += Flow_Format;
                bndMinFlow.Parse += Flow_Parse;
                MinimumFlow.DataBindings.Add(bndMinFlow);

                Binding bndMinFlowUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.MinimumFlowUnitsColumn.ColumnName);
                bndMinFlowUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                MinimumFlowUnits.DataBindings.Add(bndMinFlowUnits);

                // With DataSourceUpdateMode.Never, the row decides whether radCircular is checked,
                // but clicking the radio button never writes back to PipeIsCircular through this
                // binding.
                Binding bndIsCircular = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.PipeIsCircularColumn.ColumnName);
                bndIsCircular.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                // The Format handler turns the column value into the bool that Checked needs.
                bndIsCircular.Format += DimensionCircularRadioButton_Format;
                radCircular.DataBindings.Add(bndIsCircular);

                // Every pipe dimension below, from diameter or height, width, outside measurement
                // and wall thickness to SO and LV, uses the shared Length_Format and Length_Parse
                // handlers, each paired with its own units selector.
                Binding bndLength = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeDiameterOrHeightColumn.ColumnName);
                bndLength.Format += Length_Format;
                bndLength.Parse += Length_Parse;
                PipeDiameterOrHeight.DataBindings.Add(bndLength);

                Binding bndLengthUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn.ColumnName);
                bndLengthUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeDiameterOrHeightUnits.DataBindings.Add(bndLengthUnits);

                Binding bndLengthY = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeRectangularWidthColumn.ColumnName);
                bndLengthY.Format += Length_Format;
                bndLengthY.Parse += Length_Parse;
                PipeRectangularWidth.DataBindings.Add(bndLengthY);

                Binding bndLengthYUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeRectangularWidthUnitsColumn.ColumnName);
                bndLengthYUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeRectangularWidthUnits.DataBindings.Add(bndLengthYUnits);

                Binding bndOutsideMeasurement = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeOutsideMeasurementColumn.ColumnName);
                bndOutsideMeasurement.Format += Length_Format;
                bndOutsideMeasurement.Parse += Length_Parse;
                PipeOutsideMeasurement.DataBindings.Add(bndOutsideMeasurement);

                Binding bndOutsideMeasurementUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeOutsideMeasurementUnitsColumn.ColumnName);
                bndOutsideMeasurementUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeOutsideMeasurementUnits.DataBindings.Add(bndOutsideMeasurementUnits);

                Binding bndWallThickness = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeWallThicknessColumn.ColumnName);
                bndWallThickness.Format += Length_Format;
                bndWallThickness.Parse += Length_Parse;
                PipeWallThickness.DataBindings.Add(bndWallThickness);

                Binding bndWallThicknessUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn.ColumnName);
                bndWallThicknessUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeWallThicknessUnits.DataBindings.Add(bndWallThicknessUnits);

                // The model selector writes its SelectedValue into the Model_ModelCode column as
                // soon as the selection changes.
                Binding bndModelSize = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.Model_ModelCodeColumn.ColumnName);
                bndModelSize.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                ModelNo.DataBindings.Add(bndModelSize);

                Binding bndSO = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeSOColumn.ColumnName);
                bndSO.Format += Length_Format;
                bndSO.Parse += Length_Parse;
                PipeSO.DataBindings.Add(bndSO);

                Binding bndSOUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeSOUnitsColumn.ColumnName);
                bndSOUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeSOUnits.DataBindings.Add(bndSOUnits);

                // UserSO and UserLV, further down, mark whether the neighbouring SO and LV lengths
                // were entered by the user. They are bound like the other check boxes.
                Binding bndUserSO = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.UserSOColumn.ColumnName);
                bndUserSO.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                UserSO.DataBindings.Add(bndUserSO);

                Binding bndLV = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PipeLVColumn.ColumnName);
                bndLV.Format += Length_Format;
                bndLV.Parse += Length_Parse;
                PipeLV.DataBindings.Add(bndLV);

                Binding bndLVUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PipeLVUnitsColumn.ColumnName);
                bndLVUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PipeLVUnits.DataBindings.Add(bndLVUnits);

                Binding bndUserLV = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.UserLVColumn.ColumnName);
                bndUserLV.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                UserLV.DataBindings.Add(bndUserLV);

                // The K factor has its own Format and Parse pair, which is separate from the
                // length and flow handlers.
                Binding bndKF = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.KFactorColumn.ColumnName);
                bndKF.Format += bndKF_Format;
                bndKF.Parse += bndKF_Parse;
                KFactor.DataBindings.Add(bndKF);

                Binding bndUserKF = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.UserKFactorColumn.ColumnName);
                bndUserKF.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                chkUserKFactor.DataBindings.Add(bndUserKF);

                // Quantity has no handlers, so the standard Binding conversion between the text
                // and the column type applies, and the value is written when the text box
                // validates.
                Binding bndQuantity = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.QuantityColumn.ColumnName);
                txtQuantity.DataBindings.Add(bndQuantity);

                // Probe material, isolation valve, pipe material and DP connection are selectors
                // whose value member is stored directly in the matching Model_ column.
                Binding bndModel_ProbeMaterial = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.Model_ProbeMaterialColumn.ColumnName);
                bndModel_ProbeMaterial.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                Model_ProbeMaterial.DataBindings.Add(bndModel_ProbeMaterial);

                Binding bndModel_IsoValve = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.Model_IsoValveColumn.ColumnName);
                bndModel_IsoValve.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                Model_IsoValve.DataBindings.Add(bndModel_IsoValve);

                Binding bndModel_PipeMaterial = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.Model_PipeMaterialColumn.ColumnName);
                bndModel_PipeMaterial.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                Model_PipeMaterial.DataBindings.Add(bndModel_PipeMaterial);

                Binding bndModel_DPConnection = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.Model_DPConnectionColumn.ColumnName);
                bndModel_DPConnection.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                Model_DPConnection.DataBindings.Add(bndModel_DPConnection);

                // The flange binds Text rather than SelectedValue and goes through Flange_Format
                // and Flange_Parse, so the conversion to and from the column happens in those
                // handlers.
                Binding bndModel_Flange = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.Model_FlangeColumn.ColumnName);
                bndModel_Flange.Format += Flange_Format;
                bndModel_Flange.Parse += Flange_Parse;
                Model_Flange.DataBindings.Add(bndModel_Flange);

                // The output unit selectors, for DP, pressure loss, length, velocity and mass,
                // only choose the units in which results are stored or shown. Each writes to the
                // row on change.
                Binding bndModel_DPUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.DPUnitsColumn.ColumnName);
                bndModel_DPUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                DPUnits.DataBindings.Add(bndModel_DPUnits);

                Binding bndModel_PressureLossOutputUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.PressureLossOutputUnitsColumn.ColumnName);
                bndModel_PressureLossOutputUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                PressureLossOutputUnits.DataBindings.Add(bndModel_PressureLossOutputUnits);

                Binding bndModel_LengthOutputUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.LengthOutputUnitsColumn.ColumnName);
                bndModel_LengthOutputUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                LengthOutputUnits.DataBindings.Add(bndModel_LengthOutputUnits);

                Binding bndModel_VelocityOutputUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.VelocityOutputUnitsColumn.ColumnName);
                bndModel_VelocityOutputUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                VelocityOutputUnits.DataBindings.Add(bndModel_VelocityOutputUnits);

                Binding bndModel_MassOutputUnits = new Binding("SelectedValue", bindingSrc, dsUserData.ProbePartNumber.EstimatedMassUnitsColumn.ColumnName);
                bndModel_MassOutputUnits.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                MassOutputUnits.DataBindings.Add(bndModel_MassOutputUnits);

                // This binding is attached to UserUnsupportedLength, but CustomUserLengthFormatter
                // replaces the value with a flag built from three user-length columns. The
                // button's checked state therefore reflects all of them.
                Binding bndModel_UserCustomLength = new Binding("Checked", bindingSrc, dsUserData.ProbePartNumber.UserUnsupportedLengthColumn.ColumnName);
                bndModel_UserCustomLength.Format += CustomUserLengthFormatter;
                btnUserCustomLengths.DataBindings.Add(bndModel_UserCustomLength);

                // A second binding on the same column drives the label's Visible property through
                // the same formatter. The label shows exactly when the button is checked.
                Binding bndModel_UserCustomLength2 = new Binding("Visible", bindingSrc, dsUserData.ProbePartNumber.UserUnsupportedLengthColumn.ColumnName);
                bndModel_UserCustomLength2.Format += CustomUserLengthFormatter;
                lblUserCustomLengths.DataBindings.Add(bndModel_UserCustomLength2);

                // The four note fields are plain text bindings with no handlers, using the default
                // conversion and update mode.
                Binding bndModel_CalculationNotes = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.CalculationNotesColumn.ColumnName);
                ResultsCalculationNotes.DataBindings.Add(bndModel_CalculationNotes);

                Binding bndModel_QuotationNotes = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.QuotationNotesColumn.ColumnName);
                ResultsQuotationNotes.DataBindings.Add(bndModel_QuotationNotes);

                Binding bndModel_SpecificationNotes = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.SpecificationNotesColumn.ColumnName);
                ResultsSpecificationNotes.DataBindings.Add(bndModel_SpecificationNotes);

                Binding bndModel_PrivateNotes = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.PrivateNotesColumn.ColumnName);
                ResultsPrivateNotes.DataBindings.Add(bndModel_PrivateNotes);

                // List price and sell price share the Money handlers, and the discount between
                // them uses the Percentage pair.
                Binding bndModel_ListPrice = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.ListPriceColumn.ColumnName);
                bndModel_ListPrice.Format += Money_Format;
                bndModel_ListPrice.Parse += Money_Parse;
                ListPrice.DataBindings.Add(bndModel_ListPrice);

                Binding bndModel_Discount = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.DiscountColumn.ColumnName);
                bndModel_Discount.Format += Percentage_Format;
                bndModel_Discount.Parse += Percentage_Parse;
                Discount.DataBindings.Add(bndModel_Discount);

                Binding bndModel_SellPrice = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.SellPriceColumn.ColumnName);
                bndModel_SellPrice.Format += Money_Format;
                bndModel_SellPrice.Parse += Money_Parse;
                SellPrice.DataBindings.Add(bndModel_SellPrice);

                // The drawing reference is a plain text binding with no conversion handlers.
                Binding bndModel_DrawingRef = new Binding("Text", bindingSrc, dsUserData.ProbePartNumber.DrawingRefColumn.ColumnName);
                DrawingRef.DataBindings.Add(bndModel_DrawingRef);
            }
            catch (Exception ex) { Trace.Write(CustomItems.ErrorHandling.ErrorReporter("BindToData", ex)); }
        }
        /// <summary>
        /// Format handler that ignores the incoming column value and sets e.Value from the current
        /// row's three user-length flags. For example, with UserInsertedLength true and the other
        /// two false, e.Value becomes true, so the button is checked and the label is visible.
        /// </summary>
        private void CustomUserLengthFormatter(object sender, ConvertEventArgs e)
        {
            // The row comes from GetRow rather than from e.Value, because the answer depends on
            // columns other than the one bound.
            FlowMeter.ProbePart.ProbePartNumberRow row = GetRow();

            // With no row, e.Value is left as the binding supplied it, and the control gets the
            // raw UserUnsupportedLength value.
            if (row == null) { return; }

            // Any one of the three flags is enough to set the combined flag to true.
            if (row.UserInsertedLength || row.UserRetractedLength || row.UserUnsupportedLength)
            {
                e.Value = true;
                return;
            }
            // Reached only when all three flags are false.
            e.Value = false;
        }
    }
}
