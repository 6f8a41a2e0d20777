using System;
using System.Data;
using System.IO;
using System.Xml;
using CustomItems;

namespace FlowSizeTool
{
    /// <summary>
    /// Writes ProbeData.xml, the program's data file, from the readable documents of the data
    /// folder: each XML file is stored compressed under its file name, and the file is stamped
    /// with the data version the program checks. ModelData gets the rows of templates/Templates.xml.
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
                string name = Path.GetFileNameWithoutExtension(file);
                using (MemoryStream ms = name == "ModelData" ? WithTemplates(file, Path.Combine(args[0], "templates")) : new MemoryStream(File.ReadAllBytes(file)))
                {
                    if (!ds.SetDocument(name, ms))
                        return 1;
                }
            }
            ds.SetVersion();
            ds.WriteXml(args[1], XmlWriteMode.IgnoreSchema);
            return 0;
        }

        /// <summary>
        /// The document with the rows of the folder's Templates.xml added, each Document (a file of the
        /// folder) replaced by the file deflated.
        /// </summary>
        private static MemoryStream WithTemplates(string file, string folder)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlDocument list = new XmlDocument();
            list.Load(Path.Combine(folder, "Templates.xml"));
            foreach (XmlElement row in list.DocumentElement.SelectNodes("*"))
            {
                XmlElement document = row["Document"];
                document.InnerText = Convert.ToBase64String(CompressDecompress.Compress(File.ReadAllBytes(Path.Combine(folder, document.InnerText))));
                doc.DocumentElement.AppendChild(doc.ImportNode(row, true));
            }
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            return ms;
        }
    }
}
