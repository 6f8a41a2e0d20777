using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

using DevComponents.DotNetBar;
using FlowMeter;
using CustomItems;
using FlowSizeTool.Properties;
using UtilityForms;


namespace FlowSizeTool
{
  public partial class frmFluidMixture : Form
  {
    private ProbePart.ProbePartNumberRow _rwPart;         // data is row in local copy of settings for selected row
    private Int32 _BusyLevel = 0;

    public frmFluidMixture(ProbePart.ProbePartNumberRow rw, ProbePart.FluidsDataTable dtF, SupportedFluids dsF, UnitsPressure uP, UnitsTemperature uT, UnitsDensity uD)
    {
      InitializeComponent();

      // store existing composition
      gridFluids.DataSource = null;
      // The part row is copied by value into the local dataset, so edits here never touch the
      // caller's row. The local table is expected to be empty, which makes the copy row 0.
      dsUserData.ProbePartNumber.LoadDataRow(rw.ItemArray, true);
      _rwPart = dsUserData.ProbePartNumber[0];
      // Merge may bring in fluid rows of other parts; the row filter below hides them from the
      // grid but not from the table itself.
      dsUserData.Fluids.Merge(dtF);
      // Rows appear in DisplayIndex order, which is the order that MoveUp and MoveDown change.
      dsUserData.Fluids.DefaultView.Sort = dsUserData.Fluids.DisplayIndexColumn.ColumnName;
      // The filter quotes the key as text, e.g. a key of 5 gives "ProbePartNumber = '5'".
      dsUserData.Fluids.DefaultView.RowFilter = string.Format("{0} = '{1}'", dsUserData.Fluids.ProbePartNumberColumn.ColumnName, _rwPart.PK);
      // The designer binds to "Fluids" of the dataset. Rebinding to the view itself needs an empty
      // DataMember, so that sorting and filtering take effect in the grid.
      gridFluids.DataMember = string.Empty;
      gridFluids.DataSource = dsUserData.Fluids.DefaultView;

      // copy necessary subset of fluids into local dataset to protect against deletion
      CopyGasses(dsF);
      // Units are merged before anything below formats or computes with them.
      uPressure.Merge(uP);
      uTemperature.Merge(uT);
      uDensity.Merge(uD);

      ConfigureDataGridViewColumns();
      SetInfoText(rw);
      chkUserZFactor.Checked = rw.UserZFactor;

      // These handlers are attached after the initial data is loaded, so they act on rows the user
      // adds or deletes.
      dsUserData.Fluids.TableNewRow += Fluids_TableNewRow;
      dsUserData.Fluids.FluidsRowDeleted += Fluids_FluidsRowDeleted;
    }

    private void CopyGasses(SupportedFluids dsF)
    {
      // copy only gasses into our dataset, we do not need liquids
      foreach (SupportedFluids.FluidCategoryRow rwC in dsF.FluidCategory)
      {
        // Deleted rows are skipped because reading their fields throws. Only category 2 is copied.
        if ((rwC.RowState != DataRowState.Deleted) && (rwC.FluidCategory == 2))
        {
          this.dsFluids.FluidCategory.LoadDataRow(rwC.ItemArray, true);
        }
      }
      foreach (SupportedFluids.FluidLibraryRow rwF in dsF.FluidLibrary)
      {
        // Mixtures are left out, so a composition can only hold pure gases. CellBeginEdit relies
        // on this.
        if ((rwF.RowState != DataRowState.Deleted)
        && rwF.IsGas
        && !rwF.IsMixture)
        {
          this.dsFluids.FluidLibrary.LoadDataRow(rwF.ItemArray, true);
        }
      }
      // ensure fluids are sorted by abbreviation
      dsFluids.FluidLibrary.DefaultView.Sort = dsFluids.FluidLibrary.ShortNameColumn.ColumnName;
    }

