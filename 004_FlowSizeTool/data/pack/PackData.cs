using System;
using System.Data;
using System.IO;
using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Writes ProbeData.xml, the program's data file, from the readable documents of the data
    /// folder: each XML file is stored compressed under its file name, and the file is stamped
    /// with the data version the program checks.
    /// </summary>
    internal static class PackData
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("PackData <data folder> <ProbeData.xml>");
                return 2;
            }
            DataStore ds = new DataStore();
            foreach (string file in Directory.GetFiles(args[0], "*.xml"))
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    if (!ds.SetDocument(Path.GetFileNameWithoutExtension(file), fs))
                        return 1;
                }
            }
            ds.SetVersion();
            ds.WriteXml(args[1], XmlWriteMode.IgnoreSchema);
            return 0;
        }
    }
}
