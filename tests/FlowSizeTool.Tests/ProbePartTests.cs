/*
 * Checks that a probe-part file survives an XML write and read-back, that a part's fluid and
 * accessory child rows follow it through CloneFrom and InsertPartAndSubTables, and that
 * ProbePartView builds one row per remaining part. Each test starts from NewFile, which fills
 * customer data and file properties and adds one water part from ComputeTests.NewPart with a
 * horizontal-orientation accessory. The accessory is looked up in the model data held by the test
 * class.
 */
using System;
using System.Data;
using System.IO;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class ProbePartTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so the model data is read again
        /// for every test and no test sees another's edits.
        /// </summary>
        private readonly ProbeData _models = TestData.Load<ProbeData>("ModelData");

        /// <summary>A file with one part of water with the horizontal orientation accessory.</summary>
        private ProbePart NewFile(out ProbePart.ProbePartNumberRow part)
        {
            ProbePart ds = new ProbePart();
            // The customer row is added to its table first; SetNewRow is then called on it through
            // index 0.
            ds.CustomerData.AddCustomerDataRow(ds.CustomerData.NewCustomerDataRow());
            ds.CustomerData[0].SetNewRow();
            ds.FileProperties.CreateNew();
            part = ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100);
            ProbePart.AccessoriesRow accessory = ds.Accessories.NewAccessoriesRow();
            // SetNewRow ties the accessory to the part and fills it from the accessory data found
            // by the horizontal orientation code; the row joins the table only after that.
            accessory.SetNewRow(part, _models.AccessoryData.GetAccessory(ProbePart.ProbePartNumberRow.Orientation_Horizontal), _models.AccessoryData);
            ds.Accessories.AddAccessoriesRow(accessory);
            return ds;
        }

        [Fact]
        public void FileWithFluidsAndAccessoriesReadsBackEqual()
        {
            ProbePart.ProbePartNumberRow part;
            ProbePart ds = NewFile(out part);
            // The file is stamped before writing; after the read-back, GetLastUpdated is expected
            // to report Empty.
            ds.FileProperties.Update("1.0");
            // GetTempFileName creates an empty file, which WriteXml then overwrites with the
            // schema written inline.
            string file = Path.GetTempFileName();
            ds.WriteXml(file, XmlWriteMode.WriteSchema);

            // The typed dataset holds the schema; Mono cannot read the file's key references back.
            ProbePart read = new ProbePart();
            read.ReadXml(file, XmlReadMode.IgnoreSchema);
            File.Delete(file);
            // The part is found by the same Guid key it had before writing, so keys must survive
            // the round trip.
            ProbePart.ProbePartNumberRow readPart = read.ProbePartNumber.FindByPK(part.PK);
            Assert.Equal(part.MeterMaxFlow, readPart.MeterMaxFlow);
            Assert.Equal("WATER", readPart.GetFluidsRows()[0].Fluid);
            // The single accessory from NewFile must answer HasAccessory for this code and must
            // not make the part bidirectional.
            Assert.True(readPart.HasAccessory("BW;HS") && !readPart.IsBiDirectional());
            Assert.Equal(FilePropertiesUpdatedLastType.Empty, read.FileProperties.GetLastUpdated());
        }

        [Fact]
        public void CloneAndInsertCopyTheChildRows()
        {
            ProbePart.ProbePartNumberRow part;
            ProbePart ds = NewFile(out part);
            // The copy gets its own key and display index and joins the table before CloneFrom
            // runs, so it already has a key when its child rows are copied.
            ProbePart.ProbePartNumberRow clone = ds.ProbePartNumber.NewProbePartNumberRow();
            clone.PK = Guid.NewGuid();
            clone.DisplayIndex = 2;
            ds.ProbePartNumber.AddProbePartNumberRow(clone);
            clone.CloneFrom(part);
            // CloneFrom must keep the target's display index rather than take the source's.
            Assert.Equal(2, clone.DisplayIndex);
            Assert.Equal("WATER", clone.GetFluidsRows()[0].Fluid);
            Assert.Single(clone.GetAccessoriesRows());

            // Pasted before the first part, into another file and back: the copy is first, the others move down.
            ProbePart clipboard = new ProbePart();
            // A null index pastes into the empty clipboard file without choosing a position.
            int? index = null;
            Assert.True(clipboard.ProbePartNumber.InsertPartAndSubTables(part, ref index));
            index = 1;
            Assert.True(ds.ProbePartNumber.InsertPartAndSubTables(clipboard.ProbePartNumber[0], ref index));
            ProbePart.ProbePartNumberRow pasted = ds.ProbePartNumber.FindByDisplayIndex(1);
            // A pasted part gets a new key, so it cannot clash with the part it came from.
            Assert.NotEqual(part.PK, pasted.PK);
            Assert.Equal(2, part.DisplayIndex);
            Assert.Single(pasted.GetAccessoriesRows());
            // Worked count: the original, the clone and the pasted part each hold one fluid row,
            // which makes 3. The clipboard file is a separate dataset, so its row is not counted.
            Assert.Equal(3, ds.Fluids.Count);
        }

        [Fact]
        public void ViewHasOneRowPerPartWithItsNames()
        {
            ProbePart.ProbePartNumberRow part;
            ProbePart ds = NewFile(out part);
            ComputeTests.NewPart(ds, "N2", 11, 20, "Nm³/h", 1000);
            // The N2 part is still in the Added state, so Delete removes it from the table
            // outright, and the AIR part then takes index 1.
            ds.ProbePartNumber[1].Delete();
            ComputeTests.NewPart(ds, "AIR", 2, 20, "Nm³/h", 500);
            ProbePartView view = new ProbePartView();
            Assert.True(view.CreateView(ds, _models, TestData.Load<UnitsPressure>("Pressure"), TestData.Load<UnitsTemperature>("Temperature"),
                TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsLength>("Length"), TestData.Load<SupportedFluids>("SupportedFluids")));
            Assert.Equal(2, view.ProbePartNumberView.Count);
            ProbePartView.ProbePartNumberViewRow row = view.ProbePartNumberView.FindByPK(part.PK);
            // The view shows the fluid's name from SupportedFluids, not the stored code "WATER".
            Assert.Equal("Water", row.FluidName);
            Assert.Equal(_models.ModelData.GetModel("FP1").ShortName, row.Model_ModelCodeShortName);
            Assert.Equal(2, view.CountParts(false));
        }
    }
}
