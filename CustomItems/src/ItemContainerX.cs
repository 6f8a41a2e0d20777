using DevComponents.DotNetBar;

namespace CustomItems
{
    /// <summary>
    /// The container of one ListBoxX group's buttons; the panel gives it its full width.
    /// </summary>
    public class ItemContainerX : ItemContainer
    {
    }
}
