/*
 * Handles the main form's input areas. Entering a section marks it in the sidebar. Unit linking
 * copies one unit into related flow or pipe columns. The file also covers pipe shape, undo and
 * redo, the flange drop-down panel with its keyboard handling and linked lists, and the accessory
 * galleries, which are loaded from the current row and written back to it. Most handlers share
 * FormBusy: they return early unless it is Default, set Busy while they change rows or controls,
 * and restore Default in finally. That way, change events raised by their own writes do not
 * re-enter. Multi-column edits also set _Undo.GroupUndos around the work and clear it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using static FlowMeter.ProbeData;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace FlowSizeTool
{
	public partial class frmMain : Office2007RibbonForm
	{
		#region form events

		/// <summary>
		/// Each Enter handler only passes its own InputArea value to SetAreaChecktoSidebar, so the
		/// sidebar follows whichever section gains focus.
		/// </summary>
		private void Flow_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.Flow);
		}

		private void Dimensions_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.Dimensions);
		}

		private void Model_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.Model);
		}

		private void Mandatory_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.MandatoryItems);
		}

		private void Accessories_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.Accessory);
		}

		private void Results_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.Results);
		}

		private void Customer_Enter(object sender, EventArgs e)
		{
			SetAreaChecktoSidebar(InputArea.CustomerData);
		}

		private void Quote_Enter(object sender, EventArgs e)
		{
            SetAreaChecktoSidebar(InputArea.Quote);
		}

		private void Specification_Enter(object sender, EventArgs e)
		{
            SetAreaChecktoSidebar(InputArea.Specification);
		}

		#endregion

		#region flow and dimensions unit management
		/// <summary>
		/// When the link box is ticked, copies MeterMaxFlowUnits into the other flow unit columns
		/// and reports the column change. Nothing happens without a current row or while FormBusy
		/// is not Default.
		/// </summary>
		private void ChangeFlowUnitLinking()
		{
			FlowMeter.ProbePart.ProbePartNumberRow myRow = GetRow();
			if (myRow == null) return;

			// Keeps this method from running again from change events raised by the writes below,
			// or by another handler that already holds FormBusy.
			if (FormBusy != FormEventHandling.Default) return;

			if (chkLinkUnitsFlow.Checked)
			{
				try
				{
					FormBusy = FormEventHandling.Busy;
					_Undo.GroupUndos = true;

					// Passing true makes SyncFlowUnits wrap its four writes in its own
					// BeginEdit/EndEdit.
					SyncFlowUnits(myRow, myRow.MeterMaxFlowUnits, true);
					// Typed rows throw when a DBNull column is read through its property, so the
					// null check must come before reading MeterMaxFlowUnits.
					ColumnChanged(myRow, dsUserData.ProbePartNumber.MeterMaxFlowUnitsColumn,
						myRow.IsMeterMaxFlowUnitsNull() ? null : myRow.MeterMaxFlowUnits);
				}
				catch (Exception tle)
				{
					Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ChangeFlowUnitLinking", tle));
				}
				finally
				{
					FormBusy = FormEventHandling.Default;
					_Undo.GroupUndos = false;
				}
			}
			// Runs whether or not linking is ticked, so unticking the box also refreshes the flow
			// display.
			UpdateUI_Flow(myRow);
		}

		/// <summary>
		/// Dimension version of flow unit linking: it copies PipeDiameterOrHeightUnits into the
		/// other pipe unit columns, recalculates the pipe dimensions and reports the change.
		/// </summary>
		private void ChangeDimensionUnitLinking()
		{
			FlowMeter.ProbePart.ProbePartNumberRow myRow = GetRow();
			if (myRow == null) return;

			if (FormBusy != FormEventHandling.Default) return;

			if (chkLinkUnitsDimensions.Checked)
			{
				try
				{
					FormBusy = FormEventHandling.Busy;
					_Undo.GroupUndos = true;

					SyncPipeUnits(myRow, myRow.PipeDiameterOrHeightUnits);
					// Called only after all four pipe unit columns hold the same unit.
					CalcPipeDimensions(myRow, null, true);
					ColumnChanged(myRow,
						dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn,
						myRow.PipeDiameterOrHeightUnits);
				}
				catch (Exception tle)
				{
					Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ChangeDimensionUnitLinking", tle));
				}
				finally
				{
					FormBusy = FormEventHandling.Default;
					_Undo.GroupUndos = false;
				}
			}
			UpdateUI_Dimensions(myRow);
		}

		/// <summary>
		/// Writes one unit string into all four flow unit columns. A null or DBNull unit becomes an
		/// empty string, so these columns are never left DBNull by this method. After each write,
		/// ReadValue on the matching control's first binding pulls the new value into that control
		/// without resetting the whole binding source. Each control must have at least one binding,
		/// or indexing DataBindings[0] throws.
		/// </summary>
		private void SyncFlowUnits(FlowMeter.ProbePart.ProbePartNumberRow rw, object unitObj, bool bBeginEndEdit)
		{
			// A false flag lets a caller fold these writes into an edit it already has open.
			if (bBeginEndEdit) rw.BeginEdit();

			if (unitObj == null || unitObj == DBNull.Value) unitObj = string.Empty;

			rw.MeterMaxFlowUnits = unitObj.ToString();
			MeterMaxFlow.DataBindings[0].ReadValue();

			rw.MaximumFlowUnits = unitObj.ToString();
			MaximumFlowUnits.DataBindings[0].ReadValue();

			rw.NormalFlowUnits = unitObj.ToString();
			NormalFlowUnits.DataBindings[0].ReadValue();

			rw.MinimumFlowUnits = unitObj.ToString();
			MinimumFlowUnits.DataBindings[0].ReadValue();

			if (bBeginEndEdit) rw.EndEdit();
		}

		/// <summary>
		/// Same copy as SyncFlowUnits for the four pipe unit columns, except it always opens and
		/// closes its own edit.
		/// </summary>
		private void SyncPipeUnits(FlowMeter.ProbePart.ProbePartNumberRow rw, object unitObj)
		{
			rw.BeginEdit();

			if (unitObj == null || unitObj == DBNull.Value) unitObj = string.Empty;

			rw.PipeDiameterOrHeightUnits = unitObj.ToString();
			PipeDiameterOrHeightUnits.DataBindings[0].ReadValue();

			rw.PipeRectangularWidthUnits = unitObj.ToString();
			PipeRectangularWidthUnits.DataBindings[0].ReadValue();

			rw.PipeOutsideMeasurementUnits = unitObj.ToString();
			PipeOutsideMeasurementUnits.DataBindings[0].ReadValue();

			rw.PipeWallThicknessUnits = unitObj.ToString();
			PipeWallThicknessUnits.DataBindings[0].ReadValue();

			rw.EndEdit();
		}
		#endregion

		private void ChangePipeShape()
		{
			FlowMeter.ProbePart.ProbePartNumberRow myRow = GetRow();
			if (myRow == null) return;

			if (FormBusy != FormEventHandling.Default) return;

			try
			{
				FormBusy = FormEventHandling.Busy;
				_Undo.GroupUndos = true;

				// The column is written only when the radio disagrees with the row, so reselecting
				// the current shape makes no edit and no ColumnChanged call.
				if (myRow.PipeIsCircular != radCircular.Checked)
				{
					myRow.BeginEdit();
					myRow.PipeIsCircular = radCircular.Checked;
					myRow.EndEdit();
					ColumnChanged(myRow, dsUserData.ProbePartNumber.PipeIsCircularColumn, myRow.PipeIsCircular);
				}
			}
			catch (Exception tle)
			{
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("radCircular_CheckedChanged", tle));
			}
			finally
			{
				FormBusy = FormEventHandling.Default;
				_Undo.GroupUndos = false;
			}
		}

		/// <summary>
		/// FormBusy stays Busy while the row is restored and controls are reloaded, so their change
		/// events do not write back into the row. ResetCurrentItem rebinds the bound controls.
		/// Fluid, accessories and the check list are then reloaded explicitly from the restored
		/// data.
		/// </summary>
		private void Undo()
		{
			try
			{
				FormBusy = FormEventHandling.Busy;
				_Undo.Undo();
				bindingSrc.ResetCurrentItem();
				SetFluidFromData();
				SetAccessoriesFromData();
				LoadCheckListToUI();
			}
			catch (Exception en)
			{
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("Undo", en));
			}
			finally
			{
				FormBusy = FormEventHandling.Default;
			}
			// Runs after finally, so it runs even if the undo threw, and it runs once FormBusy has
			// been reset to Default.
			RefreshAll();
		}

		/// <summary>
		/// Mirror of Undo: it replays the next undone change, then reloads the same controls in the
		/// same order.
		/// </summary>
		private void Redo()
		{
			try
			{
				FormBusy = FormEventHandling.Busy;
				_Undo.Redo();
				bindingSrc.ResetCurrentItem();
				SetFluidFromData();
				SetAccessoriesFromData();
				LoadCheckListToUI();
			}
			catch (Exception en)
			{
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("Redo", en));
			}
			finally
			{
				FormBusy = FormEventHandling.Default;
			}
			RefreshAll();
		}

		private void CustomiseUIforVersion() {
			// default is full-blown user input
		}

		/// <summary>
		/// Only acts when the item is hidden. Every control in pnlDesign whose Top is below the
		/// item's Top moves up by the item's height, and the panel shrinks by the same amount.
		/// Example: item at Top 100, Height 30; a control at 150 moves to 120, one at 80 stays, and
		/// a panel of 400 becomes 370. Calling it twice for the same hidden item shifts everything
		/// twice.
		/// </summary>
		private void ShiftItemsUpForInvisibleItem(Control item) {
			if (item.Visible)
				return;

			foreach (Control ctrl in pnlDesign.Controls) {
				if (ctrl.Top > item.Top)
					ctrl.Top -= item.Height;
			}

			pnlDesign.Height -= item.Height;
		}

		private void mnuToolsCheckForUpdates_Click(object sender, EventArgs e) {
			return;
		}
		/// <summary>
		/// Fills the flange panel from the current row before it opens. Setting _bApplyFlange to
		/// true means a plain close applies the chosen flange; Escape in pnlFlange_KeyDown clears
		/// the flag.
		/// </summary>
		private void Model_Flange_PopupShowing(object sender, EventArgs e) {
			PopulateFlangePanel(GetRow());
			Model_Flange.ButtonDropDown.Image = CustomItems.TextBoxGalleryX.UpImage;
			_bApplyFlange = true;
		}

		private void Model_Flange_PopupClose(object sender, EventArgs e) {
			Model_Flange.ButtonDropDown.Image = null;
			// The row is written only if nothing cleared _bApplyFlange while the panel was open.
			if (_bApplyFlange) SetFlangeFromFlangePanel(GetRow());
		}

        /// <summary>
        /// Rewrites decimals in the flange text as fraction glyphs while typing and keeps the caret
        /// in place. With the caret at the start or end, the whole text is converted and a caret at
        /// the end stays at the new end. Example: "2.5 in" with caret 6 becomes "2½ in" with caret
        /// 5.
        /// </summary>
        private void Model_Flange_TextChanged(object sender, EventArgs e) {
            if (FormBusy != FormEventHandling.Default) return;

            try {
                FormBusy = FormEventHandling.Busy;
                string origStr = Model_Flange.Text;
                int i = Model_Flange.SelectionStart;

                if (i == 0 || i == origStr.Length) {
                    origStr = ReplaceWithNiceFractions(origStr);
                    if (i > 0)
                        i = origStr.Length;
                }
                else {
                    string textBefore = ReplaceWithNiceFractions(origStr.Substring(0, i));
                    string textAfter = ReplaceWithNiceFractions(origStr.Substring(i));

                    i = textBefore.Length;
                    origStr = textBefore + textAfter;
                }

                // Text is assigned only when something changed, which avoids resetting the caret
                // for nothing. FormBusy also makes the TextChanged raised by this assignment
                // return at once.
                if (String.Compare(Model_Flange.Text, origStr, StringComparison.OrdinalIgnoreCase) != 0) {
                    Model_Flange.Text = origStr;
                    Model_Flange.SelectionStart = i;
                }
            } catch (Exception ex) {
                Trace.Write(CustomItems.ErrorHandling.ErrorReporter("Model_Flange_TextChanged", ex));
            } finally {
                FormBusy = FormEventHandling.Default;
            }
        }

        /// <summary>
        /// For each fraction, the regex first turns a "0.x" not preceded by a digit into the glyph
        /// alone, so "0.75" gives "¾" and not "0¾". The plain replace then handles any remaining
        /// ".x". Example: in "10.25" the "0" is preceded by "1", so the regex skips it and the
        /// plain replace gives "10¼".
        /// </summary>
        private string ReplaceWithNiceFractions(string txt) {
            txt = Regex.Replace(txt, @"(?<!\d)0\.25", "¼");
            txt = txt.Replace(".25", "¼");
            txt = Regex.Replace(txt, @"(?<!\d)0\.5", "½");
            txt = txt.Replace(".5", "½");
            txt = Regex.Replace(txt, @"(?<!\d)0\.75", "¾");
            txt = txt.Replace(".75", "¾");
            return txt;
        }

		/// <summary>
		/// Moves focus to the diameter list as soon as the panel shows, so keyboard input goes
		/// straight into the panel.
		/// </summary>
		private void pnlFlange_VisibleChanged(object sender, EventArgs e) {
			if (!pnlFlange.Visible) return;

			lstFlangeDiameter.Select();
			lstFlangeDiameter.Focus();
		}

		/// <summary>
		/// Marking these keys as input keys sends them to pnlFlange_KeyDown instead of letting the
		/// form use them for dialog navigation or for closing.
		/// </summary>
		private void pnlFlange_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			switch (e.KeyCode) {
			case Keys.Tab:
			case Keys.Enter:
			case Keys.Escape:
			case Keys.Up:
			case Keys.Down:
				e.IsInputKey = true;
				break;
			}
		}

		/// <summary>
		/// Up/Down on a flange-standard radio switches to the other radio and checks it. On the
		/// lists, Up/Down returns unhandled, so the lists keep their own arrow behaviour. Tab uses
		/// ManualTabInFlange. Escape clears _bApplyFlange before closing, so the close discards the
		/// choice. Enter or Space on a radio is left to the radio; elsewhere it confirms and
		/// closes.
		/// </summary>
		private void pnlFlange_KeyDown(object sender, KeyEventArgs e) {
			Control focusedControl = GetFocusedControl(pnlFlange.Controls);
			if (focusedControl == null) return;

			switch (e.KeyCode) {
			case Keys.Up:
			case Keys.Down:
				if (focusedControl == radFlangeANSI) {
					radFlangeDIN.Select();
					radFlangeDIN.Focus();
					radFlangeDIN.Checked = true;
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
				else if (focusedControl == radFlangeDIN) {
					radFlangeANSI.Select();
					radFlangeANSI.Focus();
					radFlangeANSI.Checked = true;
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
				return;
			case Keys.Tab:
				if (ManualTabInFlange(focusedControl, e.Modifiers)) {
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
				return;
			case Keys.Escape:
				_bApplyFlange = false;
				Model_Flange.CloseDropDown();
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			case Keys.Enter:
			case Keys.Space:
				if (focusedControl == radFlangeANSI || focusedControl == radFlangeDIN) return;
				_bApplyFlange = true;
				Model_Flange.CloseDropDown();
				e.Handled = true;
				e.SuppressKeyPress = true;
				break;
			}
		}

		/// <summary>
		/// Walks pnlFlange's tab order with GetNextControl, skipping whichever standard radio is
		/// unchecked, so only the checked one is a tab stop. Going forward past the end wraps to
		/// the checked radio; going backward past the start wraps to lstFlangeFace. At most
		/// Controls.Count steps are tried. Returns false if no selectable control was found,
		/// leaving the key unhandled.
		/// </summary>
		private bool ManualTabInFlange(Control ctrl, Keys modifiers) {
			// manual movement from control to control because the flange list panel is a special positioned pane...
			bool bForward = true;
			if ((modifiers & Keys.Shift) == Keys.Shift) bForward = false;

			int loopSecurity = pnlFlange.Controls.Count;
			while (ctrl != null && loopSecurity > 0) {
				loopSecurity--;

				ctrl = pnlFlange.GetNextControl(ctrl, bForward);
				if (ctrl == null) {
					if (bForward) {
						if (radFlangeANSI.Checked) ctrl = radFlangeANSI;
						else ctrl = radFlangeDIN;
					}
					else {
						ctrl = lstFlangeFace;
					}
				}

				else if (ctrl == radFlangeANSI && !radFlangeANSI.Checked) continue;
				else if (ctrl == radFlangeDIN && !radFlangeDIN.Checked) continue;

				if (ctrl.CanSelect) {
					ctrl.Select();
					ctrl.Focus();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Flange lists are filtered by the row's model code only when the row has one and the
		/// flange business rule is not overridden; otherwise an empty code is passed. The current
		/// flange, if found, sets ANSI or DIN; without one, ANSI is the default. FormBusy is Busy
		/// throughout, so the radio and list change handlers return early instead of refilling
		/// lists halfway through.
		/// </summary>
		private void PopulateFlangePanel(FlowMeter.ProbePart.ProbePartNumberRow rw) {
			if (rw == null) return;

			try {
				FormBusy = FormEventHandling.Busy;

				string modelCode = string.Empty;
				if (!rw.IsModel_ModelCodeNull() && !IsBusinessRuleOverridden(BusinessRuleOverride.FlangeChecks))
					modelCode = rw.Model_ModelCode;

				FlowMeter.ProbeData.FlangeDataRow myFlangeData = null;
				if (!rw.IsModel_FlangeNull())
					myFlangeData = dsModels.FlangeData.GetFlange(rw.Model_Flange);

				// first, check what flanges (being ANSI or DIN) are posible
				if (myFlangeData != null) {
					radFlangeANSI.Checked = myFlangeData.IsANSI;
					radFlangeDIN.Checked = !myFlangeData.IsANSI;
				}
				else {
					radFlangeANSI.Checked = true;
					radFlangeDIN.Checked = false;
				}
				dsModels.FillFlangeListOfDiameters(lstFlangeDiameter, modelCode, ShowPasswordedItems, myFlangeData);
				dsModels.FillFlangeListOfPressures(lstFlangePressure, modelCode, ShowPasswordedItems, myFlangeData);
				dsModels.FillFlangeListOfFaces(lstFlangeFace, modelCode, ShowPasswordedItems, myFlangeData);
			} catch (Exception ex) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("PopulateFlangePanel", ex));
			} finally {
				FormBusy = FormEventHandling.Default;
			}
		}

		/// <summary>
		/// Looks up a flange by the three list texts. No match clears Model_Flange, but only if it
		/// was set. A match writes its code unless the row already holds it, compared ignoring
		/// case. Either way the row is edited only when its value really changes.
		/// </summary>
		private void SetFlangeFromFlangePanel(FlowMeter.ProbePart.ProbePartNumberRow rw) {
			if (rw == null) return;

			FlowMeter.ProbeData.FlangeDataRow flangeData = dsModels.FlangeData.GetFlange(lstFlangeDiameter.Text, lstFlangePressure.Text, lstFlangeFace.Text);

			if (flangeData == null) {
				if (!rw.IsModel_FlangeNull()) {
					rw.BeginEdit();
					rw.SetModel_FlangeNull();
					rw.EndEdit();
				}
			}
			else {
				if (!rw.IsModel_FlangeNull() && string.Compare(rw.Model_Flange, flangeData.FlangeCode, StringComparison.OrdinalIgnoreCase) == 0) return;
				rw.BeginEdit();
				rw.Model_Flange = flangeData.FlangeCode;
				rw.EndEdit();
			}
		}

		/// <summary>
		/// Runs when radFlangeANSI's check state changes in either direction. All three lists are
		/// refilled in the order diameter, pressure, face, because each later fill reads the texts
		/// already in the earlier lists. Each list's current text is passed to its own fill too.
		/// </summary>
		private void radFlangeANSI_CheckedChanged(object sender, EventArgs e) {
			if (FormBusy != FormEventHandling.Default) return;

			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			if (rw == null) return;

			try {
				FormBusy = FormEventHandling.Busy;

				string modelCode = string.Empty;
				if (!rw.IsModel_ModelCodeNull() && !IsBusinessRuleOverridden(BusinessRuleOverride.FlangeChecks))
					modelCode = rw.Model_ModelCode;

				dsModels.FillFlangeListOfDiameters(lstFlangeDiameter, modelCode, radFlangeANSI.Checked, ShowPasswordedItems, lstFlangeDiameter.Text);
				dsModels.FillFlangeListOfPressures(lstFlangePressure, modelCode,
					radFlangeANSI.Checked, ShowPasswordedItems, lstFlangeDiameter.Text, lstFlangePressure.Text);
				dsModels.FillFlangeListOfFaces(lstFlangeFace, modelCode, ShowPasswordedItems,
					lstFlangeDiameter.Text, lstFlangePressure.Text, lstFlangeFace.Text);
			} catch (Exception ex) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("radFlangeANSI_CheckedChanged", ex));
			} finally {
				FormBusy = FormEventHandling.Default;
			}
		}

		/// <summary>
		/// The diameter choice filters pressures and then faces; the diameter list itself is not
		/// refilled.
		/// </summary>
		private void lstFlangeDiameter_SelectedIndexChanged(object sender, EventArgs e) {
			if (FormBusy != FormEventHandling.Default) return;

			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			if (rw == null) return;

			try {
				FormBusy = FormEventHandling.Busy;

				string modelCode = string.Empty;
				if (!rw.IsModel_ModelCodeNull() && !IsBusinessRuleOverridden(BusinessRuleOverride.FlangeChecks))
					modelCode = rw.Model_ModelCode;

				dsModels.FillFlangeListOfPressures(lstFlangePressure, modelCode,
					radFlangeANSI.Checked, ShowPasswordedItems, lstFlangeDiameter.Text, lstFlangePressure.Text);
				dsModels.FillFlangeListOfFaces(lstFlangeFace, modelCode, ShowPasswordedItems,
					lstFlangeDiameter.Text, lstFlangePressure.Text, lstFlangeFace.Text);
			} catch (Exception ex) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("radFlangeANSI_CheckedChanged", ex));
			} finally {
				FormBusy = FormEventHandling.Default;
			}
		}

		/// <summary>
		/// Last step of the diameter → pressure → face chain: a pressure change refills only the
		/// face list.
		/// </summary>
		private void lstFlangePressure_SelectedIndexChanged(object sender, EventArgs e) {
			if (FormBusy != FormEventHandling.Default) return;

			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			if (rw == null) return;

			try {
				FormBusy = FormEventHandling.Busy;

				string modelCode = string.Empty;
				if (!rw.IsModel_ModelCodeNull() && !IsBusinessRuleOverridden(BusinessRuleOverride.FlangeChecks))
					modelCode = rw.Model_ModelCode;

				dsModels.FillFlangeListOfFaces(lstFlangeFace, modelCode, ShowPasswordedItems,
					lstFlangeDiameter.Text, lstFlangePressure.Text, lstFlangeFace.Text);
			} catch (Exception ex) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("radFlangeANSI_CheckedChanged", ex));
			} finally {
				FormBusy = FormEventHandling.Default;
			}
		}

		private void lstFlangeRating_SelectedIndexChanged(object sender, EventArgs e) {
			if (FormBusy != FormEventHandling.Default) return;

			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			if (rw == null || rw.IsModel_ModelCodeNull()) return;

			try {
				FormBusy = FormEventHandling.Busy;

			} catch (Exception ex) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("radFlangeANSI_CheckedChanged", ex));
			} finally {
				FormBusy = FormEventHandling.Default;
			}
		}

		/// <summary>
		/// Loads every accessory group of the current row into the galleries; returns false when
		/// there is no row.
		/// </summary>
		private bool SetAccessoriesFromData() {
			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			return SetAccessoriesFromData(rw, FlowMeter.AccessoryGroupNumber.Group_All);
		}

		/// <summary>
		/// Clears the gallery selections of the requested groups, then walks the row's accessories
		/// and re-adds each code whose catalogue group is in grp. Returns false on a null row or an
		/// exception.
		/// </summary>
		private bool SetAccessoriesFromData(FlowMeter.ProbePart.ProbePartNumberRow rw, FlowMeter.AccessoryGroupNumber grp) {
			if (rw == null) return false;

			try {
				// not to be disturbed by primary undo clearing
				_Undo.GroupUndos = true;
				FormBusy = FormEventHandling.Busy;

				// clear orientation or unit group
				if ((grp & (FlowMeter.AccessoryGroupNumber.Orientations | FlowMeter.AccessoryGroupNumber.Units)) > 0) {
					grp |= (FlowMeter.AccessoryGroupNumber.Orientations | FlowMeter.AccessoryGroupNumber.Units);
					AccessoriesOrientationThread.MultipleSelectedValues.Clear();
				}

				// clear head group
				if ((grp & FlowMeter.AccessoryGroupNumber.Heads) == FlowMeter.AccessoryGroupNumber.Heads) {
					AccessoriesHeads.SelectedValue = null;
				}

				//clear pipe fittings group
				if ((grp & FlowMeter.AccessoryGroupNumber.PipeFittings) == FlowMeter.AccessoryGroupNumber.PipeFittings) {
					AccessoriesPipeFittings.MultipleSelectedValues.Clear();
				}

				// clear pipe paint groups
				if ((grp & (FlowMeter.AccessoryGroupNumber.PipePaints)) > 0) {
					grp |= FlowMeter.AccessoryGroupNumber.PipePaints;
					AccessoriesOther.MultipleSelectedValues.Clear();
				}

				// clear gauge group
				if ((grp & FlowMeter.AccessoryGroupNumber.InstrumentationGauges) == FlowMeter.AccessoryGroupNumber.InstrumentationGauges) {
					AccessoriesGauges.SelectedValue = null;
				}

				foreach (FlowMeter.ProbePart.AccessoriesRow rwa in rw.GetAccessoriesRowsInOrder(FlowMeter.AccessoryGroupNumber.Group_All, (FlowMeter.ProbeData.AccessoryDataDataTable)null)) {
					// Deleted rows cannot have their values read, so they are skipped. Codes
					// missing from the catalogue are ignored.
					if (rwa.RowState == DataRowState.Deleted) continue;

					FlowMeter.ProbeData.AccessoryDataRow rwaData = dsModels.AccessoryData.GetAccessory(rwa.AccessoryCode);
					if (rwaData != null && (grp & (FlowMeter.AccessoryGroupNumber)rwaData.Group) != 0) {
						switch ((FlowMeter.AccessoryGroupNumber)rwaData.Group) {
						case FlowMeter.AccessoryGroupNumber.Orientations:
						case FlowMeter.AccessoryGroupNumber.Units:
							AccessoriesOrientationThread.MultipleSelectedValues.Add(rwa.AccessoryCode);
							break;
						case FlowMeter.AccessoryGroupNumber.Heads:
							// Heads and gauges hold a single SelectedValue, so if the row has
							// several of one such group, the last one in order wins.
							AccessoriesHeads.SelectedValue = rwa.AccessoryCode;
							break;
						case FlowMeter.AccessoryGroupNumber.PipeFittings:
							AccessoriesPipeFittings.MultipleSelectedValues.Add(rwa.AccessoryCode);
							break;
						case FlowMeter.AccessoryGroupNumber.InstrumentationGauges:
							AccessoriesGauges.SelectedValue = rwa.AccessoryCode;
							break;
						default:
							AccessoriesOther.MultipleSelectedValues.Add(rwa.AccessoryCode);
							break;
						}
					}
				}

				// Rebuilds the visible text of the three multi-selection galleries from the values
				// just collected.
				AccessoriesOrientationThread.SetTextToMultipleValues("-");
				AccessoriesPipeFittings.SetTextToMultipleValues("-");
				AccessoriesOther.SetTextToMultipleValues("-");
				return true;

			} catch (Exception e) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("SetAccessoriesFromData", e));
				return false;
			} finally {
				_Undo.GroupUndos = false;
				FormBusy = FormEventHandling.Default;
			}
		}

		/// <summary>
		/// Leave parses the typed text (false), while PopupClose reads the gallery's selected
		/// values (true).
		/// </summary>
		private void AccessoriesOrientationThread_Leave(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesOrientationThread, FlowMeter.AccessoryGroupNumber.Orientations | FlowMeter.AccessoryGroupNumber.Units, false);
		}
		private void AccessoriesOrientationThread_PopupClose(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesOrientationThread, FlowMeter.AccessoryGroupNumber.Orientations | FlowMeter.AccessoryGroupNumber.Units, true);
		}

		/// <summary>
		/// Heads and gauges are single-selection, so even on Leave they are read from the selected
		/// value and not from text.
		/// </summary>
		private void AccessoriesHeads_Leave(object sender, EventArgs e) {
			// single selection...which is EndEdit()
			GetAccessoryToData(AccessoriesHeads, FlowMeter.AccessoryGroupNumber.Heads, true);
		}

		private void AccessoriesPipeFittings_Leave(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesPipeFittings, FlowMeter.AccessoryGroupNumber.PipeFittings, false);
		}

		private void AccessoriesPipeFittings_PopupClose(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesPipeFittings, FlowMeter.AccessoryGroupNumber.PipeFittings, true);
		}

		private void AccessoriesOther_Leave(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesOther, FlowMeter.AccessoryGroupNumber.PipePaints, false);
		}

		private void AccessoriesOther_PopupClose(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesOther, FlowMeter.AccessoryGroupNumber.PipePaints, true);
		}

		private void AccessoriesGauges_Leave(object sender, EventArgs e) {
			GetAccessoryToData(AccessoriesGauges, FlowMeter.AccessoryGroupNumber.InstrumentationGauges, true);
		}

		/// <summary>
		/// Writes the gallery to the current row, then always reloads that group from the row. This
		/// happens even if the write failed or changed nothing, so the control always shows what
		/// the row holds.
		/// </summary>
		private bool GetAccessoryToData(CustomItems.TextBoxGalleryX ctrl, FlowMeter.AccessoryGroupNumber grp, bool bFromSelectedValues) {
			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			bool bRet = GetAccessoryToData(rw, ctrl, grp, bFromSelectedValues);
			SetAccessoriesFromData(rw, grp);
			return bRet;
		}

		/// <summary>
		/// Returns false without doing anything while FormBusy is not Default. A single-selection
		/// gallery's SelectedValue is wrapped in a one-item list so both cases share one path.
		/// </summary>
		private bool GetAccessoryToData(FlowMeter.ProbePart.ProbePartNumberRow rwPart, CustomItems.TextBoxGalleryX ctrl, FlowMeter.AccessoryGroupNumber grp, bool bFromSelectedValues) {
			if (FormBusy != FormEventHandling.Default) return false;

			bool bRet = false;
			try {
				FormBusy = FormEventHandling.Busy;
				_Undo.GroupUndos = true;

				if (bFromSelectedValues) {
					if (ctrl.MultipleSelection) {
						bRet = GetAccessoryToDataFromSelectedValues(rwPart, ctrl.MultipleSelectedValues, grp);
					}
					else {
						List<object> vals = new List<object>();
						vals.Add(ctrl.SelectedValue);
						bRet = GetAccessoryToDataFromSelectedValues(rwPart, vals, grp);
					}
				}
				else {
					bRet = GetAccessoryToDataFromTextString(rwPart, ctrl.Text, grp);
				}
			} catch (Exception e) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("GetAccessoryToData", e));
			} finally {
				FormBusy = FormEventHandling.Default;
				_Undo.GroupUndos = false;

				// Results are recomputed only when the row actually changed. This runs after
				// FormBusy and GroupUndos are reset.
				if (bRet) {
					// we're getting results
					ComputeAndDisplayResults(rwPart, false, false, true, false, true);
				}
			}
			return bRet;
		}

		private bool GetAccessoryToDataFromTextString(FlowMeter.ProbePart.ProbePartNumberRow rwPart, string str, FlowMeter.AccessoryGroupNumber grp) {
			if (rwPart == null) return false;

			// Parsing the text into accessory rows is left to the user dataset, which is given the
			// accessory catalogue.
			bool bRet = dsUserData.SetAccessoriesFromTextString(rwPart, str, grp, dsModels.AccessoryData);
			return bRet;
		}

		/// <summary>
		/// Matches the selected values, in order, against the group's existing rows. Example: rows
		/// [A,B,C] and selection [A,D] keep A, change B to D and delete C. Rows [A] and selection
		/// [A,B] keep A and add B. Null, DBNull and unknown codes are skipped without moving the
		/// cursor.
		/// </summary>
		private bool GetAccessoryToDataFromSelectedValues(FlowMeter.ProbePart.ProbePartNumberRow rwPart, List<object> vals, FlowMeter.AccessoryGroupNumber grp) {
			if (rwPart == null) return false;

			try {
				List<FlowMeter.ProbePart.AccessoriesRow> rwas;
				rwas = rwPart.GetAccessoriesRowsInOrder(grp, dsModels.AccessoryData);

				// check the selected item
				int iInsertionCursor = 0;
				bool bChange = false;
				foreach (object v in vals) {
					if (v == null || v == DBNull.Value) continue;

					FlowMeter.ProbeData.AccessoryDataRow rwaData = dsModels.AccessoryData.GetAccessory(v.ToString());
					if (rwaData == null) continue;

					// inserion
					if (iInsertionCursor >= rwas.Count) {
						FlowMeter.ProbePart.AccessoriesRow newRw = dsUserData.Accessories.NewAccessoriesRow();
						newRw.SetNewRow(rwPart, rwaData, dsModels.AccessoryData);
						dsUserData.Accessories.AddAccessoriesRow(newRw);
						bChange = true;
					}
					// changing
					else if (String.Compare(rwas[iInsertionCursor].AccessoryCode, rwaData.Accessory, StringComparison.OrdinalIgnoreCase) != 0) {
						rwas[iInsertionCursor].ChangeAccessory(rwaData, dsModels.AccessoryData);
						bChange = true;
					}
					iInsertionCursor++;
				}

				// kill those that will not be reused
				for (; iInsertionCursor < rwas.Count; iInsertionCursor++) {
					rwas[iInsertionCursor].Delete();
					bChange = true;
				}

				// True only if a row was added, changed or deleted, so reselecting the same list
				// in the same order triggers no recompute. On an exception, edits already made
				// stay in place.
				return bChange;
			} catch (Exception e) {
				Trace.Write(CustomItems.ErrorHandling.ErrorReporter("GetAccessoryToDataFromSelectedValues", e));
				return false;
			}
		}

		/// <summary>
		/// Checks accessories if they are accessible.
		/// </summary>
		/// <remarks>
		/// This checks each accessories if the accessory code is in the whition the intersection of the mandatory flow meter accessories and user accessories.
		/// </remarks>
		private bool CheckAccessories(string fTitle, bool bReportError) {
			string errTxt = string.Empty;

			// The override flag is passed on, and the dataset fills errTxt, which is inserted into
			// the resource message. The method returns false on failure whether or not the message
			// is shown.
			if (!dsUserData.CheckAccessories(dsModels.AccessoryData, IsBusinessRuleOverridden(BusinessRuleOverride.AccessoryChecks), ref errTxt)) {
				if (bReportError) {
					CustomItems.MessageBox.Show(string.Format(FlowSizeTool.Properties.Resources.Error_AccessoriesChanged, errTxt),
						fTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// All four parameters are ignored. The adder comes from the current row's accessories, and
		/// is 0 when there is no row.
		/// </summary>
		private double AccessoryLengthAdder(double? internaldia, double? wallthick, double? flangefitlen, double? isovalvelen) {
			FlowMeter.ProbePart.ProbePartNumberRow rw = GetRow();
			if (rw == null) return 0;

			return rw.LengthAdderFromAccessories(dsModels.AccessoryData);
		}
	}
}
