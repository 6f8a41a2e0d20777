/*
 * Drives the program's tool dialogs: the unit converter, the test computation, the fluid mixture
 * and the custom lengths. They run against parts that Computed builds with ComputeTests.NewPart
 * and then works out the fluid category, Z factor, density and a full Compute run. The unit and
 * data tables are loaded again for each test instance. AnsweringMessageBoxes polls
 * Application.OpenForms on a WinForms timer whose ticks run inside modal loops. It closes each
 * message box it finds and records the box's text through a field that Mono's message box keeps.
 * Control values are entered as text and read back as numbers under the invariant culture that
 * TestSetup pins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomItems;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FlowMeter;
using FlowSizeTool;
using Xunit;
using static FlowSizeTool.Tests.FormDriver;

namespace FlowSizeTool.Tests
{
    public class ToolFormsTests
    {
        private readonly SupportedFluids _fluids = TestData.Load<SupportedFluids>("SupportedFluids");
        private readonly UnitsFlow _uF = TestData.Load<UnitsFlow>("Flow");
        private readonly UnitsDensity _uD = TestData.Load<UnitsDensity>("Density");
        private readonly UnitsLength _uL = TestData.Load<UnitsLength>("Length");
        private readonly UnitsVelocity _uV = TestData.Load<UnitsVelocity>("Velocity");
        private readonly UnitsPressure _uP = TestData.Load<UnitsPressure>("Pressure");
        private readonly UnitsDP _uDP = TestData.Load<UnitsDP>("DiffPress");
        private readonly UnitsTemperature _uT = TestData.Load<UnitsTemperature>("Temperature");
        private readonly SteamTable _steam = TestData.Load<SteamTable>("WaterSteam");
        private readonly ProbeData _models = TestData.Load<ProbeData>("ModelData");

        /// <summary>A part computed as frmMain computes it (ComputeTests' 4" FP1 part).</summary>
        private ProbePart.ProbePartNumberRow Computed(string fluid, double pressure, double temperature, string flowUnits, double flow)
        {
            ProbePart.ProbePartNumberRow rw = ComputeTests.NewPart(new ProbePart(), fluid, pressure, temperature, flowUnits, flow);
            // The category is copied from the fluid library before the Z factor and density are
            // worked out on the row.
            rw.FluidCategory = _fluids.GetFluidLibraryRow(fluid).FluidCategory;
            rw.ComputeZFactor(_fluids, _uP, _uT, false);
            rw.ComputeDensity(_fluids, _uP, _uT, _uD, _steam);
            Compute compute = new Compute(_fluids, _uF, _uD, _uL, _uV, _uP, _uDP, _uT, new Lookups(), _models, _steam);
            // Density units are set to kg/m³ before the computation; the tests' density formulas
            // are written in kg/m³.
            compute.DensityUnitsUser = "kg/m³";
            compute.ComputeNow(rw, false);
            return rw;
        }

        /// <summary>Runs the action, closing the message boxes it shows; returns their texts.</summary>
        private static List<string> AnsweringMessageBoxes(Action act)
        {
            List<string> texts = new List<string>();
            // The timer ticks on the UI thread every 50 ms, including while act runs a modal
            // dialog or message box. It is disposed once act returns.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The message box is matched by its type name; ticks that find no box do
                    // nothing.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    // Mono's message box keeps its text in this field.
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                };
                timer.Start();
                act();
            }
            // Texts are returned in the order the boxes were closed.
            return texts;
        }

        private frmUnitConverter UnitConverter(ProbePart.ProbePartNumberRow rw)
        {
            return new frmUnitConverter(_uF, _uD, _uL, _uP, _uT, _uV, _uDP, TestData.Load<UnitsViscosity>("Viscosity"), _steam, new Lookups(), rw);
        }

        private static string Convert(Form frm, string quantity, string value, string unitsIn, string unitsOut)
        {
            // Units are chosen before the value is typed, and the result is read after Calc.
            // Control names are built from the quantity, for example "cmbPressureIn" and
            // "txtPressureOut".
            Find<ComboBoxEx>(frm, "cmb" + quantity + "In").SelectedValue = unitsIn;
            Find<ComboBoxEx>(frm, "cmb" + quantity + "Out").SelectedValue = unitsOut;
            Find<TextBoxX>(frm, "txt" + quantity + "In").Text = value;
            Find<ButtonX>(frm, "btnCalc").PerformClick();
            return Find<TextBoxX>(frm, "txt" + quantity + "Out").Text;
        }

        [Fact]
        public void UnitConverterConvertsAGaugePressureAndCopiesTheConversions()
        {
            using (frmUnitConverter frm = UnitConverter(Computed("N2", 11, 20, "Nm³/h", 1000)))
            {
                Drive(frm, () =>
                {
                    // 10 bar [G] = 11.01325 bar [A] = 159.7 psi [A].
                    Assert.Equal(11.01325 / 0.0689475729, double.Parse(Convert(frm, "Pressure", "10", "bar [G]", "psi [A]")), 1);
                    Find<ButtonX>(frm, "btnCopy").PerformClick();
                    // Copy puts HTML on the clipboard as a memory stream, and each conversion is
                    // written as a paragraph that starts with the quantity and its input.
                    string html = new StreamReader((MemoryStream)Clipboard.GetData(DataFormats.Html)).ReadToEnd();
                    Assert.Contains("<p><b>Pressure</b> 10 bar [G] = ", html);
                });
            }
        }

        [Fact]
        public void UnitConverterTurnsNormalGasFlowIntoActualAndMassFlowAtThePartsConditions()
        {
            ProbePart.ProbePartNumberRow rw = Computed("N2", 11, 20, "Nm³/h", 1000);
            using (frmUnitConverter frm = UnitConverter(rw))
            {
                Drive(frm, () =>
                {
                    // Actual = normal · (1.01325 / 11) · (293.15 / 273.15) · Z.
                    double actual = 1000 * 1.01325 / 11 * 293.15 / 273.15 * rw.ZFactor;
                    Assert.Equal(actual, double.Parse(Convert(frm, "Flow", "1000", "Nm³/h", "m³/h")), 0);
                    // The label shows that the part's pressure and temperature were used for the
                    // conversion.
                    Assert.True(Find<LabelX>(frm, "lblFlowUsingPressureTemperature").Visible);
                    // Mass through the operating density: 1000 Nm³/h of nitrogen is 1250 kg/h (28.014 / 22.414).
                    Assert.InRange(double.Parse(Convert(frm, "Flow", "1000", "Nm³/h", "kg/h")), 1245, 1255);
                    Assert.True(Find<LabelX>(frm, "lblFlowUsingDensityPressureAndTemperature").Visible);
                    // Without a pressure, mass still converts to mass; a normal volume cannot be worked out, and the input is shown.
                    Find<TextBoxX>(frm, "txtPressureIn").Text = string.Empty;
                    // Mass to mass needs no conditions: 1000 kg/h is 1 t/h.
                    Assert.Equal("1", Convert(frm, "Flow", "1000", "kg/h", "t/h"));
                    // With no pressure, the output echoes the input "1000" unchanged.
                    Assert.Equal("1000", Convert(frm, "Flow", "1000", "kg/h", "Nm³/h"));
                });
            }
        }

        [Fact]
        public void TestComputationGivesTheKFactorFromDPAndFlowAndTheFlowBack()
        {
            ProbePart.ProbePartNumberRow rw = Computed("WATER", 5, 20, "m³/h", 100);
            using (frmTestComputation frm = new frmTestComputation(_fluids, _uF, _uD, _uL, _uV, _uP, _uDP, _uT, new Lookups(), _models, _steam, rw))
            {
                Assert.Equal(DialogResult.OK, Drive(frm, () =>
                {
                    // Liquid: K = Q·√ρ / (√DP·A·4.6285), A the pipe's 82.13 cm².
                    Find<TextBoxX>(frm, "txtDP").Text = "200";
                    Find<ButtonX>(frm, "btnCalc").PerformClick();
                    // 10.226 is the diameter in this area formula: π/4 · 104.57 ≈ 82.13.
                    double a = Math.PI / 4 * 10.226 * 10.226;
                    // The result is checked to four decimal places.
                    Assert.Equal(100 * Math.Sqrt(rw.OperatingDensity) / (Math.Sqrt(200) * a * 4.6285), double.Parse(Find<TextBoxX>(frm, "txtKFactor").Text), 4);
                    // Rotated, the flow is computed from K and DP: four times the DP, twice the flow.
                    Find<ButtonX>(frm, "btnRotate").PerformClick();
                    Assert.True(Find<TextBoxX>(frm, "txtFlow").ReadOnly);
                    Find<TextBoxX>(frm, "txtDP").Text = "800";
                    Find<ButtonX>(frm, "btnCalc").PerformClick();
                    // Flow goes with the square root of DP, and √(800/200) = 2, so 100 becomes
                    // 200.
                    Assert.Equal("200", Find<TextBoxX>(frm, "txtFlow").Text);
                    // OK is a plain Button here, not a ButtonX.
                    Find<Button>(frm, "btnOK").PerformClick();
                }));
                // After OK, the dialog reports the K factor as user-entered and gives the last
                // flow it computed.
                Assert.True(frm.IsUserKFactor);
                Assert.Equal(200, frm.Flow);
            }
        }

        /// <summary>Edits a cell of the grid through its editing control, as a user does.</summary>
        private static void EditCell(DataGridView grid, int row, string column, Action<Control> type)
        {
            // BeginEdit(true) selects the cell's content, so text set on the editing control
            // replaces it; EndEdit commits it to the row.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            type(grid.EditingControl);
            grid.EndEdit();
        }

        [Fact]
        public void FluidMixtureOfTwoGasesGetsTheirWeightedDensityAndReturnsThem()
        {
            // Nitrogen at normal conditions and a row added for a second gas: the user picks oxygen, 79 % / 21 %.
            ProbePart ds = new ProbePart();
            // Nitrogen is set at 1.01325 and 0 with a normal flow unit.
            ProbePart.ProbePartNumberRow rw = ComputeTests.NewPart(ds, "N2", 1.01325, 0, "Nm³/h", 1000);
            rw.FluidCategory = 2;
            ProbePart.FluidsRow added = ds.Fluids.NewFluidsRow();
            // The second fluid row is tied to the part but has no fluid chosen.
            added.SetNewRow(rw);
            ds.Fluids.AddFluidsRow(added);
            using (frmFluidMixture frm = new frmFluidMixture(rw, ds.Fluids, _fluids, _uP, _uT, _uD))
            {
                Assert.Equal(DialogResult.OK, Drive(frm, () =>
                {
                    DataGridView grid = Find<DataGridView>(frm, "gridFluids");
                    // Until its fluid is chosen, a row's other cells cannot be edited.
                    grid.CurrentCell = grid.Rows[1].Cells["Percentage"];
                    Assert.False(grid.BeginEdit(true));
                    // The added row, its fluid not chosen, makes up the 100 %: OK leaves the dialog open.
                    EditCell(grid, 0, "Percentage", c => c.Text = "0");
                    Find<Button>(frm, "btnOK").PerformClick();
                    // A DialogResult of None means OK was refused and the dialog is still open.
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    // Oxygen is chosen by its code, O2, and the grid then shows its name.
                    EditCell(grid, 1, "Fluid", c => ((ComboBox)c).SelectedValue = "O2");
                    EditCell(grid, 0, "Percentage", c => c.Text = "0.79");
                    // Shares are entered as fractions that add up to 1.
                    EditCell(grid, 1, "Percentage", c => c.Text = "0.21");
                    Assert.Equal("Oxygen", grid.Rows[1].Cells["Fluid"].FormattedValue);
                    // ρ = Σ x·M / 22.414 m³/kmol = (0.79 · 28.014 + 0.21 · 31.999) / 22.414 = 1.287 kg/m³.
                    Assert.Equal((0.79 * 28.014 + 0.21 * 31.999) / 22.414, double.Parse(Find<LabelX>(frm, "lblDensity").Text), 2);
                    // At these near-normal conditions the mixture's Z factor stays just below or
                    // at 1.
                    Assert.InRange(double.Parse(Find<LabelX>(frm, "lblZFactor").Text), 0.998, 1.0);
                    Find<Button>(frm, "btnOK").PerformClick();
                }));
                // Both rows come back with their codes and fractions, formatted under the
                // invariant culture.
                Assert.Equal(new[] { "N2 0.79", "O2 0.21" }, frm.ChosenFluids.Cast<ProbePart.FluidsRow>().Select(f => f.Fluid + " " + f.Percentage));
            }
        }

        [Fact]
        public void CustomLengthsAreRefusedForAPipeWithoutItsGeometry()
        {
            // A rectangular pipe without its width: the lengths cannot be worked out.
            ProbePart.ProbePartNumberRow rw = Computed("WATER", 5, 20, "m³/h", 100);
            rw.PipeIsCircular = false;
            using (frmUserCustomLengths frm = new frmUserCustomLengths(_fluids, _uF, _uD, _uL, _uV, _uP, _uDP, _uT, new Lookups(), _models, _steam, rw))
            {
                DialogResult result = DialogResult.None;
                // The empty action only shows the dialog. The dialog raises its own message and
                // closes with Cancel, and the answering timer closes that message box.
                List<string> messages = AnsweringMessageBoxes(() => result = Drive(frm, () => { }));
                Assert.Equal(DialogResult.Cancel, result);
                // Assert.Single returns the only message, which must carry the pipe-size prompt.
                Assert.Contains("Enter the pipe's inside diameter (or height and width).", Assert.Single(messages));
            }
        }

        [Fact]
        public void CustomLengthsStayOpenOnARefusedEntry()
        {
            ProbePart.ProbePartNumberRow rw = Computed("WATER", 5, 20, "m³/h", 100);
            using (frmUserCustomLengths frm = new frmUserCustomLengths(_fluids, _uF, _uD, _uL, _uV, _uP, _uDP, _uT, new Lookups(), _models, _steam, rw))
            using (Timer user = new Timer { Interval = 100 })
            {
                // OK with a ticked, empty override, then, the dialog still shown, with a length.
                int step = 0;
                bool shown = false;
                user.Tick += (s, e) =>
                {
                    // The timer stops on entry because the message box opened by the first OK runs
                    // a modal loop that would tick this handler again.
                    user.Stop();
                    if (step++ == 0)
                    {
                        Find<CheckBox>(frm, "chkUserRetractedLength").Checked = true;
                        // The ticked, empty override makes OK show a message and keeps the dialog
                        // open; the other timer closes the message box.
                        Find<Button>(frm, "btnOK").PerformClick();
                        user.Start();
                        return;
                    }
                    // On the second tick the dialog must still be visible after the refused OK.
                    shown = frm.Visible;
                    Find<TextBoxX>(frm, "txtRetractedLength").Text = "900";
                    Find<Button>(frm, "btnOK").PerformClick();
                };
                DialogResult result = DialogResult.None;
                // The dialog is shown directly rather than through Drive, so both timers tick
                // inside its modal loop.
                List<string> messages = AnsweringMessageBoxes(() => { user.Start(); result = frm.ShowDialog(); });
                // Only the first OK produces a message; the OK with a length of 900 closes the
                // dialog with OK.
                Assert.Single(messages);
                Assert.True(shown);
                Assert.Equal(DialogResult.OK, result);
            }
        }
    }
}
