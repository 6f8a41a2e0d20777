using System.Collections.Generic;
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
        const string DISPLAY_INDEX = "DisplayIndex";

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
            return PartKeys(showIfNoModelCode).Count;
        }

        /// <summary>
        /// The keys of the parts CountParts counts, in display order where the table has one.
        /// </summary>
        public List<object> PartKeys(bool showIfNoModelCode)
        {
            DataTable dt = Tables[0];
            string filter = showIfNoModelCode || !dt.Columns.Contains(MODEL_CODE) ? string.Empty : string.Format("ISNULL({0}, '') <> ''", MODEL_CODE);
            List<object> keys = new List<object>();
            foreach (DataRow row in dt.Select(filter, dt.Columns.Contains(DISPLAY_INDEX) ? DISPLAY_INDEX : string.Empty))
                keys.Add(row[dt.PrimaryKey[0]]);
            return keys;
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
