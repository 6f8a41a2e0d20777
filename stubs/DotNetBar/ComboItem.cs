// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ComboItem: an item of a ComboBoxEx that shows its Text.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString()
        {
            return Text ?? string.Empty;
        }
    }
}
