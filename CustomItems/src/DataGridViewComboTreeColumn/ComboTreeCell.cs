/*
 * A grid cell that edits its value with a ComboTreeEditingControl and can carry its own tree
 * settings. When editing starts, InitializeEditingControl copies each setting to the control,
 * using the cell's value when it is set and the owning ComboTreeColumn's value otherwise. The
 * field defaults (empty strings, null, false, -1) are the markers that mean "unset" and trigger
 * that fallback.
 */
using System;
using System.Windows.Forms;

namespace CustomItems.DataGridViewComboTreeColumn
{
  internal class ComboTreeCell : DataGridViewTextBoxCell
  {
    public ComboTreeCell()
      : base()
    {
    }
    /// <summary>
    /// Runs when the grid starts editing this cell, after the grid has created or reused the
    /// control whose type is given by EditType.
    /// </summary>
    public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
    {
      base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

      ComboTreeEditingControl oControl = this.DataGridView.EditingControl as ComboTreeEditingControl;
      // If the grid's editing control is some other type, nothing is configured and the cell value
      // is not pushed.
      if (oControl == null) return;

      DataGridViewColumn dataGridViewColumn = this.OwningColumn;
      if (dataGridViewColumn is ComboTreeColumn)
      {
        ComboTreeColumn dt = dataGridViewColumn as ComboTreeColumn;
        oControl.ButtonDropDown.Visible = true;

        if (string.IsNullOrEmpty(_Class))
          oControl.BackgroundStyle.Class = dt.Class;
        else
          oControl.BackgroundStyle.Class = this.Class;

        // Because false counts as unset, a cell can switch columns on when its column has them
        // off, but cannot switch them off when the column has them on.
        if(ColumnsVisible==false)
          oControl.ColumnsVisible = dt.ColumnsVisible;
        else
          oControl.ColumnsVisible = this.ColumnsVisible;

        if (this.GroupNodeStyle == null)
          oControl.GroupNodeStyle = dt.GroupNodeStyle;
        else
          oControl.GroupNodeStyle = this.GroupNodeStyle;

        // Any negative value defers to the column. A cell value of 0 is used as is, so cell 0 with
        // column 500 gives the control 0.
        if (this.SearchBufferExpireTimeout < 0)
          oControl.SearchBufferExpireTimeout = dt.SearchBufferExpireTimeout;
        else
          oControl.SearchBufferExpireTimeout = this.SearchBufferExpireTimeout;

        if (string.IsNullOrEmpty(this.WatermarkText))
          oControl.WatermarkText = dt.WatermarkText;
        else
          oControl.WatermarkText = this.WatermarkText;

        if (this.DataSource == null)
          oControl.DataSource = dt.DataSource;
        else
          oControl.DataSource = this.DataSource;

        if (string.IsNullOrEmpty(this.GroupingMembers))
          oControl.GroupingMembers = dt.GroupingMembers;
        else
          oControl.GroupingMembers = this.GroupingMembers;

        if (string.IsNullOrEmpty(this.DisplayMembers))
          oControl.DisplayMembers = dt.DisplayMembers;
        else
          oControl.DisplayMembers = this.DisplayMembers;

        if (string.IsNullOrEmpty(this.ValueMember))
          oControl.ValueMember = dt.ValueMember;
        else
          oControl.ValueMember = this.ValueMember;

      }
      // Runs even when the owning column is not a ComboTreeColumn, after all settings have been
      // copied.
      oControl.SelectedValue = this.Value;
    }
    public override Type EditType
    {
      get
      {
        return typeof(ComboTreeEditingControl);
      }
    }

    public override Type ValueType
    {
      get
      {
        // Matches the untyped SelectedValue, so the cell can hold a value of any type.
        return typeof(object);
      }

    }    
    public virtual DevComponents.DotNetBar.ElementStyle GroupNodeStyle
    {
      get { return this._GroupNodeStyle; }
      set
      {
        this._GroupNodeStyle = value;
      }
    }

    public virtual int SearchBufferExpireTimeout
    {
      get { return this._SearchBufferExpireTimeout; }
      set
      {
        this._SearchBufferExpireTimeout = value;
      }
    }
    public virtual string Class
    {
      get { return this._Class; }
      set
      {
        this._Class = value;
      }
    }

    public virtual bool ColumnsVisible
    {
      get { return this._ColumnsVisible; }
      set
      {
        this._ColumnsVisible = value;
      }
    }

    public virtual string WatermarkText
    {
      get { return this._WatermarkText; }
      set
      {
        this._WatermarkText = value;
      }
    }

    public virtual string GroupingMembers
    {
      get { return this._GroupingMembers; }
      set
      {
        this._GroupingMembers = value;
      }
    }

    public virtual string DisplayMembers
    {
      get { return this._DisplayMembers; }
      set
      {
        this._DisplayMembers = value;
      }
    }

    public virtual string ValueMember
    {
      get { return this._ValueMember; }
      set
      {
        this._ValueMember = value;
      }
    }
    public virtual object DataSource
    {
      get { return this._DataSource; }
      set
      {
        this._DataSource = value;
      }
    }
    private DevComponents.DotNetBar.ElementStyle _GroupNodeStyle = null;
    private object _DataSource = null;
    private bool _ColumnsVisible = false;
    private string _GroupingMembers = string.Empty;
    private string _DisplayMembers = string.Empty;
    private string _ValueMember = string.Empty;
    /// <summary>
    /// -1 is the unset marker tested in InitializeEditingControl; it is not passed to the control.
    /// </summary>
    private int _SearchBufferExpireTimeout = -1;
    private string _Class = string.Empty;
    private string _WatermarkText = string.Empty;

  }
}