    private void ConfigureDataGridViewColumns()
    {
      // assume ShortNameColumn is unique over all fluids so displayed values are unique
      DataGridViewComboBoxColumn cboxCol = (DataGridViewComboBoxColumn)gridFluids.Columns[dsUserData.Fluids.FluidColumn.ColumnName];
      cboxCol.DisplayMember = dsFluids.FluidLibrary.ShortNameColumn.ColumnName;
      cboxCol.ValueMember = dsFluids.FluidLibrary.FluidColumn.ColumnName;
      cboxCol.ValueType = typeof(string);
      cboxCol.DataSource = dsFluids.FluidLibrary.DefaultView;

      // remove unused columns from view
      while (gridFluids.Columns.Count > 7)
      {
        gridFluids.Columns.RemoveAt(gridFluids.Columns.Count - 1);
      }
    }

    private void SetInfoText(ProbePart.ProbePartNumberRow rw)
    {
      if (rw == null) { return; }
      // lblInfo.Text is the designer template with placeholders {0} to {4}. After this call the
      // placeholders are gone, so a second call changes nothing. A null pressure or temperature
      // shows only its unit.
      lblInfo.Text = string.Format(lblInfo.Text, (rw.IsOperatingPressureNull() ? string.Empty : NumberFormatParse.FormatNumeric(rw.OperatingPressure, NumberRoundingType.Pressure)), rw.OperatingPressureUnits,
                                                 (rw.IsOperatingTemperatureNull() ? string.Empty : NumberFormatParse.FormatNumeric(rw.OperatingTemperature, NumberRoundingType.Temperature)), rw.OperatingTemperatureUnits,
                                                 rw.OperatingDensityUnits);
    }

    private void frmFluidMixture_Load(object sender, EventArgs e)
    {
      LoadFormLocation();
    }

    private void frmFluidMixture_Shown(object sender, EventArgs e)
    {
      // process events from base classes
      Application.Idle += new EventHandler(Application_Idle);

      gridFluids.Sort(gridFluids.Columns[dsUserData.Fluids.DisplayIndexColumn.ColumnName], ListSortDirection.Ascending);
    }

    private void frmFluidMixture_FormClosed(object sender, FormClosedEventArgs e)
    {
      Application.Idle -= new EventHandler(Application_Idle);
      SaveFormLocation();    // save current window data to be used at next startup
    }

    private void Application_Idle(object sender, EventArgs e)
    {
      // Idle fires often; nothing is refreshed while the form is disabled.
      if (!this.Enabled) { return; }

      // Totals, OK state and action buttons are recomputed on every idle pass, so they follow any
      // edit without per-event wiring.
      ComputeTotals();
      btnOK.Enabled = ValidationPassed();
      UpdateActionButtons();
    }

    private void UpdateActionButtons()
    {
      // update based on current cell
      // all buttons are disabled if there are no fluids in the list
      // the up button is disabled if the first fluid is selected, or there are no selected fluids
      // the down button is disabled if the last fluid is selected, there are less than two fluids in the list or there are no selected fluids
      // the delete and info buttons are enabled if there is a selected fluid
      DataGridViewCell cell = gridFluids.CurrentCell;
      if (cell == null)
      {
        // the grid has no selected cell
        btnMoveUp.Enabled = false;
        btnDelete.Enabled = false;
        btnMoveDown.Enabled = false;
        btnInfo.Enabled = false;
      }
      else if (cell.RowIndex == 0)
      {
        // first fluid is selected
        btnMoveUp.Enabled = false;
        btnDelete.Enabled = true;
        btnMoveDown.Enabled = dsUserData.Fluids.DefaultView.Count > 1;
        btnInfo.Enabled = true;
      }
      else if (cell.RowIndex == dsUserData.Fluids.DefaultView.Count - 1)
      {
        // last fluid is selected
        btnMoveUp.Enabled = true;
        btnDelete.Enabled = true;
        btnMoveDown.Enabled = false;
        btnInfo.Enabled = true;
      }
      else
      {
        // between first and last
        btnMoveUp.Enabled = true;
        btnDelete.Enabled = true;
        btnMoveDown.Enabled = true;
        btnInfo.Enabled = true;
      }
    }

