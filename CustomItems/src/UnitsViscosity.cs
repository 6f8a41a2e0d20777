namespace CustomItems
{
    /// <summary>
    /// Viscosity units; the base unit is cP. Kind 1 marks a kinematic unit, which needs a density
    /// to become a dynamic viscosity, so it does not convert here.
    /// </summary>
    public class UnitsViscosity : UnitsDataSet
    {
        private const int Kinematic = 1;

        public UnitsViscosity()
            : base("UnitsViscosity", new UnitDataTable<UnitRow>("Viscosity"))
        {
        }

        public UnitDataTable<UnitRow> Viscosity
        {
            get { return (UnitDataTable<UnitRow>)Tables["Viscosity"]; }
        }

        public double? ConvertViscosityTo_cP(double value, string units)
        {
            if (GetUnit(units).Kind == Kinematic)
                return null;
            return ToBase(value, units);
        }

        public double? ConvertViscosityFrom_cP(double value, string units)
        {
            if (GetUnit(units).Kind == Kinematic)
                return null;
            return FromBase(value, units);
        }
    }
}
