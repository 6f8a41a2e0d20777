/*
 * Converts velocities between named units and the base unit over one table named Velocity; both
 * methods pass straight through to ToBase and FromBase with no extra scaling.
 */
namespace CustomItems
{
    /// <summary>
    /// Velocity units; the base unit is m/s.
    /// </summary>
    public class UnitsVelocity : UnitsDataSet
    {
        public UnitsVelocity()
            : base("UnitsVelocity", new UnitDataTable<UnitRow>("Velocity"))
        {
        }

        public UnitDataTable<UnitRow> Velocity
        {
            get { return (UnitDataTable<UnitRow>)Tables["Velocity"]; }
        }

        public double ConvertVelocityTompers(double value, string units)
        {
            return ToBase(value, units);
        }

        public double ConvertVelocityFrommpers(double value, string units)
        {
            return FromBase(value, units);
        }
    }
}
