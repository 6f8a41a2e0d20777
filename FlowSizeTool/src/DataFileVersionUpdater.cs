using System.Data;
using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// Reads the user's data files (.twnd), written by ProbePart.WriteXml with the schema.
    /// </summary>
    public class DataFileVersionUpdater
    {
        /// <summary>
        /// Reads the file into ds by ds's own schema, which the file was written with (Mono cannot
        /// read the written one's keys back). True when it held a part: every saved file does, as
        /// the program never leaves the part list empty.
        /// </summary>
        public static bool CheckandLoadDataFile(string fname, ProbePart ds)
        {
            ds.ReadXml(fname, XmlReadMode.IgnoreSchema);
            return ds.ProbePartNumber.Count > 0;
        }
    }
}
