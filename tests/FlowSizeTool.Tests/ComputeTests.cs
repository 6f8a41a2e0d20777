/*
 * Runs Compute.ComputeNow on ProbePart rows prepared the way the program prepares them. NewPart
 * adds a 4" part whose four flows are scaled from one figure. Computed then sets the fluid
 * category, Z factor and density, runs a fresh Compute, and requires the Updated result. The tests
 * check a liquid's DP, velocity and lengths, gas and steam densities, and a part without a model
 * code failing and clearing its outputs.
 */
using System;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class ComputeTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test loads its own
        /// copies of these tables.
        /// </summary>
        private readonly SupportedFluids _fluids = TestData.Load<SupportedFluids>("SupportedFluids");
        private readonly UnitsPressure _uP = TestData.Load<UnitsPressure>("Pressure");
        private readonly UnitsTemperature _uT = TestData.Load<UnitsTemperature>("Temperature");
        private readonly UnitsDensity _uD = TestData.Load<UnitsDensity>("Density");
        private readonly SteamTable _steam = TestData.Load<SteamTable>("WaterSteam");

        private Compute NewCompute()
        {
            // As frmMain sets it up: the density output goes to the user's density units.
            Compute compute = new Compute(_fluids, TestData.Load<UnitsFlow>("Flow"), _uD, TestData.Load<UnitsLength>("Length"),
                TestData.Load<UnitsVelocity>("Velocity"), _uP, TestData.Load<UnitsDP>("DiffPress"), _uT,
                new Lookups(), TestData.Load<ProbeData>("ModelData"), _steam);
            compute.DensityUnitsUser = "kg/m³";
            return compute;
        }

        /// <summary>A 4" Sch40 part (102.26 mm inside) with the fluid, model FP1 and the flows in the units given.</summary>
        internal static ProbePart.ProbePartNumberRow NewPart(ProbePart ds, string fluid, double pressure, double temperature, string flowUnits, double flow)
        {
            ProbePart.ProbePartNumberRow rw = ds.ProbePartNumber.NewProbePartNumberRow();
            rw.PK = Guid.NewGuid();
            // The index is one past the rows already in the table, so the first part gets 1.
            rw.DisplayIndex = ds.ProbePartNumber.Count + 1;
            rw.OperatingPressure = pressure;
            rw.OperatingTemperature = temperature;
            rw.PipeDiameterOrHeight = 102.26;
            rw.PipeWallThickness = 6.02;
            rw.Model_ModelCode = "FP1";
            // All four flows share one unit. For flow 100, meter max is 100, maximum 90, normal 60
            // and minimum 30.
            rw.MeterMaxFlowUnits = rw.MaximumFlowUnits = rw.NormalFlowUnits = rw.MinimumFlowUnits = flowUnits;
            rw.MeterMaxFlow = flow;
            rw.MaximumFlow = flow * 0.9;
            rw.NormalFlow = flow * 0.6;
            rw.MinimumFlow = flow * 0.3;
            ds.ProbePartNumber.AddProbePartNumberRow(rw);
            ProbePart.FluidsRow rwF = ds.Fluids.NewFluidsRow();
            // The fluids row is tied to the part row with SetNewRow before it is added to the
            // Fluids table.
            rwF.SetNewRow(rw);
            rwF.Fluid = fluid;
            ds.Fluids.AddFluidsRow(rwF);
            return rw;
        }

        internal ProbePart.ProbePartNumberRow Computed(string fluid, double pressure, double temperature, string flowUnits, double flow)
        {
            ProbePart ds = new ProbePart();
            ProbePart.ProbePartNumberRow rw = NewPart(ds, fluid, pressure, temperature, flowUnits, flow);
            // The category, Z factor and density are filled on the row before the sizing run.
            rw.FluidCategory = _fluids.GetFluidLibraryRow(fluid).FluidCategory;
            rw.ComputeZFactor(_fluids, _uP, _uT, false);
            rw.ComputeDensity(_fluids, _uP, _uT, _uD, _steam);
            Compute compute = NewCompute();
            ComputeResults result = compute.ComputeNow(rw, false);
            // Only the ResultsMask bits are compared, and they must be exactly Updated; on failure
            // the assertion shows Compute's ErrorMessage.
            Assert.True((result & ComputeResults.ResultsMask) == ComputeResults.Updated, compute.ErrorMessage);
            return rw;
        }

        [Fact]
        public void LiquidPartGetsItsDPVelocityAndLengths()
        {
            ProbePart.ProbePartNumberRow rw = Computed("WATER", 5, 20, "m³/h", 100);
            // DP = (Q·√ρ / (K·A·4.6285))², K 0.6313 at 102.26 mm, A = 82.13 cm²: 173 mbar.
            double k = 0.629 + (102.26 - 100) / 50 * (0.679 - 0.629);
            // The area is in cm² from the bore in cm: π/4 × 10.226² ≈ 82.13.
            double a = Math.PI / 4 * 10.226 * 10.226;
            // Precision 0 means both values are rounded to whole numbers before they are compared.
            Assert.Equal(Math.Pow(100 * Math.Sqrt(998.2) / (k * a * 4.6285), 2), rw.DPatMeterMax, 0);
            // 100 m³/h ÷ 3600 gives m³/s; dividing by the area in cm² × 10000 gives about 3.38
            // m/s.
            Assert.Equal(100 / a * 10000 / 3600, rw.MeterMaxV, 2);
            // The flows run 30, 60 and 90 % of meter max, so their DPs must rise in the same
            // order.
            Assert.True(rw.DPatMin < rw.DPatNormal && rw.DPatNormal < rw.DPatMax);
            Assert.False(rw.IsInsertedLengthNull() || rw.IsUnsupportedLengthNull());

            // The program computes every part with one Compute: a standoff of the part before does not carry over.
            double inserted = rw.InsertedLength;
            Compute compute = NewCompute();
            rw.PipeSO = 150;
            rw.PipeSOUnits = "mm";
            compute.ComputeNow(rw, false);
            // A 150 mm standoff must change the inserted length.
            Assert.NotEqual(inserted, rw.InsertedLength);
            rw.SetPipeSONull();
            compute.ComputeNow(rw, false);
            // Clearing the standoff must bring back the first length, so nothing from the previous
            // run stays in this Compute.
            Assert.Equal(inserted, rw.InsertedLength);
        }

        [Fact]
        public void GasAndMassPartsAreComputed()
        {
            // Nm³/h is a normal-volume flow, so the gas path has to convert through density and Z
            // factor.
            ProbePart.ProbePartNumberRow gas = Computed("N2", 11, 20, "Nm³/h", 1000);
            // Nitrogen at these conditions is expected to be nearly ideal, with Z between 0.99 and
            // 1.
            Assert.InRange(gas.ZFactor, 0.99, 1.0);
            Assert.InRange(gas.OperatingDensity, 12.5, 12.8);
            Assert.True(gas.DPatMeterMax > 0);
            // Superheated steam with a mass flow in kg/h takes its density through the steam
            // table.
            ProbePart.ProbePartNumberRow steam = Computed("STEAMSH", 10, 250, "kg/h", 5000);
            Assert.InRange(steam.OperatingDensity, 4.2, 4.4);
            Assert.True(steam.DPatMeterMax > 0 && steam.MeterMaxV > 0);
        }

        [Fact]
        public void PartWithoutAModelFailsAndClearsItsOutputs()
        {
            // The row is built by hand instead of through Computed, because Computed asserts
            // success and this part must fail.
            ProbePart ds = new ProbePart();
            ProbePart.ProbePartNumberRow rw = NewPart(ds, "WATER", 5, 20, "m³/h", 100);
            rw.FluidCategory = 1;
            rw.ComputeDensity(_fluids, _uP, _uT, _uD, _steam);
            Compute compute = NewCompute();
            // The first run fills the outputs, so the null checks below show that the failing run
            // cleared them.
            compute.ComputeNow(rw, false);
            rw.SetModel_ModelCodeNull();
            // Among the ErrorFlags bits, exactly UnacceptableInputs must be set.
            Assert.Equal(ComputeResults.UnacceptableInputs, compute.ComputeNow(rw, false) & ComputeResults.ErrorFlags);
            Assert.False(string.IsNullOrEmpty(compute.ErrorMessage));
            Assert.True(rw.IsDPatMeterMaxNull());
            Assert.True(rw.IsMeterMaxVNull() && rw.IsMaxVNull() && rw.IsNormalVNull() && rw.IsMinimumVNull());
        }
    }
}
