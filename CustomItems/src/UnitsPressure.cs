using System.Data;

namespace CustomItems
{
    /// <summary>
    /// Pressure units; the base unit is bar [A]. Kind 1 marks a gauge unit, read against the
    /// standard atmosphere (Constants.BarGtoA).
    /// </summary>
    public class UnitsPressure : UnitsDataSet
    {
        private const int Gauge = 1;

        public UnitsPressure()
            : base("UnitsPressure", new UnitDataTable<UnitRow>("Pressure"))
        {
        }

        public UnitDataTable<UnitRow> Pressure
        {
            get { return (UnitDataTable<UnitRow>)Tables["Pressure"]; }
        }

        public double ConvertPressureTo_BarA(double value, string units)
        {
            return ToBase(value, units) + (GetUnit(units).Kind == Gauge ? Constants.BarGtoA : 0);
        }

        public double ConvertPressureFrom_BarA(double value, string units)
        {
            return FromBase(value - (GetUnit(units).Kind == Gauge ? Constants.BarGtoA : 0), units);
        }

        public double ConvertPressureFrom_BarG(double value, string units)
        {
            return ConvertPressureFrom_BarA(value + Constants.BarGtoA, units);
        }
    }
}
