/*
 * Checks ProbeData against the "ModelData" test set: K-factors, maximum DP, lengths and critical
 * velocities for each model and size, and the constraint checks on models, isolation valves,
 * materials, DP connections, accessories and accessory groups. It also checks how standoff and
 * valve lengths are filled into a part row, how the flange lists cascade in ListBoxes, and how
 * document templates are found. Constraint results are ProbeConstraint flags, combined with | when
 * several checks fail at once. Part builds one-row tables that stand in for part rows.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class ProbeDataTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this field is loaded again for each
        /// one, and rows a test adds are not seen by other tests.
        /// </summary>
        private readonly ProbeData _models = TestData.Load<ProbeData>("ModelData");

        /// <summary>
        /// A one-row stand-in for a ProbePartNumber row: name, value pairs; a Type as the value
        /// makes an empty column of that type.
        /// </summary>
        internal static DataRow Part(params object[] columns)
        {
            // The table name matches the part table that the code under test reads.
            DataTable dt = new DataTable("ProbePartNumber");
            // Each column takes two arguments, a name and a value, so the row has half as many
            // values as there are arguments.
            object[] values = new object[columns.Length / 2];
            for (int i = 0; i < columns.Length; i += 2)
            {
                // A Type is used as the column type and gives DBNull; any other value gives the
                // column type of that value. For example, "PipeSO", typeof(double) makes an empty
                // double column.
                Type type = columns[i + 1] as Type;
                dt.Columns.Add((string)columns[i], type ?? columns[i + 1].GetType());
                values[i / 2] = type == null ? columns[i + 1] : DBNull.Value;
            }
            // Rows.Add returns the row it added, so callers can read and write it by column name.
            return dt.Rows.Add(values);
        }

        [Fact]
        public void KFactorAndMaxDPAreReadFromTheModelsSizes()
        {
            // The third argument is null in each call here, and the result is nullable, so .Value
            // is read only where a value is expected.
            Assert.Equal(0.629, _models.GetKFactor("FP1", 100, null).Value, 9);
            Assert.Equal(0.654, _models.GetKFactor("FP1", 125, null).Value, 9);
            // The boolean argument selects a lower limit for the same model and size: 840 instead
            // of 1400.
            Assert.Equal(1400, _models.GetMaxDP("FP1", 100, false, null).Value, 9);
            Assert.Equal(840, _models.GetMaxDP("FP1", 100, true, null).Value, 9);
            // A size outside the model's table (40 or 301) or an unknown model gives null, not
            // zero.
            Assert.Null(_models.GetKFactor("FP1", 40, null));
            Assert.Null(_models.GetMaxDP("FP1", 301, false, null));
            Assert.Null(_models.GetKFactor("XX", 100, null));
            // The expected area is 15 * 100 / 100.0, which is 15.
            Assert.Equal(15 * 100 / 100.0, _models.GetSensorCrossSectionalArea("FP1", 100), 9);
        }

        [Fact]
        public void ModelConstraintsFailOutsideTheModelsLimitsAndPassWithin()
        {
            ProbeData.ModelDataRow fp1 = _models.GetModel("FP1");
            Assert.Equal(ProbeConstraint.NoError, fp1.CheckConstraints(100, false, SupportedFluidCategory.Liquids, 1000, 11, 200, null));
            Assert.Equal(ProbeConstraint.ModelNo_ID_TooSmall, fp1.CheckConstraints(40, false, SupportedFluidCategory.Liquids, null, null, null, null));
            // At 280 the size is too big for liquids, but the next line passes the same size for
            // gases, so the size limits depend on the fluid category.
            Assert.Equal(ProbeConstraint.ModelNo_ID_TooBig, fp1.CheckConstraints(280, false, SupportedFluidCategory.Liquids, null, null, null, null));
            Assert.Equal(ProbeConstraint.NoError, fp1.CheckConstraints(280, false, SupportedFluidCategory.Gases, null, null, null, null));
            // All three limits are exceeded together, and all three flags are expected at once.
            Assert.Equal(ProbeConstraint.ModelNo_MaxDP_TooHigh | ProbeConstraint.ModelNo_Pressure_TooHigh | ProbeConstraint.ModelNo_Temperature_TooHigh,
                fp1.CheckConstraints(100, true, SupportedFluidCategory.Gases, 1000, 102, 401, null));
        }

        [Fact]
        public void LengthsFollowTheMountingAndCriticalVelocitiesFallWithTheSquareOfTheSpan()
        {
            // With the last argument true, the unsupported length drops from 0.46 to 0.3.
            Assert.Equal(0.46, _models.GetUnsupportedLength("FP2", 300, 10, 150, null, false).Value, 9);
            Assert.Equal(0.3, _models.GetUnsupportedLength("FP2", 300, 10, 150, null, true).Value, 9);
            Assert.Equal(0.61, _models.GetInsertedLength("FP2", 300, 10, 150, null, false).Value, 9);
            // FP2 has no retracted length; the retractable FP2R, given the extra 176, gives the
            // sum 0.886 + 0.636.
            Assert.Null(_models.GetRetractedLength("FP2", 300, 10, 150, null, false));
            Assert.Equal(0.886 + 0.636, _models.GetRetractedLength("FP2R", 300, 10, 150, 176, false).Value, 9);
            // Critical velocity falls with the square of the span: 0.5 squared is 0.25, so 2.18 /
            // 0.25 is 8.72.
            Assert.Equal(2.18 / 0.25, _models.GetCriticalVL("FP2", 0.5).Value, 9);
            Assert.Null(_models.GetCriticalVH("FP2", null));
        }

        [Fact]
        public void ItemChecksCatchModelFlangeTemperatureAndHeadMismatches()
        {
            ProbeData.IsoValveDataRow ball = _models.IsoValveData.GetIsoValve("BV");
            // Item checks report NoConstraint when they pass, while model checks report NoError.
            Assert.Equal(ProbeConstraint.NoConstraint, ball.CheckConstraints("FP2R", "A2-150RF", 150));
            Assert.Equal(ProbeConstraint.IsoValve_ModelMismatch | ProbeConstraint.IsoValve_FlangeMismatch | ProbeConstraint.IsoValve_Temperature_TooHigh,
                ball.CheckConstraints("FP2", "A15-150RF", 250));
            Assert.Equal(ProbeConstraint.Material_ModelMisMatch, _models.MaterialData.FindByMaterial("HC").CheckConstraints("FP1"));

            DataRow head = Part("AccessoryCode", "HP");
            // RH needs a head accessory and fails with no part rows; DM refuses one when the rows
            // contain the HP head.
            Assert.Equal(ProbeConstraint.DPConn_AccessoryHeadRequired, _models.DPConnData.GetDPConn("RH").CheckConstraints(new DataRow[0]));
            Assert.Equal(ProbeConstraint.DPConn_AccessoryHeadNOTRequired, _models.DPConnData.GetDPConn("DM").CheckConstraints(new[] { head }));
        }

        [Fact]
        public void AccessoriesClashNeedTheirPartnerAndFillTheMustSelectGroups()
        {
            // Only the "VS" row belongs to the part pk. The "HP" row has another key, so it shows
            // whether rows of other parts are left out.
            Guid pk = Guid.NewGuid();
            DataTable accessories = new DataTable("Accessories");
            accessories.Columns.Add("ProbePartNumber", typeof(Guid));
            accessories.Columns.Add("AccessoryCode", typeof(string));
            accessories.Rows.Add(pk, "VS");
            accessories.Rows.Add(Guid.NewGuid(), "HP");

            ProbeData.AccessoryDataRow hs = _models.AccessoryData.GetAccessory("HS");
            // With AccessoryGroupNumber.All, HS clashes with the part's accessories, but limited
            // to the Head group the same call passes.
            Assert.Equal(ProbeConstraint.Accessory_AccessoryMismatch, hs.CheckConstraints("FP1", "S6", "0", "CS", "N2", "", AccessoryGroupNumber.All, accessories, pk));
            Assert.Equal(ProbeConstraint.NoConstraint, hs.CheckConstraints("FP1", "S6", "0", "CS", "N2", "", AccessoryGroupNumber.Head, accessories, pk));
            ProbeData.AccessoryDataRow rt = _models.AccessoryData.GetAccessory("RT");
            // RT fails when the list holds RT together with VS, and passes with HP alone.
            Assert.Equal(ProbeConstraint.Accessory_AccessoryNoMatch, rt.CheckConstraints(new object[] { "RT", "VS" }));
            Assert.Equal(ProbeConstraint.NoConstraint, rt.CheckConstraints(new object[] { "HP" }));

            // The part has an orientation but no thread: FP1 must have one and gets the default.
            ProbeData.AccessoryGroupRow thread = _models.AccessoryGroup.Rows.Find(2) as ProbeData.AccessoryGroupRow;
            // The filter string puts the Guid in quotes, and the result holds only the part's VS
            // row.
            Assert.Equal(ProbeConstraint.Accessory_GroupMustSelect, thread.CheckConstraints("FP1", "S6", "0", "CS", "N2", "", accessories.Select("ProbePartNumber = '" + pk + "'")));
            // FP2 needs no selection from group 2, so an empty row array passes.
            Assert.Equal(ProbeConstraint.NoConstraint, thread.CheckConstraints("FP2", "S6", "0", "CS", "N2", "", new DataRow[0]));
            Assert.Equal("TN", thread.DefaultAccessories("FP1", "S6", "0", "CS", "N2", "", AccessoryGroupNumber.All, accessories, pk)[0].Accessory);
            // Group 1 supplies no default accessories for FP1 with this part, so the result is
            // empty.
            Assert.Empty((_models.AccessoryGroup.Rows.Find(1) as ProbeData.AccessoryGroupRow).DefaultAccessories("FP1", "S6", "0", "CS", "N2", "", AccessoryGroupNumber.All, accessories, pk));
        }

        [Fact]
        public void StandoffAndValveLengthsComeFromTheFlangeUnlessTheUserGaveThem()
        {
            // UserSO false leaves the standoff to be filled from the flange, while UserLV true
            // marks the valve length as entered by the user.
            DataRow part = Part("Model_ModelCode", "FP2R", "Model_Flange", "A2-300RF", "Model_IsoValve", "BV",
                "PipeSO", typeof(double), "PipeSOUnits", "in", "UserSO", false, "PipeLV", typeof(double), "PipeLVUnits", typeof(string), "UserLV", true);
            // The first update writes 150 mm over the empty standoff and its "in" units, so it
            // returns true.
            Assert.True(_models.UpdatePipeSO(null, part, true));
            Assert.Equal(150.0, part["PipeSO"]);
            Assert.Equal("mm", part["PipeSOUnits"]);
            // A second call changes nothing and returns false, and the valve length update is
            // refused while UserLV is true.
            Assert.False(_models.UpdatePipeSO(null, part, true));
            Assert.False(_models.UpdatePipeLV(null, part, true));
            part["UserLV"] = false;
            // Once UserLV is cleared, the valve length is filled from the flange as 216.
            Assert.True(_models.UpdatePipeLV(null, part, true));
            Assert.Equal(216.0, part["PipeLV"]);

            // FP1 has no flange and needs no valve length: the valve length and flange are cleared.
            part["Model_ModelCode"] = "FP1";
            part["Model_IsoValve"] = "2N";
            Assert.True(_models.UpdatePipeLV(null, part, true));
            Assert.True(part.IsNull("PipeLV"));
            // CheckFlange returns false and clears Model_Flange for a model that takes no flange.
            Assert.False(_models.FlangeData.CheckFlange(part, true));
            Assert.True(part.IsNull("Model_Flange"));
        }

        [Fact]
        public void FlangeListsCascadeFromDiameterToPressureToFace()
        {
            // The lists sit on a shown form, so they have window handles before they are filled
            // and read.
            using (Form form = new Form())
            {
                ListBox diameters = new ListBox(), pressures = new ListBox(), faces = new ListBox();
                form.Controls.AddRange(new Control[] { diameters, pressures, faces });
                form.Show();
                // Given a flange row, the diameter list holds only that flange's diameter, DN50.
                _models.FillFlangeListOfDiameters(diameters, "FP2R", false, _models.FlangeData.GetFlange("D50-40B1"));
                Assert.Equal(new[] { "DN50" }, Items(diameters));
                // The last argument picks the item that is selected after filling, here "2\"".
                _models.FillFlangeListOfDiameters(diameters, "FP2", true, false, "2\"");
                Assert.Equal(new[] { "1 1/2\"", "2\"" }, Items(diameters));
                Assert.Equal("2\"", diameters.Text);
                // "600" is asked for, but with the fourth flag false the list holds only 150 and
                // 300. Set to true, it includes 600 and selects it.
                _models.FillFlangeListOfPressures(pressures, "FP2", true, false, diameters.Text, "600");
                Assert.Equal(new[] { "150", "300" }, Items(pressures));
                _models.FillFlangeListOfPressures(pressures, "FP2", true, true, diameters.Text, "600");
                Assert.Equal("600", pressures.Text);
                // With no face given, the only face for 2" class 600 is selected: RTJ.
                _models.FillFlangeListOfFaces(faces, "FP2", true, diameters.Text, pressures.Text, null);
                Assert.Equal("RTJ", faces.Text);
                Assert.Equal("A2-600RJ", _models.FlangeData.GetFlange(diameters.Text, pressures.Text, faces.Text).FlangeCode);
                // Only the code at the start of a descriptive flange text is needed to find the
                // flange.
                Assert.Equal("A2-150RF", _models.FlangeData.ParseForFlangeCode("A2-150RF 2\" class 150 RF").FlangeCode);
            }
        }

        private static string[] Items(ListBox list)
        {
            // CopyTo into a string array expects every list item to be a string.
            string[] items = new string[list.Items.Count];
            list.Items.CopyTo(items, 0);
            return items;
        }

        [Fact]
        public void TemplateIsFoundByGroupTitleAndLanguageFallingBackToEnglish()
        {
            ProbeData.TemplatesDataTable templates = _models.Templates;
            // Each row holds an id, title, group, language, an empty field, format and a
            // compressed document. The French row is in the Quote group, and its document is null.
            templates.Rows.Add(Guid.NewGuid(), "Results", (int)DocumentGroup.HTMLResults, (int)Languages.English, "", "HTML", CompressDecompress.Compress(Encoding.UTF8.GetBytes("<p>Results</p>")));
            templates.Rows.Add(Guid.NewGuid(), "Results", (int)DocumentGroup.HTMLResults, (int)Languages.German, "", "HTML", CompressDecompress.Compress(Encoding.UTF8.GetBytes("<p>Ergebnisse</p>")));
            templates.Rows.Add(Guid.NewGuid(), "Results", (int)DocumentGroup.Quote, (int)Languages.French, "", "RTF", null);

            // The title "results" matches "Results", so the title lookup ignores case.
            Assert.Equal("<p>Ergebnisse</p>", Encoding.UTF8.GetString(templates.GetDocument(DocumentGroup.HTMLResult, "results", (int)Languages.German).DecompressDocument()));
            // There is no French HTML template, so the English one is returned.
            Assert.Equal("<p>Results</p>", Encoding.UTF8.GetString(templates.GetDocument(DocumentGroup.HTMLResult, "Results", (int)Languages.French).DecompressDocument()));
            // An unknown title finds no row and returns null.
            Assert.Null(templates.GetDocument(DocumentGroup.HTMLResult, "Summary", (int)Languages.German));
        }
    }
}
