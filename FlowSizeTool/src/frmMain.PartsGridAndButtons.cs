/*
 * Event handlers and helpers on the main form for the part-number grid, its toolbar and context
 * menu, the part search box, the quick-help buttons, the floating description window and the
 * per-part check list. Grid and menu actions resolve the current grid row to a ProbePartNumberRow
 * and then delegate to row methods, to bindingSrc, or to CopyPart and PastePart. Moving to a part
 * sets bindingSrc.Position from the row's 1-based DisplayIndex and then runs
 * sidebarDesignFluid_Click. Description updates are routed through UpdateDescription, which does
 * nothing while the description window is closed. Check-list loading sets FormBusy to Busy so that
 * the CheckedChanged handlers, which write back to dsUserData.CheckList, skip the changes made by
 * the load itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using DevComponents.Schedule;
using DevComponents.Schedule.Model;
using Microsoft.Win32;
using TXTextControl;
using CustomItems;
using FlowMeter;
using static FlowMeter.ProbeData;
using static FlowMeter.ProbePart;
using UtilityForms;
using SupportedFluids = CustomItems.SupportedFluids;
using DevComponents.Editors.DateTimeAdv;
using System.Net.NetworkInformation;
using System.Security.Cryptography;

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {

        /// <summary>
        /// Recomputes the enabled state of the part toolbar buttons from the current grid cell.
        /// With no cell, every row action is disabled. Row 0 cannot move up, and can move down only
        /// when dsUserData.Fluids.DefaultView holds more than one row. A row whose index equals
        /// that view's count minus one cannot move down. Paste is enabled independently of the
        /// cell, whenever PartOnClipboard reports a part. ctxtPartsGrid_Opening reuses these
        /// results for the context menu.
        /// </summary>
        private void Idle_PartsUI()
        {
            DataGridViewCell cl = gridParts.CurrentCell;
            if (cl == null)
            {
                btnPartMoveUp.Enabled = false;
                btnPartDelete.Enabled = false;
                btnPartMoveDown.Enabled = false;
                btnPartCopy.Enabled = false;
            }
            else if (cl.RowIndex == 0)
            {
                btnPartMoveUp.Enabled = false;
                btnPartDelete.Enabled = true;
                if (dsUserData.Fluids.DefaultView.Count > 1)
                {
                    btnPartMoveDown.Enabled = true;
                }
                else
                {
                    btnPartMoveDown.Enabled = false;
                }
                btnPartCopy.Enabled = true;
            }
            else if (cl.RowIndex == (dsUserData.Fluids.DefaultView.Count - 1))
            {
                btnPartMoveUp.Enabled = true;
                btnPartDelete.Enabled = true;
                btnPartMoveDown.Enabled = false;
                btnPartCopy.Enabled = true;
            }
            else
            {
                btnPartMoveUp.Enabled = true;
                btnPartDelete.Enabled = true;
                btnPartMoveDown.Enabled = true;
                btnPartCopy.Enabled = true;
            }
            btnPartPaste.Enabled = PartOnClipboard();

        }

        private void gridParts_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // GetPartsRowFromGrid returns null for a row with no bound data, and the handler then
            // does nothing.
            ProbePartNumberRow rw = GetPartsRowFromGrid(e.RowIndex);
            if (rw == null == true)
            {
                return;
            }

            // DisplayIndex is 1-based while the binding position is 0-based, so a part shown as
            // number 3 selects position 2 before the design page is opened.
            bindingSrc.Position = rw.DisplayIndex - 1;
            sidebarDesignFluid_Click(this, EventArgs.Empty);
        }

        private void gridParts_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }
        private void gridParts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void gridParts_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            // Only the Quantity column gets custom parsing. Any other column, or a grid column
            // with no matching data column, falls back to the grid's default parsing because
            // ParsingApplied stays false.
            DataColumn cl = GetDataColumn(e.ColumnIndex);

            if (cl == null == true)
            {
                return;
            }

            if (cl == dsUserData.ProbePartNumber.QuantityColumn)
            {
                // An empty cell is stored as quantity 1 rather than as a null.
                if (e.Value == null == true || e.Value == DBNull.Value)
                {
                    e.Value = Convert.ToInt32(1);

                    e.ParsingApplied = true;
                    return;
                }
                Int32 n = 1;
                // When the text is not an integer, TryParse sets n to 0, overwriting the initial
                // 1, so the clamp below turns it into 1. Examples: "abc" gives 1, "0" gives 1,
                // "1500" gives 999, "12" gives 12.
                Int32.TryParse(e.Value.ToString(), out n);

                if (n < 1)
                {
                    e.Value = Convert.ToInt32(1);
                }
                else if (n > 999)
                {
                    e.Value = Convert.ToInt32(999);
                }
                else
                {
                    e.Value = Convert.ToInt32(n);
                }
                // Setting ParsingApplied tells the grid to take e.Value as the final typed value
                // instead of running its own conversion.
                e.ParsingApplied = true;
            }
        }
        private void gridParts_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Logs the failing row, column and context together with the exception.
            Trace.Write(ErrorHandling.ErrorReporter(string.Format("gridParts_DataError row {0} column {1} during {2}", e.RowIndex, e.ColumnIndex, e.Context.ToString()), e.Exception));
            // Cancel is set to true, which keeps the grid from raising its default error dialog
            // for this error.
            e.Cancel = true;
        }

        /// <summary>
        /// Maps the grid's current cell to the matching column of dsUserData.ProbePartNumber, or
        /// returns null when there is no current cell.
        /// </summary>
        private DataColumn GetDataColumn()
        {
            DataGridViewCell cl = gridParts.CurrentCell;
            if (cl == null == true)
            {
                return null;
            }
            return GetDataColumn(cl.ColumnIndex);
        }
        /// <summary>
        /// The grid column's Name is used as the key into the data table's columns. An invalid
        /// index throws and is caught, so every failure returns null instead of propagating.
        /// </summary>
        private DataColumn GetDataColumn(int ColumnIndexInView)
        {
            try
            {
                return dsUserData.ProbePartNumber.Columns[gridParts.Columns[ColumnIndexInView].Name];
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the part row under the grid's current cell, or null when there is no current
        /// cell.
        /// </summary>
        private ProbePartNumberRow GetPartsRowFromGrid()
        {
            DataGridViewCell cl = gridParts.CurrentCell;
            if (cl == null == true)
            {
                return null;
            }
            return GetPartsRowFromGrid(cl.RowIndex);
        }
        private ProbePartNumberRow GetPartsRowFromGrid(int RowIndexInView)
        {
            try
            {
                // The grid's empty new-row placeholder has no DataBoundItem. The cast then yields
                // null, reading Row throws, and the catch returns null. The same applies to an
                // out-of-range index.
                object rw_o = gridParts.Rows[RowIndexInView].DataBoundItem;
                DataRowView rw = (DataRowView)rw_o;
                return (ProbePartNumberRow)rw.Row;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Refreshes the toolbar state first and then mirrors it onto the menu items, so the
        /// context menu and the toolbar always agree at the moment the menu opens.
        /// </summary>
        private void ctxtPartsGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Idle_PartsUI();

            ctxtPartsGridMoveUp.Enabled = btnPartMoveUp.Enabled;
            ctxtPartsGridDelete.Enabled = btnPartDelete.Enabled;
            ctxtPartsGridMoveDown.Enabled = btnPartMoveDown.Enabled;
            ctxtPartsGridCopy.Enabled = btnPartCopy.Enabled;
            ctxtPartsGridPaste.Enabled = btnPartPaste.Enabled;

        }

        private void ctxtPartsGridMoveUp_Click(object sender, EventArgs e)
        {
            PartsMoveUp();
        }

        private void ctxtPartsGridDelete_Click(object sender, EventArgs e)
        {
            PartsDelete();
        }

        private void ctxtPartsGridMoveDown_Click(object sender, EventArgs e)
        {
            PartsMoveDown();
        }

        private void ctxtPartsGridCopy_Click(object sender, EventArgs e)
        {
            PartsCopyFromPartGrid();
        }

        private void ctxtPartsGridPaste_Click(object sender, EventArgs e)
        {
            PartsPasteFromPartGrid();
        }

        private void btnPartMoveUp_Click(object sender, EventArgs e)
        {
            PartsMoveUp();
        }

        private void btnPartDelete_Click(object sender, EventArgs e)
        {
            PartsDelete();
        }

        private void btnPartMoveDown_Click(object sender, EventArgs e)
        {
            PartsMoveDown();
        }

        private void btnPartCopy_Click(object sender, EventArgs e)
        {
            PartsCopyFromPartGrid();
        }

        private void btnPartPaste_Click(object sender, EventArgs e)
        {
            PartsPasteFromPartGrid();
        }

        private void btnFluidInfo_Click(object sender, EventArgs e)
        {
            // Does nothing while no fluid is selected; otherwise the fluid's information is shown
            // as a help tip anchored to btnFluidInfo.
            if (Fluid.SelectedValue == null == true || Fluid.SelectedValue == DBNull.Value)
            {
                return;
            }
            ShowFluidInfo(dsFluids.GetFluidLibraryRow(Fluid.SelectedValue.ToString()), true);
        }

        /// <summary>
        /// Reordering is left to the row's own MoveUp. Nothing happens when no data row is current.
        /// </summary>
        private void PartsMoveUp()
        {
            ProbePartNumberRow rw = GetPartsRowFromGrid();
            if (rw == null == true)
            {
                return;
            }
            rw.MoveUp();
        }
        private void PartsDelete()
        {
            ProbePartNumberRow rwPart = GetPartsRowFromGrid();
            if (rwPart == null == true)
            {
                return;
            }

            // Asks for confirmation, showing the part's model code or an unknown-code text.
            // Button2 (No) is the default, so pressing Enter does not delete. Any answer other
            // than Yes aborts.
            if (global::CustomItems.MessageBox.Show(Properties.Resources.Query_DeletePart, rwPart.IsModel_ModelCodeNull() == true ? Properties.Resources.ModelCode_Unknown : rwPart.Model_ModelCode, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            try
            {
                //Program wants to delete row, suppress some events to speed up code.
                FormBusy = FormEventHandling.Busy;

                //Trigger group undo/redo so both actions are in one undo/redo
                _Undo.GroupUndos = true;
                // The binding position is the 0-based form of the row's DisplayIndex.
                bindingSrc.RemoveAt(rwPart.DisplayIndex - 1);
                _Undo.GroupUndos = false;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("PartsDelete", ex));
            }
            finally
            {
                // Runs even when removal throws, so FormBusy is returned to Default.
                FormBusy = FormEventHandling.Default;
            }
            // When the last part has been removed, a fresh part is added so the binding source
            // never stays empty.
            if (bindingSrc.Count < 1)
            {
                bindingSrc.AddNew();
            }
        }
        /// <summary>
        /// Reordering is left to the row's own MoveDown. Nothing happens when no data row is
        /// current.
        /// </summary>
        private void PartsMoveDown()
        {
            ProbePartNumberRow rw = GetPartsRowFromGrid();
            if (rw == null == true)
            {
                return;
            }
            rw.MoveDown();

        }
        /// <summary>
        /// Passes the current part's DisplayIndex to CopyPart, or null when no data row is current.
        /// </summary>
        private void PartsCopyFromPartGrid()
        {
            ProbePartNumberRow rw = GetPartsRowFromGrid();
            if (rw == null == false)
            {
                CopyPart(rw.DisplayIndex);
            }
            else
            {
                CopyPart(null);
            }
        }
        /// <summary>
        /// Passes the current part's DisplayIndex to PastePart, or null when no data row is
        /// current.
        /// </summary>
        private void PartsPasteFromPartGrid()
        {
            ProbePartNumberRow rw = GetPartsRowFromGrid();
            if (rw == null == false)
            {
                PastePart(rw.DisplayIndex);
            }
            else
            {
                PastePart(null);
            }
        }

        /// <summary>
        /// Shows a fluid's details formatted with the form's current pressure, temperature and
        /// density units. When bInHelpTip is true the text is wrapped in a paragraph and shown as a
        /// tip beside btnFluidInfo. Otherwise it goes to the description window under the fluid's
        /// name. A null row shows nothing.
        /// </summary>
        private void ShowFluidInfo(SupportedFluids.FluidLibraryRow rwF, bool bInHelpTip)
        {
            if (rwF == null == true) { return; }
            if (bInHelpTip == true)
            {
                frmHelpTip.ShowHelpTip(btnFluidInfo, "<p>" + rwF.Info(uPressure, uTemperature, uDensity) + "</p>");
            }
            else
            {
                UpdateDescription(rwF.Fluid, rwF.Info(uPressure, uTemperature, uDensity), null);
            }
        }

        private void txtSearchParts_TextChanged(object sender, EventArgs e)
        {
            // The search button is only usable while there is search text.
            btnSearchParts.Enabled = txtSearchParts.Text.Length > 0;
        }

        private void txtSearchParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // SuppressKeyPress keeps Enter from reaching the text box, and the search then
                // runs as if the button had been clicked.
                e.SuppressKeyPress = true;
                btnSearchParts_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Searches part rows for the entered text. No match shows an information message and
        /// leaves the text in place. Exactly one match jumps straight to that part. Several matches
        /// open a picker dialog. After a successful jump the search text is cleared, which also
        /// disables the search button through TextChanged. Exceptions are logged, not shown.
        /// </summary>
        private void btnSearchParts_Click(object sender, EventArgs e)
        {
            try
            {
                List<ProbePartNumberRow> results = dsUserData.ProbePartNumber.SearchParts(txtSearchParts.Text);

                if (results.Count <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format(Properties.Resources.Error_SearchNotFound, txtSearchParts.Text), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (results.Count == 1)
                {
                    bindingSrc.Position = results[0].DisplayIndex - 1;
                    sidebarDesignFluid_Click(this, EventArgs.Empty);
                    txtSearchParts.Text = string.Empty;
                }
                else
                {
                    frmSearchResults f = new frmSearchResults(results, txtSearchParts.Text);

                    // Places the results dialog from the navigator's converted location, shifted
                    // right by half the navigator's width and down by its height.
                    Point pt = partNavigator.PointToScreen(partNavigator.Location);
                    pt.Offset((partNavigator.ClientSize.Width/2),partNavigator.ClientSize.Height);
                    f.Location = pt;
                    DialogResult dr = f.ShowDialog(this);
                    // A cancelled dialog, or one that returns no selection, leaves the current
                    // part and the search text unchanged.
                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                    int? i = f.SelectedDisplayIndex;
                    if (i.HasValue == false)
                    {
                        return;
                    }
                    // The selected DisplayIndex is 1-based, so it is reduced by one to give the
                    // binding position.
                    bindingSrc.Position = (int)i - 1;
                    sidebarDesignFluid_Click(this, EventArgs.Empty);
                    txtSearchParts.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("btnSearchParts_Click", ex));
            }
        }

        /// <summary>
        /// Same handling as gridParts_DataError: log the row, column and context, and cancel the
        /// grid's default error handling.
        /// </summary>
        private void gridTagSerial_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Trace.Write(ErrorHandling.ErrorReporter(string.Format("gridTagSerial_DataError row {0} column {1} during {2}", e.RowIndex, e.ColumnIndex, e.Context.ToString()), e.Exception));
            e.Cancel = true;
        }

        /// <summary>
        /// The quick-help handlers below differ only in the help item and in the control the tip is
        /// anchored to. Several pass btnFluid or btnQuantity rather than their own button, so those
        /// tips appear next to that control.
        /// </summary>
        private void btnFluid_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.Fluid);
        }

        private void btnFluidCategory_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidCategory);
        }

        private void btnFluidPressure_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidPressure);
        }

        private void btnFluidTemperature_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidTemperature);
        }

        private void btnFluidDensity_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidDensity);
        }

        private void btnFluidZFactor_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidZFactor);
        }

        private void btnFluidViscosity_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.FluidViscosity);
        }

        private void btnMeterMaxFlow_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.MeterMaxFlow);
        }

        private void btnPipeDiameterOrHeight_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.PipeDiameterOrHeight);
        }
        private void btnModelSpecificDimensions_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnModelSpecificDimensions, QuickHelpItem.ModelSpecificDimensions);
        }

        private void btnKFactor_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnQuantity, QuickHelpItem.ProbeKFactor);
        }

        private void btnQuantity_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnQuantity, QuickHelpItem.ProbeQuantity);
        }

        private void btnProbeMtl_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnProbeMtl, QuickHelpItem.ProbeMaterial);
        }

        private void btnIsoValve_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnIsoValve, QuickHelpItem.IsoValve);
        }

        private void btnPipeFittingsMtl_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnPipeFittingsMtl, QuickHelpItem.PipeFittingsMaterial);
        }

        private void btnDPConnection_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnDPConnection, QuickHelpItem.DPConnection);
        }

        private void btnFlange_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFlange, QuickHelpItem.Flange);
        }

        private void btnResultsUnits_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnQuantity, QuickHelpItem.ResultsUnitAndFormat);
        }

        private void btnCustomerData_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.CustomerDataTab);
        }

        private void btnCheckList_Click(object sender, EventArgs e)
        {
            DisplayQuickHelp(btnFluid, QuickHelpItem.CheckListTab);
        }

        /// <summary>
        /// Looks up the help content for the item in dsHelp and shows it as a tip anchored to ctrl.
        /// </summary>
        private void DisplayQuickHelp(Control ctrl, QuickHelpItem item)
        {
           frmHelpTip.ShowHelpTip(ctrl, dsHelp.HelpItem.GetHelpItem(item));
        }

        /// <summary>
        /// Reports whether the description window exists and is visible. A disposed instance is
        /// dropped here, so the next ShowHideDescriptionWindow creates a new one.
        /// </summary>
        private bool IsDescriptionWindowVisible()
        {
            if (_frmDescription == null == true)
            {
                return false;
            }
            if (_frmDescription.IsDisposed == true)
            {
                _frmDescription = null;
                return false;
            }
            return _frmDescription.Visible;
        }
        /// <summary>
        /// Toggles the description window. Closing a modeless form disposes it, so the next call
        /// finds it disposed, clears the reference through IsDescriptionWindowVisible and builds a
        /// fresh window.
        /// </summary>
        private void ShowHideDescriptionWindow()
        {
            if (IsDescriptionWindowVisible() == true)
            {
                _frmDescription.Close();
                return;
            }
            if (_frmDescription == null == true)
            {
                _frmDescription = new frmDescription();
            }
            _frmDescription.Show(this);
            // The main form is made the owner, the default text is filled in, and focus is then
            // handed back to the main form so the new window does not keep it.
            _frmDescription.Owner = this;
            ShowDefaultDescription();
            this.Select();
        }
        private void ShowDefaultDescription()
        {
            UpdateDescription(Properties.Resources.Description_DefaultTitle, Properties.Resources.Description_DefaultText, null);
        }
        /// <summary>
        /// Fills the description window for whichever control has focus, using the current part
        /// row. Nothing happens if either is missing. An open ComboTree popup is left alone. A
        /// ComboTree with no selection shows the default text. Each branch below updates only when
        /// the row's field is not null and the lookup finds a row. Otherwise the window keeps its
        /// previous content.
        /// </summary>
        private void UpdateDescription()
        {
            Control ctrl = GetFocusedControl(this.Controls);
            ProbePartNumberRow rwPart = GetRow();

            if (ctrl == null == true || rwPart == null == true)
            {
                return;
            }

            if (ctrl.GetType() == typeof(DevComponents.DotNetBar.Controls.ComboTree))
            {
                DevComponents.DotNetBar.Controls.ComboTree c = (DevComponents.DotNetBar.Controls.ComboTree)ctrl;
                if (c.IsPopupOpen == true)
                {
                    return;
                }
                else
                {
                    if (c.SelectedValue == null == true)
                    {
                        ShowDefaultDescription();
                        return;
                    }
                }
            }


            // Fluid and fluid-category controls both describe the selected fluid. With no fluid
            // selected, control falls through to the model checks, none of which match these
            // controls.
            if (ctrl.Name == Fluid.Name || ctrl.Name == FluidCategory.Name)
            {
                if (Fluid.SelectedValue == null == false)
                {
                    ShowFluidInfo(dsFluids.GetFluidLibraryRow(Fluid.SelectedValue.ToString()), false);
                    return;
                }
            }

            // For the model number, the row's internal diameter, when set, is passed along so the
            // long description can include size-dependent information in the current units. The
            // model's language image is attached.
            if (ctrl.Name == ModelNo.Name == true && rwPart.IsModel_ModelCodeNull() == false)
            {
                Double? PipeDiameter = null;
                if (rwPart == null == false)
                {
                    if (rwPart.IsModel_InternalDiameterNull() == false)
                    {
                        PipeDiameter = rwPart.Model_InternalDiameter;
                    }
                }

                ModelDataRow rw = dsModels.ModelData.GetModel(rwPart.Model_ModelCode);
                if (rw == null == false)
                {
                    UpdateDescription(rw.ShortName, rw.GetLongDescriptionWithInfo(PipeDiameter, rwPart, uPressure, uTemperature, uDiffPress, uLength, dsLookups), ModelNo_GetImage(rw));
                    return;
                }
            }
            else if (ctrl.Name == Model_ProbeMaterial.Name == true && rwPart.IsModel_ProbeMaterialNull() == false)
            {
                MaterialDataRow rw = dsModels.MaterialData.FindByMaterial(rwPart.Model_ProbeMaterial);
                if (rw == null == false)
                {
                    UpdateDescription(rw.ShortName, rw.LongDescription, null);
                    return;
                }
            }
            else if (ctrl.Name == Model_IsoValve.Name == true && rwPart.IsModel_IsoValveNull() == false)
            {
                IsoValveDataRow rw = dsModels.IsoValveData.GetIsoValve(rwPart.Model_IsoValve);
                if (rw == null == false)
                {
                    UpdateDescription(rw.ShortName, rw.LongDescription, Model_IsoValve_GetImage(rw));
                    return;
                }
            }
            else if (ctrl.Name == Model_PipeMaterial.Name == true && rwPart.IsModel_PipeMaterialNull() == false)
            {
                MaterialDataRow rw = dsModels.MaterialData.FindByMaterial(rwPart.Model_PipeMaterial);
                if (rw == null == false)
                {
                    UpdateDescription(rw.ShortName, rw.LongDescription, null);
                    return;
                }
            }
            else if (ctrl.Name == Model_DPConnection.Name == true && rwPart.IsModel_DPConnectionNull() == false)
            {
                DPConnDataRow rw = dsModels.DPConnData.GetDPConn(rwPart.Model_DPConnection);
                if (rw == null == false)
                {
                    UpdateDescription(rw.ShortName, rw.LongDescription, Model_DPConnection_GetImage(rw));
                    return;
                }
            }
            else if (ctrl.Name == Model_Flange.Name == true && rwPart.IsModel_FlangeNull() == false)
            {
                FlangeDataRow rw = dsModels.FlangeData.GetFlange(rwPart.Model_Flange);
                if (rw == null == false)
                {
                    // Flanges use the flange code as the title and the short name as the body
                    // text, with no image.
                    UpdateDescription(rw.FlangeCode, rw.ShortName, null);
                    return;
                }
            }
        }
        /// <summary>
        /// Sends the texts and image to the description window. Nothing is done when the window was
        /// never created, and a disposed window is only forgotten, so updates cost nothing while it
        /// is closed.
        /// </summary>
        private void UpdateDescription(string ShortName, string LongDescription, Image img)
        {
            if (_frmDescription == null == true)
            {
                return;
            }
            if (_frmDescription.IsDisposed == true)
            {
                _frmDescription = null;
                return;
            }

            _frmDescription.SetShortNameLongDescriptionAndImage(ShortName, LongDescription, img);
        }

        /// <summary>
        /// The image lookups below come in pairs. The key overload returns null for a null or empty
        /// key and otherwise looks up the data row. The row overload returns null for a null row
        /// and otherwise fetches the image for the row's TextString in the current language.
        /// </summary>
        private Image ModelNo_GetImage(string PK)
        {
            if (string.IsNullOrEmpty(PK) == true) { return null; }
            return ModelNo_GetImage(dsModels.ModelData.GetModel(PK));
        }

        private Image ModelNo_GetImage(ModelDataRow rw)
        {
            if (rw == null == true) { return null; }
            return dsTxtStrs.GetImageForLanguage(rw.TextString);
        }

        private Image Model_IsoValve_GetImage(string PK)
        {
            if (string.IsNullOrEmpty(PK) == true) { return null; }
            return Model_IsoValve_GetImage(dsModels.IsoValveData.GetIsoValve(PK));
        }
        private Image Model_IsoValve_GetImage(IsoValveDataRow rw)
        {
            if (rw == null == true) { return null; }
            return dsTxtStrs.GetImageForLanguage(rw.TextString);
        }

        private Image Model_DPConnection_GetImage(string PK)
        {
            if (string.IsNullOrEmpty(PK) == true) { return null; }
            return Model_DPConnection_GetImage(dsModels.DPConnData.GetDPConn(PK));
        }
        private Image Model_DPConnection_GetImage(DPConnDataRow rw)
        {
            if (rw == null == true) { return null; }
            return dsTxtStrs.GetImageForLanguage(rw.TextString);
        }

        private Image Accessories_GetImage(string PK)
        {
            if (string.IsNullOrEmpty(PK) == true) { return null; }
            return Accessories_GetImage(dsModels.AccessoryData.GetAccessory(PK));
        }
        private Image Accessories_GetImage(AccessoryDataRow rw)
        {
            if (rw == null == true) { return null; }
            return dsTxtStrs.GetImageForLanguage(rw.TextString);
        }

        /// <summary>
        /// Called as a fluid list item gains focus. A null or DBNull value restores the default
        /// description. Any exception is swallowed, so moving through the list never raises an
        /// error.
        /// </summary>
        private void Fluid_ItemGotFocus(object sender, object Value, bool bEnabled)
        {
            try
            {
                if (Value == null == true || Value == DBNull.Value)
                {
                    ShowDefaultDescription();
                    return;
                }
                ShowFluidInfo(dsFluids.GetFluidLibraryRow(Value.ToString()), false);
            }
            catch { }
        }
        /// <summary>
        /// Same pattern for model items, using the current part's internal diameter, when set, to
        /// build the long description. Any exception is swallowed and leaves the window as it was.
        /// </summary>
        private void ModelNo_ItemGotFocus(object sender, object Value, bool bEnabled)
        {
            try
            {
                if (Value == null == true || Value == DBNull.Value)
                {
                    ShowDefaultDescription();
                    return;
                }
                Double? PipeDiameter = null;
                ProbePartNumberRow rwPart = GetRow();
                if (rwPart == null == false)
                {
                    if (rwPart.IsModel_InternalDiameterNull() == false)
                    {
                        PipeDiameter = rwPart.Model_InternalDiameter;
                    }
                }

                ModelDataRow rw = dsModels.ModelData.GetModel(Value.ToString());
                UpdateDescription(rw.ShortName, rw.GetLongDescriptionWithInfo(PipeDiameter, rwPart, uPressure, uTemperature, uDiffPress, uLength, dsLookups), ModelNo_GetImage(rw));
            }
            catch { }
        }

        /// <summary>
        /// Isolation valve items: a null value shows the default text, otherwise the valve's
        /// descriptions and image. Exceptions are swallowed.
        /// </summary>
        private void IsoValve_ItemGotFocus(object sender, object Value, bool bEnabled)
        {
            try
            {
                if (Value == null == true || Value == DBNull.Value)
                {
                    ShowDefaultDescription();
                    return;
                }
                IsoValveDataRow rw = dsModels.IsoValveData.GetIsoValve(Value.ToString());
                UpdateDescription(rw.ShortName, rw.LongDescription, Model_IsoValve_GetImage(rw));
            }
            catch { }
        }
        /// <summary>
        /// DP connection items: a null value shows the default text, otherwise the connection's
        /// descriptions and image. Exceptions are swallowed.
        /// </summary>
        private void DPConnection_ItemGotFocus(object sender, object Value, bool bEnabled)
        {
            try
            {
                if (Value == null == true || Value == DBNull.Value)
                {
                    ShowDefaultDescription();
                    return;
                }
                DPConnDataRow rw = dsModels.DPConnData.GetDPConn(Value.ToString());
                UpdateDescription(rw.ShortName, rw.LongDescription, Model_DPConnection_GetImage(rw));
            }
            catch { }
        }

        /// <summary>
        /// Accessory items: a null value shows the default text, otherwise the accessory's
        /// descriptions and image. Exceptions are swallowed.
        /// </summary>
        private void Accessory_ItemGotFocus(object sender, object Value, bool bEnabled)
        {
            try
            {
                if (Value == null == true || Value == DBNull.Value)
                {
                    ShowDefaultDescription();
                    return;
                }
                AccessoryDataRow rw = dsModels.AccessoryData.GetAccessory(Value.ToString());
                UpdateDescription(rw.ShortName, rw.LongDescription, Accessories_GetImage(rw));
            }
            catch { }
        }

        /// <summary>
        /// Loads the check list of the part currently returned by GetRow.
        /// </summary>
        private void LoadCheckListToUI()
        {
            LoadCheckListToUI(GetRow());
        }

        private void LoadCheckListToUI(ProbePartNumberRow rwPart)
        {
            try
            {
                // While the form is Busy, the CheckedChanged handlers return early, so the resets
                // and loaded values below are not written back as edits.
                FormBusy = FormEventHandling.Busy;

                // Every control is cleared first. A null part, or a part with no check-list rows,
                // therefore shows an empty list with both free-text boxes disabled.
                chkIDSet.Checked = false;
                chkWallThick.Checked = false;
                chkStandoff.Checked = false;
                chkOrientation.Checked = false;

                chkOther1.Checked = false;
                chkOther1.Enabled = false;
                txtOther1.Text = string.Empty;

                chkOther2.Checked = false;
                chkOther2.Enabled = false;
                txtOther2.Text = string.Empty;

                if (rwPart == null == true)
                {
                    return;
                }
                CheckListRow[] rws = rwPart.GetCheckListRows();
                foreach (CheckListRow rw in rws)
                {
                    // Deleted rows are skipped because their current values can no longer be read.
                    if (rw.RowState != DataRowState.Deleted)
                    {
                        // Index 1 to 4 map to the fixed check boxes. Index 5 and 6 are the
                        // free-text entries, whose text comes from ShortName.
                        switch (rw.Index)
                        {
                            case 1:
                                chkIDSet.Checked = rw.Ticked;
                                break;
                            case 2:
                                chkWallThick.Checked = rw.Ticked;
                                break;
                            case 3:
                                chkStandoff.Checked = rw.Ticked;
                                break;
                            case 4:
                                chkOrientation.Checked = rw.Ticked;
                                break;
                            case 5:
                                txtOther1.Text = rw.ShortName;
                                if (string.IsNullOrEmpty(rw.ShortName) == true)
                                {
                                    // With empty text, continue moves to the next row and leaves
                                    // the check box disabled and unticked.
                                    continue;
                                }
                                chkOther1.Enabled = true;
                                chkOther1.Checked = rw.Ticked;
                                break;
                            case 6:
                                txtOther2.Text = rw.ShortName;
                                if (string.IsNullOrEmpty(rw.ShortName) == true)
                                {
                                    continue;
                                }
                                chkOther2.Enabled = true;
                                chkOther2.Checked = rw.Ticked;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("LoadCheckListToUI", ex));
            }
            finally
            {
                // Restores normal event handling even if loading fails or returns early for a null
                // part.
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// Inserts, updates or deletes the check-list row keyed by part PK and index. An empty
        /// shortname means no entry: an existing row is deleted, and no row is created. Example:
        /// clearing the first free-text box and leaving it calls this with index 5 and empty text,
        /// which deletes that row.
        /// </summary>
        private void UpdateCheckList(Guid PK, int index, bool ticked, string shortname)
        {
            CheckListRow rw = dsUserData.CheckList.FindByProbePartNumberIndex(PK, index);
            if (rw == null == true)
            {
                if (string.IsNullOrEmpty(shortname) == false)
                {
                    rw = dsUserData.CheckList.NewCheckListRow();
                    rw.ProbePartNumber = PK;
                    rw.Index = index;
                    rw.ShortName = shortname;
                    rw.Ticked = ticked;
                    dsUserData.CheckList.AddCheckListRow(rw);
                }
            }
            else
            {
                if (string.IsNullOrEmpty(shortname) == false)
                {
                    // BeginEdit and EndEdit apply both field changes as one edit.
                    rw.BeginEdit();
                    rw.Ticked = ticked;
                    rw.ShortName = shortname;
                    rw.EndEdit();
                }
                else
                {
                    rw.Delete();
                }
            }
        }

        /// <summary>
        /// The fixed entries pass the check box's own caption as the short name, so a row is stored
        /// as long as that caption is not empty. The index numbers here must match the cases in
        /// LoadCheckListToUI.
        /// </summary>
        private void chkIDSet_CheckedChanged(object sender, EventArgs e)
        {
            // Skips changes made while the check list is being loaded.
            if (FormBusy != FormEventHandling.Default) { return; }
            ProbePartNumberRow rw = GetRow();
            if (rw == null == true) { return; }
            UpdateCheckList(rw.PK, 1, chkIDSet.Checked, chkIDSet.Text);
        }

        /// <summary>
        /// Same as chkIDSet_CheckedChanged, stored under index 2.
        /// </summary>
        private void chkWallThick_CheckedChanged(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default) { return; }
            ProbePartNumberRow rw = GetRow();
            if (rw == null == true) { return; }
            UpdateCheckList(rw.PK, 2, chkWallThick.Checked, chkWallThick.Text);
        }

        /// <summary>
        /// Same as chkIDSet_CheckedChanged, stored under index 3.
        /// </summary>
        private void chkStandoff_CheckedChanged(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default) { return; }
            ProbePartNumberRow rw = GetRow();
            if (rw == null == true) { return; }
            UpdateCheckList(rw.PK, 3, chkStandoff.Checked, chkStandoff.Text);
        }

        /// <summary>
        /// Same as chkIDSet_CheckedChanged, stored under index 4.
        /// </summary>
        private void chkOrientation_CheckedChanged(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default) { return; }
            ProbePartNumberRow rw = GetRow();
            if (rw == null == true) { return; }
            UpdateCheckList(rw.PK, 4, chkOrientation.Checked, chkOrientation.Text);
        }

        /// <summary>
        /// Saves the first free-text entry when the text box loses focus. The box's text decides
        /// whether its check box can be ticked, and the entry is stored under index 5 with the
        /// check box's current state. Empty text removes the stored entry through UpdateCheckList.
        /// </summary>
        private void txtOther1_Leave(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default) { return; }
            ProbePartNumberRow rw = GetRow();
            if (rw == null == true) { return; }

            if (string.IsNullOrEmpty(txtOther1.Text) == true)
            {
                chkOther1.Enabled = false;
            }
            else
            {
                chkOther1.Enabled = true;
            }
            UpdateCheckList(rw.PK, 5, chkOther1.Checked, txtOther1.Text);
        }
      
    }

}
