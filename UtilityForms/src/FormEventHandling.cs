/*
 * Declares an internal enum with three values: Default, Busy and Reset.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace UtilityForms 
{   
    internal enum FormEventHandling
    {
        Default,
        Busy,
        Reset
    }
}
