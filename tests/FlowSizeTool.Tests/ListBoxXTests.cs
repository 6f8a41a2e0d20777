/*
 * Tests a grouped list box built over a three-row table, driving it through its public properties
 * and, for mouse and keys, through protected Control handlers reached by reflection. Each test
 * gets a new form and list from the constructor, and Dispose closes the form. A counter records
 * each SelectedValueChanged raise so tests can check how often the event fires.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomItems;
using DevComponents.DotNetBar;
using Xunit;

namespace FlowSizeTool.Tests
{
    public sealed class ListBoxXTests : IDisposable
    {
        private readonly Form _form = new Form { Size = new Size(300, 400) };
        private readonly ListBoxX _list = new ListBoxX { Dock = DockStyle.Fill };
        /// <summary>
        /// Counts SelectedValueChanged raises from the handler added in the constructor; every test
        /// starts it at zero.
        /// </summary>
        private int _changes;

        public ListBoxXTests()
        {
            DataTable dt = new DataTable("Probes");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Model", typeof(string));
            dt.Columns.Add("Range", typeof(string));
            dt.Rows.Add(1, "A50", "Small");
            dt.Rows.Add(2, "A70", "Small");
            dt.Rows.Add(3, "B90", "Large");
            _form.Controls.Add(_list);
            _list.DataSource = dt;
            _list.ValueMember = "Id";
            _list.DisplayMembers = "Model";
            _list.GroupingMembers = "Range";
            _list.SelectedValueChanged += (s, e) => _changes++;
            _form.Show();
            // Handles the window messages pending from Show before any test runs.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// Flattens the ButtonItems of each ItemContainer in list order and skips the group
        /// LabelItems, so indexes 0, 1 and 2 are the rows A50, A70 and B90.
        /// </summary>
        private ButtonItem[] Buttons()
        {
            return _list.Items.OfType<ItemContainer>().SelectMany(c => c.SubItems.OfType<ButtonItem>()).ToArray();
        }

        /// <summary>
        /// Calls a non-public Control method such as OnMouseDown or OnKeyDown, then processes
        /// whatever messages the call posted.
        /// </summary>
        private static void Invoke(Control c, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        private void Click(ButtonItem item)
        {
            // The item's bounds come from BaseItem's private m_Rect field. The centre is offset by
            // AutoScrollPosition: for example, a rect at (0, 20) sized 100 by 30 with no scrolling
            // gives the point (50, 35).
            Rectangle r = (Rectangle)typeof(BaseItem).GetField("m_Rect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
            Point p = new Point(r.X + r.Width / 2 + _list.AutoScrollPosition.X, r.Y + r.Height / 2 + _list.AutoScrollPosition.Y);
            Invoke(_list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        [Fact]
        public void ListsEachRowUnderItsGroupLabel()
        {
            Assert.Equal(new[] { "Small", "Large" }, _list.Items.OfType<LabelItem>().Select(l => l.Text));
            Assert.Equal(new[] { "A50", "A70", "B90" }, Buttons().Select(b => b.Text));
        }

        [Fact]
        public void SettingSelectedValueChecksOnlyThatItemAndRaisesTheEvent()
        {
            _list.SelectedValue = 2;
            Assert.Equal(1, _changes);
            Assert.Equal(new[] { false, true, false }, Buttons().Select(b => b.Checked));

            _list.SelectedValue = 3;
            Assert.Equal(2, _changes);
            Assert.Equal(new[] { false, false, true }, Buttons().Select(b => b.Checked));

            // Clearing the value with null also raises the event, the third raise.
            _list.SelectedValue = null;
            Assert.Equal(3, _changes);
            Assert.Equal(new[] { false, false, false }, Buttons().Select(b => b.Checked));
        }

        [Fact]
        public void SettingMultipleSelectedValuesChecksJustThoseItems()
        {
            _list.MultipleSelection = true;
            _list.MultipleSelectedValues = new System.Collections.Generic.List<object> { 1, 3 };
            Assert.Equal(new[] { true, false, true }, Buttons().Select(b => b.Checked));

            _list.MultipleSelectedValues = new System.Collections.Generic.List<object> { 3 };
            Assert.Equal(new[] { false, false, true }, Buttons().Select(b => b.Checked));
        }

        [Fact]
        public void ClickingAnItemSelectsItsValueAndClickingItAgainClearsIt()
        {
            int leaves = 0;
            _list.LeaveAction += () => leaves++;

            // Index 2 is B90, whose Id is 3.
            Click(Buttons()[2]);
            Assert.Equal(3, _list.SelectedValue);
            Assert.Equal(1, _changes);
            Assert.Equal(1, leaves);

            // A second click on the checked item clears the selection and raises the event again.
            Click(Buttons()[2]);
            Assert.Null(_list.SelectedValue);
            Assert.Equal(2, _changes);
        }

        [Fact]
        public void ArrowDownAndEnterSelectTheNextItem()
        {
            // Down followed by Enter is expected to give Id 2 and to raise the event once across
            // both keys.
            Invoke(_list, "OnKeyDown", new KeyEventArgs(Keys.Down));
            Invoke(_list, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(2, _list.SelectedValue);
            Assert.Equal(1, _changes);
        }

        [Fact]
        public void ReloadingTheDataKeepsTheSelectedItemChecked()
        {
            _list.SelectedValue = 2;
            // Copy gives a new table with the same rows, so the selected Id 2 still matches the
            // second item after the rebuild.
            _list.DataSource = _list.DataSource.Copy();
            Assert.Equal(new[] { false, true, false }, Buttons().Select(b => b.Checked));
        }
    }
}
