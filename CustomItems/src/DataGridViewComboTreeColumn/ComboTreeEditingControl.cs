/*
 * Lets a ComboTree act as a DataGridView cell editor. The grid sets the hosting grid and row, then
 * writes and reads the value through EditingControlFormattedValue as a string. A selection change
 * made while the control is hosted flags the value as changed and marks the current cell dirty, so
 * the grid commits it.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace CustomItems.DataGridViewComboTreeColumn
{
  /// <summary>
  /// The ComboTree that a ComboTreeCell edits through; the chosen value goes back to the cell.
  /// </summary>
  public class ComboTreeEditingControl : ComboTree, IDataGridViewEditingControl
  {
    public ComboTreeEditingControl()
    {
      this.SelectedValueChanged += (s, e) =>
      {
        // Selection changes made while no grid hosts the control raise nothing.
        if (EditingControlDataGridView == null) return;
        EditingControlValueChanged = true;
        EditingControlDataGridView.NotifyCurrentCellDirty(true);
      };
    }

    public DataGridView EditingControlDataGridView { get; set; }
    public int EditingControlRowIndex { get; set; }
    public bool EditingControlValueChanged { get; set; }
    public Cursor EditingPanelCursor { get { return Cursors.Default; } }
    public bool RepositionEditingControlOnValueChange { get { return false; } }

    public object EditingControlFormattedValue
    {
      // Convert.ToString turns a null selection into an empty string, so the grid gets a string
      // back even when nothing is chosen.
      get { return Convert.ToString(this.SelectedValue); }
      set { this.SelectedValue = value; }
    }

    public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
    {
      return EditingControlFormattedValue;
    }

    public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
    {
      this.Font = dataGridViewCellStyle.Font;
    }

    public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
    {
      // Alt+Down, F4 and the arrows work the drop-down, not the grid.
      switch (keyData & Keys.KeyCode)
      {
        case Keys.Down:
        case Keys.Up:
        case Keys.F4:
          return true;
      }
      // Any other key goes to the control only when the grid does not want it itself.
      return !dataGridViewWantsInputKey;
    }

    public void PrepareEditingControlForEdit(bool selectAll)
    {
    }
  }
}
