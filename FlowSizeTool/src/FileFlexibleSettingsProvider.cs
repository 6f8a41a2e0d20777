using System;
using System.Configuration;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;

namespace FlowSizeTool
{
    /// <summary>
    /// Provides a storage mechanism to save application settings to a file.
    /// </summary>
    public class FileFlexibleSettingsProvider : SettingsProvider
    {
        #region Constants
        /// <summary>
        /// The name of the root XML element in the settings file.
        /// </summary>
        private const string XMLROOT = "Settings";

        /// <summary>
        /// The environment variable name for the app config file path.
        /// </summary>
        private const string U3APPDATAPATH = "U3_APP_DATA_PATH";

        /// <summary>
        /// Save setting key
        /// </summary>
        public const String SAVESETTINGS = "SaveSettings";
        #endregion

        #region Members
        /// <summary>
        /// The XML document that will be used to serialize the settings.
        /// </summary>
        private XmlDocument _fileXML = null;

        /// <summary>
        /// The application name.
        /// </summary>
        private string _appName = string.Empty;

        /// <summary>
        /// The settings file path.
        /// </summary>
        private string _appSettingsPath = string.Empty;

        /// <summary>
        /// The settings file name.
        /// </summary>
        private string _appSettingsFile = string.Empty;
        #endregion

        #region Overrides
        /// <summary>
        /// Initializes the settings provider.
        /// </summary>
        /// <param name="name">The provider name.</param>
        /// <remarks>
        /// The name attribute does not seem to be used anywhere 
        /// so we simply call our base method with the application name.
        /// </remarks>
        public override void Initialize(string name, NameValueCollection config)
        {
            // The name argument is ignored, and the provider always registers under the
            // application name.
            base.Initialize(ApplicationName, config);
        }

        /// <summary>
        /// Gets the associative name for this provider.
        /// </summary>
        /// <returns>
        /// The provider name.
        /// </returns>
        public override string Name
        {
            // The name is fixed, regardless of how the provider is configured.
            get { return "FileFlexibleSettingsProvider"; }
        }

        /// <summary>
        /// The application name.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            // The process fallback is not cached, so a name set later still takes effect. It also
            // feeds the default file name.
            get
            {
                // If our app name is empty...
                if (string.IsNullOrEmpty(_appName))
                {
                    // Return the application name from the current process.
                    return System.Windows.Forms.Application.ProductName;
                }

                // Return our app name.
                return _appName;
            }

            set { _appName = value; }
        }

        /// <summary>
        /// The settings file path. This defaults to <b>Company</b>, <b>ProductName</b> where both are 
        /// obtained from the current process, formatted into the AppData/Roaming/Company/ProductName folder
        /// in the currently logged in Windows user profile.
        /// </summary>
        [Browsable(false)]
        public virtual string AppSettingsPath
        {
            get
            {
                // If our settings file path is empty...
                if (string.IsNullOrEmpty(_appSettingsPath))
                {
                    try
                    {
                        // A portable drive supplies this variable. When it is set, it replaces the
                        // roaming profile folder and the company name is left out of the path.
                        _appSettingsPath = Environment.GetEnvironmentVariable(U3APPDATAPATH);
                    }
                    catch
                    {
                        // If this Environment variable is corrupt or doesn't exist, which is possible, we'll just move on.
                    }
                    // An empty or unreadable variable falls back to the roaming AppData folder
                    // plus the company name.
                    if (string.IsNullOrEmpty(_appSettingsPath))
                    {
                        // Construct the folder path.
                        _appSettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), System.Windows.Forms.Application.CompanyName);
                    }
                    // The product name is appended in both cases. For example, "E:\Data" becomes
                    // "E:\Data\ProductName", and the roaming case becomes
                    // "AppData\Roaming\Company\ProductName".
                    _appSettingsPath = Path.Combine(_appSettingsPath, System.Windows.Forms.Application.ProductName);

                    // Create the directory.
                    Directory.CreateDirectory(_appSettingsPath);
                }

