using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CustomItems;

namespace JalvoRio
{
    //************************************************************************
    #region RepeatingAreaX
    /// <summary>
    /// Probe custom text field usually containing data pulled from the SQL database
    /// </summary>
    public class RepeatingAreaX : CustomFieldX, IComparable<RepeatingAreaX>
    {
        #region class fields
        /// <summary>
        /// Keys stored in the text field name. Step is read as an integer; any value that does not
        /// parse or is zero or less becomes 1.
        /// </summary>
        const string ID = "ID";
        const string REPEAT_TYPE = "Type";
        const string REPEAT_BREAK = "Break";
        const string REPEAT_STEP = "Step";
        const string SHOW_IF_NO_MODELCODE = "ShowForNoModel";
        const string IS_START = "Start";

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
        RepeatingAreaType _repeatType = RepeatingAreaType.ProbePart;
        RepeatingAreaBreak _repeatBreak = RepeatingAreaBreak.None;
        /// <summary>
        /// At least 1 after every read, but the RepeatStep setter does not enforce this; a zero
        /// step would make the Clone loop never advance.
        /// </summary>
        int _repeatStep = 1;
        /// <summary>
        /// Passed to CountParts, so it decides whether parts without a model code count as repeats.
        /// </summary>
        bool _bShowIfNoCode = true;
        StartEndArea _iIsStartOfArea = StartEndArea.Unset; // Start/End
        bool _bInvertStartAreaFlag = false;
        Guid _ID = Guid.Empty;
        #endregion
        #region construction

        public RepeatingAreaX() 
            :base() 
        { 
        }

        public RepeatingAreaX(System.ComponentModel.IContainer container) 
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
            // Unique ID of text field (to pair start-end pairs of fields)
            try
            {
                string s = ReadValueFromTextFieldName(ID, value);
                if (!string.IsNullOrEmpty(s))
                {
                    _ID = new Guid(s);
                }
                else
                {
                    _ID = Guid.NewGuid();
                }
            }
            catch
            {
                _ID = Guid.NewGuid();
            }

            // Repeat type: Product-Part; Project-Line
            try
            {
                string s = ReadValueFromTextFieldName(REPEAT_TYPE, value);
                if (!string.IsNullOrEmpty(s))
                {
                    // Enum.Parse is case-sensitive here and also accepts numeric strings; a name
                    // it does not know throws and falls back to ProbePart.
                    _repeatType = (RepeatingAreaType)(Enum.Parse(typeof(RepeatingAreaType), s));
                }
                else
                {
                    _repeatType = RepeatingAreaType.ProbePart;
                }
            }
            catch
            {
                _repeatType = RepeatingAreaType.ProbePart;
            } 

            // Break type: None; Page; Section
            try
            {
                string s = ReadValueFromTextFieldName(REPEAT_BREAK, value);
                if (!string.IsNullOrEmpty(s))
                {
                    _repeatBreak = (RepeatingAreaBreak)(Enum.Parse(typeof(RepeatingAreaBreak), s));
                }
                else
                {
                    _repeatBreak = RepeatingAreaBreak.None;
                }
            }
            catch
            {
                _repeatBreak = RepeatingAreaBreak.None;
            } 
 
            // repeat step
            try
            {
                string s = ReadValueFromTextFieldName(REPEAT_STEP, value);
                // When parsing fails, TryParse sets _repeatStep to 0 and the check below turns it
                // into 1.
                int.TryParse(s, out _repeatStep);
                if (_repeatStep <= 0)
                {
                    _repeatStep = 1; // safety
                }
            }
            catch
            {
                _repeatStep = 1;
            } 

            // ShowIfNoModelCode?
            try
            {
                string s = ReadValueFromTextFieldName(SHOW_IF_NO_MODELCODE, value);
                if (!string.IsNullOrEmpty(s))
                {
                    // An unparseable value sets the flag to false, not to the default true,
                    // because TryParse still assigns its out value.
                    bool.TryParse(s, out  _bShowIfNoCode);
                }
                else
                {
                    _bShowIfNoCode = true;
                }
            }
            catch
            {
                _bShowIfNoCode = true;
            } 

