using System.ComponentModel;
using System.Data;
using System.Text;

namespace JalvoRio
{
    /// <summary>
    /// DataSet that documents are filled from; its first table holds one row per part, found by its
    /// primary key.
    /// </summary>
    public class PartViewDataset : DataSet
    {
        const string MODEL_CODE = "Model_ModelCode";

        /// <summary>
        /// The part row whose key has the given text, or null.
        /// </summary>
        public virtual DataRow FindByPK(string pk)
        {
            DataTable dt = Tables[0];
            object key = TypeDescriptor.GetConverter(dt.PrimaryKey[0].DataType).ConvertFromInvariantString(pk);
            return dt.Rows.Find(key);
        }

        /// <summary>
        /// Number of parts; parts without a model code count only when showIfNoModelCode is set.
        /// </summary>
        public virtual int CountParts(bool showIfNoModelCode)
        {
            DataTable dt = Tables[0];
            int count = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                if (showIfNoModelCode || !dt.Columns.Contains(MODEL_CODE) || !string.IsNullOrEmpty(row[MODEL_CODE].ToString()))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// What follows a table name in a field's Data: ".n" for the first key column, ".*" for each
        /// other, then "." before the field name (just "." for System or an unknown table).
        /// </summary>
        public virtual string GetDottedNotationForEditor(string tblName)
        {
            StringBuilder sb = new StringBuilder();
            if (Tables.Contains(tblName))
            {
                foreach (DataColumn dc in Tables[tblName].PrimaryKey)
                    sb.Append(sb.Length == 0 ? ".n" : ".*");
            }
            return sb.Append('.').ToString();
        }
    }
}