                // Return the settings file path.
                return _appSettingsPath;
            }

            // A path set here is used exactly as given. It gets no product-name suffix and no
            // directory creation, and an empty value brings back the default lookup.
            set { _appSettingsPath = value; }
        }

        /// <summary>
        /// The settings file name. This defaults to our <see cref="ApplicationName" /> property followed
        /// by a .Settings extension.
        /// </summary>
        [Browsable(false)]
        public virtual string AppSettingsFile
        {
            get
            {
                // If our settings file name is empty...
                if (string.IsNullOrEmpty(_appSettingsFile))
                {
                    // Return the application name with an extension.
                    _appSettingsFile = ApplicationName + ".Settings";
                }

                // Return our settings file name.
                return _appSettingsFile;
            }

            set { _appSettingsFile = value; }
        }

        /// <summary>
        /// Returns the collection of setting property values for the specified application instance and settings property group.
        /// </summary>
        /// <param name="context">A <see cref="T:System.Configuration.SettingsContext"></see> describing the current application use.</param>
        /// <param name="collection">A <see cref="T:System.Configuration.SettingsPropertyCollection"></see> containing the settings property group whose values are to be retrieved.</param>
        /// <returns>
        /// A <see cref="T:System.Configuration.SettingsPropertyValueCollection"></see> containing the values for the specified settings property group.
        /// </returns>
        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            // Create a new collection of settings property values.
            SettingsPropertyValueCollection propvals = new SettingsPropertyValueCollection();

            // Iterate through the settings to be retrieved.
            foreach (SettingsProperty sett in collection)
            {
                // Create a new setting value.
                SettingsPropertyValue val = new SettingsPropertyValue(sett);

                // Set parameters.
                val.IsDirty = false;
                // The value comes back as its stored string form, and SettingsPropertyValue turns
                // that into the property type. IsDirty false marks it as unchanged since loading.
                val.SerializedValue = GetValue(sett);

                // Add the setting value to the collection.
                propvals.Add(val);
            }

            // Return the values.
            return propvals;
        }

        /// <summary>
        /// Gets the value of the specified setting.
        /// </summary>
        /// <param name="sett">A <see cref="T:System.Configuration.SettingsProperty"></see> that identifies the application settings property containing the value to be retrieved.</param>
        /// <returns>
        /// An <see cref="T:System.Object"></see> containing the value of the specified property setting.
        /// </returns>
        protected virtual object GetValue(SettingsProperty sett)
        {
            try
            {
                // A missing element makes SelectSingleNode return null, and reading InnerText then
                // throws. The catch turns that, or any bad setting name, into the setting's
                // default value.
                return XMLDoc.SelectSingleNode(XMLROOT + "/" + sett.Name).InnerText;
            }
            catch
            {
                // A setting with no default reads as an empty string rather than null.
                if (sett.DefaultValue == null)
                    return string.Empty;
                else
                    return sett.DefaultValue;
            }
        }

        /// <summary>
        /// Gets the value of the save settings setting.
        /// </summary>
        /// <returns>
        /// An <see cref="bool"></see> containing the value of the save settings setting.
        /// </returns>
        private bool GetSaveSettingsValue()
        {
            try
            {
                string result = XMLDoc.SelectSingleNode(XMLROOT + "/" + SAVESETTINGS).InnerText;

                // Only "true" or "1" in any letter case keeps saving on. An empty value, "0", "no"
                // or anything else turns saving off.
                if (String.Compare(result, "true", StringComparison.OrdinalIgnoreCase) == 0 || String.Compare(result, "1", StringComparison.OrdinalIgnoreCase) == 0)
                    return true;
                else
                    return false;

            }
            catch
            {
                // Node doesn't exist, so we will carry out the save and create it
                SetValue(SAVESETTINGS, true);
                // When the switch is absent it is written as True, so it lands in the file on the
                // next save. bool.ToString gives "True", which the check above accepts.
                return true;
            }
        }

        /// <summary>
        /// Sets the values of the specified group of property settings.
        /// </summary>
        /// <param name="context">A <see cref="T:System.Configuration.SettingsContext"></see> describing the current application usage.</param>
        /// <param name="collection">A <see cref="T:System.Configuration.SettingsPropertyValueCollection"></see> representing the group of property settings to set.</param>
        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            // Iterate through the settings to be set.
            foreach (SettingsPropertyValue val in collection)
            {
                // Set the value.
                SetValue(val);
            }

            // Values are always updated in memory first. When the switch is off, only the write to
            // disk is skipped, so the running app still sees its changes.
            try
            {
                // Save our document.

                if (GetSaveSettingsValue() == true)
                    XMLDoc.Save(Path.Combine(AppSettingsPath, AppSettingsFile));
            }
            catch (Exception ex)
            {
                // A failed save is traced and not thrown, so the caller never learns that the file
                // was not written.
                Trace.Write(CustomItems.ErrorHandling.ErrorReporter("SetPropertyValues", ex));
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the value of the specified setting.
        /// </summary>
        /// <param name="val">The setting name and value.</param>
        /// <remarks>
        /// We do not worry about errors here because if there is an error reading the
        /// file, we simply create it anew.
        /// </remarks>
        protected virtual void SetValue(SettingsPropertyValue val)
        {
            SetValue(val.Name, val.SerializedValue);
        }

        /// <summary>
        /// Sets the value of the specified setting.
        /// </summary>
        /// <param name="name">The setting name.</param>
        /// <param name="val">The setting value.</param>
        /// <remarks>
        /// We do not worry about errors here because if there is an error reading the
        /// file, we simply create it anew.
        /// </remarks>
        protected virtual void SetValue(String name, object val)
        {
            // The element we will operate on.
            XmlElement element = null;

            // A name that is not a valid XPath step throws here and leaves the element null.
            try
            {
                // Get the element.
                element = (XmlElement)XMLDoc.SelectSingleNode(XMLROOT + "/" + name);
            }
            catch
            {
                // We don't care if there is an error, because the element is null and we will just
                // create it.
            }

            // When the name is not a valid XML name, CreateElement throws. That is swallowed here,
            // so the value is never stored.
            try
            {
                // If the element exists...
                if (element != null)
                {
                    // If the value is not null...
                    if (val != null)
                    {
                        // Set the value.
                        element.InnerText = val.ToString();
                    }
                    else
                    {
                        // A null value is stored as an empty element. On the next read it comes
                        // back as an empty string, not as the default.
                        element.InnerText = string.Empty;
                    }
                }
                else
                {
                    // Create an element (this triggers a create action).
                    element = XMLDoc.CreateElement(name);

                    // Set the value.
                    if (val != null)
                    {
                        // The value is stored as its ToString text, so GetValue returns a string
                        // to be deserialized by the settings framework.
                        element.InnerText = val.ToString();
                    }
                    else
                    {
                        element.InnerText = string.Empty;

                    }
                    // Add it to the file.
                    XMLDoc.SelectSingleNode(XMLROOT).AppendChild(element);
                }
            }
            catch
            {
                // If we got here, I have no idea what the error could be, but
                // the possibilities are endless.
            }
        }
        #endregion
        #region Private XML Document
        /// <summary>
        /// The XML document containing all of our settings.
        /// </summary>
        private XmlDocument XMLDoc
        {
            get
            {
                // If our XML document is null...
                if (_fileXML == null)
                {
                    try
                    {
                        // Create a new XML document.
                        _fileXML = new XmlDocument();
                        // Clearing the resolver stops Load from fetching external DTDs or entities
                        // named in the settings file, so reading the file never goes outside it.
                        _fileXML.XmlResolver = null;

                        // Load our settings.
                        _fileXML.Load(Path.Combine(AppSettingsPath, AppSettingsFile));
                    }
                    catch
                    {
                        // Create a dummy document with the declaration and root.
                        _fileXML.RemoveAll();
                        XmlDeclaration dec = _fileXML.CreateXmlDeclaration("1.0", null, null);
                        // This branch runs when the file is missing or unreadable. It builds a
                        // fresh document with a declaration and the Settings root, so SetValue
                        // always finds a parent for new elements and reads fall back to defaults.
                        _fileXML.AppendChild(dec);
                        XmlNode newGrandRoot = _fileXML.CreateNode(XmlNodeType.Element, XMLROOT, String.Empty);
                        _fileXML.AppendChild(newGrandRoot);
                    }
                }

                // The document is loaded at most once per provider. Later edits to the file on
                // disk are not picked up until a new provider is created.
                return _fileXML;
            }
        }
        #endregion
    }

}
