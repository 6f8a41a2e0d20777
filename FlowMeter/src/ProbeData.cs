using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomItems;

namespace FlowMeter
{
    /// <summary>
    /// The probe catalogue (document "ModelData"): models with their K factor and maximum DP
    /// against pipe inside diameter, materials, isolation valves, DP connections, flanges,
    /// accessories in their groups, document templates, GA drawings and the SAP code tables.
    /// Lists of codes in a column are ';'-separated; an empty list allows every code.
    /// Methods that take a part take the ProbePart row (or table) as a DataRow and read its
    /// columns by name.
    /// </summary>
    public partial class ProbeData : DataSet
    {
        public ProbeData()
        {
            DataSetName = "ProbeData";
            Tables.Add(new ModelDataDataTable());
            Tables.Add(new ModelSizesDataTable());
            Tables.Add(new GroupDataTable("ModelGroup"));
            Tables.Add(new IsoValveDataDataTable());
            Tables.Add(new GroupDataTable("IsoValveGroup"));
            Tables.Add(new DPConnDataDataTable());
            Tables.Add(new GroupDataTable("DPConnGroup"));
            Tables.Add(new MaterialDataDataTable());
            Tables.Add(new AccessoryDataDataTable());
            Tables.Add(new AccessoryGroupDataTable());
            Tables.Add(new FlangeDataDataTable());
            Tables.Add(new TemplatesDataTable());
            Tables.Add(new GADrawingsDataTable());
            Tables.Add(new SAP_TranslationDataTable());
            Tables.Add(new SAP_ProductCodeDataTable());
            Tables.Add(new SAP_NominalBoreDataTable());
            Tables.Add(new SAP_ParseGroupDataTable());
        }

        public ModelDataDataTable ModelData { get { return (ModelDataDataTable)Tables["ModelData"]; } }
        public ModelSizesDataTable ModelSizes { get { return (ModelSizesDataTable)Tables["ModelSizes"]; } }
        public GroupDataTable ModelGroup { get { return (GroupDataTable)Tables["ModelGroup"]; } }
        public IsoValveDataDataTable IsoValveData { get { return (IsoValveDataDataTable)Tables["IsoValveData"]; } }
        public GroupDataTable IsoValveGroup { get { return (GroupDataTable)Tables["IsoValveGroup"]; } }
        public DPConnDataDataTable DPConnData { get { return (DPConnDataDataTable)Tables["DPConnData"]; } }
        public GroupDataTable DPConnGroup { get { return (GroupDataTable)Tables["DPConnGroup"]; } }
        public MaterialDataDataTable MaterialData { get { return (MaterialDataDataTable)Tables["MaterialData"]; } }
        public AccessoryDataDataTable AccessoryData { get { return (AccessoryDataDataTable)Tables["AccessoryData"]; } }
        public AccessoryGroupDataTable AccessoryGroup { get { return (AccessoryGroupDataTable)Tables["AccessoryGroup"]; } }
        public FlangeDataDataTable FlangeData { get { return (FlangeDataDataTable)Tables["FlangeData"]; } }
        public TemplatesDataTable Templates { get { return (TemplatesDataTable)Tables["Templates"]; } }
        public GADrawingsDataTable GADrawings { get { return (GADrawingsDataTable)Tables["GADrawings"]; } }
        public SAP_TranslationDataTable SAP_Translation { get { return (SAP_TranslationDataTable)Tables["SAP_Translation"]; } }
        public SAP_ProductCodeDataTable SAP_ProductCode { get { return (SAP_ProductCodeDataTable)Tables["SAP_ProductCode"]; } }
        public SAP_NominalBoreDataTable SAP_NominalBore { get { return (SAP_NominalBoreDataTable)Tables["SAP_NominalBore"]; } }
        public SAP_ParseGroupDataTable SAP_ParseGroup { get { return (SAP_ParseGroupDataTable)Tables["SAP_ParseGroup"]; } }

        public ModelDataRow GetModel(string model)
        {
            return ModelData.GetModel(model);
        }

