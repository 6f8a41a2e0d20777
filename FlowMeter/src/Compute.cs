/*
 * Sizes a flow probe for one part-number row. It turns the row's pipe, process and flow inputs
 * into working units, works out the differential pressure at four flow points, and writes DP,
 * pressure loss, velocity, critical velocities and probe lengths back to the row in the user's
 * units. ComputeNow runs ComputeIDandWallThickness, ComputeInputParameters, a per-category DP
 * method and SetOutputParameters in that order, and clears the outputs when any step fails. The
 * steps share private fields: area, pressure, temperature, density, Z-factor, K-factor, the four
 * flows and their DPs are set by one step and read by later ones. The public DP, flow and K-factor
 * helpers therefore use whatever the last ComputeInputParameters left behind. Row columns are
 * written only when their value changes, and the returned ComputeResults flags show whether
 * anything was updated, partly computed or failed.
 */
using System;
using System.Collections.Generic;
using CustomItems;

namespace FlowMeter
{
    public class Compute
    {
        #region Private Declarations

        /// <summary>
        /// Length in mm converted from PipeSO, or null when the row has none. It is refreshed on
        /// each ComputeInputParameters call and handed to the unsupported, inserted and retracted
        /// length lookups and to any accessory handler.
        /// </summary>
        private Nullable<double> _flangefitlen_mm = null;
        /// <summary>
        /// Length in mm converted from PipeLV, or null when that column is null. It is refreshed
        /// and used together with _flangefitlen_mm in the same calls.
        /// </summary>
        private Nullable<double> _isovalvelen_mm = null;
        /// <summary>
        /// Z-factor copied from the row. Only the Gas branch of ComputeInputParameters assigns it,
        /// so after a liquid or mass run it keeps whatever an earlier gas run on this instance
        /// left, or null. The gas DP, flow and K helpers fail with Error_ZFactor while it is null,
        /// and it is also passed to the flow-to-m³/h conversions in SetOutputParameters.
        /// </summary>
        private Nullable<double> _ZFactor = null;
        /// <summary>
        /// Pipe area in cm², from the diameter for a circular pipe or from height times width
        /// otherwise. The DP, flow, K-factor, pressure-loss and velocity formulas all multiply or
        /// divide by it, so it must be set before any of them runs.
        /// </summary>
        private double _PipeCrossSectionalAreacm2;
        /// <summary>
        /// Operating pressure in bar absolute. The gas formulas use it in their denominator, and
        /// the gas and mass velocity conversions use it.
        /// </summary>
        private double _PressureBarA;
        /// <summary>
        /// Operating temperature in °C, mirrored into OperatingTemperatureDegC when the row may be
        /// changed.
        /// </summary>
        private double _TemperatureC;
        /// <summary>
        /// The same temperature in kelvin. The gas formulas multiply it by the Z-factor, for
        /// example 293.15 K times Z = 1 gives 293.15.
        /// </summary>
        private double _TemperatureK;
        /// <summary>
        /// Density in kg/m³ from the input density conversion. The DP, flow and K formulas use it
        /// or its square root, and SetOutputParameters converts it back to the user's unit.
        /// </summary>
        private double _Densitykgm3;
        /// <summary>
        /// Category cast from the row's FluidCategory. It picks the working flow unit (Nm³/h, m³/h
        /// or kg/h), the DP formula and the velocity conversion for the whole run.
        /// </summary>
        private SupportedFluidCategory _ComputeCategory;
        /// <summary>
        /// The four flows in the category's working unit, each null when the row lacks either the
        /// value or its units. A null flow gets a DP of 0 and has its DP, pressure loss and
        /// velocity outputs cleared.
        /// </summary>
        private Nullable<double> _MeterMaxFlow = null;
        private Nullable<double> _MaximumFlow = null;
        private Nullable<double> _NormalFlow = null;
        private Nullable<double> _MinimumFlow = null;
        /// <summary>
        /// DPs in mbar for meter-max, maximum, normal and minimum flow. The per-category DP methods
        /// fill them, and SetOutputParameters converts them to the row's DP units and derives the
        /// pressure losses from them.
        /// </summary>
        private double _DPAtMeterMaxmbarA;
        private double _DPAtMaximummbarA;
        private double _DPAtNominalmbarA;
        private double _DPAtMinimummbarA;
        /// <summary>
        /// K-factor in use for this run: the user's value when UserKFactor is set, otherwise the
        /// model lookup for this model code and internal diameter.
        /// </summary>
        private Nullable<double> _KFactor = null;
        /// <summary>
        /// Message for the last failure or partial result, read through ErrorMessage.
        /// </summary>
        private string _errMsg = string.Empty;
        /// <summary>
        /// Unit name the density is converted back to for OperatingDensityAsPerUser. It is set only
        /// through DensityUnitsUser and stays empty until then.
        /// </summary>
        private string _DensityUnitsUser = string.Empty;

        /// <summary>
        /// Converters, lookups, probe data and the steam table supplied by the constructor. The
        /// instance holds them for its whole life, and the steam table is passed to both density
        /// conversions.
        /// </summary>
        private SupportedFluids _dsFluid;
        private UnitsFlow _dsUF;
        private UnitsDensity _dsUD;
        private UnitsLength _dsUL;
        private UnitsVelocity _dsUV;
        private UnitsPressure _dsUP;
        private UnitsDP _dsUDiffP;
        private UnitsTemperature _dsUT;
        private Lookups _dsLookups;
        private ProbeData _dsMC;
        private SteamTable _dsSteam;

        #endregion

        #region Constructors and Public Functions

        /// <summary>
        /// Only stores the supplied references. Nothing is checked or computed until ComputeNow or
        /// ComputeInputParameters runs, and one instance can be reused for many rows because most
        /// working fields are overwritten on every run.
        /// </summary>
        public Compute(SupportedFluids dsFluid, UnitsFlow dsUF, UnitsDensity dsUD,
            UnitsLength dsUL, UnitsVelocity dsUV, UnitsPressure dsUP, UnitsDP dsUDP,
            UnitsTemperature dsUT, Lookups dsLookups, ProbeData dsMC, SteamTable dsSteam)
        {
            _dsFluid = dsFluid;
            _dsUF = dsUF;
            _dsUD = dsUD;
            _dsUL = dsUL;
            _dsUV = dsUV;
            _dsUP = dsUP;
            _dsUDiffP = dsUDP;
            _dsUT = dsUT;
            _dsLookups = dsLookups;
            _dsMC = dsMC;
            _dsSteam = dsSteam;
        }

        /// <summary>
        /// This is the entry point. The steps run in order: dimensions, fluid check, inputs and
        /// category, DP for that category, then writing the outputs. Any failure clears every
        /// output on the row and returns Failed OR-ed with the clear result. _errMsg holds the
        /// reason.
        /// </summary>
        public ComputeResults ComputeNow(ProbePart.ProbePartNumberRow rwTB, bool bBeginEndEdit)
        {
            // Cleared first so a message from an earlier row does not carry over. A later step may
            // set it again even when the run ends as PartialCompute rather than Failed.
            _errMsg = String.Empty;

            // A null row fails at once. The clear call does nothing for a null row, so no output
            // flags are added.
            if (rwTB == null)
            {
                _errMsg = "Need data to work on!";
                return ComputeResults.Failed | ClearOutputParameters(rwTB, bBeginEndEdit);
            }

            // This step must run first. Model_InternalDiameter, which it writes, is later read for
            // the K-factor, max DP and length lookups.
            ComputeResults crIntWT = ComputeIDandWallThickness(rwTB, bBeginEndEdit);
            // Only the ResultsMask bits decide failure. The step's own parameter flags stay in the
            // value that is returned.
            if ((crIntWT & ComputeResults.ResultsMask) == ComputeResults.Failed)
                return crIntWT | ClearOutputParameters(rwTB, bBeginEndEdit);

            // Checked after the dimensions step, so a missing pipe size is reported before a
            // missing fluid.
            if (!rwTB.IsFluidSelected(false))
            {
                _errMsg = Properties.Resources.Error_Fluid;
                return ComputeResults.Failed | ClearOutputParameters(rwTB, bBeginEndEdit);
            }
            
            // bChangeData is true here, so the converted pressure and temperature, a looked-up
            // K-factor and the max DP may all be written back to the row. A failed K-factor lookup
            // also fails here instead of passing silently.
            ComputeResults crCompIP = ComputeInputParameters(rwTB, true, bBeginEndEdit);
            if ((crCompIP & ComputeResults.ResultsMask) == ComputeResults.Failed)
                return crCompIP | ClearOutputParameters(rwTB, bBeginEndEdit);

            ComputeResults crComp = ComputeResults.Empty;
            // _ComputeCategory was set by ComputeInputParameters just above, so the order of these
            // calls matters. A category outside these three leaves crComp Empty, and the stored
            // DPs keep their values from an earlier run.
            switch (_ComputeCategory)
            {
                case SupportedFluidCategory.Gas:
                    crComp = ComputeGasDPFromFlow();
                    break;
                case SupportedFluidCategory.Liquid:
                    crComp = ComputeLiquidDPFromFlow();
                    break;
                case SupportedFluidCategory.Mass:
                    crComp = ComputeMassDPFromFlow();
                    break;
            }
            // Each of the three DP methods returns NoUpdate, so this branch is taken only if one
            // of them is made to return Failed.
            if ((crComp & ComputeResults.ResultsMask) == ComputeResults.Failed)
                return crComp | ClearOutputParameters(rwTB, bBeginEndEdit);

            // Outputs are written from the fields filled above. A failure here, such as an
            // exception from the density conversion, still clears the whole row. For the merge
            // below: if dimensions return Updated with InputDimensionsCalced and outputs return
            // NoUpdate, the run falls to the last branch and returns PartialCompute with
            // InputDimensionsCalced, plus any K-factor or max DP flag from the input step.
            ComputeResults crOP = SetOutputParameters(rwTB, bBeginEndEdit);
            if ((crOP & ComputeResults.ResultsMask) == ComputeResults.Failed) 
                return crOP | ClearOutputParameters(rwTB, bBeginEndEdit);

            // Both steps unchanged means NoUpdate. Both Updated means Updated with their flags
            // merged. Any other mix reports PartialCompute, and the input-parameter flags are
            // added only in that case.
            if (crIntWT == ComputeResults.NoUpdate && crOP == ComputeResults.NoUpdate)
                return ComputeResults.NoUpdate;
            else if ((crIntWT & ComputeResults.ResultsMask) == ComputeResults.Updated && 
                     (crOP & ComputeResults.ResultsMask) == ComputeResults.Updated)
                return ComputeResults.Updated | (crIntWT & ComputeResults.ParametersMask) |
                        (crOP & ComputeResults.ParametersMask); 
            else
                return ComputeResults.PartialCompute | (crIntWT & ComputeResults.ParametersMask) |
                        (crCompIP & ComputeResults.ParametersMask) | (crOP & ComputeResults.ParametersMask); 
        }
        
