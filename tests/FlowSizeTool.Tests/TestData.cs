using System;
using System.Data;
using System.IO;

namespace FlowSizeTool.Tests
{
    /// <summary>
    /// Reads the readable data documents of 004_FlowSizeTool/data into the program's DataSets,
    /// the way the program reads them from ProbeData.xml.
    /// </summary>
    internal static class TestData
    {
        internal static string Folder
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "FlowSizeTool.sln")))
                    dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "004_FlowSizeTool", "data");
            }
        }

        internal static T Load<T>(string document) where T : DataSet, new()
        {
            T ds = new T();
            ds.ReadXml(Path.Combine(Folder, document + ".xml"), XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }
    }
}
