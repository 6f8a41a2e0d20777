/*
 * Holds the settings of one document placeholder and turns them into text. ParseHTMLNode (or the
 * property setters) fills the fields, then GetData resolves the dot-separated data path against a
 * DataSet, or GetDataNonDataset asks a host delegate instead, and ApplyFormat renders the returned
 * value or object[]. These calls must come in that order on the same instance, because ApplyFormat
 * reads _format, _before, _after, _empty and _layout set by the parse. The events let the host
 * supply system values, where-clause token translation, image locations, key values and
 * non-dataset yes/no answers. GetPKList is a virtual hook that subclasses override to supply key
 * values for n/m path segments.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Diagnostics;
using HtmlAgilityPack;
using System.Globalization;

namespace CustomItems
{
    /// <summary>
    /// An instance is stateful and meant to be reused: each placeholder resets and refills the same
    /// fields before its data is fetched and formatted.
    /// </summary>
    public class DocumentHelper
    {
        #region ElementTags
        /// <summary>
        /// ParseHTMLNode matches node attribute names against these ignoring case; GetData compares
        /// the first data-path segment with SYSTEM_ITEM and IMAGE_ITEM, and ApplyFormat compares
        /// the format with IMAGE_ITEM.
        /// </summary>
        public const string SYSTEM_ITEM = "System";
        public const string IMAGE_ITEM = "Image";
        public const string AFTER_STRING = "After";
        public const string BEFORE_STRING = "Before";
        public const string LIST_SEP_STRING = "ListSep";
        public const string EXPRESSION_STRING = "Expression";
        public const string FORMAT_STRING = "Format";
        public const string DATA_STRING = "Data";
        public const string SORT_STRING = "Sort";
        public const string WHERE_STRING = "Where";
        public const string LAYOUT_STRING = "Layout";
        public const string ROWLAYOUT_STRING = "RowLayout";
        public const string TRUE_STRING = "True";
        public const string FALSE_STRING = "False";
        public const string EMPTY_STRING = "Empty";
        public const string SIZE_STRING = "ImageSize";
        public const string DOCNAME_STRING = "DocInsert";
        public const string PK_ROWINDEXES = "PKRowIndexes";
        #endregion

        #region Delegates
        /// <summary>
        /// Raised by GetData_SystemItem for items only the host can know; with no handler those
        /// items yield null, and with several handlers the last one's return value is used.
        /// </summary>
        public delegate object AdditionalInfoDelegate(SystemItems item);
        private AdditionalInfoDelegate m_additionalInfoDelegate;
        public event AdditionalInfoDelegate AdditionalInfo
        {
            add
            {
                m_additionalInfoDelegate += value;
            }
            remove
            {
                m_additionalInfoDelegate -= value;
            }
        }
        /// <summary>
        /// Receives the text between the first pair of braces in the where clause and returns its
        /// replacement text.
        /// </summary>
        public delegate string AdditionalTranslationDelegate(string item);
        private AdditionalTranslationDelegate m_additionalTranslationDelegate;
        public event AdditionalTranslationDelegate AdditionalTranslation
        {
            add
            {
                m_additionalTranslationDelegate += value;
            }
            remove
            {
                m_additionalTranslationDelegate -= value;
            }
        }
        /// <summary>
        /// Maps an Image.xxx item name to a location; GetData_ImageItem turns a missing handler or
        /// a null or empty answer into an empty string.
        /// </summary>
        public delegate string ImageLocationDelegate(string name);
        private ImageLocationDelegate m_imagelocationDelegate;
        public event ImageLocationDelegate ImageLocation
        {
            add
            {
                m_imagelocationDelegate += value;
            }
            remove
            {
                m_imagelocationDelegate -= value;
            }
        }
        /// <summary>
        /// Consulted for n/m path segments only when GetPKList returns null; it gets the table name
        /// and the key column at that position.
        /// </summary>
        public delegate string PKEntryDelegate(string tblname, DataColumn dtPK);
        private PKEntryDelegate m_PKEntryDelegate;
        public event PKEntryDelegate GetPKEntry
        {
            add
            {
                m_PKEntryDelegate += value;
            }
            remove
            {
                m_PKEntryDelegate -= value;
            }
        }
        /// <summary>
        /// Used by GetDataNonDataset, whose tri-state answer selects the True, False or Empty text
        /// as the result.
        /// </summary>
        public delegate BoolTriState NonDatasetQueryBooleanDelegate(   // called for non-dataset data
            string data, string whereClause);
        private NonDatasetQueryBooleanDelegate m_nondatasetQueryBoolDelegate;
        public event NonDatasetQueryBooleanDelegate NonDataSetBooleanQuery
        {
            add
            {
                m_nondatasetQueryBoolDelegate += value;
            }
            remove
            {
                m_nondatasetQueryBoolDelegate -= value;
            }
        }
        #endregion

        #region Private Members
        /// <summary>
        /// These start as null but become empty strings after Clear; getters can therefore return
        /// either, so callers test with IsNullOrEmpty.
        /// </summary>
        private string _data = null;
        private string _format = null;
        private string _whereclause = null;
        private string _sortorder = null;
        private string _expression = null;
        private string _before = null;
        private string _after = null;
        private string _listsep = null;
        private string _true = null;
        private string _false = null;
        private string _empty = null;
        private string _layout = null;
        private string _rowlayout = null;
        /// <summary>
        /// Fixed at construction; ParseHTMLNode refuses to run unless this is HTML.
        /// </summary>
        private readonly DocumentTargetType _docTargetType;
        #endregion

        #region Construction
        public DocumentHelper(DocumentTargetType dtt)
        {
            _docTargetType = dtt;
        }
        #endregion

        #region Parse HTML data
        /// <summary>
        /// Returns true only when a non-empty Data attribute was found, and false tells the caller
        /// to leave the node alone. Unknown attributes are ignored, and a repeated attribute keeps
        /// its last value.
        /// </summary>
        public bool ParseHTMLNode(HtmlNode nd)
        {
            if (_docTargetType != DocumentTargetType.HTML)
                throw new System.Exception(@"Calling ParseHTMLNode yet not a HTML target");

            // Reset first so that settings from the previous placeholder never leak into this one;
            // RowLayout is not reset here and carries over.
            Clear();
            foreach (HtmlAttribute attr in nd.Attributes)
            {
                if (String.Compare(attr.Name, DATA_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _data = attr.Value;
                else if (String.Compare(attr.Name, FORMAT_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _format = attr.Value;
                else if (String.Compare(attr.Name, WHERE_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _whereclause = attr.Value;
                else if (String.Compare(attr.Name, SORT_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _sortorder = attr.Value;
                else if (String.Compare(attr.Name, EXPRESSION_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _expression = attr.Value;
                else if (String.Compare(attr.Name, BEFORE_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _before = attr.Value;
                else if (String.Compare(attr.Name, LIST_SEP_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _listsep = attr.Value;
                else if (String.Compare(attr.Name, AFTER_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                    _after = attr.Value;
                else if (String.Compare(attr.Name, EMPTY_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Empty, True, False, Layout and RowLayout swap single quotes for double
                    // quotes, so HTML can be written inside an attribute value;
                    // Layout="width='20'" is stored as width="20".
                    _empty = attr.Value;
                    _empty = _empty.Replace('\'', '\"');
                }
                else if (String.Compare(attr.Name, TRUE_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    _true = attr.Value;
                    _true = _true.Replace('\'', '\"');
                }
                else if (String.Compare(attr.Name, FALSE_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    _false = attr.Value;
                    _false = _false.Replace('\'', '\"');
                }
                else if (String.Compare(attr.Name, LAYOUT_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    _layout = attr.Value;
                    _layout = _layout.Replace('\'', '\"');
                }
                else if (String.Compare(attr.Name, ROWLAYOUT_STRING, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    _rowlayout = attr.Value;
                    _rowlayout = _rowlayout.Replace('\'', '\"');
                }
            }

            if (String.IsNullOrEmpty(_data))
                return false;

            return true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The dot-separated path GetData splits, such as Orders.n.Total: table, key values, then
        /// column.
        /// </summary>
        public string DBTableField
        {
            get { return _data; }
            set { _data = value; }
        }
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }
        public string Before
        {
            get { return _before; }
            set { _before = value; }
        }
        public string After
        {
            get { return _after; }
            set { _after = value; }
        }
        public string ListSeparator
        {
            get { return _listsep; }
            set { _listsep = value; }
        }
        /// <summary>
        /// Returned by ApplyFormat for null or DBNull values and by GetDataNonDataset when the
        /// answer is neither True nor False.
        /// </summary>
        public string Empty
        {
            get { return _empty; }
            set
            {
                _empty = value;
            }
        }
        /// <summary>
        /// May hold one {token}; GetData writes the translated text back into this field.
        /// </summary>
        public string WhereClause
        {
            get { return _whereclause; }
            set { _whereclause = value; }
        }
        public string Expression
        {
            get { return _expression; }
            set { _expression = value; }
        }
        public string SortOrder
        {
            get { return _sortorder; }
            set { _sortorder = value; }
        }

        // target type word only
        public string Layout
        {
            get { return _layout; }
            set { _layout = value; }
        }

        // target type html only
        public bool LayoutInTable
        {
            // Defaults to true when the text is empty or is not "True"/"False" (Convert.ToBoolean
            // ignores case). Attribute text such as width="20" therefore also reads as true.
            get
            {
                try
                {
                    if (String.IsNullOrEmpty(_layout))
                        return true;
                    return Convert.ToBoolean(_layout);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                // Shares _layout with Layout, so setting this replaces any image attribute text
                // with "True" or "False".
                _layout = value.ToString();
            }
        }

        // target type html only
        public string RowLayout
        {
            get { return _rowlayout; }
            set { _rowlayout = value; }
        }

        // target type html only
        public bool LayoutInTableByRow
        {
            // Same rules as LayoutInTable but over RowLayout, which Clear does not reset, so the
            // value carries over between placeholders.
            get
            {
                try
                {
                    if (String.IsNullOrEmpty(_rowlayout))
                        return true;
                    return Convert.ToBoolean(_rowlayout);
                }
                catch
                {
                    return true;
                }
            }
            set
            {
                _rowlayout = value.ToString();
            }
        }
        #endregion

        #region Data extraction from DataSet
        /// <summary>
        /// Returns null, a single value, or an object[] for several rows. Example: table Orders
        /// keyed on a Guid OrderId and path Orders.n.Total give dtuple [Orders, n, Total]; n
        /// becomes the document key, the filter becomes ([OrderId] = '&lt;key&gt;'), and the Total
        /// of the one matching row is returned.
        /// </summary>
        public object GetData(DataSet ds)
        {
            if (String.IsNullOrEmpty(_data))
                return null;

            // separate the items into [table, pkvalue[s], name, [column|expression]
            // supports multiple records
            // supports aggregate functions
            string[] dtuple = _data.Split(new char[] {'.'});

            if (dtuple.Length < 1)
            {
                Trace.Write(ErrorHandling.ErrorReporter(
                    String.Format("GetData failed, data not understood: {0}", _data)));
                return null;
            }

            // check for special values 
            if (String.Compare(dtuple[0], SYSTEM_ITEM, StringComparison.InvariantCultureIgnoreCase) == 0)
                return GetData_SystemItem(dtuple[1]); // only item
            if (String.Compare(dtuple[0], IMAGE_ITEM, StringComparison.InvariantCultureIgnoreCase) == 0)
                return GetData_ImageItem(dtuple[1]); // only item

            if (!ds.Tables.Contains(dtuple[0]))
            {
                Trace.Write(ErrorHandling.ErrorReporter(
                    String.Format("GetData failed, table not found: {0}", _data)));
                return null;
            }
            DataTable dt = ds.Tables[dtuple[0]];

            // build where based on pk columns in table and items supplied
            string[] colpks = GetPKList(dt.TableName);

            string where = String.Empty;
            bool bMultiRowFound = false;

            // generate the where clause based on the presence and validity of PID columns

            for (int i = 0; i < dt.PrimaryKey.Length; i++)
            {
                // If the path has fewer segments than the table has key columns, the remaining key
                // columns add no condition.
                if ((i + 1) >= dtuple.Length)
                    break;
                
                // A * segment adds no condition for this key column, so every value matches, and
                // it sets the flag GetData_Expression uses to return a single value.
                if (dtuple[i + 1] == "*" )
                {
                    // selects all rows where [table.pk*.valuecolumn]
                    bMultiRowFound = true;
                    continue;
                }
                // n and m take the key value at the same position from GetPKList. If that list is
                // too short the call fails, and with neither list nor delegate an empty value is
                // used.
                if (String.Compare(dtuple[i + 1], "n", StringComparison.OrdinalIgnoreCase) == 0 ||
                    String.Compare(dtuple[i + 1], "m", StringComparison.OrdinalIgnoreCase) == 0 )
                {
                    // [.n.] use the PK of this document, .m passed in
                    if (colpks != null)
                    {
                        if (i >= colpks.Length)
                        {
                            Trace.Write(ErrorHandling.ErrorReporter(
                                String.Format("GetData failed, PK(s) missing: {0}", _data)));
                            return null;
                        }
                        dtuple[i + 1] = colpks[i];
                    }
                    else if (m_PKEntryDelegate != null)
                    {
                        dtuple[i + 1] = m_PKEntryDelegate(dt.TableName, dt.PrimaryKey[i]);
                    }
                    else // still in design mode for table
                        dtuple[i + 1] = String.Empty;

                }
                else if (dt.Columns.Contains(dtuple[i + 1]))
                {
                    break;
                }

                if (where.Length > 0)
                    where += " AND ";

                // String and Guid keys are quoted for the DataTable filter syntax, and other types
                // are inserted as written: Items.5.Name on an integer key gives ([ItemId] = 5).
                if (dt.PrimaryKey[i].DataType == typeof(string) ||
                    dt.PrimaryKey[i].DataType == typeof(Guid))
                {
                    where += String.Format("([{0}] = '{1}')", dt.PrimaryKey[i].ColumnName, dtuple[i + 1]);
                }
                else
                {
                    where += String.Format("([{0}] = {1})", dt.PrimaryKey[i].ColumnName, dtuple[i + 1]);
                }
            }

            // include the where clause if supplied
            if (!String.IsNullOrEmpty(_whereclause))
            {
                // Only the first {…} is translated, and only when a handler exists. Status =
                // {Open} becomes "Status = " plus the translated text of Open; without a handler
                // the braces stay in the filter.
                int iToken = _whereclause.IndexOf('{');
                if (iToken >= 0 && m_additionalTranslationDelegate != null)
                {
                    int iEnd = _whereclause.IndexOf('}', iToken);
                    string wc = String.Empty;
                    if (iToken > 0)
                        wc = _whereclause.Substring(0, iToken);
                    wc += m_additionalTranslationDelegate(_whereclause.Substring(iToken + 1, iEnd - iToken - 1));
                    if (iEnd < (_whereclause.Length - 1))
                        wc += _whereclause.Substring(iEnd + 1);
                    _whereclause = wc;
                }

                // The user clause is wrapped in parentheses so any OR inside it cannot escape the
                // AND with the key conditions.
                if (where.Length > 0)
                    where = where + " AND (" + _whereclause + ")";
                else
                    where = "(" + _whereclause + ")";
            }

            // ready to select the data, return with a matching sort order if specified
            DataRow[] rws;
            // The sort order, when given, also decides which row is first for TOPONE and for the
            // multi-row expression case.
            if (String.IsNullOrEmpty(where))
            {
                // select will sort by PK which must be done
                rws = String.IsNullOrEmpty(_sortorder) ? dt.Select() : dt.Select(String.Empty, _sortorder);
            }
            else
            {
                rws = String.IsNullOrEmpty(_sortorder) ? dt.Select(where) : dt.Select(where, _sortorder);
            }

            DataColumn dc = null;
            // The last segment is taken as the value column if the table has it; with an
            // expression it may legitimately be absent.
            if (dt.Columns.Contains(dtuple[dtuple.Length - 1]))
            {
                dc = dt.Columns[dtuple[dtuple.Length - 1]];
            }

            // An expression takes precedence over returning the column value, and is evaluated
            // over the rows just selected.
            if (!String.IsNullOrEmpty(_expression))
            {
                return GetData_Expression(dt, rws, dc, where, bMultiRowFound);
            }

            if (dc == null)
            {
                Trace.Write(ErrorHandling.ErrorReporter(
                    String.Format("GetData failed, column not found: {0}", _data)));
                return null;
            }

            // These three return shapes are what ApplyFormat expects: null renders as the empty
            // text, and an array is joined with ", ".
            if (rws.Length == 0)
                return null;

            if (rws.Length == 1)
                return rws[0][dc];

            // return as an object array
            object[] arobj = new object[rws.Length];
            for (int i = 0; i < rws.Length; i++)
            {
                arobj[i] = rws[i][dc];
            }

            return arobj;
        }

        /// <summary>
        /// Override to supply key values for n/m segments by position; the base returns null.
        /// </summary>
        protected virtual string[] GetPKList(string tblName) { return null; }
        #endregion

        #region Expression
        /// <summary>
        /// Replaces aggregate calls with computed values, then evaluates the remaining expression
        /// as a temporary column over the selected rows. Example: SUM(Total) * 2 becomes 150 * 2
        /// when the filtered sum is 150; this does not start with "(", so a string column is used
        /// and each row yields "300".
        /// </summary>
        private object GetData_Expression(DataTable dt, DataRow[] rws, DataColumn dc, string where, bool bMultiRowFound)
        {
            int iLCID = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
            try
            {
                // Computes under the culture given by Languages.EnglishUK, so numbers turned into
                // text by the aggregate replacement are parsed back the same way; the finally
                // block restores the caller's culture.
                if (iLCID != (int)Languages.EnglishUK)
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo((int)Languages.EnglishUK);

                // check for embedded functions which Compute() will not do properly
                string expr = ReplaceAggregateInExpression(_expression, "SUM", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "AVG", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "MIN", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "MAX", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "COUNT", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "STDEV", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "VAR", dt, rws, dc, where);
                expr = ReplaceAggregateInExpression(expr, "TOPONE", dt, rws, dc, where);


                // evaluate the expression using the where criteria above
                object repl;
                // A leading "(" selects a double column for numeric results; otherwise a string
                // column lets the expression mix column types.
                if (expr.StartsWith("("))
                {
                    // return double if [expression] if surrounded with ()
                    DataColumn dcCalc = dt.Columns.Add("ComputedColumn", typeof(double), expr);
                    repl = ResultsIntoArray(rws, dcCalc);
                    dt.Columns.Remove(dcCalc);
                }
                else
                {
                    // return as object so the query can work within mixed column types
                    DataColumn dcCalc = dt.Columns.Add("ComputedColumn", typeof(string), expr);
                    repl = ResultsIntoArray(rws, dcCalc);
                    dt.Columns.Remove(dcCalc);
                }

                // With a * segment and several rows, only the first row's value is returned, in
                // the selected sort order, instead of an array.
                if (bMultiRowFound && rws.Length > 1)
                    return ((object[])repl)[0];

                return repl;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad expression or an unknown column, is traced and gives
                // null.
                Trace.Write(ErrorHandling.ErrorReporter("GetData_Expression", ex));
                return null;
            }
            finally
            {
                if (iLCID != (int)Languages.EnglishUK)
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(iLCID);

                // remove the calculated column for the next call
                if (dt.Columns.Contains("ComputedColumn"))
                    dt.Columns.Remove("ComputedColumn");
            }
        }

        /// <summary>
        /// Finds each "AGG(" ignoring case, walks to its matching ")" by counting nesting depth,
        /// and splices in the computed value's text. Searching resumes at the same index, so
        /// MAX(A)+MAX(B) is reduced in two passes.
        /// </summary>
        private string ReplaceAggregateInExpression(
            string expr, string aggregate, DataTable dt, 
            DataRow[] rws, DataColumn dc, string where)
        {
            const StringComparison strcmp = StringComparison.InvariantCultureIgnoreCase;

            int iStartFunction = 0;
            while ((iStartFunction = expr.IndexOf((aggregate + "("), iStartFunction, strcmp)) >= 0)
            {
                int iStartParanthesis = expr.IndexOf('(', iStartFunction);

                int iLooper = 0;
                // The scan starts on the opening parenthesis, so the depth is 1 at once and
                // reaches 0 on the matching close: SUM((A+B)*2) ends at its last ")".
                for (; iStartParanthesis > iStartFunction && iStartParanthesis < expr.Length; iStartParanthesis++)
                {
                    if (expr[iStartParanthesis] == '(')
                        iLooper++;
                    if (expr[iStartParanthesis] == ')')
                        iLooper--;
                    if (iLooper == 0)
                        break;
                }

                // Text before the call, the computed value and the text after the closing
                // parenthesis are joined to form the new expression.
                expr =
                    expr.Substring(0, iStartFunction) +
                    ComputeExpression(dt, rws, dc, expr.Substring(iStartFunction, iStartParanthesis - iStartFunction + 1), where).ToString() +
                    (expr.Length >= iStartParanthesis + 1 ?
                    expr.Substring(iStartParanthesis + 1) :
                    String.Empty);
            }

            return expr;
        }

        /// <summary>
        /// COUNT(*) counts the rows already selected. TOPONE returns the path column from the first
        /// selected row, respecting the sort order. Anything else goes to DataTable.Compute with
        /// the same filter, which ignores the sort order.
        /// </summary>
        private object ComputeExpression(DataTable dt, DataRow[] rws, DataColumn dc, string expr, string where)
        {
            // embedded function not catered for in DataTable.Compute()

            if (String.Compare(expr, "COUNT(*)", StringComparison.OrdinalIgnoreCase) == 0)
                return rws.Length;

            if (expr.StartsWith("TOPONE", StringComparison.InvariantCultureIgnoreCase))
            {
                if (dc == null)
                {
                    Trace.Write(ErrorHandling.ErrorReporter(
                        String.Format("GetData_Expression failed, column not found: {0} {1}", _data, _expression)));
                    return null;
                }
                if (rws.Length > 0)
                    return rws[0][dc];
                return null;
            }

            // evaluate the expression using the where criteria above
            return dt.Compute(expr, where);
        }

        /// <summary>
        /// Same shape rules as GetData: null for no rows, a bare value for one, an object[] for
        /// more.
        /// </summary>
        private object ResultsIntoArray(DataRow[] rws, DataColumn dc)  // field or calcfield match
        {
            if (rws.Length == 0)
                return null;

            if (rws.Length == 1)
            {
                object ret = rws[0][dc];
                return ret;
            }

            object[] arobj = new object[rws.Length];
            for (int i = 0; i < rws.Length; i++)
            {
                arobj[i] = rws[i][dc];
            }
            return arobj;
        }
        #endregion

        #region Data extraction special items
        private object GetData_SystemItem(string itemName)
        {
            try
            {
                // Enum.Parse is called without ignoring case, so the item name must match the
                // SystemItems member exactly; an unknown name throws and is traced as null.
                SystemItems sysitem = (SystemItems)Enum.Parse(typeof(SystemItems), itemName);
                switch (sysitem)
                {
                    case SystemItems.FileName:
                    case SystemItems.UserDisplayName:
                    case SystemItems.UserPhoneNumber:
                    case SystemItems.UserFAXNumber:
                    case SystemItems.UserEmailAddress:
                    case SystemItems.ApplicationVersion:
                    case SystemItems.ConfigDataVersionDate:
                        if (m_additionalInfoDelegate != null)
                            return m_additionalInfoDelegate(sysitem);
                        break;
                    // Date is today at midnight local time and DateTime is the current local time;
                    // members not listed in this switch give null.
                    case SystemItems.Date:
                        return DateTime.Now.Date;
                    case SystemItems.DateTime:
                        return DateTime.Now;
                }
                return null;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("GetData_SystemItem", ex));
                return null;
            }
        }

        /// <summary>
        /// Always returns a string: the location given by the handler, or an empty string.
        /// </summary>
        private object GetData_ImageItem(string itemName)
        {
            if (m_imagelocationDelegate == null)
                return string.Empty;
            string loc = m_imagelocationDelegate(itemName);
            if (String.IsNullOrEmpty(loc))
                return String.Empty;
            return loc;
        }
        #endregion

        #region non-dataset
        /// <summary>
        /// Needs both a data path and a handler. The path and where clause go to the host
        /// unchanged, and the tri-state answer selects the text set from the True, False or Empty
        /// attributes.
        /// </summary>
        internal object GetDataNonDataset()
        {
            if (String.IsNullOrEmpty(_data))
                return null;

            if (m_nondatasetQueryBoolDelegate == null)
                return null;

            BoolTriState ret = m_nondatasetQueryBoolDelegate(_data, _whereclause);
            if (ret == BoolTriState.True)
                return _true;
            if (ret == BoolTriState.False)
                return _false;
            return _empty;
        }
        #endregion

        #region Format
        // fmt: number rounding | date/time | "image" | "HTML" /htmlfragemnt

        // clear all data in case we are re-using it
        public void Clear()
        {
            _data = String.Empty;
            _format = String.Empty;
            _whereclause = String.Empty;
            _sortorder = String.Empty;
            _expression = String.Empty;
            _before = String.Empty;
            _listsep = String.Empty;
            _after = String.Empty;
            _empty = String.Empty;
            _true = String.Empty;
            _false = String.Empty;
            _layout = String.Empty;
        }

        /// <summary>
        /// A non-array goes straight to the two-argument overload. An array is formatted element by
        /// element, and elements that render as empty are left out: values [3, null, 5] with an
        /// empty Empty text give "3, 5", each wrapped in its own Before/After.
        /// </summary>
        public string ApplyFormat(object ob)
        {
            if (ob == null)
                return String.Empty;

            // check if this is an array of objects
            Type t = ob.GetType();
            if (!t.IsArray)
            {
                return ApplyFormat(ob, _format);
            }

            // foreach string in object array (either string or image) apply format, 
            // skip empty listings
            StringBuilder sb = new StringBuilder();
            object[] o = (object[])ob;
            for (int i = 0; i < o.Length; i++)
            {
                string repl = ApplyFormat(o[i], _format);
                if (!String.IsNullOrEmpty(repl))
                {
                    if (sb.Length > 0)
                        sb.Append(", ");
                    sb.Append(repl);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checked in this order: null or DBNull gives the Empty text without Before/After; no
        /// format gives Before + value + After; "Image" gives an img tag; a NumberRoundingType
        /// name, ignoring case, uses numeric rounding; anything else goes to FormatNotNumber.
        /// </summary>
        public string ApplyFormat(object ob, string fmt)
        {
            if (ob == null || ob == DBNull.Value)
                return _empty;

            // no parse given and object ok
            if (string.IsNullOrEmpty(fmt))
                return ContractFormatting(_before) +
                    ob.ToString() +
                    ContractFormatting(_after); // appending

            // no parse given, but specialized items present 
            if (String.Compare(fmt, IMAGE_ITEM, StringComparison.OrdinalIgnoreCase) == 0)
                return FormatAsImage(ob);

            // ok now we can try and see if it is built in
            NumberRoundingType nrt;
            try
            {
                nrt = (NumberRoundingType)Enum.Parse(typeof(NumberRoundingType), fmt, true);
            }
            catch
            {
                // Empty marks "not a rounding name", so formats such as HTML, HTMLfragment or date
                // patterns fall through to FormatNotNumber.
                nrt = NumberRoundingType.Empty; // could be date/time format
            }

            // ok now we can try and see if it is built in
            try
            {
                if (nrt == NumberRoundingType.Empty)
                    return FormatNotNumber(ob, fmt);

                // we have number rounding
                string repl = NumberFormatParse.FormatNumeric(ob, nrt);
                return ContractFormatting(_before) + repl + ContractFormatting(_after);
            }
            catch (Exception ex)
            {
                // A failing format is traced, and the value is still written as plain text with
                // Before/After so the output is never left blank.
                Trace.Write(ErrorHandling.ErrorReporter(
                    String.Format("Format failed, name not understood: {0}", fmt), ex));
                return ContractFormatting(_before) + ob.ToString() + ContractFormatting(_after); // any object appending
            }
        }

        /// <summary>
        /// HTML encodes the value, HTMLfragment inserts it as markup, and any other text becomes a
        /// composite format specifier: "N2" with 1234.5 gives 1,234.50 in an English culture. A
        /// specifier the value cannot take throws, and ApplyFormat's catch falls back to plain
        /// text.
        /// </summary>
        private string FormatNotNumber(object ob, string fmt)
        {
            // check for other values
            if (String.Compare(fmt, "HTML", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // encode the text as HTML
                return ContractFormatting(_before) +
                    HtmlAgilityPack.HtmlDocument.HtmlEncode(ob.ToString()) +
                    ContractFormatting(_after); // appending
            }
            else if (String.Compare(fmt, "HTMLfragment", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // insert the HTML fragment unchanged
                return ContractFormatting(_before) +
                    ob.ToString() +
                    ContractFormatting(_after); // appending
            }
            else
            {
                // assume user specified values, fingers crossed they know what they are doing
                return ContractFormatting(_before) + // prepending
                    String.Format("{0:" + fmt + "}", ob) +
                    ContractFormatting(_after); // appending
            }
        }

        /// <summary>
        /// Layout text is added as raw attributes: value logo.png with Layout width="20" gives
        /// &lt;img src="logo.png" width="20"&gt;. Before and After are not applied to images.
        /// </summary>
        private string FormatAsImage(object ob)
        {
            if (ob == null)
                return String.Empty;

            if (!String.IsNullOrEmpty(_layout))
                return String.Format("<img src=\"{0}\" {1}>", ob.ToString(), _layout);

            // otherwise this is a Word only item, HTML treats this special
            return String.Format("<img src=\"{0}\">", ob.ToString());
        }
        #endregion

        #region Contracting Format Data
        // format after receiving from the property grid
        private string ContractFormatting(string input)
        {
            if (String.IsNullOrEmpty(input))
                return String.Empty;

            string ret = input.Replace("\\n", "\n");
            ret = ret.Replace("\\r", "\r");
            ret = ret.Replace("\\t", "\t");
            ret = ret.Replace("\\f", "\f");
            return ret;
        }
        #endregion
    }
}
