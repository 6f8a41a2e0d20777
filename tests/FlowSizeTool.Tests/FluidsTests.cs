/*
 * Checks lookups on the fluid, help and pipe-size data loaded from the test data: steam
 * identification by state, a gas's info text after its category is relabelled, help text by item,
 * and pipe sizes read the way the program reads the Lookups document.
 */
using System.Data;
using System.IO;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class FluidsTests
    {
        [Fact]
        public void WaterAndSteamAreIdentifiedByTheirState()
        {
            SupportedFluids fluids = TestData.Load<SupportedFluids>("SupportedFluids");
            SteamTable st = TestData.Load<SteamTable>("WaterSteam");
            // Water at 10 and 250 is identified as superheated steam, and superheated steam at 20
            // as water; saturated steam keeps its own name.
            Assert.Equal("STEAMSH", fluids.IdentifySteam("WATER", 10, 250, st));
            Assert.Equal("WATER", fluids.IdentifySteam("STEAMSH", 10, 20, st));
            Assert.Equal("STEAMSAT", fluids.IdentifySteam("STEAMSAT", 10, 200, st));
            // Air is neither water nor steam, so no state applies and the result is null.
            Assert.Null(fluids.IdentifySteam("AIR", 10, 250, st));
            Assert.True(fluids.IsFluidSaturatedSteam("STEAMSAT") && !fluids.IsFluidAGas("STEAMSH"));
        }

        [Fact]
        public void InfoOfAGasShowsItsCategoryAndMolecularWeightInTheLanguage()
        {
            SupportedFluids fluids = TestData.Load<SupportedFluids>("SupportedFluids");
            TextStrings strings = TestData.Load<TextStrings>("Strings");
            SupportedFluids.FluidCategoryRow gas = fluids.FluidCategory.FindByFluidCategory(2);
            // The category's text string gets a German form. The category table is then relabelled
            // in German and the library's group names are refreshed from it, in that order, so the
            // info below shows the German name.
            strings.SetStringForLanguage((System.Guid)gas["TextString"], "German", "Gas (Normvolumen)");
            fluids.FluidCategory.UpdateLanguage(strings, Languages.German);
            fluids.FluidLibrary.UpdateGroupName();
            // The mixture placeholders are named in English (UK), which is why the gas mixture's
            // short name is checked in English.
            fluids.UpdateUserMixturePlaceholders(Languages.EnglishUK);

            string info = fluids.GetFluidLibraryRow("N2").Info(TestData.Load<UnitsPressure>("Pressure"),
                TestData.Load<UnitsTemperature>("Temperature"), TestData.Load<UnitsDensity>("Density"));
            Assert.Equal("<b>Nitrogen</b><br>Gas (Normvolumen)<br>M.W. 28.014", info);
            Assert.Equal("Gas mixture", fluids.GetGasMixtureRow().ShortName);
            Assert.True(fluids.CanComputeDensity("N2") && !fluids.CanComputeDensity("USERGAS"));
        }

        [Fact]
        public void HelpItemTextIsFoundByItsQuickHelpItem()
        {
            QuickHelp help = TestData.Load<QuickHelp>("HelpItems");
            Assert.Contains("Z", help.HelpItem.GetHelpItem(QuickHelpItem.FluidZFactor));
            Assert.Equal(string.Empty, help.HelpItem.GetHelpItem(QuickHelpItem.ReynoldsNumber));
        }

        [Fact]
        public void PipeSizesTakeTheirColumnsFromTheDocumentsSchema()
        {
            // As the program loads the Lookups document: the table is reset and read with its schema.
            Lookups lookups = new Lookups();
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(Path.Combine(TestData.Folder, "Lookups.xml"))))
            {
                // The whole document is read with its inline schema ignored. PipeSizes is then
                // reset, and its schema and data are read again from the same stream, so its
                // columns come from that schema. Each read leaves the stream at its end, so it is
                // sought back to the start before the next read.
                lookups.ReadXml(ms, XmlReadMode.IgnoreSchema);
                lookups.PipeSizes.Reset();
                ms.Seek(0, SeekOrigin.Begin);
                lookups.PipeSizes.ReadXmlSchema(ms);
                ms.Seek(0, SeekOrigin.Begin);
                lookups.PipeSizes.ReadXml(ms);
            }
            // Select returns every match for DN 100, the 4-inch size, and indexing with 0 fails
            // the test if there is none.
            DataRow[] fourInch = lookups.PipeSizes.Select("DN = 100");
            Assert.Equal(114.3, (double)fourInch[0]["OutsideDiameter"]);
            Assert.Equal(6.02, (double)fourInch[0]["Sch40"]);
        }
    }
}
