// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// ConvertValueEventArgs: a property value and its text; the handler fills the one asked for and sets IsConverted.
using System;

namespace DevComponents.DotNetBar
{
    public class ConvertValueEventArgs : EventArgs
    {
        public object TypedValue { get; set; }

        public string StringValue { get; set; }

        public bool IsConverted { get; set; }
    }

    public delegate void ConvertValueEventHandler(object sender, ConvertValueEventArgs e);
}