        public bool ModelHasFlange(string model)
        {
            ModelDataRow rw = GetModel(model);
            return rw != null && rw.ModelHasFlange();
        }

        /// <summary>
        /// The model's K factor at the pipe inside diameter (mm); null outside its sizes.
        /// </summary>
        public double? GetKFactor(string model, double internalDiameter_mm, Lookups dsLookups)
        {
            return ModelSizes.Interpolate(model, internalDiameter_mm, "KFactor");
        }

        /// <summary>
        /// The model's maximum DP (mbar) at the pipe inside diameter (mm), lower for flow both ways.
        /// </summary>
        public double? GetMaxDP(string model, double internalDiameter_mm, bool bBiDirectional, Lookups dsLookups)
        {
            ModelDataRow rw = GetModel(model);
            return rw == null ? null : rw.GetMaxDP(internalDiameter_mm, bBiDirectional, dsLookups);
        }

        /// <summary>
        /// The area (cm²) the sensor blocks: its width across the pipe's inside diameter (mm).
        /// </summary>
        public double GetSensorCrossSectionalArea(string model, double internalDiameter_mm)
        {
            ModelDataRow rw = GetModel(model);
            return rw == null ? 0 : rw.Value("ProbeWidth_mm") * internalDiameter_mm / 100;
        }

        /// <summary>
        /// Lower end (m/s) of the velocities at which vortex shedding meets the probe's natural
        /// frequency. That frequency falls with the square of the unsupported length (m), so the
        /// model holds the velocity for a 1 m length.
        /// </summary>
        public double? GetCriticalVL(string model, double? unsupportedLength_m)
        {
            return CriticalV(model, unsupportedLength_m, "CriticalVL");
        }

        /// <summary>
        /// Upper end (m/s) of the critical velocities; see GetCriticalVL.
        /// </summary>
        public double? GetCriticalVH(string model, double? unsupportedLength_m)
        {
            return CriticalV(model, unsupportedLength_m, "CriticalVH");
        }

        private double? CriticalV(string model, double? unsupportedLength_m, string column)
        {
            ModelDataRow rw = GetModel(model);
            if (rw == null || !unsupportedLength_m.HasValue)
                return null;
            return rw.Value(column) / Math.Pow(unsupportedLength_m.Value, 2);
        }

        /// <summary>
        /// Length (m) the probe spans from its mounting: the bore, wall, standoff and valve; with
        /// an opposite-end support only the bore.
        /// </summary>
        public double? GetUnsupportedLength(string model, double internalDiameter_mm, double wallThickness_mm,
            double? standoff_mm, double? isoValve_mm, bool bEndSupported)
        {
            if (GetModel(model) == null)
                return null;
            return (bEndSupported ? internalDiameter_mm : Travel(internalDiameter_mm, wallThickness_mm, standoff_mm, isoValve_mm)) / 1000;
        }

        /// <summary>
        /// Length (m) from the probe tip at the far pipe wall to the top of its head; an
        /// opposite-end support takes the tip through the far wall as well.
        /// </summary>
        public double? GetInsertedLength(string model, double internalDiameter_mm, double wallThickness_mm,
            double? standoff_mm, double? isoValve_mm, bool bEndSupported)
        {
            ModelDataRow rw = GetModel(model);
            if (rw == null)
                return null;
            double mm = Travel(internalDiameter_mm, wallThickness_mm, standoff_mm, isoValve_mm) + rw.Value("InsertedLengthAdder_mm");
            return (bEndSupported ? mm + wallThickness_mm : mm) / 1000;
        }

        /// <summary>
        /// For a retractable model (one that needs the valve length), the inserted length plus the
        /// travel that brings the tip out behind the valve; null for other models.
        /// </summary>
        public double? GetRetractedLength(string model, double internalDiameter_mm, double wallThickness_mm,
            double? standoff_mm, double? isoValve_mm, bool bEndSupported)
        {
            ModelDataRow rw = GetModel(model);
            if (rw == null || !rw.Flag("LV_Required"))
                return null;
            return GetInsertedLength(model, internalDiameter_mm, wallThickness_mm, standoff_mm, isoValve_mm, bEndSupported) +
                Travel(internalDiameter_mm, wallThickness_mm, standoff_mm, isoValve_mm) / 1000;
        }