        /// <summary>
        /// Copies pipe height and wall thickness into the model columns in mm. A missing wall
        /// thickness is not a failure: the model value is cleared and PartialCompute is returned.
        /// </summary>
        public ComputeResults ComputeIDandWallThickness(ProbePart.ProbePartNumberRow rwTB, bool bBeginEndEdit)
        {
            // Stays NoUpdate unless one of the model columns below is actually written.
            ComputeResults crComp = ComputeResults.NoUpdate;
            bool warningFlag = false;

            // Diameter or height is the only hard requirement in this step. Without it, nothing is
            // written and ComputeNow clears the outputs.
            if (rwTB.IsPipeDiameterOrHeightNull())
            {
                _errMsg = Properties.Resources.Error_PipeDimensions;
                return ComputeResults.Failed;
            }

            // Each value is written only when it differs, so an unchanged row reports NoUpdate.
            double dblLength = _dsUL.ConvertLengthTo_mm(rwTB.PipeDiameterOrHeight, rwTB.PipeDiameterOrHeightUnits);
            // The value is compared in mm with NumberFormatParse.Equal. For example, an entry of 4
            // inches becomes 101.6 mm and is rewritten only when the stored model value differs.
            if (rwTB.IsModel_InternalDiameterNull() || !NumberFormatParse.Equal(rwTB.Model_InternalDiameter, dblLength))
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.Model_InternalDiameter = dblLength;
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                // Plain assignment is enough here because every write in this method sets the same
                // two flags.
                crComp = ComputeResults.Updated | ComputeResults.InputDimensionsCalced;
            }

