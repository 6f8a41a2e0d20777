/*
 * Converts temperatures between named units and the base unit through ToBase and FromBase over a
 * table named Temperature, and adds a Kelvin variant.
 */
namespace CustomItems
{
    /// <summary>
    /// Temperature units; the base unit is °C (value × Factor + Offset).
    /// </summary>
    public class UnitsTemperature : UnitsDataSet
    {
        public UnitsTemperature()
            : base("UnitsTemperature", new UnitDataTable<UnitRow>("Temperature"))
        {
        }

        public UnitDataTable<UnitRow> Temperature
        {
            get { return (UnitDataTable<UnitRow>)Tables["Temperature"]; }
        }

        public double ConvertTemperatureTo_DegC(double value, string units)
        {
            return ToBase(value, units);
        }

        public double ConvertTemperatureFrom_DegC(double value, string units)
        {
            return FromBase(value, units);
        }

        public double ConvertTemperatureTo_K(double value, string units)
        {
            // The unit's own conversion runs first, then Constants.DegCToK is added to its
            // base-unit result, so the Kelvin shift is always applied last.
            return ToBase(value, units) + Constants.DegCToK;
        }
    }
}
