/*
 * Holds the quick help texts in one table keyed by the integer value of a QuickHelpItem.
 * GetHelpItem looks a text up by that key, and UpdateLanguage has TextStrings put the Text column
 * into the chosen language.
 */
using System;
using System.Data;

namespace CustomItems
{
    /// <summary>
    /// The quick help texts (document "HelpItems"), one per QuickHelpItem, keyed by its value.
    /// </summary>
    public class QuickHelp : DataSet
    {
        public QuickHelp()
        {
            DataSetName = "QuickHelp";
            Tables.Add(new HelpItemDataTable());
        }

        public HelpItemDataTable HelpItem
        {
            get { return (HelpItemDataTable)Tables["HelpItem"]; }
        }

        public class HelpItemDataTable : DataTable
        {
            public HelpItemDataTable()
            {
                TableName = "HelpItem";
                // Columns.Add returns the new column, so the key column is made and set as primary
                // key in one step; Rows.Find in GetHelpItem needs this key.
                PrimaryKey = new DataColumn[] { Columns.Add("HelpItem", typeof(int)) };
                Columns.Add("Text", typeof(string));
                Columns.Add("TextString", typeof(Guid));
            }

            /// <summary>
            /// The item's help text; empty when there is none.
            /// </summary>
            public string GetHelpItem(QuickHelpItem item)
            {
                DataRow row = Rows.Find((int)item);
                // A missing row and a null Text both give the empty string, so callers need no
                // null check.
                return row == null || row.IsNull("Text") ? string.Empty : (string)row["Text"];
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                dsTxtStrs.TranslateColumn(this, "Text", lang);
            }

            protected override DataTable CreateInstance()
            {
                // Returning this type keeps GetHelpItem and the key on copies of the table.
                return new HelpItemDataTable();
            }
        }
    }
}
