/*
 * Holds one user file as an in-memory DataSet: a parts table whose Guid key links four child
 * tables (accessories, fluids, item keys, check list), plus separate tables for documents,
 * customer data and file properties. The constructor builds all eight tables and then the four
 * named relations. The typed accessors and the GetXxxRows methods find tables and relations by
 * name, so those names must stay in step. Nested table and row classes add the file's operations:
 * copying a part with its child rows under new keys, keeping list places numbered 1, 2, 3,
 * rebuilding a part's accessories from text, and recomputing a fluid's Z factor and density from
 * the part's pressure and temperature. Rows in the Deleted state are skipped wherever rows are
 * listed or renumbered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using CustomItems;

namespace FlowMeter
{
    /// <summary>
    /// The user's file (.twnd): the parts (ProbePartNumber) with their accessories, fluids, tag and
    /// serial keys and check list, and the file's documents, customer data and file properties.
    /// </summary>
    public partial class ProbePart
    {
        /// <summary>
        /// Each value takes its number from SupportedFluidCategory, so a cast between the two enums
        /// keeps the number; saturated steam has the Mass category's number.
        /// </summary>
        public enum FluidTypes
        {
            Liquid = SupportedFluidCategory.Liquids,
            Gas = SupportedFluidCategory.Gases,
            SaturatedSteam = SupportedFluidCategory.Mass
        }

        /// <summary>
        /// The tables must be added before the relations, because the relations reach their columns
        /// through the typed accessors, which look tables up by name. The relation names given here
        /// are the ones GetChildRows and GetParentRow use further down.
        /// </summary>
        public ProbePart()
        {
            DataSetName = "ProbePart";
            Tables.Add(new ProbePartNumberDataTable());
            Tables.Add(new AccessoriesDataTable());
            Tables.Add(new FluidsDataTable());
            Tables.Add(new ItemKeysDataTable());
            Tables.Add(new DocumentsDataTable());
            Tables.Add(new CheckListDataTable());
            Tables.Add(new CustomerDataDataTable());
            Tables.Add(new FilePropertiesDataTable());
            // This overload of Relations.Add also creates a foreign-key constraint. A child row's
            // ProbePartNumber must therefore match an existing part. Under the constraint's
            // default rule, deleting a part also deletes its child rows. The accessory relation is
            // named with "Options", and GetAccessoriesRows uses that same name.
            Relations.Add("FK_ProbePartNumber_Options", ProbePartNumber.PKColumn, Accessories.ProbePartNumberColumn);
            Relations.Add("FK_ProbePartNumber_Fluids", ProbePartNumber.PKColumn, Fluids.ProbePartNumberColumn);
            Relations.Add("FK_ProbePartNumber_ItemKeys", ProbePartNumber.PKColumn, ItemKeys.ProbePartNumberColumn);
            Relations.Add("FK_ProbePartNumber_CheckList", ProbePartNumber.PKColumn, CheckList.ProbePartNumberColumn);
        }

        /// <summary>A copy from the clipboard: the typed tables, filled from the serialized data.</summary>
        protected ProbePart(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : this()
        {
            // The chained this() builds the schema first, so the serialized rows are read into the
            // typed tables and relations rather than into plain ones.
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call, so the name must match the one
        /// the table passes to its base constructor.
        /// </summary>
        public ProbePartNumberDataTable ProbePartNumber { get { return (ProbePartNumberDataTable)Tables["ProbePartNumber"]; } }
        public AccessoriesDataTable Accessories { get { return (AccessoriesDataTable)Tables["Accessories"]; } }
        public FluidsDataTable Fluids { get { return (FluidsDataTable)Tables["Fluids"]; } }
        public ItemKeysDataTable ItemKeys { get { return (ItemKeysDataTable)Tables["ItemKeys"]; } }
        public DocumentsDataTable Documents { get { return (DocumentsDataTable)Tables["Documents"]; } }
        public CheckListDataTable CheckList { get { return (CheckListDataTable)Tables["CheckList"]; } }
        public CustomerDataDataTable CustomerData { get { return (CustomerDataDataTable)Tables["CustomerData"]; } }
        public FilePropertiesDataTable FileProperties { get { return (FilePropertiesDataTable)Tables["FileProperties"]; } }

        /// <summary>A typed table whose rows are made by the row type's (DataRowBuilder) constructor.</summary>
        public class PartTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// The name set here is the key the typed accessors of ProbePart use to find the table.
            /// </summary>
            public PartTable(string tableName)
            {
                TableName = tableName;
            }

            /// <summary>
            /// Rows.Count includes rows in the Deleted state, because they stay in Rows until
            /// changes are accepted.
            /// </summary>
            public int Count { get { return Rows.Count; } }

            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            /// <summary>
            /// The new column is returned so that a constructor can keep it in a column property or
            /// pass it straight to Key.
            /// </summary>
            protected DataColumn Add(string name, Type type)
            {
                return Columns.Add(name, type);
            }

            /// <summary>The primary key, named after the table so that the file's schema keeps the keys apart.</summary>
            protected void Key(params DataColumn[] columns)
            {
                // Passing true marks the constraint as the table's primary key. That enables
                // Rows.Find, which FindByPK and FindByProbePartNumberIndex depend on.
                Constraints.Add(new UniqueConstraint(TableName + "Key", columns, true));
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create the new table through this method. GetType() gives the
                // derived table class, so each derived class needs a public parameterless
                // constructor.
                return (DataTable)Activator.CreateInstance(GetType());
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Each row class must have a public constructor that takes a DataRowBuilder, or
                // Activator throws here when a row is made.
                return (TRow)Activator.CreateInstance(typeof(TRow), builder);
            }

            /// <summary>
            /// DataTable uses this type to build the arrays that GetChildRows returns. That is why
            /// the casts to FluidsRow[], AccessoriesRow[] and the others in ProbePartNumberRow
            /// succeed.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        #region Accessories of the parts

        /// <summary>
        /// Appends "-" and the code of each of the part's accessories of the group, in order (all
        /// of them when no catalogue is given).
        /// </summary>
        public void GetStringFromAccessoryPartNumbers(ProbePartNumberRow row, StringBuilder sbPN, AccessoryGroupNumber grp, ProbeData.AccessoryDataDataTable dt)
        {
            // With no catalogue, the group is widened to All and the null catalogue is passed on.
            // For accessories A and B in order, the builder gets "-A-B" appended.
            foreach (AccessoriesRow rwA in row.GetAccessoriesRowsInOrder(dt == null ? AccessoryGroupNumber.All : grp, dt))
                sbPN.AppendFormat("{0}{1}", ProbePartNumberRow.PartNumberSeparator, rwA.AccessoryCode);
        }

        /// <summary>
        /// Sets the part's accessories of the group to the catalogue codes in the text (separated
        /// by "-", ",", ";" or spaces); codes the catalogue or the group lacks are left out. True
        /// when the part's accessories changed.
        /// </summary>
        public bool SetAccessoriesFromTextString(ProbePartNumberRow row, string text, AccessoryGroupNumber grp, ProbeData.AccessoryDataDataTable dt)
        {
            // This holds the catalogue rows the text asks for, without repeats, in the order they
            // first appear.
            List<ProbeData.AccessoryDataRow> wanted = new List<ProbeData.AccessoryDataRow>();
            // Null text is treated as empty, so then every accessory of the group is removed. For
            // example, "X1, X2;X1" yields the parts X1, X2 and X1, and the duplicate X1 is dropped
            // below.
            foreach (string code in (text ?? string.Empty).Split(new char[] { '-', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                ProbeData.AccessoryDataRow rwA = dt.GetAccessory(code);
                // The group is tested as a bit mask. For example, grp 6 and a catalogue group of 2
                // give 6 & 2 = 2, so that code is kept. A catalogue group of 1 gives 0, so that
                // code is left out.
                if (rwA != null && ((int)grp & rwA.Group) > 0 && !wanted.Contains(rwA))
                    wanted.Add(rwA);
            }
            bool changed = false;
            // Each existing accessory still wanted is taken off the list so it is not added again.
            // Each other one is deleted. An existing code the catalogue no longer knows gives
            // null, and Remove(null) finds nothing, so that row is deleted too.
            foreach (AccessoriesRow existing in row.GetAccessoriesRowsInOrder(grp, dt))
            {
                if (wanted.Remove(dt.GetAccessory(existing.AccessoryCode)))
                    continue;
                existing.Delete();
                changed = true;
            }
            // Whatever is left in the list is new to the part. Each one gets its own new row with
            // a new key, and its place comes from the catalogue.
            foreach (ProbeData.AccessoryDataRow rwA in wanted)
            {
                AccessoriesRow added = Accessories.NewAccessoriesRow();
                added.SetNewRow(row, rwA, dt);
                Accessories.AddAccessoriesRow(added);
                changed = true;
            }
            return changed;
        }

        /// <summary>
        /// False, with the codes in errTxt, when a part has accessories that the catalogue does not
        /// hold; true when the accessory checks are overridden.
        /// </summary>
        public bool CheckAccessories(ProbeData.AccessoryDataDataTable dt, bool bOverride, ref string errTxt)
        {
            if (bOverride)
                return true;
            List<string> unknown = new List<string>();
            // The RowState test must come first. Reading AccessoryCode from a deleted row throws,
            // and the && stops before that read.
            foreach (AccessoriesRow row in Accessories)
                if (row.RowState != DataRowState.Deleted && dt.GetAccessory(row.AccessoryCode) == null && !unknown.Contains(row.AccessoryCode))
                    unknown.Add(row.AccessoryCode);
            // Each unknown code is listed once. For example, codes Q, Q and R across two parts
            // give "Q, R".
            errTxt = string.Join(", ", unknown.ToArray());
            return unknown.Count == 0;
        }

        #endregion

        #region ProbePartNumber

        public partial class ProbePartNumberDataTable
        {
            /// <summary>The part at this place in the list (1 is the first), or null.</summary>
            public ProbePartNumberRow FindByDisplayIndex(int index)
            {
                // Deleted rows are skipped because their values can no longer be read. If two live
                // rows share the index, the first in table order is returned.
                foreach (ProbePartNumberRow row in Rows)
                    if (row.RowState != DataRowState.Deleted && row.DisplayIndex == index)
                        return row;
                return null;
            }

            /// <summary>Numbers the parts 1, 2, 3 ... in their present order.</summary>
            public void RenumberDisplayIndex()
            {
                // For example, parts at places 2, 5 and 9 become 1, 2 and 3. Only places that
                // differ are written, so rows already in place are not touched.
                List<ProbePartNumberRow> rows = Parts();
                for (int i = 0; i < rows.Count; i++)
                    if (rows[i].DisplayIndex != i + 1)
                        rows[i].DisplayIndex = i + 1;
            }

            /// <summary>
            /// Copies a part (from any file) with its accessories, fluids, keys and check list into
            /// this file at the place asked for (the end when null), which returns the copy's place.
            /// </summary>
            public bool InsertPartAndSubTables(ProbePartNumberRow source, ref int? displayIndex)
            {
                try
                {
                    List<ProbePartNumberRow> rows = Parts();
                    // A null place, or one past the end, appends the copy; zero or less becomes 1.
                    // With three parts, null or 10 gives 4, 0 gives 1, and 2 gives 2.
                    int index = displayIndex == null || displayIndex.Value > rows.Count ? rows.Count + 1 : Math.Max(1, displayIndex.Value);
                    // Every part at or after the chosen place moves down one. For example,
                    // inserting at 2 among parts 1, 2 and 3 turns the old 2 and 3 into 3 and 4.
                    foreach (ProbePartNumberRow row in rows)
                        if (row.DisplayIndex >= index)
                            row.DisplayIndex++;
                    // The copy gets a new Guid so that its child rows link to it and not to the
                    // source. It is added to the table before CopyChildRows, because the
                    // relation's constraint needs the parent to exist before the children are
                    // added.
                    ProbePartNumberRow part = NewProbePartNumberRow();
                    part.CopyColumns(source);
                    part.PK = Guid.NewGuid();
                    part.DisplayIndex = index;
                    AddProbePartNumberRow(part);
                    part.CopyChildRows(source);
                    // The place actually used is handed back through the ref parameter, which may
                    // differ from the one asked for.
                    displayIndex = index;
                    return true;
                }
                catch (Exception ex)
                {
                    // Any exception is written to the trace and reported as false; nothing is
                    // thrown to the caller.
                    System.Diagnostics.Trace.Write(ErrorHandling.ErrorReporter("InsertPartAndSubTables", ex));
                    return false;
                }
            }

            /// <summary>The parts whose texts (tag, part number, model ...) hold the search text, ignoring case.</summary>
            public List<ProbePartNumberRow> SearchParts(string text)
            {
                List<ProbePartNumberRow> found = new List<ProbePartNumberRow>();
                // Null or empty search text finds nothing, rather than matching every part.
                if (string.IsNullOrEmpty(text))
                    return found;
                // Matches come back in list order, because Parts() sorts by DisplayIndex.
                foreach (ProbePartNumberRow row in Parts())
                {
                    // Tag and serial numbers are in the part's ItemKeys rows.
                    if (HoldsText(row, text) || Array.Exists(row.GetItemKeysRows(), k => HoldsText(k, text)))
                        found.Add(row);
                }
                return found;
            }

            private static bool HoldsText(DataRow row, string text)
            {
                // Only non-null string columns are searched, as a substring with current-culture
                // rules that ignore case. For example, "ab" matches "xABy".
                foreach (DataColumn column in row.Table.Columns)
                    if (column.DataType == typeof(string) && !row.IsNull(column)
                        && ((string)row[column]).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                        return true;
                return false;
            }

            private List<ProbePartNumberRow> Parts()
            {
                // Deleted rows are left out and the rest are sorted by place, so the index in this
                // list plus one is the place a part should have.
                List<ProbePartNumberRow> rows = new List<ProbePartNumberRow>();
                foreach (ProbePartNumberRow row in Rows)
                    if (row.RowState != DataRowState.Deleted)
                        rows.Add(row);
                rows.Sort((x, y) => x.DisplayIndex.CompareTo(y.DisplayIndex));
                return rows;
            }
        }

        public partial class ProbePartNumberRow
        {
            public FluidsRow[] GetFluidsRows()
            {
                // Each of these getters finds the relation by its name in the constructor. If a
                // relation were renamed there, these lookups would fail.
                return (FluidsRow[])GetChildRows("FK_ProbePartNumber_Fluids");
            }

            public AccessoriesRow[] GetAccessoriesRows()
            {
                return (AccessoriesRow[])GetChildRows("FK_ProbePartNumber_Options");
            }

            public ItemKeysRow[] GetItemKeysRows()
            {
                return (ItemKeysRow[])GetChildRows("FK_ProbePartNumber_ItemKeys");
            }

            public CheckListRow[] GetCheckListRows()
            {
                return (CheckListRow[])GetChildRows("FK_ProbePartNumber_CheckList");
            }

            /// <summary>True when the part has one of the accessories (codes separated by ";").</summary>
            public bool HasAccessory(string codes)
            {
                // Each code is looked up case-insensitively among this part's own accessories. For
                // example, "A;B" is true when the part has either a or B.
                ProbePart part = (ProbePart)Table.DataSet;
                foreach (string code in codes.Split(';'))
                    if (part.Accessories.GetAccessory(this, code) != null)
                        return true;
                return false;
            }

            public bool IsBiDirectional()
            {
                return HasAccessory(Constants.BiDirectional_Accessory);
            }

            /// <summary>Makes this part a copy of the other one, with copies of its accessories, fluids, keys and check list.</summary>
            public void CloneFrom(ProbePartNumberRow source)
            {
                // The values are copied first, then this part's existing children are deleted
                // across every child relation, and only then are the source's children copied. If
                // the copy came before the delete, the delete would also remove the new copies.
                CopyColumns(source);
                // The new row's own child rows (its default tag row) give way to the source's.
                foreach (DataRelation relation in Table.ChildRelations)
                    foreach (DataRow child in GetChildRows(relation))
                        child.Delete();
                CopyChildRows(source);
            }

            /// <summary>Copies every value but the part's key and place in the list.</summary>
            internal void CopyColumns(ProbePartNumberRow source)
            {
                // The source is read by column name, not by column object, because the source may
                // belong to another file's table. A column from this table cannot index a row of a
                // different table.
                foreach (DataColumn column in Table.Columns)
                    if (column != tableProbePartNumber.PKColumn && column != tableProbePartNumber.DisplayIndexColumn)
                        this[column] = source[column.ColumnName];
            }

            internal void CopyChildRows(ProbePartNumberRow source)
            {
                // Every child relation of the parts table is walked, so the source's table must
                // have relations with the same names.
                foreach (DataRelation relation in Table.ChildRelations)
                {
                    DataTable table = relation.ChildTable;
                    foreach (DataRow child in source.GetChildRows(relation.RelationName))
                    {
                        // Deleted child rows are skipped because their values can no longer be
                        // read.
                        if (child.RowState == DataRowState.Deleted)
                            continue;
                        DataRow copy = table.NewRow();
                        foreach (DataColumn column in table.Columns)
                            copy[column] = child[column.ColumnName];
                        // Only tables with a PK column get a new key. ItemKeys has none, and
                        // CheckList's key is the part plus Index, which SetParentRow changes next.
                        if (table.Columns.Contains("PK"))
                            copy["PK"] = Guid.NewGuid();
                        // Setting the parent overwrites the copied ProbePartNumber with this
                        // part's key. The row is added only after that, so the foreign-key and
                        // unique checks see the new part.
                        copy.SetParentRow(this, relation);
                        table.Rows.Add(copy);
                    }
                }
            }

            /// <summary>
            /// Writes the chosen model, materials, valve, DP connection and flange (and, when asked,
            /// the accessories) into Model_DescriptionHTML as an HTML list of their names.
            /// </summary>
            public void UpdateModelDescriptionHTML(ProbeData dsModels, bool bBeginEndEdit, bool bIncludeAccessories)
            {
                // Each catalogue lookup runs only when that field is set; AddName skips a null
                // row. The names therefore appear in a fixed order: model, probe material, valve,
                // pipe material, DP connection, flange, then accessories.
                StringBuilder sb = new StringBuilder();
                AddName(sb, IsModel_ModelCodeNull() ? null : dsModels.ModelData.GetModel(Model_ModelCode));
                AddName(sb, IsModel_ProbeMaterialNull() ? null : (ProbeData.CatalogueRow)dsModels.MaterialData.Rows.Find(Model_ProbeMaterial));
                AddName(sb, IsModel_IsoValveNull() ? null : dsModels.IsoValveData.GetIsoValve(Model_IsoValve));
                AddName(sb, IsModel_PipeMaterialNull() ? null : (ProbeData.CatalogueRow)dsModels.MaterialData.Rows.Find(Model_PipeMaterial));
                AddName(sb, IsModel_DPConnectionNull() ? null : dsModels.DPConnData.GetDPConn(Model_DPConnection));
                AddName(sb, IsModel_FlangeNull() ? null : dsModels.FlangeData.GetFlange(Model_Flange));
                if (bIncludeAccessories)
                    foreach (AccessoriesRow rwA in GetAccessoriesRowsInOrder(AccessoryGroupNumber.All, dsModels.AccessoryData))
                        AddName(sb, dsModels.AccessoryData.GetAccessory(rwA.AccessoryCode));
                // When nothing is named the result is an empty string, not an empty list tag.
                string html = sb.Length == 0 ? string.Empty : "<ul>" + sb + "</ul>";
                // If the text is unchanged the method returns before any edit, so the row is left
                // as it was.
                if (!IsModel_DescriptionHTMLNull() && Model_DescriptionHTML == html)
                    return;
                // The caller can skip BeginEdit and EndEdit when it has already opened an edit on
                // the row.
                if (bBeginEndEdit)
                    BeginEdit();
                Model_DescriptionHTML = html;
                if (bBeginEndEdit)
                    EndEdit();
            }

            private static void AddName(StringBuilder sb, ProbeData.CatalogueRow row)
            {
                // The short name is HTML-encoded, so a name holding "<" is written as "&lt;" and
                // cannot break the list markup.
                if (row != null)
                    sb.AppendFormat("<li>{0}</li>", System.Net.WebUtility.HtmlEncode(row.ShortName));
            }

            /// <summary>Converts the lengths the user entered to the new length units.</summary>
            public void ChangeUserOutputLengthsForUnitChange(UnitsLength uL, object proposedUnits, bool bBeginEndEdit)
            {
                // A proposed value that is not a string, or is empty, changes nothing.
                string units = proposedUnits as string;
                if (string.IsNullOrEmpty(units))
                    return;
                if (bBeginEndEdit)
                    BeginEdit();
                // Only lengths the user entered, and that are set, are converted.
                // LengthOutputUnits is read as the old units, so the conversion goes old units to
                // mm to new units. For example, 10 in becomes 254 mm and then 25.4 cm.
                if (UserUnsupportedLength && !IsUnsupportedLengthNull())
                    UnsupportedLength = uL.ConvertLengthFrom_mm(uL.ConvertLengthTo_mm(UnsupportedLength, LengthOutputUnits), units);
                if (UserInsertedLength && !IsInsertedLengthNull())
                    InsertedLength = uL.ConvertLengthFrom_mm(uL.ConvertLengthTo_mm(InsertedLength, LengthOutputUnits), units);
                if (UserRetractedLength && !IsRetractedLengthNull())
                    RetractedLength = uL.ConvertLengthFrom_mm(uL.ConvertLengthTo_mm(RetractedLength, LengthOutputUnits), units);
                if (bBeginEndEdit)
                    EndEdit();
            }

            /// <summary>
            /// For saturated steam, keeps pressure and temperature on the saturation line (the one
            /// not edited follows the edited one) and the density at the saturated vapour's.
            /// </summary>
            public void CheckAndSyncPressTempDensityForSatSteam(SupportedFluids dsFluids, SteamTable st, UnitsPressure uP, UnitsTemperature uT,
                UnitsDensity uD, bool bPressureChanged, bool bBeginEndEdit)
            {
                // Because && binds tighter than ||, this returns when the fluid is not saturated
                // steam, or when both pressure and temperature are missing.
                if (!IsFluidSaturatedSteam(dsFluids) || IsOperatingPressureNull() && IsOperatingTemperatureNull())
                    return;
                WaterSteamChoice choice = WaterSteamChoice.Empty;
                double pBarA, tDegC;
                // Pressure leads when it was the field edited, or when temperature is missing, as
                // long as pressure is set. Otherwise temperature leads and pressure follows. If
                // pressure was edited but is now empty, temperature leads.
                if ((bPressureChanged || IsOperatingTemperatureNull()) && !IsOperatingPressureNull())
                {
                    pBarA = uP.ConvertPressureTo_BarA(OperatingPressure, OperatingPressureUnits);
                    // A null answer from the steam table leaves the row unchanged.
                    double? t = st.SaturationTemperature(pBarA, ref choice);
                    if (t == null)
                        return;
                    tDegC = t.Value;
                }
                else
                {
                    tDegC = uT.ConvertTemperatureTo_DegC(OperatingTemperature, OperatingTemperatureUnits);
                    double? p = st.SaturationPressure(tDegC, ref choice);
                    if (p == null)
                        return;
                    pBarA = p.Value;
                }
                // The density is looked up from the pressure that now lies on the saturation line,
                // whichever field led.
                double? density = st.SaturationDensity(pBarA, false);
                if (bBeginEndEdit)
                    BeginEdit();
                // Each value is converted back to the row's own units and rounded. It is written
                // only when NumberFormatParse.Equal finds a difference, so an already-synced row
                // is left as it was.
                double pressure = NumberFormatParse.RoundNumeric(uP.ConvertPressureFrom_BarA(pBarA, OperatingPressureUnits), NumberRoundingType.Pressure);
                if (IsOperatingPressureNull() || !NumberFormatParse.Equal(OperatingPressure, pressure))
                    OperatingPressure = pressure;
                double temperature = NumberFormatParse.RoundNumeric(uT.ConvertTemperatureFrom_DegC(tDegC, OperatingTemperatureUnits), NumberRoundingType.Temperature);
                if (IsOperatingTemperatureNull() || !NumberFormatParse.Equal(OperatingTemperature, temperature))
                    OperatingTemperature = temperature;
                if (density != null)
                {
                    // The density conversion also gets the saturation pressure and temperature and
                    // the steam table.
                    double d = NumberFormatParse.RoundNumeric(uD.ConvertDensityFrom_kgm3(density.Value, OperatingDensityUnits, pBarA, tDegC, null, false, st), NumberRoundingType.Density);
                    if (IsOperatingDensityNull() || !NumberFormatParse.Equal(OperatingDensity, d))
                        OperatingDensity = d;
                }
                if (bBeginEndEdit)
                    EndEdit();
            }
        }

        #endregion

        #region Accessories

        public class AccessoriesDataTable : PartTable<AccessoriesRow>
        {
            public AccessoriesDataTable()
                : base("Accessories")
            {
                // PK is the primary key. ProbePartNumber is kept as a property so that the
                // constructor of ProbePart can build the relation to the parts table on it.
                Key(Add("PK", typeof(Guid)));
                ProbePartNumberColumn = Add("ProbePartNumber", typeof(Guid));
                Add("AccessoryCode", typeof(string));
                Add("DisplayIndex", typeof(int));
            }

            public DataColumn ProbePartNumberColumn { get; private set; }

            public AccessoriesRow NewAccessoriesRow()
            {
                return (AccessoriesRow)NewRow();
            }

            public void AddAccessoriesRow(AccessoriesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>The part's accessory with this code, or null.</summary>
            public AccessoriesRow GetAccessory(ProbePartNumberRow part, string code)
            {
                // Codes are compared ordinally and ignoring case. The first match is returned.
                foreach (AccessoriesRow row in part.GetAccessoriesRows())
                    if (string.Compare(row.AccessoryCode, code, StringComparison.OrdinalIgnoreCase) == 0)
                        return row;
                return null;
            }
        }

        public class AccessoriesRow : DataRow
        {
            public AccessoriesRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// These getters cast directly, so reading one of these columns while it is DBNull
            /// throws InvalidCastException.
            /// </summary>
            public Guid PK { get { return (Guid)this["PK"]; } set { this["PK"] = value; } }
            public Guid ProbePartNumber { get { return (Guid)this["ProbePartNumber"]; } set { this["ProbePartNumber"] = value; } }
            public string AccessoryCode { get { return (string)this["AccessoryCode"]; } set { this["AccessoryCode"] = value; } }
            public int DisplayIndex { get { return (int)this["DisplayIndex"]; } set { this["DisplayIndex"] = value; } }

            /// <summary>
            /// A new key is set, the row is linked to the part by the part's Guid, and then the
            /// code and place are set.
            /// </summary>
            public void SetNewRow(ProbePartNumberRow part, ProbeData.AccessoryDataRow rwA, ProbeData.AccessoryDataDataTable dt)
            {
                PK = Guid.NewGuid();
                ProbePartNumber = part.PK;
                ChangeAccessory(rwA, dt);
            }

            /// <summary>Sets the accessory; the part lists its accessories in the catalogue's order.</summary>
            public void ChangeAccessory(ProbeData.AccessoryDataRow rwA, ProbeData.AccessoryDataDataTable dt)
            {
                AccessoryCode = rwA.Accessory;
                // The place is the catalogue row's position, not a 1, 2, 3 count per part. For
                // example, the third catalogue row gives 2. A row not in the catalogue table gives
                // -1 from IndexOf.
                DisplayIndex = dt.Rows.IndexOf(rwA);
            }
        }

        /// <summary>
        /// Orders a part's accessories by their catalogue position.
        /// </summary>
        public class AccessoriesSort : IComparer<AccessoriesRow>
        {
            public int Compare(AccessoriesRow x, AccessoriesRow y)
            {
                return x.DisplayIndex.CompareTo(y.DisplayIndex);
            }
        }

        #endregion

        #region Fluids

        /// <summary>
        /// Used by FluidsDataTable.FluidsRowDeleted.
        /// </summary>
        public delegate void FluidsRowChangeEventHandler(object sender, FluidsRowChangeEvent e);

        /// <summary>
        /// Carries the fluid row and the DataRowAction of a row change.
        /// </summary>
        public class FluidsRowChangeEvent : EventArgs
        {
            public FluidsRowChangeEvent(FluidsRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public FluidsRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }

        public class FluidsDataTable : PartTable<FluidsRow>
        {
            public FluidsDataTable()
                : base("Fluids")
            {
                // Unlike the other child tables, Fluids keeps every column as a property, so
                // callers can bind to or test each one directly.
                Key(Add("PK", typeof(Guid)));
                ProbePartNumberColumn = Add("ProbePartNumber", typeof(Guid));
                DisplayIndexColumn = Add("DisplayIndex", typeof(int));
                FluidColumn = Add("Fluid", typeof(string));
                PercentageColumn = Add("Percentage", typeof(double));
                OperatingDensityColumn = Add("OperatingDensity", typeof(double));
                ZFactorColumn = Add("ZFactor", typeof(double));
                UserFluidTextColumn = Add("UserFluidText", typeof(string));
            }

            public DataColumn ProbePartNumberColumn { get; private set; }
            public DataColumn DisplayIndexColumn { get; private set; }
            public DataColumn FluidColumn { get; private set; }
            public DataColumn PercentageColumn { get; private set; }
            public DataColumn OperatingDensityColumn { get; private set; }
            public DataColumn ZFactorColumn { get; private set; }
            public DataColumn UserFluidTextColumn { get; private set; }

            /// <summary>
            /// Raised after the table's own RowDeleted handling has finished.
            /// </summary>
            public event FluidsRowChangeEventHandler FluidsRowDeleted;

            public FluidsRow NewFluidsRow()
            {
                return (FluidsRow)NewRow();
            }

            public void AddFluidsRow(FluidsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>Numbers each part's fluids 1, 2, 3 ... in their present order.</summary>
            public void RenumberDisplayIndex()
            {
                // Fluids are grouped by part Guid, and each group is numbered on its own. For
                // example, one part's places 3 and 7 become 1 and 2, and another part's single
                // fluid at 4 becomes 1.
                Dictionary<Guid, List<FluidsRow>> parts = new Dictionary<Guid, List<FluidsRow>>();
                foreach (FluidsRow row in this)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    if (!parts.ContainsKey(row.ProbePartNumber))
                        parts[row.ProbePartNumber] = new List<FluidsRow>();
                    parts[row.ProbePartNumber].Add(row);
                }
                foreach (List<FluidsRow> rows in parts.Values)
                {
                    rows.Sort(new FluidsSort());
                    for (int i = 0; i < rows.Count; i++)
                        if (rows[i].IsNull(DisplayIndexColumn) || rows[i].DisplayIndex != i + 1)
                            rows[i].DisplayIndex = i + 1;
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                // Handlers receive the row already in the Deleted state, so its current values can
                // no longer be read.
                base.OnRowDeleted(e);
                if (FluidsRowDeleted != null)
                    FluidsRowDeleted(this, new FluidsRowChangeEvent((FluidsRow)e.Row, e.Action));
            }
        }

        public class FluidsRow : DataRow
        {
            public FluidsRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public Guid ProbePartNumber { get { return (Guid)this["ProbePartNumber"]; } set { this["ProbePartNumber"] = value; } }
            public int DisplayIndex { get { return (int)this["DisplayIndex"]; } set { this["DisplayIndex"] = value; } }
            /// <summary>
            /// These getters return defaults for DBNull: a null fluid name, density 0, Z factor 1
            /// and empty user text. ComputeDensity uses that Z of 1 when no Z has been computed.
            /// </summary>
            public string Fluid { get { return IsNull("Fluid") ? null : (string)this["Fluid"]; } set { this["Fluid"] = value; } }
            public double Percentage { get { return (double)this["Percentage"]; } set { this["Percentage"] = value; } }
            public double OperatingDensity { get { return IsNull("OperatingDensity") ? 0 : (double)this["OperatingDensity"]; } set { this["OperatingDensity"] = value; } }
            public double ZFactor { get { return IsNull("ZFactor") ? 1 : (double)this["ZFactor"]; } set { this["ZFactor"] = value; } }
            public string UserFluidText { get { return IsNull("UserFluidText") ? string.Empty : (string)this["UserFluidText"]; } set { this["UserFluidText"] = value; } }

            private ProbePartNumberRow Part
            {
                get { return (ProbePartNumberRow)GetParentRow("FK_ProbePartNumber_Fluids"); }
            }

            /// <summary>A new fluid of the part, the last in its list, all of it until percentages are set.</summary>
            public void SetNewRow(ProbePartNumberRow part)
            {
                // No PK property exists, so the key is set through the indexer.
                this["PK"] = Guid.NewGuid();
                ProbePartNumber = part.PK;
                // The new fluid goes after the highest place among the part's other fluids. For
                // example, siblings at 1, 2 and 4 give 5. The row itself is excluded in case it is
                // already linked.
                int last = 0;
                foreach (FluidsRow row in part.GetFluidsRows())
                    if (row != this)
                        last = Math.Max(last, row.DisplayIndex);
                DisplayIndex = last + 1;
                Percentage = 1;
            }

            public bool IsUser(SupportedFluids dsFluids)
            {
                SupportedFluids.FluidLibraryRow rwFL = dsFluids.GetFluidLibraryRow(IsNull("Fluid") ? null : Fluid);
                return rwFL != null && rwFL.IsUser;
            }

            public void MoveUp()
            {
                Swap(-1);
            }

            public void MoveDown()
            {
                Swap(1);
            }

            private void Swap(int step)
            {
                // The sibling at one place up or down takes this row's place, and this row takes
                // the sibling's. When there is none, as at either end of the list, nothing
                // changes. This relies on places being 1, 2, 3 as RenumberDisplayIndex keeps them.
                foreach (FluidsRow row in Part.GetFluidsRows())
                {
                    if (row.DisplayIndex != DisplayIndex + step)
                        continue;
                    row.DisplayIndex = DisplayIndex;
                    DisplayIndex += step;
                    return;
                }
            }

            /// <summary>
            /// The fluid's Z factor at the part's pressure and temperature (Pitzer's correlation
            /// from the critical point and acentric factor); a user gas keeps its own. False where
            /// the library does not know the fluid's critical point.
            /// </summary>
            public bool ComputeZFactor(SupportedFluids dsFluids, UnitsPressure uPressure, UnitsTemperature uTemperature)
            {
                SupportedFluids.FluidLibraryRow rwFL = dsFluids.GetFluidLibraryRow(IsNull("Fluid") ? null : Fluid);
                if (rwFL == null)
                    return false;
                // A user fluid is never recomputed. The result only says whether a Z factor is
                // stored.
                if (rwFL.IsUser)
                    return !IsNull("ZFactor");
                ProbePartNumberRow part = Part;
                // Z is computed only for a library gas with a known critical pressure, and only
                // while the part has both an operating pressure and temperature.
                if (!rwFL.IsGas || rwFL.IsNull("CriticalPressureBarA") || part.IsOperatingPressureNull() || part.IsOperatingTemperatureNull())
                    return false;
                // The reduced temperature tr is the operating temperature in kelvin over the
                // critical temperature, with the critical value converted from °C. The reduced
                // pressure pr is the operating pressure in barA over the critical pressure.
                double tr = uTemperature.ConvertTemperatureTo_K(part.OperatingTemperature, part.OperatingTemperatureUnits)
                    / ((double)rwFL["CriticalTemperatureDegC"] + Constants.DegCToK);
                double pr = uPressure.ConvertPressureTo_BarA(part.OperatingPressure, part.OperatingPressureUnits) / (double)rwFL["CriticalPressureBarA"];
                // Worked example: with tr = 1, b0 = 0.083 − 0.422 = −0.339 and b1 = 0.139 − 0.172
                // = −0.033. With an acentric factor of 0 and pr = 0.1, z = 1 + (−0.339 × 0.1) / 1
                // = 0.9661 before rounding.
                double b0 = 0.083 - 0.422 / Math.Pow(tr, 1.6);
                double b1 = 0.139 - 0.172 / Math.Pow(tr, 4.2);
                // Written only when it differs, so that recomputing an opened part leaves it unchanged.
                double z = NumberFormatParse.RoundNumeric(1 + (b0 + (double)rwFL["AcentricFactor"] * b1) * pr / tr, NumberRoundingType.Z);
                if (IsNull("ZFactor") || ZFactor != z)
                    ZFactor = z;
                return true;
            }

            /// <summary>
            /// The fluid's density at the part's pressure and temperature, in the part's density
            /// units: water and steam from the steam table, a gas from its molecular weight and Z,
            /// a liquid from the library; a user fluid keeps its own. False where none is known.
            /// </summary>
            public bool ComputeDensity(SupportedFluids dsFluids, UnitsPressure dsUP, UnitsTemperature dsUT, UnitsDensity dsUD, SteamTable dsSteam)
            {
                SupportedFluids.FluidLibraryRow rwFL = dsFluids.GetFluidLibraryRow(IsNull("Fluid") ? null : Fluid);
                if (rwFL == null)
                    return false;
                // A user fluid keeps its stored density. The result is true only when that density
                // is above zero.
                if (rwFL.IsUser)
                    return OperatingDensity > 0;
                ProbePartNumberRow part = Part;
                if (part.IsOperatingPressureNull() || part.IsOperatingTemperatureNull())
                    return false;
                double p = dsUP.ConvertPressureTo_BarA(part.OperatingPressure, part.OperatingPressureUnits);
                double t = dsUT.ConvertTemperatureTo_DegC(part.OperatingTemperature, part.OperatingTemperatureUnits);
                double? kgm3 = null;
                // Water and steam use the steam table. Saturated steam needs only the pressure,
                // and any other water or steam state also uses the temperature.
                if (rwFL.WaterSteam != 0)
                {
                    WaterSteamChoice choice = WaterSteamChoice.Empty;
                    kgm3 = dsFluids.IsFluidSaturatedSteam(Fluid) ? dsSteam.SaturationDensity(p, false) : dsSteam.GetDensity(p, t, ref choice);
                }
                else if (!rwFL.IsNull("MolecularWeight"))
                    kgm3 = dsUD.ConvertDensityTo_kgm3(rwFL.MolecularWeight, Constants.MW_Units, p, t, ZFactor, true, null);
                else if (!rwFL.IsNull("Density"))
                    kgm3 = rwFL.Density;
                if (kgm3 == null)
                    return false;
                // The kg/m³ value is converted into the part's density units and rounded. It is
                // written only when it differs, as with the Z factor.
                double density = NumberFormatParse.RoundNumeric(
                    dsUD.ConvertDensityFrom_kgm3(kgm3.Value, part.OperatingDensityUnits, p, t, ZFactor, rwFL.IsGas, dsSteam), NumberRoundingType.Density);
                if (IsNull("OperatingDensity") || OperatingDensity != density)
                    OperatingDensity = density;
                return true;
            }
        }

        /// <summary>
        /// Orders fluids by list place. RenumberDisplayIndex uses it to keep each part's places in
        /// order.
        /// </summary>
        public class FluidsSort : IComparer<FluidsRow>
        {
            public int Compare(FluidsRow x, FluidsRow y)
            {
                return x.DisplayIndex.CompareTo(y.DisplayIndex);
            }
        }

        #endregion

        #region ItemKeys

        public class ItemKeysDataTable : PartTable<ItemKeysRow>
        {
            public ItemKeysDataTable()
                : base("ItemKeys")
            {
                // This table has no primary key, so its rows are reached only through their part's
                // relation.
                ProbePartNumberColumn = Add("ProbePartNumber", typeof(Guid));
                Add("Item", typeof(int));
                Add("TagKey", typeof(string));
                Add("SerialKey", typeof(string));
            }

            public DataColumn ProbePartNumberColumn { get; private set; }

            public ItemKeysRow NewItemKeysRow()
            {
                return (ItemKeysRow)NewRow();
            }

            public void AddItemKeysRow(ItemKeysRow row)
            {
                Rows.Add(row);
            }
        }

        public class ItemKeysRow : DataRow
        {
            public ItemKeysRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int Item { get { return (int)this["Item"]; } set { this["Item"] = value; } }

            public ProbePartNumberRow ProbePartNumberRow
            {
                get { return (ProbePartNumberRow)GetParentRow("FK_ProbePartNumber_ItemKeys"); }
                // Setting the parent writes that part's Guid into this row's ProbePartNumber
                // column.
                set { SetParentRow(value, Table.ParentRelations["FK_ProbePartNumber_ItemKeys"]); }
            }
        }

        #endregion

        #region Documents

        public class DocumentsDataTable : PartTable<DocumentsRow>
        {
            public DocumentsDataTable()
                : base("Documents")
            {
                // PK is the primary key, which lets FindByPK use Rows.Find.
                Key(Add("PK", typeof(Guid)));
                DocTitleColumn = Add("DocTitle", typeof(string));
                Add("DocType", typeof(string));
                Add("DocGroup", typeof(int));
                Add("DateCreated", typeof(DateTime));
                Add("DateModified", typeof(DateTime));
                Add("Secured", typeof(bool));
                Add("Document", typeof(byte[]));
            }

            public DataColumn DocTitleColumn { get; private set; }

            public DocumentsRow NewDocumentsRow()
            {
                return (DocumentsRow)NewRow();
            }

            public void AddDocumentsRow(DocumentsRow row)
            {
                Rows.Add(row);
            }

            public DocumentsRow FindByPK(Guid PK)
            {
                // Returns null when no document has the key.
                return (DocumentsRow)Rows.Find(PK);
            }
        }

        public class DocumentsRow : DataRow
        {
            public DocumentsRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public Guid PK { get { return (Guid)this["PK"]; } set { this["PK"] = value; } }
            public string DocTitle { get { return (string)this["DocTitle"]; } set { this["DocTitle"] = value; } }
            /// <summary>The upper-case file extension of an imported document; empty for the program's own (RTF).</summary>
            public string DocType { get { return IsNull("DocType") ? string.Empty : (string)this["DocType"]; } set { this["DocType"] = value; } }
            /// <summary>
            /// DocGroup reads as 0 when null. Secured reads as false when null.
            /// </summary>
            public int DocGroup { get { return IsNull("DocGroup") ? 0 : (int)this["DocGroup"]; } set { this["DocGroup"] = value; } }
            public DateTime DateCreated { get { return (DateTime)this["DateCreated"]; } set { this["DateCreated"] = value; } }
            public DateTime DateModified { get { return (DateTime)this["DateModified"]; } set { this["DateModified"] = value; } }
            public bool Secured { get { return !IsNull("Secured") && (bool)this["Secured"]; } set { this["Secured"] = value; } }

            public bool IsDocTypeNull()
            {
                return IsNull("DocType");
            }

            /// <summary>Stores the document's bytes deflated.</summary>
            public void CompressDocument(byte[] document)
            {
                this["Document"] = CompressDecompress.Compress(document);
            }

            public byte[] DecompressDocument()
            {
                // A document with no bytes returns an empty array rather than null, so callers can
                // read its Length directly.
                return IsNull("Document") ? new byte[0] : CompressDecompress.Decompress((byte[])this["Document"]);
            }
        }

        #endregion

        #region CheckList

        public class CheckListDataTable : PartTable<CheckListRow>
        {
            public CheckListDataTable()
                : base("CheckList")
            {
                ProbePartNumberColumn = Add("ProbePartNumber", typeof(Guid));
                // The key is the part plus Index, so each Index may appear only once per part. The
                // same Index may appear under different parts.
                Key(ProbePartNumberColumn, Add("Index", typeof(int)));
                Add("ShortName", typeof(string));
                Add("Ticked", typeof(bool));
            }

            public DataColumn ProbePartNumberColumn { get; private set; }

            public CheckListRow NewCheckListRow()
            {
                return (CheckListRow)NewRow();
            }

            public void AddCheckListRow(CheckListRow row)
            {
                Rows.Add(row);
            }

            public CheckListRow FindByProbePartNumberIndex(Guid ProbePartNumber, int Index)
            {
                // The values are given in the key's column order: part first, then Index.
                return (CheckListRow)Rows.Find(new object[] { ProbePartNumber, Index });
            }
        }

        public class CheckListRow : DataRow
        {
            public CheckListRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public Guid ProbePartNumber { get { return (Guid)this["ProbePartNumber"]; } set { this["ProbePartNumber"] = value; } }
            public int Index { get { return (int)this["Index"]; } set { this["Index"] = value; } }
            /// <summary>
            /// A null ShortName reads as empty text, and a null Ticked reads as false.
            /// </summary>
            public string ShortName { get { return IsNull("ShortName") ? string.Empty : (string)this["ShortName"]; } set { this["ShortName"] = value; } }
            public bool Ticked { get { return !IsNull("Ticked") && (bool)this["Ticked"]; } set { this["Ticked"] = value; } }
        }

        #endregion

        #region CustomerData

        public class CustomerDataDataTable : PartTable<CustomerDataRow>
        {
            public CustomerDataDataTable()
                : base("CustomerData")
            {
                // Sixteen text columns and three decimal price columns are created. The table has
                // no key.
                foreach (string column in new string[] { "CompanyName", "CustomerName", "Address", "Phone", "FAX", "Email", "CustomerReference",
                    "OurQuoteReference", "OurJobReference", "Currency", "QuoteValidity", "DeliveryEstimate", "DeliveryDetail",
                    "DocumentationDetail", "PackingDetail", "PackingSpecDetail" })
                    Add(column, typeof(string));
                foreach (string column in new string[] { "DeliveryPrice", "DocumentationPrice", "PackingPrice" })
                    Add(column, typeof(decimal));
            }

            public CustomerDataRow NewCustomerDataRow()
            {
                return (CustomerDataRow)NewRow();
            }

            public void AddCustomerDataRow(CustomerDataRow row)
            {
                Rows.Add(row);
            }
        }

        public class CustomerDataRow : DataRow
        {
            public CustomerDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            /// <summary>
            /// These casts throw on DBNull. SetNewRow fills every text column with empty text, so
            /// they can be read on a new row.
            /// </summary>
            public string QuoteValidity { get { return (string)this["QuoteValidity"]; } set { this["QuoteValidity"] = value; } }
            public string DeliveryEstimate { get { return (string)this["DeliveryEstimate"]; } set { this["DeliveryEstimate"] = value; } }

            /// <summary>A new customer: blank texts and no prices.</summary>
            public void SetNewRow()
            {
                // Text columns get empty strings and every other column gets DBNull. For example,
                // DeliveryPrice is null until it is set.
                foreach (DataColumn column in Table.Columns)
                    this[column] = column.DataType == typeof(string) ? (object)string.Empty : DBNull.Value;
            }
        }

        #endregion

        #region FileProperties

        /// <summary>
        /// A plain DataTable rather than a PartTable. It has no key, and only its first row is read
        /// or written.
        /// </summary>
        public class FilePropertiesDataTable : DataTable
        {
            public FilePropertiesDataTable()
                : base("FileProperties")
            {
                Columns.Add("CreatedBy", typeof(string));
                Columns.Add("CreatedOn", typeof(DateTime));
                Columns.Add("LastSavedBy", typeof(string));
                Columns.Add("LastSavedOn", typeof(DateTime));
                Columns.Add("Version", typeof(string));
                Columns.Add("LastUpdated", typeof(int));
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy call this method, so they keep this table's type.
                return new FilePropertiesDataTable();
            }

            /// <summary>The one row of a new file: created now by the current user.</summary>
            public void CreateNew()
            {
                // Any existing rows are cleared, so the table holds just this one row. The
                // saved-by, version and last-updated columns stay null until Update or
                // SetLastUpdated runs.
                Clear();
                DataRow row = NewRow();
                row["CreatedBy"] = Environment.UserName;
                row["CreatedOn"] = DateTime.Now;
                Rows.Add(row);
            }

            /// <summary>Stamps the file as saved now by the current user with the version.</summary>
            public void Update(string version)
            {
                // Saving a file that has no properties row first creates one, stamped as created
                // now.
                if (Rows.Count < 1)
                    CreateNew();
                DataRow row = Rows[0];
                row["LastSavedBy"] = Environment.UserName;
                row["LastSavedOn"] = DateTime.Now;
                row["Version"] = version;
            }

            /// <summary>Marks the file's row; a file being read gets its own row after its parts, so none is made here.</summary>
            public void SetLastUpdated(FilePropertiesUpdatedLastType type)
            {
                if (Rows.Count > 0)
                    Rows[0]["LastUpdated"] = (int)type;
            }

            public FilePropertiesUpdatedLastType GetLastUpdated()
            {
                // With no row, or no value stored, the result is Empty. Otherwise the stored int
                // is cast back to the enum.
                if (Rows.Count < 1 || Rows[0].IsNull("LastUpdated"))
                    return FilePropertiesUpdatedLastType.Empty;
                return (FilePropertiesUpdatedLastType)(int)Rows[0]["LastUpdated"];
            }
        }

        #endregion
    }
}
