/*
 * Tests program-level helpers: loading a saved data file, rewriting a broken settings file, the
 * spreadsheet export, name-token replacement and the message box with a default answer. The file
 * tests work on temporary files or folders and delete them afterwards. StringUtils.Replacer is
 * static, so the renamer test removes its delegate in a finally block. Otherwise later tests, such
 * as the one expecting untouched text when no replacer is hooked, would see the application names.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class ProgramClassesTests
    {
        [Fact]
        public void SavedFileLoadsAndOtherXmlDoesNot()
        {
            ProbePart ds = new ProbePart();
            ds.FileProperties.CreateNew();
            ProbePart.ProbePartNumberRow part = ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100);
            // As frmMain.SaveDataAs writes it.
            ds.FileProperties.Update(Application.ProductVersion);
            string file = Path.GetTempFileName();
            ds.WriteXml(file, XmlWriteMode.WriteSchema);

            ProbePart read = new ProbePart();
            // CheckandLoadDataFile is expected to accept the file it was given and fill the passed
            // dataset.
            Assert.True(DataFileVersionUpdater.CheckandLoadDataFile(file, read));
            Assert.Equal("WATER", read.ProbePartNumber.FindByPK(part.PK).GetFluidsRows()[0].Fluid);

            File.WriteAllText(file, "<Settings><Item>1</Item></Settings>");
            // The XML is well formed but is not a data file, so the loader must return false
            // rather than load it.
            Assert.False(DataFileVersionUpdater.CheckandLoadDataFile(file, new ProbePart()));
            File.Delete(file);
        }

        [Fact]
        public void SettingsAreSavedOverATruncatedSettingsFile()
        {
            // A fresh folder per run keeps this test away from any real settings file.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "FlowSizeTool.Settings");
            // As an interrupted save leaves it.
            File.WriteAllText(file, "<?xml version=\"1.0\"?>\n<Settings>\n  <Language>2057</Lang");
            FileFlexibleSettingsProvider provider = new FileFlexibleSettingsProvider { AppSettingsPath = dir, AppSettingsFile = "FlowSizeTool.Settings" };
            // The default is given as the string "2057" while the property's type is int.
            SettingsProperty language = new SettingsProperty("Language") { PropertyType = typeof(int), DefaultValue = "2057" };
            // A null context is passed; the new value 1036 must be written even though the
            // existing file cannot be read.
            provider.SetPropertyValues(null, new SettingsPropertyValueCollection { new SettingsPropertyValue(language) { PropertyValue = 1036 } });
            Assert.Contains("<Language>1036</Language>", File.ReadAllText(file));
            // Deleting with recursive set to true also removes the rewritten settings file.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ExcelExportWritesCaptionsAndEveryPart()
        {
            ProbePart ds = new ProbePart();
            ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100);
            ComputeTests.NewPart(ds, "AIR", 2, 20, "Nm³/h", 500);
            ProbePartView view = new ProbePartView();
            view.CreateView(ds, TestData.Load<ProbeData>("ModelData"), TestData.Load<UnitsPressure>("Pressure"), TestData.Load<UnitsTemperature>("Temperature"),
                TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsLength>("Length"), TestData.Load<SupportedFluids>("SupportedFluids"));
            string file = Path.GetTempFileName();
            Assert.Equal(DialogResult.OK, ExcelWriter.ExcelExport(view, file, true));

            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            File.Delete(file);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            // The export is read as XML Spreadsheet markup, and its namespace is bound to the ss
            // prefix for the XPath queries.
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            XmlNodeList rows = doc.SelectNodes("//ss:Worksheet[@ss:Name='ProbePartNumberView']/ss:Table/ss:Row", ns);
            // Three rows: one caption row and one row for each of the two parts.
            Assert.Equal(3, rows.Count);
            int fluid = 0;
            // The fluid column is found by its caption in the header row, so the checks do not
            // depend on column order.
            while (rows[0].ChildNodes[fluid].InnerText != "Fluid: Name")
                fluid++;
            // Parts appear in the order they were added, with fluid names from SupportedFluids
            // rather than stored codes.
            Assert.Equal("Water", rows[1].ChildNodes[fluid].InnerText);
            Assert.Equal("Air", rows[2].ChildNodes[fluid].InnerText);
        }

        [Fact]
        public void RenamerFillsBothNameTokens()
        {
            StringUtils.Replacer += AppProductRenamer.ReplaceNames;
            try
            {
                // Both tokens are replaced even though they are written in different case, as
                // %Product% and %application%.
                Assert.Equal("Open Flow Probe Sizer data file - FlowSizeTool", StringUtils.ReplaceNames("Open %Product% data file - %application%"));
            }
            finally
            {
                StringUtils.Replacer -= AppProductRenamer.ReplaceNames;
            }
        }

        [Fact]
        public void UnansweredTimedMessageAnswersWithItsDefaultButton()
        {
            // Nobody answers the box. Among Yes, No and Cancel, Button2 is No, so No is the
            // expected result.
            Assert.Equal(DialogResult.No, ErrorMessage.Show("Save the file?", "%Application%", MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, 1));
        }
    }
}
