/*
 * Tests that TXTextControlX.ProcessFields fills RTF template fields from a view of probe parts.
 * Each test builds a template with Field, Data and Template, loads it into a control whose
 * DataView holds that view, processes the fields and reads the text back. PDF export, an image
 * field and the editor form are checked the same way. The view must be set before fields are
 * processed, because the fields are filled from it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using JalvoRio;
using TXTextControl;
using Xunit;

namespace FlowSizeTool.Tests
{
    public sealed class DocumentGenerationTests : IDisposable
    {
        /// <summary>
        /// Formatted with a step and true for the opening field, then with the same step and false
        /// for the closing one; the text between the two is repeated for the parts.
        /// </summary>
        private const string Repeat = "ID=7c0d9a52-0000-4000-8000-000000000001;Type=ProbePart;Break=None;Step={0};ShowForNoModel=True;Start={1};";
        /// <summary>
        /// Brackets text that is kept only where the part's normal flow exceeds 100, opened with
        /// true and closed with false: a flow of 600 keeps it and 60 drops it.
        /// </summary>
        private const string Logic = "Data=ProbePartNumberView.n.NormalFlow;Expression=NormalFlow > 100;Where=;ID=7c0d9a52-0000-4000-8000-000000000002;Start={0};NotClause=False;";

        private readonly TXTextControlX _tc = new TXTextControlX();
        private readonly ProbePart _parts = new ProbePart();
        private readonly ProbePartView _view = new ProbePartView();

        /// <summary>Two parts: water at 60 m³/h and nitrogen at 600 Nm³/h normal flow.</summary>
        public DocumentGenerationTests()
        {
            ComputeTests.NewPart(_parts, "WATER", 5, 20, "m³/h", 100);
            ComputeTests.NewPart(_parts, "N2", 11, 20, "Nm³/h", 1000);
            CreateView();
        }

        public void Dispose()
        {
            _tc.Dispose();
        }

        private void CreateView()
        {
            Assert.True(_view.CreateView(_parts, TestData.Load<ProbeData>("ModelData"), TestData.Load<UnitsPressure>("Pressure"),
                TestData.Load<UnitsTemperature>("Temperature"), TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsLength>("Length"),
                TestData.Load<SupportedFluids>("SupportedFluids")));
            _tc.DataView = _view;
        }

        private static string Field(TextFieldType type, string name, string text)
        {
            // Braces are doubled so string.Format writes literal RTF braces. The instruction
            // carries the type's number and the quoted name, and the result text is what shows
            // until the field is processed.
            return string.Format(@"{{\field{{\*\fldinst TXFIELD {0} 15 ""{1}""}}{{\fldrslt {2}}}}}", (int)type, name, text);
        }

        private static string Data(string pk, string column)
        {
            // The key is n or n1 inside a repeating area, or a part's PK. F0 rounds the number to
            // no decimal places.
            return Field(TextFieldType.ProbeData, "Data=ProbePartNumberView." + pk + "." + column + ";Format=F0;", "<<" + column + ">>");
        }

        private static byte[] Template(string body)
        {
            // Code page 28591 (ISO-8859-1) writes each character up to U+00FF as a single byte, so
            // the ³ in the units stays one byte.
            return Encoding.GetEncoding(28591).GetBytes(@"{\rtf1\ansi " + body + "}");
        }

        private static string TextOf(TextControl tc)
        {
            tc.Selection = new Selection(0, 100000);
            return tc.Selection.Text;
        }

        [Fact]
        public void QuoteTemplateIsFilledForEachPartAndExportedAsPdf()
        {
            // The repeating area holds one paragraph for each part. The logic area inside it adds
            // ", high flow" only to the nitrogen part, at 600.
            _tc.LoadRTFFromByteData(Template("Parts:" + Field(TextFieldType.RepeatingArea, string.Format(Repeat, 1, true), "<<Parts>>") +
                @"\par Part " + Data("n", "NormalFlow") + " " + Data("n", "NormalFlowUnits") +
                Field(TextFieldType.LogicArea, string.Format(Logic, true), "<<High>>") + ", high flow" +
                Field(TextFieldType.LogicArea, string.Format(Logic, false), "<<High>>") +
                Field(TextFieldType.RepeatingArea, string.Format(Repeat, 1, false), "<<Parts>>") + @"\par End"));

            Assert.True(_tc.ProcessFields());
            Assert.Equal("Parts:\nPart 60 m³/h\nPart 600 Nm³/h, high flow\nEnd", TextOf(_tc));

            string pdf = Path.GetTempFileName();
            _tc.ExportToPDF(pdf);
            string bytes = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(pdf));
            File.Delete(pdf);
            Assert.StartsWith("%PDF-", bytes);
            Assert.Contains("(Part 600 Nm\u00B3/h, high flow) Tj", bytes);
        }

        [Fact]
        public void EachCopyOfAStepTwoAreaTakesTheNextTwoPartsAndBlanksFieldsPastTheLast()
        {
            // A third part, air, is expected to give 300. The view is then built again so that the
            // area with a step of two has an odd count of parts.
            ComputeTests.NewPart(_parts, "AIR", 2, 20, "Nm³/h", 500);
            CreateView();
            _tc.LoadRTFFromByteData(Template(Field(TextFieldType.RepeatingArea, string.Format(Repeat, 2, true), "<<Parts>>") +
                @"\par " + Data("n", "NormalFlow") + " + " + Data("n1", "NormalFlow") +
                Field(TextFieldType.RepeatingArea, string.Format(Repeat, 2, false), "<<Parts>>")));

            Assert.True(_tc.ProcessFields());
            // The first copy takes parts one and two, 60 + 600. The second copy takes air's 300,
            // and its n1 field, with no fourth part to show, is left blank.
            Assert.Equal("\n60 + 600\n300 + ", TextOf(_tc));
        }

        [Fact]
        public void ImageFieldBecomesThePartsPictureAndStaysInTheRtf()
        {
            ProbePart.ProbePartNumberRow part = _parts.ProbePartNumber[0];
            using (Bitmap image = new Bitmap(4, 3))
            {
                _view.SetModelImage(part, image);
                // ImageSize 254,127 is expected to come out as 1440 by 720 twips, which is one
                // inch by half an inch, so the size is read in tenths of a millimetre.
                _tc.LoadRTFFromByteData(Template("Probe: " + Field(TextFieldType.ProbeImage,
                    "Data=ProbePartNumberView." + part.PK + ".Image_Model;ImageSize=254,127;", "<<Model>>") + " end"));

                Assert.True(_tc.ProcessFields());
            }
            // Saved after the bitmap's using block has ended, so the picture that is checked is
            // the one the document holds.
            string rtf = Encoding.GetEncoding(28591).GetString(_tc.SaveToByteData());
            Assert.Contains(@"{\pict\pngblip\picwgoal1440\pichgoal720 89504e47", rtf);
            Assert.Equal("Probe: \uFFFC end", TextOf(_tc));
        }

        [Fact]
        public void EditorFillsTheTemplateAndGivesBackTheEditedDocument()
        {
            ProbePart.ProbePartNumberRow part = _parts.ProbePartNumber[1];
            using (frmEditor frm = new frmEditor(EditorType.Editable, 2057))
            {
                frm.GetTextControl().DataView = _view;
                frm.Document = Template("Flow: " + Data(part.PK.ToString(), "NormalFlow"));
                frm.ProcessFieldsAfterLoad = true;
                frm.Show();
                Application.DoEvents();
                // Typed as the user types, 'e' (the Edit menu's mnemonic) too.
                UserInput.Run(() => UserInput.Click(frm.GetTextControl(), 8), () => UserInput.Xdotool("key Home type \"Quote. \""));
                ((ToolStripMenuItem)frm.MainMenuStrip.Items["mnuFile"]).DropDownItems["mnuSave"].PerformClick();

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The edited document is loaded into the test's own control, which shows the text
                // typed at Home ahead of the filled field of 600.
                Assert.True(_tc.LoadRTFFromByteData(frm.Document));
                Assert.Equal("Quote. Flow: 600", TextOf(_tc));
            }
        }
    }
}
