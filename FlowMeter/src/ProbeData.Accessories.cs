/*
 * Holds the accessory catalogue and the accessory groups of a ProbeData, and checks whether an
 * accessory suits a part. An accessory row checks its suitability lists against the part's
 * selections through CheckItems. It then checks its Excludes and Requires lists against the part's
 * other accessories through CheckAccessories, and returns either the combined constraint flags or
 * NoConstraint. A group row uses the same checks to decide whether a must-select group is still
 * unfilled and which of its default accessories to propose. Groups are bit values: membership
 * tests between accessories and groups use bitwise AND, while a group's own candidates are those
 * whose Group equals it exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CustomItems;

namespace FlowMeter
{
    public partial class ProbeData
    {
        /// <summary>
        /// Accessories; Group is the AccessoryGroupNumber bit of their group. The ';'-separated
        /// lists name the models, materials, valves, DP connections and flanges an accessory suits,
        /// the accessories it cannot go with (Excludes) and those of which it needs one (Requires).
        /// </summary>
        public class AccessoryDataDataTable : CatalogueDataTable<AccessoryDataRow>
        {
            public AccessoryDataDataTable()
                : base("AccessoryData", "Accessory")
            {
                // These are the group columns keyed by AccessoryGroup; the Group property below
                // reads the resulting "Group" column.
                AddGroupColumns("AccessoryGroup");
                Columns.Add("Passworded", typeof(bool));
                Columns.Add("IsDefault", typeof(bool));
                Columns.Add("Mass_kg", typeof(double));
                Columns.Add("InsertedRetractedLengthAdder_mm", typeof(double));
                Columns.Add("Models", typeof(string));
                Columns.Add("ProbeMaterials", typeof(string));
                Columns.Add("IsoValves", typeof(string));
                Columns.Add("PipeMaterials", typeof(string));
                Columns.Add("DPConns", typeof(string));
                Columns.Add("Flanges", typeof(string));
                Columns.Add("Excludes", typeof(string));
                Columns.Add("Requires", typeof(string));
            }

            public DataColumn AccessoryColumn
            {
                // Accessory codes live in the table's key column; this property exposes that
                // column under its domain name.
                get { return KeyColumn; }
            }

            public AccessoryDataRow GetAccessory(string accessory)
            {
                // The callers in this file allow for a null result, which they treat as an unknown
                // code and skip.
                return Find(accessory);
            }
        }

        public class AccessoryDataRow : CatalogueRow
        {
            public AccessoryDataRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public string Accessory { get { return (string)this["Accessory"]; } }
            /// <summary>
            /// A bit value of AccessoryGroupNumber, compared against group masks with bitwise AND.
            /// </summary>
            public int Group { get { return (int)this["Group"]; } }
            public bool Passworded { get { return Flag("Passworded"); } }
            public double Mass_kg { get { return Value("Mass_kg"); } }

            /// <summary>
            /// Length (mm) the accessory adds to the inserted and retracted lengths; 0 when none.
            /// </summary>
            public double InsertedRetractedLengthAdder_mm
            {
                // A null adder reads as 0, so callers can add it to lengths without checking for
                // null first.
                get { return IsNull("InsertedRetractedLengthAdder_mm") ? 0 : Value("InsertedRetractedLengthAdder_mm"); }
            }

            public bool IsMass_kgNull()
            {
                return IsNull("Mass_kg");
            }

            /// <summary>
            /// Checks the accessory against the part's selections and against its other
            /// accessories (rows of the Accessories table with the part's PK) in the groups grp.
            /// </summary>
            public ProbeConstraint CheckConstraints(string modelCode, string probeMaterial, string isoValve,
                string pipeMaterial, string dpConnection, string flange, AccessoryGroupNumber grp, DataTable dt, Guid PK)
            {
                // Keeps only the part's accessories whose group shares a bit with grp. For
                // example, with grp = 5 (bits 1 and 4), an accessory of Group 4 is kept (4 & 5 =
                // 4) and one of Group 2 is dropped (2 & 5 = 0).
                List<string> others = new List<string>();
                foreach (string code in AccessoryCodes(PartAccessories(dt, PK)))
                {
                    AccessoryDataRow rwA = ((AccessoryDataDataTable)Table).GetAccessory(code);
                    if (rwA != null && (rwA.Group & (int)grp) != 0)
                        others.Add(code);
                }
                // The item mismatch flags are computed first, and the accessory checks add their
                // flags to them.
                return CheckAccessories(CheckItems(modelCode, probeMaterial, isoValve, pipeMaterial, dpConnection, flange), others);
            }

            /// <summary>
            /// Checks the accessory against the other accessories given by code.
            /// </summary>
            public ProbeConstraint CheckConstraints(object[] otherAccessories)
            {
                // A null array means no other accessories; then only an unmet Requires list can
                // raise a flag.
                List<string> others = new List<string>();
                if (otherAccessories != null)
                    foreach (object code in otherAccessories)
                        others.Add(code.ToString());
                // Starting from Empty skips the item checks, so only conflicts between accessories
                // are reported.
                return CheckAccessories(ProbeConstraint.Empty, others);
            }

            /// <summary>
            /// Returns Empty, not NoConstraint, when everything suits. The group checks below
            /// compare against Empty, while CheckAccessories turns Empty into NoConstraint.
            /// </summary>
            internal ProbeConstraint CheckItems(string modelCode, string probeMaterial, string isoValve,
                string pipeMaterial, string dpConnection, string flange)
            {
                ProbeConstraint pc = ProbeConstraint.Empty;
                if (IsInactive)
                    pc |= ProbeConstraint.Item_Inactive;
                if (!Allows("Models", modelCode))
                    pc |= ProbeConstraint.Accessory_ModelMismatch;
                if (!Allows("ProbeMaterials", probeMaterial))
                    pc |= ProbeConstraint.Accessory_ProbeMaterialMismatch;
                if (!Allows("IsoValves", isoValve))
                    pc |= ProbeConstraint.Accessory_IsoValveMismatch;
                if (!Allows("PipeMaterials", pipeMaterial))
                    pc |= ProbeConstraint.Accessory_PipeMaterialMismatch;
                if (!Allows("DPConns", dpConnection))
                    pc |= ProbeConstraint.Accessory_DPConnMismatch;
                if (!Allows("Flanges", flange))
                    pc |= ProbeConstraint.Accessory_FlangeMismatch;
                return pc;
            }

            private ProbeConstraint CheckAccessories(ProbeConstraint pc, List<string> others)
            {
                // The accessory's own code is removed, so it can neither exclude itself nor
                // satisfy its own Requires list.
                others.RemoveAll(code => string.Compare(code, Accessory, StringComparison.OrdinalIgnoreCase) == 0);
                string excludes = Text(this, "Excludes");
                string requires = Text(this, "Requires");
                // An empty Requires list counts as satisfied from the start.
                bool required = requires.Length == 0;
                foreach (string code in others)
                {
                    AccessoryDataRow rwA = ((AccessoryDataDataTable)Table).GetAccessory(code);
                    // The exclusion is checked in both directions: this accessory excludes the
                    // other, or the other's Excludes names this one. Unknown codes only take part
                    // in the first direction.
                    if (ListHolds(excludes, code) || (rwA != null && ListHolds(Text(rwA, "Excludes"), Accessory)))
                        pc |= ProbeConstraint.Accessory_AccessoryMismatch;
                    // One listed accessory among the others is enough to meet Requires.
                    if (ListHolds(requires, code))
                        required = true;
                }
                if (!required)
                    pc |= ProbeConstraint.Accessory_AccessoryNoMatch;
                // The result is never Empty: with no flags set, it is NoConstraint.
                return pc == ProbeConstraint.Empty ? ProbeConstraint.NoConstraint : pc;
            }
        }

        /// <summary>
        /// Accessory groups by their AccessoryGroupNumber bit; from a MustSelect group a part
        /// needs one accessory, where the group has one that suits it.
        /// </summary>
        public class AccessoryGroupDataTable : TypedTableBase<AccessoryGroupRow>
        {
            public AccessoryGroupDataTable()
            {
                TableName = "AccessoryGroup";
                // Group is the primary key, so each group bit has at most one row.
                PrimaryKey = new DataColumn[] { Columns.Add("Group", typeof(int)) };
                Columns.Add("ShortName", typeof(string));
                Columns.Add("TextString", typeof(Guid));
                Columns.Add("MustSelect", typeof(bool));
            }

            public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
            {
                // ShortName is overwritten in place with its text in the language.
                dsTxtStrs.TranslateColumn(this, "ShortName", lang);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AccessoryGroupRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(AccessoryGroupRow);
            }
        }

        public class AccessoryGroupRow : DataRow
        {
            internal AccessoryGroupRow(DataRowBuilder rb)
                : base(rb)
            {
            }

            public int Group { get { return (int)this["Group"]; } }
            public string ShortName { get { return Text(this, "ShortName"); } }

            private AccessoryDataDataTable Accessories
            {
                // The table must belong to a ProbeData, otherwise this cast fails.
                get { return ((ProbeData)Table.DataSet).AccessoryData; }
            }

            /// <summary>
            /// Accessory_GroupMustSelect when the group is a must-select one, none of the part's
            /// accessories (its Accessories rows) is in it, and one of its accessories suits the part.
            /// </summary>
            public ProbeConstraint CheckConstraints(string modelCode, string probeMaterial, string isoValve,
                string pipeMaterial, string dpConnection, string flange, IEnumerable<DataRow> accessories)
            {
                // Groups that are not must-select, and groups that already hold one of the part's
                // accessories, give no constraint.
                if (!Flag(this, "MustSelect") || InGroup(AccessoryCodes(accessories)))
                    return ProbeConstraint.NoConstraint;
                // Deleted rows are skipped because reading their values throws. The flag is raised
                // only if at least one accessory of exactly this group suits the part's
                // selections, so a group with nothing suitable is not demanded.
                foreach (AccessoryDataRow rwA in Accessories)
                    if (rwA.RowState != DataRowState.Deleted && rwA.Group == Group &&
                        rwA.CheckItems(modelCode, probeMaterial, isoValve, pipeMaterial, dpConnection, flange) == ProbeConstraint.Empty)
                        return ProbeConstraint.Accessory_GroupMustSelect;
                // Nothing in the group suits the part, so the must-select rule is not applied.
                return ProbeConstraint.NoConstraint;
            }

            /// <summary>
            /// The group's default accessories that suit the part, when it has none of the group
            /// yet (its rows of the Accessories table dt carry its PK).
            /// </summary>
            public List<AccessoryDataRow> DefaultAccessories(string modelCode, string probeMaterial, string isoValve,
                string pipeMaterial, string dpConnection, string flange, AccessoryGroupNumber grp, DataTable dt, Guid PK)
            {
                List<AccessoryDataRow> list = new List<AccessoryDataRow>();
                // If the part already has an accessory in this group, no defaults are proposed.
                if (InGroup(AccessoryCodes(PartAccessories(dt, PK))))
                    return list;
                // A default must belong to exactly this group, be marked IsDefault, and pass the
                // full check, including Excludes and Requires against the part's accessories in
                // grp.
                foreach (AccessoryDataRow rwA in Accessories)
                    if (rwA.RowState != DataRowState.Deleted && rwA.Group == Group && rwA.Flag("IsDefault") &&
                        rwA.CheckConstraints(modelCode, probeMaterial, isoValve, pipeMaterial, dpConnection, flange, grp, dt, PK) == ProbeConstraint.NoConstraint)
                        list.Add(rwA);
                return list;
            }

            private bool InGroup(List<string> codes)
            {
                // True once any code maps to an accessory sharing a bit with this group; codes not
                // in the catalogue are ignored.
                foreach (string code in codes)
                {
                    AccessoryDataRow rwA = Accessories.GetAccessory(code);
                    if (rwA != null && (rwA.Group & Group) != 0)
                        return true;
                }
                return false;
            }
        }
    }
}
