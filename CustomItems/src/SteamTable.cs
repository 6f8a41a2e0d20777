using System;
using System.Collections.Generic;
using System.Data;

namespace CustomItems
{
    /// <summary>
    /// Water and steam (IAPWS-IF97) as tables: the saturation line from the triple point to the critical
    /// point, and the density over a grid of pressures and temperatures. Values between rows are
    /// interpolated, never across the saturation line. Pressures are bar A, temperatures °C, densities kg/m³.
    /// </summary>
    public class SteamTable : DataSet
    {
        public SteamTable()
        {
            DataSetName = "SteamTable";
            Saturation = new SaturationDataTable();
            Density = new DensityDataTable();
            Tables.Add(Saturation);
            Tables.Add(Density);
        }

        public SaturationDataTable Saturation { get; private set; }
        public DensityDataTable Density { get; private set; }

        /// <summary>
        /// The density of water or steam; choice becomes Water or Steam, or, outside the table, Error with
        /// the range flag, and then the result is null. Above the critical pressure water is what is
        /// below the critical temperature.
        /// </summary>
        public double? GetDensity(double pBarA, double tDegC, ref WaterSteamChoice choice)
        {
            double pMin = double.MaxValue, pMax = double.MinValue, tMin = double.MaxValue, tMax = double.MinValue;
            double pLow = double.MinValue, pHigh = double.MaxValue;
            foreach (DensityRow row in Density.Rows)
            {
                pMin = Math.Min(pMin, row.PressureBarA);
                pMax = Math.Max(pMax, row.PressureBarA);
                tMin = Math.Min(tMin, row.TemperatureDegC);
                tMax = Math.Max(tMax, row.TemperatureDegC);
                if (row.PressureBarA <= pBarA)
                    pLow = Math.Max(pLow, row.PressureBarA);
                if (row.PressureBarA >= pBarA)
                    pHigh = Math.Min(pHigh, row.PressureBarA);
            }
            choice = WaterSteamChoice.None;
            if (pBarA < pMin)
                choice |= WaterSteamChoice.PressTooLow;
            else if (pBarA > pMax)
                choice |= WaterSteamChoice.PressTooHigh;
            if (tDegC < tMin)
                choice |= WaterSteamChoice.TempTooLow;
            else if (tDegC > tMax)
                choice |= WaterSteamChoice.TempTooHigh;
            if (choice != WaterSteamChoice.None)
            {
                choice |= WaterSteamChoice.Error;
                return null;
            }

            WaterSteamChoice satChoice = WaterSteamChoice.None;
            SaturationRow satP = SaturationAt(pBarA, true, ref satChoice);
            bool liquid = satP != null ? tDegC <= satP.TemperatureDegC
                : tDegC <= (double)Saturation.Compute("MAX(TemperatureDegC)", null);

            // Along the isotherm ln(density) goes straight in ln(p) between the grid pressures either
            // side; one on the other side of the saturation line gives way to the saturation state.
            SaturationRow satT = SaturationAt(tDegC, false, ref satChoice);
            double p0 = pLow, p1 = pHigh, d0, d1;
            if (satT != null && liquid && satT.PressureBarA > pLow)
            {
                p0 = satT.PressureBarA;
                d0 = satT.LiquidDensity;
            }
            else
                d0 = DensityAtGridPressure(pLow, tDegC, liquid);
            if (satT != null && !liquid && satT.PressureBarA < pHigh)
            {
                p1 = satT.PressureBarA;
                d1 = satT.VapourDensity;
            }
            else
                d1 = DensityAtGridPressure(pHigh, tDegC, liquid);

            choice = liquid ? WaterSteamChoice.Water : WaterSteamChoice.Steam;
            return Math.Exp(Interpolate(Math.Log(pBarA), Math.Log(p0), Math.Log(d0), Math.Log(p1), Math.Log(d1)));
        }

        /// <summary>
        /// Choice becomes Water | Steam, or, outside the saturation line, Error with the range flag.
        /// </summary>
        public double? SaturationTemperature(double pBarA, ref WaterSteamChoice choice)
        {
            SaturationRow sat = SaturationAt(pBarA, true, ref choice);
            return sat == null ? (double?)null : sat.TemperatureDegC;
        }

        /// <summary>
        /// Choice becomes Water | Steam, or, outside the saturation line, Error with the range flag.
        /// </summary>
        public double? SaturationPressure(double tDegC, ref WaterSteamChoice choice)
        {
            SaturationRow sat = SaturationAt(tDegC, false, ref choice);
            return sat == null ? (double?)null : sat.PressureBarA;
        }

        /// <summary>
        /// The density of saturated liquid or vapour at the pressure; null outside the saturation line.
        /// </summary>
        public double? SaturationDensity(double pBarA, bool liquid)
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            SaturationRow sat = SaturationAt(pBarA, true, ref choice);
            if (sat == null)
                return null;
            return liquid ? sat.LiquidDensity : sat.VapourDensity;
        }

