/*
 * Holds the mass units in one table named Mass and converts a base-unit value into a named unit
 * through FromBase; there is no conversion in the other direction.
 */
namespace CustomItems
{
    /// <summary>
    /// Mass units; the base unit is kg.
    /// </summary>
    public class UnitsMass : UnitsDataSet
    {
        public UnitsMass()
            : base("UnitsMass", new UnitDataTable<UnitRow>("Mass"))
        {
        }

        public UnitDataTable<UnitRow> Mass
        {
            get { return (UnitDataTable<UnitRow>)Tables["Mass"]; }
        }

        public double ConvertMassFrom_kg(double value, string units)
        {
            return FromBase(value, units);
        }
    }
}
