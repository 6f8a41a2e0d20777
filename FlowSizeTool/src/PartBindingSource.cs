using System.ComponentModel;
using System.Windows.Forms;

namespace FlowSizeTool
{
    /// <summary>
    /// The binding source of the parts and of their tag rows. Its AddingNew handler adds the new row to the table itself;
    /// AddNew then only makes that row current, as .NET's BindingSource does. Mono's adds the row
    /// to the list once more, which a DataView refuses. When the current row changes (an edit in
    /// code, ResetCurrentItem) or the list is reset, its controls show the row again, as .NET's
    /// currency manager has them do; Mono's does so only when another row becomes current.
    /// </summary>
    internal class PartBindingSource : BindingSource
    {
        private bool _Showing;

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

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // A new, shorter list (another part's tag rows) is announced by a change of its properties and then a
            // reset. Mono's currency manager passes the first on while its position is still past the list's end,
            // and a bound grid then fails to go to that row; the reset moves the position back and shows the rows.
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && CurrencyManager != null && CurrencyManager.Position >= Count)
                return;
            base.OnListChanged(e);
            if (_Showing || CurrencyManager == null || Position < 0 || CurrencyManager.IsBindingSuspended ||
                (e.ListChangedType != ListChangedType.Reset && (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != Position)))
                return;
            _Showing = true;
            try
            {
                // As in .NET, what the controls are shown is not written back to the row meanwhile.
                foreach (Binding binding in CurrencyManager.Bindings)
                {
                    DataSourceUpdateMode mode = binding.DataSourceUpdateMode;
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    binding.ReadValue();
                    binding.DataSourceUpdateMode = mode;
                }
            }
            finally
            {
                _Showing = false;
            }
        }
    }
}
