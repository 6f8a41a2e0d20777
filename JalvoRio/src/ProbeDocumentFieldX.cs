/*
 * Adapts a probe field so that it inserts a separate document into a TX Text Control document in
 * place of the field. Its settings live in the base class's `_ht` table, keyed "Data", "DocInsert"
 * and "PKRowIndexes". `ReadTextFieldName` fills that table and `WriteTextFieldName` serialises it
 * back as `key=value;` pairs. `InsertDocument` removes the field, looks up the row for `PK1`, and
 * loads the returned RTF data at the field's former position. The table and field settings
 * inherited from `ProbeFieldX` are overridden only to change how the property grid shows them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using CustomItems;
using System.Data;


namespace JalvoRio
{
    public class ProbeDocumentFieldX:ProbeFieldX
    {
        private System.ComponentModel.IContainer components;
        public ProbeDocumentFieldX()
        {
        }

        public ProbeDocumentFieldX(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Fills the settings table from the field's stored text; every path returns true.
        /// </summary>
        protected override bool ReadTextFieldName(string value)
        {
            if (string.IsNullOrEmpty(value))
            {

            // With no stored text, defaults are written: "Data" gets "Data=Select table.n.Select
            // Field" and "DocInsert" gets "GA".
            string s = string.Format("{0}={1}.n.{2}", "Data", "Select table", "Select Field");
            AddToHashTable("Data", s);
            AddToHashTable("DocInsert", "GA");
            }
            else
            {
                // The same raw text goes to `AddToHashTable` for each key, so what each entry ends
                // up holding is decided there.
                AddToHashTable("Data", value);
                AddToHashTable("DocInsert", value);
                AddToHashTable("PKRowIndexes", value);
            }
            return true;
        }

        /// <summary>
        /// Builds the text that `ReadTextFieldName` reads back, for example "Data=x;DocInsert=y;".
        /// </summary>
        protected override string WriteTextFieldName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}={1};", "Data", _ht["Data"]);
            sb.AppendFormat("{0}={1};", "DocInsert", _ht["DocInsert"]);
            // "PKRowIndexes" is written only when it has a value, so fields without row indexes
            // keep the shorter two-pair form.
            if (!string.IsNullOrEmpty(_ht["PKRowIndexes"]))
            {
                sb.AppendFormat("{0}={1};", "PKRowIndexes", _ht["PKRowIndexes"]);
            }
            return sb.ToString();
        }


        public override TextFieldType GetFieldType()
        {
            return TextFieldType.ProbeDocumentField;
        }

        /// <summary>
        /// This override and the ones after it keep the base behaviour and change only the
        /// attributes; `Browsable(false)` hides the property from the property grid and
        /// `ReadOnly(true)` blocks editing there.
        /// </summary>
        [DisplayName("Data table"), Category("Basic"), Browsable(false), DefaultValue(""),
        Description("Table"),
        ReadOnly(true)]
        public override string TableName
        {
            get
            {
                return base.TableName;
            }
            set
            {
                base.TableName = value;
            }
        }

        [Category("Basic"), Browsable(false), DefaultValue(""),
        ReadOnly(true), Description("Expression/logic to use instead of a single field")]
        public override string Expression
        {
            get
            {
                return base.Expression;
            }
            set
            {
                base.Expression = value;
            }
        }

        [DisplayName("Field name"), Description("Field to use"), Category("Basic"), Browsable(false), DefaultValue(""),
        ReadOnly(true)]
        public override string FieldName
        {
            get
            {
                return base.FieldName;
            }
            set
            {
                base.FieldName = value;
            }
        }

        /// <summary>
        /// `PK1` is the only inherited key left visible, and it stays read-only; `InsertDocument`
        /// uses it to find the source row.
        /// </summary>
        [DisplayName("PK1"), Category("Basic"), Browsable(true), DefaultValue("n"),
        Description("First PK (if applicable): n is default, but n+1 etc. also work"),
        ReadOnly(true)]
        public override string PK1
        {
            get
            {
                return base.PK1;
            }
            set
            {
                base.PK1 = value;
            }
        }


        [DisplayName("PK2"), Category("Basic"), Browsable(false), DefaultValue("*"),
        Description("Second PK (if applicable): * is presently the only item supported"),
        ReadOnly(true)]
        public override string PK2
        {
            get
            {
                return base.PK2;
            }
            set
            {
                base.PK2 = value;
            }
        }

        [DisplayName("Where clause"), Category("Complicated"), Browsable(false), DefaultValue(""),
        Description("DataTable Select where clause for fields in given table"),
        ReadOnly(true)]
        public override string WhereClause
        {
            get
            {
                return base.WhereClause;
            }
            set
            {
                base.WhereClause = value;
            }
        }


        [DisplayName("Sort by"), Category("Complicated"), Browsable(false), DefaultValue(""),
        Description("DataTable Select sort by clause for fields in given table"),
        ReadOnly(true)]
        public override string SortOrder
        {
            get
            {
                return base.SortOrder;
            }
            set
            {
                base.SortOrder = value;
            }
        }

        /// <summary>
        /// Reads and writes the "DocInsert" entry directly. It yields an empty string when the key
        /// has not been set, instead of reading a missing entry.
        /// </summary>
        [DefaultValue(""), Browsable(true), Category("Basic"), Description("Document to insert")]
        public string DocName {
            get
            {
                if (!_ht.ContainsKey("DocInsert")) return string.Empty;
                return _ht["DocInsert"];
            }
            set
            {
                _ht["DocInsert"] = value;
            }
        }

        public override string TooltipCaption()
        {
            // The caption resource is formatted with the document name as its only argument.
            return string.Format(JalvoRio.Properties.Resources.ProbeDocumentTooltipCaption, DocName);
        }

        public override string TooltipText()
        {
            return string.Empty;
        }

        /// <summary>
        /// Resets the helper and then copies this field's table field, expression, where clause and
        /// sort order into it. An exception is traced and reported as false.
        /// </summary>
        public override bool ConfigureDocHelper(DocumentHelper dh)
        {
            try
            {
                dh.Clear();
                dh.DBTableField = DBTableField;
                dh.Expression = Expression;
                dh.WhereClause = WhereClause;
                dh.SortOrder = SortOrder;
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("ConfigureDocHelper", ex));
                return false;
            }
        }

        /// <summary>
        /// Replaces this field in `tc` with the document data produced for the row matching `PK1`.
        /// Every path returns true, including the exception path, which only traces the error.
        /// </summary>
        internal bool InsertDocument(JalvoRio.TXTextControlX tc, TXTextControl.TextFieldCollection tfc, PartViewDataset ds, DataTable dtGA, Languages locale)
        {
            // The caret is placed at the field's start before the field is removed, because the
            // position is read from the field object that is removed next.
            tc.Selection = new TXTextControl.Selection(_textfield.Start, 0);
            tfc.Remove(_textfield);
            try
            {
                DataRow row = ds.FindByPK(PK1);
                // `dtGA` and the found row are handed to `tc` to produce the bytes; the language
                // argument passed here is fixed to EnglishUK.
                byte[] data = tc.GetDrawingDocumentData(dtGA, row, (int)Languages.EnglishUK);
                // With no data the field is already gone, so the call ends with nothing inserted
                // where the field was.
                if (data == null) return true;
                TXTextControl.LoadSettings loadSettings = new TXTextControl.LoadSettings();
               
                // A space is typed first and the selection is then collapsed to length zero; the
                // RTF, decoded from UTF-8 bytes, loads at that zero-length selection.
                tc.Selection.Text = " "; 
                tc.Selection.Length = 0;
                tc.Selection.Load(System.Text.Encoding.UTF8.GetString(data), TXTextControl.StringStreamType.RichTextFormat, loadSettings);
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("InsertDocument", ex));
                return true;
            }
        }

        /// <summary>
        /// Disposes the component container only for an explicit dispose, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
