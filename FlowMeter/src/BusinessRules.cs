/*
 * Holds the business rules in one typed table and tests each rule against a probe part row.
 * ApplyRule first filters by rule type, then builds a one-row copy of the part in which the
 * measured values are converted to fixed units by the unit data sets. Finally it runs the rule's
 * Condition as a DataTable filter expression over that copy. The pressure and temperature are
 * converted before density, and density before the flows, because each later conversion reads the
 * values already converted.
 */
using System;
using System.Data;
using CustomItems;

namespace FlowMeter
{
    /// <summary>
    /// Business rules (document "InfoErrorWarning"): each rule has a type (info, warning or
    /// error), a condition over the part's columns (a DataColumn expression) and a message. The
    /// condition sees the part's values in fixed units: bar A, °C, kg/m³, cP, actual m³/h, mm,
    /// mbar and m/s.
    /// </summary>
    public class BusinessRules : DataSet
    {
        public BusinessRules()
        {
            // The data set name differs from the name of the table it holds.
            DataSetName = "BusinessWarningRule";
            Tables.Add(new InfoErrorWarningDataTable());
        }

        public InfoErrorWarningDataTable InfoErrorWarning
        {
            get { return (InfoErrorWarningDataTable)Tables["InfoErrorWarning"]; }
        }

        public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
        {
            // Message is overwritten in place with its text in the language, so the rules must be
            // reloaded to return to the source text.
            dsTxtStrs.TranslateColumn(InfoErrorWarning, "Message", lang);
        }

        public class InfoErrorWarningDataTable : TypedTableBase<InfoErrorWarningRow>
        {
            public InfoErrorWarningDataTable()
            {
                TableName = "InfoErrorWarning";
                Columns.Add("RuleType", typeof(int));
                Columns.Add("Condition", typeof(string));
                Columns.Add("Message", typeof(string));
                // TextString is the key that TranslateColumn can use to find each message's
                // translations.
                Columns.Add("TextString", typeof(Guid));
            }

            /// <summary>
            /// This override makes every row the table creates an InfoErrorWarningRow, so the typed
            /// accessors below can be used on any row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new InfoErrorWarningRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(InfoErrorWarningRow);
            }
        }

        public class InfoErrorWarningRow : DataRow
        {
            internal InfoErrorWarningRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public BusinessRuleType RuleType
            {
                // The column holds a boxed int, so it is unboxed to int before the enum cast;
                // casting the object straight to the enum would throw.
                get { return (BusinessRuleType)(int)this["RuleType"]; }
            }

            public string Condition
            {
                get { return (string)this["Condition"]; }
            }

            public string Message
            {
                get { return (string)this["Message"]; }
            }

            /// <summary>
            /// The rule's message when it is of the type and its condition holds for the part
            /// (a ProbePartNumber row); empty otherwise.
            /// </summary>
            public string ApplyRule(BusinessRuleType ruleType, DataRow rwPart, DataSet dsPart,
                UnitsDensity uD, UnitsDP uDP, UnitsFlow uF, UnitsLength uL, UnitsPressure uP,
                UnitsTemperature uT, UnitsVelocity uV, UnitsViscosity uVs, SteamTable dsSteam)
            {
                // Rules of another type return empty before any conversion runs, so the unit data
                // sets are touched only for matching rules.
                if (RuleType != ruleType)
                    return string.Empty;
                DataTable values = PartValues(rwPart, uD, uDP, uF, uL, uP, uT, uV, uVs, dsSteam);
                // Select applies Condition as a filter over the single-row copy; one or more
                // matching rows means the condition holds and the message is returned.
                return values.Select(Condition).Length > 0 ? Message : string.Empty;
            }

