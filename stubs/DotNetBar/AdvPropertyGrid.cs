// Stand-in for DevComponents DotNetBar, a commercial WinForms suite that no registry here serves.
// AdvPropertyGrid: a WinForms PropertyGrid whose PropertySettings give named properties the program's value list
// and value/text conversions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class AdvPropertyGrid : PropertyGrid, ISupportInitialize
    {
        private object _selectedObject;
        private ePropertyGridHelpType _helpType;

        public Collection<PropertySettings> PropertySettings { get; } = new Collection<PropertySettings>();

        public Color GridLinesColor
        {
            get { return LineColor; }
            set { LineColor = value; }
        }

        /// <summary>With SuperTooltip there is no help panel under the grid.</summary>
        public ePropertyGridHelpType HelpType
        {
            get { return _helpType; }
            // In this stub, choosing SuperTooltip only hides the help panel and no tooltip shows
            // the property descriptions, whereas DotNetBar's AdvPropertyGrid shows that help in a
            // tooltip instead.
            set { _helpType = value; HelpVisible = value != ePropertyGridHelpType.SuperTooltip; }
        }

        /// <summary>
        /// This stub only stores the flag and shows no search box; DotNetBar's AdvPropertyGrid
        /// shows a search box above the grid when it is true.
        /// </summary>
        public bool SearchBoxVisible { get; set; }

        /// <summary>The object shown; the grid sees it through the property settings.</summary>
        public new object SelectedObject
        {
            get { return _selectedObject; }
            set
            {
                _selectedObject = value;
                base.SelectedObject = value == null ? null : new SettingsDescriptor(this, value);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The object's properties, those named in PropertySettings with the settings' converter.</summary>
        private class SettingsDescriptor : CustomTypeDescriptor
        {
            private readonly AdvPropertyGrid _grid;
            internal readonly object Instance;

            internal SettingsDescriptor(AdvPropertyGrid grid, object instance)
                : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
            {
                _grid = grid;
                Instance = instance;
            }

            public override PropertyDescriptorCollection GetProperties()
            {
                return GetProperties(null);
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(Instance, attributes))
                {
                    PropertySettings ps = null;
                    foreach (PropertySettings s in _grid.PropertySettings)
                    {
                        if (s.PropertyName == pd.Name)
                            ps = s;
                    }
                    list.Add(new SettingsProperty(pd, ps));
                }
                return new PropertyDescriptorCollection(list.ToArray());
            }

            /// <summary>Itself, so that every property goes through the settings (Mono's grid keeps the owner as the
            /// selected object).</summary>
            public override object GetPropertyOwner(PropertyDescriptor pd)
            {
                return this;
            }
        }

        /// <summary>A property of the shown object, with the converter of its settings if it has any.</summary>
        private class SettingsProperty : PropertyDescriptor
        {
            private readonly PropertyDescriptor _inner;
            private readonly TypeConverter _converter;

            internal SettingsProperty(PropertyDescriptor inner, PropertySettings settings)
                : base(inner)
            {
                _inner = inner;
                _converter = settings == null ? inner.Converter : new SettingsConverter(settings, inner.Converter);
            }

            public override TypeConverter Converter { get { return _converter; } }
            public override Type ComponentType { get { return _inner.ComponentType; } }
            public override bool IsReadOnly { get { return _inner.IsReadOnly; } }
            public override Type PropertyType { get { return _inner.PropertyType; } }
            public override bool CanResetValue(object component) { return _inner.CanResetValue(Owner(component)); }
            public override object GetValue(object component) { return _inner.GetValue(Owner(component)); }
            public override void ResetValue(object component) { _inner.ResetValue(Owner(component)); }
            public override void SetValue(object component, object value) { _inner.SetValue(Owner(component), value); }
            public override bool ShouldSerializeValue(object component) { return _inner.ShouldSerializeValue(Owner(component)); }

            private static object Owner(object component)
            {
                SettingsDescriptor d = component as SettingsDescriptor;
                return d == null ? component : d.Instance;
            }
        }

        /// <summary>Converts through the settings' events; the value list's texts become values the same way.</summary>
        private class SettingsConverter : TypeConverter
        {
            private readonly PropertySettings _settings;
            private readonly TypeConverter _inner;

            internal SettingsConverter(PropertySettings settings, TypeConverter inner)
            {
                _settings = settings;
                _inner = inner;
            }

            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || _inner.CanConvertFrom(context, sourceType);
            }

            /// <summary>A text the program does not convert is refused.</summary>
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                object typed;
                if (!(value is string) || !_settings.ConvertsFromString)
                    return _inner.ConvertFrom(context, culture, value);
                if (_settings.ToValue((string)value, out typed))
                    return typed;
                throw new FormatException(string.Format("'{0}' is not a valid value.", value));
            }

            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                string text;
                if (destinationType == typeof(string) && _settings.ToText(value, out text))
                    return text;
                return _inner.ConvertTo(context, culture, value, destinationType);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return _settings.HasValueList || _inner.GetStandardValuesSupported(context);
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return !_settings.HasValueList && _inner.GetStandardValuesExclusive(context);
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                IList list = _settings.GetValueList();
                if (list == null)
                    return _inner.GetStandardValues(context);
                ArrayList values = new ArrayList();
                foreach (object item in list)
                {
                    object typed;
                    values.Add(item is string && _settings.ConvertsFromString && _settings.ToValue((string)item, out typed) ? typed : item);
                }
                return new StandardValuesCollection(values);
            }
        }
    }

    public enum ePropertyGridHelpType { HelpPanel, SuperTooltip }
}
