using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using CustomItems;

namespace FlowMeter
{
    public partial class ProbeData
    {
        /// <summary>
        /// Document templates (HTML results, quotes, specifications ...) by DocGroup, title and
        /// language (LocaleID); Document holds the file Deflate-compressed.
        /// </summary>
        public class TemplatesDataTable : TypedTableBase<TemplatesRow>
        {
            public TemplatesDataTable()
            {
                TableName = "Templates";
                PrimaryKey = new DataColumn[] { Columns.Add("PK", typeof(Guid)) };
                DocTitleColumn = Columns.Add("DocTitle", typeof(string));
                Columns.Add("DocGroup", typeof(int));
                Columns.Add("LocaleID", typeof(int));
                Columns.Add("Description", typeof(string));
                Columns.Add("DocType", typeof(string));
                Columns.Add("Document", typeof(byte[]));
            }

            public DataColumn DocTitleColumn { get; private set; }

            public TemplatesRow FindByPK(Guid PK)
            {
                return (TemplatesRow)Rows.Find(PK);
            }

            /// <summary>
            /// The template of the group and title (ignoring case) in the language, else in English;
            /// null when there is none.
            /// </summary>
            public TemplatesRow GetDocument(DocumentGroup group, string title, int lcid)
            {
                TemplatesRow english = null;
                foreach (TemplatesRow rw in this)
                {
                    if (rw.RowState == DataRowState.Deleted || rw.DocGroup != (int)group ||
                        string.Compare(rw.DocTitle, title, StringComparison.OrdinalIgnoreCase) != 0)
                        continue;
                    if (rw.LocaleID == lcid)
                        return rw;
                    if (rw.LocaleID == (int)Languages.English)
                        english = rw;
                }
                return english;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TemplatesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TemplatesRow);
            }
        }

        public class TemplatesRow : DataRow
        {
            internal TemplatesRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public Guid PK { get { return (Guid)this["PK"]; } }
            public string DocTitle { get { return Text(this, "DocTitle"); } }
            public int DocGroup { get { return (int)this["DocGroup"]; } }
            public int LocaleID { get { return (int)this["LocaleID"]; } }
            public string Description { get { return Text(this, "Description"); } }

            public byte[] DecompressDocument()
            {
                return IsNull("Document") ? null : CompressDecompress.Decompress((byte[])this["Document"]);
            }
        }

        /// <summary>
        /// General arrangement drawings of each model by language; Document holds the RTF
        /// Deflate-compressed.
        /// </summary>
        public class GADrawingsDataTable : DataTable
        {
            public GADrawingsDataTable()
            {
                TableName = "GADrawings";
                PrimaryKey = new DataColumn[] { Columns.Add("PK", typeof(Guid)) };
                Columns.Add("Model", typeof(string));
                Columns.Add("LocaleID", typeof(int));
                Columns.Add("Document", typeof(byte[]));
            }

            /// <summary>
            /// The drawing of the part view row's model (Model_ModelCode) in the language, else in
            /// English; null when there is none.
            /// </summary>
            public byte[] GetDrawingDocument(DataRow rwData, int lcid)
            {
                string model = Text(rwData, "Model_ModelCode");
                DataRow found = null;
                foreach (DataRow rw in Rows)
                {
                    if (rw.RowState == DataRowState.Deleted || string.Compare(Text(rw, "Model"), model, StringComparison.OrdinalIgnoreCase) != 0)
                        continue;
                    if ((int)rw["LocaleID"] == lcid)
                    {
                        found = rw;
                        break;
                    }
                    if ((int)rw["LocaleID"] == (int)Languages.English)
                        found = rw;
                }
                return found == null || found.IsNull("Document") ? null : CompressDecompress.Decompress((byte[])found["Document"]);
            }
        }

        #region SAP part number

        /// <summary>
        /// Appends a code to an SAP part number, after a '-' unless it is the first.
        /// </summary>
        private static void AppendSAPCode(StringBuilder sbPN, string code)
        {
            if (sbPN.Length > 0)
                sbPN.Append('-');
            sbPN.Append(code);
        }