            /// <summary>
            /// A copy of the part's row with its measured values in the fixed units; a value whose
            /// units are not known becomes null.
            /// </summary>
            private static DataTable PartValues(DataRow rwPart, UnitsDensity uD, UnitsDP uDP, UnitsFlow uF,
                UnitsLength uL, UnitsPressure uP, UnitsTemperature uT, UnitsVelocity uV, UnitsViscosity uVs, SteamTable dsSteam)
            {
                // Only the column names and types are copied, so the copy can hold converted
                // values without changing the caller's part row.
                DataTable values = new DataTable("ProbePartNumber");
                foreach (DataColumn column in rwPart.Table.Columns)
                    values.Columns.Add(column.ColumnName, column.DataType);
                // ItemArray copies the values in column order, which matches because the columns
                // were added in the same order.
                DataRow rw = values.Rows.Add(rwPart.ItemArray);

                Convert(rw, "OperatingPressure", "OperatingPressureUnits", (v, u) => uP.ConvertPressureTo_BarA(v, u));
                Convert(rw, "OperatingTemperature", "OperatingTemperatureUnits", (v, u) => uT.ConvertTemperatureTo_DegC(v, u));
                // For a kinematic unit the viscosity converter returns null, so the column becomes
                // DBNull and any condition on it does not match.
                Convert(rw, "OperatingViscosity", "OperatingViscosityUnits", (v, u) => uVs.ConvertViscosityTo_cP(v, u));
                // Each pipe dimension has its own units column, named after it with "Units"
                // appended, for example PipeSO with PipeSOUnits.
                foreach (string column in new string[] { "PipeDiameterOrHeight", "PipeRectangularWidth", "PipeOutsideMeasurement", "PipeWallThickness", "PipeSO", "PipeLV" })
                    Convert(rw, column, column + "Units", (v, u) => uL.ConvertLengthTo_mm(v, u));
                // These three lengths share the single LengthOutputUnits column.
                foreach (string column in new string[] { "UnsupportedLength", "InsertedLength", "RetractedLength" })
                    Convert(rw, column, "LengthOutputUnits", (v, u) => uL.ConvertLengthTo_mm(v, u));
                foreach (string column in new string[] { "DPatMeterMax", "DPatMax", "DPatNormal", "DPatMin", "MaxDP" })
                    Convert(rw, column, "DPUnits", (v, u) => uDP.ConvertPressureTo_mBar(v, u));
                foreach (string column in new string[] { "PressureLossatMeterMax", "PressureLossatMax", "PressureLossAtNormal", "PressureLossAtMin" })
                    Convert(rw, column, "PressureLossOutputUnits", (v, u) => uDP.ConvertPressureTo_mBar(v, u));
                foreach (string column in new string[] { "MeterMaxV", "MaxV", "NormalV", "MinimumV", "CriticalVH", "CriticalVL" })
                    Convert(rw, column, "VelocityOutputUnits", (v, u) => uV.ConvertVelocityTompers(v, u));

                // Density and flows convert at the operating pressure and temperature.
                double? p = Number(rw, "OperatingPressure");
                // Pressure and temperature are read after their conversion above, so p is in bar A
                // and t is in °C.
                double? t = Number(rw, "OperatingTemperature");
                double? z = Number(rw, "ZFactor");
                // When FluidCategory is missing or null, Number returns null and the comparison is
                // false, so the fluid is treated as not a gas.
                bool gas = Number(rw, "FluidCategory") == (int)SupportedFluidCategory.Gases;
                // Without both an operating pressure and an operating temperature, the density is
                // set to null rather than converted.
                Convert(rw, "OperatingDensity", "OperatingDensityUnits", (v, u) => p.HasValue && t.HasValue ?
                    uD.ConvertDensityTo_kgm3(v, u, p.Value, t.Value, z, gas, dsSteam) : (double?)null);
                double? rho = Number(rw, "OperatingDensity");
                // rho only has a value when the density converter returned one, and that only
                // happens when p and t both had values, so p.Value and t.Value cannot fail here.
                foreach (string column in new string[] { "MeterMaxFlow", "MaximumFlow", "NormalFlow", "MinimumFlow" })
                    Convert(rw, column, column + "Units", (v, u) => rho.HasValue ? uF.ConvertFlowTom3perHour(rho.Value, v, u, p.Value, t.Value, z) : null);
                return values;
            }

            private static void Convert(DataRow rw, string column, string units, Func<double, string, double?> convert)
            {
                // A missing or null value column is left as copied, while a value without usable
                // units becomes DBNull below.
                if (!rw.Table.Columns.Contains(column) || rw.IsNull(column))
                    return;
                // The value column must be typed double for this cast, and the units column typed
                // string.
                double? value = rw.Table.Columns.Contains(units) && !rw.IsNull(units) ? convert((double)rw[column], (string)rw[units]) : null;
                // The object cast gives both branches a common type so that the result can be
                // stored as either a double or DBNull.
                rw[column] = value.HasValue ? (object)value.Value : DBNull.Value;
            }

            private static double? Number(DataRow rw, string column)
            {
                return !rw.Table.Columns.Contains(column) || rw.IsNull(column) ? null : (double?)System.Convert.ToDouble(rw[column]);
            }
        }
    }
}
