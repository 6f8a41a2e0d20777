using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomItems;
using FlowMeter;
using Xunit;

namespace FlowSizeTool.Tests
{
    /// <summary>The main window as Program starts it, with a file from the command line.</summary>
    public sealed class MainWindowTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".twnd");
        private readonly frmMain _form;

        public MainWindowTests()
        {
            // The program looks for ProbeData.xml in the folder that the setting names, else beside the
            // executable, here the test host's.
            string config = Path.Combine(Path.GetTempPath(), "FlowSizeToolData");
            Directory.CreateDirectory(config);
            File.Copy(TestData.PackedFile, Path.Combine(config, Program.ConfigDataFile), true);
            Properties.Settings.Default.ProbeConfigDataDir = config;
            Properties.Settings.Default.Language = 2057;
            // Program.Main sets the libraries' resource culture before it creates the window.
            ResourceCulture.LCID = FlowMeter.ResourceCulture.LCID = CustomItems.ResourceCulture.LCID = 2057;

            ProbePart ds = new ProbePart();
            ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100).FluidCategory =
                TestData.Load<SupportedFluids>("SupportedFluids").GetFluidLibraryRow("WATER").FluidCategory;
            ds.WriteXml(_file, System.Data.XmlWriteMode.WriteSchema);
            _form = new frmMain(_file);
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
            File.Delete(_file);
            // The window sets the thread's culture for its language, the settings in memory and the program's rounding;
            // other tests expect none of them.
            NumberFormatParse.GetRoundingDigitsEvent -= Program.GetRoundingDigits;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture =
                System.Globalization.CultureInfo.InvariantCulture;
            Properties.Settings.Default.Reload();
        }

        private T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
        }

        private object Call(string name, params object[] args)
        {
            foreach (MethodInfo m in typeof(frmMain).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
                if (m.Name == name && m.GetParameters().Length == args.Length &&
                    Array.TrueForAll(m.GetParameters(), p => p.ParameterType.IsInstanceOfType(args[p.Position])))
                    return m.Invoke(_form, args);
            throw new MissingMethodException(name);
        }

        /// <summary>Runs the command and gives the dialogs it shows these answers in turn; returns their type names.</summary>
        private List<string> Answer(Action command, params DialogResult[] answers)
        {
            List<Form> opened = new List<Form>();
            using (Timer closer = new Timer { Interval = 50 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != _form && f.Modal && !opened.Contains(f) && opened.Count < answers.Length)
                        {
                            // OK is given as the user gives it, through the dialog's accept button.
                            if (answers[opened.Count] == DialogResult.OK && f.AcceptButton != null)
                                f.AcceptButton.PerformClick();
                            else
                                f.DialogResult = answers[opened.Count];
                            opened.Add(f);
                            return;
                        }
                };
                closer.Start();
                command();
            }
            return opened.ConvertAll(f => f.GetType().Name);
        }

        private void Menu(string handler)
        {
            Call(handler, this, EventArgs.Empty);
        }

        private ProbePart Parts => Field<ProbePart>("dsUserData");

        [Fact]
        public void OpenedFileIsComputedAndGivesTheResultsPage()
        {
            ProbePart.ProbePartNumberRow rw = Parts.ProbePartNumber[0];
            Assert.Equal(1, Parts.ProbePartNumber.Count);
            // 100 m³/h of water in a 4" schedule 40 pipe through an FP1: about 173 mbar.
            Assert.Equal(173, rw.DPatMeterMax, 0);
            // Mono's WebBrowser has no HTML engine and drops DocumentText, so the page is read as the pane gets it.
            string html = (string)Call("GetHTMLResults", rw, HTMLResultsTemplates.FullResults);
            Assert.Contains("<td>" + NumberFormatParse.FormatNumeric(rw.DPatMeterMax, NumberRoundingType.DP) + "</td>", html);
        }

        [Fact]
        public void EnteredFlowIsComputed()
        {
            // Half the flow gives a quarter of the DP.
            double dp = Parts.ProbePartNumber[0].DPatMeterMax;
            Control flow = Field<Control>("MeterMaxFlow");
            flow.Text = "50";
            flow.DataBindings[0].WriteValue();
            Application.DoEvents();
            Assert.Equal(dp / 4, Parts.ProbePartNumber[0].DPatMeterMax, 1);
        }

        [Fact]
        public void OpenedPartIsShownAndKeepsShowingItsValues()
        {
            Control pressure = Field<Control>("FluidPressure");
            Assert.Equal("5", pressure.Text);
            Assert.Equal("102.26", Field<Control>("PipeDiameterOrHeight").Text);

            pressure.Text = "7";
            pressure.DataBindings[0].WriteValue();
            Call("Undo");
            Assert.Equal("5", pressure.Text);
            Call("Redo");
            Assert.Equal("7", pressure.Text);

            // A gas for a new part fills the unit lists anew; the part's units stay chosen.
            Call("StartNew");
            Field<TextBoxGalleryX>("Fluid").SelectedValue = "N2";
            Application.DoEvents();
            Assert.Equal("kg/m³", Field<Control>("FluidDensityUnits").Text);
            Assert.Equal("m³/h", Field<Control>("MeterMaxFlowUnits").Text);
        }

        [Fact]
        public void TagNumberTypedIntoTheGridIsSavedAndReadBack()
        {
            string saved = Path.ChangeExtension(_file, ".tags.twnd");
            try
            {
                _form.Size = new System.Drawing.Size(1270, 1000);
                Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
                DataGridView grid = Field<DataGridView>("gridTagSerial");
                UserInput.Run(() =>
                {
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(1, 0, false);
                    System.Drawing.Point p = grid.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    UserInput.Xdotool("mousemove " + p.X + " " + p.Y + " sleep 0.2 click 1");
                }, () => UserInput.Xdotool("type FT-101"), () => UserInput.Xdotool("key Return"));
                Assert.True((bool)Call("SaveDataAs", saved));
                Call("LoadDataFrom", saved);
                Field<BindingSource>("bindingSrc").Position = 1;
                Assert.Equal("FT-101", grid.Rows[0].Cells[1].Value);
                // Opened and not changed, the file is left without a question.
                Assert.Empty(Answer(() => Menu("mnuStartNew_Click"), DialogResult.Cancel));
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Fact]
        public void AboutNamesTheFolderThatHoldsTheData()
        {
            string info = (string)typeof(frmMain).GetProperty("ConfigVersionInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_form);
            Assert.EndsWith("Stored in " + Path.Combine(Path.GetTempPath(), "FlowSizeToolData"), info);
        }

        [Fact]
        public void FluidPickerTakesAChoiceAndLeavesTheKeysToTheWindow()
        {
            TextBoxGalleryX fluid = Field<TextBoxGalleryX>("Fluid");
            Control pressure = Field<Control>("FluidPressure");
            // Open the list with its button, choose the next fluid with the keys, type into another box, open and
            // close the list again.
            _form.Size = new System.Drawing.Size(1270, 1000);
            UserInput.Run(
                () => UserInput.Click(fluid, -8),
                () => UserInput.Xdotool("key Down Return"),
                () => UserInput.Click(pressure, 8),
                () => UserInput.Xdotool("key ctrl+a 7"),
                () => UserInput.Click(fluid, -8),
                () => UserInput.Xdotool("key Escape"),
                // Text that names no fluid gives way to the part's fluid when the box is left.
                () => UserInput.Click(fluid, 8),
                () => UserInput.Xdotool("key ctrl+a type 30"),
                () => UserInput.Click(pressure, 8),
                // The focus leaves the box a little after the click.
                () => { });

            Assert.Equal("SEAWATER", Parts.Fluids[0].Fluid);
            Assert.Equal("Sea water", fluid.Text);
            Assert.Equal("7", pressure.Text);
            Assert.False(fluid.IsPopupOpen);

            // The fluid's info tip is sized by its line breaks, one for each line after the first.
            Menu("btnFluidInfo_Click");
            UtilityForms.frmHelpTip tip = Application.OpenForms.OfType<UtilityForms.frmHelpTip>().Single();
            Assert.Equal(2, tip.Controls[0].Text.ToUpper().Split(new[] { "<BR>" }, StringSplitOptions.None).Length - 1);
            tip.Close();
        }

        [Fact]
        public void SavedFileOpensAgainAfterNew()
        {
            string saved = Path.ChangeExtension(_file, ".saved.twnd");
            try
            {
                double dp = Parts.ProbePartNumber[0].DPatMeterMax;
                Assert.True((bool)Call("SaveDataAs", saved));
                Call("StartNew");
                Assert.True(Parts.ProbePartNumber[0].IsDPatMeterMaxNull());

                // The saved file is the first of the recent files.
                Menu("mnuStartDoc1_Click");
                Assert.Equal(1, Parts.ProbePartNumber.Count);
                Assert.Equal(dp, Parts.ProbePartNumber[0].DPatMeterMax, 6);
            }
            finally
            {
                File.Delete(saved);
            }
        }

        [Theory]
        [InlineData("mnuToolsUnitConverter_Click", "frmUnitConverter")]
        [InlineData("mnuToolsPipeSizes_Click", "frmPipeSizes")]
        [InlineData("mnuToolsWaterSteamTable_Click", "frmWaterSteamTable")]
        [InlineData("mnuToolsZFactor_Click", "frmZFactorEffects")]
        [InlineData("mnuToolsOptions_Click", "frmOptions")]
        [InlineData("mnuHelpAbout_Click", "frmAbout")]
        [InlineData("mnuHelpConstants_Click", "frmConstants")]
        [InlineData("btnToolsKFactor_Click", "frmTestComputation")]
        [InlineData("btnToolsFlowGraphs_Click", "frmFlowGraphs")]
        public void ToolsAndHelpCommandsOpenTheirForms(string handler, string form)
        {
            Assert.Equal(new[] { form }, Answer(() => Menu(handler), DialogResult.Cancel));
        }

        [Fact]
        public void ChangedValueIsUndoneAndRedone()
        {
            ProbePart.ProbePartNumberRow rw = Parts.ProbePartNumber[0];
            rw.Quantity = 7;
            Call("Undo");
            Assert.Equal(1, rw.Quantity);
            Call("Redo");
            Assert.Equal(7, rw.Quantity);
        }

        [Fact]
        public void PartIsAddedAndDeleted()
        {
            Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
            Application.DoEvents();
            Assert.Equal(2, Parts.ProbePartNumber.Count);
            Assert.Equal(1, Field<BindingSource>("bindingSrc").Position);

            Assert.Equal(new[] { "MessageBoxForm" }, Answer(() => Menu("mnuEditPartDelete_Click"), DialogResult.Yes));
            Assert.Equal(1, Parts.ProbePartNumber.Count);
            Assert.Equal(1, Field<DataGridView>("gridParts").Rows.Count);

            // Each undo takes back one of them, the computation that followed with it.
            Call("Undo");
            Assert.Equal(2, Field<BindingSource>("bindingSrc").Count);
            Call("Undo");
            Assert.Equal(1, Field<BindingSource>("bindingSrc").Count);
        }

        [Fact]
        public void ExitAsksToSaveUnsavedWork()
        {
            // A new file, with the customer and file rows the program makes.
            Call("StartNew");
            Parts.ProbePartNumber[0].Quantity = 7;
            Assert.Equal(new[] { "MessageBoxForm" }, Answer(() => Menu("mnuStartExit_Click"), DialogResult.Cancel));
            Assert.False(_form.IsDisposed);
            Assert.Equal(new[] { "MessageBoxForm" }, Answer(() => Menu("mnuStartExit_Click"), DialogResult.No));
            Assert.True(_form.IsDisposed);
        }

        [Fact]
        public void PartIsClonedAndMovedUp()
        {
            ProbePart.ProbePartNumberRow first = Parts.ProbePartNumber[0];
            first.Quantity = 2;
            first.UpdateTagSerialNumbers(true);
            first.GetItemKeysRows()[0]["TagKey"] = "FT-101";
            first.GetItemKeysRows()[1]["TagKey"] = "FT-102";
            // The second tag row is current: the clone's tag rows are shown from there.
            DataGridView tags = Field<DataGridView>("gridTagSerial");
            tags.CurrentCell = tags.Rows[1].Cells[1];
            Assert.Equal(new[] { "MessageBoxForm" }, Answer(() => Menu("mnuEditPartClone_Click"), DialogResult.Yes));
            ProbePart.ProbePartNumberRow clone = Parts.ProbePartNumber[1];
            Assert.Equal(first.DPatMeterMax, clone.DPatMeterMax);
            Assert.Equal(new[] { "FT-101", "FT-102" }, Array.ConvertAll(clone.GetItemKeysRows(), k => k["TagKey"]));

            Menu("btnPartMoveUp_Click");
            Assert.Equal(1, clone.DisplayIndex);
            Assert.Equal(2, first.DisplayIndex);
        }

        [Fact]
        public void CopiedPartIsPasted()
        {
            Menu("mnuEditCopyPart_Click");
            Menu("mnuEditPastePart_Click");
            Assert.Equal(2, Parts.ProbePartNumber.Count);
            Assert.Equal(Parts.ProbePartNumber[0].DPatMeterMax, Parts.ProbePartNumber[1].DPatMeterMax);
            Assert.NotEqual(Parts.ProbePartNumber[0].PK, Parts.ProbePartNumber[1].PK);
            BindingSource parts = Field<BindingSource>("bindingSrc");
            Assert.Same(Parts.ProbePartNumber[1], ((System.Data.DataRowView)parts.Current).Row);

            // Pasted with the parts grid's button at the first part, it goes in at #1 and is shown.
            parts.Position = 0;
            Menu("btnPartPaste_Click");
            ProbePart.ProbePartNumberRow pasted = Parts.ProbePartNumber[2];
            Assert.Equal(1, pasted.DisplayIndex);
            Assert.Same(pasted, ((System.Data.DataRowView)parts.Current).Row);
        }

        [Fact]
        public void SearchGoesToThePartFound()
        {
            Parts.ProbePartNumber[0].QuotationNotes = "Boiler feed";
            Field<ToolStripButton>("bindingNavigatorAddNewItem").PerformClick();
            // Typed into the navigator's search box, which shows (a message box would hold the test's loop), then Enter.
            _form.Size = new System.Drawing.Size(1270, 1000);
            Application.DoEvents();
            ToolStripTextBox search = Field<ToolStripTextBox>("txtSearchParts");
            Assert.NotEqual(0, search.Width);
            UserInput.Run(() => UserInput.Click(search.TextBox, 8), () => UserInput.Xdotool("type boiler"), () => UserInput.Xdotool("key Return"));
            Assert.Equal(0, Field<BindingSource>("bindingSrc").Position);

            // A tag number is found in the part's tag rows.
            Parts.ProbePartNumber[1].GetItemKeysRows()[0]["TagKey"] = "FT-101";
            search.Text = "FT-101";
            Assert.Empty(Answer(() => Menu("btnSearchParts_Click"), DialogResult.OK));
            Assert.Equal(1, Field<BindingSource>("bindingSrc").Position);
        }

        [Fact]
        public void PartNumberIsCopied()
        {
            Parts.ProbePartNumber[0].FullPartNumber = "FP1-S6-0-CS-N2";
            Menu("mnuEditCopyPartNumber_Click");
            Assert.Equal("FP1-S6-0-CS-N2", Clipboard.GetText());
        }

        [Fact]
        public void PartsAreExportedToExcel()
        {
            string xls = Path.ChangeExtension(_file, ".xml");
            try
            {
                // Two parts with their options chosen, some of which have no long description.
                ProbePart.ProbePartNumberRow rw = Parts.ProbePartNumber[0];
                rw.Model_ProbeMaterial = "S6";
                rw.Model_IsoValve = "0";
                rw.Model_PipeMaterial = "CS";
                rw.Model_DPConnection = "N2";
                Menu("mnuEditCopyPart_Click");
                Menu("mnuEditPastePart_Click");
                Field<SaveFileDialog>("sfExportToExcel").FileName = xls;
                // The file dialog, and no failure message after it.
                Assert.Equal(new[] { "DialogForm" }, Answer(() => Menu("mnuStartExportExcel_Click"), DialogResult.OK, DialogResult.OK));
                // The parts' sheet: the heading and a row a part.
                System.Xml.Linq.XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                Assert.Equal(3, System.Linq.Enumerable.Count(System.Linq.Enumerable.First(System.Xml.Linq.XDocument.Load(xls).Descendants(ss + "Worksheet")).Descendants(ss + "Row")));
            }
            finally
            {
                File.Delete(xls);
            }
        }

        [Fact]
        public void DocumentsOpenPastTheBusinessRules()
        {
            // The part has no probe material yet: the rules say so, and the documents open once the user ignores them.
            Assert.Contains("Choose a probe material.", Parts.ProbePartNumber[0].ErrorMessages);
            Assert.Equal(new[] { "frmBusinessRuleError", "frmDocuments" },
                Answer(() => Menu("mnuDocuments_Click"), DialogResult.Ignore, DialogResult.Cancel));
        }

        [Fact]
        public void ViewCommandsArrangeTheWindow()
        {
            SplitContainer split = Field<SplitContainer>("splitDesignResults");
            Menu("mnuViewHorizontal_Click");
            Assert.Equal(Orientation.Horizontal, split.Orientation);
            Menu("mnuViewVertical_Click");
            Assert.Equal(Orientation.Vertical, split.Orientation);
            Menu("mnuViewResults_Click");
            Assert.True(split.Panel2Collapsed);
            Menu("mnuViewDesign_Click");
            Assert.True(split.Panel1Collapsed);
            // Closing the description window asks whether it shows again at start.
            Assert.Equal(new[] { "MessageBoxForm" }, Answer(() => Menu("mnuViewInfoWindow_Click"), DialogResult.Yes));
            Assert.False((bool)Call("IsDescriptionWindowVisible"));
        }

        [Fact]
        public void LanguageRelabelsTheData()
        {
            SupportedFluids fluids = Field<SupportedFluids>("dsFluids");
            string english = fluids.FluidCategory.FindByFluidCategory(1).ShortName;
            Assert.True((bool)Call("SetLanguage", Languages.French));
            Assert.NotEqual(english, fluids.FluidCategory.FindByFluidCategory(1).ShortName);
        }

        [Fact]
        public void ConfigurationDataIsImported()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.Copy(TestData.PackedFile, Path.Combine(dir, "New.xml"));
                OpenFileDialog open = Field<OpenFileDialog>("ofProductConfig");
                open.InitialDirectory = dir;
                open.FileName = "New.xml";
                // Choose the file, confirm the import, restart later.
                Assert.Equal(new[] { "DialogForm", "MessageBoxForm", "MessageBoxForm" },
                    Answer(() => Menu("mnuToolsImportConfigFile_Click"), DialogResult.OK, DialogResult.Yes, DialogResult.No));
                Assert.Equal(Properties.Settings.Default.AppSettingsPath, Properties.Settings.Default.ProbeConfigDataDir);
                Assert.True(File.Exists(Path.Combine(Properties.Settings.Default.AppSettingsPath, Program.ConfigDataFile)));
            }
            finally
            {
                // The import saves the settings; the next tests start from the defaults.
                Properties.Settings.Default.Reset();
                Directory.Delete(dir, true);
            }
        }
    }
}