        private static double Travel(double internalDiameter_mm, double wallThickness_mm, double? standoff_mm, double? isoValve_mm)
        {
            return internalDiameter_mm + wallThickness_mm + (standoff_mm ?? 0) + (isoValve_mm ?? 0);
        }

        /// <summary>
        /// Sets the part's standoff (PipeSO, in mm) to the flange's standoff, else the model's,
        /// unless the user gave one (UserSO); clears it when the model needs none. True when the
        /// part changed.
        /// </summary>
        public bool UpdatePipeSO(DataSet dsPart, DataRow rwPart, bool bBeginEndEdit)
        {
            ModelDataRow rwM = GetModel(Text(rwPart, "Model_ModelCode"));
            double? so = null;
            if (rwM != null && rwM.SO_Required)
            {
                if (Flag(rwPart, "UserSO"))
                    return false;
                FlangeDataRow rwF = FlangeData.GetFlange(Text(rwPart, "Model_Flange"));
                so = rwF != null && !rwF.IsNull("StandoffLength_mm") ? rwF.Value("StandoffLength_mm") : rwM["DefaultSO_mm"] as double?;
            }
            return SetLength(rwPart, "PipeSO", so, bBeginEndEdit);
        }

        /// <summary>
        /// Sets the part's valve length (PipeLV, in mm) to that of the valve for its flange, unless
        /// the user gave one (UserLV); clears it when the model and valve need none. True when the
        /// part changed.
        /// </summary>
        public bool UpdatePipeLV(DataSet dsPart, DataRow rwPart, bool bBeginEndEdit)
        {
            ModelDataRow rwM = GetModel(Text(rwPart, "Model_ModelCode"));
            double? lv = null;
            if (rwM != null && rwM.LV_Required_InclOptional(rwPart))
            {
                if (Flag(rwPart, "UserLV"))
                    return false;
                FlangeDataRow rwF = FlangeData.GetFlange(Text(rwPart, "Model_Flange"));
                lv = rwF == null ? null : rwF["IsoValveLength_mm"] as double?;
            }
            return SetLength(rwPart, "PipeLV", lv, bBeginEndEdit);
        }

        private static bool SetLength(DataRow rwPart, string column, double? mm, bool bBeginEndEdit)
        {
            if (mm.HasValue ? !rwPart.IsNull(column) && NumberFormatParse.Equal((double)rwPart[column], mm.Value) &&
                Text(rwPart, column + "Units") == Constants.mm_Units : rwPart.IsNull(column))
                return false;
            if (bBeginEndEdit)
                rwPart.BeginEdit();
            rwPart[column] = mm.HasValue ? (object)mm.Value : DBNull.Value;
            if (mm.HasValue)
                rwPart[column + "Units"] = Constants.mm_Units;
            if (bBeginEndEdit)
                rwPart.EndEdit();
            return true;
        }

        #region Flange lists

        /// <summary>
        /// Lists the diameters of the model's flanges (every flange for an empty model) of the
        /// selected flange's standard (ANSI when none), selecting its diameter.
        /// </summary>
        public void FillFlangeListOfDiameters(ListBox list, string model, bool bShowPassworded, FlangeDataRow selected)
        {
            FillFlangeListOfDiameters(list, model, selected == null || selected.IsANSI, bShowPassworded,
                selected == null ? null : selected.Diameter);
        }

        /// <summary>
        /// Lists the diameters of the model's flanges of one standard and selects the given one,
        /// else the first.
        /// </summary>
        public void FillFlangeListOfDiameters(ListBox list, string model, bool bANSI, bool bShowPassworded, string diameter)
        {
            List<string> items = new List<string>();
            foreach (FlangeDataRow rw in Flanges(model, bShowPassworded))
                if (rw.IsANSI == bANSI)
                    items.Add(rw.Diameter);
            FillList(list, items, diameter);
        }

