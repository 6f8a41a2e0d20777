using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

using CustomItems;

namespace JalvoRio
{
    //************************************************************************
    #region LogicAreaX
    /// <summary>
    /// Probe custom text field usually containing data pulled from the SQL database
    /// </summary>
    public class LogicAreaX : ProbeFieldX, IComparable<LogicAreaX>
    {
        #region class fields
        /// <summary>
        /// Keys written into the text field name as "key=value;" pairs; ReadTextFieldName and
        /// WriteTextFieldName must use the same spellings or stored areas lose their settings.
        /// </summary>
        const string ID = "ID";
        const string REPEAT_STEP = "Step";
        const string IS_START = "Start";
        const string NOT_CLAUSE = "NotClause";

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        TXTextControl.TextField _otherField = null;
        /// <summary>
        /// Unset means the field name carried no Start key, or it could not be read as a boolean;
        /// such a field is never matched by FindOtherAreaTextField.
        /// </summary>
        StartEndArea _iIsStartOfArea = StartEndArea.Unset; // Start/End
        /// <summary>
        /// True only while the paired field's name is being written, so the partner gets the
        /// opposite Start value to this field.
        /// </summary>
        bool _bInvertStartAreaFlag = false;
        /// <summary>
        /// Shared by the start and end fields of one area; this is the key that pairs them.
        /// </summary>
        Guid _ID = Guid.Empty;
        bool _bNOTClause = false;
        /// <summary>
        /// When set, ProcessLogicAndDeleteIfRequired selects and deletes inside this frame instead
        /// of the main text control.
        /// </summary>
        TXTextControl.TextFrame _tfr = null;
        #endregion
        #region construction

        public LogicAreaX()
            : base()
        {
        }

        public LogicAreaX(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Read custom parameters from text field name
        /// </summary>
        /// <param name="value">Text field name</param>
        /// <returns></returns>
        protected override bool ReadTextFieldName(string value)
        {
            // Data, Expression and Where are kept in the hash table and written back unchanged by
            // WriteTextFieldName.
            AddToHashTable("Data", value);
            AddToHashTable("Expression", value);
            AddToHashTable("Where", value);

            // Unique ID of text field (to pair start-end pairs of fields)
            try
            {
                string s = ReadValueFromTextFieldName(ID, value);
                if (!string.IsNullOrEmpty(s))
                {
                    // A malformed ID throws here, and the catch below gives the field a new ID,
                    // which unpairs it from its partner.
                    _ID = new Guid(s);
                }
                else
                {
                    // A missing ID gets a fresh Guid, so this field matches no existing partner
                    // until the partner is rewritten with the same ID.
                    _ID = Guid.NewGuid();
                }
            }
            catch
            {
                _ID = Guid.NewGuid();
            }

            // marks start or end of repeating/logic area
            try
            {
                string s = ReadValueFromTextFieldName(IS_START, value);
                if (!string.IsNullOrEmpty(s))
                {
                    // Convert.ToBoolean accepts only "True" or "False" in any case; any other text
                    // throws and leaves the field Unset.
                    if (Convert.ToBoolean(s))
                        _iIsStartOfArea = StartEndArea.Start;
                    else
                        _iIsStartOfArea = StartEndArea.End;
                }
                else
                {
                    _iIsStartOfArea = StartEndArea.Unset;
                }
            }
            catch
            {
                _iIsStartOfArea = StartEndArea.Unset;
            }

            // Whether expression needs to resolve to True or False to handled logically
            try
            {
                string s = ReadValueFromTextFieldName(NOT_CLAUSE, value);
                if (string.IsNullOrEmpty(s))
                {
                    _bNOTClause = false;
                }
                else
                {
                    // True means the area text is deleted when the lookup is true; false means it
                    // is deleted when the lookup is false.
                    _bNOTClause = Convert.ToBoolean(s);
                }
            }
            catch
            {
                _bNOTClause = false;
            }

            // Always true, because every bad value above falls back to a default instead of
            // failing the read.
            return true;
        }

        /// <summary>
        /// Prepare text string to write to text field name
        /// </summary>
        /// <returns>Formated string to write to the text field name</returns>
        protected override string WriteTextFieldName()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0}={1};", "Data", _ht["Data"]);
            sb.AppendFormat("{0}={1};", "Expression", _ht["Expression"]);
            sb.AppendFormat("{0}={1};", "Where", _ht["Where"]);
            sb.AppendFormat("{0}={1};", ID, _ID.ToString());
            // Unset fields write no Start key, so reading the name back yields Unset again.
            if (_iIsStartOfArea != StartEndArea.Unset)
            {
                bool b = (_iIsStartOfArea == StartEndArea.Start);
                // The partner must hold the opposite flag: with this field Start, the partner is
                // written with Start=False.
                if (_bInvertStartAreaFlag)
                    b = !b;
                sb.AppendFormat("{0}={1};", IS_START, b.ToString());
            }
            sb.AppendFormat("{0}={1};", NOT_CLAUSE, _bNOTClause.ToString());

