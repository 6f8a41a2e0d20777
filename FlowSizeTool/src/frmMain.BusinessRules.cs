/*
 * Checks probe part rows against flow-rate ordering and business rules, and records the results on
 * the rows and in the form. CheckFlowRates converts the meter maximum and the entered maximum,
 * normal and minimum flows to m3/h using one shared density. It compares each flow against the
 * last accepted figure above it and can clear and red-border any that are too big.
 * ProcessBusinessRulesAndWarnings runs row constraint checks plus the InfoErrorWarning rules for
 * one row or every row in the default view, stores error, warning and info text on each row, and
 * may show frmBusinessRuleError. The CheckValueValidForDisplay handlers filter ribbon choices for
 * the current row, and the override helpers read and write bit flags in the OverrideBusinessRules
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevComponents.DotNetBar;

using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;

using TXTextControl;

using System.Data.SqlClient;
using System.Xml.Schema;
using System.Data.Odbc;

using CustomItems;
using ErrorHandling = CustomItems.ErrorHandling;

using System.Data.Sql;
using DevComponents.DotNetBar.Rendering;
using System.Security.Permissions;

using FlowMeter;


namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region CheckFlowRates
        /// <summary>
        /// Returns NoCheckDone when the row is null, when it lacks operating density, pressure or
        /// temperature, or when any step throws; otherwise it returns FlowRatesDescendOK unless a
        /// flow exceeds the figure above it. bShowViaUI only decides whether offenders get a red
        /// border, while passing fields are reset to Color.Empty either way. bClearIfTooBig nulls
        /// the offending column and rereads its bound control, and bBeginEndEdit wraps that change
        /// in BeginEdit/EndEdit.
        /// </summary>
        private FlowRateCheck CheckFlowRates(FlowMeter.ProbePart.ProbePartNumberRow rw, bool bShowViaUI, bool bClearIfTooBig, bool bBeginEndEdit)
        {
            //  Clear out any previously indicated errors anyhow
            if (rw == null)
            {
                this.ClearFlowRateUI();
                return FlowRateCheck.NoCheckDone;
            }

            try
            {
                // Density, pressure and temperature are all needed by the conversions below, so a
                // missing one skips the check and clears any red borders left from an earlier run.
                if (rw.IsOperatingDensityNull() ||
                    rw.IsOperatingPressureNull() ||
                    rw.IsOperatingTemperatureNull())
                {
                    this.ClearFlowRateUI();
                    return FlowRateCheck.NoCheckDone;
                }

                // Pressure and temperature are normalised first because the density conversion,
                // and every flow conversion after it, takes them in bar A and degrees C.
                double dPressureBarA = uPressure.ConvertPressureTo_BarA(rw.OperatingPressure, rw.OperatingPressureUnits);
                double dTempDegC = uTemperature.ConvertTemperatureTo_DegC(rw.OperatingTemperature, rw.OperatingTemperatureUnits);
                // The optional Z factor and a saturated-steam flag taken from the fluid category
                // are passed along with the water/steam data set; the one density found here
                // serves all four flow conversions.
                double mdensity = uDensity.ConvertDensityTo_kgm3(rw.OperatingDensity, rw.OperatingDensityUnits, dPressureBarA, dTempDegC,
                    (!rw.IsZFactorNull() ? rw.ZFactor : (double?)null),
                    (rw.FluidCategory == (int)FlowMeter.ProbePart.FluidTypes.SaturatedSteam),
                    this.dsWaterSteam);
                double? dZFactor = null;

                if (!rw.IsZFactorNull()) dZFactor = rw.ZFactor;

                // same ops for max/normal/min
                FlowRateCheck result = FlowRateCheck.FlowRatesDescendOK;

                // Turned on only when values may be cleared; the finally block turns it off again,
                // even after an exception.
                if (bClearIfTooBig) _Undo.GroupUndos = true;

                // CompMaximum holds the ceiling the next flow must not exceed, and CompNormal
                // holds the flow being tested; the meter's own maximum flow is the first ceiling.
                double? CompMaximum = null, CompNormal = null;

                if (!rw.IsMeterMaxFlowNull() && !rw.IsMeterMaxFlowUnitsNull())
                    CompMaximum = uFlow.ConvertFlowTom3perHour(mdensity, rw.MeterMaxFlow, rw.MeterMaxFlowUnits, dPressureBarA, dTempDegC, dZFactor);

                if (!rw.IsMaximumFlowNull() && !rw.IsMaximumFlowUnitsNull()) // NB I am using the same density figure here for all 3 flow units
                    CompNormal = uFlow.ConvertFlowTom3perHour(mdensity, rw.MaximumFlow, rw.MaximumFlowUnits, dPressureBarA, dTempDegC, dZFactor);

                // Example: meter max 100 m3/h and entered maximum 120 m3/h gives 120 > 100, so the
                // maximum is out of order. A comparison is made only when both figures were
                // converted.
                if (CompMaximum != null && CompNormal != null && CompNormal > CompMaximum)
                {
                    if (bClearIfTooBig)
                    {
                        if (bBeginEndEdit) rw.BeginEdit();
                        rw.SetMaximumFlowNull();
                        if (bBeginEndEdit) rw.EndEdit();
                        // ReadValue refreshes the bound control so it shows the nulled value
                        // straight away.
                        MaximumFlow.DataBindings[0].ReadValue();
                    }
                    if (bShowViaUI)
                        MaximumFlow.Border.BorderColor = Color.Red;
                    result = FlowRateCheck.FlowRatesOutofOrder;
                }
                else
                {
                    // An accepted maximum becomes the ceiling for the normal flow; if the maximum
                    // failed, the meter maximum stays the ceiling.
                    if (CompNormal != null) CompMaximum = CompNormal;
                    MaximumFlow.Border.BorderColor = Color.Empty;
                }

                if (!rw.IsNormalFlowNull() && !rw.IsNormalFlowUnitsNull()) // NB I am using the same density figure here for all 3 flow units
                    CompNormal = uFlow.ConvertFlowTom3perHour(mdensity, rw.NormalFlow, rw.NormalFlowUnits, dPressureBarA, dTempDegC, dZFactor);

                // Example: a ceiling of 80 m3/h from the maximum and a normal flow of 90 m3/h mark
                // the normal flow out of order, and 80 stays the ceiling for the minimum.
                if (CompMaximum != null && CompNormal != null && CompNormal > CompMaximum)
                {
                    if (bClearIfTooBig)
                    {
                        if (bBeginEndEdit) rw.BeginEdit();
                        rw.SetNormalFlowNull();
                        if (bBeginEndEdit) rw.EndEdit();
                        NormalFlow.DataBindings[0].ReadValue();
                    }
                    if (bShowViaUI)
                        NormalFlow.Border.BorderColor = Color.Red;
                    result = FlowRateCheck.FlowRatesOutofOrder;
                }
                else
                {
                    // An accepted normal flow lowers the ceiling for the minimum flow.
                    if (CompNormal != null) CompMaximum = CompNormal;
                    NormalFlow.Border.BorderColor = Color.Empty;
                }

                // we shouldn't need this check for Min I think, it will never be too big
                // but do it all the same in case it somehow changes the result
                if (!rw.IsMinimumFlowNull() && !rw.IsMinimumFlowUnitsNull())
                    CompNormal = uFlow.ConvertFlowTom3perHour(mdensity, rw.MinimumFlow, rw.MinimumFlowUnits, dPressureBarA, dTempDegC, dZFactor);

                // The minimum is the last figure, so it is only marked or cleared and no ceiling
                // is updated after it.
                if (CompMaximum != null && CompNormal != null && CompNormal > CompMaximum)
                {
                    if (bClearIfTooBig)
                    {
                        if (bBeginEndEdit) rw.BeginEdit();
                        rw.SetMinimumFlowNull();
                        if (bBeginEndEdit) rw.EndEdit();
                        MinimumFlow.DataBindings[0].ReadValue();
                    }
                    if (bShowViaUI)
                        MinimumFlow.Border.BorderColor = Color.Red;
                    result = FlowRateCheck.FlowRatesOutofOrder;
                }
                else
                {
                    MinimumFlow.Border.BorderColor = Color.Empty;
                }

                return result;
            }
            catch (Exception exError)
            {
                // Any conversion or binding failure is traced and reported as NoCheckDone with all
                // three borders reset.
                Trace.Write(ErrorHandling.ErrorReporter("CheckFlowRates", exError));
                this.ClearFlowRateUI();
                return FlowRateCheck.NoCheckDone;
            }
            finally
            {
                if (bClearIfTooBig) _Undo.GroupUndos = false;
            }
        }
        /// <summary>
        /// Resets the three flow controls to the default border colour; used whenever no check
        /// result is shown.
        /// </summary>
        private void ClearFlowRateUI()
        {
            this.MaximumFlow.Border.BorderColor = Color.Empty;
            this.NormalFlow.Border.BorderColor = Color.Empty;
            this.MinimumFlow.Border.BorderColor = Color.Empty;
        }
        #endregion CheckFlowRates

        #region ApplyBusinessRules
        /// <summary>
        /// Applies our business rules to see if the flowmeter model still meets all the requirements of the flow application
        /// </summary>
        /// <param name="bReportError">True if we want it to report an error when the constraints have been broken. False if we just want it to check and rectify all the constraints that we can fix.</param>
        private bool ProcessBusinessRulesAndWarnings(bool bReportError)
        {
            // Re-entrancy guard: while the form is busy with another event, this call does nothing
            // and reports success.
            if (FormBusy != FormEventHandling.Default) return true;
            try
            {
                // The form stays marked busy for the whole run, and the finally block restores
                // Default even when the run fails.
                FormBusy = FormEventHandling.Busy;
                // A null row means every row in the default view, with each row change wrapped in
                // BeginEdit/EndEdit.
                return this.ProcessBusinessRulesAndWarnings(bReportError, null, true);
            }
            catch (Exception exError)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ApplyBusinessRules", exError));
                // An exception is traced and treated as a rule failure.
                return false;
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
            }
        }
        /// <summary>
        /// We can process just one row or all the rows
        /// </summary>
        private bool ProcessBusinessRulesAndWarnings(bool bReportError, FlowMeter.ProbePart.ProbePartNumberRow rw, bool bBeginEndEdit)
        {
            // Constraint flags from each row are OR-ed together, so a single failing row makes the
            // whole result fail.
            ProbeConstraint fConstraints = 0;
            List<BusinessRuleErrorList> ruleErrorList = new List<BusinessRuleErrorList>();

            if (rw != null)
            {
                BusinessRuleErrorList msgs = new BusinessRuleErrorList(rw);
                
                fConstraints |= this.ProcessBusinessRulesAndWarningsForRow(rw, bBeginEndEdit, msgs);

                ruleErrorList.Add(msgs);
            }
            else
            {
                // Only rows visible through DefaultView are checked, in its order, and each row
                // gets its own message list for the dialog.
                foreach (DataRowView row in dsUserData.ProbePartNumber.DefaultView)
                {
                    FlowMeter.ProbePart.ProbePartNumberRow rwpart = (FlowMeter.ProbePart.ProbePartNumberRow)row.Row;

                    BusinessRuleErrorList msgs = new BusinessRuleErrorList(rwpart);

                    fConstraints |= this.ProcessBusinessRulesAndWarningsForRow(rwpart, bBeginEndEdit, msgs);

                    ruleErrorList.Add(msgs);
                }
            }

            // Returns true when no row raised a constraint flag. Otherwise it returns false,
            // unless bReportError is set and the user picks Ignore in the error dialog.
            if (fConstraints != ProbeConstraint.NoError)
            {
                if (bReportError)
                {
                        bool bERRALLOWED = false;
                        // The dialog is told errors are allowed when any override bit other than
                        // PasswordedItems and AccessoryChecks_Allow is set. Example: with only
                        // PasswordedItems set, the masked value is zero, so bERRALLOWED stays
                        // false.
                        if ((Properties.Settings.Default.OverrideBusinessRules & (int)~(BusinessRuleOverride.PasswordedItems | BusinessRuleOverride.AccessoryChecks_Allow)) > 0) bERRALLOWED = true;

                        // The second argument tells the dialog whether the view holds more than
                        // one row.
                        frmBusinessRuleError isBusinessRuled = new frmBusinessRuleError(ruleErrorList, (this.dsUserData.ProbePartNumber.DefaultView.Count > 1), bERRALLOWED);

                        if (isBusinessRuled.ShowDialog(this) == DialogResult.Ignore)
                        {
                            return true;
                        }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the OR of the row's own constraint flags, plus ProbeConstraint.Error when any
        /// Error-type rule gives a message. Warning and info rules are stored on the row but never
        /// change the returned flags.
        /// </summary>
        private ProbeConstraint ProcessBusinessRulesAndWarningsForRow(FlowMeter.ProbePart.ProbePartNumberRow rwPart, bool bBeginEndEdit, BusinessRuleErrorList msgs)
        {
            // CheckConstraints appends its messages to msgs.MsgList, which is both stored on the
            // row below and shown by the error dialog.
            ProbeConstraint fConstraints = rwPart.CheckConstraints(dsModels, uPressure, uDiffPress, uTemperature, uLength, dsLookups, msgs.MsgList);

            List<string> laDependAllMsgs = GetBusinessRules(rwPart, BusinessRuleType.Error);
            if (laDependAllMsgs.Count > 0)
            {
                msgs.MsgList.AddRange(laDependAllMsgs);
                fConstraints |= ProbeConstraint.Error;
            }

            // store constraint messages
            SetErrorMessages(rwPart, msgs.MsgList, bBeginEndEdit);
            // Each GetBusinessRules call evaluates every rule row again for the given rule type.
            SetWarningMessages(rwPart, GetBusinessRules(rwPart, BusinessRuleType.Warning), bBeginEndEdit);
            SetInfoMessages(rwPart, GetBusinessRules(rwPart, BusinessRuleType.Info), bBeginEndEdit);

            return fConstraints;
        }
        //============================================================================
        // Events
        // Used by Ribbon for formula display
        // MODELNO
        // MATERIAL
        // ISOVALVE
        // DPCONNECTION
        // ACCESSORIES
        //============================================================================
        private bool ShowPasswordedItems { get { return IsBusinessRuleOverridden(BusinessRuleOverride.PasswordedItems); } }
        /// <summary>
        /// Each CheckValueValidForDisplay handler follows one pattern. An override bit shows every
        /// value, and no current row hides every value. Otherwise the candidate is looked up by
        /// Value.ToString() and passed to a constraint check with a null message list, and any
        /// exception shows the value. This one accepts a model only when CheckConstraints_Model
        /// returns NoError for the current row.
        /// </summary>
        private bool ModelNo_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.ModelChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.ModelDataRow rwModel = dsModels.ModelData.GetModel(Value.ToString());
                if (rw.CheckConstraints_Model(rwModel, uPressure, uDiffPress, uTemperature, uLength, dsLookups, null) == ProbeConstraint.NoError)
                    return true;
                else
                    return false;
            }
            catch
            {
                // A lookup or check error keeps the choice visible rather than hiding it.
                return true;
            }
        }
        /// <summary>
        /// Hides probe materials that CheckConstraints_ProbeMaterial rejects for the current row.
        /// </summary>
        private bool Model_ProbeMaterial_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.ModelMaterialChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.MaterialDataRow rwMat = dsModels.MaterialData.FindByMaterial(Value.ToString());
                if (rw.CheckConstraints_ProbeMaterial(rwMat, null) == ProbeConstraint.NoError) return true;
                else return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Hides isolation valves rejected for the current row; the valve check also receives the
        /// temperature units.
        /// </summary>
        private bool Model_IsoValve_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.IsoValveChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.IsoValveDataRow rwVal = dsModels.IsoValveData.GetIsoValve(Value.ToString());
                if (rw.CheckConstraints_IsoValve(rwVal, uTemperature, null) == ProbeConstraint.NoError) return true;
                else return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Shares the ModelMaterialChecks override with the probe material filter, so one setting
        /// turns off both material filters.
        /// </summary>
        private bool Model_PipeFittingMaterial_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.ModelMaterialChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.MaterialDataRow rwMat = dsModels.MaterialData.FindByMaterial(Value.ToString());
                if (rw.CheckConstraints_PipeFittingMaterial(rwMat, null) == ProbeConstraint.NoError) return true;
                else return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Hides DP connections rejected by CheckConstraints_DPConn for the current row.
        /// </summary>
        private bool Model_DPConnection_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.DPChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.DPConnDataRow rwDP = dsModels.DPConnData.GetDPConn(Value.ToString());
                if (rw.CheckConstraints_DPConn(rwDP, null) == ProbeConstraint.NoError) return true;
                else return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Accessories marked Passworded stay hidden unless the PasswordedItems override is set,
        /// whatever the constraint check says.
        /// </summary>
        private bool Accessories_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.AccessoryChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.AccessoryDataRow rwAcc = dsModels.AccessoryData.GetAccessory(Value.ToString());
                if (rwAcc != null && rwAcc.Passworded && !ShowPasswordedItems) return false;
                // Passes all five accessory groups, together with the row's chosen accessories
                // from dsUserData.Accessories.
                if (rw.CheckConstraints_Accessory(rwAcc, AccessoryGroupNumber.Connection | AccessoryGroupNumber.Orientation | AccessoryGroupNumber.PipeFittingMatl | AccessoryGroupNumber.PipeFittingType | AccessoryGroupNumber.Other, dsUserData.Accessories, null) == ProbeConstraint.NoError)
                    return true;
                else return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Differs from the general accessory filter in two ways. Orientation is left out of the
        /// group set, and NotCompatibleWithOneOrMoreModels is also accepted, after which the
        /// accessory must pass a second check against the values currently selected in this list.
        /// </summary>
        private bool Accessories_OrientationThread_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.AccessoryChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.AccessoryDataRow rwAcc = dsModels.AccessoryData.GetAccessory(Value.ToString());
                if (rwAcc != null && rwAcc.Passworded && !ShowPasswordedItems) return false;
                ProbeConstraint probeConstraint = rw.CheckConstraints_Accessory(rwAcc, AccessoryGroupNumber.Connection | AccessoryGroupNumber.PipeFittingMatl | AccessoryGroupNumber.PipeFittingType | AccessoryGroupNumber.Other, dsUserData.Accessories, null);
                if (probeConstraint == ProbeConstraint.NoError || probeConstraint == ProbeConstraint.NotCompatibleWithOneOrMoreModels)
                {
                    // just check the current selection and if it passes, allow it to be ticked
                    if (rw.CheckConstraints_Accessory(rwAcc, SelectedValues, null) == ProbeConstraint.NoError) return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Same two-step check as the orientation filter, but the group set leaves out
        /// PipeFittingType instead of Orientation.
        /// </summary>
        private bool Accessories_PipeFittings_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.AccessoryChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.AccessoryDataRow rwAcc = dsModels.AccessoryData.GetAccessory(Value.ToString());
                if (rwAcc != null && rwAcc.Passworded && !ShowPasswordedItems) return false;
                ProbeConstraint probeConstraint = rw.CheckConstraints_Accessory(rwAcc, AccessoryGroupNumber.Connection | AccessoryGroupNumber.Orientation | AccessoryGroupNumber.PipeFittingMatl | AccessoryGroupNumber.Other, dsUserData.Accessories, null);
                if (probeConstraint == ProbeConstraint.NoError || probeConstraint == ProbeConstraint.NotCompatibleWithOneOrMoreModels)
                {
                    // just check the current selection and if it passes, allow it to be ticked
                    if (rw.CheckConstraints_Accessory(rwAcc, SelectedValues, null) == ProbeConstraint.NoError) return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// Same two-step check, with Other left out of the group set; Connection, Orientation and
        /// PipeFittingMatl are still passed.
        /// </summary>
        private bool Accessories_Other_CheckValueValidForDisplay(Object Value, Object[] SelectedValues)
        {
            try
            {
                if (IsBusinessRuleOverridden(BusinessRuleOverride.AccessoryChecks)) return true;

                FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
                if (rw == null) return false;

                FlowMeter.ProbeData.AccessoryDataRow rwAcc = dsModels.AccessoryData.GetAccessory(Value.ToString());
                if (rwAcc != null && rwAcc.Passworded && !ShowPasswordedItems) return false;
                ProbeConstraint probeConstraint = rw.CheckConstraints_Accessory(rwAcc, AccessoryGroupNumber.Connection | AccessoryGroupNumber.Orientation | AccessoryGroupNumber.PipeFittingMatl, dsUserData.Accessories, null);
                if (probeConstraint == ProbeConstraint.NoError || probeConstraint == ProbeConstraint.NotCompatibleWithOneOrMoreModels)
                {
                    // just check the current selection and if it passes, allow it to be ticked
                    if (rw.CheckConstraints_Accessory(rwAcc, SelectedValues, null) == ProbeConstraint.NoError) return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }

        #endregion ApplyBusinessRules

        #region UI Override helpers
        /// <summary>
        /// Reads the override bits from the integer setting. HasFlag is true only when every bit in
        /// brule is set, so a combined value needs all of its parts. A failure reading the setting
        /// counts as not overridden.
        /// </summary>
        public static bool IsBusinessRuleOverridden(BusinessRuleOverride brule)
        {
            try
            {
                int rules = Properties.Settings.Default.OverrideBusinessRules;
                if (((BusinessRuleOverride)rules).HasFlag(brule)) return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sets or clears the bits of brule in the setting and leaves the other bits untouched; any
        /// exception is ignored, and this method only assigns the setting, without saving it.
        /// Example: rules 5 with brule 4 and bSet false gives 5 &amp; ~4 = 1.
        /// </summary>
        public static void SetBusinessRuleOverride(BusinessRuleOverride brule, bool bSet)
        {
            try
            {
                int rules = Properties.Settings.Default.OverrideBusinessRules;
                if (bSet) rules |= (int)brule;
                else rules &= ~((int)brule);
                Properties.Settings.Default.OverrideBusinessRules = rules;
            }
            catch
            {
            }
        }
        #endregion UI Override helpers

        #region Business Rules counter
        /// <summary>
        /// Gets the business rule messages for the current row
        /// </summary>
        private List<string> GetBusinessRules(BusinessRuleType ruleType)
        {
            // Uses GetRow() for the current row; a null row yields an empty list.
            return GetBusinessRules(GetRow(), ruleType);
        }
        /// <summary>
        /// Gets the business rule messages for a particular row
        /// </summary>
        private List<string> GetBusinessRules(FlowMeter.ProbePart.ProbePartNumberRow rwPart, BusinessRuleType ruleType)
        {
            List<string> laMessages = new List<string>();
            if (rwPart == null) return laMessages;
            // Every rule row is evaluated against the part; a null or empty result from ApplyRule
            // adds nothing to the list.
            foreach (FlowMeter.BusinessRules.InfoErrorWarningRow rwRule in dsBusinessRules.InfoErrorWarning)
            {
                try
                {
                    string message = rwRule.ApplyRule(ruleType, rwPart, this.dsUserData, this.uDensity, this.uDiffPress, this.uFlow, this.uLength, this.uPressure, this.uTemperature, this.uVelocity, this.uViscosity, this.dsWaterSteam);
                    if (!String.IsNullOrEmpty(message)) laMessages.Add(message);
                }
                catch (Exception exError)
                {
                    // A rule that throws is traced and skipped, so one faulty rule does not stop
                    // the others or lose their messages.
                    Trace.Write(ErrorHandling.ErrorReporter("GetBusinessRules", exError));
                }
            }
            return laMessages;
        }

        #endregion Business Rules counter

        #region Validation results
        /// <summary>
        /// Joins the messages with new lines and writes ErrorMessages only on a real change. An
        /// empty list nulls the column if it holds text, and a non-empty list is written when the
        /// column is null or differs ignoring case. Example: A and B give A, a new line, then B.
        /// </summary>
        private void SetErrorMessages(FlowMeter.ProbePart.ProbePartNumberRow rw, List<string> msgs, bool bBeginEndEdit)
        {
            if (rw == null) return; // for all order validity test
            StringBuilder result = new StringBuilder();
            foreach (string s in msgs)
            {
                if (result.Length > 0) result.Append(Environment.NewLine);
                result.Append(s);
            }
            if (result.Length == 0)
            {
                if (!rw.IsErrorMessagesNull())
                {
                    if (bBeginEndEdit) rw.BeginEdit();
                    rw.SetErrorMessagesNull();
                    if (bBeginEndEdit) rw.EndEdit();
                }
            }
            else if (rw.IsErrorMessagesNull() || String.Compare(rw.ErrorMessages, result.ToString(), StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (bBeginEndEdit) rw.BeginEdit();
                rw.ErrorMessages = result.ToString();
                if (bBeginEndEdit) rw.EndEdit();
            }
        }
        /// <summary>
        /// Same change-only write as SetErrorMessages, applied to the WarningMessages column.
        /// </summary>
        private void SetWarningMessages(FlowMeter.ProbePart.ProbePartNumberRow rw, List<string> msgs, bool bBeginEndEdit)
        {
            if (rw == null) return; // for all order validity test
            StringBuilder result = new StringBuilder();
            foreach (string s in msgs)
            {
                if (result.Length > 0) result.Append(Environment.NewLine);
                result.Append(s);
            }
            if (result.Length == 0)
            {
                if (!rw.IsWarningMessagesNull())
                {
                    if (bBeginEndEdit) rw.BeginEdit();
                    rw.SetWarningMessagesNull();
                    if (bBeginEndEdit) rw.EndEdit();
                }
            }
            else if (rw.IsWarningMessagesNull() || String.Compare(rw.WarningMessages, result.ToString(), StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (bBeginEndEdit) rw.BeginEdit();
                rw.WarningMessages = result.ToString();
                if (bBeginEndEdit) rw.EndEdit();
            }

        }
        /// <summary>
        /// Same change-only write, applied to InfoMessages; because the compare ignores case, a
        /// change in letter case alone is not stored.
        /// </summary>
        private void SetInfoMessages(FlowMeter.ProbePart.ProbePartNumberRow rw, List<string> msgs, bool bBeginEndEdit)
        {
            if (rw == null) return; // for all order validity test
            StringBuilder result = new StringBuilder();
            foreach (string s in msgs)
            {
                if (result.Length > 0) result.Append(Environment.NewLine);
                result.Append(s);
            }
            if (result.Length == 0)
            {
                if (!rw.IsInfoMessagesNull())
                {
                    if (bBeginEndEdit) rw.BeginEdit();
                    rw.SetInfoMessagesNull();
                    if (bBeginEndEdit) rw.EndEdit();
                }
            }
            else if (rw.IsInfoMessagesNull() || String.Compare(rw.InfoMessages, result.ToString(), StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (bBeginEndEdit) rw.BeginEdit();
                rw.InfoMessages = result.ToString();
                if (bBeginEndEdit) rw.EndEdit();
            }

        }

        #endregion Validation results

    }

}
