/*
 * Exercises document fields in a TXTextControlX: data fields, logic and repeating areas,
 * letterhead layout and the field dialog. Each test instance owns one control, and xUnit frees it
 * through Dispose. The helpers type text at the caret, find fields by ID, write the start and end
 * markers of an area around its content, and build a Parts table keyed on PK. Each test then runs
 * the processing, cloning, layout copy or dialog, and compares the resulting document text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JalvoRio;
using TXTextControl;
using Xunit;

namespace FlowSizeTool.Tests
{
    public sealed class DocumentFieldsTests : IDisposable
    {
        /// <summary>
        /// A new control is created for every test, because xUnit makes a new instance of the class
        /// for each test.
        /// </summary>
        private readonly TXTextControlX _tc = new TXTextControlX();

        public void Dispose()
        {
            _tc.Dispose();
        }

        private static string TextOf(TextControl tc)
        {
            // The range is far longer than any of these documents, so the selection covers all of
            // the text. It also replaces the current selection.
            tc.Selection = new Selection(0, 100000);
            return tc.Selection.Text;
        }

        private TextField[] Fields(TextFieldType type)
        {
            // A field's ID holds its TextFieldType number. In the RTF below, data fields are
            // TXFIELD 1 and repeating areas TXFIELD 2.
            return _tc.TextFields.Cast<TextField>().Where(f => f.ID == (int)type).ToArray();
        }

        /// <summary>Types the text, then inserts a start marker for the area and an end marker after the content.</summary>
        private void AddArea(CustomFieldX area, string before, string content, string after)
        {
            // Setting the selection text types at the caret, and the caret moves to the end of the
            // typed text.
            _tc.Selection.Text = before;
            TextField start = new TextField();
            area.TextField = start;
            area.DisplayName = "Area";
            if (area is LogicAreaX)
                ((LogicAreaX)area).StartEndOfArea = StartEndArea.Start;
            else
                ((RepeatingAreaX)area).StartEndOfArea = StartEndArea.Start;
            // The configuration is written before Add, because Add inserts the field's current
            // text at the caret and then moves the caret past it.
            area.WriteConfigurationToTextField();
            _tc.TextFields.Add(start);
            _tc.Selection.Text = content;
            // The end marker goes after the content, leaving the caret behind it so that the after
            // text follows the area.
            _tc.TextFields.Add(area is LogicAreaX ? ((LogicAreaX)area).CreateEndAreaTextField() : ((RepeatingAreaX)area).CreateEndAreaTextField());
            _tc.Selection.Text = after;
        }

        private static PartViewDataset Parts(params string[] modelCodes)
        {
            PartViewDataset pv = new PartViewDataset();
            DataTable dt = pv.Tables.Add("Parts");
            // Areas address a row by its PK: "Parts.P1.Flanged" below means the row whose key is
            // P1.
            dt.PrimaryKey = new[] { dt.Columns.Add("PK", typeof(string)) };
            dt.Columns.Add("Tag", typeof(string));
            // The dialog test picks this column by its caption, and the column name NormalFlow is
            // what gets stored.
            dt.Columns.Add("NormalFlow", typeof(double)).Caption = "Normal flow";
            dt.Columns.Add("Model_ModelCode", typeof(string));
            for (int i = 0; i < modelCodes.Length; i++)
                dt.Rows.Add("P" + (i + 1), "FT-10" + (i + 1), 120.0 * (i + 1), modelCodes[i]);
            return pv;
        }

        [Fact]
        public void DataFieldKeepsItsSettingsAndTextThroughRtf()
        {
            _tc.Selection.Text = "Normal flow: ";
            TextField tf = new TextField();
            ProbeDataFieldX field = new ProbeDataFieldX { TextField = tf };
            field.DBTableField = "Parts.n.NormalFlow";
            // The quotes, braces and literal backslash-n check that these characters survive being
            // stored in the field's Name and saved as RTF.
            field.WhereClause = "Tag = 'FT-101' AND \"x\" <> '{y}'";
            field.Format = "Flow";
            field.After = " m³/h\\n";
            field.DisplayName = "Normal flow";
            field.WriteConfigurationToTextField();
            _tc.TextFields.Add(tf);
            _tc.Selection.Text = " end";

            using (TXTextControlX copy = new TXTextControlX())
            {
                // The document is saved to bytes and loaded as RTF into a second control, so every
                // field setting must come back from the RTF alone.
                Assert.True(copy.LoadRTFFromByteData(_tc.SaveToByteData()));
                TextField back = copy.TextFields.Cast<TextField>().Single();
                Assert.Equal(1, back.ID);
                Assert.Equal(tf.Name, back.Name);
                // The field text is its display name in double angle brackets.
                Assert.Equal("<<Normal flow>>", back.Text);
                Assert.Equal("Normal flow: <<Normal flow>> end", TextOf(copy));
                ProbeDataFieldX read = new ProbeDataFieldX { TextField = back };
                Assert.Equal(" m³/h\\n", read.After);
                Assert.Equal("Tag = 'FT-101' AND \"x\" <> '{y}'", read.WhereClause);
            }
        }

        [Theory]
        [InlineData(false, false, "Probe  fitted.")]
        [InlineData(true, false, "Probe with flange fitted.")]
        [InlineData(true, true, "Probe  fitted.")]
        public void LogicAreaTextGoesWhenTheConditionEqualsNotClause(bool flanged, bool notClause, string expected)
        {
            LogicAreaX area = new LogicAreaX();
            AddArea(area, "Probe ", "with flange", " fitted.");
            area.DBTableField = "Parts.P1.Flanged";
            area.NotClause = notClause;
            // The settings changed after AddArea are written again into the area's field.
            area.WriteConfigurationToTextField();
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Parts");
            dt.PrimaryKey = new[] { dt.Columns.Add("PK", typeof(string)) };
            dt.Columns.Add("Flanged", typeof(bool));
            dt.Rows.Add("P1", flanged);

            Assert.True(area.ProcessLogicAndDeleteIfRequired(_tc, _tc.TextFields, _tc.DocumentHelper, ds));
            Assert.Equal(expected, TextOf(_tc));
            // Both area markers are gone after processing, whatever the outcome.
            Assert.Empty(_tc.TextFields.Cast<TextField>());
        }

        [Theory]
        [InlineData(true, 2)]
        [InlineData(false, 1)]
        public void RepeatingAreaIsClonedForEachPart(bool showIfNoModelCode, int copies)
        {
            RepeatingAreaX area = new RepeatingAreaX();
            AddArea(area, "Parts:", "\nPart ", "\nEnd");
            area.ShowIfNoModelCode = showIfNoModelCode;
            BackgroundWorker bg = new BackgroundWorker { WorkerReportsProgress = true };

            Assert.True(area.Clone(_tc, _tc.TextFields, Parts("T1", ""), bg));
            // The two markers stay in place and the content is repeated once for each part shown.
            Assert.Equal("Parts:<<Area>>" + string.Concat(Enumerable.Repeat("\nPart ", copies)) + "<<Area>>\nEnd", TextOf(_tc));
        }

        [Fact]
        public void RepeatingAreaInATableRowAddsARowForEachPart()
        {
            // The start and end fields share this configuration and differ only in Start=True or
            // Start=False.
            string start = "ID=2b1d4c6e-0000-4000-8000-000000000001;Type=ProbePart;Break=None;Step=1;ShowForNoModel=True;";
            _tc.LoadRTFFromByteData(System.Text.Encoding.ASCII.GetBytes(
                @"{\rtf1\ansi\trowd\cellx3000\cellx6000\pard\intbl Tag\cell Flow\cell\row" +
                @"\trowd\cellx3000\cellx6000\pard\intbl {\field{\*\fldinst TXFIELD 2 15 """ + start + @"Start=True;""}{\fldrslt <<Area>>}}" +
                @"{\field{\*\fldinst TXFIELD 1 15 ""Data=Parts.n.Tag;""}{\fldrslt <<Tag>>}}\cell " +
                @"{\field{\*\fldinst TXFIELD 2 15 """ + start + @"Start=False;""}{\fldrslt <<Area>>}}\cell\row\pard End}"));
            // The area is built from the first repeating-area field in document order, which is
            // its start marker.
            RepeatingAreaX area = new RepeatingAreaX { TextField = Fields(TextFieldType.RepeatingArea)[0] };

            Assert.True(area.Clone(_tc, _tc.TextFields, Parts("T1", "T2", "T3"), new BackgroundWorker { WorkerReportsProgress = true }));
            _tc.Selection = new Selection(0, 0);
            // With the caret at 0, GetItem returns the table at the caret.
            TXTextControl.Table table = _tc.Tables.GetItem();
            // The table has a header row plus one row for each of the three parts, so there is no
            // fifth row.
            Assert.Null(table.Rows.GetItem(5));
            for (int row = 2; row <= 4; row++)
            {
                // Each part row's first cell holds the area marker and its own data field.
                table.Cells.GetItem(row, 1).Select();
                Assert.Equal("<<Area>><<Tag>>", _tc.Selection.Text);
            }
            // Each cloned row brings its own copy of the Tag field, three in all.
            Assert.Equal(3, Fields(TextFieldType.ProbeData).Length);
        }

        [Fact]
        public void LetterheadLayoutGoesIntoEverySectionOfAnotherDocument()
        {
            // The source document has a left margin of 1440 twips (one inch), a header and a
            // footer.
            _tc.LoadRTFFromByteData(System.Text.Encoding.ASCII.GetBytes(@"{\rtf1\margl1440\sectd{\header Flow Probes Ltd}{\footer Reg. 1234}Letter}"));
            DocLayoutHeaderFooter layout = new DocLayoutHeaderFooter(_tc);
            using (TXTextControlX editor = new TXTextControlX())
            {
                // \sect splits this document into two sections.
                editor.LoadRTFFromByteData(System.Text.Encoding.ASCII.GetBytes(@"{\rtf1 Quote\sect Terms}"));
                Assert.True(layout.WriteDocLayoutHeaderFooter(editor));
                // Sections are counted from 1, and the second one gets the margin too, so the
                // layout reaches every section.
                Assert.Equal(100, editor.Sections[2].Format.PageMargins.Left, 6);
                Assert.Equal("Flow Probes Ltd", editor.Sections[1].HeadersAndFooters.GetItem(HeaderFooterType.Header).Selection.Text);
                // The second section's footer is connected to the previous section instead of
                // holding its own copy.
                Assert.True(editor.Sections[2].HeadersAndFooters.GetItem(HeaderFooterType.Footer).ConnectedToPrevious);
            }
        }

        [Fact]
        public void ProbeFieldDialogWritesTheChosenFieldAndNameBackToTheTextField()
        {
            // The Name holds the field's configuration, here the data source it reads.
            TextField tf = new TextField { ID = 1, Text = "<<Tag>>", Name = "Data=Parts.n.Tag;" };
            _tc.TextFields.Add(tf);
            _tc.Selection.Text = " at normal flow";
            using (frmProbeField frm = new frmProbeField(Parts("T1"), tf))
            {
                frm.Show();
                // DoEvents lets the form finish showing before the grid is read.
                Application.DoEvents();
                PropertyGrid grid = (AdvPropertyGrid)frm.Controls.Find("propGrid", true)[0];
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(grid.SelectedObject);
                PropertyDescriptor field = properties["FieldName"];
                // The table name's converter offers the tables of the dataset passed to the
                // dialog.
                Assert.Contains("Parts", properties["TableName"].Converter.GetStandardValues().Cast<object>());
                // The field is chosen by its column caption and stored by its column name,
                // NormalFlow.
                field.SetValue(grid.SelectedObject, field.Converter.ConvertFromString("Normal flow"));
                properties["DisplayName"].SetValue(grid.SelectedObject, "Flow");
                ((Button)frm.Controls.Find("btnOK", true)[0]).PerformClick();
            }
            Assert.StartsWith("Data=Parts.n.NormalFlow;", tf.Name);
            // Only the field's text changes to the new display name; the text typed after it
            // stays.
            Assert.Equal("<<Flow>> at normal flow", TextOf(_tc));
        }
    }
}
