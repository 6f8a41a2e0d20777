/*
 * Declares the probe catalogue's typed tables for models, model sizes, materials, isolation
 * valves, DP connections and flanges, each keyed on its code by the shared catalogue base table.
 * Each row class reads its columns by name. Its CheckConstraints method sets one ProbeConstraint
 * flag for each failed rule and returns NoConstraint when none is set. Model checks use
 * ModelSizesDataTable.Interpolate, which reads a model's per-diameter values by straight-line
 * interpolation. Flange and isolation valve rows limit which models they suit through
 * ';'-separated code lists, where an empty list allows every code. FlangeDataDataTable.CheckFlange
 * and the flange lookups change or read a part row, which is passed in as a plain DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using CustomItems;
using FlowMeter.Properties;

namespace FlowMeter
{
    public partial class ProbeData
    {
        /// <summary>
        /// The probe models. Lengths are in mm: MinLength_mm and MaxLength*_mm bound the pipe
        /// inside diameter the probe spans (for liquids and for gases and steam).
        /// </summary>
        public class ModelDataDataTable : CatalogueDataTable<ModelDataRow>
        {
            /// <summary>
            /// The base constructor adds the key column "Model" as primary key, plus ShortName,
            /// LongDescription, TextString and Active. AddGroupColumns then adds Group and
            /// GroupName and records "ModelGroup" as the table that names the groups.
            /// </summary>
            public ModelDataDataTable()
                : base("ModelData", "Model")
            {
                AddGroupColumns("ModelGroup");
                Columns.Add("HasFlange", typeof(bool));
                Columns.Add("SO_Required", typeof(bool));
                Columns.Add("LV_Required", typeof(bool));
                Columns.Add("ProbeWidth_mm", typeof(double));
                Columns.Add("MinLength_mm", typeof(double));
                Columns.Add("MaxLengthLiquid_mm", typeof(double));
                Columns.Add("MaxLengthGas_mm", typeof(double));
                Columns.Add("MaxPressure_BarG", typeof(double));
                Columns.Add("MaxTemperature_DegC", typeof(double));
                Columns.Add("CriticalVL", typeof(double));
                Columns.Add("CriticalVH", typeof(double));
                Columns.Add("InsertedLengthAdder_mm", typeof(double));
                Columns.Add("DefaultSO_mm", typeof(double));
                Columns.Add("BaseMass_kg", typeof(double));
                Columns.Add("MassPermm_kg", typeof(double));
            }

            /// <summary>
            /// The "Model" key column, which the base constructor makes the table's primary key.
            /// </summary>
            public DataColumn ModelColumn
            {
                get { return KeyColumn; }
            }

            /// <summary>
            /// Returns null for a null code or a code with no row.
            /// </summary>
            public ModelDataRow GetModel(string model)
            {
                return Find(model);
            }
        }

        public class ModelDataRow : CatalogueRow
        {
            public ModelDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// Value casts the cell straight to double, so each of these columns must hold a value;
            /// a DBNull cell throws. Flag instead reads DBNull as false.
            /// </summary>
            public string Model { get { return (string)this["Model"]; } }
            public bool SO_Required { get { return Flag("SO_Required"); } }
            public double MinLength_mm { get { return Value("MinLength_mm"); } }
            public double MaxPressure_BarG { get { return Value("MaxPressure_BarG"); } }
            public double MaxTemperature_DegC { get { return Value("MaxTemperature_DegC"); } }
            public double BaseMass_kg { get { return Value("BaseMass_kg"); } }
            public double MassPermm_kg { get { return Value("MassPermm_kg"); } }

            public bool ModelHasFlange()
            {
                return Flag("HasFlange");
            }

            /// <summary>
            /// The flange's Models list decides the match, and an empty or null list allows every
            /// model. A flange code with no row gives false.
            /// </summary>
            public bool AreModelAndFlangeCompatible(string flange)
            {
                FlangeDataRow rwF = Catalogue.FlangeData.GetFlange(flange);
                return rwF != null && rwF.Allows("Models", Model);
            }

            /// <summary>
            /// True when the model needs the valve length, or the part's isolation valve is one
            /// the probe passes through.
            /// </summary>
            public bool LV_Required_InclOptional(DataRow rwPart)
            {
                // A model that needs the valve length always qualifies. Otherwise the part's
                // chosen isolation valve decides, and an unknown valve code gives false.
                if (Flag("LV_Required"))
                    return true;
                IsoValveDataRow rwIV = Catalogue.IsoValveData.GetIsoValve(Text(rwPart, "Model_IsoValve"));
                return rwIV != null && rwIV.IsRetractable();
            }

            /// <summary>
            /// Largest pipe inside diameter (mm) for the fluid category; gases and steam, and a part
            /// with no fluid yet, take the gas value.
            /// </summary>
            public double? GetMaxLength(SupportedFluidCategory category)
            {
                // Reads the cell with "as double?", so a DBNull limit comes back as null rather
                // than throwing. Every category except Liquids, including Normal, takes the gas
                // column.
                return this[category == SupportedFluidCategory.Liquids ? "MaxLengthLiquid_mm" : "MaxLengthGas_mm"] as double?;
            }

            public double? GetMaxDP(double internalDiameter_mm, bool bBiDirectional, Lookups dsLookups)
            {
                // Interpolates the model's sizes table at the diameter. The result is null when
                // the diameter lies outside the model's listed sizes. dsLookups plays no part in
                // the result.
                return Catalogue.ModelSizes.Interpolate(Model, internalDiameter_mm,
                    bBiDirectional ? "MaxDPBiDirectional_mbar" : "MaxDP_mbar");
            }

            /// <summary>
            /// Checks the model against the part's inside diameter (mm), DP at meter maximum flow
            /// (mbar), pressure (bar A) and temperature (°C); NoConstraint when all pass.
            /// </summary>
            public ProbeConstraint CheckConstraints(double? internalDiameter_mm, bool bBiDirectional,
                SupportedFluidCategory category, double? dpMeterMax_mBar, double? opPressure_BarA,
                double? opTemperature_DegC, Lookups dsLookups)
            {
                // Starts empty and ORs in one flag per failed rule, so several failures can be
                // reported together.
                ProbeConstraint pc = ProbeConstraint.Empty;
                if (IsInactive)
                    pc |= ProbeConstraint.Item_Inactive;
                // The diameter-based checks, including DP, run only when the diameter is known.
                if (internalDiameter_mm.HasValue)
                {
                    if (internalDiameter_mm.Value < MinLength_mm)
                        pc |= ProbeConstraint.ModelNo_ID_TooSmall;
                    // Each comparison with a nullable value is false when either side is null. A
                    // missing limit, DP, pressure or temperature therefore raises no flag. For
                    // example, a DBNull gas maximum never gives ID_TooBig.
                    if (internalDiameter_mm.Value > GetMaxLength(category))
                        pc |= ProbeConstraint.ModelNo_ID_TooBig;
                    // Takes the bidirectional or one-way maximum DP at this diameter. A diameter
                    // outside the model's sizes gives null, so there is no flag.
                    if (dpMeterMax_mBar > GetMaxDP(internalDiameter_mm.Value, bBiDirectional, dsLookups))
                        pc |= ProbeConstraint.ModelNo_MaxDP_TooHigh;
                }
                // Subtracts Constants.BarGtoA from the absolute operating pressure before
                // comparing it with the model's limit, which is held in bar G.
                if (opPressure_BarA - Constants.BarGtoA > MaxPressure_BarG)
                    pc |= ProbeConstraint.ModelNo_Pressure_TooHigh;
                if (opTemperature_DegC > MaxTemperature_DegC)
                    pc |= ProbeConstraint.ModelNo_Temperature_TooHigh;
                // Empty means no flag was set. Callers get NoConstraint instead, so "checked and
                // passed" is kept apart from Empty.
                return pc == ProbeConstraint.Empty ? ProbeConstraint.NoConstraint : pc;
            }

            /// <summary>
            /// The long description followed by the model's limits in the part's units (or bar G,
            /// °C, mm and mbar without a part) and, for a pipe diameter, its K factor and maximum DP.
            /// </summary>
            public string GetLongDescriptionWithInfo(double? PipeDiameter, DataRow rwPart, UnitsPressure uP,
                UnitsTemperature uT, UnitsDP uDP, UnitsLength uL, Lookups dsLookups)
            {
                // Each unit comes from the part's column. With no part, or a DBNull column, the
                // default bar G, °C, mm or mbar is used.
                string pUnits = PartUnits(rwPart, "OperatingPressureUnits", Constants.BarG_Units);
                string tUnits = PartUnits(rwPart, "OperatingTemperatureUnits", Constants.DegC_Units);
                string lUnits = PartUnits(rwPart, "LengthOutputUnits", Constants.mm_Units);
                string dpUnits = PartUnits(rwPart, "DPUnits", Constants.mBarDP_Units);
                // FluidCategory is stored as an int. With no part or no category the code uses
                // Normal, which GetMaxLength treats like gases and steam.
                SupportedFluidCategory category = rwPart == null || rwPart.IsNull("FluidCategory") ?
                    SupportedFluidCategory.Normal : (SupportedFluidCategory)(int)rwPart["FluidCategory"];

                StringBuilder sb = new StringBuilder(LongDescription);
                // Limits are stored in bar G and °C. They are converted to the display units
                // before rounding and inserted into the resource format string.
                sb.AppendFormat(Resources.Model_InfoLimits,
                    uP.ConvertPressureFrom_BarG(MaxPressure_BarG, pUnits).FormatNumeric(NumberRoundingType.Pressure), pUnits,
                    uT.ConvertTemperatureFrom_DegC(MaxTemperature_DegC, tUnits).FormatNumeric(NumberRoundingType.Temperature), tUnits);
                // Both diameter bounds are converted from mm into the part's length units and
                // rounded the same way.
                sb.AppendFormat(Resources.Model_InfoDiameters,
                    uL.ConvertLengthFrom_mm(MinLength_mm, lUnits).FormatNumeric(NumberRoundingType.L10_10_Out1),
                    uL.ConvertLengthFrom_mm(GetMaxLength(category).Value, lUnits).FormatNumeric(NumberRoundingType.L10_10_Out1), lUnits);
                // The per-diameter block is appended only when a K factor exists. That means a
                // diameter was given and it lies within the model's sizes table.
                double? k = PipeDiameter.HasValue ? Catalogue.GetKFactor(Model, PipeDiameter.Value, dsLookups) : null;
                if (k.HasValue)
                    sb.AppendFormat(Resources.Model_InfoAtDiameter,
                        uL.ConvertLengthFrom_mm(PipeDiameter.Value, lUnits).FormatNumeric(NumberRoundingType.L10_10_Out1), lUnits,
                        k.Value.FormatNumeric(NumberRoundingType.KFactor),
                        uDP.ConvertPressureFrom_mBar(GetMaxDP(PipeDiameter.Value, false, dsLookups).Value, dpUnits).FormatNumeric(NumberRoundingType.DP),
                        uDP.ConvertPressureFrom_mBar(GetMaxDP(PipeDiameter.Value, true, dsLookups).Value, dpUnits).FormatNumeric(NumberRoundingType.DP),
                        dpUnits);
                return sb.ToString();
            }

            /// <summary>
            /// Returns the fallback units for a null row or a DBNull cell; otherwise returns the
            /// part's stored unit text.
            /// </summary>
            private static string PartUnits(DataRow rwPart, string column, string units)
            {
                return rwPart == null || rwPart.IsNull(column) ? units : (string)rwPart[column];
            }
        }

        /// <summary>
        /// Each model's K factor and maximum DP (mbar, for flow one way and both ways) at pipe
        /// inside diameters (mm), read by linear interpolation between them.
        /// </summary>
        public class ModelSizesDataTable : DataTable
        {
            public ModelSizesDataTable()
            {
                TableName = "ModelSizes";
                Columns.Add("Model", typeof(string));
                Columns.Add("InternalDiameter_mm", typeof(double));
                Columns.Add("KFactor", typeof(double));
                Columns.Add("MaxDP_mbar", typeof(double));
                Columns.Add("MaxDPBiDirectional_mbar", typeof(double));
            }

            /// <summary>
            /// The column's value for the model at the diameter; null outside the model's sizes.
            /// </summary>
            public double? Interpolate(string model, double internalDiameter_mm, string column)
            {
                // A null model matches nothing and gives null without querying the table.
                if (model == null)
                    return null;
                DataRow below = null;
                // Single quotes are doubled so the code can sit inside the quoted filter
                // expression. The rows come sorted by ascending diameter, which the walk below
                // depends on.
                foreach (DataRow rw in Select(string.Format("Model = '{0}'", model.Replace("'", "''")), "InternalDiameter_mm"))
                {
                    double d = (double)rw["InternalDiameter_mm"];
                    // The first row at or above the wanted diameter ends the search. `below` holds
                    // the largest diameter seen so far that is still smaller than the target.
                    if (d >= internalDiameter_mm)
                    {
                        // An exact diameter returns that row's value directly, which also covers a
                        // target equal to the smallest listed size.
                        if (d == internalDiameter_mm)
                            return (double)rw[column];
                        // A target smaller than every listed size has no lower neighbour, so the
                        // result is null and nothing is extrapolated.
                        if (below == null)
                            return null;
                        double d0 = (double)below["InternalDiameter_mm"];
                        double v0 = (double)below[column];
                        // Linear interpolation. For example, rows at 100 mm (KFactor 0.6) and 200
                        // mm (0.8) give 0.6 + 0.2 × (150 − 100) / (200 − 100) = 0.7 at 150 mm.
                        return v0 + ((double)rw[column] - v0) * (internalDiameter_mm - d0) / (d - d0);
                    }
                    below = rw;
                }
                // Reached when every row is smaller than the target, or the model has no rows. The
                // result is null, so nothing is extrapolated above the largest size either.
                return null;
            }
        }

        public class MaterialDataDataTable : CatalogueDataTable<MaterialDataRow>
        {
            public MaterialDataDataTable()
                : base("MaterialData", "Material")
            {
                // The two flags choose the probe and pipe material lists. Models limits which
                // probe models a material suits.
                Columns.Add("IsProbeMaterial", typeof(bool));
                Columns.Add("IsPipeMaterial", typeof(bool));
                Columns.Add("Models", typeof(string));
            }

            public DataColumn MaterialColumn
            {
                get { return KeyColumn; }
            }

            public MaterialDataRow FindByMaterial(string material)
            {
                return Find(material);
            }

            /// <summary>
            /// DataView.ToTable copies the matching rows into a new, separate table, so edits to it
            /// do not reach the catalogue. A DBNull flag does not match "= true" and leaves the
            /// material out.
            /// </summary>
            public DataTable GetProbeMaterials()
            {
                return new DataView(this, "IsProbeMaterial = true", null, DataViewRowState.CurrentRows).ToTable();
            }

            public DataTable GetPipeMaterials()
            {
                return new DataView(this, "IsPipeMaterial = true", null, DataViewRowState.CurrentRows).ToTable();
            }
        }

        public class MaterialDataRow : CatalogueRow
        {
            public MaterialDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Material { get { return (string)this["Material"]; } }

            /// <summary>
            /// A material whose Models list is null or empty suits every model.
            /// </summary>
            public ProbeConstraint CheckConstraints(string modelCode)
            {
                ProbeConstraint pc = ProbeConstraint.Empty;
                if (IsInactive)
                    pc |= ProbeConstraint.Item_Inactive;
                if (!Allows("Models", modelCode))
                    pc |= ProbeConstraint.Material_ModelMisMatch;
                return pc == ProbeConstraint.Empty ? ProbeConstraint.NoConstraint : pc;
            }
        }

        /// <summary>
        /// Isolation valves: instrument valves at the DP outlets, and retractable (full-bore)
        /// valves on the process flange that the probe passes through.
        /// </summary>
        public class IsoValveDataDataTable : CatalogueDataTable<IsoValveDataRow>
        {
            /// <summary>
            /// Adds Group and GroupName and records IsoValveGroup as the table that names the
            /// groups. Models and Flanges are ';'-separated lists.
            /// </summary>
            public IsoValveDataDataTable()
                : base("IsoValveData", "IsoValve")
            {
                AddGroupColumns("IsoValveGroup");
                Columns.Add("Retractable", typeof(bool));
                Columns.Add("Mass_kg", typeof(double));
                Columns.Add("MaxTemperature_DegC", typeof(double));
                Columns.Add("Models", typeof(string));
                Columns.Add("Flanges", typeof(string));
            }

            public DataColumn IsoValveColumn
            {
                get { return KeyColumn; }
            }

            public IsoValveDataRow GetIsoValve(string isoValve)
            {
                return Find(isoValve);
            }
        }

        public class IsoValveDataRow : CatalogueRow
        {
            public IsoValveDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string IsoValve { get { return (string)this["IsoValve"]; } }
            public double MaxTemperature_DegC { get { return Value("MaxTemperature_DegC"); } }
            public double Mass_kg { get { return Value("Mass_kg"); } }

            public bool IsMass_kgNull()
            {
                return IsNull("Mass_kg");
            }

            /// <summary>
            /// A DBNull Retractable flag reads as false.
            /// </summary>
            public bool IsRetractable()
            {
                return Flag("Retractable");
            }

            /// <summary>
            /// Each rule adds its own flag. A null or empty Models or Flanges list passes that
            /// rule, and a null temperature skips the temperature check.
            /// </summary>
            public ProbeConstraint CheckConstraints(string modelCode, string flange, double? opTemperature_DegC)
            {
                ProbeConstraint pc = ProbeConstraint.Empty;
                if (IsInactive)
                    pc |= ProbeConstraint.Item_Inactive;
                if (!Allows("Models", modelCode))
                    pc |= ProbeConstraint.IsoValve_ModelMismatch;
                if (!Allows("Flanges", flange))
                    pc |= ProbeConstraint.IsoValve_FlangeMismatch;
                if (opTemperature_DegC > MaxTemperature_DegC)
                    pc |= ProbeConstraint.IsoValve_Temperature_TooHigh;
                return pc == ProbeConstraint.Empty ? ProbeConstraint.NoConstraint : pc;
            }
        }

        /// <summary>
        /// DP connections; some need a head accessory (HeadRequired), some take none
        /// (HeadNotRequired).
        /// </summary>
        public class DPConnDataDataTable : CatalogueDataTable<DPConnDataRow>
        {
            /// <summary>
            /// HeadRequired and HeadNotRequired are separate flags. A connection with neither set
            /// accepts a part with or without a head accessory.
            /// </summary>
            public DPConnDataDataTable()
                : base("DPConnData", "DPConn")
            {
                AddGroupColumns("DPConnGroup");
                Columns.Add("HeadRequired", typeof(bool));
                Columns.Add("HeadNotRequired", typeof(bool));
                Columns.Add("Mass_kg", typeof(double));
            }

            public DataColumn DPConnColumn
            {
                get { return KeyColumn; }
            }

            public DPConnDataRow GetDPConn(string dpConn)
            {
                return Find(dpConn);
            }
        }

        public class DPConnDataRow : CatalogueRow
        {
            public DPConnDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string DPConn { get { return (string)this["DPConn"]; } }
            public double Mass_kg { get { return Value("Mass_kg"); } }

            public bool IsMass_kgNull()
            {
                return IsNull("Mass_kg");
            }

            /// <summary>
            /// Checks the connection against the part's accessories (its Accessories rows).
            /// </summary>
            public ProbeConstraint CheckConstraints(IEnumerable<DataRow> accessories)
            {
                // First decides whether any of the part's accessories belongs to the Head group.
                // Deleted accessory rows are skipped by AccessoryCodes.
                bool head = false;
                foreach (string code in AccessoryCodes(accessories))
                {
                    AccessoryDataRow rwA = Catalogue.AccessoryData.GetAccessory(code);
                    // Group is a bit mask, so an accessory counts as a head when its group has the
                    // Head bit set. Codes with no catalogue row are ignored.
                    if (rwA != null && (rwA.Group & (int)AccessoryGroupNumber.Head) != 0)
                        head = true;
                }
                ProbeConstraint pc = ProbeConstraint.Empty;
                if (IsInactive)
                    pc |= ProbeConstraint.Item_Inactive;
                if (Flag("HeadRequired") && !head)
                    pc |= ProbeConstraint.DPConn_AccessoryHeadRequired;
                if (Flag("HeadNotRequired") && head)
                    pc |= ProbeConstraint.DPConn_AccessoryHeadNOTRequired;
                return pc == ProbeConstraint.Empty ? ProbeConstraint.NoConstraint : pc;
            }
        }

        /// <summary>
        /// Process flanges by code, with their diameter, pressure rating and face (ANSI or DIN),
        /// the models they suit, masses (kg) and the standoff and retractable-valve lengths (mm).
        /// </summary>
        public class FlangeDataDataTable : CatalogueDataTable<FlangeDataRow>
        {
            public FlangeDataDataTable()
                : base("FlangeData", "FlangeCode")
            {
                // Diameter, Pressure and Face are text columns. Together they identify a flange
                // for the three-list selection in ProbeData, while FlangeCode stays the primary
                // key.
                Columns.Add("Diameter", typeof(string));
                Columns.Add("Pressure", typeof(string));
                Columns.Add("Face", typeof(string));
                Columns.Add("IsANSI", typeof(bool));
                Columns.Add("Passworded", typeof(bool));
                Columns.Add("Models", typeof(string));
                Columns.Add("Mass_kg", typeof(double));
                Columns.Add("StandoffLength_mm", typeof(double));
                Columns.Add("StandoffMass_kg", typeof(double));
                Columns.Add("IsoValveLength_mm", typeof(double));
                Columns.Add("IsoValveMass_kg", typeof(double));
            }

            public FlangeDataRow GetFlange(string flangeCode)
            {
                return Find(flangeCode);
            }

            /// <summary>
            /// Returns the first live row, in table order, whose diameter, pressure and face match
            /// ignoring case. A null argument becomes an empty string, so it matches only flanges
            /// whose column is empty or DBNull, not every flange.
            /// </summary>
            public FlangeDataRow GetFlange(string diameter, string pressure, string face)
            {
                foreach (FlangeDataRow rw in this)
                    if (rw.RowState != DataRowState.Deleted && Matches(rw.Diameter, diameter ?? string.Empty) &&
                        Matches(rw.Pressure, pressure ?? string.Empty) && Matches(rw.Face, face ?? string.Empty))
                        return rw;
                return null;
            }

            /// <summary>
            /// The flange whose code starts the text, as a flange is shown: code, then name.
            /// </summary>
            public FlangeDataRow ParseForFlangeCode(string text)
            {
                // Splits at the first space only, into at most two parts. Only the code before
                // that space is looked up.
                string[] words = text.Trim().Split(new char[] { ' ' }, 2);
                return GetFlange(words[0]);
            }

            /// <summary>
            /// Clears the part's flange when its model takes none or not that one; false then.
            /// </summary>
            public bool CheckFlange(DataRow rwPart, bool bBeginEndEdit)
            {
                // A part with no flange has nothing to check and counts as valid.
                if (rwPart.IsNull("Model_Flange"))
                    return true;
                // The part's model code is read as empty text when it is DBNull. An unknown model
                // then fails the check below and the flange is cleared.
                ModelDataRow rwM = ((ProbeData)DataSet).GetModel(Text(rwPart, "Model_ModelCode"));
                // The flange stays only when the model takes a flange and that flange's Models
                // list allows the model.
                if (rwM != null && rwM.ModelHasFlange() && rwM.AreModelAndFlangeCompatible((string)rwPart["Model_Flange"]))
                    return true;
                // BeginEdit/EndEdit are used only on request, so a caller already inside an edit
                // of the row can skip them.
                if (bBeginEndEdit)
                    rwPart.BeginEdit();
                rwPart["Model_Flange"] = DBNull.Value;
                if (bBeginEndEdit)
                    rwPart.EndEdit();
                // False means the part's flange was cleared.
                return false;
            }
        }

        public class FlangeDataRow : CatalogueRow
        {
            public FlangeDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string FlangeCode { get { return (string)this["FlangeCode"]; } }
            /// <summary>
            /// Text returns an empty string for DBNull, so an unset diameter, pressure or face
            /// reads as "".
            /// </summary>
            public string Diameter { get { return Text(this, "Diameter"); } }
            public string Pressure { get { return Text(this, "Pressure"); } }
            public string Face { get { return Text(this, "Face"); } }
            public bool IsANSI { get { return Flag("IsANSI"); } }
            /// <summary>
            /// These mass getters throw on DBNull. Call the matching IsMass_kgNull,
            /// IsStandoffMass_kgNull or IsIsoValveMass_kgNull method first.
            /// </summary>
            public double Mass_kg { get { return Value("Mass_kg"); } }
            public double StandoffMass_kg { get { return Value("StandoffMass_kg"); } }
            public double IsoValveMass_kg { get { return Value("IsoValveMass_kg"); } }

            public bool IsMass_kgNull()
            {
                return IsNull("Mass_kg");
            }

            public bool IsStandoffMass_kgNull()
            {
                return IsNull("StandoffMass_kg");
            }

            public bool IsIsoValveMass_kgNull()
            {
                return IsNull("IsoValveMass_kg");
            }
        }
    }
}
