// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// DataGridViewX: a WinForms DataGridView; the setting of the select-all mark in its corner is kept.
// It does what Mono's grid leaves out: an edited cell's text goes through CellParsing, and a bound
// combo-box column shows its items' DisplayMember, stores their ValueMember and opens on the cell's item.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        private bool _parsing;

        public bool SelectAllSignVisible { get; set; } = true;

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            object text;
            if (!e.FormattingApplied && e.Value != null && Lookup(e.ColumnIndex, e.Value, true, out text))
            {
                e.Value = text;
                e.FormattingApplied = true;
            }
        }

        protected override void OnCellParsing(DataGridViewCellParsingEventArgs e)
        {
            base.OnCellParsing(e);
            object value;
            if (!e.ParsingApplied && e.Value != null && Lookup(e.ColumnIndex, e.Value, false, out value))
            {
                e.Value = value;
                e.ParsingApplied = true;
            }
        }

        /// <summary>Mono stores the edited text as it is: the text is parsed here and the parsed value stored instead.</summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = CurrentCell;
            if (!_parsing && IsCurrentCellInEditMode && cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex)
            {
                DataGridViewCellParsingEventArgs args = new DataGridViewCellParsingEventArgs(e.RowIndex, e.ColumnIndex,
                    cell.EditedFormattedValue, cell.ValueType, cell.InheritedStyle);
                OnCellParsing(args);
                if (args.ParsingApplied && !object.Equals(args.Value, cell.Value))
                {
                    _parsing = true;
                    try
                    {
                        cell.Value = args.Value;
                    }
                    finally
                    {
                        _parsing = false;
                    }
                    return;
                }
            }
            base.OnCellValueChanged(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            ComboBox box = e.Control as ComboBox;
            if (box != null && box.DataSource != null && !string.IsNullOrEmpty(box.ValueMember) && CurrentCell != null)
            {
                if (CurrentCell.Value == null || CurrentCell.Value == DBNull.Value)
                    box.SelectedIndex = -1;
                else
                    box.SelectedValue = CurrentCell.Value;
            }
        }

        /// <summary>The display text of a value (or the value of a display text) among a bound combo-box column's items.</summary>
        private bool Lookup(int column, object key, bool toText, out object found)
        {
            found = null;
            DataGridViewComboBoxColumn col = column >= 0 && column < Columns.Count ? Columns[column] as DataGridViewComboBoxColumn : null;
            if (col == null || col.DataSource == null || string.IsNullOrEmpty(col.DisplayMember) || string.IsNullOrEmpty(col.ValueMember))
                return false;
            CurrencyManager cm = (CurrencyManager)BindingContext[col.DataSource];
            PropertyDescriptorCollection props = cm.GetItemProperties();
            PropertyDescriptor from = props[toText ? col.ValueMember : col.DisplayMember];
            PropertyDescriptor to = props[toText ? col.DisplayMember : col.ValueMember];
            foreach (object item in cm.List)
            {
                if (object.Equals(from.GetValue(item), key))
                {
                    found = to.GetValue(item);
                    return true;
                }
            }
            return false;
        }
    }
}
