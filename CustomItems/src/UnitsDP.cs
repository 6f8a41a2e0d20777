/*
 * Converts differential pressures between the units in its DP table and mbar, using the base
 * class's Factor and Offset. It also converts to and from bar by scaling mbar by 1000.
 */
namespace CustomItems
{
    /// <summary>
    /// Differential pressure units; the base unit is mbar.
    /// </summary>
    public class UnitsDP : UnitsDataSet
    {
        public UnitsDP()
            : base("UnitsDP", new UnitDataTable<UnitRow>("DP"))
        {
        }

        public UnitDataTable<UnitRow> DP
        {
            get { return (UnitDataTable<UnitRow>)Tables["DP"]; }
        }

        public double ConvertPressureTo_mBar(double value, string units)
        {
            return ToBase(value, units);
        }

        public double ConvertPressureFrom_mBar(double value, string units)
        {
            return FromBase(value, units);
        }

        /// <summary>
        /// Divides the mbar result by 1000, so a value worth 2500 mbar gives 2.5.
        /// </summary>
        public double ConvertPressureTo_Bar(double value, string units)
        {
            return ToBase(value, units) / 1000;
        }

        public double ConvertPressureFrom_Bar(double value, string units)
        {
            return FromBase(value * 1000, units);
        }
    }
}