        /// <summary>
        /// The saturation state at the pressure (byPressure) or temperature, as a row not in the table;
        /// null outside it. ln(p) goes straight in 1/T (absolute, as Clausius-Clapeyron has it), so does
        /// ln(vapour density); the liquid density goes straight too.
        /// </summary>
        private SaturationRow SaturationAt(double value, bool byPressure, ref WaterSteamChoice choice)
        {
            List<SaturationRow> rows = new List<SaturationRow>();
            foreach (SaturationRow row in Saturation.Rows)
                rows.Add(row);
            rows.Sort((a, b) => a.TemperatureDegC.CompareTo(b.TemperatureDegC));

            choice = WaterSteamChoice.Error | (byPressure ? WaterSteamChoice.PressTooLow : WaterSteamChoice.TempTooLow);
            for (int i = 1; i < rows.Count; i++)
            {
                SaturationRow lo = rows[i - 1], hi = rows[i];
                double f = byPressure
                    ? Interpolate(Math.Log(value), Math.Log(lo.PressureBarA), 0, Math.Log(hi.PressureBarA), 1)
                    : Interpolate(1 / (value + 273.15), 1 / (lo.TemperatureDegC + 273.15), 0, 1 / (hi.TemperatureDegC + 273.15), 1);
                // Below the first row, or no number at all...
                if (!(f >= 0))
                    return null;
                if (f > 1)
                {
                    choice = WaterSteamChoice.Error | (byPressure ? WaterSteamChoice.PressTooHigh : WaterSteamChoice.TempTooHigh);
                    continue;
                }
                SaturationRow sat = (SaturationRow)Saturation.NewRow();
                sat.TemperatureDegC = 1 / Interpolate(f, 0, 1 / (lo.TemperatureDegC + 273.15), 1, 1 / (hi.TemperatureDegC + 273.15)) - 273.15;
                sat.PressureBarA = Math.Exp(Interpolate(f, 0, Math.Log(lo.PressureBarA), 1, Math.Log(hi.PressureBarA)));
                sat.LiquidDensity = Interpolate(f, 0, lo.LiquidDensity, 1, hi.LiquidDensity);
                sat.VapourDensity = Math.Exp(Interpolate(f, 0, Math.Log(lo.VapourDensity), 1, Math.Log(hi.VapourDensity)));
                choice = WaterSteamChoice.Water | WaterSteamChoice.Steam;
                return sat;
            }
            return null;
        }

        /// <summary>
        /// The density at a grid pressure on one side of the saturation line: straight between the grid
        /// temperatures on that side, with the saturation state as the end point next to the line.
        /// </summary>
        private double DensityAtGridPressure(double pBarA, double tDegC, bool liquid)
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            SaturationRow sat = SaturationAt(pBarA, true, ref choice);
            SortedList<double, double> points = new SortedList<double, double>();
            foreach (DensityRow row in Density.Rows)
                if (row.PressureBarA == pBarA && (sat == null || (row.TemperatureDegC < sat.TemperatureDegC) == liquid))
                    points[row.TemperatureDegC] = row.Density;
            if (sat != null)
                points[sat.TemperatureDegC] = liquid ? sat.LiquidDensity : sat.VapourDensity;
            if (points.Count == 1)
                return points.Values[0];

            int i = 1;
            while (i < points.Count - 1 && points.Keys[i] < tDegC)
                i++;
            return Interpolate(tDegC, points.Keys[i - 1], points.Values[i - 1], points.Keys[i], points.Values[i]);
        }

        /// <summary>
        /// y on the straight line through (x0, y0) and (x1, y1); y0 when both are at one x.
        /// </summary>
        private static double Interpolate(double x, double x0, double y0, double x1, double y1)
        {
            return x1 == x0 ? y0 : y0 + (y1 - y0) * (x - x0) / (x1 - x0);
        }

        public class SaturationDataTable : TypedTableBase<SaturationRow>
        {
            public SaturationDataTable()
            {
                TableName = "Saturation";
                Columns.Add("TemperatureDegC", typeof(double));
                Columns.Add("PressureBarA", typeof(double));
                Columns.Add("LiquidDensity", typeof(double));
                Columns.Add("VapourDensity", typeof(double));
                foreach (DataColumn column in Columns)
                    column.ColumnMapping = MappingType.Attribute;
            }

            protected override DataTable CreateInstance()
            {
                return new SaturationDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SaturationRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SaturationRow);
            }
        }

        public class SaturationRow : DataRow
        {
            internal SaturationRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public double TemperatureDegC
            {
                get { return (double)this["TemperatureDegC"]; }
                set { this["TemperatureDegC"] = value; }
            }

            public double PressureBarA
            {
                get { return (double)this["PressureBarA"]; }
                set { this["PressureBarA"] = value; }
            }

            public double LiquidDensity
            {
                get { return (double)this["LiquidDensity"]; }
                set { this["LiquidDensity"] = value; }
            }

            public double VapourDensity
            {
                get { return (double)this["VapourDensity"]; }
                set { this["VapourDensity"] = value; }
            }
        }

        public class DensityDataTable : TypedTableBase<DensityRow>
        {
            public DensityDataTable()
            {
                TableName = "Density";
                Columns.Add("PressureBarA", typeof(double));
                Columns.Add("TemperatureDegC", typeof(double));
                Columns.Add("Density", typeof(double));
                foreach (DataColumn column in Columns)
                    column.ColumnMapping = MappingType.Attribute;
            }

            protected override DataTable CreateInstance()
            {
                return new DensityDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DensityRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DensityRow);
            }
        }

        public class DensityRow : DataRow
        {
            internal DensityRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public double PressureBarA
            {
                get { return (double)this["PressureBarA"]; }
            }

            public double TemperatureDegC
            {
                get { return (double)this["TemperatureDegC"]; }
            }

            public double Density
            {
                get { return (double)this["Density"]; }
            }
        }
    }
}
