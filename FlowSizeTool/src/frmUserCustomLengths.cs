/*
 * Lets the user override three computed probe lengths (unsupported, inserted and retracted) stored
 * on a probe part-number row. The constructor builds a Compute object from the supplied datasets
 * and keeps the row and the length-units table. Load copies the row's override flags and lengths
 * into the checkboxes and text boxes. Shown then runs a geometry computation and cancels the
 * dialog if it fails. Clearing a checkbox fills its box with a freshly computed length, OK
 * validates through CheckData, and the public SaveChanges writes the checkbox and text-box state
 * back into the row as a separate step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

using CustomItems;

using FlowMeter;

using FlowSizeTool.Properties;

namespace FlowSizeTool
{
    /// <summary>
    /// Interface for user to enter custom length parameters.
    /// </summary>
    public partial class frmUserCustomLengths : Form
    {

        #region Class Attributes

        /// <summary>
        /// Supplies the computed lengths and the geometry check; it is built once in the
        /// constructor from the injected datasets.
        /// </summary>
        private Compute _compute;
        /// <summary>
        /// Length units table, used only to resolve the row's output length unit into the label
        /// text.
        /// </summary>
        private UnitsLength _dsUL;
        /// <summary>
        /// The row being edited; it is read in Load and written in SaveChanges, so the caller
        /// holding the same row sees the edits.
        /// </summary>
        private FlowMeter.ProbePart.ProbePartNumberRow _rwTB;
        /// <summary>
        /// Nesting counter behind FormBusy; the form counts as busy while it is above zero.
        /// </summary>
        private int _BusyLevel = 0;

        private List<DataTable> _dtLookups = new List<DataTable>();
        private string _prevLengthUnits = string.Empty;


        #endregion

        #region Class Constructor(s) and Destructor

        /// <summary>
        /// Of the datasets passed in, all but dsUL and rwTB go only into the Compute instance.
        /// </summary>
        public frmUserCustomLengths(
            SupportedFluids dsFluid, UnitsFlow dsUF, UnitsDensity dsUD, UnitsLength dsUL,
            UnitsVelocity dsUV, UnitsPressure dsUP, UnitsDP dsUDP, UnitsTemperature dsUT,
            Lookups dsLookups, FlowMeter.ProbeData dsMC, SteamTable dsSteam,
            FlowMeter.ProbePart.ProbePartNumberRow rwTB)
        {
            // Builds the controls first, so every field and control exists before Load runs.
            InitializeComponent();

            this._compute = new Compute(dsFluid, dsUF, dsUD, dsUL, dsUV, dsUP, dsUDP,
                dsUT, dsLookups, dsMC, dsSteam);

            this._dsUL = dsUL;
            this._rwTB = rwTB;
        }

        #endregion

        #region Class Finalizer(s)

        #endregion

        #region Trace Handlers

        #endregion

        #region Class Event Handlers

        private void frmUserCustomLengths_Load(object sender, EventArgs e)
        {
            try
            {
                // Marks the form busy for the setup; the finally block lowers the level again even
                // when a step throws.
                FormBusy = FormEventHandling.Busy;

                // configure controls for initial view...
                this.chkUserUnsupportedLength.Checked = this._rwTB.UserUnsupportedLength;
                // Setting a checkbox to true raises its CheckedChanged handler here, which only
                // makes the box editable; setting it to false when it is already false raises
                // nothing.
                this.chkUserInsertedLength.Checked = this._rwTB.UserInsertedLength;
                this.chkUserRetractedLength.Checked = this._rwTB.UserRetractedLength;

                // All three length boxes share the row's single output length unit.
                UnitsLength.LengthRow units = this._dsUL.Length.FindByUnitName(this._rwTB.LengthOutputUnits);

                this.lblUnitsUnsupported.Text = units.UnitName;
                this.lblUnitsInserted.Text = units.UnitName;
                this.lblUnitsRetracted.Text = units.UnitName;

                // The length values are assigned after the checkboxes, so the stored row values
                // replace anything the handlers may have written. The Is...Null checks come first
                // because a typed row throws when a null column is read directly.
                this.UnsupportedLength = this._rwTB.IsUnsupportedLengthNull() ? (double?)null :
                    this._rwTB.UnsupportedLength;
                this.InsertedLength = this._rwTB.IsInsertedLengthNull() ? (double?)null :
                    this._rwTB.InsertedLength;
                this.RetractedLength = this._rwTB.IsRetractedLengthNull() ? (double?)null :
                    this._rwTB.RetractedLength;

                // A box can be edited only while its override is checked; otherwise it shows a
                // value the user cannot change.
                this.txtUnsupportedLength.ReadOnly = !this.chkUserUnsupportedLength.Checked;
                this.txtInsertedLength.ReadOnly = !this.chkUserInsertedLength.Checked;
                this.txtRetractedLength.ReadOnly = !this.chkUserRetractedLength.Checked;
            }
            catch (Exception ex)
            {
                // An exception from any setup step is traced and the steps after it are skipped,
                // but the form still opens.
                Trace.Write(ErrorHandling.ErrorReporter("frmUserCustomLengths_Load", ex));
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
            }
        }

        private void frmUserCustomLengths_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs after Load, with the form on screen, so the error message appears over the
                // visible dialog. Only InvalidProbeGeometry closes the form; every other result
                // leaves it open.
                ComputeResults results = this._compute.ComputeInputParameters(this._rwTB, false, true);
                if (results == ComputeResults.InvalidProbeGeometry)
                {
                    string msg = string.Format(Resources.Error_TestComputeInputParamFailure,
                        this._compute.ErrorMessage);
                    CustomItems.MessageBox.Show(msg, this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // Sets Cancel before closing so the caller treats the geometry failure like a
                    // user cancel.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmUserCustomLengths_Shown", ex));
            }
        }

        private void UserUnsupportedLength_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking hands the value back to the computation: the box becomes read-only
                // and is refilled from Compute. Checking keeps the current text and makes it
                // editable.
                this.txtUnsupportedLength.ReadOnly = !this.chkUserUnsupportedLength.Checked;
                if (!this.chkUserUnsupportedLength.Checked)
                {
                    this.UnsupportedLength = this._compute.ComputeUnsupportedLength(this._rwTB);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("UserUnsupportedLength_CheckedChanged",
                    ex));
            }
        }

        private void UserInsertedLength_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the unsupported length: unchecking locks the box and replaces its
                // text with the computed inserted length.
                this.txtInsertedLength.ReadOnly = !this.chkUserInsertedLength.Checked;
                if (!this.chkUserInsertedLength.Checked)
                {
                    this.InsertedLength = this._compute.ComputeInsertedLength(this._rwTB);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("UserInsertedLength_CheckedChanged", ex));
            }
        }

        private void UserRetractedLength_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for the retracted length: unchecking locks the box and refills it with
                // the computed value.
                this.txtRetractedLength.ReadOnly = !this.chkUserRetractedLength.Checked;
                if (!this.chkUserRetractedLength.Checked)
                {
                    this.RetractedLength = this._compute.ComputeRetractedLength(this._rwTB);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("UserRetractedLength_CheckedChanged", ex));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This button gives the form no result (Mono would close on one after this handler).
            // None keeps the dialog open so the user can correct the input.
            if (!this.CheckData())
            {
                // The designer sets no DialogResult on this button, so the value is set explicitly
                // on both paths.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button a DialogResult of Cancel, so closing here returns
            // Cancel to the caller.
            this.Close();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns true when every checked override holds a positive number. Unchecked overrides
        /// are not validated, because their values come from Compute.
        /// </summary>
        private bool CheckData()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // An empty box reads as null and fails, as does zero or a negative value. Reading
                // the property also rewrites the box in its formatted form.
                if (this.chkUserUnsupportedLength.Checked)
                {
                    if (!this.UnsupportedLength.HasValue || this.UnsupportedLength.Value <= 0)
                    {
                        // Failures are joined by new lines into one message; for example, a bad
                        // unsupported length and a bad retracted length give a two-line error.
                        if (sb.Length > 0) sb.Append(Environment.NewLine);
                        sb.Append(Resources.Msg_UnsupportedLengthSilly);
                    }
                }

                if (this.chkUserInsertedLength.Checked)
                {
                    if (!this.InsertedLength.HasValue || this.InsertedLength.Value <= 0)
                    {
                        if (sb.Length > 0) sb.Append(Environment.NewLine);
                        sb.Append(Resources.Msg_InsertedLengthSilly);
                    }
                }

                if (this.chkUserRetractedLength.Checked)
                {
                    if (!this.RetractedLength.HasValue || this.RetractedLength.Value <= 0)
                    {
                        if (sb.Length > 0) sb.Append(Environment.NewLine);
                        sb.Append(Resources.Msg_RetractedLengthSilly);
                    }
                }

                if (sb.Length > 0)
                {
                    CustomItems.MessageBox.Show(sb.ToString(), this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("CheckData", ex));
                // If reading a value throws, for example on text that cannot be parsed, the error
                // is traced and false is returned without showing a message, so the dialog stays
                // open.
                return false;
            }
        }

        /// <summary>
        /// SaveChanges assumes CheckData has passed, since a checked override with an empty box
        /// throws on .Value. In that case the fields handled before it stay written and false is
        /// returned.
        /// </summary>
        public bool SaveChanges()
        {
            try
            {
                if (this.chkUserUnsupportedLength.Checked)
                {
                    // The flag and the value are written in separate edits, and each only when it
                    // differs, so an unchanged row gets no edits.
                    if (!this._rwTB.UserUnsupportedLength)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.UserUnsupportedLength = true;
                        this._rwTB.EndEdit();
                    }

                    if (this._rwTB.IsUnsupportedLengthNull() ||
                        this._rwTB.UnsupportedLength != this.UnsupportedLength.Value)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.UnsupportedLength = this.UnsupportedLength.Value;
                        this._rwTB.EndEdit();
                    }
                }
                else if (this._rwTB.UserUnsupportedLength)
                {
                    this._rwTB.BeginEdit();
                    this._rwTB.UserUnsupportedLength = false;
                    this._rwTB.EndEdit();
                }


                if (this.chkUserInsertedLength.Checked)
                {
                    if (!this._rwTB.UserInsertedLength)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.UserInsertedLength = true;
                        this._rwTB.EndEdit();
                    }

                    if (this._rwTB.IsInsertedLengthNull() ||
                        this._rwTB.InsertedLength != this.InsertedLength.Value)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.InsertedLength = this.InsertedLength.Value;
                        this._rwTB.EndEdit();
                    }
                }
                else if (this._rwTB.UserInsertedLength)
                {
                    this._rwTB.BeginEdit();
                    this._rwTB.UserInsertedLength = false;
                    this._rwTB.EndEdit();
                }

                if (this.chkUserRetractedLength.Checked)
                {
                    if (!this._rwTB.UserRetractedLength)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.UserRetractedLength = true;
                        this._rwTB.EndEdit();
                    }

                    if (this._rwTB.IsRetractedLengthNull() ||
                        this._rwTB.RetractedLength != this.RetractedLength.Value)
                    {
                        this._rwTB.BeginEdit();
                        this._rwTB.RetractedLength = this.RetractedLength.Value;
                        this._rwTB.EndEdit();
                    }
                }
                else if (this._rwTB.UserRetractedLength)
                {
                    this._rwTB.BeginEdit();
                    this._rwTB.UserRetractedLength = false;
                    this._rwTB.EndEdit();
                }

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("SaveChanges", ex));
                return false;
            }
        }

        #endregion

        #region Class Properties

        /// <summary>
        /// Reads and writes the unsupported-length text box as a nullable number, using length
        /// rounding.
        /// </summary>
        public double? UnsupportedLength
        {
            get
            {
                if (string.IsNullOrEmpty(this.txtUnsupportedLength.Text)) return null;

                // Parsing uses length rounding, and the result is written back through the setter,
                // so each read also normalizes the displayed text.
                double val = NumberFormatParse.ParseNumeric(this.txtUnsupportedLength.Text,
                    NumberRoundingType.Length);
                this.UnsupportedLength = val;
                return val;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.txtUnsupportedLength.Text = string.Empty;
                    return;
                }

                // If formatting yields null or DBNull, the box is shown empty and is later read as
                // null.
                object val = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Length);
                if (val == null || val == DBNull.Value)
                {
                    this.txtUnsupportedLength.Text = string.Empty;
                    return;
                }

                this.txtUnsupportedLength.Text = val.ToString();
            }
        }

        /// <summary>
        /// Same text-box mapping as UnsupportedLength, applied to the inserted length.
        /// </summary>
        public double? InsertedLength
        {
            get
            {
                if (string.IsNullOrEmpty(this.txtInsertedLength.Text)) return null;

                double val = NumberFormatParse.ParseNumeric(this.txtInsertedLength.Text,
                    NumberRoundingType.Length);
                this.InsertedLength = val;
                return val;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.txtInsertedLength.Text = string.Empty;
                    return;
                }

                object val = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Length);
                if (val == null || val == DBNull.Value)
                {
                    this.txtInsertedLength.Text = string.Empty;
                    return;
                }

                this.txtInsertedLength.Text = val.ToString();
            }
        }

        /// <summary>
        /// Same text-box mapping as UnsupportedLength, applied to the retracted length.
        /// </summary>
        public double? RetractedLength
        {
            get
            {
                if (string.IsNullOrEmpty(this.txtRetractedLength.Text)) return null;

                double val = NumberFormatParse.ParseNumeric(this.txtRetractedLength.Text,
                    NumberRoundingType.Length);
                this.RetractedLength = val;
                return val;
            }
            set
            {
                if (!value.HasValue)
                {
                    this.txtRetractedLength.Text = string.Empty;
                    return;
                }

                object val = NumberFormatParse.FormatNumeric(value.Value, NumberRoundingType.Length);
                if (val == null || val == DBNull.Value)
                {
                    this.txtRetractedLength.Text = string.Empty;
                    return;
                }

                this.txtRetractedLength.Text = val.ToString();
            }
        }

        /// <summary>
        /// Nestable busy flag. Each Busy raises the level by one and each Default lowers it, with
        /// the level clamped at zero. For example, Busy, Busy, Default leaves the level at 1, so
        /// the form still reads as busy.
        /// </summary>
        private FormEventHandling FormBusy
        {
            get
            {
                if (this._BusyLevel > 0) return FormEventHandling.Busy;
                return FormEventHandling.Default;
            }
            set
            {
                if (value == FormEventHandling.Busy)
                {
                    this._BusyLevel++;
                }
                else if (value == FormEventHandling.Default)
                {
                    this._BusyLevel--;
                    if (this._BusyLevel < 0) this._BusyLevel = 0;
                }
                else
                {
                    // Any value other than Busy or Default clears every nesting level at once.
                    this._BusyLevel = 0;
                }

                return;
            }
        }
        #endregion

    }
}
