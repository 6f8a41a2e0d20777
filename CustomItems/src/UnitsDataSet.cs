using System;
using System.Data;

namespace CustomItems
{
    /// <summary>
    /// Base of the unit lists (UnitsPressure, UnitsFlow ...): one table named after the quantity
    /// whose rows are the units. A value in a unit times its Factor, plus its Offset, is the value
    /// in the quantity's base unit; Kind tells apart units of one quantity that convert by other
    /// rules (gauge pressure, normal volume, mass flow ...).
    /// </summary>
    public abstract class UnitsDataSet : DataSet
    {
        private readonly string _TableName;

        protected UnitsDataSet(string dataSetName, DataTable table)
        {
            DataSetName = dataSetName;
            _TableName = table.TableName;
            Tables.Add(table);
        }

        /// <summary>
        /// Sets each unit's ShortName to its text in the language, where the strings hold one.
        /// </summary>
        public void UpdateLanguage(TextStrings dsTxtStrs, Languages lang)
        {
            dsTxtStrs.TranslateColumn(Tables[_TableName], "ShortName", lang);
        }

        protected UnitRow FindUnit(string units)
        {
            return units == null ? null : (UnitRow)Tables[_TableName].Rows.Find(units);
        }

        protected UnitRow GetUnit(string units)
        {
            UnitRow row = FindUnit(units);
            if (row == null)
                throw new ArgumentException(string.Format("Unknown {0} unit '{1}'", _TableName, units), "units");
            return row;
        }

        protected double ToBase(double value, string units)
        {
            UnitRow unit = GetUnit(units);
            return value * unit.Factor + unit.Offset;
        }

        protected double FromBase(double value, string units)
        {
            UnitRow unit = GetUnit(units);
            return (value - unit.Offset) / unit.Factor;
        }
    }

    public class UnitDataTable<TRow> : TypedTableBase<TRow> where TRow : UnitRow
    {
        public UnitDataTable(string tableName)
        {
            TableName = tableName;
            UnitNameColumn = Columns.Add("UnitName", typeof(string));
            ShortNameColumn = Columns.Add("ShortName", typeof(string));
            Columns.Add("TextString", typeof(Guid));
            Columns.Add("Factor", typeof(double));
            Columns.Add("Offset", typeof(double));
            Columns.Add("Kind", typeof(int));
            PrimaryKey = new DataColumn[] { UnitNameColumn };
        }

        public DataColumn UnitNameColumn { get; private set; }
        public DataColumn ShortNameColumn { get; private set; }

        public TRow FindByUnitName(string UnitName)
        {
            return (TRow)Rows.Find(UnitName);
        }

        protected override DataTable CreateInstance()
        {
            return new UnitDataTable<TRow>(TableName);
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

    public class UnitRow : DataRow
    {
        public UnitRow(DataRowBuilder rb)
            : base(rb)
        {
        }

        public string UnitName
        {
            get { return (string)this["UnitName"]; }
            set { this["UnitName"] = value; }
        }

        public string ShortName
        {
            get { return (string)this["ShortName"]; }
            set { this["ShortName"] = value; }
        }

        public Guid TextString
        {
            get { return (Guid)this["TextString"]; }
            set { this["TextString"] = value; }
        }

        // A unit without a Factor, Offset or Kind in the data is a plain multiple of the base unit.
        public double Factor
        {
            get { return IsNull("Factor") ? 1 : (double)this["Factor"]; }
        }

        public double Offset
        {
            get { return IsNull("Offset") ? 0 : (double)this["Offset"]; }
        }

        public int Kind
        {
            get { return IsNull("Kind") ? 0 : (int)this["Kind"]; }
        }
    }
}