            // marks start or end of repeating/logic area
            try
            {
                string s = ReadValueFromTextFieldName(IS_START, value);
                if (!string.IsNullOrEmpty(s))
                {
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
            
            return true;
        }

        /// <summary>
        /// Prepare text string to write to text field name
        /// </summary>
        /// <returns>Formated string to write to the text field name</returns>
        protected override string WriteTextFieldName()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0}={1};", ID, _ID.ToString());
            sb.AppendFormat("{0}={1};", REPEAT_TYPE, _repeatType.ToString());
            sb.AppendFormat("{0}={1};", REPEAT_BREAK, _repeatBreak.ToString());
            sb.AppendFormat("{0}={1};", REPEAT_STEP, _repeatStep.ToString());
            sb.AppendFormat("{0}={1};", SHOW_IF_NO_MODELCODE, _bShowIfNoCode.ToString());
            // The same format as LogicAreaX; the partner field gets the inverted Start value while
            // _bInvertStartAreaFlag is set.
            if (_iIsStartOfArea != StartEndArea.Unset)
            {
                bool b = (_iIsStartOfArea == StartEndArea.Start);
                if (_bInvertStartAreaFlag)
                    b = !b;
                sb.AppendFormat("{0}={1};", IS_START, b.ToString());
            }

            return sb.ToString();
        }
        #endregion
        #region methods

        public override TextFieldType GetFieldType()
        {
            return TextFieldType.RepeatingArea;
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
         Browsable(true),
         Description("Type of repeat"),
         DisplayName("Repeat Type"),
         DefaultValue("")]
        public RepeatingAreaType RepeatType
        {
            get { return _repeatType; }
            set { _repeatType = value; }
        }

        [Category("Data"),
         Browsable(true),
         Description("Type of break between repeats"),
         DisplayName("Break Type"),
         DefaultValue("")]
        public RepeatingAreaBreak RepeatBreak
        {
            get { return _repeatBreak; }
            set { _repeatBreak = value; }
        }

        [Category("Data"),
        Browsable(true),
        Description("Number of items in list to step when repeating"),
        DisplayName("Repeat Step"),
        DefaultValue(1)]
        public int RepeatStep
        {
            get { return _repeatStep; }
            set { _repeatStep = value; }
        }

        [Category("Data"),
        Browsable(true),
        Description("Whether to show if no model code (allows skipping of blank parts)"),
        DisplayName("Show if no Model Code"),
        DefaultValue(true)]
        public bool ShowIfNoModelCode
        {
            get { return _bShowIfNoCode; }
            set { _bShowIfNoCode = value; }
        }


        [Category("Data"),
        Browsable(false),
        Description("Is this the start or end of the repeating area?"),
        DisplayName("Start of area"),
        DefaultValue("0")]
        public StartEndArea StartEndOfArea
        {
            get { return _iIsStartOfArea; }
            set { _iIsStartOfArea = value; }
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
            return string.Format(JalvoRio.Properties.Resources.ProbeRepeatAreaTooltipCaption, RepeatType);
        }

