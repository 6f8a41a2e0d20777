using System;

namespace FlowMeter
{
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ProbePart : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ProbePartNumberRow : global::System.Data.DataRow
        {
            #region constants
            /// <summary>
            /// These codes serve two purposes: they are looked up as accessory codes on this part,
            /// and they are passed as keys to the SAP Orientation translation group. Both uses must
            /// keep the same values.
            /// </summary>
            public const string Orientation_Horizontal = "HS";
            public const string Orientation_Vertical = "VS";
            #endregion

            #region Variables
            private ProbePartNumberDataTable tableProbePartNumber;
            #endregion

            #region Properties
            //Primary Key PK
            public System.Guid PK
            {
                // Every getter unboxes the stored value directly, so reading a column that holds
                // DBNull throws InvalidCastException. Check the matching Is...Null method first,
                // as the methods below do.
                get { return ((System.Guid)(base[this.tableProbePartNumber.PKColumn])); }
                set { base[this.tableProbePartNumber.PKColumn] = value; }
            }

            //Operating Parameters
            public double OperatingPressure // Input: Operating Pressure
            {
                get { return ((double)(base[this.tableProbePartNumber.OperatingPressureColumn])); }
                set { base[this.tableProbePartNumber.OperatingPressureColumn] = value; }
            }

            public string OperatingPressureUnits // Input: Units for Operating Pressure
            {
                get { return ((string)(base[this.tableProbePartNumber.OperatingPressureUnitsColumn])); }
                set { base[this.tableProbePartNumber.OperatingPressureUnitsColumn] = value; }
            }

            public double OperatingTemperature // Input: Operating Temperature
            {
                get { return ((double)(base[this.tableProbePartNumber.OperatingTemperatureColumn])); }
                set { base[this.tableProbePartNumber.OperatingTemperatureColumn] = value; }
            }

            public string OperatingTemperatureUnits // Input: Units for Operating Temperature
            {
                get { return ((string)(base[this.tableProbePartNumber.OperatingTemperatureUnitsColumn])); }
                set { base[this.tableProbePartNumber.OperatingTemperatureUnitsColumn] = value; }
            }

            public double DPatMeterMax // Input: DP at Meter Max
            {
                get { return ((double)(base[this.tableProbePartNumber.DPatMeterMaxColumn])); }
                set { base[this.tableProbePartNumber.DPatMeterMaxColumn] = value; }
            }

            public string DPUnits // Input: Units for DP (ie: inH20, mmH20, hPa, mbar)
            {
                get { return ((string)(base[this.tableProbePartNumber.DPUnitsColumn])); }
                set { base[this.tableProbePartNumber.DPUnitsColumn] = value; }
            }

            public string LengthOutputUnits // Input: Units for Probe and Flange Length (ie: in, mm)
            {
                get { return ((string)(base[this.tableProbePartNumber.LengthOutputUnitsColumn])); }
                set { base[this.tableProbePartNumber.LengthOutputUnitsColumn] = value; }
            }

            /// <summary>
            ///Probe/FlowMeter definitions.
            ///</summary>
            //Model Definitions
            public string Model_ModelCode
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_ModelCodeColumn])); }
                set { base[this.tableProbePartNumber.Model_ModelCodeColumn] = value; }
            }

            public double Model_InternalDiameter // Inside Diameter of pipe
            {
                get { return ((double)(base[this.tableProbePartNumber.Model_InternalDiameterColumn])); }
                set { base[this.tableProbePartNumber.Model_InternalDiameterColumn] = value; }
            }

            public double Model_WallThickness
            {
                get { return ((double)(base[this.tableProbePartNumber.Model_WallThicknessColumn])); }
                set { base[this.tableProbePartNumber.Model_WallThicknessColumn] = value; }
            }

            public string Model_ProbeMaterial
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_ProbeMaterialColumn])); }
                set { base[this.tableProbePartNumber.Model_ProbeMaterialColumn] = value; }
            }

            public string Model_IsoValve
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_IsoValveColumn])); }
                set { base[this.tableProbePartNumber.Model_IsoValveColumn] = value; }
            }

            public string Model_PipeMaterial
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_PipeMaterialColumn])); }
                set { base[this.tableProbePartNumber.Model_PipeMaterialColumn] = value; }
            }

            public string Model_DPConnection
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_DPConnectionColumn])); }
                set { base[this.tableProbePartNumber.Model_DPConnectionColumn] = value; }
            }

            public string Model_Flange
            {
                get { return ((string)(base[this.tableProbePartNumber.Model_FlangeColumn])); }
                set { base[this.tableProbePartNumber.Model_FlangeColumn] = value; }
            }

            /// <summary>
            ///Part Number definitions.
            ///</summary>
            //Part Number Definition
            public string FullPartNumber
            {
                get { return ((string)(base[this.tableProbePartNumber.FullPartNumberColumn])); }
                set { base[this.tableProbePartNumber.FullPartNumberColumn] = value; }
            }

            public string AdditionalPartNumberInfo
            {
                get { return ((string)(base[this.tableProbePartNumber.AdditionalPartNumberInfoColumn])); }
                set { base[this.tableProbePartNumber.AdditionalPartNumberInfoColumn] = value; }
            }

            //Number of flowmeters to be built
            public int Quantity
            {
                get { return ((int)(base[this.tableProbePartNumber.QuantityColumn])); }
                set { base[this.tableProbePartNumber.QuantityColumn] = value; }
            }
            #endregion

            #region Methods
            #region CheckConstraints
            #region CheckConstraints_Model
            /// <summary>
            /// Determines logical constraints for this object
            /// </summary>
            public ProbeConstraint CheckConstraints_Model(
                ProbeData.ModelDataRow rwM,
                CustomItems.UnitsPressure uP,
                CustomItems.UnitsDP uDP,
                CustomItems.UnitsTemperature uT,
                CustomItems.UnitsLength uL,
                CustomItems.Lookups dsLookups,
                System.Collections.Generic.List<string> errMsgs)
            {
                // Returns the list of constraint flags for this part against one model row. A null
                // model yields Empty, while the DP connection and accessory checks return
                // NoConstraint on null; callers comparing results should expect both values.
                if (rwM == null)
                    return ProbeConstraint.Empty;

                // Missing inputs stay null and are passed on as null, so the model check can skip
                // them. Present ones are converted to the canonical units the model limits use:
                // mbar for DP, bar absolute for pressure and °C for temperature.
                double? id = null;
                double? dpMeterMax_mBar = null;
                double? opPressure_BarA = null;
                double? opTemp_DegC = null;

                if (!this.IsModel_InternalDiameterNull())
                    id = Model_InternalDiameter;
                if (!this.IsDPatMeterMaxNull())
                    dpMeterMax_mBar = uDP.ConvertPressureTo_mBar(DPatMeterMax, DPUnits);
                if (!this.IsOperatingPressureNull())
                    opPressure_BarA = uP.ConvertPressureTo_BarA(OperatingPressure, OperatingPressureUnits);
                if (!this.IsOperatingTemperatureNull())
                    opTemp_DegC = uT.ConvertTemperatureTo_DegC(OperatingTemperature, OperatingTemperatureUnits);

                ProbeConstraint pcState = rwM.CheckConstraints(id, IsBiDirectional(), GetFluidCategory(),
                    dpMeterMax_mBar, opPressure_BarA, opTemp_DegC, dsLookups);
                // Flags are returned whether or not errMsgs is given; a null list only suppresses
                // the message text.
                if (errMsgs != null)
                {
                    // Each flag is tested on its own, so one call can add several messages.
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, rwM.Model));
                    if ((pcState & ProbeConstraint.ModelNo_ID_TooBig) == ProbeConstraint.ModelNo_ID_TooBig)
                    {
                        // The limit comes back in mm and is converted to LengthOutputUnits for the
                        // message. "???" is shown when the model gives no maximum.
                        double? d = rwM.GetMaxLength(GetFluidCategory());
                        if (d != null)
                            errMsgs.Add(string.Format(Properties.Resources.Constraint_MaxInternalDia, rwM.Model,
                                CustomItems.NumberFormatParse.RoundNumeric(
                                uL.ConvertLengthFrom_mm((double)d, LengthOutputUnits),
                                CustomItems.NumberRoundingType.L10_10_Out1), LengthOutputUnits));
                        else
                            errMsgs.Add(string.Format(Properties.Resources.Constraint_MaxInternalDia, rwM.Model, "???", LengthOutputUnits));
                    }
                    if ((pcState & ProbeConstraint.ModelNo_ID_TooSmall) == ProbeConstraint.ModelNo_ID_TooSmall)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_MinInternalDia, rwM.Model,
                            CustomItems.NumberFormatParse.RoundNumeric(
                            uL.ConvertLengthFrom_mm(rwM.MinLength_mm, LengthOutputUnits),
                            CustomItems.NumberRoundingType.L10_10_Out1), LengthOutputUnits));
                    if ((pcState & ProbeConstraint.ModelNo_MaxDP_TooHigh) == ProbeConstraint.ModelNo_MaxDP_TooHigh)
                    {
                        // The casts of id and dpMeterMax_mBar require both to have been set
                        // whenever the model raises this flag; a null in either would throw
                        // InvalidOperationException here.
                        double? d = rwM.GetMaxDP((double)id, IsBiDirectional(), dsLookups);
                        if (d != null)
                            errMsgs.Add(string.Format(Properties.Resources.Constraint_MaxDPExceeded, rwM.Model,
                                CustomItems.NumberFormatParse.RoundNumeric(uDP.ConvertPressureFrom_mBar((double)dpMeterMax_mBar, DPUnits), (CustomItems.NumberRoundingType)2),
                                CustomItems.NumberFormatParse.RoundNumeric(uDP.ConvertPressureFrom_mBar((double)d, DPUnits), (CustomItems.NumberRoundingType)2),
                                DPUnits));
                        else
                            errMsgs.Add(string.Format(Properties.Resources.Constraint_MaxDPExceeded, rwM.Model,
                                CustomItems.NumberFormatParse.RoundNumeric(uDP.ConvertPressureFrom_mBar((double)dpMeterMax_mBar, DPUnits), (CustomItems.NumberRoundingType)2),
                                "???",
                                DPUnits));
                    }
                    // The model limit is held in bar gauge and is converted into the operator's
                    // pressure units for display only.
                    if ((pcState & ProbeConstraint.ModelNo_Pressure_TooHigh) == ProbeConstraint.ModelNo_Pressure_TooHigh)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_PressureExceeded, rwM.Model,
                            CustomItems.NumberFormatParse.RoundNumeric(
                            uP.ConvertPressureFrom_BarG(rwM.MaxPressure_BarG, OperatingPressureUnits),
                            (CustomItems.NumberRoundingType)7), OperatingPressureUnits));
                    if ((pcState & ProbeConstraint.ModelNo_Temperature_TooHigh) == ProbeConstraint.ModelNo_Temperature_TooHigh)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_TemperatureExceeded, rwM.Model,
                            CustomItems.NumberFormatParse.RoundNumeric(
                            uT.ConvertTemperatureFrom_DegC(rwM.MaxTemperature_DegC, OperatingTemperatureUnits),
                            (CustomItems.NumberRoundingType)8), OperatingTemperatureUnits));
                }
                return pcState;
            }
            #endregion

            #region CheckConstraints_Material
            /// <summary>
            /// Resolves the probe material name through the table. A null table or no material on
            /// the row gives Empty; a name not found gives a null row, which the public overload
            /// also turns into Empty.
            /// </summary>
            private ProbeConstraint CheckConstraints_ProbeMaterial(
                ProbeData.MaterialDataDataTable mtdt,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (mtdt == null || this.IsModel_ProbeMaterialNull())
                    return ProbeConstraint.Empty;

                ProbeData.MaterialDataRow rwMtl = mtdt.FindByMaterial(Model_ProbeMaterial);
                return this.CheckConstraints_ProbeMaterial(rwMtl, errMsgs);
            }

            public ProbeConstraint CheckConstraints_ProbeMaterial(
                ProbeData.MaterialDataRow mtrw,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (mtrw == null)
                    return ProbeConstraint.Empty;

                // A null model code is passed as an empty string, not as null.
                ProbeConstraint pcState = mtrw.CheckConstraints(
                    this.IsModel_ModelCodeNull() ? string.Empty : this.Model_ModelCode);
                // Messages are built only when something was flagged.
                if (pcState != ProbeConstraint.NoConstraint && errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, mtrw.Material));
                    if ((pcState & ProbeConstraint.Material_ModelMisMatch) == ProbeConstraint.Material_ModelMisMatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_ModelProbeMaterialMismatch, mtrw.Material,
                            this.IsModel_ModelCodeNull() ? string.Empty : this.Model_ModelCode));
                }
                return pcState;
            }
            #endregion

            #region CheckConstraints_IsoValveA
            public ProbeConstraint CheckConstraints_IsoValve(
                ProbeData.IsoValveDataRow rwIV,
                CustomItems.UnitsTemperature uT,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (rwIV == null)
                    return ProbeConstraint.Empty;

                string modelCode = string.Empty;
                string flange = string.Empty;
                double? dOpTemperature_DegC = null;

                if (!this.IsModel_ModelCodeNull())
                    modelCode = Model_ModelCode;
                if (!this.IsModel_FlangeNull())
                    flange = Model_Flange;
                if (!this.IsOperatingTemperatureNull())
                    dOpTemperature_DegC = uT.ConvertTemperatureTo_DegC(OperatingTemperature, OperatingTemperatureUnits);

                ProbeConstraint pcState = rwIV.CheckConstraints(modelCode, flange, dOpTemperature_DegC);
                if (errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, rwIV.IsoValve));
                    if ((pcState & ProbeConstraint.IsoValve_ModelMismatch) == ProbeConstraint.IsoValve_ModelMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_IsoValveModelMismatch, rwIV.IsoValve, modelCode));
                    if ((pcState & ProbeConstraint.IsoValve_FlangeMismatch) == ProbeConstraint.IsoValve_FlangeMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_IsoValveFlangeMismatch, rwIV.IsoValve, flange));
                    // This message shows the valve limit exactly as stored, in °C, not in
                    // OperatingTemperatureUnits.
                    if ((pcState & ProbeConstraint.IsoValve_Temperature_TooHigh) == ProbeConstraint.IsoValve_Temperature_TooHigh)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_TemperatureExceeded, rwIV.IsoValve,
                            rwIV.MaxTemperature_DegC, "°C"));
                }
                return pcState;
            }
            #endregion

            #region CheckConstraints_DPConn
            public ProbeConstraint CheckConstraints_DPConn(
                ProbeData.DPConnDataRow rwDP,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (rwDP == null)
                    return ProbeConstraint.NoConstraint;

                // The DP connection is checked against the accessories already attached to this
                // part, which is where the head-required and head-not-required flags come from.
                ProbeConstraint pcState = rwDP.CheckConstraints(GetAccessoriesRows());
                if (errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, rwDP.DPConn));
                    if ((pcState & ProbeConstraint.DPConn_AccessoryHeadRequired) == ProbeConstraint.DPConn_AccessoryHeadRequired)
                    {
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_DPConnAccessoryHeadRequired, rwDP.DPConn));
                    }
                    if ((pcState & ProbeConstraint.DPConn_AccessoryHeadNOTRequired) == ProbeConstraint.DPConn_AccessoryHeadNOTRequired)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_DPConnAccessoryHeadNOTRequired, rwDP.DPConn));
                }
                return pcState;
            }
            #endregion
            #region CheckConstraints_PipeFittingMaterial
            /// <summary>
            /// Same lookup pattern as the probe material check, but keyed on Model_PipeMaterial.
            /// </summary>
            private ProbeConstraint CheckConstraints_PipeFittingMaterial(
                ProbeData.MaterialDataDataTable mtdt,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (mtdt == null || this.IsModel_PipeMaterialNull())
                    return ProbeConstraint.Empty;

                ProbeData.MaterialDataRow rwMtl = mtdt.FindByMaterial(Model_PipeMaterial);
                return this.CheckConstraints_PipeFittingMaterial(rwMtl, errMsgs);
            }

            public ProbeConstraint CheckConstraints_PipeFittingMaterial(
                ProbeData.MaterialDataRow mtrw,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (mtrw == null)
                    return ProbeConstraint.Empty;

                ProbeConstraint pcState = mtrw.CheckConstraints(IsModel_ModelCodeNull() ? string.Empty : Model_ModelCode);

                if (pcState != ProbeConstraint.NoConstraint && errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, mtrw.Material));
                    if ((pcState & ProbeConstraint.Material_ModelMisMatch) == ProbeConstraint.Material_ModelMisMatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_ModelPipeFittingMaterialMismatch, mtrw.Material,
                            IsModel_ModelCodeNull() ? string.Empty : Model_ModelCode));
                }
                return pcState;
            }
            #endregion

            #region CheckConstraints_AccessoryGroup
            /// <summary>
            /// Null model fields are passed as empty strings. Only the must-select flag produces a
            /// message here, while the full flag set is still returned.
            /// </summary>
            private ProbeConstraint CheckConstraints_AccessoryGroup(
                ProbeData.AccessoryGroupRow rwG,
                System.Collections.Generic.List<AccessoriesRow> rwAlist,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (rwG == null)
                    return ProbeConstraint.NoConstraint;

                string modelCode = string.Empty;
                string probeMaterial = string.Empty;
                string isoValve = string.Empty;
                string pipeMaterial = string.Empty;
                string dpConnection = string.Empty;
                string flange = string.Empty;

                if (!this.IsModel_ModelCodeNull())
                    modelCode = Model_ModelCode;
                if (!this.IsModel_ProbeMaterialNull())
                    probeMaterial = Model_ProbeMaterial;
                if (!this.IsModel_IsoValveNull())
                    isoValve = Model_IsoValve;
                if (!this.IsModel_PipeMaterialNull())
                    pipeMaterial = Model_PipeMaterial;
                if (!this.IsModel_DPConnectionNull())
                    dpConnection = Model_DPConnection;
                if (!this.IsModel_FlangeNull())
                    flange = Model_Flange;

                ProbeConstraint pcState = rwG.CheckConstraints(
                    modelCode, probeMaterial, isoValve, pipeMaterial, dpConnection, flange, rwAlist);
                if (errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Accessory_GroupMustSelect) == ProbeConstraint.Accessory_GroupMustSelect)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Accessory_GroupMustSelect,
                            rwG.ShortName));
                }
                return pcState;
            }
            #endregion

            #region CheckConstraints_AccessoryA
            public ProbeConstraint CheckConstraints_Accessory(
                ProbeData.AccessoryDataRow rwA,
                AccessoryGroupNumber grp,
                ProbePart.AccessoriesDataTable dt,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (rwA == null)
                    return ProbeConstraint.NoConstraint;

                string modelCode = string.Empty;
                string probeMaterial = string.Empty;
                string isoValve = string.Empty;
                string pipeMaterial = string.Empty;
                string dpConnection = string.Empty;
                string flange = string.Empty;

                if (!this.IsModel_ModelCodeNull())
                    modelCode = Model_ModelCode;
                if (!this.IsModel_ProbeMaterialNull())
                    probeMaterial = Model_ProbeMaterial;
                if (!this.IsModel_IsoValveNull())
                    isoValve = Model_IsoValve;
                if (!this.IsModel_PipeMaterialNull())
                    pipeMaterial = Model_PipeMaterial;
                if (!this.IsModel_DPConnectionNull())
                    dpConnection = Model_DPConnection;
                if (!this.IsModel_FlangeNull())
                    flange = Model_Flange;

                // The accessory table and this row's PK are passed in together with the model
                // fields, so the check can weigh the accessory against this part's other
                // selections.
                ProbeConstraint pcState = rwA.CheckConstraints(
                    modelCode,
                    probeMaterial,
                    isoValve,
                    pipeMaterial,
                    dpConnection,
                    flange,
                    grp, dt, PK);
                if (errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Item_Inactive) == ProbeConstraint.Item_Inactive)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_Inactive, rwA.Accessory));
                    if ((pcState & ProbeConstraint.Accessory_ModelMismatch) == ProbeConstraint.Accessory_ModelMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryModelMismatch, rwA.Accessory, modelCode));
                    if ((pcState & ProbeConstraint.Accessory_ProbeMaterialMismatch) == ProbeConstraint.Accessory_ProbeMaterialMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_ProbeMaterialMismatch, rwA.Accessory, probeMaterial));
                    if ((pcState & ProbeConstraint.Accessory_IsoValveMismatch) == ProbeConstraint.Accessory_IsoValveMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryIsoValveMismatch, rwA.Accessory, isoValve));
                    if ((pcState & ProbeConstraint.Accessory_PipeMaterialMismatch) == ProbeConstraint.Accessory_PipeMaterialMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryPipeMaterialMismatch, rwA.Accessory, pipeMaterial));
                    if ((pcState & ProbeConstraint.Accessory_DPConnMismatch) == ProbeConstraint.Accessory_DPConnMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryDPConnMismatch, rwA.Accessory, dpConnection));
                    if ((pcState & ProbeConstraint.Accessory_FlangeMismatch) == ProbeConstraint.Accessory_FlangeMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryFlangeMismatch, rwA.Accessory, flange));
                    if ((pcState & ProbeConstraint.Accessory_AccessoryMismatch) == ProbeConstraint.Accessory_AccessoryMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryAccessoryMismatch, rwA.Accessory));
                    if ((pcState & ProbeConstraint.Accessory_AccessoryNoMatch) == ProbeConstraint.Accessory_AccessoryNoMatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryAccessoryNoMatch, rwA.Accessory));
                }
                return pcState;
            }

            /// <summary>
            /// This overload checks only against the given other accessories, so only the
            /// accessory-to-accessory flags can produce messages.
            /// </summary>
            public ProbeConstraint CheckConstraints_Accessory(
                ProbeData.AccessoryDataRow rwA,
                object[] otherAccessories,
                System.Collections.Generic.List<string> errMsgs)
            {
                if (rwA == null)
                    return ProbeConstraint.NoConstraint;

                ProbeConstraint pcState = rwA.CheckConstraints(otherAccessories);
                if (errMsgs != null)
                {
                    if ((pcState & ProbeConstraint.Accessory_AccessoryMismatch) == ProbeConstraint.Accessory_AccessoryMismatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryAccessoryMismatch, rwA.Accessory));
                    if ((pcState & ProbeConstraint.Accessory_AccessoryNoMatch) == ProbeConstraint.Accessory_AccessoryNoMatch)
                        errMsgs.Add(string.Format(Properties.Resources.Constraint_AccessoryAccessoryNoMatch, rwA.Accessory));
                }
                return pcState;
            }
            #endregion
            #endregion

            #region Update Part Number
            /// <summary>
            /// Returns true only if at least one of the two columns was written. False covers both
            /// "number could not be built" and "nothing changed", and in either case the row is
            /// left untouched.
            /// </summary>
            public bool UpdateProbePartNumber(
                bool bMustBeComplete,
                bool bInSAPFormat,
                bool bBeginEndEdit,
                ProbeData dsModels
                )
            {
                string strPN;
                string strAdditionalInfo;
                if (!this.GetProbePartNumber(bMustBeComplete, bInSAPFormat, dsModels, out strPN, out strAdditionalInfo))
                    return false;

                bool bUpdated = false;
                // A null column always counts as different. The comparison ignores case, so a new
                // number that differs only in letter case is not written back.
                if (this.IsFullPartNumberNull() ||
                    string.Compare(this.FullPartNumber, strPN, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // With bBeginEndEdit set, each column gets its own BeginEdit/EndEdit pair, so
                    // a change to both columns ends two separate edits. Without it the caller owns
                    // the edit scope.
                    if (bBeginEndEdit)
                        this.BeginEdit();
                    this.FullPartNumber = strPN;
                    if (bBeginEndEdit)
                        this.EndEdit();
                    bUpdated = true;
                }
                if (this.IsAdditionalPartNumberInfoNull() ||
                    string.Compare(this.AdditionalPartNumberInfo, strAdditionalInfo, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    if (bBeginEndEdit)
                        this.BeginEdit();
                    this.AdditionalPartNumberInfo = strAdditionalInfo;
                    if (bBeginEndEdit)
                        this.EndEdit();
                    bUpdated = true;
                }

                return bUpdated;
            }

            public bool GetProbePartNumber(
                bool bMustBeComplete,
                bool bInSAPFormat,
                ProbeData dsModels,
                out string strPN,
                out string strAdditionalInfo
                )
            {
                // The SAP path never reads bMustBeComplete: it returns false on any missing field,
                // while the other format can fill gaps with "???" placeholders.
                if (bInSAPFormat)
                    return this.GetProbePartNumberInSAPFormat(bMustBeComplete, dsModels, out strPN, out strAdditionalInfo);
                else
                    return this.GetProbePartNumberInCalteviaFormat(bMustBeComplete, out strPN, out strAdditionalInfo);
            }

            /// <summary>
            /// Part Accessory Number = ZKAL-SAP(SalesOrg)-Character-PipeSize-Material-IsoValve-PipeMaterial-DPCon-Matn-Len-FormFactor-VelocityIdx-Setting-KlickWhat-ANSI-RFFlang
            /// </summary>
            public bool GetProbePartNumberInSAPFormat(
                bool bMustBeComplete,
                ProbeData dsModels,
                out string strPN,
                out string strAdditionalInfo
                )
            {
                // The outputs are cleared first, so every early false return leaves them empty,
                // apart from the case noted further down.
                strPN = string.Empty;
                strAdditionalInfo = string.Empty;

                if (this.IsModel_ModelCodeNull())
                    return false;

                System.Text.StringBuilder sbPN = new System.Text.StringBuilder();

                // Translate Model Code to SAP
                if (!dsModels.SAP_ProductCode.GetSAPCodes(Model_ModelCode, sbPN))
                    return false;

                // Translate Inside Diameter to SAP
                if (this.IsNull(tableProbePartNumber.Model_InternalDiameterColumn))
                    return false;

                if (!dsModels.SAP_NominalBore.GetSAPCode(Model_InternalDiameter, sbPN))
                    return false;

                // From here on a false return still leaves strAdditionalInfo filled in; only strPN
                // stays empty until the very end, so callers must test the return value and not
                // the info text.
                strAdditionalInfo = string.Format(Properties.Resources.SAP_AdditionalInfo1, Model_InternalDiameter);
                if (!this.IsModel_WallThicknessNull())
                {
                    // A newline is added only if the first line is non-empty, so an empty first
                    // format does not leave a leading line break.
                    if (!string.IsNullOrEmpty(strAdditionalInfo))
                        strAdditionalInfo += Environment.NewLine;
                    strAdditionalInfo += string.Format(Properties.Resources.SAP_AdditionalInfo2, Model_WallThickness);
                }

                // Translate Probe Material to SAP
                if (this.IsModel_ProbeMaterialNull())
                    return false;

                if (!dsModels.SAP_Translation.GetSAPCode(
                    this.Model_ProbeMaterial,
                    ProbeData.SAP_TranslationDataTable.ParseGroup.CalteviaMaterial,
                    sbPN))
                    return false;

                // Isolation Valve
                if (this.IsModel_IsoValveNull())
                    return false;

                if (!dsModels.SAP_Translation.GetSAPCode(
                    this.Model_IsoValve,
                    ProbeData.SAP_TranslationDataTable.ParseGroup.IsoValve,
                    sbPN))
                    return false;

                // Pipe Fitting Material
                if (this.IsModel_PipeMaterialNull())
                    return false;

                if (!dsModels.SAP_Translation.GetSAPCode(
                    this.Model_PipeMaterial,
                    ProbeData.SAP_TranslationDataTable.ParseGroup.CustPipeMaterial,
                    sbPN))
                    return false;

                // DPConnection
                if (this.IsModel_DPConnectionNull())
                    return false;

                if (!dsModels.SAP_Translation.GetSAPCode(
                    this.Model_DPConnection,
                    ProbeData.SAP_TranslationDataTable.ParseGroup.DPConnection,
                    sbPN))
                    return false;

                // Flange
                if (!dsModels.SAP_Translation.GetSAPCode(
                    this.IsModel_FlangeNull() ? string.Empty : this.Model_Flange,
                    ProbeData.SAP_TranslationDataTable.ParseGroup.CalteviaFlange,
                    sbPN))
                    return false;

                // The row must belong to a table inside a ProbePart dataset; otherwise this cast
                // throws.
                ProbePart fmPart = (ProbePart)this.tableProbePartNumber.DataSet;
                // Horizontal is tested first, so if both orientation accessories are present the
                // part is coded as horizontal. With neither present no SAP number can be built.
                if (fmPart.Accessories.GetAccessory(this, Orientation_Horizontal) != null)
                {
                    // Horizontal Orientation
                    if (!dsModels.SAP_Translation.GetSAPCode(
                        Orientation_Horizontal,
                        ProbeData.SAP_TranslationDataTable.ParseGroup.Orientation,
                        sbPN))
                        return false;
                }
                else if (fmPart.Accessories.GetAccessory(this, Orientation_Vertical) != null)
                {
                    // Vertical Orientation
                    if (!dsModels.SAP_Translation.GetSAPCode(
                        Orientation_Vertical,
                        ProbeData.SAP_TranslationDataTable.ParseGroup.Orientation,
                        sbPN))
                        return false;
                }
                else
                {
                    return false; // Orientation must be selected
                }

                // Remaining Options
                if (!dsModels.SAP_Translation.GetSAPCode_Accessories(
                    this.Model_ModelCode, dsModels.SAP_ParseGroup,
                    this.GetAccessoriesRowsInOrder(AccessoryGroupNumber.All, null), sbPN))
                    return false;

                strPN = sbPN.ToString();

                return true;
            }

            /// <summary>
            /// Part Number = KAL-PipeSize/WallThickness-Material-IsoValve-PipeMaterial-DPCon-Matn-Len-FormFactor-VelocityIdx-Setting-KlickWhat-ANSI-RFFlang
            /// </summary>
            public bool GetProbePartNumberInCalteviaFormat(
                bool bMustBeComplete,
                out string strPN,
                out string strAdditionalInfo
                )
            {
                // The outputs are cleared first, so every false return leaves both empty.
                strPN = string.Empty;
                strAdditionalInfo = string.Empty;

                if (this.IsModel_ModelCodeNull())
                    return false;

                System.Text.StringBuilder sbPN = new System.Text.StringBuilder();

                // Model Code
                sbPN.Append(Model_ModelCode);

                // Pipe Size (Inside Diameter)
                if (!this.IsModel_InternalDiameterNull())
                {
                    // Whole numbers print with no decimals and fractional ones with exactly two,
                    // using the current culture's separator. For example, 100 gives "-100" and
                    // 52.5 gives "-52.50".
                    if (Math.Floor(Model_InternalDiameter) == Model_InternalDiameter)
                        sbPN.AppendFormat("{0}{1:#0}", "-", Model_InternalDiameter);
                    else
                        sbPN.AppendFormat("{0}{1:#0.00}", "-", Model_InternalDiameter);
                }
                else
                {
                    if (bMustBeComplete)
                        return false;

                    // The "???" placeholder keeps every later segment in its usual dash-separated
                    // position when the part is incomplete.
                    sbPN.AppendFormat("{0}???", "-");
                }
                // Wall Thickness
                if (!this.IsModel_WallThicknessNull())
                {
                    // Wall thickness is optional and is never checked against bMustBeComplete.
                    // When present it is joined to the diameter with "/", so ID 100 and thickness
                    // 3.5 give "-100/3.50".
                    if (Math.Floor(Model_WallThickness) == Model_WallThickness)
                        sbPN.AppendFormat("{0}{1:#0}", "/", Model_WallThickness);
                    else
                        sbPN.AppendFormat("{0}{1:#0.00}", "/", Model_WallThickness);
                }

                // Probe Material
                if (!this.IsModel_ProbeMaterialNull())
                    sbPN.AppendFormat("{0}{1}", "-", Model_ProbeMaterial);
                else
                {
                    if (bMustBeComplete)
                        return false;

                    sbPN.AppendFormat("{0}???", "-");
                }

                // Isolation Valve
                if (!this.IsModel_IsoValveNull())
                    sbPN.AppendFormat("{0}{1}", "-", Model_IsoValve);
                else
                {
                    if (bMustBeComplete)
                        return false;

                    sbPN.AppendFormat("{0}???", "-");
                }

                // Pipe Fitting Material
                if (!this.IsModel_PipeMaterialNull())
                    sbPN.AppendFormat("{0}{1}", "-", Model_PipeMaterial);
                else
                {
                    if (bMustBeComplete)
                        return false;

                    sbPN.AppendFormat("{0}???", "-");
                }

                // DPConnection
                if (!this.IsModel_DPConnectionNull())
                    sbPN.AppendFormat("{0}{1}", "-", Model_DPConnection);
                else
                {
                    if (bMustBeComplete)
                        return false;

                    sbPN.AppendFormat("{0}???", "-");
                }

                // Flange
                if (!this.IsModel_FlangeNull())
                    sbPN.AppendFormat("{0}{1}", "-", Model_Flange);

                // Remaining Accessories
                ((ProbePart)this.tableProbePartNumber.DataSet).GetStringFromAccessoryPartNumbers(this, sbPN, AccessoryGroupNumber.All, null);

                strPN = sbPN.ToString();
                return true;
            }
            #endregion

            #region SelectDefaultAccessories
            /// <summary>
            /// Gets the default accessories and adds them to the flometer part
            /// </summary>
            public System.Collections.Generic.List<AccessoryGroupNumber> SelectDefaultAccessories(
                ProbeData dsModels)
            {
                // Default rows are added to the part's Accessories table directly. The returned
                // list holds only the groups that received at least one row.
                System.Collections.Generic.List<AccessoryGroupNumber> list =
                    new System.Collections.Generic.List<AccessoryGroupNumber>();

                ProbePart fmPart = (ProbePart)this.tableProbePartNumber.DataSet;
                string modelCode = string.Empty;
                string probeMaterial = string.Empty;
                string isoValve = string.Empty;
                string pipeMaterial = string.Empty;
                string dpConnection = string.Empty;
                string flange = string.Empty;

                // Without a model code nothing is added and an empty list is returned.
                if (this.IsModel_ModelCodeNull())
                    return list;

                modelCode = this.Model_ModelCode;
                if (!this.IsModel_ProbeMaterialNull())
                    probeMaterial = this.Model_ProbeMaterial;
                if (!this.IsModel_IsoValveNull())
                    isoValve = this.Model_IsoValve;
                if (!this.IsModel_PipeMaterialNull())
                    pipeMaterial = this.Model_PipeMaterial;
                if (!this.IsModel_DPConnectionNull())
                    dpConnection = this.Model_DPConnection;
                if (!this.IsModel_FlangeNull())
                    flange = this.Model_Flange;

                foreach (ProbeData.AccessoryGroupRow rwAG in dsModels.AccessoryGroup)
                {
                    // The part's current accessories and PK are passed in along with the model
                    // fields.
                    System.Collections.Generic.List<ProbeData.AccessoryDataRow> rwAlist =
                        rwAG.DefaultAccessories(modelCode, probeMaterial, isoValve, pipeMaterial,
                            dpConnection, flange, AccessoryGroupNumber.All, fmPart.Accessories, PK);
                    if (rwAlist.Count > 0)
                    {
                        foreach (ProbeData.AccessoryDataRow rwA in rwAlist)
                        {
                            ProbePart.AccessoriesRow rwProbePartsAccessory = fmPart.Accessories.NewAccessoriesRow();
                            rwProbePartsAccessory.SetNewRow(this, rwA, dsModels.AccessoryData);
                            fmPart.Accessories.AddAccessoriesRow(rwProbePartsAccessory);
                        }
                        list.Add((AccessoryGroupNumber)rwAG.Group);
                    }
                }
                return list;
            }
            #endregion

            #region UpdateTagSerialNumbers
            public void UpdateTagSerialNumbers(bool bBeginEndEdit)
            {
                ProbePart fmPart = (ProbePart)this.tableProbePartNumber.DataSet;
                // A null, zero or negative quantity is forced to 1, so a part always has at least
                // one item key after this call.
                if (this.IsNull(tableProbePartNumber.QuantityColumn) || Quantity < 1)
                {
                    if (bBeginEndEdit)
                        this.BeginEdit();
                    this.Quantity = 1;
                    if (bBeginEndEdit)
                        this.EndEdit();
                }

                ProbePart.ItemKeysRow[] pkrows = this.GetItemKeysRows();
                int iExists = 0;
                if (pkrows != null)
                    iExists = pkrows.Length;

                if (iExists == Quantity)
                    return; // no change

                // When shrinking, rows are deleted from the tail of the returned array. For
                // example, 5 existing rows and Quantity 2 deletes pkrows[2], pkrows[3] and
                // pkrows[4].
                if (iExists > Quantity)
                {
                    for (int i = Quantity; i < iExists; i++)
                    {
                        pkrows[i].Delete();
                    }
                }
                else
                {
                    // New items are numbered after the existing count. For example, 2 existing
                    // rows and Quantity 5 add Item 3, 4 and 5.
                    for (int i = iExists; i < Quantity; i++)
                    {
                        ProbePart.ItemKeysRow rwIK = fmPart.ItemKeys.NewItemKeysRow();
                        rwIK.ProbePartNumberRow = this;
                        rwIK.Item = i + 1;
                        fmPart.ItemKeys.AddItemKeysRow(rwIK);
                    }
                }
            }
            #endregion

            #region AccessoriesRow: get accessory rows in proper order
            /// <summary>
            /// grp is treated as a bit mask: an accessory is kept if its group shares any bit with
            /// it. dt is read only when grp is not All, so a null table is allowed only with All.
            /// Accessories whose code is missing from dt are dropped.
            /// </summary>
            public System.Collections.Generic.List<AccessoriesRow> GetAccessoriesRowsInOrder(AccessoryGroupNumber grp, ProbeData.AccessoryDataDataTable dt)
            {
                System.Collections.Generic.List<AccessoriesRow> listAccessories = new System.Collections.Generic.List<AccessoriesRow>();
                // The relation name must match the one defined in the dataset schema.
                foreach (AccessoriesRow rwAccessoriesRow in this.GetChildRows(Table.ChildRelations["FK_ProbePartNumber_Options"]))
                {
                    // Deleted rows are skipped because reading their fields throws
                    // DeletedRowInaccessibleException.
                    if (rwAccessoriesRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        if (grp == AccessoryGroupNumber.All)
                        {
                            listAccessories.Add(rwAccessoriesRow);
                        }
                        else
                        {
                            ProbeData.AccessoryDataRow rwA = dt.GetAccessory(rwAccessoriesRow.AccessoryCode);
                            if (rwA != null && ((int)grp & rwA.Group) > 0)
                                listAccessories.Add(rwAccessoriesRow);
                        }
                    }
                }
                listAccessories.Sort(new AccessoriesSort());
                return listAccessories;
            }
            #endregion

            #region FluidsRow: get fluid rows in proper order
            public System.Collections.Generic.List<FluidsRow> GetFluidsRowsInOrder()
            {
                System.Collections.Generic.List<FluidsRow> listFluids = new System.Collections.Generic.List<FluidsRow>();
                // The relation name must match the one defined in the dataset schema. Deleted
                // children are skipped for the same reason as for accessories.
                foreach (FluidsRow rwFluidsRow in this.GetChildRows(Table.ChildRelations["FK_ProbePartNumber_Fluids"]))
                {
                    if (rwFluidsRow.RowState != System.Data.DataRowState.Deleted)
                    {
                        listFluids.Add(rwFluidsRow);
                    }
                }
                listFluids.Sort(new FluidsSort());
                return listFluids;
            }
            #endregion

            #endregion
        }
    }
}
