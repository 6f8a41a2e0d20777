/*
 * Checks that StringUtils.ReplaceNames passes text through the static Replacer delegate, and that
 * the form overload also reaches controls nested in a panel. Case-insensitive replacement is
 * checked separately.
 */
using System.Windows.Forms;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class StringUtilsTests
    {
        [Fact]
        public void HostReplacerRenamesTextsAndFormControlsAndWithoutOneTextIsKept()
        {
            // With no replacer hooked, the text comes back unchanged.
            Assert.Equal("About %Application%", StringUtils.ReplaceNames("About %Application%"));

            StringUtils.ReplaceAppProdCompNameStringsDelegate replacer =
                s => s.Replace("%Application%", "FlowSizeTool").Replace("%Product%", "Probe");
            StringUtils.Replacer += replacer;
            try
            {
                Assert.Equal("FlowSizeTool sizes a Probe", StringUtils.ReplaceNames("%Application% sizes a %Product%"));
                using (Form form = new Form { Text = "%Application%" })
                {
                    Label label = new Label { Text = "%Product% model" };
                    Panel panel = new Panel();
                    panel.Controls.Add(label);
                    form.Controls.Add(panel);
                    // The label sits inside a panel, so the replacement must go through nested
                    // control collections.
                    StringUtils.ReplaceNames(form);
                    Assert.Equal("FlowSizeTool", form.Text);
                    Assert.Equal("Probe model", label.Text);
                }
            }
            finally
            {
                StringUtils.Replacer -= replacer;
            }
        }

        [Fact]
        public void ReplaceStringInsensitiveReplacesEveryMatchIgnoringCase()
        {
            Assert.Equal("Probe and Probe", StringUtils.ReplaceStringInsensitive("Torbar and TORBAR", "torbar", "Probe"));
            // "aa" becomes "xaxa": the search resumes after each inserted "xa", so the inserted
            // "a" is never matched again.
            Assert.Equal("xaxa", StringUtils.ReplaceStringInsensitive("aa", "A", "xa"));
            // With no match, the input comes back as it was.
            Assert.Equal("none", StringUtils.ReplaceStringInsensitive("none", "Torbar", "Probe"));
        }
    }
}
