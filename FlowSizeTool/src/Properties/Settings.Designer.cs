namespace FlowSizeTool.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        CustomItems.FileFlexibleSettingsProvider _csp = new CustomItems.FileFlexibleSettingsProvider();
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings()
        {
            this.Providers.Add(_csp);
            foreach (global::System.Configuration.SettingsProperty sp in this.Properties)
            { 
                sp.Provider = _csp;
            }
        }
        
        public string AppSettingsPath {
            get {
                return _csp.AppSettingsPath;
            }
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Configuration.SettingsDescriptionAttribute("Where the Config data is stored")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ProbeConfigDataDir {
            get {
                return ((string)(this["ProbeConfigDataDir"]));
            }
            set {
                this["ProbeConfigDataDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("bar [A]")]
        [global::System.Configuration.SettingsDescriptionAttribute("Pressure units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PressureUnits {
            get {
                return ((string)(this["PressureUnits"]));
            }
            set {
                this["PressureUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("m³/h")]
        [global::System.Configuration.SettingsDescriptionAttribute("Flow units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FlowUnits {
            get {
                return ((string)(this["FlowUnits"]));
            }
            set {
                this["FlowUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("°C")]
        [global::System.Configuration.SettingsDescriptionAttribute("Temperature units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TemperatureUnits {
            get {
                return ((string)(this["TemperatureUnits"]));
            }
            set {
                this["TemperatureUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("kg/m³")]
        [global::System.Configuration.SettingsDescriptionAttribute("Density units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DensityUnits {
            get {
                return ((string)(this["DensityUnits"]));
            }
            set {
                this["DensityUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mm")]
        [global::System.Configuration.SettingsDescriptionAttribute("Length units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LengthUnits {
            get {
                return ((string)(this["LengthUnits"]));
            }
            set {
                this["LengthUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsDescriptionAttribute("Whether to copy units from previous part or use default units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool UseDefaultUnitsForNewPart {
            get {
                return ((bool)(this["UseDefaultUnitsForNewPart"]));
            }
            set {
                this["UseDefaultUnitsForNewPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point MainWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["MainWindowLocation"]));
            }
            set {
                this["MainWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size MainWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["MainWindowSize"]));
            }
            set {
                this["MainWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MRU1 {
            get {
                return ((string)(this["MRU1"]));
            }
            set {
                this["MRU1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MRU2 {
            get {
                return ((string)(this["MRU2"]));
            }
            set {
                this["MRU2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MRU3 {
            get {
                return ((string)(this["MRU3"]));
            }
            set {
                this["MRU3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MRU4 {
            get {
                return ((string)(this["MRU4"]));
            }
            set {
                this["MRU4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Tracing {
            get {
                return ((bool)(this["Tracing"]));
            }
            set {
                this["Tracing"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ViewDesign {
            get {
                return ((bool)(this["ViewDesign"]));
            }
            set {
                this["ViewDesign"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ViewResults {
            get {
                return ((bool)(this["ViewResults"]));
            }
            set {
                this["ViewResults"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ViewSplitterWidthDesignResults {
            get {
                return ((int)(this["ViewSplitterWidthDesignResults"]));
            }
            set {
                this["ViewSplitterWidthDesignResults"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("125")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ViewSplitterWidthDesign {
            get {
                return ((int)(this["ViewSplitterWidthDesign"]));
            }
            set {
                this["ViewSplitterWidthDesign"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Language {
            get {
                return ((int)(this["Language"]));
            }
            set {
                this["Language"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mbar")]
        [global::System.Configuration.SettingsDescriptionAttribute("DP units")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DPUnits {
            get {
                return ((string)(this["DPUnits"]));
            }
            set {
                this["DPUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mm")]
        [global::System.Configuration.SettingsDescriptionAttribute("Length units used for results and other output")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LengthOutputUnits {
            get {
                return ((string)(this["LengthOutputUnits"]));
            }
            set {
                this["LengthOutputUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.SettingsDescriptionAttribute("Whether we\'re saving settings or not")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool SaveSettings {
            get {
                return ((bool)(this["SaveSettings"]));
            }
            set {
                this["SaveSettings"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("m/s")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string VelocityUnits {
            get {
                return ((string)(this["VelocityUnits"]));
            }
            set {
                this["VelocityUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("mbar")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string PressureLossOutputUnits {
            get {
                return ((string)(this["PressureLossOutputUnits"]));
            }
            set {
                this["PressureLossOutputUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.SettingsDescriptionAttribute("Density formatting string")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DensityFormat {
            get {
                return ((int)(this["DensityFormat"]));
            }
            set {
                this["DensityFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Configuration.SettingsDescriptionAttribute("DP formatting string")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int DPFormat {
            get {
                return ((int)(this["DPFormat"]));
            }
            set {
                this["DPFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        [global::System.Configuration.SettingsDescriptionAttribute("Flow formatting string")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FlowFormat {
            get {
                return ((int)(this["FlowFormat"]));
            }
            set {
                this["FlowFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int KFactorFormat {
            get {
                return ((int)(this["KFactorFormat"]));
            }
            set {
                this["KFactorFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int LengthFormat {
            get {
                return ((int)(this["LengthFormat"]));
            }
            set {
                this["LengthFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PercentageFormat {
            get {
                return ((int)(this["PercentageFormat"]));
            }
            set {
                this["PercentageFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int TemperatureFormat {
            get {
                return ((int)(this["TemperatureFormat"]));
            }
            set {
                this["TemperatureFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int VelocityFormat {
            get {
                return ((int)(this["VelocityFormat"]));
            }
            set {
                this["VelocityFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ZFactorFormat {
            get {
                return ((int)(this["ZFactorFormat"]));
            }
            set {
                this["ZFactorFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int PressureFormat {
            get {
                return ((int)(this["PressureFormat"]));
            }
            set {
                this["PressureFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool AutomaticCalc {
            get {
                return ((bool)(this["AutomaticCalc"]));
            }
            set {
                this["AutomaticCalc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point DescriptionWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["DescriptionWindowLocation"]));
            }
            set {
                this["DescriptionWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size DescriptionWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["DescriptionWindowSize"]));
            }
            set {
                this["DescriptionWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DescriptionWindowVisible {
            get {
                return ((bool)(this["DescriptionWindowVisible"]));
            }
            set {
                this["DescriptionWindowVisible"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point EditorWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["EditorWindowLocation"]));
            }
            set {
                this["EditorWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size EditorWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["EditorWindowSize"]));
            }
            set {
                this["EditorWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool EditorControlChars {
            get {
                return ((bool)(this["EditorControlChars"]));
            }
            set {
                this["EditorControlChars"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OverrideBusinessRules {
            get {
                return ((int)(this["OverrideBusinessRules"]));
            }
            set {
                this["OverrideBusinessRules"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point PipeSizesWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["PipeSizesWindowLocation"]));
            }
            set {
                this["PipeSizesWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size PipeSizesWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["PipeSizesWindowSize"]));
            }
            set {
                this["PipeSizesWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FluidMixtureWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["FluidMixtureWindowLocation"]));
            }
            set {
                this["FluidMixtureWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size FluidMixtureWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["FluidMixtureWindowSize"]));
            }
            set {
                this["FluidMixtureWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size BusinessRuleWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["BusinessRuleWindowSize"]));
            }
            set {
                this["BusinessRuleWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point BusinessRuleWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["BusinessRuleWindowLocation"]));
            }
            set {
                this["BusinessRuleWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("cP")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ViscosityUnits {
            get {
                return ((string)(this["ViscosityUnits"]));
            }
            set {
                this["ViscosityUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserDisplayName {
            get {
                return ((string)(this["UserDisplayName"]));
            }
            set {
                this["UserDisplayName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserPhoneNumber {
            get {
                return ((string)(this["UserPhoneNumber"]));
            }
            set {
                this["UserPhoneNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserEmailAddress {
            get {
                return ((string)(this["UserEmailAddress"]));
            }
            set {
                this["UserEmailAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserFaxNumber {
            get {
                return ((string)(this["UserFaxNumber"]));
            }
            set {
                this["UserFaxNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ViscosityFormat {
            get {
                return ((int)(this["ViscosityFormat"]));
            }
            set {
                this["ViscosityFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("90 days")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string QuoteValidity {
            get {
                return ((string)(this["QuoteValidity"]));
            }
            set {
                this["QuoteValidity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4 - 6 weeks")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string QuoteDeliveryEstimate {
            get {
                return ((string)(this["QuoteDeliveryEstimate"]));
            }
            set {
                this["QuoteDeliveryEstimate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point GraphWindowLocation {
            get {
                return ((global::System.Drawing.Point)(this["GraphWindowLocation"]));
            }
            set {
                this["GraphWindowLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Size GraphWindowSize {
            get {
                return ((global::System.Drawing.Size)(this["GraphWindowSize"]));
            }
            set {
                this["GraphWindowSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ApplicationVersion {
            get {
                return ((string)(this["ApplicationVersion"]));
            }
            set {
                this["ApplicationVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool GraphGrid {
            get {
                return ((bool)(this["GraphGrid"]));
            }
            set {
                this["GraphGrid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool GraphRegions {
            get {
                return ((bool)(this["GraphRegions"]));
            }
            set {
                this["GraphRegions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool GraphLegend {
            get {
                return ((bool)(this["GraphLegend"]));
            }
            set {
                this["GraphLegend"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool GraphMaxDP {
            get {
                return ((bool)(this["GraphMaxDP"]));
            }
            set {
                this["GraphMaxDP"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("kg")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string MassUnits {
            get {
                return ((string)(this["MassUnits"]));
            }
            set {
                this["MassUnits"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MassFormat {
            get {
                return ((int)(this["MassFormat"]));
            }
            set {
                this["MassFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DefaultQuoteTemplate {
            get {
                return ((string)(this["DefaultQuoteTemplate"]));
            }
            set {
                this["DefaultQuoteTemplate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AutoUpdateDaysBetweenChecks {
            get {
                return ((int)(this["AutoUpdateDaysBetweenChecks"]));
            }
            set {
                this["AutoUpdateDaysBetweenChecks"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ViewHorizontal {
            get {
                return ((bool)(this["ViewHorizontal"]));
            }
            set {
                this["ViewHorizontal"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool PartNumberInSAPFormat {
            get {
                return ((bool)(this["PartNumberInSAPFormat"]));
            }
            set {
                this["PartNumberInSAPFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string LetterHeadTemplateFile {
            get {
                return ((string)(this["LetterHeadTemplateFile"]));
            }
            set {
                this["LetterHeadTemplateFile"] = value;
            }
        }
    }
}
