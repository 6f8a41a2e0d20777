/*
 * Declares what a drop-target owner must implement, which FileDropTarget calls during a drag, and
 * the handler signatures used to pass dropped files on as names, bytes, streams or storages.
 */
namespace CustomItems
{
    public interface IDropEmailDocTargetControl
    {
        void Activate();
        void DragEnter(string filename);
        void DragLeave();
        void DragOver();
        void DragDrop();
    }

    public delegate void DroppedByteArrayAvailableHandler(object sender, string filename, byte[] bytes);
    public delegate void FilenameDroppedHandler(object sender, string filename);
    public delegate void StorageDroppedHandler(object sender, string filename, NativeMethods.IStorage storage);
    public delegate void StreamDroppedHandler(object sender, string filename, NativeMethods.IStream stream);
}
