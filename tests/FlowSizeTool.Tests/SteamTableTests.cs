/*
 * Checks SteamTable's phase choice and saturation lookups against known values. The choice flags
 * start at None and are set by reference on each call.
 */
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class SteamTableTests
    {
        [Fact]
        public void LiquidDensityIsWater()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? den = TestData.Load<SteamTable>("WaterSteam").GetDensity(1, 20, ref choice);
            Assert.Equal(WaterSteamChoice.Water, choice);
            // The range brackets about 998.2, the density of liquid water at 20.
            Assert.InRange(den.Value, 998.1, 998.3);
        }

        [Fact]
        public void VapourDensityIsSteam()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? den = TestData.Load<SteamTable>("WaterSteam").GetDensity(10, 250, ref choice);
            Assert.Equal(WaterSteamChoice.Steam, choice);
            Assert.InRange(den.Value, 4.25, 4.35);
        }

        [Fact]
        public void OutOfRangeIsErrorWithItsFlag()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            Assert.Null(TestData.Load<SteamTable>("WaterSteam").GetDensity(400, 100, ref choice));
            // Out of range, the result is null and both the Error and PressTooHigh bits are set,
            // so the test compares the combined flags.
            Assert.Equal(WaterSteamChoice.Error | WaterSteamChoice.PressTooHigh, choice);
        }

        [Fact]
        public void SaturationTemperatureAndPressureRoundTrip()
        {
            SteamTable st = TestData.Load<SteamTable>("WaterSteam");
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? t = st.SaturationTemperature(10, ref choice);
            // At saturation, both the Water and Steam bits are set.
            Assert.Equal(WaterSteamChoice.Water | WaterSteamChoice.Steam, choice);
            Assert.InRange(t.Value, 179.84, 179.94);
            // Feeding the temperature back into SaturationPressure must return 10, to six decimal
            // places.
            Assert.Equal(10, st.SaturationPressure(t.Value, ref choice).Value, 6);
        }
    }
}
