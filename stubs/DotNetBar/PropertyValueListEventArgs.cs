// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// PropertyValueListEventArgs: the list of values to offer for a property, filled by the handler.
using System;
using System.Collections;

namespace DevComponents.DotNetBar
{
    public class PropertyValueListEventArgs : EventArgs
    {
        public IList ValueList { get; set; }

        public bool IsListValid { get; set; }
    }

    public delegate void PropertyValueListEventHandler(object sender, PropertyValueListEventArgs e);
}
