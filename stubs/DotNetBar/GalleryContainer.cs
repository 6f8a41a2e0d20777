// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// GalleryContainer: an item container for a column of items (the File menu's recent documents).
namespace DevComponents.DotNetBar
{
    public class GalleryContainer : ItemContainer
    {
        public bool EnableGalleryPopup { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }
}