        public void FillFlangeListOfPressures(ListBox list, string model, bool bShowPassworded, FlangeDataRow selected)
        {
            FillFlangeListOfPressures(list, model, selected == null || selected.IsANSI, bShowPassworded,
                selected == null ? null : selected.Diameter, selected == null ? null : selected.Pressure);
        }

        /// <summary>
        /// Lists the pressure ratings of the model's flanges of one standard and diameter (any
        /// diameter when null) and selects the given one, else the first.
        /// </summary>
        public void FillFlangeListOfPressures(ListBox list, string model, bool bANSI, bool bShowPassworded, string diameter, string pressure)
        {
            List<string> items = new List<string>();
            foreach (FlangeDataRow rw in Flanges(model, bShowPassworded))
                if (rw.IsANSI == bANSI && Matches(rw.Diameter, diameter))
                    items.Add(rw.Pressure);
            FillList(list, items, pressure);
        }

        public void FillFlangeListOfFaces(ListBox list, string model, bool bShowPassworded, FlangeDataRow selected)
        {
            FillFlangeListOfFaces(list, model, bShowPassworded, selected == null ? null : selected.Diameter,
                selected == null ? null : selected.Pressure, selected == null ? null : selected.Face);
        }

        /// <summary>
        /// Lists the faces of the model's flanges of the diameter and rating (any when null) and
        /// selects the given one, else the first.
        /// </summary>
        public void FillFlangeListOfFaces(ListBox list, string model, bool bShowPassworded, string diameter, string pressure, string face)
        {
            List<string> items = new List<string>();
            foreach (FlangeDataRow rw in Flanges(model, bShowPassworded))
                if (Matches(rw.Diameter, diameter) && Matches(rw.Pressure, pressure))
                    items.Add(rw.Face);
            FillList(list, items, face);
        }

        private IEnumerable<FlangeDataRow> Flanges(string model, bool bShowPassworded)
        {
            foreach (FlangeDataRow rw in FlangeData)
                if (rw.RowState != DataRowState.Deleted && (bShowPassworded || !rw.Flag("Passworded")) &&
                    (string.IsNullOrEmpty(model) || rw.Allows("Models", model)))
                    yield return rw;
        }

        private static bool Matches(string value, string wanted)
        {
            return wanted == null || string.Compare(value, wanted, StringComparison.OrdinalIgnoreCase) == 0;
        }

        private static void FillList(ListBox list, List<string> items, string selected)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (string item in items)
                if (!list.Items.Contains(item))
                    list.Items.Add(item);
            list.EndUpdate();
            int index = selected == null ? -1 : list.FindStringExact(selected);
            list.SelectedIndex = index >= 0 ? index : (list.Items.Count > 0 ? 0 : -1);
        }

        #endregion

        internal static string Text(DataRow row, string column)
        {
            return row.IsNull(column) ? string.Empty : (string)row[column];
        }

        internal static bool Flag(DataRow row, string column)
        {
            return !row.IsNull(column) && (bool)row[column];
        }

