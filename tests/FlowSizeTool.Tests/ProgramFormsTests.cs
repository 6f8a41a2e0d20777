/*
 * Exercises the options, business-rule-error and search-results dialogs through FormDriver. Drive
 * shows a form, runs an action against it and returns a DialogResult; Find reaches controls by
 * name. The options test writes and then resets the real user settings in Settings.Default, so it
 * relies on the tests running one at a time. TwoParts supplies the error dialogs with one part
 * that carries two messages and one part that carries none.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomItems;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using FlowMeter;
using FlowSizeTool.Properties;
using Xunit;
using static FlowSizeTool.Tests.FormDriver;

namespace FlowSizeTool.Tests
{
    public class ProgramFormsTests
    {
        [Fact]
        public void OptionsSaveAChangedDefaultUnitAndResetPreferencesRestoresIt()
        {
            UnitsPressure uP = TestData.Load<UnitsPressure>("Pressure");
            // Whatever an earlier run left, the unit chosen differs from the one saved.
            string unit = uP.Pressure.First(u => u.UnitName != Settings.Default.PressureUnits && u.UnitName != "bar [A]").UnitName;
            frmOptions frm = new frmOptions(uP, TestData.Load<UnitsDP>("DiffPress"), TestData.Load<UnitsTemperature>("Temperature"),
                TestData.Load<UnitsDensity>("Density"), TestData.Load<UnitsFlow>("Flow"), TestData.Load<UnitsLength>("Length"),
                TestData.Load<UnitsVelocity>("Velocity"), TestData.Load<UnitsViscosity>("Viscosity"), TestData.Load<UnitsMass>("Mass"),
                TestData.Load<ProbeData>("ModelData").Templates);
            using (frm)
            {
                Assert.Equal(DialogResult.OK, Drive(frm, () =>
                {
                    // The combo box is set by unit name.
                    Find<ComboBoxEx>(frm, "cmbPressureUnits").SelectedValue = unit;
                    Find<ButtonX>(frm, "btnOK").PerformClick();
                }));
            }
            // Reload reads the stored settings back, so the check sees what was saved, not only
            // the value held in memory.
            Settings.Default.Reload();
            Assert.Equal(unit, Settings.Default.PressureUnits);

            frmOptions.ResetPreferences(false);
            Settings.Default.Reload();
            // After ResetPreferences and another reload, the pressure unit is back to "bar [A]".
            Assert.Equal("bar [A]", Settings.Default.PressureUnits);
        }

        private static List<BusinessRuleErrorList> TwoParts()
        {
            ProbePart ds = new ProbePart();
            // Both parts are water in the same file; only this one, at 100 rather than 50, gets
            // messages.
            BusinessRuleErrorList broken = new BusinessRuleErrorList(ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100));
            broken.MsgList.Add("Flange rating too low");
            broken.MsgList.Add("Probe too short for the pipe");
            return new List<BusinessRuleErrorList> { broken, new BusinessRuleErrorList(ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 50)) };
        }

        [Fact]
        public void BusinessRuleErrorListsEachMessageUnderItsPartAndOffersNoIgnore()
        {
            using (frmBusinessRuleError frm = new frmBusinessRuleError(TwoParts(), true, false))
            {
                Assert.Equal(DialogResult.Cancel, Drive(frm, () =>
                {
                    TreeView tree = Find<TreeView>(frm, "tvErrors");
                    // The part that breaks no rule is left out.
                    Assert.Single(tree.Nodes);
                    // Messages appear as child nodes of their part's node, in the order they were
                    // added.
                    Assert.Equal(new[] { "Flange rating too low", "Probe too short for the pipe" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                    // With these constructor flags the Ignore button is hidden, so Cancel is the
                    // way out.
                    Assert.False(Find<ButtonX>(frm, "btnIgnore").Visible);
                    Find<ButtonX>(frm, "btnCancel").PerformClick();
                }));
            }
        }

        [Fact]
        public void BusinessRuleErrorIgnoreProceedsWhenErrorsAreAllowed()
        {
            using (frmBusinessRuleError frm = new frmBusinessRuleError(TwoParts(), false, true))
            {
                Assert.Equal(DialogResult.Ignore, Drive(frm, () =>
                {
                    // With the first flag false, the part without messages is listed too, giving
                    // two nodes instead of one.
                    Assert.Equal(2, Find<TreeView>(frm, "tvErrors").Nodes.Count);
                    Find<ButtonX>(frm, "btnIgnore").PerformClick();
                }));
            }
        }

        [Fact]
        public void SearchResultsGiveTheChosenPartsDisplayIndex()
        {
            ProbePart ds = new ProbePart();
            // Three identical FP1 parts give SearchParts three matches for "FP1".
            for (int i = 0; i < 3; i++)
                ComputeTests.NewPart(ds, "WATER", 5, 20, "m³/h", 100);
            using (frmSearchResults frm = new frmSearchResults(ds.ProbePartNumber.SearchParts("FP1"), "FP1"))
            {
                Assert.Equal(DialogResult.OK, Drive(frm, () =>
                {
                    // OK with nothing chosen keeps the dialog open.
                    Find<ButtonX>(frm, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                    // Choosing the second item in the list yields display index 2.
                    Find<ListView>(frm, "lvResults").Items[1].Selected = true;
                    Find<ButtonX>(frm, "btnOK").PerformClick();
                }));
                Assert.Equal(2, frm.SelectedDisplayIndex);
            }
        }
    }
}
