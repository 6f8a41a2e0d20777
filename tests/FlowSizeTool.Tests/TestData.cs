using System;
using System.Data;
using System.IO;
using CustomItems;

namespace FlowSizeTool.Tests
{
    /// <summary>
    /// Reads the readable data documents of FlowSizeTool/data into the program's DataSets,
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
                return Path.Combine(dir, "FlowSizeTool", "data");
            }
        }

        internal static T Load<T>(string document) where T : DataSet, new()
        {
            T ds = new T();
            ds.ReadXml(Path.Combine(Folder, document + ".xml"), XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The ProbeData.xml that the build packs beside FlowSizeTool.dll, in the bin folder of the same
        /// configuration as the tests'.
        /// </summary>
        internal static string PackedFile
        {
            get
            {
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                return Path.Combine(Folder, "..", bin.Substring(bin.LastIndexOf("bin")), "ProbeData.xml");
            }
        }

        /// <summary>
        /// A document of the packed ProbeData.xml, read as the program reads it.
        /// </summary>
        internal static T Packed<T>(string document) where T : DataSet, new()
        {
            DataStore store = new DataStore();
            store.ReadXml(PackedFile, XmlReadMode.IgnoreSchema);
            T ds = new T();
            using (MemoryStream ms = store.GetDocument(document))
                ds.ReadXml(ms, XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }
    }
}
