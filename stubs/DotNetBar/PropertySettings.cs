// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// PropertySettings: how AdvPropertyGrid shows one property: the value list it offers and how values turn into
// text and back, each supplied by the program through an event.
using System.Collections;

namespace DevComponents.DotNetBar
{
    public class PropertySettings
    {
        public PropertySettings(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }

        public event ConvertValueEventHandler ConvertFromStringToPropertyValue;

        public event ConvertValueEventHandler ConvertPropertyValueToString;

        public event PropertyValueListEventHandler ProvidePropertyValueList;

        internal bool HasValueList
        {
            get { return ProvidePropertyValueList != null; }
        }

        internal bool ConvertsFromString
        {
            get { return ConvertFromStringToPropertyValue != null; }
        }

        /// <summary>The value list the program provides, or null when it provides none.</summary>
        internal IList GetValueList()
        {
            if (ProvidePropertyValueList == null)
                return null;
            PropertyValueListEventArgs e = new PropertyValueListEventArgs();
            ProvidePropertyValueList(this, e);
            return e.IsListValid ? e.ValueList : null;
        }

        /// <summary>The text for a value; false when the program did not convert it.</summary>
        internal bool ToText(object value, out string text)
        {
            ConvertValueEventArgs e = new ConvertValueEventArgs { TypedValue = value };
            if (ConvertPropertyValueToString != null)
                ConvertPropertyValueToString(this, e);
            text = e.StringValue;
            return e.IsConverted;
        }

        /// <summary>The value for a text; false when the program did not convert it.</summary>
        internal bool ToValue(string text, out object value)
        {
            ConvertValueEventArgs e = new ConvertValueEventArgs { StringValue = text };
            if (ConvertFromStringToPropertyValue != null)
                ConvertFromStringToPropertyValue(this, e);
            value = e.TypedValue;
            return e.IsConverted;
        }
    }
}
