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
            using (MemoryStream ms = ds.GetDocument("Pressure"))
                Assert.Equal(text, ms.ToArray());
        }
    }
}
