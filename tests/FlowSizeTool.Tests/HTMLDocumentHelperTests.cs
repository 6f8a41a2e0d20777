/*
 * Checks that HTMLDocumentHelper.Replace swaps PROBE tags for values from a data set.
 * AddProbeTable gives a table keyed by a Guid PK, and each test passes the document key that
 * selects the row for n.
 */
using System;
using System.Data;
using System.Text;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class HTMLDocumentHelperTests
    {
        private static DataTable AddProbeTable(DataSet ds)
        {
            DataTable dt = ds.Tables.Add("Probe");
            dt.Columns.Add("PK", typeof(Guid));
            dt.Columns.Add("Model", typeof(string));
            dt.Columns.Add("Length", typeof(double));
            dt.PrimaryKey = new[] { dt.Columns["PK"] };
            return dt;
        }

        [Fact]
        public void ProbeTagIsReplacedByTheValueFromTheDataSet()
        {
            DataSet ds = new DataSet();
            AddProbeTable(ds).Rows.Add(Guid.NewGuid(), "A50", 300.0);

            // With one row in the table and Guid.Empty as the key, the tag without n takes Model
            // from that single row.
            string html = new HTMLDocumentHelper().Replace(new StringBuilder("<p>Model: <PROBE Data=\"Probe.Model\"></PROBE> fitted</p>"), ds, Guid.Empty);

            Assert.Equal("<p>Model: A50 fitted</p>", html);
        }

        [Fact]
        public void DocumentKeyOrWhereClausePicksTheRowAndFormatAppliesToTheNumber()
        {
            DataSet ds = new DataSet();
            DataTable dt = AddProbeTable(ds);
            Guid doc = Guid.NewGuid();
            dt.Rows.Add(Guid.NewGuid(), "A50", 300.0);
            dt.Rows.Add(doc, "B70", 1234.5678);

            // Probe.n.Length takes the row whose PK is the document key, so 1234.5678 formatted
            // with 0.00 gives 1234.57. The Where clause picks the row whose Length is below 500,
            // the A50 row.
            string html = new HTMLDocumentHelper().Replace(new StringBuilder(
                "<td><PROBE Data=\"Probe.n.Length\" Format=\"0.00\"></PROBE></td><td><PROBE Data=\"Probe.Model\" Where=\"Length < 500\"></PROBE></td>"), ds, doc);

            Assert.Equal("<td>1234.57</td><td>A50</td>", html);
        }
    }
}
