/*
 * Round-trips one table row and its language text through CSVUtilities.ExportWithHeaders and
 * ImportWithHeaders. The Guid in the TextString column keys a string held in TextStrings. The
 * NameValueCollection maps column and language names to the header captions used in both
 * directions. The import fills an empty clone of the table and a new TextStrings.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class CSVUtilitiesTests
    {
        [Fact]
        public void ExportedRowsAndTheirLanguageStringsImportBack()
        {
            DataTable dt = new DataTable("Options");
            dt.Columns.Add("TextString", typeof(Guid));
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Price", typeof(double));
            Guid key = Guid.NewGuid();
            dt.Rows.Add(key, "F-1", 12.5);
            TextStrings strings = new TextStrings();
            // The comma and the embedded double quotes make the export quote and escape the field,
            // and the import must undo both.
            strings.SetStringForLanguage(key, "EnglishUK", "Flange, \"raised\" face");

            NameValueCollection nvc = new NameValueCollection
            {
                { "Code", "Option code" }, { "Price", "Price" }, { "EnglishUK", "English (UK)" }
            };
            string csv = CSVUtilities.ExportWithHeaders(dt, nvc, strings);

            // Clone copies the columns but no rows, so the import has the same schema and starts
            // empty.
            DataTable imported = dt.Clone();
            TextStrings importedStrings = new TextStrings();
            Assert.True(CSVUtilities.ImportWithHeaders(new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(csv))), imported, nvc, importedStrings));

            DataRow row = Assert.Single(imported.Rows.Cast<DataRow>());
            Assert.Equal("F-1", row["Code"]);
            Assert.Equal(12.5, row["Price"]);
            // The string is looked up by the Guid read back from the file, so the key must survive
            // the round trip as well as the text.
            Assert.Equal("Flange, \"raised\" face", importedStrings.GetStringForLanguage((Guid)row["TextString"], "EnglishUK"));
        }
    }
}