        /// <summary>
        /// SAP codes of the part's selections by parse group. A selection that may be left empty
        /// (no flange, no accessory of a group) has a row with an empty Code.
        /// </summary>
        public class SAP_TranslationDataTable : DataTable
        {
            /// <summary>
            /// The selections translated; accessory parse groups (SAP_ParseGroup) follow these.
            /// </summary>
            public enum ParseGroup
            {
                CalteviaMaterial = 1,
                IsoValve = 2,
                CustPipeMaterial = 3,
                DPConnection = 4,
                CalteviaFlange = 5,
                Orientation = 6
            }

            public SAP_TranslationDataTable()
            {
                TableName = "SAP_Translation";
                Columns.Add("ParseGroup", typeof(int));
                Columns.Add("Code", typeof(string));
                Columns.Add("SAPCode", typeof(string));
            }

            /// <summary>
            /// Appends the SAP code of the code (ignoring case) in the group; false when it has none.
            /// </summary>
            public bool GetSAPCode(string code, ParseGroup group, StringBuilder sbPN)
            {
                DataRow rw = Translation(code, group);
                if (rw == null)
                    return false;
                AppendSAPCode(sbPN, (string)rw["SAPCode"]);
                return true;
            }

            /// <summary>
            /// Appends, for each of the model's accessory parse groups in order, the SAP code of the
            /// part's accessory (of its Accessories rows) in that group, or of none.
            /// </summary>
            public bool GetSAPCode_Accessories(string model, SAP_ParseGroupDataTable parseGroups,
                IEnumerable<DataRow> accessories, StringBuilder sbPN)
            {
                List<string> codes = AccessoryCodes(accessories);
                foreach (DataRow rwPG in parseGroups.Select(string.Format("Model = '{0}'", model.Replace("'", "''")), "Position"))
                {
                    ParseGroup group = (ParseGroup)(int)rwPG["ParseGroup"];
                    string code = codes.Find(c => Translation(c, group) != null);
                    if (!GetSAPCode(code ?? string.Empty, group, sbPN))
                        return false;
                }
                return true;
            }

            private DataRow Translation(string code, ParseGroup group)
            {
                foreach (DataRow rw in Rows)
                    if (rw.RowState != DataRowState.Deleted && (int)rw["ParseGroup"] == (int)group &&
                        string.Compare(Text(rw, "Code"), code, StringComparison.OrdinalIgnoreCase) == 0)
                        return rw;
                return null;
            }
        }

        /// <summary>
        /// The SAP codes that start a model's part number, in Position order.
        /// </summary>
        public class SAP_ProductCodeDataTable : DataTable
        {
            public SAP_ProductCodeDataTable()
            {
                TableName = "SAP_ProductCode";
                Columns.Add("Model", typeof(string));
                Columns.Add("Position", typeof(int));
                Columns.Add("SAPCode", typeof(string));
            }

            public bool GetSAPCodes(string model, StringBuilder sbPN)
            {
                DataRow[] rows = Select(string.Format("Model = '{0}'", model.Replace("'", "''")), "Position");
                foreach (DataRow rw in rows)
                    AppendSAPCode(sbPN, (string)rw["SAPCode"]);
                return rows.Length > 0;
            }
        }

        /// <summary>
        /// SAP nominal bore codes by pipe inside diameter, from the minimum up to (not including)
        /// the maximum in mm.
        /// </summary>
        public class SAP_NominalBoreDataTable : DataTable
        {
            public SAP_NominalBoreDataTable()
            {
                TableName = "SAP_NominalBore";
                Columns.Add("MinInternalDiameter_mm", typeof(double));
                Columns.Add("MaxInternalDiameter_mm", typeof(double));
                Columns.Add("SAPCode", typeof(string));
            }

            public bool GetSAPCode(double internalDiameter_mm, StringBuilder sbPN)
            {
                foreach (DataRow rw in Rows)
                {
                    if (rw.RowState != DataRowState.Deleted && internalDiameter_mm >= (double)rw["MinInternalDiameter_mm"] &&
                        internalDiameter_mm < (double)rw["MaxInternalDiameter_mm"])
                    {
                        AppendSAPCode(sbPN, (string)rw["SAPCode"]);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The accessory parse groups of each model's SAP part number, in Position order.
        /// </summary>
        public class SAP_ParseGroupDataTable : DataTable
        {
            public SAP_ParseGroupDataTable()
            {
                TableName = "SAP_ParseGroup";
                Columns.Add("Model", typeof(string));
                Columns.Add("Position", typeof(int));
                Columns.Add("ParseGroup", typeof(int));
            }
        }

        #endregion
    }
}
