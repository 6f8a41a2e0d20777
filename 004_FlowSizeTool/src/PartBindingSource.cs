using System.ComponentModel;
using System.Windows.Forms;

namespace FlowSizeTool
{
    /// <summary>
    /// The binding source of the parts. Its AddingNew handler adds the new row to the table itself;
    /// AddNew then only makes that row current, as .NET's BindingSource does. Mono's adds the row
    /// to the list once more, which a DataView refuses.
    /// </summary>
    internal class PartBindingSource : BindingSource
    {
        public PartBindingSource(IContainer container)
            : base(container)
        {
        }

        public override object AddNew()
        {
            EndEdit();
            int count = List.Count;
            AddingNewEventArgs e = new AddingNewEventArgs();
            OnAddingNew(e);
            if (e.NewObject == null)
            {
                object added = ((IBindingList)List).AddNew();
                Position = Count - 1;
                return added;
            }
            if (List.Count == count)
                Position = Add(e.NewObject);
            return e.NewObject;
        }
    }
}
