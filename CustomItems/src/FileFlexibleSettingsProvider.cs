using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace CustomItems
{
	/// <summary>
	/// Saves and loads configuration settings to and from an XML file on disk. This is used instead of 
	/// local settings, for semi-backwards compatibility, and to fix the annoying problem of the LocalUser
	/// settings moving every time the Company Name or Product name changes
	/// </summary>
	public class FileFlexibleSettingsProvider : SettingsProvider
	{
		#region Constants

		/// <summary>
		/// Root element name. Each setting is a direct child read and written through the XPath
		/// "Settings/&lt;name&gt;", so a name that is not a valid XML element name falls back to
		/// its default and is never stored.
		/// </summary>
		private const string XMLROOT = "Settings";

		/// <summary>
		/// When this variable names a folder, settings go there instead of the user's application
		/// data.
		/// </summary>
		private const string U3APPDATAPATH = "U3_APP_DATA_PATH";

        /// <summary>
        /// Kept in the same file as the other settings; decides whether SetPropertyValues writes
        /// the file to disk.
        /// </summary>
        public const string SAVESETTINGS = "SaveSettings";

		#endregion

		#region Private field declarations

		private string _appName = string.Empty;

		private string _appSettingsPath = string.Empty;

		private string _appSettingsFile = string.Empty;

		private XmlDocument _fileXML;

		#endregion

		#region Property Initialization

		/// <summary>
		/// Initialize this object.
		/// </summary>
		/// <param name="name">Not used; the application name is passed on instead.</param>
		/// <param name="config"></param>
		public override void Initialize(string name, System.Collections.Specialized.NameValueCollection config)
		{
			// Call the base class.
			base.Initialize(ApplicationName, config);
		}

		public override string Name
		{
			get { return "FileFlexibleSettingsProvider"; }
		}

		#endregion Property Initialization

		#region Property Accessors

		/// <summary>
		/// Gets the name of the application. This defaults to the
		/// product name. If a value has been set, that value is returned.
		/// </summary>
		/// <value></value>
		/// <returns>The name of the application using the application settings service.</returns>
		public override string ApplicationName
		{
			get
			{
				// An empty assigned name counts as unset, and ProductName is read again on every
				// call.
				if (string.IsNullOrEmpty(_appName))
				{
					return Application.ProductName;
				}
				return _appName;
			}
			set
			{
				_appName = value;
			}
		}

		/// <summary>
		/// Gets the path on disk for the file. This is only a directory.
		/// <example>c:\documents and setting\username\application data\CompanyName\ProductName\.</example>
		/// </summary>
		/// <value>The path to the file.</value>
		public virtual string AppSettingsPath
		{
			get
			{
				// Resolved once. A path assigned through the setter is returned as given, with no
				// ProductName appended and no folder created; assigning an empty string makes the
				// next read resolve it again.
				if (string.IsNullOrEmpty(_appSettingsPath))
				{
					try
					{
						// Any failure reading the variable leaves the path empty, so the
						// application-data folder is used.
						_appSettingsPath = Environment.GetEnvironmentVariable(U3APPDATAPATH);
					}
					catch
					{
					}

					if (string.IsNullOrEmpty(_appSettingsPath))
					{
						_appSettingsPath = Path.Combine(
							Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
							Application.CompanyName);
					}

					// ProductName is appended in both cases, e.g. X:\Data becomes
					// X:\Data\<ProductName>.
					_appSettingsPath = Path.Combine(
						_appSettingsPath,
						Application.ProductName);

					// make sure path exists
					Directory.CreateDirectory(_appSettingsPath);
				}
				return _appSettingsPath;
			}
			set
			{
				_appSettingsPath = value;
			}
		}

		/// <summary>
		/// Gets or sets the name of the XML file that the application settings are saved to.
		/// <remarks>If left blank <example><i>ApplicationName</i>.Settings</example> will be used.</remarks>
		/// </summary>
		/// <value>The file possibly containing the XML settings.</value>
		public virtual string AppSettingsFile
		{
			get
			{
				if (string.IsNullOrEmpty(_appSettingsFile))
				{
					// Cached on first read, so a later change to ApplicationName does not rename
					// the file.
					_appSettingsFile = ApplicationName + ".Settings";
				}
				return _appSettingsFile;
			}
			set
			{
				_appSettingsFile = value;
			}
		}

		#endregion Property Accessors

		#region Public Methods

		/// <summary>
		/// Returns the collection of settings property values for the specified application instance and settings property group.
		/// </summary>
		/// <param name="context">A <see cref="T:System.Configuration.SettingsContext"/> describing the current application use.</param>
		/// <param name="collection">A <see cref="T:System.Configuration.SettingsPropertyCollection"/> containing the settings property group whose values are to be retrieved.</param>
		/// <returns>A <see cref="T:System.Configuration.SettingsPropertyValueCollection"/> containing the values for the specified settings property group.</returns>
		/// <remarks>Individual property items are XmlNode.InnerText.</remarks>
		public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
		{
			SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
			SettingsPropertyValue value;

			foreach (SettingsProperty sett in collection)
			{
				value = new SettingsPropertyValue(sett);
				// Freshly loaded values start clean; SerializedValue holds text that the settings
				// framework deserializes per property.
				value.IsDirty = false;
				value.SerializedValue = GetValue(sett);
				values.Add(value);
			}

			return values;
		}

		/// <summary>
		/// Gets a setting for a specified SettingsProperty
		/// </summary>
		/// <param name="sett">The property to read.</param>
		/// <returns>The object that was read.</returns>
		protected virtual object GetValue(SettingsProperty sett)
		{
			try
			{
				// A missing element makes the InnerText access throw, which falls back to the
				// default. An existing empty element returns an empty string, not the default.
				return XMLDoc.SelectSingleNode(XMLROOT + "/" + sett.Name).InnerText;
			}
			catch
			{
				if (sett.DefaultValue == null)
				{
					return string.Empty;
				}
				else
				{
					return sett.DefaultValue;
				}
			}
		}

		/// <summary>
		/// Gets the SaveSettings value. True is returned if the current value saved is an bool true value.
		/// False is return in all other cases.
		/// </summary>
		/// <returns>True is returned if the current value saved is an bool true value. False is return in all other cases.</returns>
		private bool GetSaveSettingsValue()
		{
			// read in SaveSettings setting
			try
			{
				string txt = XMLDoc.SelectSingleNode(XMLROOT + "/" + SAVESETTINGS).InnerText;
				// Only "true" or "1", ignoring case, enable saving; any other text disables it.
				if (
					String.Compare(txt, "true", StringComparison.OrdinalIgnoreCase) == 0 ||
					String.Compare(txt, "1", StringComparison.OrdinalIgnoreCase) == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				// With no flag yet, it is added as true, so the first save happens and writes the
				// flag too.
				SetValue(SAVESETTINGS, true);
				return true;
			}
		}

		/// <summary>
		/// Sets the value of the specified group of property settings.
		/// </summary>
		/// <param name="context">A <see cref="T:System.Configuration.SettingsContext"/> describing the current application usage.</param>
		/// <param name="collection">A <see cref="T:System.Configuration.SettingsPropertyValueCollection"/> representing the group of property settings to set.</param>
		public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
		{
			// Iterate through the settings to be stored
			foreach (SettingsPropertyValue val in collection)
			{
				// Values reach the in-memory document before the flag is read, so a SaveSettings
				// value in this same collection decides this save.
				SetValue(val);
			}
			// Update XML file if SaveSettings is true
			try
			{
				if (GetSaveSettingsValue())
				{
					XMLDoc.Save(Path.Combine(AppSettingsPath, AppSettingsFile));
				}
			}
			catch (Exception ex)
			{
				// Save failures are traced, not thrown; the in-memory values stay current for this
				// run.
				Trace.Write(ErrorHandling.ErrorReporter("SetPropertyValues", ex));
			}
		}

		#endregion Public Methods

		#region Support Routines

		/// <summary>
		/// Sets a configuration setting value to the XmlDocument.
		/// </summary>
		/// <param name="val">The <see cref="T:System.Configuration.SettingsPropertyValue"/> to write.</param>
		protected virtual void SetValue(SettingsPropertyValue val)
		{
			SetValue(val.Name, val.SerializedValue);
		}

		/// <summary>
		/// Sets a configuration setting value to the XmlDocument.
		/// </summary>
		/// <param name="name">A setting Name (<see langword="string"/>).</param>
		/// <param name="val"> A value (<see langword="object"/>).</param>
		protected virtual void SetValue(string name, object val)
		{
			XmlElement node = null;
			try
			{
				node = (XmlElement)XMLDoc.SelectSingleNode(XMLROOT + "/" + name);
			}
			catch
			{
			}

			try 
			{
				if (node != null) 
				{
					if (val != null) 
					{
						node.InnerText = val.ToString();
					}
					else 
					{
						// A null value is stored as empty text and later reads back as an empty
						// string rather than the default.
						node.InnerText = string.Empty;
					}
				}
				else 
				{
					node = XMLDoc.CreateElement(name);
					if (val != null) 
					{
						node.InnerText = val.ToString();
					}
					else 
					{
						node.InnerText = string.Empty;
					}
					// If the loaded file has a different root element, this throws and is ignored,
					// so the value is not stored.
					XMLDoc.SelectSingleNode(XMLROOT).AppendChild(node);
				}
			}
			catch
			{
				//ignore
			}
		}

		private XmlDocument XMLDoc
		{
			get
			{
				// The file is read only once per provider instance; later changes on disk are not
				// seen.
				if (_fileXML == null)
				{
					try
					{
						_fileXML = new XmlDocument();
						// With no resolver, loading never fetches external DTDs or entities.
						_fileXML.XmlResolver = null;
						_fileXML.Load(Path.Combine(AppSettingsPath, AppSettingsFile));
					}
					catch
					{   
						// Create the declaration section.             
						_fileXML.RemoveAll();
						XmlDeclaration newChild = _fileXML.CreateXmlDeclaration("1.0", null, null);
						// A missing or unreadable file gives a fresh document holding only a
						// declaration and the Settings root.
						_fileXML.AppendChild(newChild);
						// Create the root element and add it to the document.
						XmlNode root = _fileXML.CreateNode(XmlNodeType.Element, XMLROOT, string.Empty);
						_fileXML.AppendChild(root);
					}
				}
				return _fileXML;
			}
		}

		#endregion Support Routines
	}
}
