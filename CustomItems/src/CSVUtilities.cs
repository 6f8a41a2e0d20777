using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace CustomItems
{
    /// <summary>
    /// Reads and writes DataTables as comma-separated text. Fields are split by a regex that skips
    /// commas inside double quotes, so each slice after the first still starts with its comma and
    /// ParseStringToString drops it.
    /// </summary>
    public class CSVUtilities
    {
        /// <summary>
        /// Maps CSV header captions to column names through nvc (key = column name, value =
        /// caption, compared ignoring case). Unmatched captions become empty. Returns false only
        /// when the first line is missing or empty. Reading stops at the first empty line.
        /// </summary>
        public static bool ImportWithHeaders(StreamReader sr, DataTable dt, NameValueCollection nvc, TextStrings dsTxtStrs)
        {
            string txt = sr.ReadLine();
            if (string.IsNullOrEmpty(txt))
                return false;

            //There are easier ways to do this, but it's probably to one-off to justify including a third party dll lib
            //Make a regular expression that will find all commas, except those in quotes.
            var pattern = new Regex(",(?=([^\"]*\"[^\"]*\")*(?![^\"]*\"))");
            var prevDateIdx = 0;
            var colIdx = 0;

            // Split header into fields
            var headerFields = new StringCollection();
            // Each match index is the position of a separating comma. For "a,\"b,c\",d" the
            // matches are at 1 and 7, which gives the slices [0,1), [1,7) and [7,end).
            foreach (Match m in pattern.Matches(txt))
            {
                headerFields.Add(ParseStringToString(txt, prevDateIdx, m.Index));
                prevDateIdx = m.Index;
            }
            // The field after the last comma has no match of its own, so it is added here.
            headerFields.Add(ParseStringToString(txt, prevDateIdx, txt.Length));

            if (headerFields.Count < 1)
                return false;

            //Match up names of columns
            for (var i = 0; i < headerFields.Count; i++)
            {
                var bMatched = false;
                for (var j = 0; j < nvc.Count; j++)
                {
                    if (string.Compare(headerFields[i], nvc.Get(j), StringComparison.OrdinalIgnoreCase) != 0)
                        continue;

                    // From here on, the header holds the column name rather than the caption,
                    // which is what dt and SetStringForLanguage are looked up by.
                    headerFields[i] = nvc.GetKey(j);
                    bMatched = true;
                    break;
                }
                if (!bMatched) // not found, clear header
                    headerFields[i] = string.Empty;
            }

            txt = sr.ReadLine();
            while (!string.IsNullOrEmpty(txt))
            {
                var rw = dt.NewRow();

                //If TextString exists, make one up because we will need it
                var firstGUID = Guid.Empty;
                // A new key is made for each row, so language strings from this row attach to it
                // and not to one shared id.
                if (dt.Columns.Contains("TextString"))
                {
                    firstGUID = Guid.NewGuid();
                    rw["TextString"] = firstGUID;
                }

                prevDateIdx = 0;
                colIdx = 0;
                var lastEnd = txt.Length;
                foreach (Match m in pattern.Matches(txt))
                {
                    // Stops at the last header index, so a line with more fields than the
                    // header cannot index past headerFields. Extra fields are dropped.
                    if (colIdx >= headerFields.Count - 1)
                    {
                        lastEnd = m.Index;
                        break;
                    }
                    // Header names that are not columns, including cleared unmatched ones, go to
                    // the language store only when a TextString key was made.
                    if (dt.Columns.Contains(headerFields[colIdx]))
                        InsertData(dt, rw, headerFields[colIdx], ParseStringToString(txt, prevDateIdx, m.Index));
                    else if (firstGUID != Guid.Empty) // could be a language column
                        dsTxtStrs.SetStringForLanguage(firstGUID, headerFields[colIdx], ParseStringToString(txt, prevDateIdx, m.Index));

                    prevDateIdx = m.Index;
                    colIdx++;
                }

                //pick up last one not handled in loop
                if (dt.Columns.Contains(headerFields[colIdx]))
                    InsertData(dt, rw, headerFields[colIdx], ParseStringToString(txt, prevDateIdx, lastEnd));
                else if (firstGUID != Guid.Empty) // could be a language column
                    dsTxtStrs.SetStringForLanguage(firstGUID, headerFields[colIdx], ParseStringToString(txt, prevDateIdx, lastEnd));

                dt.Rows.Add(rw);
                txt = sr.ReadLine();
            }
            return true;
        }

        /// <summary>
        /// Loads a grid whose first column is a string label and whose other columns are doubles.
        /// If dt already has columns, the header must match them in order (ignoring case), else
        /// false is returned. The header needs at least one comma, since mc[0] is read.
        /// </summary>
        public static bool Import2DLookupData(StreamReader sr, DataTable dt)
        {
            var txt = sr.ReadLine(); // first line is header

            //There are easier ways to do this, but it's probably to one-off to justify inculding a third party dll lib
            //Make a regular expression that will find all commas, except those in quotes.
            var pattern = new Regex(",(?=([^\"]*\"[^\"]*\")*(?![^\"]*\"))");
            var mc = pattern.Matches(txt);

            // Clear removes only the rows, so existing columns are still checked below.
            dt.Clear();

            //Use header to setup/validate datatable
            for (var i = 0; i < mc.Count + 1; i++)
            {
                string str;
                if (i == 0)
                    str = ParseStringToString(txt, 0, mc[i].Index);
                else if (i < mc.Count)
                    str = ParseStringToString(txt, mc[i - 1].Index, mc[i].Index);
                else
                    str = ParseStringToString(txt, mc[i - 1].Index, txt.Length);

                // A column already at this position must have the same name. A mismatch fails the
                // import before any row is read.
                if (dt.Columns.Count >= i + 1) // already existing setup, verify it is the same
                {
                    if (string.Compare(dt.Columns[i].ColumnName, str, StringComparison.OrdinalIgnoreCase) != 0)
                        return false;
                }
                else
                {
                    // set up a new one
                    if (i == 0)
                        dt.Columns.Add(str, typeof(string));
                    else
                        dt.Columns.Add(str, typeof(double));
                }
            }

            txt = sr.ReadLine();
            while (!string.IsNullOrEmpty(txt))
            {
                mc = pattern.Matches(txt);
                var rw = dt.NewRow();

                // Reads one field per column. A data row with fewer commas than the header makes
                // mc[i] or mc[i - 1] throw.
                for (var i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Columns[i].DataType == typeof (string))
                    {
                        if (i == 0)
                            rw[i] = ParseStringToString(txt, 0, mc[i].Index);
                        else if (i < mc.Count)
                            rw[i] = ParseStringToString(txt, mc[i - 1].Index, mc[i].Index);
                        else
                            rw[i] = ParseStringToString(txt, mc[i - 1].Index, txt.Length);
                    }
                    else
                    {
                        double? tmpDbl;
                        if (i == 0)
                            tmpDbl = ParseStringToDouble(txt, 0, mc[i].Index);
                        else if (i < mc.Count)
                            tmpDbl = ParseStringToDouble(txt, mc[i - 1].Index, mc[i].Index);
                        else
                            tmpDbl = ParseStringToDouble(txt, mc[i - 1].Index, txt.Length);

                        // Empty or unparsable numbers leave the cell at its default, not zero.
                        if (tmpDbl != null)
                            rw[i] = tmpDbl.Value;
                    }
                }

                dt.Rows.Add(rw);

                txt = sr.ReadLine();
            }

            return true;
        }

        /// <summary>
        /// Sets a cell from text. Empty text becomes DBNull if allowed, else the column default,
        /// else an empty string.
        /// </summary>
        static void InsertData(DataTable dt, DataRow rw, string colName, string colData)
        {
            if (!dt.Columns.Contains(colName))
                return;

            if (string.IsNullOrEmpty(colData))
            {
                //No data
                if (dt.Columns[colName].AllowDBNull)
                {
                    //Set NULL if NULL are allowed
                    rw[colName] = DBNull.Value;
                    return;
                }
                if (dt.Columns[colName].DefaultValue != null && dt.Columns[colName].DefaultValue != DBNull.Value)
                {
                    //use default database value
                    rw[colName] = dt.Columns[colName].DefaultValue;
                    return;
                }
                //use empty string which we don't allow NULLs
                rw[colName] = string.Empty;
            }
            else
                rw[colName] = colData;
        }

        /// <summary>
        /// Writes the nvc captions as a quoted header, then one line per live row in nvc key order.
        /// Keys that are not columns are filled from dsTxtStrs by the row's TextString key, or by
        /// Guid.Empty when there is none.
        /// </summary>
        public static string ExportWithHeaders(DataTable dt, NameValueCollection nvc, TextStrings dsTxtStrs)
        {
            var strData = new System.Text.StringBuilder(1024);
            for (var i = 0; i < nvc.Count; i++)
            {
                if (i > 0)
                    strData.Append(",");
                // Inner quotes are doubled, as RemoveDelimiters expects when reading back.
                strData.AppendFormat("\"{0}\"", nvc.Get(i).Replace("\"", "\"\""));
            }
            strData.Append(Environment.NewLine);
            //put data

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // Deleted rows would throw when their values are read, so they are skipped.
                if (dt.Rows[i].RowState == DataRowState.Deleted || dt.Rows[i].RowState == DataRowState.Detached)
                    continue;

                var grp = Guid.Empty;
                if (dt.Columns.Contains("TextString") && !dt.Rows[i].IsNull("TextString") && dsTxtStrs != null)
                    grp = (Guid)dt.Rows[i]["TextString"];

                for (var j = 0; j < nvc.Count; j++)
                {
                    if (j > 0)
                        strData.Append(",");

                    if (!dt.Columns.Contains(nvc.GetKey(j)))
                    {
                        // could be a language column that we put together
                        if(dsTxtStrs != null)
                            strData.AppendFormat("\"{0}\"", dsTxtStrs.GetStringForLanguage(grp, nvc.GetKey(j)).Replace("\"", "\"\""));
                        // With no dsTxtStrs, an empty field is still left by the comma already
                        // written, so the columns stay aligned.
                        continue;
                    }
                    var val = dt.Rows[i][nvc.GetKey(j)];
                    if (val == null)
                        continue;
                    // Only strings are quoted. Other values use the current culture's ToString,
                    // which must match the one double.TryParse uses on import.
                    if (val is string)
                        strData.AppendFormat("\"{0}\"", val.ToString().Replace("\"", "\"\""));
                    else
                        strData.AppendFormat("{0}", val);
                }
                strData.Append(Environment.NewLine);
            }

            return strData.ToString();
        }

        /// <summary>
        /// Writes the form that Import2DLookupData reads. Column names are quoted without escaping.
        /// </summary>
        public static string Export2DLookupData(DataTable dt)
        {
            var strData = new System.Text.StringBuilder(1024);

            //write header
            foreach (DataColumn col in dt.Columns)
            {
                if (strData.Length > 0)
                    strData.Append(",");
                strData.AppendFormat("\"{0}\"", col.ColumnName);
            }
            strData.Append(Environment.NewLine);
            //put data

            foreach (DataRow rw in dt.Rows)
            {
                // Detached rows are not in Rows, so only Deleted needs skipping here.
                if (rw.RowState == DataRowState.Deleted)
                    continue;
                var bFirstCol = true;
                foreach (DataColumn col in dt.Columns)
                {
                    if (!bFirstCol)
                        strData.Append(",");
                    else
                        bFirstCol = false;

                    if (col.DataType == typeof (string))
                        strData.AppendFormat("\"{0}\"", rw[col].ToString().Replace("\"", "\"\""));
                    else
                        strData.Append(rw[col].ToString());
                }
                strData.Append(Environment.NewLine);
            }

            return strData.ToString();
        }

        /// <summary>
        /// Strips a leading " or ' and the matching closing one, turning doubled delimiters back
        /// into one. Text that does not start with a delimiter is returned as is. For "\"a\"\"b\""
        /// the result is a"b.
        /// </summary>
        public static string RemoveDelimiters(string str)
        {
            //Ensure not passed a NULL
            if (string.IsNullOrEmpty(str))
                return string.Empty;

            //find delimter, if any
            var strDelimiter = '\0';
            if (str.StartsWith("\""))
                strDelimiter = '"';
            else if (str.StartsWith("'"))
                strDelimiter = '\'';

            if (strDelimiter == '\0')
                return str; // no delimiter

            //find closing quote
            var newStr = new System.Text.StringBuilder();
            bool bPrevIsDelimiter = false;
            // The loop skips the first and last characters. The last is handled below, since it
            // may be the closing delimiter.
            for (var i = 1; i < str.Length - 1; i++)
            {
                if(bPrevIsDelimiter)
                {
                    //if double quotes, then is escape sequence with one left over
                    if(str[i] == strDelimiter)
                        newStr.Append(strDelimiter);
                    bPrevIsDelimiter = false;
                }
                else if(str[i] == strDelimiter)
                    bPrevIsDelimiter = true;
                else
                    newStr.Append(str[i]);
            }
            //Add last character not processed in loop
            if (str[str.Length - 1] == strDelimiter) // quote, that we still have left over
            {
                //if double quotes, then is escape sequence with one left over
                if (bPrevIsDelimiter)
                    newStr.Append(strDelimiter);
            }
            else
                newStr.Append(str[str.Length - 1]);

            return newStr.ToString();
        }

        /// <summary>
        /// Returns null for an empty field or for text double.TryParse rejects in the current
        /// culture.
        /// </summary>
        public static double? ParseStringToDouble(string str, int start, int end)
        {
            double outDbl;
            var strVal = ParseStringToString(str, start, end);
            if (string.IsNullOrEmpty(strVal))
                return null;

            if (!double.TryParse(strVal, out outDbl))
                return null;
            return outDbl;
        }

        /// <summary>
        /// end is exclusive. A slice starting at a separator comma drops it. An empty slice gives
        /// an empty string.
        /// </summary>
        public static string ParseStringToString(string str, int start, int end)
        {
            if (start < end && str[start] == ',')
                start++;
            return RemoveDelimiters(str.Substring(start, end - start));
        }
    }
}
