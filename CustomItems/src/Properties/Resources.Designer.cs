namespace CustomItems.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CustomItems.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string DataFileCreated {
            get {
                return ResourceManager.GetString("DataFileCreated", resourceCulture);
            }
        }
        
        internal static string DataFileUpdated {
            get {
                return ResourceManager.GetString("DataFileUpdated", resourceCulture);
            }
        }
        
        internal static string DataFileVersion {
            get {
                return ResourceManager.GetString("DataFileVersion", resourceCulture);
            }
        }
        
        internal static string DataFileStored {
            get {
                return ResourceManager.GetString("DataFileStored", resourceCulture);
            }
        }
        
        internal static string DataFileLastModifiedDate {
            get {
                return ResourceManager.GetString("DataFileLastModifiedDate", resourceCulture);
            }
        }
    }
}
