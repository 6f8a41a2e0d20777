// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ComboBoxEx: a WinForms ComboBox that draws its own items (its callers set DrawMode.OwnerDrawFixed
// and handle no DrawItem) and shows a grey cue text while nothing is selected.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public string WatermarkText { get; set; }
        public Color FocusHighlightColor { get; set; }
        public bool PreventEnterBeep { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix;
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, flags);
            else if (!string.IsNullOrEmpty(WatermarkText))
                TextRenderer.DrawText(e.Graphics, WatermarkText, e.Font, e.Bounds, SystemColors.GrayText, flags);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            BindDataSetTable();
            base.OnDataSourceChanged(e);
        }

        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            BindDataSetTable();
            base.OnDisplayMemberChanged(e);
        }

        protected override void OnValueMemberChanged(EventArgs e)
        {
            BindDataSetTable();
            base.OnValueMemberChanged(e);
        }

        /// <summary>
        /// Binds the table that a "Table.Column" member of a DataSet source names, and its column:
        /// Mono's ListControl reads such a member against the DataSet itself and lists nothing.
        /// </summary>
        private void BindDataSetTable()
        {
            DataSet ds = DataSource as DataSet;
            DataTable table = DataSource as DataTable;
            foreach (string member in new[] { DisplayMember, ValueMember })
                if (ds != null && member.Contains(".") && ds.Tables.Contains(member.Split('.')[0]))
                    table = ds.Tables[member.Split('.')[0]];
            if (table == null)
                return;

            string prefix = table.TableName + ".";
            string display = DisplayMember.StartsWith(prefix) ? DisplayMember.Substring(prefix.Length) : DisplayMember;
            string value = ValueMember.StartsWith(prefix) ? ValueMember.Substring(prefix.Length) : ValueMember;
            if (ds != null)
                DataSource = table;
            DisplayMember = display;
            ValueMember = value;
        }

        /// <summary>
        /// Keeps the chosen item when the bound list changes, as .NET's combo box does (its currency manager keeps its
        /// place); Mono's fills the list again with nothing chosen.
        /// </summary>
        protected override void SetItemsCore(System.Collections.IList value)
        {
            object kept = SelectedValue;
            base.SetItemsCore(value);
            if (kept != null && SelectedIndex < 0)
                SelectedValue = kept;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PreventEnterBeep && e.KeyChar == '\r')
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
