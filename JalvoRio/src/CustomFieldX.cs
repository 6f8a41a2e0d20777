/*
 * Wraps a TX Text Control TextField as a designer component that keeps a display text and a
 * configuration encoded in the field's name. Assigning the TextField property pulls the text and
 * name into this object through ReadConfigurationFromTextField, and reading it pushes them back
 * through WriteConfigurationToTextField first. Derived types supply the field type, name parsing
 * and name building through the virtual hooks. Instances sort by the start position of their
 * underlying fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using CustomItems;
using TXTextControl;
using StringUtils = CustomItems.StringUtils;

namespace JalvoRio {
    public class CustomFieldX : Component, IComparable<CustomFieldX> {
        /// <summary>
        /// Display text, stored with the surrounding double angle brackets that DisplayName removes
        /// and adds back.
        /// </summary>
        protected string _Text = "<<Unnamed>>";
        protected Dictionary<string, string> _ht = new Dictionary<string, string>();
        protected TextField _textfield = null;

        public CustomFieldX() {
            InitializeComponent();
            // No field is attached yet, so this leaves the default text and passes an empty name
            // to the parsing hook; a derived override runs here before the derived constructor
            // body.
            ReadConfigurationFromTextField();
        }

        public CustomFieldX(IContainer container) {
            container.Add(this);
            InitializeComponent();
            ReadConfigurationFromTextField();
        }

        public bool ReadConfigurationFromTextField() {
            try {
                if (this._textfield != null) {
                    this._Text = this._textfield.Text;
                }
                if(string.IsNullOrEmpty(_Text))
                {
                    this._Text = "<<Unnamed>>";
                }
                // An empty name is passed when no field is attached, so overrides of
                // ReadTextFieldName must accept an empty string.
                return ReadTextFieldName(this._textfield == null ? string.Empty : this._textfield.Name);
            }
            catch(Exception exception)
            {
                Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ReadConfigurationFromTextField", exception));
                return false;
            }
        }

        protected virtual bool ReadTextFieldName(string value)
        {
            return true;
        }

        protected virtual void AddToHashTable(string param, string value) {
            // The last write for a key replaces any earlier value in _ht.
            _ht[param] = ReadValueFromTextFieldName(param, value);
        }
        /// <summary>
        /// Looks up param in a semicolon-separated name of the form key=value, matching the key
        /// case-insensitively and returning the first matching segment. For example,
        /// "Data=Orders;Sort=Name" with param "Sort" yields "Name". A missing key or an empty value
        /// after '=' gives an empty string.
        /// </summary>
        protected virtual string ReadValueFromTextFieldName(string param, string value)
        {
            if(string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            string test = string.Format("{0}=", param);
            foreach(string a in value.Split(';'))
            {
                if(a.StartsWith(test, StringComparison.InvariantCultureIgnoreCase))
                {
                    if(a.Length > test.Length)
                    {
                        switch (param)
                        {
                            case "Data":
                            case "Expression":
                            case "Sort":
                            case "Where":
                            {
                                string unconverted = a.Substring(test.Length);
                                // Segments that contain any of these tokens are traced in full,
                                // whether or not they are rewritten below.
                                if (unconverted.IndexOf("TORWIN",0,unconverted.Length,StringComparison.InvariantCultureIgnoreCase) >= 0 ||
                                    unconverted.IndexOf("Torbar",0,unconverted.Length,StringComparison.InvariantCultureIgnoreCase) >= 0 ||
                                    unconverted.IndexOf("ABB", 0, unconverted.Length, StringComparison.InvariantCultureIgnoreCase) >= 0 )
                                {
                                    Trace.WriteLine(value);
                                }
                                // Only the first rule that matches is applied, so a value
                                // containing several of these tokens has only one of them
                                // replaced.
                                if (unconverted.IndexOf("TORWINVersion", 0, unconverted.Length, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                    return StringUtils.ReplaceStringInsensitive(unconverted, "TORWINVersion", "ApplicationVersion");
                                }
                                if (unconverted.IndexOf("Torbar", 0, unconverted.Length, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                    return StringUtils.ReplaceStringInsensitive(unconverted, "Torbar", "Probe");
                                }
                                if (unconverted.IndexOf("CompMast", 0, unconverted.Length, StringComparison.InvariantCultureIgnoreCase) >= 0)
                                {
                                    return StringUtils.ReplaceStringInsensitive(unconverted, "CompMast", "Probe");
                                }
                                return unconverted;
                            }
                        }
                        return a.Substring(test.Length);
                    }
                    return string.Empty;
                }
            }
            return string.Empty;
        }

        public bool WriteConfigurationToTextField() {
                return this.WriteConfigurationToTextField(this._textfield);
        }

        /// <summary>
        /// Returns true only when at least one property of the field had to change, which lets
        /// callers skip redundant updates. It returns false on a null field or on any exception,
        /// for example when GetFieldType has not been overridden.
        /// </summary>
        protected virtual bool WriteConfigurationToTextField(TextField tf)
        {
            try
            {
                if(tf == null)
                {
                    return false;
                }
                bool changesmade = false;
                int correctID = (int) GetFieldType();
                if (tf.ID != correctID)
                {
                    tf.ID = correctID;
                    changesmade = true;
                }
                if (string.CompareOrdinal(tf.Text, this._Text) != 0)
                {
                    tf.Text = this._Text;
                    changesmade = true;
                }
                string fieldNameString = WriteTextFieldName();
                if (string.CompareOrdinal(tf.Name, fieldNameString) != 0)
                {
                    tf.Name = fieldNameString;
                    changesmade = true;
                }
                // These four flags are forced on every time, so changes made directly on the field
                // are reset on the next write.
                if(!tf.DoubledInputPosition)
                {
                    tf.DoubledInputPosition = true;
                    changesmade = true;
                }
                if(!tf.Deleteable)
                {
                    tf.Deleteable = true;
                    changesmade = true;
                }
                if(!tf.Editable)
                {
                    tf.Editable = true;
                    changesmade = true;
                }
                if(!tf.ShowActivated)
                {
                    tf.ShowActivated = true;
                    changesmade = true;
                }
                
                return changesmade;
            }
            catch(Exception exception)
            {
                Trace.Write(ErrorHandling.ErrorReporter("WriteConfigurationToTextField", exception));
                return false;
            }
        }
        /// <summary>
        /// Derived classes must override this, because the write path casts its result to the field
        /// ID.
        /// </summary>
        public virtual TextFieldType GetFieldType()
        {
            throw new Exception("Please override GetFieldType");
        }
        protected virtual string WriteTextFieldName()
        {
            return string.Empty;
        }

        [Browsable(false)]
        public TextField TextField {
            // Every read first writes the current state into the field, so even reading this
            // property can change the document.
            get {
                this.WriteConfigurationToTextField();
                return _textfield; 
            }
            set {
                _textfield = value;
                ReadConfigurationFromTextField();
            }
        }
        [Browsable(true), DefaultValue("")]
        [Description("Name of the field - as appears on the template")]
        [DisplayName("Display name")]
        [Category("Appearance")]
        public string DisplayName {
            // Strips a leading "<<" and a trailing ">>" independently, so "<<Invoice>>" gives
            // "Invoice" and "<<Invoice" gives "Invoice".
            get {
                int start = 0;
                int length = _Text.Length;
                if(_Text.StartsWith("<<"))
                {
                    start += 2;
                    length -= 2;
                }
                if(_Text.EndsWith(">>"))
                {
                    length -= 2;
                }
                return _Text.Substring(start, length); 
            }
            // Trims the input and wraps it in double angle brackets, so " Total " is stored as
            // "<<Total>>". Null or blank input becomes "<<Unnamed>>".
            set {
                if(!string.IsNullOrEmpty(value))
                {
                    this._Text = value.Trim();
                }
                else
                {
                    this._Text = string.Empty;
                }
                if(string.IsNullOrEmpty(this._Text))
                {
                    this._Text = "Unnamed";
                }
                this._Text = "<<" + this._Text + ">>";
            }
        }

        public virtual string TooltipCaption()
        {
            throw new Exception("Override this please");
        }
        public virtual string TooltipText()
        {
            throw new Exception("Override this please");
        }

        /// <summary>
        /// An instance without a field always sorts after the other. Reading other.TextField also
        /// writes other's configuration into its field.
        /// </summary>
        public int CompareTo(CustomFieldX other) {
            if (this._textfield == null) {
                return 1;
            }
            TextField test = other.TextField;
            if (test == null) {
                return -1;
            }
            return _textfield.Start.CompareTo(test.Start);
        }
        #region Component Designer generated code
        //Required by the Component Designer 
        private IContainer components = null;

        /// <summary>
        /// Disposes the container created in InitializeComponent along with the base component.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new Container();
        }
        #endregion
    }
}
