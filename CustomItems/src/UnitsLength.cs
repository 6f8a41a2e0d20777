/*
 * Converts lengths between named units and the base unit through the inherited ToBase and FromBase
 * over a single table named Length. The metre variants scale the base-unit value by 1000 on top of
 * that.
 */
using System.Data;

namespace CustomItems
{
    /// <summary>
    /// Length units; the base unit is mm.
    /// </summary>
    public class UnitsLength : UnitsDataSet
    {
        public UnitsLength()
            : base("UnitsLength", new UnitDataTable<LengthRow>("Length"))
        {
        }

        public UnitDataTable<LengthRow> Length
        {
            get { return (UnitDataTable<LengthRow>)Tables["Length"]; }
        }

        public double ConvertLengthTo_mm(double value, string units)
        {
            return ToBase(value, units);
        }

        public double ConvertLengthFrom_mm(double value, string units)
        {
            return FromBase(value, units);
        }

        public double ConvertLengthTo_m(double value, string units)
        {
            // The base-unit value is divided by 1000, so a base value of 2500 returns 2.5.
            return ToBase(value, units) / 1000;
        }

        public double ConvertLengthFrom_m(double value, string units)
        {
            // This is the inverse of ConvertLengthTo_m: the value is scaled by 1000 before
            // FromBase, so 2.5 is passed on as 2500.
            return FromBase(value * 1000, units);
        }

        public class LengthRow : UnitRow
        {
            public LengthRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}
