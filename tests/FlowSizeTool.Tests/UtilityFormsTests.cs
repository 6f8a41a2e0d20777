/*
 * Drives the utility dialogs through their controls as a user would: the water/steam table, the
 * pipe size picker, the Z factor effects panel and the help tip. FormDriver finds controls by name
 * anywhere in a form's tree. It also runs a test action from the Shown event of a modal dialog,
 * closes the dialog if the action set no result, and rethrows any failure after ShowDialog
 * returns. WaterSteamTableTests keeps one shown form per test. The other tests build their forms
 * inline, loading Lookups the way the program does.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomItems;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using UtilityForms;
using Xunit;
using static FlowSizeTool.Tests.FormDriver;

namespace FlowSizeTool.Tests
{
    internal static class FormDriver
    {
        internal static T Find<T>(Control form, string name) where T : Control
        {
            // This takes the first match among all descendants. A wrong name throws
            // IndexOutOfRangeException, and a wrong type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Shows the form as a dialog, as the program does, and acts on it once shown.</summary>
        internal static DialogResult Drive(Form form, Action act)
        {
            // An exception inside the Shown handler would surface in the dialog's message loop. It
            // is stored instead and thrown only after ShowDialog has returned.
            Exception error = null;
            form.Shown += (s, e) =>
            {
                // The finally closes the form when the action left DialogResult at None, so a
                // failed assertion cannot leave the modal loop waiting.
                try { act(); }
                catch (Exception ex) { error = ex; }
                finally { if (form.DialogResult == DialogResult.None) form.Close(); }
            };
            DialogResult result = form.ShowDialog();
            if (error != null)
                throw error;
            return result;
        }
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own form, shown in the
    /// constructor and disposed in Dispose.
    /// </summary>
    public sealed class WaterSteamTableTests : IDisposable
    {
        private readonly frmWaterSteamTable _form = new frmWaterSteamTable(TestData.Load<SteamTable>("WaterSteam"),
            TestData.Load<UnitsPressure>("Pressure"), TestData.Load<UnitsTemperature>("Temperature"), TestData.Load<UnitsDensity>("Density"));

        public WaterSteamTableTests()
        {
            _form.ShowOK = true;
            _form.Show();
            // This handles the messages queued by Show before any test starts setting controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// Sets the unit combos, then the texts, clicks Calculate and returns the label's text.
        /// That text is markup for a valid point and a plain message for an out-of-range one.
        /// </summary>
        private string Calculate(string press, string pressUnits, string temp, string tempUnits, string densUnits)
        {
            Find<ComboBoxEx>(_form, "FluidPressureUnits").SelectedValue = pressUnits;
            Find<ComboBoxEx>(_form, "FluidTemperatureUnits").SelectedValue = tempUnits;
            Find<ComboBoxEx>(_form, "FluidDensityUnits").SelectedValue = densUnits;
            Find<TextBoxX>(_form, "FluidPressure").Text = press;
            Find<TextBoxX>(_form, "FluidTemperature").Text = temp;
            Find<ButtonX>(_form, "btnCalc").PerformClick();
            return Find<LabelX>(_form, "lblWaterSteam").Text;
        }

        [Fact]
        public void LiquidPointGivesWaterDensityAndSaturationDataAndOKReturnsIt()
        {
            // 1 bar A at 20 °C lies below the 99.6 °C saturation temperature for that pressure, so
            // the state is liquid water.
            string state = Calculate("1", "bar [A]", "20", "°C", "kg/m³");
            Assert.StartsWith("<p><b>Water</b>", state);
            Assert.Contains("<b>Saturation temperature</b> 99.6", state);

            Find<System.Windows.Forms.Button>(_form, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, _form.DialogResult);
            // Water at 20 °C is about 998.2 kg/m³. The two properties after it hold the inputs in
            // bar A and °C.
            Assert.InRange(_form.Density.Value, 998.1, 998.3);
            Assert.Equal(1, _form.PressureInBarA);
            Assert.Equal(20, _form.TemperatureInDegC);
        }

        [Fact]
        public void VapourPointInOtherUnitsGivesSteamDensityInThoseUnitsAndCopiesTheSummary()
        {
            // 145.038 psi is 10 bar and 482 °F is 250 °C, above saturation at 10 bar, so the state
            // is steam.
            string state = Calculate("145.038", "psi [A]", "482", "°F", "lb/ft³");
            Assert.StartsWith("<p><b>Steam</b>", state);
            Assert.Contains("°F", state);
            // The expected 4.25 to 4.35 kg/m³ is divided by 16.0185 kg/m³ per lb/ft³, so Density
            // is held in the chosen lb/ft³.
            Assert.InRange(_form.Density.Value, 4.25 / 16.0185, 4.35 / 16.0185);

            Find<ButtonX>(_form, "btnCopy").PerformClick();
            // Copy places the HTML on the clipboard as a MemoryStream, and the summary keeps the
            // inputs in their chosen units.
            string html = new StreamReader((MemoryStream)Clipboard.GetData(DataFormats.Html)).ReadToEnd();
            Assert.Contains("<p><b>Pressure</b> 145.038 psi [A]</p>", html);
            Assert.Contains("<p><b>Steam</b>", html);

            // With the temperature cleared, the density no longer fits the inputs and goes.
            Calculate("145.038", "psi [A]", string.Empty, "°F", "lb/ft³");
            Assert.Null(_form.Density);
        }

        [Fact]
        public void OutOfRangePointShowsTheMessageAndNoDensity()
        {
            // The label shows only the message, with an image beside it, and Copy is hidden
            // because there is no result to copy.
            Assert.Equal("Pressure too high for stated temperature", Calculate("400", "bar [A]", "100", "°C", "kg/m³"));
            Assert.Null(_form.Density);
            Assert.NotNull(Find<LabelX>(_form, "lblWaterSteam").Image);
            Assert.False(Find<ButtonX>(_form, "btnCopy").Visible);
        }
    }

    public class UtilityFormsTests
    {
        private static Lookups LoadLookups()
        {
            // As the program loads the Lookups document: PipeSizes takes its columns from the schema.
            Lookups lookups = new Lookups();
            // The file is read into memory so the stream can be rewound. The whole document is
            // read ignoring its schema, then PipeSizes is reset, given the schema's columns and
            // read again.
            using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(Path.Combine(TestData.Folder, "Lookups.xml"))))
            {
                lookups.ReadXml(ms, XmlReadMode.IgnoreSchema);
                lookups.PipeSizes.Reset();
                // Each read leaves the stream at its end, so it is rewound before the next one.
                ms.Seek(0, SeekOrigin.Begin);
                lookups.PipeSizes.ReadXmlSchema(ms);
                ms.Seek(0, SeekOrigin.Begin);
                lookups.PipeSizes.ReadXml(ms);
            }
            return lookups;
        }

        [Fact]
        public void NominalSizeAndScheduleGiveTheThreeDimensions()
        {
            // No dimensions are passed in. UserDefaultLocation sets where the dialog opens, and
            // after OK it holds the place the dialog was moved to.
            using (frmPipeSizes frm = new frmPipeSizes(LoadLookups(), null, null, null, null, null) { UserDefaultLocation = new Point(50, 60) })
            {
                Assert.Equal(DialogResult.OK, Drive(frm, () =>
                {
                    Assert.Equal(new Point(50, 60), frm.Location);
                    Find<ComboBoxEx>(frm, "cmbNominalSize").SelectedValue = "4\"";
                    Find<ComboBoxEx>(frm, "cmbSchedule").SelectedItem = "Sch40";
                    frm.Location = new Point(70, 80);
                    Find<System.Windows.Forms.Button>(frm, "btnOK").PerformClick();
                }));
                // 4" Sch40 is 114.3 mm outside with a 6.02 mm wall, so the inside is 114.3 − 2 ×
                // 6.02 = 102.26.
                Assert.Equal(114.3, frm.OutsideDiameter);
                Assert.Equal(6.02, frm.WallThickness);
                Assert.Equal(102.26, frm.InternalDiameter);
                Assert.Equal(new Point(70, 80), frm.UserDefaultLocation);
            }
        }

        [Fact]
        public void TypedDimensionsGiveTheThirdFromTheLastTwoAndSelectTheMatchingSize()
        {
            // With the outside diameter and the wall thickness given, the form works out the
            // inside and selects the size and schedule that match them.
            using (frmPipeSizes frm = new frmPipeSizes(LoadLookups(), null, null, 114.3, null, 6.02))
            {
                frm.Show();
                ComboBoxEx size = Find<ComboBoxEx>(frm, "cmbNominalSize");
                ComboBoxEx schedule = Find<ComboBoxEx>(frm, "cmbSchedule");
                Assert.Equal("4\"", size.SelectedValue);
                Assert.Equal("Sch40", schedule.SelectedItem);
                Assert.Equal(102.26, frm.InternalDiameter);

                // A wall of 8.56 gives 114.3 − 17.12 = 97.18 inside, and the schedule follows to
                // Sch80.
                Find<TextBoxX>(frm, "txtWallThickness").Text = "8.56";
                Assert.Equal(97.18, frm.InternalDiameter);
                Assert.Equal("Sch80", schedule.SelectedItem);

                // An inside of 100 with the same wall gives 100 + 17.12 = 117.12 outside. No
                // nominal size matches that, so the selection clears to −1 while the list stays
                // whole.
                Find<TextBoxX>(frm, "txtInsideDiameter").Text = "100";
                Assert.Equal(117.12, frm.OutsideDiameter);
                Assert.Equal(-1, size.SelectedIndex);
                Assert.Equal("6\"", size.GetItemText(size.Items[7]));
            }
        }

        [Fact]
        public void ZFactorEffectsFollowTheDensityAndFlowUnits()
        {
            UnitsDensity uD = TestData.Load<UnitsDensity>("Density");
            UnitsFlow uF = TestData.Load<UnitsFlow>("Flow");
            // M.W. density with Nm³/h flow means gas work is done at normal density in normal
            // volumetric units, and the labels say so.
            using (frmZFactorEffects frm = new frmZFactorEffects("M.W.", uD, "Nm³/h", uF))
            {
                frm.Show();
                Assert.StartsWith("<b>M.W.</b>: Gas calculations will be done at normal density", Find<LabelX>(frm, "lblDensity").Text);
                Assert.Equal("<b>Nm³/h</b>: Normal", Find<LabelX>(frm, "lblFlow").Text);
                Assert.StartsWith("All calculations will be done in volumetric normal units.", Find<LabelX>(frm, "lblZFactor").Text);
                Assert.NotNull(Find<PictureBox>(frm, "picZFactor").Image);
            }
            // With no density unit, the Z factor label reads "Not applicable." even before the
            // form is shown.
            using (frmZFactorEffects frm = new frmZFactorEffects(null, uD, "Nm³/h", uF))
                Assert.Equal("Not applicable.", Find<LabelX>(frm, "lblZFactor").Text);
        }

        [Fact]
        public void HelpTipOpensAtThePointerInsideTheScreen()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // One point sits near the top-left corner and one just inside the bottom-right
                // corner. Near the second, a tip opened at the pointer would run off the screen,
                // so the check accepts a tip moved to cover the pointer.
                foreach (Point p in new[] { new Point(area.Left + 10, area.Top + 10), new Point(area.Right - 5, area.Bottom - 5) })
                {
                    Cursor.Position = p;
                    frmHelpTip.ShowHelpTip(owner, "<p>Pipe <b>dimensions</b> are required.</p>");
                    // DoEvents lets the tip finish showing. Single then also proves the previous
                    // tip was closed.
                    Application.DoEvents();
                    frmHelpTip tip = Application.OpenForms.OfType<frmHelpTip>().Single();
                    Assert.Equal("<p>Pipe <b>dimensions</b> are required.</p>", tip.Controls[0].Text);
                    Assert.True(area.Contains(tip.Bounds));
                    Assert.True(tip.Bounds.Contains(p) || tip.Location == p);
                    tip.Close();
                }
            }
        }

        [Fact]
        public void HelpTipClosesOnEscapeAndWhenItLosesFocus()
        {
            using (Form owner = new Form())
            {
                owner.Show();
                frmHelpTip.ShowHelpTip(owner, "Z factor");
                frmHelpTip tip = Application.OpenForms.OfType<frmHelpTip>().Single();
                // OnKeyDown and OnDeactivate are protected, so reflection calls them directly
                // instead of sending real input, and either one must dispose the tip.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tip, new object[] { new KeyEventArgs(Keys.Escape) });
                Assert.True(tip.IsDisposed);

                frmHelpTip.ShowHelpTip(owner, "Z factor");
                tip = Application.OpenForms.OfType<frmHelpTip>().Single();
                typeof(Form).GetMethod("OnDeactivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tip, new object[] { EventArgs.Empty });
                Assert.True(tip.IsDisposed);
            }
        }
    }
}
