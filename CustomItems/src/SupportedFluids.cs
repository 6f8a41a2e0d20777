/*
 * Holds the fluid library and its categories as two tables, keyed by fluid code and by category
 * number, and answers questions about one fluid by finding its row. IdentifySteam asks a
 * SteamTable whether a water or steam fluid is liquid or vapour at a state, then returns the fluid
 * that matches. UpdateGroupName copies each fluid's category name from the category table, so it
 * gives translated names only after that table's UpdateLanguage has run. Each loop over rows here
 * skips deleted rows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace CustomItems
{
    /// <summary>
    /// The fluid library (document "SupportedFluids"): the fluids the user can choose, grouped by
    /// the category they are computed as (FluidCategory: 1 liquid, 2 gas, 3 steam by mass flow).
    /// WaterSteam marks water (1), saturated steam (2) and superheated steam (3), whose density
    /// comes from the steam table; a gas's critical point and acentric factor give its Z factor.
    /// </summary>
    public class SupportedFluids : DataSet
    {
        /// <summary>
        /// Values of the WaterSteam column; 0, which a null also reads as, marks a fluid that is
        /// not water or steam.
        /// </summary>
        private const int Water = 1;
        private const int SaturatedSteam = 2;
        private const int SuperheatedSteam = 3;

        /// <summary>
        /// Both tables go in under the names that the FluidLibrary and FluidCategory properties
        /// look up, and UpdateGroupName reaches the categories through this data set.
        /// </summary>
        public SupportedFluids()
        {
            DataSetName = "SupportedFluids";
            Tables.Add(new FluidLibraryDataTable());
            Tables.Add(new FluidCategoryDataTable());
        }

        public FluidLibraryDataTable FluidLibrary
        {
            get { return (FluidLibraryDataTable)Tables["FluidLibrary"]; }
        }

        public FluidCategoryDataTable FluidCategory
        {
            get { return (FluidCategoryDataTable)Tables["FluidCategory"]; }
        }

        public FluidLibraryRow GetFluidLibraryRow(string fluid)
        {
            return FluidLibrary.GetRow(fluid);
        }

        public FluidLibraryRow GetGasMixtureRow()
        {
            // The first non-deleted row marked as both mixture and gas, in table order; null when
            // there is none.
            foreach (FluidLibraryRow row in FluidLibrary)
                if (row.RowState != DataRowState.Deleted && row.IsMixture && row.IsGas)
                    return row;
            return null;
        }

        public bool IsFluidAGas(string fluid)
        {
            FluidLibraryRow row = GetFluidLibraryRow(fluid);
            // An unknown or null fluid code counts as not a gas.
            return row != null && row.IsGas;
        }

        public bool IsFluidSaturatedSteam(string fluid)
        {
            FluidLibraryRow row = GetFluidLibraryRow(fluid);
            // Only WaterSteam 2 counts, so water and superheated steam give false.
            return row != null && row.WaterSteam == SaturatedSteam;
        }

        /// <summary>
        /// True when the library knows enough of the fluid to give its density: water and steam
        /// through the steam table, a gas by its molecular weight, a liquid by its density.
        /// </summary>
        public bool CanComputeDensity(string fluid)
        {
            FluidLibraryRow row = GetFluidLibraryRow(fluid);
            // User fluids and mixtures give false whatever properties they hold.
            if (row == null || row.IsUser || row.IsMixture)
                return false;
            // Water and steam pass even with no molecular weight or density, because their density
            // comes from the steam table.
            return row.WaterSteam != 0 || !row.IsNull("MolecularWeight") || !row.IsNull("Density");
        }

        /// <summary>
        /// For water or steam, the water or steam fluid that the state at P and T is: water when
        /// liquid, else saturated steam when that was chosen, else superheated steam. Null for
        /// other fluids or outside the steam table.
        /// </summary>
        public string IdentifySteam(string fluid, double pBarA, double tDegC, SteamTable st)
        {
            FluidLibraryRow row = GetFluidLibraryRow(fluid);
            // Null also when no steam table is given.
            if (row == null || row.WaterSteam == 0 || st == null)
                return null;
            WaterSteamChoice choice = WaterSteamChoice.Empty;
            // GetDensity sets choice and returns null for a state outside the table, which makes
            // the result null too.
            if (st.GetDensity(pBarA, tDegC, ref choice) == null)
                return null;
            // The state comes from the table's verdict and the fluid asked for. For example,
            // saturated steam (2) at a liquid state gives water (1) but at a vapour state stays 2,
            // while water (1) or superheated steam (3) at a vapour state gives 3.
            int state = choice == WaterSteamChoice.Water ? Water : (row.WaterSteam == SaturatedSteam ? SaturatedSteam : SuperheatedSteam);
            // The result is the first non-deleted fluid with that WaterSteam value, which need not
            // be the fluid passed in.
            foreach (FluidLibraryRow rw in FluidLibrary)
                if (rw.RowState != DataRowState.Deleted && rw.WaterSteam == state)
                    return rw.Fluid;
            return null;
        }

        /// <summary>
        /// Names the user-defined fluids and the mixture in the language, from this library's
        /// resources (Fluid_ and the fluid code).
        /// </summary>
        public void UpdateUserMixturePlaceholders(Languages lang)
        {
            // The Languages value is used as a culture identifier; the CultureInfo constructor
            // throws for a number it does not know.
            CultureInfo culture = new CultureInfo((int)lang);
            foreach (FluidLibraryRow row in FluidLibrary)
            {
                if (row.RowState == DataRowState.Deleted || !(row.IsUser || row.IsMixture))
                    continue;
                // For fluid code X the key is Fluid_X; a missing resource gives null and leaves
                // ShortName as it was.
                string text = Properties.Resources.ResourceManager.GetString("Fluid_" + row.Fluid, culture);
                if (text != null)
                    row.ShortName = text;
            }
        }

        public class FluidLibraryDataTable : TypedTableBase<FluidLibraryRow>
        {
            public FluidLibraryDataTable()
            {
                TableName = "FluidLibrary";
                FluidColumn = Columns.Add("Fluid", typeof(string));
                ShortNameColumn = Columns.Add("ShortName", typeof(string));
                Columns.Add("TextString", typeof(Guid));
                Columns.Add("FluidCategory", typeof(int));
                FluidCategoryNameColumn = Columns.Add("FluidCategoryName", typeof(string));
                Columns.Add("IsGas", typeof(bool));
                Columns.Add("IsMixture", typeof(bool));
                Columns.Add("IsUser", typeof(bool));
                Columns.Add("WaterSteam", typeof(int));
                Columns.Add("MolecularWeight", typeof(double));
                Columns.Add("Density", typeof(double));
                Columns.Add("CriticalPressureBarA", typeof(double));
                Columns.Add("CriticalTemperatureDegC", typeof(double));
                Columns.Add("AcentricFactor", typeof(double));
                // The key on Fluid lets GetRow use Rows.Find, and it rejects two rows with the
                // same code.
                PrimaryKey = new DataColumn[] { FluidColumn };
            }

            public DataColumn FluidColumn { get; private set; }
            public DataColumn ShortNameColumn { get; private set; }
            public DataColumn FluidCategoryNameColumn { get; private set; }

            public FluidLibraryRow GetRow(string fluid)
            {
                // A null code gives null without a search; an unknown code gives null from
                // Rows.Find.
                return fluid == null ? null : (FluidLibraryRow)Rows.Find(fluid);
            }

            /// <summary>
            /// Sets each fluid's FluidCategoryName to the (translated) name of its category.
            /// </summary>
            public void UpdateGroupName()
            {
                // The table must sit in a SupportedFluids data set; otherwise DataSet is null or
                // of another type, and this line throws.
                FluidCategoryDataTable categories = ((SupportedFluids)DataSet).FluidCategory;
                foreach (FluidLibraryRow row in this)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    FluidCategoryRow category = categories.FindByFluidCategory(row.FluidCategory);
                    // A category number with no row gives an empty name rather than null.
                    row.FluidCategoryName = category == null ? string.Empty : category.ShortName;
                }
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                dsTxtStrs.TranslateColumn(this, "ShortName", lang);
            }

            protected override DataTable CreateInstance()
            {
                return new FluidLibraryDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes new and loaded rows FluidLibraryRow objects, which the casts in GetRow and
                // the typed loops need.
                return new FluidLibraryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FluidLibraryRow);
            }
        }

        public class FluidLibraryRow : DataRow
        {
            internal FluidLibraryRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Fluid
            {
                get { return (string)this["Fluid"]; }
            }

            public string ShortName
            {
                get { return (string)this["ShortName"]; }
                set { this["ShortName"] = value; }
            }

            public int FluidCategory
            {
                get { return (int)this["FluidCategory"]; }
            }

            public string FluidCategoryName
            {
                // A null name reads as the empty string.
                get { return IsNull("FluidCategoryName") ? string.Empty : (string)this["FluidCategoryName"]; }
                set { this["FluidCategoryName"] = value; }
            }

            public bool IsGas
            {
                get { return Flag("IsGas"); }
            }

            public bool IsMixture
            {
                get { return Flag("IsMixture"); }
            }

            public bool IsUser
            {
                get { return Flag("IsUser"); }
            }

            public int WaterSteam
            {
                // A null reads as 0, so a fluid with no WaterSteam value is treated as not water
                // or steam.
                get { return IsNull("WaterSteam") ? 0 : (int)this["WaterSteam"]; }
            }

            public double MolecularWeight
            {
                // The cast throws on a null value, so Info checks IsNull first.
                get { return (double)this["MolecularWeight"]; }
            }

            public double Density
            {
                get { return (double)this["Density"]; }
            }

            /// <summary>
            /// The fluid's name, category and known properties as HTML, in the units' own names;
            /// a liquid's density is at 1.01325 bar A and 20 °C.
            /// </summary>
            public string Info(UnitsPressure uP, UnitsTemperature uT, UnitsDensity uD)
            {
                StringBuilder sb = new StringBuilder();
                // Each further part starts with an HTML line break; a null molecular weight or
                // density leaves its line out.
                sb.AppendFormat("<b>{0}</b><br>{1}", ShortName, FluidCategoryName);
                if (!IsNull("MolecularWeight"))
                    sb.AppendFormat("<br>{0} {1}", UnitName(uD.Density.FindByUnitName(Constants.MW_Units), Constants.MW_Units),
                        NumberFormatParse.FormatNumeric(MolecularWeight, NumberRoundingType.Density));
                if (!IsNull("Density"))
                    sb.AppendFormat("<br>{0} {1} ({2} {3}, {4} {5})",
                        NumberFormatParse.FormatNumeric(Density, NumberRoundingType.Density), UnitName(uD.Density.FindByUnitName(Constants.kgm3_Units), Constants.kgm3_Units),
                        NumberFormatParse.FormatNumeric(Constants.STP_BarA, NumberRoundingType.Pressure), UnitName(uP.Pressure.FindByUnitName(Constants.BarA_Units), Constants.BarA_Units),
                        NumberFormatParse.FormatNumeric(Constants.STP68F_Temp, NumberRoundingType.Temperature), UnitName(uT.Temperature.FindByUnitName(Constants.DegC_Units), Constants.DegC_Units));
                return sb.ToString();
            }

            private static string UnitName(UnitRow unit, string units)
            {
                // Uses the unit's short name from the units table when the unit is found there;
                // otherwise it prints the unit code itself.
                return unit == null ? units : unit.ShortName;
            }

            private bool Flag(string column)
            {
                // A null flag reads as false, so a row without it is not a gas, a mixture or a
                // user fluid.
                return !IsNull(column) && (bool)this[column];
            }
        }

        public class FluidCategoryDataTable : TypedTableBase<FluidCategoryRow>
        {
            public FluidCategoryDataTable()
            {
                TableName = "FluidCategory";
                // Keyed on the category number, so FindByFluidCategory can use Rows.Find.
                PrimaryKey = new DataColumn[] { Columns.Add("FluidCategory", typeof(int)) };
                Columns.Add("ShortName", typeof(string));
                Columns.Add("TextString", typeof(Guid));
            }

            public FluidCategoryRow FindByFluidCategory(int FluidCategory)
            {
                // Null when no category has the number, which UpdateGroupName turns into an empty
                // name.
                return (FluidCategoryRow)Rows.Find(FluidCategory);
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                dsTxtStrs.TranslateColumn(this, "ShortName", lang);
            }

            protected override DataTable CreateInstance()
            {
                return new FluidCategoryDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FluidCategoryRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FluidCategoryRow);
            }
        }

        public class FluidCategoryRow : DataRow
        {
            internal FluidCategoryRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int FluidCategory
            {
                get { return (int)this["FluidCategory"]; }
            }

            public string ShortName
            {
                // The cast throws on a null name.
                get { return (string)this["ShortName"]; }
            }
        }
    }
}
