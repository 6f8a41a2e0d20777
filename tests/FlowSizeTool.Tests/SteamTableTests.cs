using System;
using System.Data;
using System.IO;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class SteamTableTests
    {
        // Loaded as the program loads the WaterSteam document, from the repo's data file.
        private static SteamTable Load()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "FlowSizeTool.sln")))
                dir = dir.Parent;
            SteamTable st = new SteamTable();
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(Path.Combine(dir.FullName, "004_FlowSizeTool", "data", "WaterSteam.xml"))))
            {
                st.Clear();
                st.ReadXml(ms, XmlReadMode.IgnoreSchema);
                st.AcceptChanges();
            }
            return st;
        }

        [Fact]
        public void LiquidDensityIsWater()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? den = Load().GetDensity(1, 20, ref choice);
            Assert.Equal(WaterSteamChoice.Water, choice);
            Assert.InRange(den.Value, 998.1, 998.3);
        }

        [Fact]
        public void VapourDensityIsSteam()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? den = Load().GetDensity(10, 250, ref choice);
            Assert.Equal(WaterSteamChoice.Steam, choice);
            Assert.InRange(den.Value, 4.25, 4.35);
        }

        [Fact]
        public void OutOfRangeIsErrorWithItsFlag()
        {
            WaterSteamChoice choice = WaterSteamChoice.None;
            Assert.Null(Load().GetDensity(400, 100, ref choice));
            Assert.Equal(WaterSteamChoice.Error | WaterSteamChoice.PressTooHigh, choice);
        }

        [Fact]
        public void SaturationTemperatureAndPressureRoundTrip()
        {
            SteamTable st = Load();
            WaterSteamChoice choice = WaterSteamChoice.None;
            double? t = st.SaturationTemperature(10, ref choice);
            Assert.Equal(WaterSteamChoice.Water | WaterSteamChoice.Steam, choice);
            Assert.InRange(t.Value, 179.84, 179.94);
            Assert.Equal(10, st.SaturationPressure(t.Value, ref choice).Value, 6);
        }
    }
}
