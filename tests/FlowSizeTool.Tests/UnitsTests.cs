/*
 * Exercises the unit conversion tables loaded from test data: plain factor units, gauge against
 * absolute pressure, temperature offsets, density from molecular weight or specific gravity, and
 * flow between actual, normal and mass bases. Each test loads its tables through TestData.Load and
 * compares the results with hand-worked values, rounded to the number of decimal places given as
 * the last argument of Assert.Equal.
 */
using System;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class UnitsTests
    {
        [Fact]
        public void FactorUnitsConvertBothWays()
        {
            // 2500 Pa is 25 mbar, and 0.25 bar converted from bar to bar stays 0.25.
            Assert.Equal(25, TestData.Load<UnitsDP>("DiffPress").ConvertPressureTo_mBar(2500, "Pa"), 9);
            Assert.Equal(0.25, TestData.Load<UnitsDP>("DiffPress").ConvertPressureFrom_Bar(0.25, "bar"), 9);
            UnitsLength length = TestData.Load<UnitsLength>("Length");
            // 4 in × 25.4 mm/in = 101.6 mm, and the next line takes 0.1016 m back to 4 in.
            Assert.Equal(101.6, length.ConvertLengthTo_mm(4, "in"), 9);
            Assert.Equal(4, length.ConvertLengthFrom_m(0.1016, "in"), 9);
            // 36 / 3.6 is already 10 m/s, so converting from m/s must return it unchanged.
            Assert.Equal(10, TestData.Load<UnitsVelocity>("Velocity").ConvertVelocityFrommpers(36 / 3.6, "m/s"), 9);
            Assert.Equal(2.20462, TestData.Load<UnitsMass>("Mass").ConvertMassFrom_kg(1, "lb"), 5);
        }

        [Fact]
        public void GaugePressureIsReadAgainstTheAtmosphere()
        {
            UnitsPressure p = TestData.Load<UnitsPressure>("Pressure");
            // A gauge reading adds one atmosphere: 2 bar [G] + 1.01325 = 3.01325 bar A. Likewise 0
            // bar G is 1.01325 bar A, or 1013.25 mbar [A].
            Assert.Equal(3.01325, p.ConvertPressureTo_BarA(2, "bar [G]"), 9);
            Assert.Equal(2, p.ConvertPressureFrom_BarA(3.01325, "bar [G]"), 9);
            Assert.Equal(1013.25, p.ConvertPressureFrom_BarG(0, "mbar [A]"), 9);
            // The first row of the Pressure table is expected to be the absolute bar unit.
            Assert.Equal("bar [A]", ((UnitRow)p.Pressure.Rows[0]).UnitName);
        }

        [Fact]
        public void TemperatureOffsetsConvertBothWays()
        {
            UnitsTemperature t = TestData.Load<UnitsTemperature>("Temperature");
            // (212 − 32) / 1.8 = 100 °C, and 20 °C + 273.15 = 293.15 K.
            Assert.Equal(100, t.ConvertTemperatureTo_DegC(212, "°F"), 6);
            Assert.Equal(212, t.ConvertTemperatureFrom_DegC(100, "°F"), 6);
            Assert.Equal(293.15, t.ConvertTemperatureTo_K(20, "°C"), 9);
        }

        [Fact]
        public void DensityFromMolecularWeightAndSpecificGravity()
        {
            UnitsDensity d = TestData.Load<UnitsDensity>("Density");
            // Air at 1.01325 bar A, 0 °C: about 1.292 kg/m³.
            Assert.Equal(1.292, d.ConvertDensityTo_kgm3(28.966, "M.W.", 1.01325, 0, 1, true, null), 3);
            // A round trip through kg/m³ at 10 bar A, 50 °C and Z 0.98 must give back the same
            // molecular weight.
            Assert.Equal(16.04, d.ConvertDensityFrom_kgm3(d.ConvertDensityTo_kgm3(16.04, "M.W.", 10, 50, 0.98, true, null), "M.W.", 10, 50, 0.98, true, null), 9);
            // A gas S.G. of 2 at the same conditions as air gives about twice air's 1.2925, or
            // 2.585. With the sixth argument false, 0.85 is read as 0.85 × 1000 = 850 kg/m³.
            Assert.Equal(2.585, d.ConvertDensityTo_kgm3(2, "S.G.", 1.01325, 0, 1, true, null), 3);
            Assert.Equal(850, d.ConvertDensityTo_kgm3(0.85, "S.G.", 1, 20, null, false, null), 9);
            Assert.True(d.IsMolecularWeight("M.W.") && d.IsSpecificGravity("S.G.") && !d.IsSpecificGravity("kg/m³"));
        }

        [Fact]
        public void MissingZFactorIsAnArgumentNullException()
        {
            // A gas density from M.W. with a null Z factor throws. The flow call, which leaves Z
            // out altogether, throws the same way.
            Assert.Throws<ArgumentNullException>(() => TestData.Load<UnitsDensity>("Density").ConvertDensityTo_kgm3(28.966, "M.W.", 5, 20, null, true, null));
            Assert.Throws<ArgumentNullException>(() => TestData.Load<UnitsFlow>("Flow").ConvertFlowTom3perHour(1.2, 100, "Nm³/h", 5, 20));
        }

        [Fact]
        public void FlowBetweenActualNormalAndMass()
        {
            UnitsFlow f = TestData.Load<UnitsFlow>("Flow");
            // 1000 Nm³/h at 5.0663 bar A (5 atm), 0 °C, Z 1 is 200 m³/h actual.
            Assert.Equal(200, f.ConvertFlowTom3perHour(0, 1000, "Nm³/h", 5.06625, 0, 1).Value, 9);
            Assert.Equal(1000, f.ConvertFlowTonormalm3perHour(0, 200, "m³/h", 5.06625, 0, 1).Value, 9);
            // Going the other way, 200 taken as normal flow is 200 / 5 = 40 m³/h at 5 atm.
            Assert.Equal(40, f.ConvertFlowFromnormalm3perHour(0, 200, "m³/h", 5.06625, 0, 1).Value, 9);
            // Standard and normal volume differ by the temperature ratio 288.705556 / 273.15 K.
            Assert.Equal(1000 * 288.705556 / 273.15, f.ConvertFlowFromnormalm3perHour(0, 1000, "Sm³/h", 0, 0).Value, 6);
            // 100 m³/min × 60 min/h × 1.2 kg/m³ = 7200 kg/h, and 1 kg/s = 3600 kg/h.
            Assert.Equal(7200, f.ConvertFlowTokgperHour(1.2, 100, "m³/min", 1, 20).Value, 9);
            Assert.Equal(100, f.ConvertFlowFromkgperHour(1.2, 7200, "m³/min", 1, 20).Value, 9);
            Assert.Equal(3600, f.ConvertFlowTokgperHour(0, 1, "kg/s", 0, 0).Value, 9);
            // A mass flow given with zero density yields null rather than a volume.
            Assert.Null(f.ConvertFlowTom3perHour(0, 100, "kg/h", 1, 20));
            Assert.True(f.ConvertAtSTPorNTP("Nm³/h") && f.IsMassFlow("kg/h") && !f.IsVolumeFlow("kg/h"));
        }

        [Fact]
        public void KinematicViscosityDoesNotConvertToDynamic()
        {
            UnitsViscosity v = TestData.Load<UnitsViscosity>("Viscosity");
            // 1 Pa·s = 1000 cP. A kinematic unit such as cSt would need a density, so the result
            // is null.
            Assert.Equal(1000, v.ConvertViscosityTo_cP(1, "Pa·s").Value, 9);
            Assert.Null(v.ConvertViscosityTo_cP(1, "cSt"));
        }
    }
}