        /// <summary>
        /// Tooltip text for form
        /// </summary>
        /// <returns></returns>
        public override string TooltipText()
        {
            return string.Format(JalvoRio.Properties.Resources.ProbeRepeatAreaTooltipText, RepeatBreak, RepeatStep);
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
            // Held so that ReplaceNAndInsertDocsInFields can run without searching the collection
            // again.
            _otherField = tf;
            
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
                // Reset here, so each call leaves OtherTextField as the result of the latest
                // search, or null.
                _otherField = null;

                foreach (TXTextControl.TextField tf in tfc)
                {
                    // deal with special text field types other than Probe[Data|Doc|Image]Field's that we'll want to add...
                    if (tf.ID == (int)TextFieldType.RepeatingArea)
                    {
                        string s = ReadValueFromTextFieldName(ID, tf.Name);
                        if (string.IsNullOrEmpty(s))
                        {
                            continue;
                        }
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
                        if (iStart == StartEndOfArea)
                        {
                            continue;
                        }

                        // find the nearest one to the current field
                        // we'll want to find the next field.
                        if (StartEndOfArea == StartEndArea.Start)
                        {
                            // A start field pairs with the nearest end field at or after its own
                            // position.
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
        /// Replace data fields containings n or nx with relevant values fed in (row ID's in dtGA or ProbePart or ProbeLine depending on ProbeFieldType)
        /// </summary>
        /// <param name="tc">TXTextControl assembly to use for manipulation (current one for repeating field)</param>
        /// <param name="tfc">System.Collection of text fields</param>
        /// <param name="values">Row ID's in dtGA#/ProbePart or ProbeLine depending on repeat type</param>
        /// <param name="ds">Dataset</param>
        /// <param name="dtGA">Data table passed on to inserted documents</param>
        /// <param name="bg">Background worker to use to report progress</param>
        /// <returns></returns>
        internal bool ReplaceNAndInsertDocsInFields(
            TXTextControlX tc,
            TXTextControl.TextFieldCollection tfc,
            List<object> values,
            PartViewDataset ds,
            DataTable dtGA,
            BackgroundWorker bg)
        {
            // Needs _otherField from an earlier FindOtherAreaTextField or Clone call; this method
            // never searches for it.
            if (this._textfield == null || _otherField == null)
            {
                return false;
            }
            bg.ReportProgress(-1, frmProcessingFields.UserState.CloneRepeatTextFields);

            // The loop runs again only when a document insertion succeeded, since an insertion
            // changes positions and the collection.
            bool b = true;

            // loop multiple times as ReplaceNAndInsertDocs() can insert another field in the middle of this
            // and fail to pick that field up
            while (b)
            {
                b = false;

                // get start and end char positions of this
                int cpStart = this._textfield.Start;
                int cpEnd = _otherField.Start;
                if (_otherField.Start < cpStart)
                {
                    // make sure cpStart < cpEnd
                    cpEnd = cpStart;
                    cpStart = _otherField.Start;
                }

                // find any Probe fields between these points and update them
                foreach (TXTextControl.TextField tf in tfc)
                {
                    // Only fields whose start lies between the two markers are in the area; the
                    // markers' own positions count as inside.
                    if (tf.Start < cpStart)
                        continue;
                    if (tf.Start > cpEnd)
                        continue;

                    // deal with special text field types other than Probe[Data|Doc|Image]Field's that we'll want to add...
                    if (tf.ID == (int)TextFieldType.ProbeData || tf.ID == (int)TextFieldType.ProbeImage)
                    {
                        ReplaceNInProbeField(tf, values);
                    }
                    else if (tf.ID == (int)TextFieldType.ProbeDocument)
                    {
                        ReplaceNInProbeField(tf, values);

                        ProbeDocumentFieldX doc = new ProbeDocumentFieldX();
                        doc.TextField = tf;
                        // An insertion whose result is true starts another pass. The document
                        // field's PK1 was already replaced, so what that pass picks up depends on
                        // how InsertDocument changes the field.
                        b = doc.InsertDocument(tc, tfc, ds, dtGA, tc.Locale);

                        // can't use enumerator any longer, collection has changed...
                        break;
                    }
                    else if (tf.ID == (int)TextFieldType.LogicArea)
                    {
                        // replace in Logic Areas as well?
                        ReplaceNInLogicField(tf, values);
                    }
                }

                // find any Probe fields between these points and update them
                foreach (TXTextControl.FrameBase fb in tc.TextFrames)
                {
                    // only deal with text frames...
                    TXTextControl.TextFrame tfr = fb as TXTextControl.TextFrame;
                    if (tfr == null || tfr.TextFields == null)
                        continue;

                    // is position given valid?
                    if (tfr.TextPosition < cpStart)
                        continue;
                    if (tfr.TextPosition > cpEnd)
                        continue;

                    foreach (TXTextControl.TextField tf in tfr.TextFields)
                    {
                        // deal with special text field types other than Probe[Data|Doc|Image]Field's that we'll want to add...
                        if (tf.ID == (int)TextFieldType.ProbeData || tf.ID == (int)TextFieldType.ProbeImage)
                        {
                            ReplaceNInProbeField(tf, values);
                        }
                        else if (tf.ID == (int)TextFieldType.ProbeDocument)
                        {
                            ReplaceNInProbeField(tf, values);

                            ProbeDocumentFieldX doc = new ProbeDocumentFieldX();
                            doc.TextField = tf;
                            // can't use enumerator any longer, collection has changed... start again properly this time
                            b = doc.InsertDocument(tc, tfc, ds, dtGA, tc.Locale);

                            break;
                        }
                        else if (tf.ID == (int)TextFieldType.LogicArea)
                        {
                            // replace in Logic Areas as well?
                            ReplaceNInLogicField(tf, values);
                        }
                    }
                }
            }

            // Markers become plain fields holding one space; later deletion depends on that space,
            // and ID 0 stops them from being processed as areas again.
            _textfield.ID = 0; // plain text field
            _textfield.Name = string.Empty;
            _textfield.Text = " "; // space for deletion

            _otherField.ID = 0; // plain text field
            _otherField.Name = string.Empty;
            _otherField.Text = " "; // space for deletion

            return true;
        }

        /// <summary>
        /// PK1 "n" takes values[0]; "nK" takes values[K]. For example, "n2" with three values takes
        /// values[2], and with two values the field is blanked.
        /// </summary>
        internal static void ReplaceNInProbeField(TXTextControl.TextField tf, List<object> values)
        {
            ProbeFieldX pfx = null;
            if (tf.ID == (int)TextFieldType.ProbeData)
            {
                pfx = new ProbeDataFieldX();
            }
            else if (tf.ID == (int)TextFieldType.ProbeImage)
            {
                pfx = new ProbeImageFieldX();
            }
            else if (tf.ID == (int)TextFieldType.ProbeDocument)
            {
                // Any other field ID leaves pfx null and the next line throws; callers pass only
                // data, image or document fields.
                pfx = new ProbeDocumentFieldX();
            }

            // make sure this is a field that might need updating
            pfx.TextField = tf;
            string s = pfx.PK1.Trim();
            // A PK1 that does not start with n or N is a fixed key and is left untouched.
            if (!s.ToLower().StartsWith("n"))
            {
                return;
            }

            if (s.Length == 1)
            {
                if (values.Count > 0)
                {
                    pfx.PK1 = values[0].ToString();
                    pfx.WriteConfigurationToTextField();
                }
                else
                {
                    // No value for this repeat: the field is blanked to one space and becomes a
                    // plain field so it can be deleted.
                    tf.ID = 0; // plain text field
                    tf.Text = " "; // space for deletion
                }
            }
            else
            {
                int i = 0;
                // Text after the n that is not a number, such as "name", also blanks the field,
                // because TryParse fails.
                if (int.TryParse(s.Substring(1), out i) && i >= 0 && values.Count > i)
                {
                    pfx.PK1 = values[i].ToString();
                    pfx.WriteConfigurationToTextField();
                }
                else
                {
                    tf.ID = 0; // plain text field
                    tf.Text = " "; // space for deletion
                }
            }
        }

        /// <summary>
        /// Same numbering rule as ReplaceNInProbeField, but applied to a logic area's PK1 so its
        /// lookup follows the repeat.
        /// </summary>
        internal static void ReplaceNInLogicField(TXTextControl.TextField tf, List<object> values)
        {
            LogicAreaX laf = new LogicAreaX();

            // make sure this is a field that might need updating
            laf.TextField = tf;
            string s = laf.PK1.Trim();
            if (!s.ToLower().StartsWith("n"))
            {
                return;
            }

            if (s.Length == 1)
            {
                if (values.Count > 0)
                {
                    laf.PK1 = values[0].ToString();
                    laf.WriteConfigurationToTextField();
                }
                else
                {
                    tf.ID = 0; // plain text field
                    tf.Text = " "; // space for deletion
                }
            }
            else
            {
                int i = 0;
                if (int.TryParse(s.Substring(1), out i) && i >= 0 && values.Count > i)
                {
                    laf.PK1 = values[i].ToString();
                    laf.WriteConfigurationToTextField();
                }
                else
                {
                    tf.ID = 0; // plain text field
                    tf.Text = " "; // space for deletion
                }
            }
        }


        /// <summary>
        /// Clone repeating section in document including new PM label?
        /// </summary>
        /// <param name="tc">TXTextControl assembly to use for manipulation (current one being modified)</param>
        /// <param name="tfc">System.Collection of text fields</param>
        /// <param name="ds">Dataset</param>
        /// <param name="bg">Background worker to report progress</param>
        /// <returns></returns>
        internal bool Clone(TXTextControlX tc, TXTextControl.TextFieldCollection tfc, PartViewDataset ds, BackgroundWorker bg)
        {
            try
            {
                TXTextControl.TextField otherField = FindOtherAreaTextField(tfc);
                if (otherField == null)
                {
                    return false;
                }

                // get selection
                byte[] b = null;
                // The selection is taken between the marker fields, and its length is the distance
                // from the end of the start marker to the end marker.
                tc.SelectOutOfField(tfc, _textfield, true);
                int iCPStart = tc.Selection.Start;
                tc.SelectOutOfField(tfc, otherField, false);
                int cp = tc.Selection.Start - iCPStart;
                // The caret is moved to the start of the area so that the table lookup below
                // checks where the area begins.
                tc.Selection = new TXTextControl.Selection(iCPStart, 0);

                // if in a table, we need to do more checking
                TXTextControl.Table table = tc.Tables.GetItem();
                if (table != null)
                {
                    bool bTableHandled = false;
                    tc.Selection = new TXTextControl.Selection(_textfield.Start, 0);
                    TXTextControl.TableCell tcStart = table.Cells.GetItem();
                    tc.Selection = new TXTextControl.Selection(otherField.Start, 0);
                    TXTextControl.TableCell tcEnd = table.Cells.GetItem();
                    if (tcStart != null && tcEnd != null)
                    {
                        // this is a bit of a fudge...
                        if (tcStart.Column != tcEnd.Column || tcStart.Row != tcEnd.Row)
                        {
                            // select row by row untl we hit the end - *we now cannot rely on cell position to be constant*
                            for (int r = tcStart.Row; r <= tcEnd.Row; r++)
                            {
                                table.Rows.GetItem(r).Select();
                            }
                            // Filling b here skips the plain text copy below.
                            tc.Selection.Save(out b, TXTextControl.BinaryStreamType.InternalFormat);
                            tc.Selection.Length = 0;
                            // insert a new row after current
                            table.Rows.Add(TXTextControl.TableAddPosition.After, 1);
                            table.Cells.GetItem(tcStart.Row + 1, 1).Select();
                            tc.Selection.Length = 0;

                            bTableHandled = true;
                        }
                    }

                    // clear these, we can't handle it.
                    if (!bTableHandled)
                    {
                        table = null;
                        tc.Selection = new TXTextControl.Selection(iCPStart, 0);
                    }
                }

                // Plain copy: the selection starts at iCPStart, so the saved bytes hold only the
                // area's content, without the markers.
                if (b == null)
                {
                    tc.Selection.Length = cp;
                    // copy selection
                    tc.Selection.Save(out b, TXTextControl.BinaryStreamType.InternalFormat);

                    // deselect
                    tc.SelectOutOfField(tfc, otherField, false);
                }

                // The first copy is the existing area, so the loop adds copies for counts
                // RepeatStep, 2×RepeatStep and so on, below iMax. With 7 parts and step 2 it adds
                // 3 copies at 2, 4 and 6.
                int iMax = ds.CountParts(_bShowIfNoCode);
                int iStep = RepeatStep;
                for (int cnt = RepeatStep; cnt < iMax; cnt += iStep)
                {
                    // Progress runs from 0 to 100; with cnt 4 and iMax 8 it reports 50.
                    bg.ReportProgress(100 * cnt / iMax, frmProcessingFields.UserState.CloneRepeatTextFields);

                    // coming out of selection will be start of element, deselect!
                    switch (RepeatBreak)
                    {
                        case RepeatingAreaBreak.PageBreak:
                            // A form feed character inserts a page break at the caret.
                            tc.Selection.Text = "\f";
                            break;
                        case RepeatingAreaBreak.SectionBreak:
                            tc.Sections.Add(TXTextControl.SectionBreakKind.BeginAtNewPage);
                            break;
                    }
                    // Length is cleared so that the paste inserts at the caret instead of
                    // replacing selected text.
                    tc.Selection.Length = 0;

                    // paste and update
                    tc.Selection.Load(b, TXTextControl.BinaryStreamType.InternalFormat);

                    if (table != null)
                    {
                        // if in a table, don't goto the command to avoid insertion of rows in table where there is none...
                        tc.Selection.Start += 1;
                    }
                    else
                    {
                        // current label type...
                        tc.SelectOutOfField(tfc, otherField, false);
                    }
                }

                if (table != null)
                {
                    // Removes whatever rows are selected at this point. The blank row added before
                    // the loop is intended as the paste target, but which rows are actually
                    // selected after the loop is not guaranteed by this code.
                    table.Rows.Remove();
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("Clone", ex));
                return false;
            }
        }
        #endregion TXTextControlX related methods

        public int CompareTo(RepeatingAreaX other)
        {
            return base.CompareTo(other);
        }
    }
    #endregion RepeatingAreaX
}
