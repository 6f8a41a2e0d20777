using System;

namespace CustomItems
{
    /// <summary>
    /// Density units; the base unit is kg/m³. Kind 1 is a molecular weight, which gives a gas
    /// density at P, T and Z (ideal gas law, ρ = P·M / (Z·R·T)); Kind 2 is a specific gravity,
    /// relative to air at P, T and Z for a gas, and for a liquid relative to water at P and T from
    /// the steam table, or to 1000 kg/m³ without one.
    /// </summary>
    public class UnitsDensity : UnitsDataSet
    {
        private const int MolecularWeight = 1;
        private const int SpecificGravity = 2;
        private const double WaterDensity = 1000; // kg/m³

        public UnitsDensity()
            : base("UnitsDensity", new UnitDataTable<UnitRow>("Density"))
        {
        }

        public UnitDataTable<UnitRow> Density
        {
            get { return (UnitDataTable<UnitRow>)Tables["Density"]; }
        }

        public bool IsMolecularWeight(string units)
        {
            UnitRow unit = FindUnit(units);
            return unit != null && unit.Kind == MolecularWeight;
        }

        public bool IsSpecificGravity(string units)
        {
            UnitRow unit = FindUnit(units);
            return unit != null && unit.Kind == SpecificGravity;
        }

        /// <exception cref="ArgumentNullException">The unit needs a gas density and z is null.</exception>
        public double ConvertDensityTo_kgm3(double value, string units, double pBarA, double tDegC, double? z, bool isGas, SteamTable st)
        {
            switch (GetUnit(units).Kind)
            {
                case MolecularWeight:
                    return GasDensity(value, pBarA, tDegC, z);
                case SpecificGravity:
                    return value * ReferenceDensity(pBarA, tDegC, z, isGas, st);
                default:
                    return ToBase(value, units);
            }
        }

        /// <exception cref="ArgumentNullException">The unit needs a gas density and z is null.</exception>
        public double ConvertDensityFrom_kgm3(double value, string units, double pBarA, double tDegC, double? z, bool isGas, SteamTable st)
        {
            switch (GetUnit(units).Kind)
            {
                case MolecularWeight:
                    return value / GasDensity(1, pBarA, tDegC, z);
                case SpecificGravity:
                    return value / ReferenceDensity(pBarA, tDegC, z, isGas, st);
                default:
                    return FromBase(value, units);
            }
        }

        private static double GasDensity(double molecularWeight, double pBarA, double tDegC, double? z)
        {
            if (z == null)
                throw new ArgumentNullException("z");
            // bar to Pa (× 1e5) and g/mol to kg/mol (÷ 1000).
            return pBarA * 100 * molecularWeight / (z.Value * Constants.R_SpecificGasConstant * (tDegC + Constants.DegCToK));
        }

        private static double ReferenceDensity(double pBarA, double tDegC, double? z, bool isGas, SteamTable st)
        {
            if (isGas)
                return GasDensity(Constants.AirMolecularWeight, pBarA, tDegC, z);
            if (st != null)
            {
                WaterSteamChoice choice = WaterSteamChoice.Empty;
                double? water = st.GetDensity(pBarA, tDegC, ref choice);
                if (water.HasValue && choice == WaterSteamChoice.Water)
                    return water.Value;
            }
            return WaterDensity;
        }
    }
}
