/*
 * Checks the flow graph control and its form on a water part computed the way the main window
 * computes it. ComputedPart sets the fluid category, computes the density and runs Compute on the
 * row, so the row carries the K factor and max DP the graph needs. Each test passes the same
 * loaded fluid, unit and model data along with that row.
 */
using System.Drawing;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using FlowSizeTool;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class FlowGraphTests
    {
        private readonly SupportedFluids _fluids = TestData.Load<SupportedFluids>("SupportedFluids");
        private readonly UnitsPressure _uP = TestData.Load<UnitsPressure>("Pressure");
        private readonly UnitsTemperature _uT = TestData.Load<UnitsTemperature>("Temperature");
        private readonly UnitsDensity _uD = TestData.Load<UnitsDensity>("Density");
        private readonly SteamTable _steam = TestData.Load<SteamTable>("WaterSteam");

        /// <summary>A water part computed as frmMain computes it, so it has its K factor and max DP.</summary>
        private ProbePart.ProbePartNumberRow ComputedPart()
        {
            ProbePart.ProbePartNumberRow rw = ComputeTests.NewPart(new ProbePart(), "WATER", 5, 20, "m³/h", 100);
            rw.FluidCategory = 1;
            rw.ComputeDensity(_fluids, _uP, _uT, _uD, _steam);
            Compute compute = new Compute(_fluids, TestData.Load<UnitsFlow>("Flow"), _uD, TestData.Load<UnitsLength>("Length"),
                TestData.Load<UnitsVelocity>("Velocity"), _uP, TestData.Load<UnitsDP>("DiffPress"), _uT, new Lookups(),
                TestData.Load<ProbeData>("ModelData"), _steam);
            compute.DensityUnitsUser = "kg/m³";
            compute.ComputeNow(rw, false);
            return rw;
        }

        [Fact]
        public void GraphOfAComputedPartDrawsAndCopiesToAnImage()
        {
            using (FlowGraph graph = new FlowGraph())
            {
                Assert.True(graph.Initialise(_fluids, TestData.Load<UnitsFlow>("Flow"), _uD, TestData.Load<UnitsLength>("Length"),
                    TestData.Load<UnitsVelocity>("Velocity"), _uP, TestData.Load<UnitsDP>("DiffPress"), _uT, new Lookups(),
                    TestData.Load<ProbeData>("ModelData"), _steam, ComputedPart()));
                // ErrorMessage is used as the assertion's message, so a failed draw reports the
                // reason; after a successful draw it must also be empty.
                Assert.True(graph.DrawFlowGraph(false, true, true, true, true), graph.ErrorMessage);
                Assert.Equal(string.Empty, graph.ErrorMessage);
                // The copy is requested at 1000 by 700 and cast to Bitmap, and the next line
                // expects exactly that size.
                using (Bitmap image = (Bitmap)graph.CopyToMetafile(1000, 700))
                {
                    Assert.Equal(new Size(1000, 700), image.Size);
                    // The DP curve is drawn in forest green somewhere on the plot.
                    bool curve = false;
                    // Every second pixel in each direction is tested, a quarter of the image, and
                    // both loops stop at the first forest-green pixel.
                    for (int x = 0; x < image.Width && !curve; x += 2)
                        for (int y = 0; y < image.Height && !curve; y += 2)
                            curve = image.GetPixel(x, y).ToArgb() == Color.ForestGreen.ToArgb();
                    Assert.True(curve);
                }
            }
        }

        [Fact]
        public void FlowGraphsFormOpensOnAComputedPart()
        {
            using (frmFlowGraphs frm = new frmFlowGraphs(_fluids, TestData.Load<UnitsFlow>("Flow"), _uD, TestData.Load<UnitsLength>("Length"),
                TestData.Load<UnitsVelocity>("Velocity"), _uP, TestData.Load<UnitsDP>("DiffPress"), _uT, new Lookups(),
                TestData.Load<ProbeData>("ModelData"), _steam, ComputedPart()))
            {
                frm.Show();
                Application.DoEvents();
                // Find searches child controls at every depth, and indexing with 0 throws if there
                // is no label of that name. Empty text means the form opened with no error shown.
                Label error = (Label)frm.Controls.Find("lblError", true)[0];
                Assert.Equal(string.Empty, error.Text);
                frm.Close();
            }
        }
    }
}
