namespace FlowMeter.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FlowMeter.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static string Model_InfoAtDiameter {
            get {
                return ResourceManager.GetString("Model_InfoAtDiameter", resourceCulture);
            }
        }
        
        internal static string Model_InfoDiameters {
            get {
                return ResourceManager.GetString("Model_InfoDiameters", resourceCulture);
            }
        }
        
        internal static string Model_InfoLimits {
            get {
                return ResourceManager.GetString("Model_InfoLimits", resourceCulture);
            }
        }
        internal static string Constraint_AccessoryAccessoryMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryAccessoryMismatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryAccessoryNoMatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryAccessoryNoMatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryDPConnMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryDPConnMismatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryFlangeMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryFlangeMismatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryIsoValveMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryIsoValveMismatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryModelMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryModelMismatch", resourceCulture);
            }
        }

        internal static string Constraint_AccessoryPipeMaterialMismatch {
            get {
                return ResourceManager.GetString("Constraint_AccessoryPipeMaterialMismatch", resourceCulture);
            }
        }

        internal static string Constraint_Accessory_GroupMustSelect {
            get {
                return ResourceManager.GetString("Constraint_Accessory_GroupMustSelect", resourceCulture);
            }
        }

        internal static string Constraint_DPConnAccessoryHeadNOTRequired {
            get {
                return ResourceManager.GetString("Constraint_DPConnAccessoryHeadNOTRequired", resourceCulture);
            }
        }

        internal static string Constraint_DPConnAccessoryHeadRequired {
            get {
                return ResourceManager.GetString("Constraint_DPConnAccessoryHeadRequired", resourceCulture);
            }
        }

        internal static string Constraint_DPConnReqd {
            get {
                return ResourceManager.GetString("Constraint_DPConnReqd", resourceCulture);
            }
        }

        internal static string Constraint_FlangeModelIncompatible {
            get {
                return ResourceManager.GetString("Constraint_FlangeModelIncompatible", resourceCulture);
            }
        }

        internal static string Constraint_FlangeRequired {
            get {
                return ResourceManager.GetString("Constraint_FlangeRequired", resourceCulture);
            }
        }

        internal static string Constraint_Inactive {
            get {
                return ResourceManager.GetString("Constraint_Inactive", resourceCulture);
            }
        }

        internal static string Constraint_IsoValveFlangeMismatch {
            get {
                return ResourceManager.GetString("Constraint_IsoValveFlangeMismatch", resourceCulture);
            }
        }

        internal static string Constraint_IsoValveModelMismatch {
            get {
                return ResourceManager.GetString("Constraint_IsoValveModelMismatch", resourceCulture);
            }
        }

        internal static string Constraint_IsoValveReqd {
            get {
                return ResourceManager.GetString("Constraint_IsoValveReqd", resourceCulture);
            }
        }

        internal static string Constraint_MaxDPExceeded {
            get {
                return ResourceManager.GetString("Constraint_MaxDPExceeded", resourceCulture);
            }
        }

        internal static string Constraint_MaxInternalDia {
            get {
                return ResourceManager.GetString("Constraint_MaxInternalDia", resourceCulture);
            }
        }

        internal static string Constraint_MinInternalDia {
            get {
                return ResourceManager.GetString("Constraint_MinInternalDia", resourceCulture);
            }
        }

        internal static string Constraint_ModelPipeFittingMaterialMismatch {
            get {
                return ResourceManager.GetString("Constraint_ModelPipeFittingMaterialMismatch", resourceCulture);
            }
        }

        internal static string Constraint_ModelProbeMaterialMismatch {
            get {
                return ResourceManager.GetString("Constraint_ModelProbeMaterialMismatch", resourceCulture);
            }
        }

        internal static string Constraint_NormalVInCritical {
            get {
                return ResourceManager.GetString("Constraint_NormalVInCritical", resourceCulture);
            }
        }

        internal static string Constraint_PipeFittingsMaterial {
            get {
                return ResourceManager.GetString("Constraint_PipeFittingsMaterial", resourceCulture);
            }
        }

        internal static string Constraint_PressureExceeded {
            get {
                return ResourceManager.GetString("Constraint_PressureExceeded", resourceCulture);
            }
        }

        internal static string Constraint_ProbeMaterial {
            get {
                return ResourceManager.GetString("Constraint_ProbeMaterial", resourceCulture);
            }
        }

        internal static string Constraint_ProbeMaterialMismatch {
            get {
                return ResourceManager.GetString("Constraint_ProbeMaterialMismatch", resourceCulture);
            }
        }

        internal static string Constraint_TemperatureExceeded {
            get {
                return ResourceManager.GetString("Constraint_TemperatureExceeded", resourceCulture);
            }
        }

        internal static string Error_CriticalVLVH {
            get {
                return ResourceManager.GetString("Error_CriticalVLVH", resourceCulture);
            }
        }

        internal static string Error_Density {
            get {
                return ResourceManager.GetString("Error_Density", resourceCulture);
            }
        }

        internal static string Error_FlowGraphFailure {
            get {
                return ResourceManager.GetString("Error_FlowGraphFailure", resourceCulture);
            }
        }

        internal static string Error_Fluid {
            get {
                return ResourceManager.GetString("Error_Fluid", resourceCulture);
            }
        }

        internal static string Error_KFactor {
            get {
                return ResourceManager.GetString("Error_KFactor", resourceCulture);
            }
        }

        internal static string Error_ModelCode {
            get {
                return ResourceManager.GetString("Error_ModelCode", resourceCulture);
            }
        }

        internal static string Error_PipeDimensions {
            get {
                return ResourceManager.GetString("Error_PipeDimensions", resourceCulture);
            }
        }

        internal static string Error_Pressure {
            get {
                return ResourceManager.GetString("Error_Pressure", resourceCulture);
            }
        }

        internal static string Error_Temperature {
            get {
                return ResourceManager.GetString("Error_Temperature", resourceCulture);
            }
        }

        internal static string Error_UnsupportedLength {
            get {
                return ResourceManager.GetString("Error_UnsupportedLength", resourceCulture);
            }
        }

        internal static string Error_ZFactor {
            get {
                return ResourceManager.GetString("Error_ZFactor", resourceCulture);
            }
        }

        internal static string Graph_AxisDP {
            get {
                return ResourceManager.GetString("Graph_AxisDP", resourceCulture);
            }
        }

        internal static string Graph_AxisFlow {
            get {
                return ResourceManager.GetString("Graph_AxisFlow", resourceCulture);
            }
        }

        internal static string Graph_DP {
            get {
                return ResourceManager.GetString("Graph_DP", resourceCulture);
            }
        }

        internal static string Graph_FlowMaximumLabel {
            get {
                return ResourceManager.GetString("Graph_FlowMaximumLabel", resourceCulture);
            }
        }

        internal static string Graph_FlowMeterMaxLabel {
            get {
                return ResourceManager.GetString("Graph_FlowMeterMaxLabel", resourceCulture);
            }
        }

        internal static string Graph_FlowMinimumLabel {
            get {
                return ResourceManager.GetString("Graph_FlowMinimumLabel", resourceCulture);
            }
        }

        internal static string Graph_FlowNormalLabel {
            get {
                return ResourceManager.GetString("Graph_FlowNormalLabel", resourceCulture);
            }
        }

        internal static string Graph_MaxDPArrow {
            get {
                return ResourceManager.GetString("Graph_MaxDPArrow", resourceCulture);
            }
        }

        internal static string Graph_MaxDPRegion {
            get {
                return ResourceManager.GetString("Graph_MaxDPRegion", resourceCulture);
            }
        }

        internal static string Graph_MinDPRegion {
            get {
                return ResourceManager.GetString("Graph_MinDPRegion", resourceCulture);
            }
        }

        internal static string Graph_ResonanceRegion {
            get {
                return ResourceManager.GetString("Graph_ResonanceRegion", resourceCulture);
            }
        }

        internal static string Graph_TitleDP {
            get {
                return ResourceManager.GetString("Graph_TitleDP", resourceCulture);
            }
        }

        internal static string SAP_AdditionalInfo1 {
            get {
                return ResourceManager.GetString("SAP_AdditionalInfo1", resourceCulture);
            }
        }

        internal static string SAP_AdditionalInfo2 {
            get {
                return ResourceManager.GetString("SAP_AdditionalInfo2", resourceCulture);
            }
        }
    }
}
