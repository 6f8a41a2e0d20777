using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// Writes the part view as an Excel workbook (the XML Spreadsheet 2003 format, which Excel opens
    /// as .xls): a worksheet per table, a header row, then a row per part or accessory.
    /// </summary>
    public class ExcelWriter
    {
        private const string SS = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Headers are the column captions, or the column names when bCaptions is false. Pictures
        /// are left out: a cell cannot hold them.
        /// </summary>
        public static DialogResult ExcelExport(ProbePartView view, string file, bool bCaptions)
        {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter xw = XmlWriter.Create(file, settings))
            {
                xw.WriteStartDocument();
                xw.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                xw.WriteStartElement("Workbook", SS);
                xw.WriteAttributeString("xmlns", "ss", null, SS);
                foreach (DataTable dt in view.Tables)
                {
                    xw.WriteStartElement("Worksheet", SS);
                    xw.WriteAttributeString("Name", SS, dt.TableName);
                    xw.WriteStartElement("Table", SS);
                    xw.WriteStartElement("Row", SS);
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.DataType != typeof(Image))
                        {
                            WriteCell(xw, "String", bCaptions ? dc.Caption : dc.ColumnName);
                        }
                    }
                    xw.WriteEndElement();
                    foreach (DataRow row in dt.Rows)
                    {
                        xw.WriteStartElement("Row", SS);
                        foreach (DataColumn dc in dt.Columns)
                        {
                            object value = row[dc];
                            if (dc.DataType == typeof(Image))
                            {
                                continue;
                            }
                            if (value == DBNull.Value)
                            {
                                WriteCell(xw, null, null);
                            }
                            else if (value is bool)
                            {
                                WriteCell(xw, "Boolean", (bool)value ? "1" : "0");
                            }
                            else if (value is double || value is decimal || value is int)
                            {
                                WriteCell(xw, "Number", Convert.ToString(value, CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                WriteCell(xw, "String", value.ToString());
                            }
                        }
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                    xw.WriteEndElement();
                }
                xw.WriteEndElement();
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// An empty cell when type is null, so the next cells keep their columns.
        /// </summary>
        private static void WriteCell(XmlWriter xw, string type, string text)
        {
            xw.WriteStartElement("Cell", SS);
            if (type != null)
            {
                xw.WriteStartElement("Data", SS);
                xw.WriteAttributeString("Type", SS, type);
                xw.WriteString(text);
                xw.WriteEndElement();
            }
            xw.WriteEndElement();
        }
    }
}