            // Wall thickness is optional for this step. A missing value later nulls the length and
            // critical-velocity outputs in SetOutputParameters.
            if (!rwTB.IsPipeWallThicknessNull())
            {
                dblLength = _dsUL.ConvertLengthTo_mm(rwTB.PipeWallThickness, rwTB.PipeWallThicknessUnits);
                if (rwTB.IsModel_WallThicknessNull() || !NumberFormatParse.Equal(rwTB.Model_WallThickness, dblLength))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.Model_WallThickness = dblLength;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp = ComputeResults.Updated | ComputeResults.InputDimensionsCalced;
                }
            }
            else
            {
                // A stale model wall thickness is cleared so the later length lookups do not use
                // an old value.
                warningFlag = true;
                if (!rwTB.IsModel_WallThicknessNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetModel_WallThicknessNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp = ComputeResults.Updated | ComputeResults.InputDimensionsCalced;
                }
            }
            // With no wall thickness the result is PartialCompute even if the diameter was
            // rewritten, and InputDimensionsCalced is kept if a model column changed.
            if (warningFlag)
                return ComputeResults.PartialCompute | (crComp & ComputeResults.ParametersMask);
            else
                return crComp;
        }

        /// <summary>
        /// Validates the inputs and converts them into working units: area in cm², pressure in
        /// barA, temperature in °C and K, density in kg/m³, and flows in Nm³/h, m³/h or kg/h by
        /// category. Fields are checked one by one, and the first one missing fails with its own
        /// message. When bChangeData is false, the converted values are not written back to the
        /// row.
        /// </summary>
        public ComputeResults ComputeInputParameters(ProbePart.ProbePartNumberRow rwTB, bool bChangeData, bool bBeginEndEdit)
        {
            // No change flags are set until the K-factor step. The earlier checks can only fail or
            // pass.
            ComputeResults crComp = ComputeResults.NoUpdate;
            bool warningFlag = false;

            // The category is checked first because it decides which flow unit and formulas apply
            // below.
            if (rwTB.IsFluidCategoryNull())
            {
                _errMsg = Properties.Resources.Error_Fluid;
                return ComputeResults.Failed;
            }
            // Set before any later check can fail, so ComputeType reflects this row even when the
            // method returns Failed.
            _ComputeCategory = (SupportedFluidCategory)rwTB.FluidCategory;

            // There is no null check on the diameter here. ComputeNow has already stopped on a
            // null diameter in ComputeIDandWallThickness before it reaches this line.
            double dblLength = _dsUL.ConvertLengthTo_m(rwTB.PipeDiameterOrHeight, rwTB.PipeDiameterOrHeightUnits);
            double dblWidth;
            // Circular area comes from the diameter in metres, times 10000 for cm². For example,
            // 0.1 m gives π × 0.05² × 10000 ≈ 78.54 cm².
            if (rwTB.PipeIsCircular)
                _PipeCrossSectionalAreacm2 = Math.PI * Math.Pow(dblLength / 2, 2) * 10000;
            else
            {
                // A rectangular duct also needs its width. For example, 0.2 m high by 0.1 m wide
                // gives 0.02 m², which is 200 cm².
                if (rwTB.IsPipeRectangularWidthNull())
                {
                    _errMsg = Properties.Resources.Error_PipeDimensions;
                    // crComp still holds its starting value here, so these early failures carry no
                    // change flag set by this method.
                    return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
                }
                dblWidth = _dsUL.ConvertLengthTo_m(rwTB.PipeRectangularWidth, rwTB.PipeRectangularWidthUnits);
                _PipeCrossSectionalAreacm2 = dblLength * dblWidth * 10000;
            }

            if (rwTB.IsOperatingPressureNull())
            {
                _errMsg = Properties.Resources.Error_Pressure;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            // The field is always set from the row, whether or not the row column is written.
            _PressureBarA = _dsUP.ConvertPressureTo_BarA(rwTB.OperatingPressure, rwTB.OperatingPressureUnits);
            if (bChangeData)
            {
                // OperatingPressureBarA and OperatingTemperatureDegC are stored before the density
                // conversion, which reads them from the row rather than from the fields.
                if (rwTB.IsOperatingPressureBarANull() || !NumberFormatParse.Equal(rwTB.OperatingPressureBarA, _PressureBarA))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.OperatingPressureBarA = _PressureBarA;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                }
            }

            if (rwTB.IsOperatingTemperatureNull())
            {
                _errMsg = Properties.Resources.Error_Temperature;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            // Both temperatures come from the same row value and unit, so the °C and K fields stay
            // consistent with each other.
            _TemperatureC = _dsUT.ConvertTemperatureTo_DegC(rwTB.OperatingTemperature, rwTB.OperatingTemperatureUnits);
            _TemperatureK = _dsUT.ConvertTemperatureTo_K(rwTB.OperatingTemperature, rwTB.OperatingTemperatureUnits);
            if (bChangeData)
            {
                if (rwTB.IsOperatingTemperatureDegCNull() || !NumberFormatParse.Equal(rwTB.OperatingTemperatureDegC, _TemperatureC))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.OperatingTemperatureDegC = _TemperatureC;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                }
            }

            if (rwTB.IsOperatingDensityNull())
            {
                _errMsg = Properties.Resources.Error_Density;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            // When bChangeData is false, the BarA and DegC columns were not refreshed above, so
            // the density conversion uses whatever those columns already hold.
            try
            {
                _Densitykgm3 = _dsUD.ConvertDensityTo_kgm3(rwTB.OperatingDensity, rwTB.OperatingDensityUnits,
                                rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC, 
                                rwTB.IsZFactorNull() ? null : (Nullable<double>)rwTB.ZFactor,
                                (_ComputeCategory == SupportedFluidCategory.Gas), _dsSteam);
            }
            catch (ArgumentNullException)
            {
                // An ArgumentNullException from the converter is taken to mean a missing Z-factor.
                // Any other exception passes its own message through.
                _errMsg = Properties.Resources.Error_ZFactor;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            catch (Exception ex)
            {
                _errMsg = ex.Message;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }

            // The model code feeds the K-factor, max DP, sensor area, critical-velocity and length
            // lookups, so it is required before any of them.
            if (rwTB.IsModel_ModelCodeNull())
            {
                _errMsg = Properties.Resources.Error_ModelCode;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            switch (_ComputeCategory)
            {
                case SupportedFluidCategory.Gas:
                    // Gas flows need a Z-factor to convert to normal m³/h, so it is required here
                    // even if the density step passed without one.
                    if (rwTB.IsZFactorNull())
                    {
                        _errMsg = Properties.Resources.Error_ZFactor;
                        return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
                    }
                    // Kept in a field so the gas helpers and the velocity conversions can read it
                    // without the row.
                    _ZFactor = rwTB.ZFactor;
                    
                    // A flow is converted only when both the value and its units are present.
                    // Otherwise it is null, and its DP, pressure loss and velocity outputs are
                    // cleared later.
                    if (!rwTB.IsMeterMaxFlowNull() && !rwTB.IsMeterMaxFlowUnitsNull())
                        _MeterMaxFlow = _dsUF.ConvertFlowTonormalm3perHour(_Densitykgm3,
                                        rwTB.MeterMaxFlow, rwTB.MeterMaxFlowUnits, 
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                    else
                        _MeterMaxFlow = null;

                    // Each gas flow is converted with the stored density, the row's BarA and DegC
                    // columns and the Z-factor, so all four share one set of conditions.
                    if (!rwTB.IsMaximumFlowNull() && !rwTB.IsMaximumFlowUnitsNull())
                        _MaximumFlow = _dsUF.ConvertFlowTonormalm3perHour(_Densitykgm3,
                                        rwTB.MaximumFlow, rwTB.MaximumFlowUnits, 
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                    else
                        _MaximumFlow = null;

                    if (!rwTB.IsNormalFlowNull() && !rwTB.IsNormalFlowUnitsNull())
                        _NormalFlow = _dsUF.ConvertFlowTonormalm3perHour(_Densitykgm3,
                                        rwTB.NormalFlow, rwTB.NormalFlowUnits, 
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                    else
                        _NormalFlow = null;

                    if (!rwTB.IsMinimumFlowNull() && !rwTB.IsMinimumFlowUnitsNull())
                        _MinimumFlow = _dsUF.ConvertFlowTonormalm3perHour(_Densitykgm3,
                                        rwTB.MinimumFlow, rwTB.MinimumFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                    else
                        _MinimumFlow = null;

                    break;
                // Liquid flows go to actual m³/h without a Z-factor. _ZFactor is not touched in
                // this branch.
                case SupportedFluidCategory.Liquid:
                     if (!rwTB.IsMeterMaxFlowNull() && !rwTB.IsMeterMaxFlowUnitsNull())
                        _MeterMaxFlow = _dsUF.ConvertFlowTom3perHour(_Densitykgm3,
                                        rwTB.MeterMaxFlow, rwTB.MeterMaxFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MeterMaxFlow = null;

                    if (!rwTB.IsMaximumFlowNull() && !rwTB.IsMaximumFlowUnitsNull())
                        _MaximumFlow = _dsUF.ConvertFlowTom3perHour(_Densitykgm3,
                                        rwTB.MaximumFlow, rwTB.MaximumFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MaximumFlow = null;

                    if (!rwTB.IsNormalFlowNull() && !rwTB.IsNormalFlowUnitsNull())
                        _NormalFlow = _dsUF.ConvertFlowTom3perHour(_Densitykgm3,
                                       rwTB.NormalFlow, rwTB.NormalFlowUnits,
                                       rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _NormalFlow = null;

                    if (!rwTB.IsMinimumFlowNull() && !rwTB.IsMinimumFlowUnitsNull())
                        _MinimumFlow = _dsUF.ConvertFlowTom3perHour(_Densitykgm3,
                                        rwTB.MinimumFlow, rwTB.MinimumFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MinimumFlow = null;

                    break;
                // Mass flows go to kg/h with the same density, pressure and temperature inputs as
                // the liquid branch. The Z-factor is not assigned here either.
                case SupportedFluidCategory.Mass:
                     if (!rwTB.IsMeterMaxFlowNull() && !rwTB.IsMeterMaxFlowUnitsNull())
                        _MeterMaxFlow = _dsUF.ConvertFlowTokgperHour(_Densitykgm3,
                                        rwTB.MeterMaxFlow, rwTB.MeterMaxFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MeterMaxFlow = null;

                    if (!rwTB.IsMaximumFlowNull() && !rwTB.IsMaximumFlowUnitsNull())
                        _MaximumFlow = _dsUF.ConvertFlowTokgperHour(_Densitykgm3,
                                        rwTB.MaximumFlow, rwTB.MaximumFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MaximumFlow = null;

                    if (!rwTB.IsNormalFlowNull() && !rwTB.IsNormalFlowUnitsNull())
                        _NormalFlow = _dsUF.ConvertFlowTokgperHour(_Densitykgm3,
                                       rwTB.NormalFlow, rwTB.NormalFlowUnits,
                                       rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _NormalFlow = null;

                    if (!rwTB.IsMinimumFlowNull() && !rwTB.IsMinimumFlowUnitsNull())
                        _MinimumFlow = _dsUF.ConvertFlowTokgperHour(_Densitykgm3,
                                        rwTB.MinimumFlow, rwTB.MinimumFlowUnits,
                                        rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC);
                    else
                        _MinimumFlow = null;
                    break;
            }
            
            // A K-factor entered by the user is used as it is. Otherwise it is looked up from the
            // model code and diameter, and a failed lookup clears the stored K-factor and fails.
            if (rwTB.UserKFactor)
            {
                if (rwTB.IsKFactorNull())
                {
                    _errMsg = Properties.Resources.Error_KFactor;
                    return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
                }
                // A user K-factor skips the lookup and is never written back, so the row value
                // stays as the user entered it.
                _KFactor = rwTB.KFactor;
            }
            else
            {
                // The lookup uses the diameter in mm that ComputeIDandWallThickness wrote, so that
                // step must already have run on this row.
                _KFactor = _dsMC.GetKFactor(rwTB.Model_ModelCode, rwTB.Model_InternalDiameter, _dsLookups);
                // When bChangeData is false, the looked-up value is used but nothing is written,
                // and a null lookup does not fail here. ComputeNow always passes true.
                if (bChangeData)
                {
                    if (_KFactor.HasValue)
                    {
                        if (rwTB.IsKFactorNull() || !NumberFormatParse.Equal(rwTB.KFactor, _KFactor.Value))
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.KFactor = _KFactor.Value;
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            // Assignment drops nothing here, since crComp has not been set before
                            // this point.
                            crComp = ComputeResults.Updated | ComputeResults.InputKFactorChanged;
                        }
                    }
                    else
                    {
                        if (!rwTB.IsKFactorNull())
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.SetKFactorNull();
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            crComp = ComputeResults.Updated | ComputeResults.InputKFactorChanged;
                        }
                        // The error is raised after any stale row K-factor has been cleared, and
                        // the return keeps InputKFactorChanged when that clear happened.
                        _errMsg = Properties.Resources.Error_KFactor;
                        return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
                    }
                }
            }

            if (bChangeData)
            {
                // The max DP lookup is in mbar and is stored in the row's DP units. A missing
                // lookup is only a warning.
                Nullable<double> dblDP = _dsMC.GetMaxDP(rwTB.Model_ModelCode, rwTB.Model_InternalDiameter, rwTB.IsBiDirectional(), _dsLookups);
                if (dblDP.HasValue)
                {
                    // The mbar lookup is converted to the row's DP unit. For example, 250 mbar
                    // becomes 25 when the unit is kilopascals.
                    dblDP = _dsUDiffP.ConvertPressureFrom_mBar(dblDP.Value, rwTB.DPUnits);
                    if (rwTB.IsMaxDPNull() || !NumberFormatParse.Equal(rwTB.MaxDP, dblDP.Value))
                    {
                        if (bBeginEndEdit)
                            rwTB.BeginEdit();
                        rwTB.MaxDP = dblDP.Value;
                        if (bBeginEndEdit)
                            rwTB.EndEdit();
                        // Assignment replaces an InputKFactorChanged flag set above, so when both
                        // the K-factor and the max DP change only InputMaxDPChanged is reported.
                        crComp = ComputeResults.Updated | ComputeResults.InputMaxDPChanged;
                    }
                }
                else
                {
                    // Not a failure: the run continues and the max DP column is cleared.
                    warningFlag = true;
                    if (!rwTB.IsMaxDPNull())
                    {
                        if (bBeginEndEdit)
                            rwTB.BeginEdit();
                        rwTB.SetMaxDPNull();
                        if (bBeginEndEdit)
                            rwTB.EndEdit();
                        crComp = ComputeResults.Updated | ComputeResults.InputMaxDPChanged;
                    }
                }
            }

            // These lengths are reset to null when the row field is null.
            if (!rwTB.IsPipeSONull())
                _flangefitlen_mm = _dsUL.ConvertLengthTo_mm(rwTB.PipeSO, rwTB.PipeSOUnits);
            else
                _flangefitlen_mm = null;
            // Both lengths are read from the row on every call, so a value cleared by the user is
            // cleared here too.
            if (!rwTB.IsPipeLVNull())
                _isovalvelen_mm = _dsUL.ConvertLengthTo_mm(rwTB.PipeLV, rwTB.PipeLVUnits);
            else
                _isovalvelen_mm = null;
            
            // A missing max DP makes the result PartialCompute and keeps any change flags.
            if (warningFlag)
                return ComputeResults.PartialCompute | (crComp & ComputeResults.ParametersMask);
            else
                return crComp;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Fills the four stored DPs from the four gas flows. A null flow gets 0, which
        /// SetOutputParameters never writes because it clears that flow's outputs instead.
        /// </summary>
        private ComputeResults ComputeGasDPFromFlow()
        {
            // _KFactor.Value is read without a check. ComputeInputParameters normally leaves it
            // set, but user K-factors and lookups both feed into it.
            if (_MeterMaxFlow.HasValue)
                ComputeGasDPFromFlowAndK(_MeterMaxFlow.Value, _KFactor.Value, out _DPAtMeterMaxmbarA);
            else
                _DPAtMeterMaxmbarA = 0;
            if (_MaximumFlow.HasValue)
                ComputeGasDPFromFlowAndK(_MaximumFlow.Value, _KFactor.Value, out _DPAtMaximummbarA);
            else
                _DPAtMaximummbarA = 0;
            if (_NormalFlow.HasValue)
                ComputeGasDPFromFlowAndK(_NormalFlow.Value, _KFactor.Value, out _DPAtNominalmbarA);
            else
                _DPAtNominalmbarA = 0;
            if (_MinimumFlow.HasValue)
                ComputeGasDPFromFlowAndK(_MinimumFlow.Value, _KFactor.Value, out _DPAtMinimummbarA);
            else
                _DPAtMinimummbarA = 0;
            // The result of each per-flow call is discarded, so a Gas call that fails on a missing
            // Z-factor sets that DP to 0 but is not reported.
            return ComputeResults.NoUpdate;
        }

        /// <summary>
        /// Same pattern with the liquid formula. It needs no Z-factor, so each present flow gets a
        /// DP.
        /// </summary>
        private ComputeResults ComputeLiquidDPFromFlow()
        {
            if (_MeterMaxFlow.HasValue)
                ComputeLiquidDPFromFlowAndK(_MeterMaxFlow.Value, _KFactor.Value, out _DPAtMeterMaxmbarA);
            else
                _DPAtMeterMaxmbarA = 0;
            if (_MaximumFlow.HasValue)
                ComputeLiquidDPFromFlowAndK(_MaximumFlow.Value, _KFactor.Value, out _DPAtMaximummbarA);
            else
                _DPAtMaximummbarA = 0;
            if (_NormalFlow.HasValue)
                ComputeLiquidDPFromFlowAndK(_NormalFlow.Value, _KFactor.Value, out _DPAtNominalmbarA);
            else
                _DPAtNominalmbarA = 0;
            if (_MinimumFlow.HasValue)
                ComputeLiquidDPFromFlowAndK(_MinimumFlow.Value, _KFactor.Value, out _DPAtMinimummbarA);
            else
                _DPAtMinimummbarA = 0;
            return ComputeResults.NoUpdate;
        }

        /// <summary>
        /// Same pattern for flows held in kg/h, using the mass formula.
        /// </summary>
        private ComputeResults ComputeMassDPFromFlow()
        {
            if (_MeterMaxFlow.HasValue)
                ComputeMassDPFromFlowAndK(_MeterMaxFlow.Value, _KFactor.Value, out _DPAtMeterMaxmbarA);
            else
                _DPAtMeterMaxmbarA = 0;
            if (_MaximumFlow.HasValue)
                ComputeMassDPFromFlowAndK(_MaximumFlow.Value, _KFactor.Value, out _DPAtMaximummbarA);
            else
                _DPAtMaximummbarA = 0;
            if (_NormalFlow.HasValue)
                ComputeMassDPFromFlowAndK(_NormalFlow.Value, _KFactor.Value, out _DPAtNominalmbarA);
            else
                _DPAtNominalmbarA = 0;
            if (_MinimumFlow.HasValue)
                ComputeMassDPFromFlowAndK(_MinimumFlow.Value, _KFactor.Value, out _DPAtMinimummbarA);
            else
                _DPAtMinimummbarA = 0;
            return ComputeResults.NoUpdate;
        }

        /// <summary>
        /// Public and reusable. It reads the pipe area, pressure, temperature, density and Z-factor
        /// left by the last ComputeInputParameters.
        /// </summary>
        public ComputeResults ComputeGasDPFromFlowAndK(double flowratenm3h, double kfactor, out double DP)
        {
            // DP is set to 0 before the failure return so the out parameter is assigned on every
            // path.
            if (!_ZFactor.HasValue)
            {
                _errMsg = Properties.Resources.Error_ZFactor;
                DP = 0;
                return ComputeResults.Failed;
            }
            // Temperature times Z-factor. With 293.15 K and Z = 1 this gives 293.15, the CFactor
            // used in the worked example.
            double _dblCFactor = _TemperatureK * _ZFactor.Value;
            // The gas DP, flow and K-factor forms share this denominator, so changing the constant
            // or the use of absolute pressure here means changing it in all three.
            double _dblDenomFactor = kfactor * _PipeCrossSectionalAreacm2 * 1247.13 * _PressureBarA;
            // Gas DP in mbar rises with the square of flow: DP = density * (Q * T * Z / (K * A *
            // 1247.13 * P))^2. For example, Q=100 Nm³/h, T=293.15 K, Z=1, K=0.7, A=78.54 cm², P=2
            // barA and density 2 kg/m³ give 100*293.15/137100 ≈ 0.2138, squared ≈ 0.0457, times 2
            // ≈ 0.091.
            double _DP = _Densitykgm3 * Math.Pow(flowratenm3h * _dblCFactor / _dblDenomFactor, 2);
            // DP is rounded to two significant figures, so comparing it with a stored value will
            // not pick up small changes.
            DP = NumberFormatParse.RoundNumeric(_DP, NumberRoundingType.eRoundTwosigFigs);
            // Updated here means only that a DP was produced. It does not mean the row was
            // changed.
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Reads only the stored area and density, not pressure, temperature or Z-factor, and has
        /// no failure path.
        /// </summary>
        public ComputeResults ComputeLiquidDPFromFlowAndK(double flowratem3h, double kfactor, out double DP)
        {
            // Liquid DP = (Q * sqrt(rho) / (K * A * 4.6285))^2. For example, Q=10 m³/h, rho=1000,
            // K=0.7, A=78.54 gives 316.2/254.5 ≈ 1.243, squared ≈ 1.54 mbar.
            double _DP = Math.Pow(flowratem3h * Math.Sqrt(_Densitykgm3) / 
                        (kfactor * _PipeCrossSectionalAreacm2 * 4.6285),2);
            // Two significant figures. For example, 1.5437 mbar is returned as 1.5.
            DP = NumberFormatParse.RoundNumeric(_DP, NumberRoundingType.eRoundTwosigFigs);
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Takes a flow in kg/h with the stored area and density. Like the liquid form, it has no
        /// failure path.
        /// </summary>
        public ComputeResults ComputeMassDPFromFlowAndK(double flowratekgh, double kfactor, out double DP)
        {
            // For mass flow, sqrt(rho) moves to the denominator because Q is in kg/h. For example,
            // Q=10000 kg/h with the same K, A and rho gives 10000/8048 ≈ 1.243, squared ≈ 1.54
            // mbar, the same as the liquid case at 10 m³/h.
            double _DP = Math.Pow(flowratekgh / 
                    (kfactor * _PipeCrossSectionalAreacm2 * Math.Sqrt(_Densitykgm3) * 4.6285),2);
           // Two significant figures, the same as the other DP helpers.
           DP = NumberFormatParse.RoundNumeric(_DP, NumberRoundingType.eRoundTwosigFigs);
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Inverse of ComputeGasDPFromFlowAndK. It reads the same stored temperature, Z-factor,
        /// area, pressure and density.
        /// </summary>
        public ComputeResults ComputeGasFlowFromKAndDP(double kfactor, double dp, out double flowratenm3h)
        {
            // Set before the Z-factor check so that a failure returns 0.
            flowratenm3h = 0;
            if (!_ZFactor.HasValue)
            {
                _errMsg = Properties.Resources.Error_ZFactor;
                return ComputeResults.Failed;
            }
            double _dblCFactor = _TemperatureK * _ZFactor.Value;
            double _dblDenomFactor = kfactor * _PipeCrossSectionalAreacm2 * 1247.13 * _PressureBarA;
            // This is the inverse of the gas DP formula. A negative dp or a zero density gives NaN
            // or infinity, and nothing here checks for that.
            flowratenm3h = Math.Sqrt(dp / _Densitykgm3) * (_dblDenomFactor / _dblCFactor);
            // Unlike the liquid and mass flow helpers, the result is not rounded. For example, DP
            // 0.091 mbar with the gas example's inputs gives sqrt(0.0455) × 137129 / 293.15 ≈ 99.8
            // Nm³/h rather than 100, because the DP itself was rounded.
            return ComputeResults.Updated;
        }

        public ComputeResults ComputeLiquidFlowFromKAndDP(double kfactor, double dp, out double flowratem3h)
        {
            // Inverse of the liquid DP formula. A zero density divides by zero.
            double _flowratem3h = Math.Sqrt(dp) * kfactor * _PipeCrossSectionalAreacm2 * 4.6285 / Math.Sqrt(_Densitykgm3);
            // Three significant figures. For example, dp 1.54, K 0.7, A 78.54 and rho 1000 give
            // 1.241 × 254.47 / 31.62 ≈ 9.986, returned as 9.99 m³/h.
            flowratem3h = NumberFormatParse.RoundNumeric(_flowratem3h, NumberRoundingType.eRoundThreesigFigs);
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Inverse of the mass DP form. It multiplies by sqrt(rho) where the liquid inverse divides
        /// by it.
        /// </summary>
        public ComputeResults ComputeMassFlowFromKAndDP(double kfactor, double dp, out double flowratekgh)
        {
            double _flowratekgh = Math.Sqrt(dp) * kfactor * _PipeCrossSectionalAreacm2 * Math.Sqrt(_Densitykgm3) * 4.6285;
            // With the same inputs this gives 315.8 × 31.62 ≈ 9986, rounded to 9990 kg/h.
            flowratekgh = NumberFormatParse.RoundNumeric(_flowratekgh, NumberRoundingType.eRoundThreesigFigs);
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Solves the gas DP formula for K, using the stored temperature, Z-factor, area, pressure
        /// and density.
        /// </summary>
        public ComputeResults ComputeGasKFromDPAndFlow(double dp, double flowratenm3h, out double kfactor)
        {
            // Set to 0 first so a missing Z-factor returns a defined value.
            kfactor = 0;
            if (!_ZFactor.HasValue)
            {
                _errMsg = Properties.Resources.Error_ZFactor;
                return ComputeResults.Failed;
            }
            double _dblCFactor = _TemperatureK * _ZFactor.Value;
            double _dblNumerFactor = Math.Sqrt(_Densitykgm3 / dp) * flowratenm3h * (_dblCFactor);
            double _kfactor = _dblNumerFactor / (_PipeCrossSectionalAreacm2 * 1247.13 * _PressureBarA);
            // Four significant figures. For example, dp 0.091 and 100 Nm³/h with the gas example's
            // state give sqrt(2 / 0.091) × 29315 / 195899 ≈ 0.7015.
            kfactor = NumberFormatParse.RoundNumeric(_kfactor, NumberRoundingType.eRoundFoursigFigs);
            return ComputeResults.Updated;
        }

        public ComputeResults ComputeLiquidKFromDPAndFlow(double dp, double flowratem3h, out double kfactor)
        {
            // Inverse of the liquid DP formula solved for K. A zero dp or area gives infinity.
            double _kfactor = flowratem3h * Math.Sqrt(_Densitykgm3) / (Math.Sqrt(dp) * _PipeCrossSectionalAreacm2 * 4.6285);
            // For example, 10 m³/h at dp 1.54 with rho 1000 and A 78.54 gives 316.2 / 451.1 ≈
            // 0.70097, returned as 0.7010.
            kfactor = NumberFormatParse.RoundNumeric(_kfactor, NumberRoundingType.eRoundFoursigFigs);
            return ComputeResults.Updated;
        }

        /// <summary>
        /// Solves the mass DP formula for K, so sqrt(rho) moves into the denominator.
        /// </summary>
        public ComputeResults ComputeMassKFromDPAndFlow(double dp, double flowratekgh, out double kfactor)
        {
            double _kfactor = flowratekgh / (Math.Sqrt(dp)* _PipeCrossSectionalAreacm2 *  Math.Sqrt(_Densitykgm3) * 4.6285);
            // For example, 10000 kg/h at dp 1.54 gives 10000 / 14266 ≈ 0.7010, the same as the
            // liquid case at 10 m³/h.
            kfactor = NumberFormatParse.RoundNumeric(_kfactor, NumberRoundingType.eRoundFoursigFigs);
            return ComputeResults.Updated;
        }

        private double ComputePressureLoss(double DP, ProbePart.ProbePartNumberRow rwTB)
        {
            // Pressure loss is the DP scaled by the ratio of sensor area to pipe area. For
            // example, DP 50 mbar, sensor 5 cm² and pipe 78.54 cm² give about 3.18 mbar. The
            // result is in mbar and still needs converting to the output units.
            return DP * _dsMC.GetSensorCrossSectionalArea(rwTB.Model_ModelCode, rwTB.Model_InternalDiameter) /
                        _PipeCrossSectionalAreacm2;
        }

        /// <summary>
        /// Writes density, DP, pressure loss, velocity, critical velocities and lengths back to the
        /// row in the user's units. A missing flow clears its outputs. Each field is written only
        /// when its value changes, so repeated runs report no change.
        /// </summary>
        private ComputeResults SetOutputParameters(ProbePart.ProbePartNumberRow rwTB, bool bBeginEndEdit)
        {
            // Change flags are OR-ed into crComp. Only the velocity-clear and catch branches below
            // assign it outright.
            ComputeResults crComp = ComputeResults.NoUpdate;

            try
            {
                // The density is converted back to _DensityUnitsUser. This must be set through
                // DensityUnitsUser beforehand, or the conversion gets an empty unit.
                double dblD = _dsUD.ConvertDensityFrom_kgm3(_Densitykgm3, _DensityUnitsUser,
                                rwTB.OperatingPressureBarA, rwTB.OperatingTemperatureDegC,
                                rwTB.IsZFactorNull() ? null : (Nullable<double>)rwTB.ZFactor,
                                (_ComputeCategory == SupportedFluidCategory.Gas), _dsSteam);
                // Written only when different, so rerunning with the same density leaves the row
                // and the flags untouched.
                if (rwTB.IsOperatingDensityAsPerUserNull() || !NumberFormatParse.Equal(rwTB.OperatingDensityAsPerUser, dblD))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.OperatingDensityAsPerUser = dblD;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }

                // The unit text is compared ignoring case, so a change in letter case alone is not
                // written.
                if (rwTB.IsOperatingDensityUnitsAsPerUserNull() ||
                    String.Compare(rwTB.OperatingDensityUnitsAsPerUser, _DensityUnitsUser,
                                StringComparison.OrdinalIgnoreCase) != 0)
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.OperatingDensityUnitsAsPerUser = _DensityUnitsUser;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            catch (ArgumentNullException)
            {
                _errMsg = Properties.Resources.Error_ZFactor;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }
            catch (Exception ex)
            {
                _errMsg = ex.Message;
                return ComputeResults.Failed | (crComp & ComputeResults.ParametersMask);
            }

            // Meter-max DP. The mbar value is converted to the row's DP unit and rounded to two
            // significant figures again after conversion, before the compare.
            if (_MeterMaxFlow.HasValue)
            {
                double dblDP = _dsUDiffP.ConvertPressureFrom_mBar(_DPAtMeterMaxmbarA, rwTB.DPUnits);
                dblDP = NumberFormatParse.RoundNumeric(dblDP, NumberRoundingType.eRoundTwosigFigs);
                if (rwTB.IsDPatMeterMaxNull() || !NumberFormatParse.Equal(rwTB.DPatMeterMax, dblDP))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.DPatMeterMax = dblDP;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }

                // Pressure loss starts from the mbar DP before unit conversion and is converted to
                // PressureLossOutputUnits, which can differ from DPUnits. It keeps seven
                // significant figures.
                double dblPL = ComputePressureLoss(_DPAtMeterMaxmbarA, rwTB);
                dblPL = _dsUDiffP.ConvertPressureFrom_mBar(dblPL, rwTB.PressureLossOutputUnits);
                dblPL = NumberFormatParse.RoundNumeric(dblPL, NumberRoundingType.eRoundSevensigFigs);
                if (rwTB.IsPressureLossatMeterMaxNull() || !NumberFormatParse.Equal(rwTB.PressureLossatMeterMax, dblPL))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.PressureLossatMeterMax = dblPL;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                // Without a meter-max flow, its DP and pressure loss are both nulled. The stored
                // DP of 0 is never shown.
                if (!rwTB.IsDPatMeterMaxNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetDPatMeterMaxNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsPressureLossatMeterMaxNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetPressureLossatMeterMaxNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }

            // Maximum-flow DP and pressure loss go through the same convert, round and compare
            // steps as the meter-max block.
            if (_MaximumFlow.HasValue)
            {
                double dblDP = _dsUDiffP.ConvertPressureFrom_mBar(_DPAtMaximummbarA, rwTB.DPUnits);
                dblDP = NumberFormatParse.RoundNumeric(dblDP, NumberRoundingType.eRoundTwosigFigs);
                if (rwTB.IsDPatMaxNull() || !NumberFormatParse.Equal(rwTB.DPatMax, dblDP))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.DPatMax = dblDP;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                double dblPL = ComputePressureLoss(_DPAtMaximummbarA, rwTB);
                dblPL = _dsUDiffP.ConvertPressureFrom_mBar(dblPL, rwTB.PressureLossOutputUnits);
                dblPL = NumberFormatParse.RoundNumeric(dblPL, NumberRoundingType.eRoundSevensigFigs);
                if (rwTB.IsPressureLossatMaxNull() || !NumberFormatParse.Equal(rwTB.PressureLossatMax, dblPL))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.PressureLossatMax = dblPL;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsDPatMaxNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetDPatMaxNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsPressureLossatMaxNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetPressureLossatMaxNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }

            // Normal-flow block. It reads _DPAtNominalmbarA, the DP worked out from _NormalFlow.
            if (_NormalFlow.HasValue)
            {
                double dblDP = _dsUDiffP.ConvertPressureFrom_mBar(_DPAtNominalmbarA, rwTB.DPUnits);
                dblDP = NumberFormatParse.RoundNumeric(dblDP, NumberRoundingType.eRoundTwosigFigs);
                if (rwTB.IsDPatNormalNull() || !NumberFormatParse.Equal(rwTB.DPatNormal, dblDP))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.DPatNormal = dblDP;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                double dblPL = ComputePressureLoss(_DPAtNominalmbarA, rwTB);
                dblPL = _dsUDiffP.ConvertPressureFrom_mBar(dblPL, rwTB.PressureLossOutputUnits);
                dblPL = NumberFormatParse.RoundNumeric(dblPL, NumberRoundingType.eRoundSevensigFigs);
                if (rwTB.IsPressureLossAtNormalNull() || !NumberFormatParse.Equal(rwTB.PressureLossAtNormal, dblPL))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.PressureLossAtNormal = dblPL;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsDPatNormalNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetDPatNormalNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsPressureLossAtNormalNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetPressureLossAtNormalNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }

            // Minimum-flow block, with the same steps and the same clearing when the flow is
            // missing.
            if (_MinimumFlow.HasValue)
            {
                double dblDP = _dsUDiffP.ConvertPressureFrom_mBar(_DPAtMinimummbarA, rwTB.DPUnits);
                dblDP = NumberFormatParse.RoundNumeric(dblDP, NumberRoundingType.eRoundTwosigFigs);
                if (rwTB.IsDPatMinNull() || !NumberFormatParse.Equal(rwTB.DPatMin, dblDP))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.DPatMin = dblDP;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                double dblPL = ComputePressureLoss(_DPAtMinimummbarA, rwTB);
                dblPL = _dsUDiffP.ConvertPressureFrom_mBar(dblPL, rwTB.PressureLossOutputUnits);
                dblPL = NumberFormatParse.RoundNumeric(dblPL, NumberRoundingType.eRoundSevensigFigs);
                if (rwTB.IsPressureLossAtMinNull() || !NumberFormatParse.Equal(rwTB.PressureLossAtMin, dblPL))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.PressureLossAtMin = dblPL;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsDPatMinNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetDPatMinNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsPressureLossAtMinNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetPressureLossAtMinNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }

            // Velocities are worked out only for flows that are present, as volumetric flow
            // divided by the stored area.
            if (_MeterMaxFlow.HasValue)
            {
                Nullable<double> dblMF = null;
                switch (_ComputeCategory)
                {
                    case SupportedFluidCategory.Gas:
                        // Gas and mass flows are stored in Nm³/h or kg/h, so they are converted
                        // back to actual m³/h before the velocity is worked out. Liquid flows are
                        // already in m³/h.
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MeterMaxFlow.Value, "Nm³/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                    case SupportedFluidCategory.Liquid:
                        dblMF = _MeterMaxFlow.Value;
                        break;
                    case SupportedFluidCategory.Mass:
                        // The gas and mass conversions take the pressure from _PressureBarA but
                        // the temperature from the row's OperatingTemperatureDegC column.
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MeterMaxFlow.Value, "kg/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                }
                // Volumetric m³/h divided by area in cm² gives m/s once multiplied by 10000/3600.
                // For example, 100 m³/h over 78.54 cm² ≈ 3.54 m/s.
                double dbl = dblMF.Value / _PipeCrossSectionalAreacm2 * (10000.0 / 3600);
                // Converted to the row's velocity unit and rounded to nine decimals before the
                // compare.
                dbl = NumberFormatParse.RoundNumeric(_dsUV.ConvertVelocityFrommpers(dbl, rwTB.VelocityOutputUnits),
                                NumberRoundingType.eRoundNineDecimal);
                if (rwTB.IsMeterMaxVNull() || !NumberFormatParse.Equal(rwTB.MeterMaxV, dbl))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.MeterMaxV = dbl;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                // Clearing a velocity is treated as a partial result, unlike clearing a DP or a
                // pressure loss.
                if (!rwTB.IsMeterMaxVNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetMeterMaxVNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    // Assigning here instead of OR-ing drops any change bits gathered so far and
                    // marks the result as a partial compute.
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }
            }

            // Maximum-flow velocity, with the same unit handling as the meter-max block.
            if (_MaximumFlow.HasValue)
            {
                Nullable<double> dblMF = null;
                switch (_ComputeCategory)
                {
                    case SupportedFluidCategory.Gas:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MaximumFlow.Value, "Nm³/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                    case SupportedFluidCategory.Liquid:
                        dblMF = _MaximumFlow.Value;
                        break;
                    case SupportedFluidCategory.Mass:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MaximumFlow.Value, "kg/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                }
                double dbl = dblMF.Value / _PipeCrossSectionalAreacm2 * (10000.0 / 3600);
                dbl = NumberFormatParse.RoundNumeric(_dsUV.ConvertVelocityFrommpers(dbl, rwTB.VelocityOutputUnits),
                                NumberRoundingType.eRoundNineDecimal);
                if (rwTB.IsMaxVNull() || !NumberFormatParse.Equal(rwTB.MaxV, dbl))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.MaxV = dbl;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsMaxVNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetMaxVNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }
            }

            // Normal-flow velocity, with the same steps.
            if (_NormalFlow.HasValue)
            {
                Nullable<double> dblMF = null;
                switch (_ComputeCategory)
                {
                    case SupportedFluidCategory.Gas:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _NormalFlow.Value, "Nm³/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                    case SupportedFluidCategory.Liquid:
                        dblMF = _NormalFlow.Value;
                        break;
                    case SupportedFluidCategory.Mass:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _NormalFlow.Value, "kg/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                }
                double dbl = dblMF.Value / _PipeCrossSectionalAreacm2 * (10000.0 / 3600);
                dbl = NumberFormatParse.RoundNumeric(_dsUV.ConvertVelocityFrommpers(dbl, rwTB.VelocityOutputUnits),
                                NumberRoundingType.eRoundNineDecimal);
                if (rwTB.IsNormalVNull() || !NumberFormatParse.Equal(rwTB.NormalV, dbl))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.NormalV = dbl;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsNormalVNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetNormalVNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }
            }

            // Minimum-flow velocity, with the same steps.
            if (_MinimumFlow.HasValue)
            {
                Nullable<double> dblMF = null;
                switch (_ComputeCategory)
                {
                    case SupportedFluidCategory.Gas:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MinimumFlow.Value, "Nm³/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                    case SupportedFluidCategory.Liquid:
                        dblMF = _MinimumFlow.Value;
                        break;
                    case SupportedFluidCategory.Mass:
                        dblMF = _dsUF.ConvertFlowTom3perHour(_Densitykgm3, _MinimumFlow.Value, "kg/h",
                                _PressureBarA, rwTB.OperatingTemperatureDegC, _ZFactor);
                        break;
                }
                double dbl = dblMF.Value / _PipeCrossSectionalAreacm2 * (10000.0 / 3600);
                dbl = NumberFormatParse.RoundNumeric(_dsUV.ConvertVelocityFrommpers(dbl, rwTB.VelocityOutputUnits),
                                NumberRoundingType.eRoundNineDecimal);
                if (rwTB.IsMinimumVNull() || !NumberFormatParse.Equal(rwTB.MinimumV, dbl))
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.MinimumV = dbl;
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                if (!rwTB.IsMinimumVNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetMinimumVNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }
            }
            
            // The length and critical-velocity outputs need a wall thickness. Without one, all of
            // them are cleared.
            if (!rwTB.IsModel_WallThicknessNull())
            {
                // Holds the unsupported length in LengthOutputUnits until it is converted to
                // metres for the critical-velocity lookups. It stays null when no length is known.
                Nullable<double> dblUL = null;

                // If the user entered the unsupported length, it is read from the row in the
                // output units and converted to metres for the critical-velocity lookup.
                if (!rwTB.UserUnsupportedLength)
                {
                    // A throw from the length calculation is caught here, so the critical
                    // velocities and the other lengths are still attempted.
                    try
                    {
                        dblUL = ComputeUnsupportedLength(rwTB);
                        if (dblUL.HasValue)
                        {
                            if (rwTB.IsUnsupportedLengthNull() || !NumberFormatParse.Equal(rwTB.UnsupportedLength, dblUL.Value))
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.UnsupportedLength = dblUL.Value;
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                        else
                        {
                            if (!rwTB.IsUnsupportedLengthNull())
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.SetUnsupportedLengthNull();
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                    }
                    catch 
                    {
                        _errMsg = Properties.Resources.Error_UnsupportedLength;
                        // The catch replaces crComp, so change flags gathered earlier in this call
                        // are dropped and the result becomes PartialCompute.
                        crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                    }
                }
                else
                {
                    // If the user chose to enter the length but left it null, dblUL stays null and
                    // the critical-velocity lookups receive null.
                    if (!rwTB.IsUnsupportedLengthNull())
                        dblUL = rwTB.UnsupportedLength;
                }
                // ComputeUnsupportedLength also returns output units, so this one conversion
                // serves both sources. For example, 350 mm becomes 0.35 m.
                if (dblUL.HasValue)
                    dblUL = _dsUL.ConvertLengthTo_m(dblUL.Value, rwTB.LengthOutputUnits);

                try
                {
                    // The critical velocities come back in m/s and depend on the unsupported
                    // length, which may be null.
                    Nullable<double> crit = _dsMC.GetCriticalVL(rwTB.Model_ModelCode, dblUL); // m/s
                    // A null result clears CriticalVL instead of failing.
                    if (crit.HasValue)
                    {
                        double dbl = _dsUV.ConvertVelocityFrommpers(crit.Value, rwTB.VelocityOutputUnits);
                        dbl = NumberFormatParse.RoundNumeric(dbl, NumberRoundingType.eRoundNineDecimal);
                        if (rwTB.IsCriticalVLNull() || !NumberFormatParse.Equal(rwTB.CriticalVL, dbl))
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.CriticalVL = dbl;
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            crComp |= ComputeResults.OutputParametersChanged;
                        }
                    }
                    else
                    {
                        if (!rwTB.IsCriticalVLNull())
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.SetCriticalVLNull();
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            crComp |= ComputeResults.OutputParametersChanged;
                        }
                    }

                    // The high critical velocity uses the same model code and length as the low
                    // one above.
                    crit = _dsMC.GetCriticalVH(rwTB.Model_ModelCode, dblUL); // m/s
                    if (crit.HasValue)
                    {
                        double dbl = _dsUV.ConvertVelocityFrommpers(crit.Value, rwTB.VelocityOutputUnits);
                        dbl = NumberFormatParse.RoundNumeric(dbl, NumberRoundingType.eRoundNineDecimal);
                        if (rwTB.IsCriticalVHNull() || !NumberFormatParse.Equal(rwTB.CriticalVH, dbl))
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.CriticalVH = dbl;
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            crComp |= ComputeResults.OutputParametersChanged;
                        }
                    }
                    else
                    {
                        if (!rwTB.IsCriticalVHNull())
                        {
                            if (bBeginEndEdit)
                                rwTB.BeginEdit();
                            rwTB.SetCriticalVHNull();
                            if (bBeginEndEdit)
                                rwTB.EndEdit();
                            crComp |= ComputeResults.OutputParametersChanged;
                        }
                    }
                }
                catch
                {
                    // If either lookup throws, values already written in this block stay, and the
                    // whole result becomes PartialCompute.
                    _errMsg = Properties.Resources.Error_CriticalVLVH;
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }

                try
                {
                    Nullable<double> dblDimension = null;
                    // A user-entered inserted length is left as the user set it. Only computed
                    // lengths are written or cleared.
                    if (!rwTB.UserInsertedLength)
                    {
                        dblDimension = ComputeInsertedLength(rwTB);
                        if (dblDimension.HasValue)
                        {
                            if (rwTB.IsInsertedLengthNull() || !NumberFormatParse.Equal(rwTB.InsertedLength, dblDimension.Value))
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.InsertedLength = dblDimension.Value;
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                        else
                        {
                            if (!rwTB.IsInsertedLengthNull())
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.SetInsertedLengthNull();
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                    }
                    // The retracted length is checked on its own, so one length can be
                    // user-entered while the other is computed.
                    if (!rwTB.UserRetractedLength)
                    {
                        dblDimension = ComputeRetractedLength(rwTB);
                        if (dblDimension.HasValue)
                        {
                            if (rwTB.IsRetractedLengthNull() || !NumberFormatParse.Equal(rwTB.RetractedLength, dblDimension.Value))
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.RetractedLength = dblDimension.Value;
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                        else
                        {
                            if (!rwTB.IsRetractedLengthNull())
                            {
                                if (bBeginEndEdit)
                                    rwTB.BeginEdit();
                                rwTB.SetRetractedLengthNull();
                                if (bBeginEndEdit)
                                    rwTB.EndEdit();
                                crComp |= ComputeResults.OutputParametersChanged;
                            }
                        }
                    }
                }
                catch
                {
                    // Failures in the inserted and retracted lengths share this handler and its
                    // message, and both replace crComp.
                    _errMsg = Properties.Resources.Error_CriticalVLVH;
                    crComp = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
                }
            }
            else
            {
                // With no wall thickness, every length and critical-velocity output is nulled,
                // including user-entered lengths. This follows the warning from
                // ComputeIDandWallThickness.
                if (!rwTB.IsUnsupportedLengthNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetUnsupportedLengthNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsCriticalVLNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetCriticalVLNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsCriticalVHNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetCriticalVHNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsInsertedLengthNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetInsertedLengthNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
                if (!rwTB.IsRetractedLengthNull())
                {
                    if (bBeginEndEdit)
                        rwTB.BeginEdit();
                    rwTB.SetRetractedLengthNull();
                    if (bBeginEndEdit)
                        rwTB.EndEdit();
                    crComp |= ComputeResults.OutputParametersChanged;
                }
            }

            // A PartialCompute result is passed on unchanged. Otherwise, a set change bit is
            // promoted to Updated so that callers can test ResultsMask.
            if ((crComp & ComputeResults.ResultsMask) == ComputeResults.PartialCompute)
                return crComp;
            else if ((crComp & ComputeResults.ParametersMask) == ComputeResults.OutputParametersChanged)
                return ComputeResults.Updated | ComputeResults.OutputParametersChanged;
            else
                return crComp;
        }

        /// <summary>
        /// Nulls every computed output on the row. It is safe with a null row and returns Empty.
        /// Clearing a velocity switches the result to PartialCompute.
        /// </summary>
        public ComputeResults ClearOutputParameters(ProbePart.ProbePartNumberRow rwTB, bool bBeginEndEdit)
        {
            // Starts as Empty rather than NoUpdate, so a row with nothing to clear returns Empty.
            ComputeResults crClear = ComputeResults.Empty;

            if (rwTB == null)
                return crClear;

            //assuming nothing will happen if data is NULL
            if (!rwTB.IsOperatingDensityAsPerUserNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                // Only the density value is nulled. OperatingDensityUnitsAsPerUser keeps its text.
                rwTB.SetOperatingDensityAsPerUserNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }

            // The DP and pressure-loss pairs for all four flow points are nulled one by one, and
            // each adds OutputParametersChanged only if it held a value.
            if (!rwTB.IsDPatMeterMaxNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetDPatMeterMaxNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsPressureLossatMeterMaxNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetPressureLossatMeterMaxNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }

            if (!rwTB.IsDPatMaxNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetDPatMaxNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsPressureLossatMaxNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetPressureLossatMaxNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }

            if (!rwTB.IsDPatNormalNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetDPatNormalNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsPressureLossAtNormalNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetPressureLossAtNormalNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }

            if (!rwTB.IsDPatMinNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetDPatMinNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsPressureLossAtMinNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetPressureLossAtMinNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }

            // The velocity clears assign PartialCompute outright, and the later |= steps keep it.
            // For example, a row with only DPatMax and MaxV set returns PartialCompute with
            // OutputParametersChanged.
            if (!rwTB.IsNormalVNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetNormalVNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsMeterMaxVNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetMeterMaxVNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsMaxVNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetMaxVNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsMinimumVNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetMinimumVNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear = ComputeResults.PartialCompute | ComputeResults.OutputParametersChanged;
            }
            
            // Lengths and critical velocities are nulled whether or not the user entered them.
            if (!rwTB.IsUnsupportedLengthNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetUnsupportedLengthNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsCriticalVLNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetCriticalVLNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsCriticalVHNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetCriticalVHNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsInsertedLengthNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetInsertedLengthNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            if (!rwTB.IsRetractedLengthNull())
            {
                if (bBeginEndEdit)
                    rwTB.BeginEdit();
                rwTB.SetRetractedLengthNull();
                if (bBeginEndEdit)
                    rwTB.EndEdit();
                crClear |= ComputeResults.OutputParametersChanged;
            }
            // A row with only DPatMax set returns Empty with OutputParametersChanged, and
            // ComputeNow ORs that with Failed.
            return crClear;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The last message set by any step. ComputeNow clears it at the start, but direct calls to
        /// the other public methods do not.
        /// </summary>
        public string ErrorMessage { get { return _errMsg; } }

        /// <summary>
        /// Declared Nullable but always has a value: 0 until ComputeInputParameters sets the area.
        /// </summary>
        public Nullable<double> PipeCrossSectionalAreacm2
        {
            get
            {
                return _PipeCrossSectionalAreacm2;
            }
        }

        /// <summary>
        /// Density in kg/m³ from the last ComputeInputParameters, or 0 before it. It always has a
        /// value despite the Nullable type.
        /// </summary>
        public Nullable<double> Densitykgm3
        {
            get
            {
                return _Densitykgm3;
            }
        }

        /// <summary>
        /// Category from the last ComputeInputParameters call that got past the FluidCategory
        /// check.
        /// </summary>
        public SupportedFluidCategory ComputeType
        {
            get
            {
                return _ComputeCategory;
            }
        }

        #endregion

        #region Lengths

        /// <summary>
        /// Signature for handlers that add an accessory length in mm to the inserted and retracted
        /// lengths. They receive the model diameter and wall thickness in mm and the two optional
        /// lengths, which may be null.
        /// </summary>
        public delegate double AccessoryLengthAdderDelegate(Nullable<double> internaldia, Nullable<double> wallthick, 
                Nullable<double> flangefitlen, Nullable<double> isovalvelen);

        /// <summary>
        /// Backing delegate for AccessoryLengthAdder. It is null when no handler is attached and is
        /// invoked directly by ComputeInsertedLength and ComputeRetractedLength.
        /// </summary>
        private AccessoryLengthAdderDelegate eu;

        public event AccessoryLengthAdderDelegate AccessoryLengthAdder
        {
            add
            {
                // A snapshot of the current list. The loop starts from it and refreshes it from
                // CompareExchange each time the exchange fails.
                AccessoryLengthAdderDelegate da = eu;
                AccessoryLengthAdderDelegate d2;
                do
                {
                    d2 = da;
                    AccessoryLengthAdderDelegate d3 = (AccessoryLengthAdderDelegate)Delegate.Combine(d2, value);
                    // Lock-free add: retry the combine until no other thread has swapped the
                    // handler list between the read and the compare-exchange, so a concurrent add
                    // or remove is never lost.
                    da = System.Threading.Interlocked.CompareExchange(ref eu, d3, d2);
                }
                while (d2 != da);
            }
            remove
            {
                // Removing a handler that is not attached leaves the list unchanged, because
                // Delegate.Remove then returns its source.
                AccessoryLengthAdderDelegate da = eu;
                AccessoryLengthAdderDelegate d2;
                do
                {
                    d2 = da;
                    AccessoryLengthAdderDelegate d3 = (AccessoryLengthAdderDelegate)Delegate.Remove(d2, value);
                    // Same retry loop as add; if another thread changed the list first,
                    // CompareExchange returns that newer list and the remove is reapplied to it.
                    da = System.Threading.Interlocked.CompareExchange(ref eu, d3, d2);
                }
                while (d2 != da);
            }
        }

        /// <summary>
        /// Returns null if the diameter or wall thickness is missing, or if the model lookup fails.
        /// The lookup is in metres, and the result is in the row's output units to five significant
        /// figures.
        /// </summary>
        public Nullable<double> ComputeUnsupportedLength(ProbePart.ProbePartNumberRow rwTB)
        {
            if (rwTB.IsModel_InternalDiameterNull() || rwTB.IsModel_WallThicknessNull())
                return null;
            // The two optional lengths come from the last ComputeInputParameters run. The
            // accessory code string is passed to HasAccessory unchanged. Unlike the inserted and
            // retracted lengths, no handler addition is applied here.
            Nullable<double> dblVal = _dsMC.GetUnsupportedLength(
                rwTB.Model_ModelCode, rwTB.Model_InternalDiameter, rwTB.Model_WallThickness,
                _flangefitlen_mm, _isovalvelen_mm, rwTB.HasAccessory("FE;ES"));
            if (!dblVal.HasValue)
                return null;
            // For example, 0.3456789 m in millimetres is 345.6789, returned as 345.68 after
            // rounding to five figures.
            double dbl =  _dsUL.ConvertLengthFrom_m(dblVal.Value, rwTB.LengthOutputUnits);
            return NumberFormatParse.RoundNumeric(dbl, NumberRoundingType.eRoundFivesigFigs);
        }

        public Nullable<double> ComputeInsertedLength(ProbePart.ProbePartNumberRow rwTB)
        {
            // Stays 0 when no handler is attached, so the lookup value is used alone.
            double dblaccessoryadd = 0;
            // Handlers return a length in mm, so dividing by 1000 gives metres for the addition.
            // Only the last handler's return value counts when several are attached.
            if (eu != null)
                dblaccessoryadd = eu(rwTB.Model_InternalDiameter, rwTB.Model_WallThickness,
                   _flangefitlen_mm, _isovalvelen_mm) / 1000;
            // The handler runs even if the lookup then returns null, and in that case its result
            // is thrown away.
            Nullable<double> dblVal = _dsMC.GetInsertedLength(
                rwTB.Model_ModelCode, rwTB.Model_InternalDiameter, rwTB.Model_WallThickness,
                _flangefitlen_mm, _isovalvelen_mm, rwTB.HasAccessory("FE;ES"));
            if (!dblVal.HasValue)
                return null;
            // For example, 0.45 m from the lookup plus a 25 mm accessory gives 0.475 m before unit
            // conversion.
            double dbl = _dsUL.ConvertLengthFrom_m(dblVal.Value + dblaccessoryadd, rwTB.LengthOutputUnits);
            return NumberFormatParse.RoundNumeric(dbl, NumberRoundingType.eRoundFivesigFigs);
        }

        public Nullable<double> ComputeRetractedLength(ProbePart.ProbePartNumberRow rwTB)
        {
            double dblaccessoryadd = 0;
            // Same handler addition as the inserted length. The handlers are invoked again with
            // the same arguments.
            if (eu != null)
                dblaccessoryadd = eu(rwTB.Model_InternalDiameter, rwTB.Model_WallThickness,
                   _flangefitlen_mm, _isovalvelen_mm) / 1000;
            Nullable<double> dblVal = _dsMC.GetRetractedLength(
                rwTB.Model_ModelCode, rwTB.Model_InternalDiameter, rwTB.Model_WallThickness,
                _flangefitlen_mm, _isovalvelen_mm, rwTB.HasAccessory("FE;ES"));
            if (!dblVal.HasValue)
                return null;
            // The lookup and the addition are both in metres before conversion, and the result is
            // rounded to five significant figures.
            double dbl = _dsUL.ConvertLengthFrom_m(dblVal.Value + dblaccessoryadd, rwTB.LengthOutputUnits);
            return NumberFormatParse.RoundNumeric(dbl, NumberRoundingType.eRoundFivesigFigs);

        }

        #endregion

        #region Others

        /// <summary>
        /// Must be set before ComputeNow so that the density output has a target unit.
        /// </summary>
        public string DensityUnitsUser
        {
            // No validation is done. The string goes to the density converter as it is and is
            // stored in OperatingDensityUnitsAsPerUser.
            set
            {
                _DensityUnitsUser = value;
            }
            get { return _DensityUnitsUser; }
        }

        #endregion
    }
}
