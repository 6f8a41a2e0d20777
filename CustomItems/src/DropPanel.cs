using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CustomItems
{
    /// <summary>
    /// Panel that takes files dropped on it (WinForms drag and drop) and hands on each file's
    /// name and bytes.
    /// </summary>
    public class DropPanel : Panel
    {
        public DropPanel()
        {
            this.AllowDrop = true;
            this.BackgroundImageLayout = ImageLayout.Zoom;
        }

        /// <summary>
        /// Picture shown in the panel.
        /// </summary>
        public Image BGImage
        {
            get { return this.BackgroundImage; }
            set { this.BackgroundImage = value; }
        }

        /// <summary>
        /// Raised once for each dropped file, with its full path and contents.
        /// </summary>
        public event DroppedByteArrayAvailableHandler DroppedByteArrayAvailable;

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            drgevent.Effect = drgevent.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            base.OnDragEnter(drgevent);
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);

            string[] filenames = drgevent.Data.GetData(DataFormats.FileDrop) as string[];
            if (filenames == null || DroppedByteArrayAvailable == null)
                return;

            // Folders are passed over.
            foreach (string filename in filenames)
            {
                if (File.Exists(filename))
                    DroppedByteArrayAvailable(this, filename, File.ReadAllBytes(filename));
            }
        }
    }
}
