using System.Data;

namespace CustomItems
{
    /// <summary>
    /// Lookup tables (document "Lookups"). PipeSizes holds the nominal pipe sizes; its columns
    /// (outside diameter and the wall thickness of each schedule) come from the schema in the
    /// document, which the program reads into the table.
    /// </summary>
    public class Lookups : DataSet
    {
        public Lookups()
        {
            DataSetName = "Lookups";
            Tables.Add("PipeSizes");
        }

        public DataTable PipeSizes
        {
            get { return Tables["PipeSizes"]; }
        }
    }
}