        /// <summary>
        /// True when the ';'-separated list holds the code, ignoring case.
        /// </summary>
        internal static bool ListHolds(string list, string code)
        {
            foreach (string item in list.Split(';'))
                if (string.Compare(item.Trim(), code, StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
            return false;
        }

        /// <summary>
        /// The part's accessory codes: its rows of the Accessories table, or the rows given.
        /// </summary>
        internal static List<string> AccessoryCodes(IEnumerable<DataRow> accessories)
        {
            List<string> codes = new List<string>();
            foreach (DataRow rw in accessories)
                if (rw.RowState != DataRowState.Deleted)
                    codes.Add((string)rw["AccessoryCode"]);
            return codes;
        }

        internal static IEnumerable<DataRow> PartAccessories(DataTable dtAccessories, Guid PK)
        {
            foreach (DataRow rw in dtAccessories.Rows)
                if (rw.RowState != DataRowState.Deleted && (Guid)rw["ProbePartNumber"] == PK)
                    yield return rw;
        }

        #region Catalogue tables

        /// <summary>
        /// A catalogue table: items under a code with a name, description, TextString key for
        /// their translation and image, and an Active flag (active when empty).
        /// </summary>
        public class CatalogueDataTable<TRow> : TypedTableBase<TRow> where TRow : CatalogueRow
        {
            private string _GroupTable;

            protected CatalogueDataTable(string tableName, string key)
            {
                TableName = tableName;
                KeyColumn = Columns.Add(key, typeof(string));
                ShortNameColumn = Columns.Add("ShortName", typeof(string));
                Columns.Add("LongDescription", typeof(string));
                Columns.Add("TextString", typeof(Guid));
                Columns.Add("Active", typeof(bool));
                PrimaryKey = new DataColumn[] { KeyColumn };
            }

            protected DataColumn KeyColumn { get; private set; }
            public DataColumn ShortNameColumn { get; private set; }
            public DataColumn GroupColumn { get; private set; }
            public DataColumn GroupNameColumn { get; private set; }

            /// <summary>
            /// Adds the Group column, whose numbers the group table names, and GroupName.
            /// </summary>
            protected void AddGroupColumns(string groupTable)
            {
                _GroupTable = groupTable;
                GroupColumn = Columns.Add("Group", typeof(int));
                GroupNameColumn = Columns.Add("GroupName", typeof(string));
            }

            protected TRow Find(string key)
            {
                return key == null ? null : (TRow)Rows.Find(key);
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                dsTxtStrs.TranslateColumn(this, "ShortName", lang);
            }

            /// <summary>
            /// Sets each item's GroupName to the (translated) name of its group.
            /// </summary>
            public void UpdateGroupNameDesc()
            {
                DataTable groups = DataSet.Tables[_GroupTable];
                foreach (TRow row in this)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    DataRow group = row.IsNull(GroupColumn) ? null : groups.Rows.Find(row[GroupColumn]);
                    row[GroupNameColumn] = group == null ? string.Empty : group["ShortName"];
                }
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return (TRow)Activator.CreateInstance(typeof(TRow), builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        public class CatalogueRow : DataRow
        {
            public CatalogueRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            protected ProbeData Catalogue
            {
                get { return (ProbeData)Table.DataSet; }
            }

            public string ShortName
            {
                get { return IsNull("ShortName") ? string.Empty : (string)this["ShortName"]; }
            }

            public string LongDescription
            {
                get { return IsNull("LongDescription") ? string.Empty : (string)this["LongDescription"]; }
            }

            /// <summary>
            /// The key of the item's texts and image in TextStrings; Guid.Empty when it has none.
            /// </summary>
            public Guid TextString
            {
                get { return IsNull("TextString") ? Guid.Empty : (Guid)this["TextString"]; }
            }

            internal bool IsInactive
            {
                get { return !IsNull("Active") && !(bool)this["Active"]; }
            }

            internal double Value(string column)
            {
                return (double)this[column];
            }

            internal bool Flag(string column)
            {
                return ProbeData.Flag(this, column);
            }

            /// <summary>
            /// True when the column's list is empty or holds the code.
            /// </summary>
            internal bool Allows(string column, string code)
            {
                return IsNull(column) || ((string)this[column]).Length == 0 || ListHolds((string)this[column], code);
            }
        }

        /// <summary>
        /// Group names (ModelGroup, IsoValveGroup, DPConnGroup) under their Group number.
        /// </summary>
        public class GroupDataTable : DataTable
        {
            public GroupDataTable(string tableName)
            {
                TableName = tableName;
                PrimaryKey = new DataColumn[] { Columns.Add("Group", typeof(int)) };
                Columns.Add("ShortName", typeof(string));
                Columns.Add("TextString", typeof(Guid));
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                dsTxtStrs.TranslateColumn(this, "ShortName", lang);
            }

            protected override DataTable CreateInstance()
            {
                return new GroupDataTable(TableName);
            }
        }

        #endregion
    }
}
