/*
 * Converts flow rates between the units of its Flow table and three pivots: actual m³/h, normal
 * m³/h and kg/h. Each public conversion looks the unit up with GetUnit, so an unknown name throws
 * ArgumentException, and then applies only the unit's Factor, never its Offset. Reference volumes
 * reach actual volumes through ReferenceToActual and come back through ActualToReference. Mass
 * flows cross to volume by dividing or multiplying by the density, and a null from any step is
 * passed on.
 */
using System;

namespace CustomItems
{
    /// <summary>
    /// Flow units. Kind 0 is an actual volume flow (Factor to m³/h at operating conditions), 1 a
    /// normal volume flow (to Nm³/h at 0 °C, 1.01325 bar A), 2 a standard volume flow (at
    /// 15.5556 °C, 1.01325 bar A), 3 a mass flow (to kg/h). Volume and mass flows convert through
    /// the density; normal and actual volumes through P, T and Z (V = Vn · Pn/P · T/Tn · Z).
    /// Null where a density or pressure that the conversion needs is zero.
    /// </summary>
    public class UnitsFlow : UnitsDataSet
    {
        /// <summary>
        /// Kind values in the unit rows; a row with no Kind counts as Actual, because UnitRow reads
        /// a null Kind as 0.
        /// </summary>
        private const int Actual = 0;
        private const int Normal = 1;
        private const int Standard = 2;
        private const int MassFlow = 3;

        public UnitsFlow()
            : base("UnitFlow", new UnitDataTable<UnitRow>("Flow"))
        {
        }

        public UnitDataTable<UnitRow> Flow
        {
            get { return (UnitDataTable<UnitRow>)Tables["Flow"]; }
        }

        /// <summary>
        /// Normal and standard units count as volume flows here too; an unknown or null name gives
        /// false.
        /// </summary>
        public bool IsVolumeFlow(string units)
        {
            UnitRow unit = FindUnit(units);
            return unit != null && unit.Kind != MassFlow;
        }

        public bool IsMassFlow(string units)
        {
            UnitRow unit = FindUnit(units);
            return unit != null && unit.Kind == MassFlow;
        }

        public bool ConvertAtSTPorNTP(string units)
        {
            UnitRow unit = FindUnit(units);
            return unit != null && (unit.Kind == Normal || unit.Kind == Standard);
        }

        /// <summary>
        /// After the Factor, v is in the unit's pivot: m³/h, reference m³/h or kg/h. Reference
        /// kinds need z, which defaults to null and then makes ReferenceToActual throw.
        /// </summary>
        public double? ConvertFlowTom3perHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            double v = value * unit.Factor;
            switch (unit.Kind)
            {
                case Actual:
                    return v;
                case MassFlow:
                    return densitykgm3 > 0 ? v / densitykgm3 : (double?)null;
                default:
                    return ReferenceToActual(v, unit.Kind, pBarA, tDegC, z);
            }
        }

        public double? ConvertFlowTonormalm3perHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            // Both reference kinds use the same reference pressure, so only their temperatures
            // differ and P, T and z go unused.
            if (unit.Kind == Normal || unit.Kind == Standard)
                return value * unit.Factor * ReferenceTemperatureK(Normal) / ReferenceTemperatureK(unit.Kind);
            // Example: 50 m³/h at twice the reference pressure, at the normal reference
            // temperature and with z of 1, gives 100 Nm³/h.
            return ActualToReference(ConvertFlowTom3perHour(densitykgm3, value, units, pBarA, tDegC, z), Normal, pBarA, tDegC, z);
        }

        public double? ConvertFlowTokgperHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            if (unit.Kind == MassFlow)
                return value * unit.Factor;
            double? actual = ConvertFlowTom3perHour(densitykgm3, value, units, pBarA, tDegC, z);
            // The lifted multiplication keeps a null actual flow null; a density of zero or below
            // also gives null.
            return densitykgm3 > 0 ? actual * densitykgm3 : null;
        }

        public double? ConvertFlowFromm3perHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            switch (unit.Kind)
            {
                case Actual:
                    return value / unit.Factor;
                case MassFlow:
                    return densitykgm3 > 0 ? value * densitykgm3 / unit.Factor : (double?)null;
                default:
                    // Turns the actual flow into the unit's reference volume, then divides by the
                    // Factor; a null stays null through the division.
                    return ActualToReference(value, unit.Kind, pBarA, tDegC, z) / unit.Factor;
            }
        }

        public double? ConvertFlowFromnormalm3perHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            if (unit.Kind == Normal || unit.Kind == Standard)
                return value * ReferenceTemperatureK(unit.Kind) / ReferenceTemperatureK(Normal) / unit.Factor;
            double? actual = ReferenceToActual(value, Normal, pBarA, tDegC, z);
            return actual.HasValue ? ConvertFlowFromm3perHour(densitykgm3, actual.Value, units, pBarA, tDegC, z) : null;
        }

        public double? ConvertFlowFromkgperHour(double densitykgm3, double value, string units, double pBarA, double tDegC, double? z = null)
        {
            UnitRow unit = GetUnit(units);
            if (unit.Kind == MassFlow)
                return value / unit.Factor;
            // Other units need the density to turn kg/h into actual m³/h first.
            if (densitykgm3 <= 0)
                return null;
            return ConvertFlowFromm3perHour(densitykgm3, value / densitykgm3, units, pBarA, tDegC, z);
        }

        private static double ReferenceTemperatureK(int kind)
        {
            // Every kind other than Standard, Actual and MassFlow included, gets the normal
            // temperature.
            return (kind == Standard ? Constants.STP_Temp : Constants.NTP_Temp) + Constants.DegCToK;
        }

        /// <exception cref="ArgumentNullException">z is null.</exception>
        private static double? ReferenceToActual(double reference, int kind, double pBarA, double tDegC, double? z)
        {
            // The z check comes first, so a null z throws even where the pressure alone would give
            // null.
            if (z == null)
                throw new ArgumentNullException("z");
            if (pBarA <= 0)
                return null;
            return reference * (Constants.NTP_BarA / pBarA) * ((tDegC + Constants.DegCToK) / ReferenceTemperatureK(kind)) * z.Value;
        }

        private static double? ActualToReference(double? actual, int kind, double pBarA, double tDegC, double? z)
        {
            if (actual == null)
                return null;
            if (z == null)
                throw new ArgumentNullException("z");
            if (pBarA <= 0)
                return null;
            // Uses NTP_BarA as the reference pressure for either kind, mirroring
            // ReferenceToActual.
            return actual.Value * (pBarA / Constants.NTP_BarA) * (ReferenceTemperatureK(kind) / (tDegC + Constants.DegCToK)) / z.Value;
        }
    }
}
