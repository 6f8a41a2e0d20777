/*
 * Keeps a data field's settings in the string table _ht and round-trips them through the field's
 * name. ReadTextFieldName hands the name to AddToHashTable once per key. WriteTextFieldName writes
 * the same eight keys back as key=value pairs. The properties read and write the table, and
 * ConfigureDocHelper copies the settings into the DocumentHelper that later fetches and formats
 * the value. The tooltip methods describe the field from the same settings.
 */
using System;
using System.Text;
using System.ComponentModel;
using CustomItems;

namespace JalvoRio
{
    /// <summary>
    /// Merge field that places a data value, with its settings kept in the field's name as key=value
    /// pairs.
    /// </summary>
    public class ProbeDataFieldX : ProbeFieldX
    {
        public ProbeDataFieldX()
        {
        }

        public ProbeDataFieldX(IContainer container)
            : base(container)
        {
        }

        protected override bool ReadTextFieldName(string value)
        {
            // Each key is read separately, and the method returns true whatever the name holds.
            AddToHashTable("Data", value);
            AddToHashTable("Expression", value);
            AddToHashTable("Where", value);
            AddToHashTable("Sort", value);
            AddToHashTable("Format", value);
            AddToHashTable("Before", value);
            AddToHashTable("After", value);
            AddToHashTable("Empty", value);
            return true;
        }

        protected override string WriteTextFieldName()
        {
            StringBuilder sb = new StringBuilder();
            // The order is fixed: with Format "N2" and the rest empty, the name becomes
            // "Data=;Expression=;Where=;Sort=;Format=N2;Before=;After=;Empty=;".
            foreach (string key in new string[] { "Data", "Expression", "Where", "Sort", "Format", "Before", "After", "Empty" })
            {
                sb.AppendFormat("{0}={1};", key, _ht[key]);
            }
            return sb.ToString();
        }

        public override TextFieldType GetFieldType()
        {
            return TextFieldType.ProbeData;
        }

        [Category("Basic"), DefaultValue(""), Browsable(true), Description("Number rounding type, HTML, HTMLfragment or a format string")]
        public string Format
        {
            get { return _ht["Format"]; }
            set { _ht["Format"] = value; }
        }

        [Category("Complicated"), DefaultValue(""), Browsable(true), Description("Text before the value (\\n new line, \\t tab)")]
        public string Before
        {
            // The table and the name hold the compact form, and the property grid works with the
            // expanded one, so a value set and then read goes through both conversions.
            get { return ExpandFormatting(_ht["Before"]); }
            set { _ht["Before"] = CompactFormatting(value); }
        }

        [Category("Complicated"), DefaultValue(""), Browsable(true), Description("Text after the value (\\n new line, \\t tab)")]
        public string After
        {
            get { return ExpandFormatting(_ht["After"]); }
            set { _ht["After"] = CompactFormatting(value); }
        }

        [Category("Complicated"), DefaultValue(""), Browsable(true), Description("Text when there is no value")]
        public string Empty
        {
            get { return ExpandFormatting(_ht["Empty"]); }
            set { _ht["Empty"] = CompactFormatting(value); }
        }

        public override string TooltipCaption()
        {
            return string.Format(JalvoRio.Properties.Resources.ProbeDataTooltipCaption, TableName, FieldName);
        }

        public override string TooltipText()
        {
            // PK2 is added only when set, so PK1 "n" and PK2 "3" give "n + 3". An empty where
            // clause or format shows the ProbeDataNone text.
            return string.Format(JalvoRio.Properties.Resources.ProbeDataTooltipText,
                PK1 + (string.IsNullOrEmpty(PK2) ? string.Empty : string.Format(" + {0}", PK2)),
                string.IsNullOrEmpty(WhereClause) ? JalvoRio.Properties.Resources.ProbeDataNone : WhereClause,
                string.IsNullOrEmpty(Format) ? JalvoRio.Properties.Resources.ProbeDataNone : Format);
        }

        public override bool ConfigureDocHelper(DocumentHelper dh)
        {
            try
            {
                // One helper serves every field in FillField, so clearing first keeps the previous
                // field's settings from carrying over.
                dh.Clear();
                dh.DBTableField = DBTableField;
                dh.Expression = Expression;
                dh.WhereClause = WhereClause;
                dh.SortOrder = SortOrder;
                dh.Format = Format;
                // These three go in expanded form, through the getters.
                dh.Before = Before;
                dh.After = After;
                dh.Empty = Empty;
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any setter is traced and reported as false, and FillField then
                // leaves the field's text as it was.
                System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("ConfigureDocHelper", ex));
                return false;
            }
        }
    }
}
