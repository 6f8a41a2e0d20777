#pragma warning disable 1591

namespace FlowMeter {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProbePart")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProbePart : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProbePartNumberDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnDisplayIndex = base.Columns["DisplayIndex"];
                this.columnFluidName = base.Columns["FluidName"];
                this.columnFluidCategory = base.Columns["FluidCategory"];
                this.columnOperatingPressure = base.Columns["OperatingPressure"];
                this.columnOperatingPressureUnits = base.Columns["OperatingPressureUnits"];
                this.columnOperatingPressureBarA = base.Columns["OperatingPressureBarA"];
                this.columnOperatingTemperature = base.Columns["OperatingTemperature"];
                this.columnOperatingTemperatureUnits = base.Columns["OperatingTemperatureUnits"];
                this.columnOperatingTemperatureDegC = base.Columns["OperatingTemperatureDegC"];
                this.columnOperatingDensity = base.Columns["OperatingDensity"];
                this.columnOperatingDensityUnits = base.Columns["OperatingDensityUnits"];
                this.columnOperatingDensityAsPerUser = base.Columns["OperatingDensityAsPerUser"];
                this.columnOperatingDensityUnitsAsPerUser = base.Columns["OperatingDensityUnitsAsPerUser"];
                this.columnOperatingViscosity = base.Columns["OperatingViscosity"];
                this.columnOperatingViscosityUnits = base.Columns["OperatingViscosityUnits"];
                this.columnZFactor = base.Columns["ZFactor"];
                this.columnUserZFactor = base.Columns["UserZFactor"];
                this.columnMeterMaxFlow = base.Columns["MeterMaxFlow"];
                this.columnMeterMaxFlowUnits = base.Columns["MeterMaxFlowUnits"];
                this.columnMaximumFlow = base.Columns["MaximumFlow"];
                this.columnMaximumFlowUnits = base.Columns["MaximumFlowUnits"];
                this.columnNormalFlow = base.Columns["NormalFlow"];
                this.columnNormalFlowUnits = base.Columns["NormalFlowUnits"];
                this.columnMinimumFlow = base.Columns["MinimumFlow"];
                this.columnMinimumFlowUnits = base.Columns["MinimumFlowUnits"];
                this.columnPipeIsCircular = base.Columns["PipeIsCircular"];
                this.columnPipeDiameterOrHeight = base.Columns["PipeDiameterOrHeight"];
                this.columnPipeDiameterOrHeightUnits = base.Columns["PipeDiameterOrHeightUnits"];
                this.columnPipeRectangularWidth = base.Columns["PipeRectangularWidth"];
                this.columnPipeRectangularWidthUnits = base.Columns["PipeRectangularWidthUnits"];
                this.columnPipeOutsideMeasurement = base.Columns["PipeOutsideMeasurement"];
                this.columnPipeOutsideMeasurementUnits = base.Columns["PipeOutsideMeasurementUnits"];
                this.columnPipeWallThickness = base.Columns["PipeWallThickness"];
                this.columnPipeWallThicknessUnits = base.Columns["PipeWallThicknessUnits"];
                this.columnPipeSO = base.Columns["PipeSO"];
                this.columnPipeSOUnits = base.Columns["PipeSOUnits"];
                this.columnUserSO = base.Columns["UserSO"];
                this.columnPipeLV = base.Columns["PipeLV"];
                this.columnPipeLVUnits = base.Columns["PipeLVUnits"];
                this.columnUserLV = base.Columns["UserLV"];
                this.columnDPatMeterMax = base.Columns["DPatMeterMax"];
                this.columnDPatMax = base.Columns["DPatMax"];
                this.columnDPatNormal = base.Columns["DPatNormal"];
                this.columnDPatMin = base.Columns["DPatMin"];
                this.columnDPUnits = base.Columns["DPUnits"];
                this.columnPressureLossatMeterMax = base.Columns["PressureLossatMeterMax"];
                this.columnPressureLossatMax = base.Columns["PressureLossatMax"];
                this.columnPressureLossAtNormal = base.Columns["PressureLossAtNormal"];
                this.columnPressureLossAtMin = base.Columns["PressureLossAtMin"];
                this.columnPressureLossOutputUnits = base.Columns["PressureLossOutputUnits"];
                this.columnUnsupportedLength = base.Columns["UnsupportedLength"];
                this.columnUserUnsupportedLength = base.Columns["UserUnsupportedLength"];
                this.columnInsertedLength = base.Columns["InsertedLength"];
                this.columnUserInsertedLength = base.Columns["UserInsertedLength"];
                this.columnRetractedLength = base.Columns["RetractedLength"];
                this.columnUserRetractedLength = base.Columns["UserRetractedLength"];
                this.columnLengthOutputUnits = base.Columns["LengthOutputUnits"];
                this.columnMeterMaxV = base.Columns["MeterMaxV"];
                this.columnMaxV = base.Columns["MaxV"];
                this.columnNormalV = base.Columns["NormalV"];
                this.columnMinimumV = base.Columns["MinimumV"];
                this.columnCriticalVH = base.Columns["CriticalVH"];
                this.columnCriticalVL = base.Columns["CriticalVL"];
                this.columnVelocityOutputUnits = base.Columns["VelocityOutputUnits"];
                this.columnKFactor = base.Columns["KFactor"];
                this.columnUserKFactor = base.Columns["UserKFactor"];
                this.columnMaxDP = base.Columns["MaxDP"];
                this.columnModel_ModelCode = base.Columns["Model_ModelCode"];
                this.columnModel_InternalDiameter = base.Columns["Model_InternalDiameter"];
                this.columnModel_WallThickness = base.Columns["Model_WallThickness"];
                this.columnModel_ProbeMaterial = base.Columns["Model_ProbeMaterial"];
                this.columnModel_IsoValve = base.Columns["Model_IsoValve"];
                this.columnModel_PipeMaterial = base.Columns["Model_PipeMaterial"];
                this.columnModel_DPConnection = base.Columns["Model_DPConnection"];
                this.columnModel_Flange = base.Columns["Model_Flange"];
                this.columnFullPartNumber = base.Columns["FullPartNumber"];
                this.columnAdditionalPartNumberInfo = base.Columns["AdditionalPartNumberInfo"];
                this.columnModel_DescriptionHTML = base.Columns["Model_DescriptionHTML"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnEstimatedMass = base.Columns["EstimatedMass"];
                this.columnEstimatedMassUnits = base.Columns["EstimatedMassUnits"];
                this.columnDrawingRef = base.Columns["DrawingRef"];
                this.columnQuotationNotes = base.Columns["QuotationNotes"];
                this.columnCalculationNotes = base.Columns["CalculationNotes"];
                this.columnSpecificationNotes = base.Columns["SpecificationNotes"];
                this.columnPrivateNotes = base.Columns["PrivateNotes"];
                this.columnCostPrice = base.Columns["CostPrice"];
                this.columnListPrice = base.Columns["ListPrice"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnSellPrice = base.Columns["SellPrice"];
                this.columnComputationMessages = base.Columns["ComputationMessages"];
                this.columnErrorMessages = base.Columns["ErrorMessages"];
                this.columnWarningMessages = base.Columns["WarningMessages"];
                this.columnInfoMessages = base.Columns["InfoMessages"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnPK = new global::System.Data.DataColumn("PK", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPK);
                this.columnDisplayIndex = new global::System.Data.DataColumn("DisplayIndex", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayIndex);
                this.columnFluidName = new global::System.Data.DataColumn("FluidName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFluidName);
                this.columnFluidCategory = new global::System.Data.DataColumn("FluidCategory", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFluidCategory);
                this.columnOperatingPressure = new global::System.Data.DataColumn("OperatingPressure", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingPressure);
                this.columnOperatingPressureUnits = new global::System.Data.DataColumn("OperatingPressureUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingPressureUnits);
                this.columnOperatingPressureBarA = new global::System.Data.DataColumn("OperatingPressureBarA", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingPressureBarA);
                this.columnOperatingTemperature = new global::System.Data.DataColumn("OperatingTemperature", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingTemperature);
                this.columnOperatingTemperatureUnits = new global::System.Data.DataColumn("OperatingTemperatureUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingTemperatureUnits);
                this.columnOperatingTemperatureDegC = new global::System.Data.DataColumn("OperatingTemperatureDegC", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingTemperatureDegC);
                this.columnOperatingDensity = new global::System.Data.DataColumn("OperatingDensity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingDensity);
                this.columnOperatingDensityUnits = new global::System.Data.DataColumn("OperatingDensityUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingDensityUnits);
                this.columnOperatingDensityAsPerUser = new global::System.Data.DataColumn("OperatingDensityAsPerUser", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingDensityAsPerUser);
                this.columnOperatingDensityUnitsAsPerUser = new global::System.Data.DataColumn("OperatingDensityUnitsAsPerUser", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingDensityUnitsAsPerUser);
                this.columnOperatingViscosity = new global::System.Data.DataColumn("OperatingViscosity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingViscosity);
                this.columnOperatingViscosityUnits = new global::System.Data.DataColumn("OperatingViscosityUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperatingViscosityUnits);
                this.columnZFactor = new global::System.Data.DataColumn("ZFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZFactor);
                this.columnUserZFactor = new global::System.Data.DataColumn("UserZFactor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserZFactor);
                this.columnMeterMaxFlow = new global::System.Data.DataColumn("MeterMaxFlow", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeterMaxFlow);
                this.columnMeterMaxFlowUnits = new global::System.Data.DataColumn("MeterMaxFlowUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeterMaxFlowUnits);
                this.columnMaximumFlow = new global::System.Data.DataColumn("MaximumFlow", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumFlow);
                this.columnMaximumFlowUnits = new global::System.Data.DataColumn("MaximumFlowUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumFlowUnits);
                this.columnNormalFlow = new global::System.Data.DataColumn("NormalFlow", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormalFlow);
                this.columnNormalFlowUnits = new global::System.Data.DataColumn("NormalFlowUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormalFlowUnits);
                this.columnMinimumFlow = new global::System.Data.DataColumn("MinimumFlow", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumFlow);
                this.columnMinimumFlowUnits = new global::System.Data.DataColumn("MinimumFlowUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumFlowUnits);
                this.columnPipeIsCircular = new global::System.Data.DataColumn("PipeIsCircular", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeIsCircular);
                this.columnPipeDiameterOrHeight = new global::System.Data.DataColumn("PipeDiameterOrHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeDiameterOrHeight);
                this.columnPipeDiameterOrHeightUnits = new global::System.Data.DataColumn("PipeDiameterOrHeightUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeDiameterOrHeightUnits);
                this.columnPipeRectangularWidth = new global::System.Data.DataColumn("PipeRectangularWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeRectangularWidth);
                this.columnPipeRectangularWidthUnits = new global::System.Data.DataColumn("PipeRectangularWidthUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeRectangularWidthUnits);
                this.columnPipeOutsideMeasurement = new global::System.Data.DataColumn("PipeOutsideMeasurement", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutsideMeasurement);
                this.columnPipeOutsideMeasurementUnits = new global::System.Data.DataColumn("PipeOutsideMeasurementUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeOutsideMeasurementUnits);
                this.columnPipeWallThickness = new global::System.Data.DataColumn("PipeWallThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeWallThickness);
                this.columnPipeWallThicknessUnits = new global::System.Data.DataColumn("PipeWallThicknessUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeWallThicknessUnits);
                this.columnPipeSO = new global::System.Data.DataColumn("PipeSO", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSO);
                this.columnPipeSOUnits = new global::System.Data.DataColumn("PipeSOUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeSOUnits);
                this.columnUserSO = new global::System.Data.DataColumn("UserSO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserSO);
                this.columnPipeLV = new global::System.Data.DataColumn("PipeLV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeLV);
                this.columnPipeLVUnits = new global::System.Data.DataColumn("PipeLVUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPipeLVUnits);
                this.columnUserLV = new global::System.Data.DataColumn("UserLV", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserLV);
                this.columnDPatMeterMax = new global::System.Data.DataColumn("DPatMeterMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPatMeterMax);
                this.columnDPatMax = new global::System.Data.DataColumn("DPatMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPatMax);
                this.columnDPatNormal = new global::System.Data.DataColumn("DPatNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPatNormal);
                this.columnDPatMin = new global::System.Data.DataColumn("DPatMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPatMin);
                this.columnDPUnits = new global::System.Data.DataColumn("DPUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDPUnits);
                this.columnPressureLossatMeterMax = new global::System.Data.DataColumn("PressureLossatMeterMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureLossatMeterMax);
                this.columnPressureLossatMax = new global::System.Data.DataColumn("PressureLossatMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureLossatMax);
                this.columnPressureLossAtNormal = new global::System.Data.DataColumn("PressureLossAtNormal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureLossAtNormal);
                this.columnPressureLossAtMin = new global::System.Data.DataColumn("PressureLossAtMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureLossAtMin);
                this.columnPressureLossOutputUnits = new global::System.Data.DataColumn("PressureLossOutputUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPressureLossOutputUnits);
                this.columnUnsupportedLength = new global::System.Data.DataColumn("UnsupportedLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnsupportedLength);
                this.columnUserUnsupportedLength = new global::System.Data.DataColumn("UserUnsupportedLength", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserUnsupportedLength);
                this.columnInsertedLength = new global::System.Data.DataColumn("InsertedLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInsertedLength);
                this.columnUserInsertedLength = new global::System.Data.DataColumn("UserInsertedLength", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserInsertedLength);
                this.columnRetractedLength = new global::System.Data.DataColumn("RetractedLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetractedLength);
                this.columnUserRetractedLength = new global::System.Data.DataColumn("UserRetractedLength", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserRetractedLength);
                this.columnLengthOutputUnits = new global::System.Data.DataColumn("LengthOutputUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLengthOutputUnits);
                this.columnMeterMaxV = new global::System.Data.DataColumn("MeterMaxV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMeterMaxV);
                this.columnMaxV = new global::System.Data.DataColumn("MaxV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxV);
                this.columnNormalV = new global::System.Data.DataColumn("NormalV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormalV);
                this.columnMinimumV = new global::System.Data.DataColumn("MinimumV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumV);
                this.columnCriticalVH = new global::System.Data.DataColumn("CriticalVH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCriticalVH);
                this.columnCriticalVL = new global::System.Data.DataColumn("CriticalVL", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCriticalVL);
                this.columnVelocityOutputUnits = new global::System.Data.DataColumn("VelocityOutputUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVelocityOutputUnits);
                this.columnKFactor = new global::System.Data.DataColumn("KFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKFactor);
                this.columnUserKFactor = new global::System.Data.DataColumn("UserKFactor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserKFactor);
                this.columnMaxDP = new global::System.Data.DataColumn("MaxDP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDP);
                this.columnModel_ModelCode = new global::System.Data.DataColumn("Model_ModelCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_ModelCode);
                this.columnModel_InternalDiameter = new global::System.Data.DataColumn("Model_InternalDiameter", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_InternalDiameter);
                this.columnModel_WallThickness = new global::System.Data.DataColumn("Model_WallThickness", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_WallThickness);
                this.columnModel_ProbeMaterial = new global::System.Data.DataColumn("Model_ProbeMaterial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_ProbeMaterial);
                this.columnModel_IsoValve = new global::System.Data.DataColumn("Model_IsoValve", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_IsoValve);
                this.columnModel_PipeMaterial = new global::System.Data.DataColumn("Model_PipeMaterial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_PipeMaterial);
                this.columnModel_DPConnection = new global::System.Data.DataColumn("Model_DPConnection", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_DPConnection);
                this.columnModel_Flange = new global::System.Data.DataColumn("Model_Flange", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_Flange);
                this.columnFullPartNumber = new global::System.Data.DataColumn("FullPartNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullPartNumber);
                this.columnAdditionalPartNumberInfo = new global::System.Data.DataColumn("AdditionalPartNumberInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdditionalPartNumberInfo);
                this.columnModel_DescriptionHTML = new global::System.Data.DataColumn("Model_DescriptionHTML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel_DescriptionHTML);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnEstimatedMass = new global::System.Data.DataColumn("EstimatedMass", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEstimatedMass);
                this.columnEstimatedMassUnits = new global::System.Data.DataColumn("EstimatedMassUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEstimatedMassUnits);
                this.columnDrawingRef = new global::System.Data.DataColumn("DrawingRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrawingRef);
                this.columnQuotationNotes = new global::System.Data.DataColumn("QuotationNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuotationNotes);
                this.columnCalculationNotes = new global::System.Data.DataColumn("CalculationNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculationNotes);
                this.columnSpecificationNotes = new global::System.Data.DataColumn("SpecificationNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecificationNotes);
                this.columnPrivateNotes = new global::System.Data.DataColumn("PrivateNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrivateNotes);
                this.columnCostPrice = new global::System.Data.DataColumn("CostPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCostPrice);
                this.columnListPrice = new global::System.Data.DataColumn("ListPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnListPrice);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnSellPrice = new global::System.Data.DataColumn("SellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSellPrice);
                this.columnComputationMessages = new global::System.Data.DataColumn("ComputationMessages", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComputationMessages);
                this.columnErrorMessages = new global::System.Data.DataColumn("ErrorMessages", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorMessages);
                this.columnWarningMessages = new global::System.Data.DataColumn("WarningMessages", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWarningMessages);
                this.columnInfoMessages = new global::System.Data.DataColumn("InfoMessages", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInfoMessages);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPK}, true));
                this.columnPK.AllowDBNull = false;
                this.columnPK.Unique = true;
                this.columnDisplayIndex.AllowDBNull = false;
                this.columnOperatingPressureUnits.AllowDBNull = false;
                this.columnOperatingPressureUnits.DefaultValue = "bar [A]";
                this.columnOperatingTemperatureUnits.AllowDBNull = false;
                this.columnOperatingTemperatureUnits.DefaultValue = "°C\r\n";
                this.columnOperatingDensityUnits.AllowDBNull = false;
                this.columnOperatingDensityUnits.DefaultValue = "kg/m³\r\n";
                this.columnOperatingViscosityUnits.AllowDBNull = false;
                this.columnOperatingViscosityUnits.DefaultValue = "cP";
                this.columnUserZFactor.AllowDBNull = false;
                this.columnUserZFactor.DefaultValue = false;
                this.columnMeterMaxFlowUnits.DefaultValue = "m³/h\r\n";
                this.columnMaximumFlowUnits.DefaultValue = "m³/h\r\n";
                this.columnNormalFlowUnits.DefaultValue = "m³/h\r\n";
                this.columnMinimumFlowUnits.DefaultValue = "m³/h\r\n";
                this.columnPipeIsCircular.AllowDBNull = false;
                this.columnPipeIsCircular.DefaultValue = true;
                this.columnPipeDiameterOrHeightUnits.AllowDBNull = false;
                this.columnPipeDiameterOrHeightUnits.DefaultValue = "mm";
                this.columnPipeRectangularWidthUnits.AllowDBNull = false;
                this.columnPipeRectangularWidthUnits.DefaultValue = "mm";
                this.columnPipeOutsideMeasurementUnits.AllowDBNull = false;
                this.columnPipeOutsideMeasurementUnits.DefaultValue = "mm";
                this.columnPipeWallThicknessUnits.AllowDBNull = false;
                this.columnPipeWallThicknessUnits.DefaultValue = "mm";
                this.columnPipeSOUnits.AllowDBNull = false;
                this.columnPipeSOUnits.DefaultValue = "mm";
                this.columnUserSO.AllowDBNull = false;
                this.columnUserSO.DefaultValue = false;
                this.columnPipeLVUnits.AllowDBNull = false;
                this.columnPipeLVUnits.DefaultValue = "mm";
                this.columnUserLV.AllowDBNull = false;
                this.columnUserLV.DefaultValue = false;
                this.columnDPUnits.AllowDBNull = false;
                this.columnDPUnits.DefaultValue = "mbar [A]";
                this.columnPressureLossOutputUnits.AllowDBNull = false;
                this.columnPressureLossOutputUnits.DefaultValue = "bar [A]";
                this.columnUserUnsupportedLength.AllowDBNull = false;
                this.columnUserUnsupportedLength.DefaultValue = false;
                this.columnUserInsertedLength.AllowDBNull = false;
                this.columnUserInsertedLength.DefaultValue = false;
                this.columnUserRetractedLength.AllowDBNull = false;
                this.columnUserRetractedLength.DefaultValue = false;
                this.columnLengthOutputUnits.AllowDBNull = false;
                this.columnLengthOutputUnits.DefaultValue = "m";
                this.columnVelocityOutputUnits.AllowDBNull = false;
                this.columnVelocityOutputUnits.DefaultValue = "m/s";
                this.columnUserKFactor.AllowDBNull = false;
                this.columnUserKFactor.DefaultValue = false;
                this.columnModel_DescriptionHTML.DefaultValue = "";
                this.columnQuantity.AllowDBNull = false;
                this.columnQuantity.DefaultValue = 1;
                this.columnEstimatedMassUnits.AllowDBNull = false;
                this.columnEstimatedMassUnits.DefaultValue = "kg";
                this.columnDrawingRef.AllowDBNull = false;
                this.columnDrawingRef.DefaultValue = "";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ProbePartNumberRow NewProbePartNumberRow() {
                return ((ProbePartNumberRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProbePartNumberRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ProbePartNumberRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProbePartNumberRowChanged != null)) {
                    this.ProbePartNumberRowChanged(this, new ProbePartNumberRowChangeEvent(((ProbePartNumberRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProbePartNumberRowChanging != null)) {
                    this.ProbePartNumberRowChanging(this, new ProbePartNumberRowChangeEvent(((ProbePartNumberRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProbePartNumberRowDeleted != null)) {
                    this.ProbePartNumberRowDeleted(this, new ProbePartNumberRowChangeEvent(((ProbePartNumberRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProbePartNumberRowDeleting != null)) {
                    this.ProbePartNumberRowDeleting(this, new ProbePartNumberRowChangeEvent(((ProbePartNumberRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