            return sb.ToString();
        }

        #endregion
        #region methods

        public override TextFieldType GetFieldType()
        {
            return TextFieldType.LogicArea;
        }

        #endregion
        #region Properties

        [Browsable(false)]
        public TXTextControl.TextField OtherTextField
        {
            get { return _otherField; }
        }

        [Category("Data"),
         Browsable(false),
         Description("Unique ID of area"),
         DefaultValue("")]
        public Guid UniqueID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Category("Data"),
        Browsable(false),
        Description("Is this the start or end of the Logic area?"),
        DisplayName("Start of area"),
        DefaultValue("0")]
        public StartEndArea StartEndOfArea
        {
            get { return _iIsStartOfArea; }
            set { _iIsStartOfArea = value; }
        }

        [
        Category("Complicated"),
        Browsable(true),
        Description("NOT clause - invert logic"),
        DisplayName("Invert logic"),
        DefaultValue(false)
        ]
        public bool NotClause
        {
            get { return _bNOTClause; }
            set { _bNOTClause = value; }
        }

        /// <summary>
        /// Not used - this is all ignored for logical areas
        /// </summary>
        [
        Category("Complicated"),
        Browsable(false),
        Description("DataTable Select sort by clause for fields in given table"),
        DisplayName("Sort by"),
        ReadOnly(true),
        DefaultValue("")
        ]
        override public string SortOrder
        {
            // Always empty, so a sort order is never used for logic areas, and ConfigureDocHelper
            // also clears it.
            get { return string.Empty; }
        }

        public TXTextControl.TextFrame TextFrame
        {
            get { return _tfr; }
            set { _tfr = value; }
        }
        #endregion
        //----------------------------------------------------------------------
        #region ProbeFieldX overrides

        /// <summary>
        /// Tooltip caption for form
        /// </summary>
        /// <returns></returns>
        public override string TooltipCaption()
        {
            return string.Format(JalvoRio.Properties.Resources.ProbeLogicTooltipCaption, TableName);
        }

        /// <summary>
        /// Tooltip text for form
        /// </summary>
        /// <returns></returns>
        public override string TooltipText()
        {
            return string.Format(
                JalvoRio.Properties.Resources.ProbeLogicTooltipText,
                (string.IsNullOrEmpty(Expression) ? FieldName : Expression),
                PK1 + (string.IsNullOrEmpty(PK2) ? string.Empty : string.Format(" + {0}", PK2)));
        }

        /// <summary>
        /// Configure document helper for use in data lookup
        /// </summary>
        /// <param name="dh">DocumentHelper to configure</param>
        /// <returns></returns>
        public override bool ConfigureDocHelper(DocumentHelper dh)
        {
            try
            {
                // set all fields
                dh.Clear();
                dh.Before = string.Empty;
                dh.DBTableField = DBTableField;
                dh.Expression = Expression;
                dh.WhereClause = WhereClause;
                // Cleared so that no sort order left from a previous field carries into this
                // lookup.
                dh.SortOrder = string.Empty; // shouldn't need this, not used for this data type
                dh.Format = string.Empty;
                dh.After = string.Empty;

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("ConfigureDocHelper", ex));
                return false;
            }
        }

        #endregion
        //----------------------------------------------------------------------
        #region TXTextControl and Repeating Area related methods
        /// <summary>
        /// Create start/end TextFields from a currently selected text field based upon start/end settings
        /// </summary>
        /// <returns></returns>
        internal TXTextControl.TextField CreateEndAreaTextField()
        {
            TXTextControl.TextField tf = new TXTextControl.TextField();
            // The new field is only remembered here; it gets no position until the caller inserts
            // it into the document.
            _otherField = tf;

            // The flag is set only around this write so that this field's own name is still
            // written with its true Start value.
            _bInvertStartAreaFlag = true; // need to invert start areas when writing to field
            WriteConfigurationToTextField(tf);
            _bInvertStartAreaFlag = false;

            return tf;
        }

        /// <summary>
        /// Update other start-end from start of pair if area configuration is changed for one of the pair this needs to be called.
        /// Assumes we are currently viewing the ProbeDataField of interest
        /// </summary>
        /// <returns>False if other text field not found</returns>
        internal bool UpdateOtherAreaTextField(TXTextControl.TextFieldCollection tfc)
        {
            TXTextControl.TextField tfother = FindOtherAreaTextField(tfc);
            // Cleared on failure as well, so OtherTextField never points at a stale partner.
            _otherField = tfother; // can be null, that's ok

            if (tfother == null)
            {
                return false;
            }
            else
            {
                _bInvertStartAreaFlag = true; // need to invert start areas when writing to field
                WriteConfigurationToTextField(tfother);
                _bInvertStartAreaFlag = false;
            }

            return true;
        }

        /// <summary>
        /// Delete both area text fields. Getting the other text field mucks this up, so pass in complete set
        /// </summary>
        /// <param name="tfc">All area text fields</param>
        /// <returns></returns>
        internal bool DeleteBothAreaTextFields(TXTextControl.TextFieldCollection tfc)
        {
            // need to find the first before deleting
            TXTextControl.TextField tfother = FindOtherAreaTextField(tfc);
            // The partner is found before anything is removed, because the search needs this
            // field's start position.
            return DeleteBothAreaTextFields(tfc, tfother);
        }

        /// <summary>
        /// Delete both area text fields. Getting the other text field mucks this up, so pass in previously found one
        /// </summary>
        /// <param name="tfc">All area text fields</param>
        /// <param name="tfother">Corresponding other text field</param>
        /// <returns></returns>
        internal bool DeleteBothAreaTextFields(TXTextControl.TextFieldCollection tfc, TXTextControl.TextField tfother)
        {
            // deleting first delete the other one, else it won't be found
            // note, removing text fields doesn't delete
            if (tfother != null)
                tfc.Remove(tfother);
            // The fields are removed from the collection, but the text between them stays in the
            // document.
            tfc.Remove(_textfield);

            return true;
        }

        /// <summary>
        /// Find other corresponding start-end area text field
        /// </summary>
        /// <returns>Matching start/end TextField</returns>
        internal TXTextControl.TextField FindOtherAreaTextField(TXTextControl.TextFieldCollection tfc)
        {
            try
            {
                // Cleared first because the search below compares each candidate with the best
                // match found so far.
                _otherField = null;

                foreach (TXTextControl.TextField tf in tfc)
                {
                    // deal with special text field types other than Probe[Data|Doc|Image]Field's that we'll want to add...
                    if (tf.ID == (int)TextFieldType.LogicArea)
                    {
                        string s = ReadValueFromTextFieldName(ID, tf.Name);
                        if (string.IsNullOrEmpty(s))
                        {
                            continue;
                        }
                        // A malformed ID in any candidate throws, and the catch below makes the
                        // whole search return null.
                        Guid id = new Guid(s);
                        if (id != _ID)
                        {
                            continue;
                        }
                        s = ReadValueFromTextFieldName(IS_START, tf.Name);
                        if (string.IsNullOrEmpty(s))
                        {
                            continue;
                        }
                        StartEndArea iStart = Convert.ToBoolean(s) ? StartEndArea.Start : StartEndArea.End;
                        // A field with the same Start value as this one is never its partner, even
                        // when the ID matches.
                        if (iStart == StartEndOfArea)
                        {
                            continue;
                        }

                        // find the nearest one to the current field
                        // we'll want to find the next field.
                        if (StartEndOfArea == StartEndArea.Start)
                        {
                            // For a start field, the nearest following end field wins. With this
                            // field at 10 and ends at 40 and 25, the result is 25.
                            if (tf.Start < _textfield.Start)
                            {
                                continue;
                            }
                            else if (_otherField != null && tf.Start > _otherField.Start)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            // we want to find the previous / our closest one
                            if (tf.Start > _textfield.Start)
                            {
                                continue;
                            }
                            else if (_otherField != null && tf.Start < _otherField.Start)
                            {
                                continue;
                            }
                        }

                        // set this one as other one
                        _otherField = tf;
                    }
                }

                return _otherField;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("FindOtherAreaTextField", ex));
            }

            return null;
        }

        /// <summary>
        /// Process logic areas and delete text within if logic areas logic not clause says to
        /// </summary>
        /// <param name="tc">TXTextControl assembly to use for manipulation (current one being modified)</param>
        /// <param name="tfc">System.Collection of text fields</param>
        /// <param name="dh">Document helper</param>
        /// <param name="ds">Dataset</param>
        /// <returns></returns>
        public bool ProcessLogicAndDeleteIfRequired(TXTextControl.TextControl tc,
            TXTextControl.TextFieldCollection tfc,
            DocumentHelper dh,
            DataSet ds)
        {
            try
            {
                TXTextControl.TextField otherField = FindOtherAreaTextField(tfc);
                if (otherField == null)
                {
                    return false;
                }

                // configure document helper to do data lookup
                if (!ConfigureDocHelper(dh))
                {
                    return false;
                }

                // get data, if any (then we're done, as nothing to do)
                Object oStop = dh.GetData(ds);
                int i;
                if (oStop != null && (!string.IsNullOrEmpty(oStop.ToString())) && int.TryParse(oStop.ToString(), out i))
                {
                    // because ints should be false (0 = false, 1+ = true)
                    oStop = (i == 0) ? false : true;
                }
                // Convert.ToBoolean(null) is false, so an empty lookup deletes the area only when
                // NotClause is false.
                if (Convert.ToBoolean(oStop) == NotClause)
                {
                    // delete from start to end
                    int cpStart = _textfield.Start + _textfield.Length - 1;
                    int cpEnd = otherField.Start;
                    if (cpEnd < cpStart)
                    {
                        // if in the wrong order, swap
                        cpStart = otherField.Start + otherField.Length - 1;
                        cpEnd = _textfield.Start;
                    }

                    // select the text
                    if (_tfr != null)
                        _tfr.Selection = new TXTextControl.Selection(cpStart, 0);
                    else
                        tc.Selection = new TXTextControl.Selection(cpStart, 0);
                    int iLength = cpEnd - cpStart;

                    // if in a table, we need to do more checking
                    TXTextControl.Table table = (_tfr != null) ? _tfr.Tables.GetItem() : tc.Tables.GetItem();
                    if (table != null)
                    {
                        bool bTableHandled = false;
                        TXTextControl.TableCell tcStart = table.Cells.GetItem();
                        // The caret is moved by the span length so that the cell under it can be
                        // read as the end cell.
                        if (_tfr != null)
                            _tfr.Selection.Start += iLength;
                        else
                            tc.Selection.Start += iLength;
                        TXTextControl.TableCell tcEnd = table.Cells.GetItem();
                        if (tcStart != null && tcEnd != null)
                        {
                            // this is a bit of a fudge...
                            if (tcStart.Column != tcEnd.Column || tcStart.Row != tcEnd.Row)
                            {
                                // select row by row untl we hit the end - *we now cannot rely on cell position to be constant*
                                for (int r = tcStart.Row; r <= tcEnd.Row; r++)
                                {
                                    // Each call re-selects; the rows that end up selected are the
                                    // ones Rows.Remove deletes, so the exact span across rows
                                    // depends on how Select behaves here.
                                    table.Rows.GetItem(r).Select();
                                }
                                table.Rows.Remove();

                                bTableHandled = true;
                            }
                        }

                        // clear these, we can't handle it.
                        if (!bTableHandled)
                            table = null;
                    }

                    if (table == null)
                    {
                        // remember to deselect first
                        if (_tfr != null)
                        {
                            // Start is set before Length so that the old selection length does not
                            // change which text is selected.
                            _tfr.Selection.Start = cpStart;
                            _tfr.Selection.Length = iLength;
                            _tfr.Selection.Text = string.Empty;
                        }
                        else
                        {
                            tc.Selection.Start = cpStart;
                            tc.Selection.Length = iLength;
                            tc.Selection.Text = string.Empty;
                        }
                    }
                }

                // delete the start-end text fields
                return DeleteBothAreaTextFields(tfc, otherField);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("ProcessLogicAndDeleteIfRequired", ex));
                return false;
            }
        }
        #endregion TXTextControlX related methods

        public int CompareTo(LogicAreaX other)
        {
            return base.CompareTo(other);
        }
    }
    #endregion LogicAreaX
}
