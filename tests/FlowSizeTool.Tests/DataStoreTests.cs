/*
 * Covers two DataStore features. A stored document is compressed, and reading it back must return
 * the same bytes. A version stamp written into the store must survive an XML round trip. On
 * reload, CheckVersion accepts the current stamp and rejects an older one, and ReadVersion returns
 * the stamp text in both cases.
 */
using System.Data;
using System.IO;
using System.Text;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class DataStoreTests
    {
        [Fact]
        public void DocumentRoundTripsThroughTheCompressedStore()
        {
            DataStore ds = new DataStore();
            byte[] text = Encoding.UTF8.GetBytes("<Units><Pressure><UnitName>bar [A]</UnitName></Pressure></Units>");
            Assert.True(ds.SetDocument("Pressure", new MemoryStream(text)));
            // The stream returned by GetDocument is disposed here, after its bytes have been
            // compared.
            using (MemoryStream ms = ds.GetDocument("Pressure"))
                Assert.Equal(text, ms.ToArray());
        }

        private static DataStore Reload(string xml)
        {
            DataStore ds = new DataStore();
            // IgnoreSchema reads the data into the store's existing tables and skips any inline
            // schema. AcceptChanges then marks the rows unchanged, as for a file just opened.
            ds.ReadXml(new StringReader(xml), XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        [Fact]
        public void SavedFileOfThisVersionPassesTheCheckAndAnOlderOneFails()
        {
            // A new store that has never been stamped also passes the check.
            Assert.True(new DataStore().CheckVersion());

            DataStore saved = new DataStore();
            saved.SetVersion();
            StringWriter xml = new StringWriter();
            saved.WriteXml(xml);

            DataStore current = Reload(xml.ToString());
            Assert.True(current.CheckVersion());
            Assert.Contains("1.3 23rd November 2011", current.ReadVersion(null));

            // Only the stamp text in the saved XML is replaced with an older one, so nothing else
            // decides the failed check.
            DataStore older = Reload(xml.ToString().Replace("1.3 23rd November 2011", "1.2 5th May 2009"));
            Assert.False(older.CheckVersion());
            Assert.Contains("1.2 5th May 2009", older.ReadVersion(null));
        }
    }
}