    private void LoadFormLocation()
    {
      try
      {
        // A saved size is applied only when it is larger than MinimumSize in both dimensions;
        // otherwise the designer size stays.
        if (Settings.Default.FluidMixtureWindowSize.Width > this.MinimumSize.Width
        && Settings.Default.FluidMixtureWindowSize.Height > this.MinimumSize.Height)
        {
          this.Size = Settings.Default.FluidMixtureWindowSize;
        }
      }
      catch { }

      try
      {
        // (0,0) means no location was saved. The default is the owner's bottom right with a 20 px
        // margin. Example: owner at (100,100) sized 800x600 and form 480x300 gives (400,380). A
        // null Owner throws here, and the catch leaves the location unchanged.
        if (Settings.Default.FluidMixtureWindowLocation.X == 0 && Settings.Default.FluidMixtureWindowLocation.Y == 0)
        {
          // default - open under right side of parent form
          Settings.Default.FluidMixtureWindowLocation = new Point(this.Owner.Left + this.Owner.Width - this.Width - 20, this.Owner.Top + this.Owner.Height - this.Height - 20);
        }
        // The saved location is used only if its top-left lies in some screen's working area, so a
        // position on a screen no longer present is ignored.
        foreach (Screen scrn in Screen.AllScreens)
        {
          if (scrn.WorkingArea.Contains(Settings.Default.FluidMixtureWindowLocation))
          {
            this.Location = Settings.Default.FluidMixtureWindowLocation;
            break;
          }
        }
      }
      catch { }
    }

    private void SaveFormLocation()
    {
      try
      {
        // Only normal-state bounds are saved, so maximized bounds never replace the restored size.
        if (this.WindowState == FormWindowState.Normal)
        {
          Settings.Default.FluidMixtureWindowLocation = this.Location;
          Settings.Default.FluidMixtureWindowSize = this.Size;
        }
      }
      catch (Exception e)
      {
        Trace.Write(ErrorHandling.ErrorReporter("SaveFormLocation", e));
      }
    }


    #region "Grid Events"
    private void gridFluids_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      DataColumn col = GetDataColumn(e.ColumnIndex);
      if (col == null) { return; }

