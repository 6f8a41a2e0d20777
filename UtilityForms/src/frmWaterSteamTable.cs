/*
 * Lets the user enter a pressure and a temperature in any listed unit, converts them to bar
 * absolute and degrees Celsius, and looks up density, water-or-steam state and saturation data in
 * a steam table copied from the caller. Text edits (after a short timer delay), leaving a field,
 * changing a unit and the recompute button all funnel into btnCalc_Click and then Recalculate.
 * Recalculate writes the results into the density box and the message label. A counter-based busy
 * flag stops recalculation while the constructor loads data and while a calculation is already
 * running; the Shown handler picks default units, releases that flag and computes once. An idle
 * handler enables OK only while a density is shown, and public properties let the caller set or
 * read values and units in either display or base units.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using CustomItems;

namespace UtilityForms
{
    public partial class frmWaterSteamTable : Form
    {
        /// <summary>
        /// Set on every text change and cleared at the end of each Recalculate, so a timer tick
        /// with no edits since the last computation does nothing.
        /// </summary>
        private bool _bModified;
        /// <summary>
        /// Nesting counter behind FormBusy; any value above zero makes Recalculate return at once.
        /// </summary>
        private int _BusyLevel;

        /// <summary>
        /// Merges the caller's steam table and unit tables into the form's own datasets; the unit
        /// datasets are the combo boxes' data sources, so the merge is what fills the unit lists.
        /// </summary>
        public frmWaterSteamTable(SteamTable stTable, UnitsPressure uP, UnitsTemperature uT, UnitsDensity uD)
        {
            InitializeComponent();

            // Raises the busy level to 1 before the merges, so unit-change events fired while the
            // bound lists fill cannot start a calculation; frmWaterSteamTable_Shown lowers it
            // again.
            FormBusy = FormEventHandling.Busy;

            this.dataSteamTable.Merge(stTable, true);
            this.uPressure.Merge(uP);
            this.uTemperature.Merge(uT);
            this.uDensity.Merge(uD);

            // Application.Idle is a static event, so the handler is removed on dispose; otherwise
            // it would keep running against this form after it is gone.
            Application.Idle += new EventHandler(Application_Idle);
            this.Disposed += delegate { Application.Idle -= new EventHandler(Application_Idle); };
        }

        #region Form Events

        //==============================================================

        private void frmWaterSteamTable_Shown(object sender, EventArgs e)
        {
            // Defaults are applied only where no unit is selected yet, so units the caller set
            // through PressureUnits, TemperatureUnits or DensityUnits before showing the form are
            // kept.
            try
            {
                if (FluidPressureUnits.SelectedIndex < 0)
                    FluidPressureUnits.SelectedValue = "bar [A]";
                if (FluidTemperatureUnits.SelectedIndex < 0)
                    FluidTemperatureUnits.SelectedValue = "°C";
                if (FluidDensityUnits.SelectedIndex < 0)
                    FluidDensityUnits.SelectedValue = "kg/m³";
            }
            catch (System.Exception exc)
            {
                // Failures are only traced; the form still opens, perhaps with no unit selected.
                Trace.Write(ErrorHandling.ErrorReporter("frmWaterSteamTable_Shown", exc));
            }
            finally
            {
                // Releasing the busy level must come before the calculation, or Recalculate would
                // see the form as busy and return without showing anything.
                this.FormBusy = FormEventHandling.Default;

                btnCalc_Click(this, EventArgs.Empty);
            }
        }
        //==============================================================

        private void Application_Idle(object sender, EventArgs e)
        {
            // Our own idle events...
            if (!this.Enabled)
                return;

            // Enable / disable buttons...
            btnOK.Enabled = !string.IsNullOrEmpty(FluidDensity.Text);
        }
        //==============================================================

        private void txtInput_TextChanged(object sender, EventArgs e)
        {
            // A WinForms timer restarts its count when re-enabled, so each keystroke pushes the
            // tick 1500 ms later: typing "12.5" quickly gives a single tick 1.5 s after the "5".
            tmrRecalculate.Enabled = false;

            // Recalculate itself rewrites the boxes with formatted text, which can raise this
            // event too, but its finally block clears the flag afterwards, so the tick that
            // follows returns without recomputing.
            _bModified = true;

            // Let user do a few more inputs, but still update reasonably often...
            tmrRecalculate.Enabled = true;
        }
        //==============================================================

        private void InputControl_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marking Return as an input key keeps it from being handled as a dialog key, so it
            // reaches InputControl_KeyPress below.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        e.IsInputKey = true;
                    }
                    break;
                default:
                    break;
            }
        }
        //==============================================================

        private void InputControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from pressure to temperature and from temperature to OK, or to
            // Close while OK is hidden; in the read-only density box neither branch matches and
            // the key is left unhandled.
            if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Enter)
            {
                // The focused control is found by searching the form's control tree, not by using
                // sender.
                Control focusedControl = GetFocusedControl(this.Controls);
                if (focusedControl == this.FluidPressure)
                {
                    this.FluidTemperature.Focus();
                    e.Handled = true;
                }
                else if (focusedControl == this.FluidTemperature)
                {
                    // Moving focus off the temperature box raises its Leave event, which
                    // recomputes the results.
                    if (btnOK.Visible)
                        btnOK.Focus();
                    else
                        btnCancel.Focus();
                    e.Handled = true;
                }
            }
        }
        //==============================================================

        private void PressureTemperature_Leave(object sender, EventArgs e)
        {
            // Compute Results...
            btnCalc_Click(this, EventArgs.Empty);
        }
        //==============================================================

        private void Units_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compute Results...
            btnCalc_Click(this, EventArgs.Empty);
        }
        //==============================================================

        private void tmrRecalculate_Tick(object sender, EventArgs e)
        {
            // The timer works one-shot: each tick disables it, and only the next text change arms
            // it again.
            tmrRecalculate.Enabled = false;

            // Nothing changed...
            if (!this._bModified)
                return;

            btnCalc_Click(this, EventArgs.Empty);
        }

        //==============================================================

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // Every trigger (timer, leave, unit change, Shown) passes through here, so the button
            // animates for automatic recalculations too, not only for clicks.
            btnCalc.Pulse(5);

            // Compute Results...
            Recalculate();
        }
        //==============================================================

        #endregion // Form Events

        private void Recalculate()
        {
            // Nothing to do...
            if (FormBusy != FormEventHandling.Default) // Already calculating...
                return;

            // The busy flag is raised inside the try so the finally block always lowers it again,
            // including on the early return below and on exceptions.
            try
            {
                FormBusy = FormEventHandling.Busy;

                // Reading these properties parses the text and writes it back formatted, so the
                // input boxes are normalised as a side effect.
                double? press = this.Pressure;
                double? temp = this.Temperature;

                double? pressBarA = null;
                double? tempDegC = null;
                // Stays at its default unless GetDensity fills it; with only one input given, the
                // saturation lookup is the first thing to set it.
                WaterSteamChoice wsChoice = default(WaterSteamChoice);
                double? den = null;

                // Compute PressureInBarA and TemperatureInDegC...
                if (press.HasValue && this.FluidPressureUnits.SelectedIndex >= 0)
                    pressBarA = uPressure.ConvertPressureTo_BarA(press.Value, this.FluidPressureUnits.SelectedValue.ToString());
                if (temp.HasValue && this.FluidTemperatureUnits.SelectedIndex >= 0)
                    tempDegC = uTemperature.ConvertTemperatureTo_DegC(temp.Value, this.FluidTemperatureUnits.SelectedValue.ToString());

                // Both values are missing when their text is empty or no unit is selected; the
                // form then goes back to its instruction text with no density, icon or copy
                // button.
                if (!pressBarA.HasValue && !tempDegC.HasValue)
                {
                    lblWaterSteam.Text = Properties.Resources.WaterSteam_Instruction;
                    this.FluidDensity.Text = string.Empty;
                    lblWaterSteam.Image = null;
                    btnCopy.Visible = false;
                    return;
                }
                // Density needs both inputs and a density unit; with just one input den stays null
                // and only saturation data for that input is shown.
                if (pressBarA.HasValue && tempDegC.HasValue && this.FluidDensityUnits.SelectedIndex >= 0)
                    den = this.dataSteamTable.GetDensity(pressBarA.Value, tempDegC.Value, ref wsChoice);

                // Receives the base-unit values (bar A, °C) and the state flags filled in by
                // GetDensity.
                ShowResultAndSaturationInfo(pressBarA, tempDegC, den, wsChoice);
            }
            catch (Exception ex)
            {
                // Errors are traced only; the label keeps whatever it showed last.
                Trace.Write(ErrorHandling.ErrorReporter("Recalculate", ex));
            }
            finally
            {
                // Clearing the modified flag here also discards changes made by the property
                // write-backs during this run.
                FormBusy = FormEventHandling.Default;
                _bModified = false;
            }
        }
        //==============================================================

        private void ShowResultAndSaturationInfo(double? press, double? temp, double? den, WaterSteamChoice wsChoice)
        {
            // Builds the label text from the state flags and saturation data, then puts the
            // density into the density box in the selected unit.
            try
            {
                // Reset error/warning icon...
                lblWaterSteam.Image = null;

                // Error in computation/out of range of data...
                if ((wsChoice & WaterSteamChoice.Error) == WaterSteamChoice.Error)
                {
                    // An Error flag clears the density and shows the specific out-of-range message
                    // instead of any result.
                    this.FluidDensity.Text = string.Empty;
                    this.ShowErrorResult(wsChoice);
                    return;
                }
                // Know this to be a given...
                if (wsChoice == WaterSteamChoice.Water)
                    lblWaterSteam.Text = Properties.Resources.WaterSteam_IsWater;
                else if (wsChoice == WaterSteamChoice.Steam)
                    lblWaterSteam.Text = Properties.Resources.WaterSteam_IsVapour;
                else
                    lblWaterSteam.Text = string.Empty;

                // Add saturation data...
                lblWaterSteam.Text += GetSaturationInfo(press, temp, ref wsChoice);

                // No success, wipe out results...
                if (wsChoice == WaterSteamChoice.None)
                    return;

                // Show it...
                btnCopy.Visible = true;

                // Convert the density to the requisite precision...
                if (!den.HasValue)
                {
                    // A null density here means one input was missing; the saturation text stays
                    // in the label while the density box is cleared.
                    this.FluidDensity.Text = string.Empty;
                    return;
                }

                // den has a value only when both inputs and all units are set, so PressureInBarA
                // and TemperatureInDegC cannot be null here; they re-read the boxes instead of
                // using the press and temp arguments.
                Density = uDensity.ConvertDensityFrom_kgm3(den.Value, FluidDensityUnits.SelectedValue.ToString(),
                    PressureInBarA.Value, TemperatureInDegC.Value, null, false, this.dataSteamTable);
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ShowResultAndSaturationInfo", ex));
            }
        }
        //==============================================================

        private string GetSaturationInfo(double? press, double? temp, ref WaterSteamChoice wsChoice)
        {
            // Pressure takes precedence: with both inputs the label shows the saturation
            // temperature at that pressure, and the saturation pressure is used only when the
            // pressure is missing.
            if (press.HasValue)
                return GetSaturationInfoPress(press.Value, ref wsChoice);
            else if (temp.HasValue)
                return GetSaturationInfoTemp(temp.Value, ref wsChoice);
            else
            {
                // Recalculate returns before reaching here when both inputs are null, so this
                // branch only shows the generic error text.
                ShowErrorResult(wsChoice);
                return string.Empty;
            }
        }
        //==============================================================

        private string GetSaturationInfoPress(double press, ref WaterSteamChoice wsChoice)
        {
            // The lookup may update wsChoice; a null result or None state is treated as out of
            // range.
            double? tempSat = this.dataSteamTable.SaturationTemperature(press, ref wsChoice);
            if (!tempSat.HasValue || wsChoice == WaterSteamChoice.None)
            {
                ShowErrorResult(wsChoice);
                return string.Empty;
            }

            // Get the densities of both...
            double? densL = ConvertDensity(press, tempSat.Value, this.dataSteamTable.SaturationDensity(press, true), true);
            // The liquid and vapour saturation densities are each converted to the selected
            // density unit at the saturation point.
            double? densV = ConvertDensity(press, tempSat.Value, this.dataSteamTable.SaturationDensity(press, false), false);

            // If either phase density is missing, no saturation text is shown.
            if (!densL.HasValue || !densV.HasValue)
            {
                ShowErrorResult(wsChoice);
                return string.Empty;
            }

            // Assume that the saturation temperature is in deg C...
            if (this.FluidTemperatureUnits.SelectedIndex > 0)
                tempSat = uTemperature.ConvertTemperatureFrom_DegC(tempSat.Value, this.FluidTemperatureUnits.SelectedValue.ToString());

            // Fills the resource format with the rounded saturation temperature, the liquid
            // density and the vapour density, each followed by its unit text; with index 0
            // selected the temperature is not converted and is shown in °C.
            return string.Format(Properties.Resources.WaterSteam_SaturationDataTemperature,
                NumberFormatParse.RoundNumeric(tempSat.Value, NumberRoundingType.Temperature), this.FluidTemperatureUnits.Text,
                NumberFormatParse.RoundNumeric(densL.Value, NumberRoundingType.Density), this.FluidDensityUnits.Text,
                NumberFormatParse.RoundNumeric(densV.Value, NumberRoundingType.Density), this.FluidDensityUnits.Text);
        }
        //==============================================================

        private string GetSaturationInfoTemp(double temp, ref WaterSteamChoice wsChoice)
        {
            double? pressSat = this.dataSteamTable.SaturationPressure(temp, ref wsChoice);
            if (!pressSat.HasValue || wsChoice == WaterSteamChoice.None)
            {
                ShowErrorResult(wsChoice);
                return string.Empty;
            }

            // Get the densities of both...
            double? densL = ConvertDensity(pressSat.Value, temp, this.dataSteamTable.SaturationDensity(pressSat.Value, true), true);
            // Same as the pressure case, but at the saturation pressure found for the given
            // temperature.
            double? densV = ConvertDensity(pressSat.Value, temp, this.dataSteamTable.SaturationDensity(pressSat.Value, false), false);

            // If either phase density is missing, no saturation text is shown.
            if (!densL.HasValue || !densV.HasValue)
            {
                ShowErrorResult(wsChoice);
                return string.Empty;
            }

            // Assume that the saturation pressure is in bar [A]...
            if (this.FluidPressureUnits.SelectedIndex > 0)
                pressSat = uPressure.ConvertPressureFrom_BarA(pressSat.Value, this.FluidPressureUnits.SelectedValue.ToString());

            // With the first pressure unit selected (index 0) no conversion is made, so the value
            // is shown in bar A.
            return string.Format(Properties.Resources.WaterSteam_SaturationDataPressure,
                NumberFormatParse.RoundNumeric(pressSat.Value, NumberRoundingType.Pressure), this.FluidPressureUnits.Text,
                NumberFormatParse.RoundNumeric(densL.Value, NumberRoundingType.Density), this.FluidDensityUnits.Text,
                NumberFormatParse.RoundNumeric(densV.Value, NumberRoundingType.Density), this.FluidDensityUnits.Text);
        }
        //==============================================================

        private double? ConvertDensity(double press, double temp, double? den, bool bIsLiquid)
        {
            // A missing table density stays null, and the callers then treat it as an error.
            if (!den.HasValue)
                return null;

            // With no density unit selected the value is returned unconverted, in kg/m³.
            if (this.FluidDensityUnits.SelectedIndex < 0)
                return den;

            // Passes the state point, a flag that is true for the vapour phase, and the steam
            // table to the converter along with the value and unit.
            return uDensity.ConvertDensityFrom_kgm3(den.Value, this.FluidDensityUnits.SelectedValue.ToString(),
                press, temp, null, !bIsLiquid, this.dataSteamTable);
        }
        //==============================================================

        private void ShowErrorResult(WaterSteamChoice wsChoice)
        {
            // Flags are checked in a fixed order and the first match wins: pressure too high,
            // pressure too low, temperature too high, temperature too low; a state with both
            // PressTooHigh and TempTooLow shows the pressure message.
            if ((wsChoice & WaterSteamChoice.PressTooHigh) == WaterSteamChoice.PressTooHigh)
                lblWaterSteam.Text = Properties.Resources.WaterSteam_OutOfRangePressTooHigh;
            else if ((wsChoice & WaterSteamChoice.PressTooLow) == WaterSteamChoice.PressTooLow)
                lblWaterSteam.Text = Properties.Resources.WaterSteam_OutOfRangePressTooLow;
            else if ((wsChoice & WaterSteamChoice.TempTooHigh) == WaterSteamChoice.TempTooHigh)
                lblWaterSteam.Text = Properties.Resources.WaterSteam_OutOfRangeTempTooHigh;
            else if ((wsChoice & WaterSteamChoice.TempTooLow) == WaterSteamChoice.TempTooLow)
                lblWaterSteam.Text = Properties.Resources.WaterSteam_OutOfRangeTempTooLow;
            else
                lblWaterSteam.Text = Properties.Resources.WaterSteam_Problem;

            // The red cross marks the message as an error; ShowResultAndSaturationInfo and
            // Recalculate clear it on the next run.
            lblWaterSteam.Image = Properties.Resources.RedCross;

            // Hiding the copy button means no error state can be copied.
            btnCopy.Visible = false;
        }
        //==============================================================

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK carries DialogResult.OK, which would otherwise close the form; resetting it to
            // None keeps the dialog open while there is no density.
            if (string.IsNullOrEmpty(this.FluidDensity.Text))
            {
                DialogResult = DialogResult.None;
                return;
            }

            // Dialog result from form...
            this.Close();
        }
        //==============================================================

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The close ends with DialogResult.Cancel, which this button carries.
            this.Close();
        }
        //==============================================================

        public double? Pressure
        {
            // Returns null for empty text; otherwise it parses the text and writes the value back
            // through the setter, so each read also reformats the box.
            get
            {
                if (string.IsNullOrEmpty(this.FluidPressure.Text))
                    return null;

                double val = NumberFormatParse.ParseNumeric(this.FluidPressure.Text, NumberRoundingType.Pressure);
                this.Pressure = val;
                return val;
            }
            set
            {
                // value must not be null: value.Value throws for an empty nullable. The
                // formatter's null or DBNull result clears the box.
                object txt = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Pressure);
                if (txt == null || txt == DBNull.Value)
                    this.FluidPressure.Text = string.Empty;
                else
                    this.FluidPressure.Text = txt.ToString();
            }
        }
        //==============================================================

        public string PressureUnits
        {
            get
            {
                // Returns an empty string when no unit is selected.
                if (this.FluidPressureUnits.SelectedIndex < 0)
                    return string.Empty;
                return this.FluidPressureUnits.SelectedValue.ToString();
            }
            set
            {
                // The string must match a UnitName in the bound list for a selection to be made.
                this.FluidPressureUnits.SelectedValue = value;
            }
        }
        //==============================================================

        public double? PressureInBarA
        {
            get
            {
                // Null when either the text is empty or no unit is selected.
                double? press = this.Pressure;
                if (!press.HasValue || this.FluidPressureUnits.SelectedIndex < 0)
                    return null;

                return uPressure.ConvertPressureTo_BarA(this.Pressure.Value,
                    this.FluidPressureUnits.SelectedValue.ToString());
            }
            set
            {
                // With no unit selected a base-unit value cannot be shown, so the box is cleared.
                if (this.FluidPressureUnits.SelectedIndex < 0)
                {
                    this.FluidPressure.Text = string.Empty;
                    return;
                }

                // Converts from bar A into the selected unit and then rounds it as a pressure,
                // e.g. the base value shown in whichever unit the combo holds.
                object val = NumberFormatParse.FormatNumeric(
                    uPressure.ConvertPressureFrom_BarA(value.Value,
                    this.FluidPressureUnits.SelectedValue.ToString()), NumberRoundingType.Pressure);
                if (val == null || val == DBNull.Value)
                    this.FluidPressure.Text = string.Empty;
                else
                    this.FluidPressure.Text = val.ToString();
            }
        }
        //==============================================================

        public double? Temperature
        {
            get
            {
                // Works like Pressure: empty text gives null, and any other read reformats the
                // box.
                if (string.IsNullOrEmpty(this.FluidTemperature.Text))
                    return null;
 
                double val = NumberFormatParse.ParseNumeric(this.FluidTemperature.Text, NumberRoundingType.Temperature);
                this.Temperature = val;
                return val;
            }
            set
            {
                // value must not be null, as value.Value throws for null.
                object txt = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Temperature);
                if (txt == null || txt == DBNull.Value)
                    this.FluidTemperature.Text = string.Empty;
                else
                    this.FluidTemperature.Text = txt.ToString();
            }
        }
        //==============================================================

        public string TemperatureUnits
        {
            get
            {
                // Returns an empty string when no unit is selected.
                if (this.FluidTemperatureUnits.SelectedIndex < 0)
                    return string.Empty;
                return this.FluidTemperatureUnits.SelectedValue.ToString();
            }
            set
            {
                this.FluidTemperatureUnits.SelectedValue = value;
            }
        }
        //==============================================================

        public double? TemperatureInDegC
        {
            get
            {
                // Null when either the text is empty or no unit is selected.
                double? temp = this.Temperature;
                if (!temp.HasValue || this.FluidTemperatureUnits.SelectedIndex < 0)
                    return null;

                return uTemperature.ConvertTemperatureTo_DegC(this.Temperature.Value,
                    this.FluidTemperatureUnits.SelectedValue.ToString());
            }
            set
            {
                // With no unit selected the box is cleared, not filled.
                if (this.FluidTemperatureUnits.SelectedIndex < 0)
                {
                    this.FluidTemperature.Text = string.Empty;
                    return;
                }

                // Converts from °C into the selected unit, then rounds it as a temperature.
                object val = NumberFormatParse.FormatNumeric(
                    uTemperature.ConvertTemperatureFrom_DegC(value.Value,
                    this.FluidTemperatureUnits.SelectedValue.ToString()), NumberRoundingType.Temperature);
                if (val == null || val == DBNull.Value)
                    this.FluidTemperature.Text = string.Empty;
                else
                    this.FluidTemperature.Text = val.ToString();
            }
        }
        //==============================================================

        public double? Density
        {
            get
            {
                // Unlike Pressure and Temperature, reading the density does not write the text
                // back.
                if (string.IsNullOrEmpty(this.FluidDensity.Text))
                    return null;

                return NumberFormatParse.ParseNumeric(this.FluidDensity.Text, NumberRoundingType.Density);
            }
            set
            {
                // Rounds to density precision; value must not be null.
                object txt = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Density);
                if (txt == null || txt == DBNull.Value)
                    this.FluidDensity.Text = string.Empty;
                else
                    this.FluidDensity.Text = txt.ToString();
            }
        }
        //==============================================================

        public string DensityUnits
        {
            get
            {
                // Returns an empty string when no unit is selected.
                if (this.FluidDensityUnits.SelectedIndex < 0)
                    return string.Empty;
                return this.FluidDensityUnits.SelectedValue.ToString();
            }
            set
            {
                this.FluidDensityUnits.SelectedValue = value;
            }
        }
        //==============================================================

        public bool ShowOK
        {
            get { return btnOK.Visible; }
            // OK is hidden by design-time default; showing it switches the other button's caption
            // from the close text to the cancel text, and Escape still triggers it through
            // CancelButton.
            set
            {
                btnOK.Visible = value;
                if (value)
                    btnCancel.Text = Properties.Resources.btnCancel;
                else
                    btnCancel.Text = Properties.Resources.btnClose;
            }
        }
        //==============================================================

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copy data from this form only...
            HTMLUtilities.CopyToClipboardHTML(GetDataAsText());
        }
        //==============================================================

        private string GetDataAsText()
        {
            // Copy data from this form only...
            StringBuilder sb = new StringBuilder();

            // The header comes from a resource formatted with the current time, then passed
            // through ReplaceNames.
            sb.Append(CustomItems.StringUtils.ReplaceNames(string.Format(UtilityForms.Properties.Resources.CopyToClipboard, DateTime.Now)));

            // Each input is written as an HTML paragraph of label, value and unit text, taken from
            // the boxes as displayed.
            sb.AppendFormat("<p><b>{0}</b> {1} {2}</p>{3}", lblPressure.Text,
                this.FluidPressure.Text, this.FluidPressureUnits.Text, Environment.NewLine);
            sb.AppendFormat("<p><b>{0}</b> {1} {2}</p>{3}", lblTemperature.Text,
                this.FluidTemperature.Text, this.FluidTemperatureUnits.Text, Environment.NewLine);
            sb.AppendFormat("<p><b>{0}</b> {1} {2}</p>{3}", lblDensity.Text,
                this.FluidDensity.Text, this.FluidDensityUnits.Text, Environment.NewLine);

            // The message label text is appended as it stands, including its markup such as <b>
            // tags.
            sb.Append(this.lblWaterSteam.Text);

            // The whole string is returned as HTML for btnCopy_Click.
            return sb.ToString();
        }
        //==============================================================

        private FormEventHandling FormBusy
        {
            // Busy whenever at least one level is held, Default otherwise.
            get
            {
                if (_BusyLevel > 0)
                    return FormEventHandling.Busy;
                else
                    return FormEventHandling.Default;
            }

            // Busy adds a level and Default removes one, never going below zero; any other value
            // resets it. Trace: constructor 0→1, Shown 1→0, then Recalculate 0→1→0.
            set
            {
                if (value == FormEventHandling.Busy)
                    _BusyLevel++;
                else if (value == FormEventHandling.Default)
                {
                    // Done one as we enter...
                    if (--_BusyLevel < 0) _BusyLevel = 0;
                }
                else
                    _BusyLevel = 0;
            }
        }
        //==============================================================

		private Control GetFocusedControl(Control.ControlCollection cntrls)
		{
			// Depth-first search: returns the first control that has focus itself, or descends
			// into the child that contains focus.
			foreach (Control control in cntrls)
			{
                if (control.Focused)
				    return control;
                else if (control.ContainsFocus)
                {
                    // A control that reports containing focus but has no children is returned as
                    // the focused one.
                    if (control.Controls.Count == 0)
                        return control;
                    else
                        return GetFocusedControl(control.Controls);
                }
			}
			// Null when no control in this collection holds focus, e.g. while the form is
			// inactive.
			return null;
		}
        //==============================================================
    }
}
