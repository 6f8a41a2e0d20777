/*
 * Checks that a file dropped on DropPanel raises DroppedByteArrayAvailable with the file's path
 * and its contents.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CustomItems;
using Xunit;

namespace FlowSizeTool.Tests
{
    public class DropPanelTests
    {
        [Fact]
        public void DroppingAFileHandsOnItsNameAndBytes()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
                using (Form form = new Form())
                {
                    DropPanel panel = new DropPanel();
                    form.Controls.Add(panel);
                    form.Show();
                    string name = null;
                    byte[] bytes = null;
                    // The handler's second and third arguments, the path and the bytes, are
                    // captured so they can be checked after the drop.
                    panel.DroppedByteArrayAvailable += (s, f, b) => { name = f; bytes = b; };

                    DataObject data = new DataObject(DataFormats.FileDrop, new[] { path });
                    // OnDragDrop is protected, so it is invoked through reflection with a
                    // file-drop event. The assertions expect the event to be raised before Invoke
                    // returns.
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(panel, new object[] { new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });

                    Assert.Equal(path, name);
                    Assert.Equal(new byte[] { 1, 2, 3 }, bytes);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