      if (col == dsUserData.Fluids.OperatingDensityColumn)
      {
        // format value for display in grid control
        object value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Density);
        // When formatting yields null or DBNull, the grid's default formatting is used.
        if (value != null && value != DBNull.Value)
        {
          e.Value = value.ToString();
          e.FormattingApplied = true;
        }
      }
      else if (col == dsUserData.Fluids.ZFactorColumn)
      {
        // format value for display in grid control
        object value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.ZFactor);
        if (value != null && value != DBNull.Value)
        {
          e.Value = value.ToString();
          e.FormattingApplied = true;
        }
      }
      else if (col == dsUserData.Fluids.PercentageColumn)
      {
        // format value for display in grid control
        object value = NumberFormatParse.FormatNumeric(e.Value, NumberRoundingType.Fraction);
        if (value != null && value != DBNull.Value)
        {
          e.Value = value.ToString();
          e.FormattingApplied = true;
        }
      }
    }

    private void gridFluids_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
    {
      DataColumn col = GetDataColumn(e.ColumnIndex);
      if (col == null) { return; }

      if (col == dsUserData.Fluids.OperatingDensityColumn)
      {
        // parse value for dataset
        object value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Density);
        e.Value = value;
        e.ParsingApplied = true;
      }
      else if (col == dsUserData.Fluids.ZFactorColumn)
      {
        // parse value for dataset
        object value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.ZFactor);
        e.Value = value;
        e.ParsingApplied = true;
      }
      else if (col == dsUserData.Fluids.PercentageColumn)
      {
        // parse value for dataset
        object value = NumberFormatParse.ParseNumeric(e.Value, NumberRoundingType.Fraction);
        e.Value = value;
        e.ParsingApplied = true;
      }
    }

    private void gridFluids_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      DataColumn col = GetDataColumn(e.ColumnIndex);
      if (col == null) { return; }
      ProbePart.FluidsRow rwUFluid = GetFluidRow(e.RowIndex);
      if (rwUFluid == null) { return; }

      // no fluid specified, only enable selection
      if (rwUFluid.IsNull(dsUserData.Fluids.FluidColumn))
      {
        // no fluid set, value is null, blank row in the grid
        if (col != dsUserData.Fluids.FluidColumn)
        {
          // the row is not yet defined, prevent editing
          e.Cancel = true;
        }
      }
      SupportedFluids.FluidLibraryRow rwFluid = dsFluids.FluidLibrary.GetRow(rwUFluid.Fluid);
      if (rwFluid == null)
      {
        // predefined fluid was removed somehow, allow edit fluid so a replacement can be set
        if (col != dsUserData.Fluids.FluidColumn)
        {
          e.Cancel = true;
          return;
        }
      }
      else if (!rwFluid.IsUser)
      {
        // our fluid table contains no predefined mixtures so we have predefined fluid
        // predefined fluids don't have editable density, user text or z factor
        if (col == dsUserData.Fluids.OperatingDensityColumn
        || col == dsUserData.Fluids.UserFluidTextColumn
        || col == dsUserData.Fluids.ZFactorColumn)
        {
          e.Cancel = true;
        }
      }
    }

    private void gridFluids_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      DataColumn col = GetDataColumn(e.ColumnIndex);
      if (col == null) { return; }
      ProbePart.FluidsRow rwUFluid = GetFluidRow(e.RowIndex);
      if (rwUFluid == null) { return; }

      // The row is computed before the totals, since the mixture values are derived from its row
      // values.
      ComputeRow(rwUFluid);
      ComputeTotals();
    }

    private DataColumn GetDataColumn()
    {
      // return data column associated with active cell, should not be null
      DataGridViewCell cell = gridFluids.CurrentCell;
      if (cell == null) { return null; }

      return GetDataColumn(cell.ColumnIndex);
    }

    private DataColumn GetDataColumn(Int32 ColumnIndexInView)
    {
      // return dataset column associated with column in view
      try
      {
        // Grid column names equal the data column names. An unmatched name or an index out of
        // range yields null.
        return dsUserData.Fluids.Columns[gridFluids.Columns[ColumnIndexInView].Name];
      }
      catch
      {
        return null;
      }
    }

    private ProbePart.FluidsRow GetFluidRow()
    {
      // return datarow associated with active cell, should not be null
      DataGridViewCell cell = gridFluids.CurrentCell;
      if (cell == null) { return null; }

      return GetFluidRow(cell.RowIndex);
    }

    private ProbePart.FluidsRow GetFluidRow(Int32 RowIndexInView)
    {
      // return data row associated with row in view
      // grid is configured to have a blank row below where user adds rows
      try
      {
        Object item = gridFluids.Rows[RowIndexInView].DataBoundItem;
        // The grid's blank new row has no bound item.
        if (item == null) {return null; }

        DataRowView drv = (DataRowView)item;
        return (ProbePart.FluidsRow)drv.Row;
      }
      catch
      {
        return null;
      }
    }

    private void gridFluids_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      Trace.Write(ErrorHandling.ErrorReporter(string.Format("gridFluids_DataError row {0} column {1} during {2}", e.RowIndex, e.ColumnIndex, e.Context), e.Exception));
      // Cancelling suppresses the grid's default error dialog; the error is only traced.
      e.Cancel = true;
    }
    #endregion "Grid Events"


    #region "Context Menu Events"
    // context menu opens over grid view, commands are exact match for button items
    private void ctxtGrid_Opening(object sender, CancelEventArgs e)
    {
      // Buttons are refreshed first so the menu matches the current cell even before the next idle
      // pass.
      UpdateActionButtons();
      ctxtMoveUp.Enabled = btnMoveUp.Enabled;
      ctxtDelete.Enabled = btnDelete.Enabled;
      ctxtMoveDown.Enabled = btnMoveDown.Enabled;
      ctxtInfo.Enabled = btnInfo.Enabled;
    }

    private void ctxtMoveUp_Click(object sender, EventArgs e)
    {
      MoveRowUp();
    }

    private void ctxtDelete_Click(object sender, EventArgs e)
    {
      DeleteRow();
    }

    private void ctxtMoveDown_Click(object sender, EventArgs e)
    {
      MoveRowDown();
    }

    private void ctxtInfo_Click(object sender, EventArgs e)
    {
      ShowFluidInfo();
    }
    #endregion "Context Menu Events"


    #region "Maintenance Button Events"
    private void Fluids_TableNewRow(object sender, DataTableNewRowEventArgs e)
    {
      // default value for new cell in grid view is the remaining percentage
      ProbePart.FluidsRow rwF = (ProbePart.FluidsRow)e.Row;
      rwF.SetNewRow(_rwPart);
      // Percentages are fractions where 1 means 100%. The new row gets the remainder: 0.6 and 0.25
      // present give 0.15. A total above 1 gives a negative default, e.g. 0.7 and 0.5 give -0.2.
      rwF.Percentage = 1D - GetTotalPercentage();
    }

    private void Fluids_FluidsRowDeleted(object sender, ProbePart.FluidsRowChangeEvent e)
    {
      // indexes are sequential
      dsUserData.Fluids.RenumberDisplayIndex();
      ComputeTotals();
    }

    private void MoveRowUp()
    {
      ProbePart.FluidsRow rw = GetFluidRow();
      if (rw == null) { return; }

      rw.MoveUp();
    }

    private void DeleteRow()
    {
      ProbePart.FluidsRow rw = GetFluidRow();
      if (rw == null) { return; }

      rw.Delete();
    }

    private void MoveRowDown()
    {
      ProbePart.FluidsRow rw = GetFluidRow();
      if (rw == null) { return; }

      rw.MoveDown();
    }

    private void ShowFluidInfo()
    {
      ProbePart.FluidsRow rw = GetFluidRow();
      if (rw == null) { return; }
      SupportedFluids.FluidLibraryRow rwF = dsFluids.FluidLibrary.GetRow(rw.Fluid);
      if (rwF == null) { return; }

      // The balloon is always anchored to btnInfo, also when opened from the context menu.
      helpTip.SetBalloonText(btnInfo, rwF.Info(uPressure, uTemperature, uDensity));
      helpTip.ShowBalloon(btnInfo);
    }

    private void helpTip_BalloonClosing(object sender, CancelEventArgs e)
    {
      // Clearing on close removes the balloon text from btnInfo until Info is requested again.
      helpTip.RemoveAll();
    }
    #endregion "Maintenance Button Events"


    #region "Maintenance and Compute Functions"
    private void ComputeRow(ProbePart.FluidsRow rw)
    {
      if (rw == null) { return; }

      SupportedFluids.FluidLibraryRow rwF = dsFluids.FluidLibrary.GetRow(rw.Fluid);
      ComputeRow(rw, rwF);
    }

    private void ComputeRow(ProbePart.FluidsRow rw, SupportedFluids.FluidLibraryRow rwF)
    {
      // configure table grid, compute fluids densities at operating conditions if reset
      if (rw == null) { return; }
      if (rwF == null)
      {
        // blank fluid is disabled and has no operating variables, compute does nothing
        rw.BeginEdit();                  // start editing process so events can be ignored
        rw.OperatingDensity = 0;         // blank record is editable and selectable but fluid is not there
        rw.ZFactor = 0;
        rw.EndEdit();                    // finish editing process so events can be restored
        return;
      }
      // User fluids keep the values the user typed.
      if (rwF.IsUser) { return; }        // user fluids are not modified

      // compute operating values if needed - pure gasses only
      if (!chkUserZFactor.Checked) {
        rw.ComputeZFactor(dsFluids, uPressure, uTemperature);
      }
      rw.ComputeDensity(dsFluids, uPressure, uTemperature, uDensity, null);    // steam table is not a fluid
    }

    private void ComputeTotals()
    {
      Double percent = GetTotalPercentage();
      // The sum is compared with a tolerance because double sums are inexact: 0.1 + 0.2 gives
      // 0.30000000000000004.
      if (!NumberFormatParse.Equal(percent, 1D))
      {
        // color in red to indicate composition is in error
        lblPercentage.ForeColor = Color.Red;
      }
      else
      {
        lblPercentage.ForeColor = lblInfo.ForeColor;
      }
      lblPercentage.Text =  NumberFormatParse.FormatNumeric(percent, NumberRoundingType.Fraction);

      // The mixture values on the copied part row are recomputed from all its fluids on every
      // call. A null result shows an empty label.
      _rwPart.ComputeDensity(dsFluids, uPressure, uTemperature, uDensity, null);   // steam table is not a fluid
      if (_rwPart.IsOperatingDensityNull())
      {
        lblDensity.Text = string.Empty;
      }
      else
      {
        lblDensity.Text = NumberFormatParse.FormatNumeric(_rwPart.OperatingDensity, NumberRoundingType.Density);
      }

      _rwPart.ComputeZFactor(dsFluids, uPressure, uTemperature, chkUserZFactor.Checked);
      if (_rwPart.IsZFactorNull())
      {
        lblZFactor.Text = string.Empty;
      }
      else
      {
        lblZFactor.Text = NumberFormatParse.FormatNumeric(_rwPart.ZFactor, NumberRoundingType.ZFactor);
      }
    }

    private Double GetTotalPercentage()
    {
      Double total = 0D;
      foreach (ProbePart.FluidsRow rw in dsUserData.Fluids)
      {
        // Deleted rows are skipped because reading them throws. Blank rows have no percentage.
        if (rw.RowState == DataRowState.Deleted) { continue; }
        if (rw.IsNull(dsUserData.Fluids.PercentageColumn)) { continue; }
        // The table may hold merged rows of other parts; only this part's rows count.
        if (rw.ProbePartNumber != _rwPart.PK) { continue; }

        total += rw.Percentage;
      }

      // the composition has to total 100 to be usable
      if (!NumberFormatParse.Equal(total, 1D))
      {
        // report error, display in red
        // Caption:     Percentages have to be 100%
        // Description: User-defined fluid mixture composition has to total 100%, as measured in the gas phase
        errorMsg.SetError(lblPercentage, Resources.Error_OneHundredPercentRequired);
      }
      else
      {
        errorMsg.Clear();
      }
      return total;
    }

    private Boolean ValidationPassed()
    {
      // validate fluid mixture
      if (!NumberFormatParse.Equal(GetTotalPercentage(), 1D)) { return false; }
      Int32 count = 0;
      foreach (ProbePart.FluidsRow rw in dsUserData.Fluids)
      {
        if (rw.RowState == DataRowState.Deleted) { continue; }
        if (rw.RowState == DataRowState.Detached) { continue; }
        if (rw.ProbePartNumber != _rwPart.PK) { continue; }
        if (rw.IsNull(dsUserData.Fluids.FluidColumn)) { return false; }
        {
          count++;
        }
      }
      return count > 1;
    }
    #endregion "Maintenance and Compute Functions"


    #region "Maintenance Button Events"
    private void btnMoveUp_Click(object sender, EventArgs e)
    {
      MoveRowUp();
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      DeleteRow();
    }

    private void btnMoveDown_Click(object sender, EventArgs e)
    {
      MoveRowDown();
    }

    private void btnInfo_Click(object sender, EventArgs e)
    {
      ShowFluidInfo();
    }
    #endregion "Maintenance Button Events"


    #region "Command Button Events"
    private void btnOK_Click(object sender, EventArgs e)
    {
      if (!ValidationPassed())
      {
        // keep the dialog open while the composition is invalid
        DialogResult = DialogResult.None;
        return;
      }
      Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion "Command Button Events"


    #region "Public Properties"
    /// <summary>
    /// This is the local table, not the caller's. It also holds deleted rows and any merged rows of
    /// other parts.
    /// </summary>
    public ProbePart.FluidsDataTable ChosenFluids
    {
      // provide fluid composition to transfer back to process data
      get { return dsUserData.Fluids; }
    }

    public Boolean UserZFactor
    {
      // provide z factor status to transfer back to main form
      get { return chkUserZFactor.Checked; }
    }
    #endregion "Public Properties"

    #region "High-Level Process"
    /// <summary>
    /// Nested Busy sets are counted. Default undoes one and never drops below 0; any other value
    /// resets the count.
    /// </summary>
    private FormEventHandling FormBusy
    {
      get
      {
        if (_BusyLevel > 0)
        {
          return FormEventHandling.Busy;
        }
        return FormEventHandling.Default;
      }
      set
      {
        if (value == FormEventHandling.Busy)
        {
          _BusyLevel++;
        }
        else if (value == FormEventHandling.Default)
        {
          _BusyLevel--;
          if (_BusyLevel < 0) { _BusyLevel = 0; }
        }
        else
        {
          _BusyLevel = 0;
        }
      }
    }
    #endregion

  }
}
