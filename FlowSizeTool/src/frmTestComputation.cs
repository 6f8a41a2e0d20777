/*
 * Computes one of three linked meter values (differential pressure, flow, K factor) from the other
 * two, for the fluid category stored on the probe row, by calling into a Compute instance. Load
 * fills the unit lists and seeds the boxes from the row, and Shown runs the input-parameter step
 * and caches operating pressure, temperature and Z factor, which every flow conversion then reads.
 * Recalculation goes through btnCalc_Click, whether from a paused edit (via the timer), leaving a
 * box, a units change or rotating the panels. A busy counter makes btnCalc_Click return at once
 * while loading or already computing, so events raised by programmatic value changes do not
 * recurse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using CustomItems;
using FlowMeter;
using UtilityForms;

using FlowSizeTool.Properties;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace FlowSizeTool
{
    public partial class frmTestComputation : Form
    {
        /// <summary>
        /// Which value is computed from the other two; the name reads as "result from inputs".
        /// Values start at 1, and RotateBoxes cycles them in declaration order.
        /// </summary>
        private enum TestMode
        {
            KfromDPandFlow = 1,
            FlowfromKandDP,
            DPfromFlowandK
        }

        #region Members

        private Compute _compute;
        /// <summary>
        /// Starts as K-from-DP-and-flow, which matches the designer leaving only txtKFactor
        /// read-only.
        /// </summary>
        private TestMode _tstMode = TestMode.KfromDPandFlow;

        private UnitsDensity _dsUD;
        private UnitsFlow _dsUF;
        private UnitsTemperature _dsUT;
        private UnitsPressure _dsUP;
        private UnitsDP _dsUDP;
        private SupportedFluids _dsFluid;

        /// <summary>
        /// Probe row supplying fluid category, starting values and units, and the operating
        /// conditions for the Compute object.
        /// </summary>
        private FlowMeter.ProbePart.ProbePartNumberRow _rwTB;

        private SupportedFluidCategory _fldCat;
        /// <summary>
        /// Operating pressure in bar A and temperature in °C, both set in Shown; they stay 0 until
        /// then, and the flow conversion helpers pass them on.
        /// </summary>
        private double _Press;
        private double _Temp;
        /// <summary>
        /// Stays null unless the probe row carries a Z factor; it is passed as-is to every flow
        /// unit conversion.
        /// </summary>
        private double? _ZFactor = null;
        /// <summary>
        /// K factor the dialog opened with, or -1 when the row marked it as user supplied;
        /// IsUserKFactor compares against it.
        /// </summary>
        private double _InitialKFactor;
        /// <summary>
        /// Set when the user types in an editable box; the timer tick only recalculates while it is
        /// true, and each compute method clears it.
        /// </summary>
        private bool _bModified = false;
        /// <summary>
        /// Nesting depth behind the FormBusy property; any value above zero means busy.
        /// </summary>
        private int _BusyLevel = 0;
        /// <summary>
        /// Shared list handed to each FillComboWithLookup and SetFlowListToLiquid call in Load.
        /// </summary>
        private List<DataTable> _dtLookups = new List<DataTable>();
        #endregion

        #region Public Defs

        /// <summary>
        /// Builds the Compute engine from all the datasets and keeps the unit tables needed for
        /// conversions; no values are read from the row until Load.
        /// </summary>
        public frmTestComputation(SupportedFluids dsFluid, UnitsFlow dsUF, UnitsDensity dsUD, UnitsLength dsUL, UnitsVelocity dsUV, UnitsPressure dsUP,
                                  UnitsDP dsUDP, UnitsTemperature dsUT, Lookups dsLookups, ProbeData dsMC, SteamTable dsSteam, ProbePart.ProbePartNumberRow rwTB)
        {
            InitializeComponent();

            _compute = new Compute(dsFluid, dsUF, dsUD, dsUL, dsUV, dsUP, dsUDP, dsUT, dsLookups, dsMC, dsSteam);
            _dsUD = dsUD;
            _dsUF = dsUF;
            _dsUT = dsUT;
            _dsUP = dsUP;
            _dsUDP = dsUDP;
            _dsFluid = dsFluid;
            _rwTB = rwTB;
        }


        /// <summary>
        /// Flow in whatever unit cmbFlowUnits shows, rounded with the Flow rounding type.
        /// </summary>
        public double? Flow
        {
            get
            {
                // An empty box means "no value", which the compute methods treat as a missing
                // input.
                if (String.IsNullOrEmpty(txtFlow.Text))
                    return null;

                // Calling the setter rewrites the box with the formatted number; if that changes
                // the text, TextChanged fires and marks the form modified, which the compute
                // methods' finally blocks clear again.
                double dResult = NumberFormatParse.ParseNumeric(txtFlow.Text, NumberRoundingType.Flow);
                //Use the property accessor to format the control text...
                Flow = dResult;
                return dResult;
            }
            set
            {
                if (!value.HasValue)
                {
                    txtFlow.Text = string.Empty;
                    return;
                }

                // FormatNumeric may give null or DBNull, in which case the box is cleared rather
                // than showing "null".
                object objValue = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Flow);
                if (objValue == null || objValue == DBNull.Value)
                    txtFlow.Text = String.Empty;
                else
                    txtFlow.Text = objValue.ToString();
            }
        }

        /// <summary>
        /// Returns the selected unit key (the combo's value member), or an empty string when
        /// nothing is selected.
        /// </summary>
        public string FlowUnits
        {
            get
            {
                if (cmbFlowUnits.SelectedIndex < 0)
                    return string.Empty;
                return cmbFlowUnits.SelectedValue.ToString();
            }
            set
            {
                // Assigning a key that is not in the list leaves no valid selection, after which
                // the unit-based flow properties return null.
                cmbFlowUnits.SelectedValue = value;
            }
        }

        /// <summary>
        /// Flow converted to m³/h for liquid computations; null when the box is empty or no flow
        /// unit is selected.
        /// </summary>
        public double? FlowInm3perhour
        {
            get
            {
                double? dFlow = Flow;
                if (!dFlow.HasValue || cmbFlowUnits.SelectedIndex < 0)
                    return null;

                return ConvertTom3perhour(Flow.Value, cmbFlowUnits.SelectedValue.ToString());
            }
            set
            {
                if (!value.HasValue || cmbFlowUnits.SelectedIndex < 0)
                {
                    txtFlow.Text = string.Empty;
                    return;
                }

                // Converts a m³/h result back into the selected display unit before formatting it
                // into the box.
                object objValue = NumberFormatParse.FormatNumeric(ConvertFromm3perhour(value.Value, cmbFlowUnits.SelectedValue.ToString()), NumberRoundingType.Pressure);
                if (objValue == null || objValue == DBNull.Value)
                    txtFlow.Text = String.Empty;
                else
                    txtFlow.Text = objValue.ToString();
            }
        }

        /// <summary>
        /// Flow converted to normal m³/h, the basis used for gas computations; same null rules as
        /// the m³/h variant.
        /// </summary>
        public double? FlowInnm3perhour
        {
            get
            {
                double? dFlow = Flow;
                if (!dFlow.HasValue || cmbFlowUnits.SelectedIndex < 0)
                    return null;

                return ConvertTonormalm3perhour(Flow.Value, cmbFlowUnits.SelectedValue.ToString());
            }
            set
            {
                if (!value.HasValue || cmbFlowUnits.SelectedIndex < 0)
                {
                    txtFlow.Text = string.Empty;
                    return;
                }

                object objValue = NumberFormatParse.FormatNumeric(ConvertFromnormalm3perhour(value.Value, cmbFlowUnits.SelectedValue.ToString()), NumberRoundingType.Pressure);
                if (objValue == null || objValue == DBNull.Value)
                    txtFlow.Text = String.Empty;
                else
                    txtFlow.Text = objValue.ToString();
            }
        }


        /// <summary>
        /// Flow converted to kg/h, the basis used for mass computations; same null rules as the
        /// other unit variants.
        /// </summary>
        public double? FlowInkgperhour
        {
            get
            {
                double? dFlow = Flow;
                if (!dFlow.HasValue || cmbFlowUnits.SelectedIndex < 0)
                    return null;

                return ConvertTokgperhour(Flow.Value, cmbFlowUnits.SelectedValue.ToString());
            }
            set
            {
                if (!value.HasValue || cmbFlowUnits.SelectedIndex < 0)
                {
                    txtFlow.Text = string.Empty;
                    return;
                }

                object objValue = NumberFormatParse.FormatNumeric(ConvertFromkgperhour(value.Value, cmbFlowUnits.SelectedValue.ToString()), NumberRoundingType.Flow);
                if (objValue == null || objValue == DBNull.Value)
                    txtFlow.Text = String.Empty;
                else
                    txtFlow.Text = objValue.ToString();
            }
        }

        /// <summary>
        /// Differential pressure in the unit shown by cmbDPUnits; the getter re-formats the box the
        /// same way Flow does.
        /// </summary>
        public double? DP
        {
            get
            {
                if (String.IsNullOrEmpty(txtDP.Text))
                    return null;

                double dResult = NumberFormatParse.ParseNumeric(txtDP.Text, NumberRoundingType.Density);
                //Use the property accessor to format the control text...
                DP = dResult;
                return dResult;
            }
            set
            {
                if (!value.HasValue)
                {
                    txtDP.Text = string.Empty;
                    return;
                }

                object objValue = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Density);
                if (objValue == null || objValue == DBNull.Value)
                    txtDP.Text = String.Empty;
                else
                    txtDP.Text = objValue.ToString();
            }
        }

        /// <summary>
        /// Selected DP unit key, or an empty string with no selection; Load assigns it from the row
        /// without a null check.
        /// </summary>
        public string DPUnits
        {
            get
            {
                if (cmbDPUnits.SelectedIndex < 0)
                    return string.Empty;
                return cmbDPUnits.SelectedValue.ToString();
            }
            set
            {
                cmbDPUnits.SelectedValue = value;
            }
        }


        /// <summary>
        /// DP converted to and from mbar, the unit the Compute calls take and return, using the DP
        /// unit table.
        /// </summary>
        public double? DPinmbarA
        {
            get
            {
                double? dVal = DP;
                if (!dVal.HasValue || cmbDPUnits.SelectedIndex < 0)
                    return null;

                return _dsUDP.ConvertPressureTo_mBar(DP.Value, cmbDPUnits.SelectedValue.ToString());
            }
            set
            {
                if (!value.HasValue || cmbDPUnits.SelectedIndex < 0)
                {
                    txtDP.Text = string.Empty;
                    return;
                }

                object objValue = NumberFormatParse.FormatNumeric(_dsUDP.ConvertPressureFrom_mBar(value.Value, cmbDPUnits.SelectedValue.ToString()), NumberRoundingType.Density);
                if (objValue == null || objValue == DBNull.Value)
                    txtDP.Text = String.Empty;
                else
                    txtDP.Text = objValue.ToString();
            }
        }


        /// <summary>
        /// K factor as displayed; the getter also re-formats the box text.
        /// </summary>
        public double? KFactor
        {
            get
            {
                if (String.IsNullOrEmpty(txtKFactor.Text))
                    return null;

                double dResult = NumberFormatParse.ParseNumeric(txtKFactor.Text, NumberRoundingType.KFactor);
                //Use the property accessor to format the control text...
                KFactor = dResult;
                return dResult;
            }
            set
            {
                if (!value.HasValue)
                {
                    txtKFactor.Text = string.Empty;
                    return;
                }

                object objValue = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.KFactor);
                if (objValue == null || objValue == DBNull.Value)
                    txtKFactor.Text = String.Empty;
                else
                    txtKFactor.Text = objValue.ToString();
            }
        }

        /// <summary>
        /// True when a K factor is present and differs from the opening value. Because
        /// _InitialKFactor is -1 for a user-supplied K, any non-negative K then counts as user
        /// supplied; with no K at all it returns false.
        /// </summary>
        public bool IsUserKFactor
        {
            get
            {
                double? dKFac = KFactor;
                if (!dKFac.HasValue)
                    return false;
                return !NumberFormatParse.Equal(_InitialKFactor, KFactor.Value);
            }
        }
        #endregion

        #region Private Defs


        /// <summary>
        /// Each conversion helper passes the computed density, the value, the unit key and the
        /// cached pressure (bar A), temperature (°C) and Z factor to the flow unit table, so all of
        /// them read values that Shown sets.
        /// </summary>
        private double? ConvertTom3perhour(double value, string units)
        {            
            return _dsUF.ConvertFlowTom3perHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }

        private double? ConvertTonormalm3perhour(double value, string units)
        {
            return _dsUF.ConvertFlowTonormalm3perHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }

        private double? ConvertTokgperhour(double value, string units)
        {
            return _dsUF.ConvertFlowTokgperHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }

        private double? ConvertFromm3perhour(double value, string units)
        {
            return _dsUF.ConvertFlowFromm3perHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }

        private double? ConvertFromnormalm3perhour(double value, string units)
        {
            return _dsUF.ConvertFlowFromnormalm3perHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }

        private double? ConvertFromkgperhour(double value, string units)
        {
            return _dsUF.ConvertFlowFromkgperHour(_compute.Densitykgm3.Value, value, units, _Press, _Temp, _ZFactor);
        }


        /// <summary>
        /// Gets flow in the basis that matches the fluid category plus the K factor, asks Compute
        /// for DP in mbar, and writes it back in the selected DP unit.
        /// </summary>
        private bool ComputeDPfromFlowandK()
        {
            try
            {
                double? dFlow = null;
                double? dKFac = KFactor;
                double dDP = 0.0;

                // When either input is missing the Compute call is skipped and cmpResult keeps
                // this default value.
                ComputeResults cmpResult = default(ComputeResults);
                switch (_fldCat)
                {
                    case SupportedFluidCategory.Gas:
                        dFlow = FlowInnm3perhour;
                        if (dFlow.HasValue && dKFac.HasValue)
                            cmpResult = _compute.ComputeGasDPFromFlowAndK(dFlow.Value, dKFac.Value, out dDP);
                        break;

                    case SupportedFluidCategory.Liquid:
                        dFlow = FlowInm3perhour;
                        if (dFlow.HasValue && dKFac.HasValue)
                            cmpResult = _compute.ComputeLiquidDPFromFlowAndK(dFlow.Value, dKFac.Value, out dDP);
                        break;

                    case SupportedFluidCategory.Mass:
                        dFlow = FlowInkgperhour;
                        if (dFlow.HasValue && dKFac.HasValue)
                            cmpResult = _compute.ComputeMassDPFromFlowAndK(dFlow.Value, dKFac.Value, out dDP);
                        break;
                }

                // Any result other than Success clears the DP box, so a stale value is never left
                // showing as the answer.
                if (cmpResult != ComputeResults.Success)
                {
                    DP = null;
                    return false;
                }

                DPinmbarA = dDP;
                return true;
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ComputeDPfromFlowandK", eX));
                return false;
            }
            finally
            {
                // Runs on every exit path, so a timer tick already queued after these writes does
                // not trigger a second computation.
                _bModified = false;
            }
        }


        /// <summary>
        /// Needs both K and DP (in mbar); if either is missing the flow box is cleared and nothing
        /// is computed.
        /// </summary>
        private bool ComputeFlowFromKandDP()
        {
            try
            {
                double? dKFac = KFactor;

                double? dPress = DPinmbarA;
                if (!dPress.HasValue || !dKFac.HasValue)
                {
                    Flow = null;
                    return false;
                }

                double dFlow = 0.0;
                ComputeResults cmpResult = default(ComputeResults);
                switch (_fldCat)
                {
                    case SupportedFluidCategory.Gas:
                        // The result is written to the box before the status is checked, and is
                        // then cleared again below if the call did not succeed.
                        cmpResult = _compute.ComputeGasFlowFromKAndDP(dKFac.Value, dPress.Value, out dFlow);
                        FlowInnm3perhour = dFlow;
                        break;

                    case SupportedFluidCategory.Liquid:
                        cmpResult = _compute.ComputeLiquidFlowFromKAndDP(dKFac.Value, dPress.Value, out dFlow);
                        FlowInm3perhour = dFlow;
                        break;

                    case SupportedFluidCategory.Mass:
                        cmpResult = _compute.ComputeMassFlowFromKAndDP(dKFac.Value, dPress.Value, out dFlow);
                        FlowInkgperhour = dFlow;
                        break;
                }

                if (cmpResult != ComputeResults.Success)
                {
                    Flow = null;
                    return false;
                }
                return true;
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ComputeFlowFromKandDP", eX));
                return false;
            }
            finally
            {
                _bModified = false;
            }
        }


        /// <summary>
        /// Reads DP in mbar and flow in the category's basis, computes K and writes it, clearing
        /// the box when the result is not Success.
        /// </summary>
        private bool ComputeKfromDPandFlow()
        {
            try
            {
                double? dPress = DPinmbarA;
                double? dFlow = null;
                double dKFac = 0.0;

                ComputeResults cmpResult = default(ComputeResults);
                switch (_fldCat)
                {
                    case SupportedFluidCategory.Gas:
                        dFlow = FlowInnm3perhour;
                        if (dFlow.HasValue && dPress.HasValue)
                            cmpResult = _compute.ComputeGasKFromDPAndFlow(dPress.Value, dFlow.Value, out dKFac);
                        break;

                    case SupportedFluidCategory.Liquid:
                        dFlow = FlowInm3perhour;
                        if (dFlow.HasValue && dPress.HasValue)
                            cmpResult = _compute.ComputeLiquidKFromDPAndFlow(dPress.Value, dFlow.Value, out dKFac);
                        break;

                    case SupportedFluidCategory.Mass:
                        dFlow = FlowInkgperhour;
                        if (dFlow.HasValue && dPress.HasValue)
                            cmpResult = _compute.ComputeMassKFromDPAndFlow(dPress.Value, dFlow.Value, out dKFac);
                        break;
                }

                if (cmpResult != ComputeResults.Success)
                {
                    KFactor = null;
                    return false;
                }

                KFactor = dKFac;
                return true;
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ComputeKfromDPandFlow", eX));
                return false;
            }
            finally
            {
                _bModified = false;
            }
        }
        #endregion

        #region Form Events

        /// <summary>
        /// Seeds the dialog from the probe row while marked busy, so the combo change events raised
        /// here reach btnCalc_Click and return at once.
        /// </summary>
        private void frmTestComputation_Load(object sender, EventArgs e)
        {
            try
            {
                this.FormBusy = FormEventHandling.Busy;

                // With a null category the field keeps its default enum value and the
                // liquid-specific list filtering is skipped.
                if (!_rwTB.IsFluidCategoryNull())
                    _fldCat = (SupportedFluidCategory)_rwTB.FluidCategory;

                Program.FillComboWithLookup(_dtLookups, this.cmbDPUnits, _dsUDP.DP, _dsUDP.DP.ShortNameColumn.ColumnName, _dsUDP.DP.UnitNameColumn.ColumnName);
                Program.FillComboWithLookup(_dtLookups, this.cmbFlowUnits, _dsUF.Flow, _dsUF.Flow.ShortNameColumn.ColumnName, _dsUF.Flow.UnitNameColumn.ColumnName);

                // For liquids the flow unit list is narrowed before the row's flow unit is
                // selected, so that selection is made from the reduced list.
                if (_fldCat == SupportedFluidCategory.Liquid)
                    Program.SetFlowListToLiquid(_dtLookups, this.cmbFlowUnits, _dsUF);

                if (!_rwTB.IsMeterMaxFlowUnitsNull())
                    this.FlowUnits = _rwTB.MeterMaxFlowUnits;
                if (!_rwTB.IsMeterMaxFlowNull())
                    Flow = _rwTB.MeterMaxFlow;
                if (!_rwTB.IsKFactorNull())
                {
                    // txtKFactor is read-only in the default mode, so this write does not mark the
                    // form modified; the flow and DP writes do start the timer.
                    KFactor = _rwTB.KFactor;
                    //If using a user specfied K Factor, then we should not treat th
                    //incoming value as the default so set it negative...
                    if (_rwTB.UserKFactor)
                        _InitialKFactor = -1.0;
                    else
                        _InitialKFactor = KFactor.Value;
                }
                // Unlike the other fields this is assigned without a null check on the row.
                this.DPUnits = _rwTB.DPUnits;
                if (!_rwTB.IsDPatMeterMaxNull())
                    DP = _rwTB.DPatMeterMax;
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmTestComputation_Load", eX));
            }
            finally
            {
                // Drops back one busy level even if seeding threw part-way through.
                this.FormBusy = FormEventHandling.Default;
            }
        }


        /// <summary>
        /// Runs after Load, once the form is visible: validates the inputs through Compute, fills
        /// the properties label and caches the conversion conditions before the first calculation.
        /// </summary>
        private void frmTestComputation_Shown(object sender, EventArgs e)
        {
            try
            {
                // On InvalidInputParams the message is shown both in the label and in a message
                // box, and the dialog closes without any calculation.
                if (_compute.ComputeInputParameters(_rwTB, false, true) == ComputeResults.InvalidInputParams)
                {
                    string sErr = String.Format(Resources.Error_TestComputeInputParamFailure, new object[] { _compute.ErrorMessage });
                    lblFluidProperties.Text = sErr;
                    CustomItems.MessageBox.Show(sErr, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close();
                    return;
                }

                // Fills the {0}–{6} placeholders from the designer text; afterwards the label
                // holds finished text, which GetTestComputationAsText depends on. The area uses
                // "#0.00", so 12.3456 cm² shows as "12.35".
                this.lblFluidProperties.Text = String.Format(this.lblFluidProperties.Text,
                                            _rwTB.GetFluidCategoryName(_dsFluid),
                                            _rwTB.GetFluidName(_dsFluid, false),
                                            _rwTB.OperatingPressure,
                                            _rwTB.OperatingPressureUnits,
                                            _rwTB.OperatingTemperature,
                                            _rwTB.OperatingTemperatureUnits,
                                            String.Format("{0:#0.00}", _compute.PipeCrossSectionalAreacm2)
                                        );
                if (_compute.ComputeType == SupportedFluidCategory.Gas && !_rwTB.IsZFactorNull())
                    this.lblFluidProperties.Text += String.Format(Resources.Lbl_GasZFactor, _rwTB.ZFactor);


                // Pressure and temperature are normalised to bar A and °C here and reused by every
                // flow conversion helper.
                _Press = _dsUP.ConvertPressureTo_BarA(_rwTB.OperatingPressure, _rwTB.OperatingPressureUnits);
                _Temp = _dsUT.ConvertTemperatureTo_DegC(_rwTB.OperatingTemperature, _rwTB.OperatingTemperatureUnits);
                if (!_rwTB.IsZFactorNull())
                    _ZFactor = _rwTB.ZFactor;

                // First calculation, run only after the conditions above are cached, because the
                // flow conversions read them.
                this.btnCalc_Click(this, EventArgs.Empty);
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmTestComputation_Shown", eX));
            }
        }


        /// <summary>
        /// Every edit disables and re-enables the 1500 ms timer, which restarts its countdown, so
        /// calculation waits until typing pauses.
        /// </summary>
        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            //Need to ignore changes to the read only text boxes...
            if (sender != null && sender.GetType() == typeof(TextBoxX))
            {
                // The read-only box holds the computed result; skipping it keeps programmatic
                // result writes from scheduling another calculation.
                if (((TextBoxX)sender).ReadOnly)
                    return;
            }

            tmrRecalculate.Enabled = false;
            _bModified = true;
            tmrRecalculate.Enabled = true;
        }


        /// <summary>
        /// Leaving an editable box recalculates at once instead of waiting for the timer, and that
        /// clears the modified flag so the pending tick does nothing.
        /// </summary>
        private void Numeric_Leave(object sender, EventArgs e)
        {
            //Need to ignore changes to the read only text boxes...
            if (sender != null && sender.GetType() == typeof(TextBoxX))
            {
                if (((TextBoxX)sender).ReadOnly)
                    return;
            }
            this.btnCalc_Click(this, EventArgs.Empty);
        }


        /// <summary>
        /// A unit change recalculates at once; during Load the busy state makes this a no-op.
        /// </summary>
        private void Units_SelectedValueChanged(object sender, EventArgs e)
        {
            this.btnCalc_Click(this, EventArgs.Empty);
        }
        #endregion


        /// <summary>
        /// Single entry point for every recalculation; it returns at once while busy, which blocks
        /// re-entry from events raised by its own box and combo writes.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            if (this.FormBusy == FormEventHandling.Busy)
                return;
            try
            {
                this.FormBusy = FormEventHandling.Busy;
                //Add pulsing of a button so that a user can tell a computation happened...
                this.btnCalc.Pulse(5);
                
                // Dispatches on the current mode; each compute method reports success as a bool,
                // which is ignored here since failures already clear the result box.
                switch (_tstMode)
                {
                    case TestMode.DPfromFlowandK:
                        this.ComputeDPfromFlowandK();
                        break;

                    case TestMode.FlowfromKandDP:
                        this.ComputeFlowFromKandDP();
                        break;

                    case TestMode.KfromDPandFlow:
                        this.ComputeKfromDPandFlow();
                        break;
                }
            }
            catch (Exception eX)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmTestComputation btnCalc_Click", eX));
            }
            finally
            {
                this.FormBusy = FormEventHandling.Default;
            }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Rotation both moves the panels and changes which value is computed.
        /// </summary>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            this.RotateBoxes();
        }


        /// <summary>
        /// Copy tehs test computation HTMl to the clipboard...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            HTMLUtilities.CopyToClipboardHTML(GetTestComputationAsText());
        }

        
        /// <summary>
        /// Each panel moves to the next slot: DP to Flow's place, Flow to K's, K to DP's. From the
        /// designer layout, DP (12,54) and Flow (275,54) on top with K below become K and DP on top
        /// with Flow below, matching the switch to FlowfromKandDP, so the top two boxes stay the
        /// inputs.
        /// </summary>
        private void RotateBoxes()
        {
            Point ptDP = this.pnlDP.Location;
            Point ptFlow = this.pnlFlow.Location;
            Point ptKFactor = this.pnlKFactor.Location;

            this.pnlDP.Location = ptFlow;
            this.pnlFlow.Location = ptKFactor;
            this.pnlKFactor.Location = ptDP;

            switch (_tstMode)
            {
                case TestMode.KfromDPandFlow:
                    _tstMode = TestMode.FlowfromKandDP;
                    break;

                case TestMode.FlowfromKandDP:
                    _tstMode = TestMode.DPfromFlowandK;
                    break;

                case TestMode.DPfromFlowandK:
                    _tstMode = TestMode.KfromDPandFlow;
                    break;
            }
            // The read-only flags must follow the new mode before recalculating, so the new result
            // box is excluded from the edit handlers.
            this.UpdateUI();
            this.btnCalc_Click(this, EventArgs.Empty);
        }


        /// <summary>
        /// Acts as a one-shot: it disables itself first and recalculates only if an edit is still
        /// pending.
        /// </summary>
        private void tmrRecalculate_Tick(object sender, EventArgs e)
        {
            tmrRecalculate.Enabled = false;
            if (!_bModified)
                return;
            this.btnCalc_Click(this, EventArgs.Empty);
        }


        /// <summary>
        /// Exactly one box is read-only, the one the current mode computes.
        /// </summary>
        private void UpdateUI()
        {
            this.txtDP.ReadOnly = _tstMode == TestMode.DPfromFlowandK;
            this.txtFlow.ReadOnly = _tstMode == TestMode.FlowfromKandDP;
            this.txtKFactor.ReadOnly = _tstMode == TestMode.KfromDPandFlow;
        }


        /// <summary>
        /// Builds the clipboard HTML with the two inputs first, then the fluid properties, then the
        /// computed value, ordered by mode.
        /// </summary>
        private string GetTestComputationAsText()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                // The CopyToClipboard resource is formatted with the current time before names are
                // replaced in it.
                builder.Append(StringUtils.ReplaceNames(String.Format(Resources.CopyToClipboard, System.DateTime.Now)));
                switch (_tstMode)
                {
                    case TestMode.DPfromFlowandK:
                        builder.Append(GetFlowAsText());
                        builder.Append(GetKAsText());
                        // AppendFormat with no arguments treats the label text as a format string,
                        // so any literal brace left in it throws and the catch returns an empty
                        // string.
                        builder.AppendFormat(lblFluidProperties.Text, new object[0]);
                        builder.Append(GetDPAsText());
                        break;

                    case TestMode.FlowfromKandDP:
                        builder.Append(GetKAsText());
                        builder.Append(GetDPAsText());
                        builder.AppendFormat(lblFluidProperties.Text, new object[0]);
                        builder.Append(GetFlowAsText());
                        break;

                    case TestMode.KfromDPandFlow:
                        builder.Append(GetDPAsText());
                        builder.Append(GetFlowAsText());
                        builder.AppendFormat(lblFluidProperties.Text, new object[0]);
                        builder.Append(GetKAsText());
                        break;
                }
                return builder.ToString();
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Each line is an HTML paragraph with the bold label, the box text as displayed and the
        /// unit combo's shown text, followed by a newline.
        /// </summary>
        private string GetDPAsText()
        {
            return String.Format("<p><b>{0}</b> {1} {2}</p>{3}", lblDP.Text, txtDP.Text, cmbDPUnits.Text, Environment.NewLine);
        }


        private string GetFlowAsText()
        {
            return String.Format("<p><b>{0}</b> {1} {2}</p>{3}", lblFlow.Text, txtFlow.Text, cmbFlowUnits.Text, Environment.NewLine);
        }


        private string GetKAsText()
        {
            return String.Format("<p><b>{0}</b> {1}</p>{2}", lblKFactor.Text, txtKFactor.Text, Environment.NewLine);
        }


        /// <summary>
        /// Busy is a nesting count rather than a flag, so nested Busy/Default pairs (Load, or a
        /// calc started inside another) keep the form busy until the outermost one ends.
        /// </summary>
        private FormEventHandling FormBusy
        {
            get
            {
                if (_BusyLevel > 0)
                    return FormEventHandling.Busy;
                else
                    return FormEventHandling.Default;
            }
            set
            {

                // Busy adds one level and Default removes one, clamped at zero; any other value
                // resets the count to zero outright.
                if (value == FormEventHandling.Busy)
                    _BusyLevel += 1;
                else if (value == FormEventHandling.Default)
                {
                    //Need to ensure we don;t decrement beyond zero
                    //because a bug somewhere could cause our busy level
                    //to stay elevated...
                    _BusyLevel -= 1;
                    if (_BusyLevel < 0)
                        _BusyLevel = 0;
                }
                else
                    _BusyLevel = 0;

            }
        }
    }
}
