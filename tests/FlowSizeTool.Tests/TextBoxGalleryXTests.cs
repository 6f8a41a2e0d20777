/*
 * Drives the TextBoxGalleryX drop-down on a real shown form. The gallery is bound to a three-row
 * table grouped by Range, and the fixture counts SelectedValueChanged events. xUnit builds a new
 * fixture for each test and calls Dispose afterwards, which disposes the form and the gallery with
 * it. Choose clicks an item in the popup by calling the list's protected OnMouseDown at the item's
 * centre, found through reflection, followed by DoEvents so the gallery can react.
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
    public sealed class TextBoxGalleryXTests : IDisposable
    {
        private readonly Form _form = new Form { Size = new Size(300, 400) };
        private readonly TextBoxGalleryX _gallery = new TextBoxGalleryX { Width = 250 };
        /// <summary>
        /// Counts SelectedValueChanged events; tests reset it once setup and binding are done.
        /// </summary>
        private int _changes;

        public TextBoxGalleryXTests()
        {
            DataTable dt = new DataTable("Probes");
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Range", typeof(string));
            dt.Rows.Add("A50", "Small probe", "Small");
            // This gives two groups: Small, holding A50 and A70, and Large, holding B90.
            dt.Rows.Add("A70", "Medium probe", "Small");
            dt.Rows.Add("B90", "Big probe", "Large");
            _form.Controls.Add(_gallery);
            _gallery.GroupingMembers = "Range";
            // The shown text joins these columns, as "B90 Big probe" in the test below.
            _gallery.DisplayMembers = "Code, Name";
            _gallery.ValueMember = "Code";
            _gallery.DataSource = dt;
            _gallery.SelectedValueChanged += (s, e) => _changes++;
            _form.Show();
            // Showing the form and pumping messages creates and lays out the gallery before any
            // test uses it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        private void Choose(int index)
        {
            ListBoxX list = (ListBoxX)_gallery.DropDownControl;
            // Items are flattened across the group containers in order, so index 0 is A50, 1 is
            // A70 and 2 is B90.
            ButtonItem item = list.Items.OfType<ItemContainer>().SelectMany(c => c.SubItems.OfType<ButtonItem>()).ElementAt(index);
            // The item's bounds are read from a private field of BaseItem.
            Rectangle r = (Rectangle)typeof(BaseItem).GetField("m_Rect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
            // The scroll offset is added so the point lands on the item after scrolling.
            Point p = new Point(r.X + r.Width / 2 + list.AutoScrollPosition.X, r.Y + r.Height / 2 + list.AutoScrollPosition.Y);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            Application.DoEvents();
        }

        [Fact]
        public void ChoosingAnItemInThePopupSetsTheBoundValueAndTheText()
        {
            DataTable parts = new DataTable("Parts");
            parts.Columns.Add("Model", typeof(string));
            parts.Rows.Add("A50");
            Binding binding = new Binding("SelectedValue", parts, "Model");
            // OnPropertyChanged makes a chosen value reach the bound row at once, which the last
            // check relies on.
            binding.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            _gallery.DataBindings.Add(binding);
            Assert.Equal("A50", _gallery.SelectedValue);
            // Binding sets the initial A50 value, so the counter is cleared to count only the
            // choice made below.
            _changes = 0;

            _gallery.ShowDropDown();
            Application.DoEvents();
            Choose(2);

            Assert.False(_gallery.IsPopupOpen);
            Assert.Equal("B90", _gallery.SelectedValue);
            Assert.Equal("B90 Big probe", _gallery.Text);
            // A single choice closes the popup and raises exactly one change.
            Assert.Equal(1, _changes);
            Assert.Equal("B90", parts.Rows[0]["Model"]);
        }

        [Fact]
        public void MultipleChoicesAreTakenWhenThePopupClosesAndJoinedIntoTheText()
        {
            _gallery.MultipleSelection = true;

            _gallery.ShowDropDown();
            Application.DoEvents();
            Choose(0);
            Choose(2);
            // With multiple selection, choices are held until the popup closes.
            Assert.Empty(_gallery.MultipleSelectedValues);
            _gallery.CloseDropDown();
            Application.DoEvents();

            Assert.Equal(new object[] { "A50", "B90" }, _gallery.MultipleSelectedValues);
            // SetTextToMultipleValues joins the chosen values with the given separator and returns
            // true.
            Assert.True(_gallery.SetTextToMultipleValues("-"));
            Assert.Equal("A50-B90", _gallery.Text);
        }
    }
}
