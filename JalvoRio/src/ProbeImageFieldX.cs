/*
 * Adapts a probe field so that it shows an image taken from a data table field. Its settings
 * ("Data", "Expression", "Where", "Sort", "ImageSize", "PKRowIndexes") are kept in the base
 * class's `_ht` table. `ReadTextFieldName` fills that table and `WriteTextFieldName` writes it
 * back as `key=value;` pairs. The `Size` property converts the "ImageSize" entry to and from a
 * width,height string.
 */
using System;
using System.Text;
using System.ComponentModel;
using CustomItems;
using System.Drawing;
using System.Diagnostics;


namespace JalvoRio
{
    public class ProbeImageFieldX : ProbeFieldX
    {

        private System.ComponentModel.IContainer components;
        public ProbeImageFieldX()
        {
        }

        public ProbeImageFieldX(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Unlike the document field, there is no default for empty text; the same raw value is
        /// handed to `AddToHashTable` for all six keys.
        /// </summary>
        protected override bool ReadTextFieldName(string value)
        {
            AddToHashTable("Data", value);
            AddToHashTable("Expression", value);
            AddToHashTable("Where", value);
            AddToHashTable("Sort", value);
            AddToHashTable("ImageSize", value);
            AddToHashTable("PKRowIndexes", value);
            return true;
        }

        /// <summary>
        /// Five keys are always written, so a round trip keeps empty entries; "PKRowIndexes" is
        /// added only when non-empty.
        /// </summary>
        protected override string WriteTextFieldName()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}={1};", "Data", _ht["Data"]);
            sb.AppendFormat("{0}={1};", "Expression", _ht["Expression"]);
            sb.AppendFormat("{0}={1};", "Where", _ht["Where"]);
            sb.AppendFormat("{0}={1};", "Sort", _ht["Sort"]);
            sb.AppendFormat("{0}={1};", "ImageSize", _ht["ImageSize"]);
            if (!string.IsNullOrEmpty(_ht["PKRowIndexes"]))
            {
                sb.AppendFormat("{0}={1};", "PKRowIndexes", _ht["PKRowIndexes"]);
            }
            return sb.ToString();
        }



        public override TextFieldType GetFieldType()
        {
            return TextFieldType.ProbeImageField;
        }

        /// <summary>
        /// Per its description, sizes are tenths of a millimetre, so 100 means 10 mm.
        /// </summary>
        [Category("Basic"), Browsable(true), Description("Image size; in mm*10")]
        public Size Size { 
            get {
                string sz = _ht["ImageSize"];
                int x, y;
                string[] szt;
                // "250,120" splits into two parts and gives 250x120. Text with fewer than two
                // parts gives the 100x100 default. A part that does not parse leaves its side at
                // 0, so "abc,50" gives 0x50.
                szt = sz.Split(',');
                if (szt.Length < 2)
                {
                    return new Size(100, 100);
                }
                else
                {                    
                    int.TryParse(szt[0], out x);
                    int.TryParse(szt[1], out y);
                    return new Size(x, y);
                }
            }
            set{
                // Stores the size as "width,height", the form the getter splits on.
                _ht["ImageSize"] = string.Format("{0},{1}", value.Width, value.Height);
            }
        }

        public override string TooltipCaption()
        {
            return string.Format(JalvoRio.Properties.Resources.ProbeImageTooltipCaption, TableName, FieldName);
        }

        /// <summary>
        /// The key text is `PK1`, plus " + PK2" when `PK2` is set: `PK1` "n" and `PK2` "*" give "n
        /// + *". A missing where clause shows the `ProbeDataNone` resource instead.
        /// </summary>
        public override string TooltipText()
        {
            return string.Format(JalvoRio.Properties.Resources.ProbeImageTooltipText, 
                PK1 + (string.IsNullOrEmpty(PK2) ? string.Empty : string.Format(" + {0}", PK2) ),
                string.IsNullOrEmpty(WhereClause) ? JalvoRio.Properties.Resources.ProbeDataNone : WhereClause);
        }


        /// <summary>
        /// Same steps as the document field: clear the helper, copy the four query settings into
        /// it, and trace any exception and return false.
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
        /// Releases the container only when disposing explicitly, then always defers to the base
        /// class.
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
