/*
 * Checks that the ClickHappening event of ToolStripButtonX can veto a click. While a handler sets
 * Cancel, Click does not fire. Once the flag is cleared, the same button clicks normally.
 */
using System.Windows.Forms;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class ToolStripButtonXTests
    {
        [Fact]
        public void CancellingClickHappeningDropsTheClick()
        {
            using (Form form = new Form())
            {
                ToolStripButtonX button = new ToolStripButtonX { Text = "Move next" };
                ToolStrip strip = new ToolStrip();
                strip.Items.Add(button);
                form.Controls.Add(strip);
                form.Show();
                // The handler reads this captured local at each click, so changing it later
                // changes the outcome without subscribing again.
                bool cancel = true;
                int clicks = 0;
                button.ClickHappening += (s, e) => e.Cancel = cancel;
                button.Click += (s, e) => clicks++;

                button.PerformClick();
                Assert.Equal(0, clicks);

                cancel = false;
                button.PerformClick();
                Assert.Equal(1, clicks);
            }
        }
    }
}
