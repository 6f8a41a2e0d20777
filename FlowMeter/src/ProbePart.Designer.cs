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
            private global::System.Data.DataColumn columnPK;
            private global::System.Data.DataColumn columnDisplayIndex;
            private global::System.Data.DataColumn columnFluidName;
            private global::System.Data.DataColumn columnFluidCategory;
            private global::System.Data.DataColumn columnOperatingPressure;
            private global::System.Data.DataColumn columnOperatingPressureUnits;
            private global::System.Data.DataColumn columnOperatingPressureBarA;
            private global::System.Data.DataColumn columnOperatingTemperature;
            private global::System.Data.DataColumn columnOperatingTemperatureUnits;
            private global::System.Data.DataColumn columnOperatingTemperatureDegC;
            private global::System.Data.DataColumn columnOperatingDensity;
            private global::System.Data.DataColumn columnOperatingDensityUnits;
            private global::System.Data.DataColumn columnOperatingDensityAsPerUser;
            private global::System.Data.DataColumn columnOperatingDensityUnitsAsPerUser;
            private global::System.Data.DataColumn columnOperatingViscosity;
            private global::System.Data.DataColumn columnOperatingViscosityUnits;
            private global::System.Data.DataColumn columnZFactor;
            private global::System.Data.DataColumn columnUserZFactor;
            private global::System.Data.DataColumn columnMeterMaxFlow;
            private global::System.Data.DataColumn columnMeterMaxFlowUnits;
            private global::System.Data.DataColumn columnMaximumFlow;
            private global::System.Data.DataColumn columnMaximumFlowUnits;
            private global::System.Data.DataColumn columnNormalFlow;
            private global::System.Data.DataColumn columnNormalFlowUnits;
            private global::System.Data.DataColumn columnMinimumFlow;
            private global::System.Data.DataColumn columnMinimumFlowUnits;
            private global::System.Data.DataColumn columnPipeIsCircular;
            private global::System.Data.DataColumn columnPipeDiameterOrHeight;
            private global::System.Data.DataColumn columnPipeDiameterOrHeightUnits;
            private global::System.Data.DataColumn columnPipeRectangularWidth;
            private global::System.Data.DataColumn columnPipeRectangularWidthUnits;
            private global::System.Data.DataColumn columnPipeOutsideMeasurement;
            private global::System.Data.DataColumn columnPipeOutsideMeasurementUnits;
            private global::System.Data.DataColumn columnPipeWallThickness;
            private global::System.Data.DataColumn columnPipeWallThicknessUnits;
            private global::System.Data.DataColumn columnPipeSO;
            private global::System.Data.DataColumn columnPipeSOUnits;
            private global::System.Data.DataColumn columnUserSO;
            private global::System.Data.DataColumn columnPipeLV;
            private global::System.Data.DataColumn columnPipeLVUnits;
            private global::System.Data.DataColumn columnUserLV;
            private global::System.Data.DataColumn columnDPatMeterMax;
            private global::System.Data.DataColumn columnDPatMax;
            private global::System.Data.DataColumn columnDPatNormal;
            private global::System.Data.DataColumn columnDPatMin;
            private global::System.Data.DataColumn columnDPUnits;
            private global::System.Data.DataColumn columnPressureLossatMeterMax;
            private global::System.Data.DataColumn columnPressureLossatMax;
            private global::System.Data.DataColumn columnPressureLossAtNormal;
            private global::System.Data.DataColumn columnPressureLossAtMin;
            private global::System.Data.DataColumn columnPressureLossOutputUnits;
            private global::System.Data.DataColumn columnUnsupportedLength;
            private global::System.Data.DataColumn columnUserUnsupportedLength;
            private global::System.Data.DataColumn columnInsertedLength;
            private global::System.Data.DataColumn columnUserInsertedLength;
            private global::System.Data.DataColumn columnRetractedLength;
            private global::System.Data.DataColumn columnUserRetractedLength;
            private global::System.Data.DataColumn columnLengthOutputUnits;
            private global::System.Data.DataColumn columnMeterMaxV;
            private global::System.Data.DataColumn columnMaxV;
            private global::System.Data.DataColumn columnNormalV;
            private global::System.Data.DataColumn columnMinimumV;
            private global::System.Data.DataColumn columnCriticalVH;
            private global::System.Data.DataColumn columnCriticalVL;
            private global::System.Data.DataColumn columnVelocityOutputUnits;
            private global::System.Data.DataColumn columnKFactor;
            private global::System.Data.DataColumn columnUserKFactor;
            private global::System.Data.DataColumn columnMaxDP;
            private global::System.Data.DataColumn columnModel_ModelCode;
            private global::System.Data.DataColumn columnModel_InternalDiameter;
            private global::System.Data.DataColumn columnModel_WallThickness;
            private global::System.Data.DataColumn columnModel_ProbeMaterial;
            private global::System.Data.DataColumn columnModel_IsoValve;
            private global::System.Data.DataColumn columnModel_PipeMaterial;
            private global::System.Data.DataColumn columnModel_DPConnection;
            private global::System.Data.DataColumn columnModel_Flange;
            private global::System.Data.DataColumn columnFullPartNumber;
            private global::System.Data.DataColumn columnAdditionalPartNumberInfo;
            private global::System.Data.DataColumn columnModel_DescriptionHTML;
            private global::System.Data.DataColumn columnQuantity;
            private global::System.Data.DataColumn columnEstimatedMass;
            private global::System.Data.DataColumn columnEstimatedMassUnits;
            private global::System.Data.DataColumn columnDrawingRef;
            private global::System.Data.DataColumn columnQuotationNotes;
            private global::System.Data.DataColumn columnCalculationNotes;
            private global::System.Data.DataColumn columnSpecificationNotes;
            private global::System.Data.DataColumn columnPrivateNotes;
            private global::System.Data.DataColumn columnCostPrice;
            private global::System.Data.DataColumn columnListPrice;
            private global::System.Data.DataColumn columnDiscount;
            private global::System.Data.DataColumn columnSellPrice;
            private global::System.Data.DataColumn columnComputationMessages;
            private global::System.Data.DataColumn columnErrorMessages;
            private global::System.Data.DataColumn columnWarningMessages;
            private global::System.Data.DataColumn columnInfoMessages;
            public global::System.Data.DataColumn PKColumn { get { return this.columnPK; } }
            public global::System.Data.DataColumn DisplayIndexColumn { get { return this.columnDisplayIndex; } }
            public global::System.Data.DataColumn FluidNameColumn { get { return this.columnFluidName; } }
            public global::System.Data.DataColumn FluidCategoryColumn { get { return this.columnFluidCategory; } }
            public global::System.Data.DataColumn OperatingPressureColumn { get { return this.columnOperatingPressure; } }
            public global::System.Data.DataColumn OperatingPressureUnitsColumn { get { return this.columnOperatingPressureUnits; } }
            public global::System.Data.DataColumn OperatingPressureBarAColumn { get { return this.columnOperatingPressureBarA; } }
            public global::System.Data.DataColumn OperatingTemperatureColumn { get { return this.columnOperatingTemperature; } }
            public global::System.Data.DataColumn OperatingTemperatureUnitsColumn { get { return this.columnOperatingTemperatureUnits; } }
            public global::System.Data.DataColumn OperatingTemperatureDegCColumn { get { return this.columnOperatingTemperatureDegC; } }
            public global::System.Data.DataColumn OperatingDensityColumn { get { return this.columnOperatingDensity; } }
            public global::System.Data.DataColumn OperatingDensityUnitsColumn { get { return this.columnOperatingDensityUnits; } }
            public global::System.Data.DataColumn OperatingDensityAsPerUserColumn { get { return this.columnOperatingDensityAsPerUser; } }
            public global::System.Data.DataColumn OperatingDensityUnitsAsPerUserColumn { get { return this.columnOperatingDensityUnitsAsPerUser; } }
            public global::System.Data.DataColumn OperatingViscosityColumn { get { return this.columnOperatingViscosity; } }
            public global::System.Data.DataColumn OperatingViscosityUnitsColumn { get { return this.columnOperatingViscosityUnits; } }
            public global::System.Data.DataColumn ZFactorColumn { get { return this.columnZFactor; } }
            public global::System.Data.DataColumn UserZFactorColumn { get { return this.columnUserZFactor; } }
            public global::System.Data.DataColumn MeterMaxFlowColumn { get { return this.columnMeterMaxFlow; } }
            public global::System.Data.DataColumn MeterMaxFlowUnitsColumn { get { return this.columnMeterMaxFlowUnits; } }
            public global::System.Data.DataColumn MaximumFlowColumn { get { return this.columnMaximumFlow; } }
            public global::System.Data.DataColumn MaximumFlowUnitsColumn { get { return this.columnMaximumFlowUnits; } }
            public global::System.Data.DataColumn NormalFlowColumn { get { return this.columnNormalFlow; } }
            public global::System.Data.DataColumn NormalFlowUnitsColumn { get { return this.columnNormalFlowUnits; } }
            public global::System.Data.DataColumn MinimumFlowColumn { get { return this.columnMinimumFlow; } }
            public global::System.Data.DataColumn MinimumFlowUnitsColumn { get { return this.columnMinimumFlowUnits; } }
            public global::System.Data.DataColumn PipeIsCircularColumn { get { return this.columnPipeIsCircular; } }
            public global::System.Data.DataColumn PipeDiameterOrHeightColumn { get { return this.columnPipeDiameterOrHeight; } }
            public global::System.Data.DataColumn PipeDiameterOrHeightUnitsColumn { get { return this.columnPipeDiameterOrHeightUnits; } }
            public global::System.Data.DataColumn PipeRectangularWidthColumn { get { return this.columnPipeRectangularWidth; } }
            public global::System.Data.DataColumn PipeRectangularWidthUnitsColumn { get { return this.columnPipeRectangularWidthUnits; } }
            public global::System.Data.DataColumn PipeOutsideMeasurementColumn { get { return this.columnPipeOutsideMeasurement; } }
            public global::System.Data.DataColumn PipeOutsideMeasurementUnitsColumn { get { return this.columnPipeOutsideMeasurementUnits; } }
            public global::System.Data.DataColumn PipeWallThicknessColumn { get { return this.columnPipeWallThickness; } }
            public global::System.Data.DataColumn PipeWallThicknessUnitsColumn { get { return this.columnPipeWallThicknessUnits; } }
            public global::System.Data.DataColumn PipeSOColumn { get { return this.columnPipeSO; } }
            public global::System.Data.DataColumn PipeSOUnitsColumn { get { return this.columnPipeSOUnits; } }
            public global::System.Data.DataColumn UserSOColumn { get { return this.columnUserSO; } }
            public global::System.Data.DataColumn PipeLVColumn { get { return this.columnPipeLV; } }
            public global::System.Data.DataColumn PipeLVUnitsColumn { get { return this.columnPipeLVUnits; } }
            public global::System.Data.DataColumn UserLVColumn { get { return this.columnUserLV; } }
            public global::System.Data.DataColumn DPatMeterMaxColumn { get { return this.columnDPatMeterMax; } }
            public global::System.Data.DataColumn DPatMaxColumn { get { return this.columnDPatMax; } }
            public global::System.Data.DataColumn DPatNormalColumn { get { return this.columnDPatNormal; } }
            public global::System.Data.DataColumn DPatMinColumn { get { return this.columnDPatMin; } }
            public global::System.Data.DataColumn DPUnitsColumn { get { return this.columnDPUnits; } }
            public global::System.Data.DataColumn PressureLossatMeterMaxColumn { get { return this.columnPressureLossatMeterMax; } }
            public global::System.Data.DataColumn PressureLossatMaxColumn { get { return this.columnPressureLossatMax; } }
            public global::System.Data.DataColumn PressureLossAtNormalColumn { get { return this.columnPressureLossAtNormal; } }
            public global::System.Data.DataColumn PressureLossAtMinColumn { get { return this.columnPressureLossAtMin; } }
            public global::System.Data.DataColumn PressureLossOutputUnitsColumn { get { return this.columnPressureLossOutputUnits; } }
            public global::System.Data.DataColumn UnsupportedLengthColumn { get { return this.columnUnsupportedLength; } }
            public global::System.Data.DataColumn UserUnsupportedLengthColumn { get { return this.columnUserUnsupportedLength; } }
            public global::System.Data.DataColumn InsertedLengthColumn { get { return this.columnInsertedLength; } }
            public global::System.Data.DataColumn UserInsertedLengthColumn { get { return this.columnUserInsertedLength; } }
            public global::System.Data.DataColumn RetractedLengthColumn { get { return this.columnRetractedLength; } }
            public global::System.Data.DataColumn UserRetractedLengthColumn { get { return this.columnUserRetractedLength; } }
            public global::System.Data.DataColumn LengthOutputUnitsColumn { get { return this.columnLengthOutputUnits; } }
            public global::System.Data.DataColumn MeterMaxVColumn { get { return this.columnMeterMaxV; } }
            public global::System.Data.DataColumn MaxVColumn { get { return this.columnMaxV; } }
            public global::System.Data.DataColumn NormalVColumn { get { return this.columnNormalV; } }
            public global::System.Data.DataColumn MinimumVColumn { get { return this.columnMinimumV; } }
            public global::System.Data.DataColumn CriticalVHColumn { get { return this.columnCriticalVH; } }
            public global::System.Data.DataColumn CriticalVLColumn { get { return this.columnCriticalVL; } }
            public global::System.Data.DataColumn VelocityOutputUnitsColumn { get { return this.columnVelocityOutputUnits; } }
            public global::System.Data.DataColumn KFactorColumn { get { return this.columnKFactor; } }
            public global::System.Data.DataColumn UserKFactorColumn { get { return this.columnUserKFactor; } }
            public global::System.Data.DataColumn MaxDPColumn { get { return this.columnMaxDP; } }
            public global::System.Data.DataColumn Model_ModelCodeColumn { get { return this.columnModel_ModelCode; } }
            public global::System.Data.DataColumn Model_InternalDiameterColumn { get { return this.columnModel_InternalDiameter; } }
            public global::System.Data.DataColumn Model_WallThicknessColumn { get { return this.columnModel_WallThickness; } }
            public global::System.Data.DataColumn Model_ProbeMaterialColumn { get { return this.columnModel_ProbeMaterial; } }
            public global::System.Data.DataColumn Model_IsoValveColumn { get { return this.columnModel_IsoValve; } }
            public global::System.Data.DataColumn Model_PipeMaterialColumn { get { return this.columnModel_PipeMaterial; } }
            public global::System.Data.DataColumn Model_DPConnectionColumn { get { return this.columnModel_DPConnection; } }
            public global::System.Data.DataColumn Model_FlangeColumn { get { return this.columnModel_Flange; } }
            public global::System.Data.DataColumn FullPartNumberColumn { get { return this.columnFullPartNumber; } }
            public global::System.Data.DataColumn AdditionalPartNumberInfoColumn { get { return this.columnAdditionalPartNumberInfo; } }
            public global::System.Data.DataColumn Model_DescriptionHTMLColumn { get { return this.columnModel_DescriptionHTML; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.columnQuantity; } }
            public global::System.Data.DataColumn EstimatedMassColumn { get { return this.columnEstimatedMass; } }
            public global::System.Data.DataColumn EstimatedMassUnitsColumn { get { return this.columnEstimatedMassUnits; } }
            public global::System.Data.DataColumn DrawingRefColumn { get { return this.columnDrawingRef; } }
            public global::System.Data.DataColumn QuotationNotesColumn { get { return this.columnQuotationNotes; } }
            public global::System.Data.DataColumn CalculationNotesColumn { get { return this.columnCalculationNotes; } }
            public global::System.Data.DataColumn SpecificationNotesColumn { get { return this.columnSpecificationNotes; } }
            public global::System.Data.DataColumn PrivateNotesColumn { get { return this.columnPrivateNotes; } }
            public global::System.Data.DataColumn CostPriceColumn { get { return this.columnCostPrice; } }
            public global::System.Data.DataColumn ListPriceColumn { get { return this.columnListPrice; } }
            public global::System.Data.DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public global::System.Data.DataColumn SellPriceColumn { get { return this.columnSellPrice; } }
            public global::System.Data.DataColumn ComputationMessagesColumn { get { return this.columnComputationMessages; } }
            public global::System.Data.DataColumn ErrorMessagesColumn { get { return this.columnErrorMessages; } }
            public global::System.Data.DataColumn WarningMessagesColumn { get { return this.columnWarningMessages; } }
            public global::System.Data.DataColumn InfoMessagesColumn { get { return this.columnInfoMessages; } }

            public event ProbePartNumberRowChangeEventHandler ProbePartNumberRowChanging;
            public event ProbePartNumberRowChangeEventHandler ProbePartNumberRowChanged;
            public event ProbePartNumberRowChangeEventHandler ProbePartNumberRowDeleting;
            public event ProbePartNumberRowChangeEventHandler ProbePartNumberRowDeleted;

            public ProbePartNumberDataTable() {
                this.TableName = "ProbePartNumber";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            protected ProbePartNumberDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProbePartNumberRow this[int index] { get { return ((ProbePartNumberRow)(this.Rows[index])); } }

            public void AddProbePartNumberRow(ProbePartNumberRow row) {
                this.Rows.Add(row);
            }

            public ProbePartNumberRow FindByPK(global::System.Guid PK) {
                return ((ProbePartNumberRow)(this.Rows.Find(new object[] { PK })));
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override global::System.Data.DataTable Clone() {
                ProbePartNumberDataTable cln = ((ProbePartNumberDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ProbePartNumberDataTable();
            }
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
                this.columnOperatingTemperatureUnits.DefaultValue = "°C";
                this.columnOperatingDensityUnits.AllowDBNull = false;
                this.columnOperatingDensityUnits.DefaultValue = "kg/m³";
                this.columnOperatingViscosityUnits.AllowDBNull = false;
                this.columnOperatingViscosityUnits.DefaultValue = "cP";
                this.columnUserZFactor.AllowDBNull = false;
                this.columnUserZFactor.DefaultValue = false;
                this.columnMeterMaxFlowUnits.DefaultValue = "m³/h";
                this.columnMaximumFlowUnits.DefaultValue = "m³/h";
                this.columnNormalFlowUnits.DefaultValue = "m³/h";
                this.columnMinimumFlowUnits.DefaultValue = "m³/h";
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
                this.columnDPUnits.DefaultValue = "mbar";
                this.columnPressureLossOutputUnits.AllowDBNull = false;
                this.columnPressureLossOutputUnits.DefaultValue = "mbar";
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

        public delegate void ProbePartNumberRowChangeEventHandler(object sender, ProbePartNumberRowChangeEvent e);

        public class ProbePartNumberRowChangeEvent : global::System.EventArgs {
            public ProbePartNumberRowChangeEvent(ProbePartNumberRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public ProbePartNumberRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public partial class ProbePartNumberRow {
            internal ProbePartNumberRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableProbePartNumber = ((ProbePartNumberDataTable)(this.Table));
            }

            /// <summary>The column's value; a DBNull one is a StrongTypingException.</summary>
            private object NotNull(global::System.Data.DataColumn column) {
                if (this.IsNull(column))
                    throw new global::System.Data.StrongTypingException(string.Format("The value for column '{0}' in table 'ProbePartNumber' is DBNull.", column.ColumnName), null);
                return this[column];
            }

            public int DisplayIndex {
                get { return ((int)(this[this.tableProbePartNumber.DisplayIndexColumn])); }
                set { this[this.tableProbePartNumber.DisplayIndexColumn] = value; }
            }
            public string FluidName {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.FluidNameColumn))); }
                set { this[this.tableProbePartNumber.FluidNameColumn] = value; }
            }
            public int FluidCategory {
                get { return ((int)(this.NotNull(this.tableProbePartNumber.FluidCategoryColumn))); }
                set { this[this.tableProbePartNumber.FluidCategoryColumn] = value; }
            }
            public double OperatingPressureBarA {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.OperatingPressureBarAColumn))); }
                set { this[this.tableProbePartNumber.OperatingPressureBarAColumn] = value; }
            }
            public double OperatingTemperatureDegC {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.OperatingTemperatureDegCColumn))); }
                set { this[this.tableProbePartNumber.OperatingTemperatureDegCColumn] = value; }
            }
            public double OperatingDensity {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.OperatingDensityColumn))); }
                set { this[this.tableProbePartNumber.OperatingDensityColumn] = value; }
            }
            public string OperatingDensityUnits {
                get { return ((string)(this[this.tableProbePartNumber.OperatingDensityUnitsColumn])); }
                set { this[this.tableProbePartNumber.OperatingDensityUnitsColumn] = value; }
            }
            public double OperatingDensityAsPerUser {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.OperatingDensityAsPerUserColumn))); }
                set { this[this.tableProbePartNumber.OperatingDensityAsPerUserColumn] = value; }
            }
            public string OperatingDensityUnitsAsPerUser {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.OperatingDensityUnitsAsPerUserColumn))); }
                set { this[this.tableProbePartNumber.OperatingDensityUnitsAsPerUserColumn] = value; }
            }
            public double OperatingViscosity {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.OperatingViscosityColumn))); }
                set { this[this.tableProbePartNumber.OperatingViscosityColumn] = value; }
            }
            public string OperatingViscosityUnits {
                get { return ((string)(this[this.tableProbePartNumber.OperatingViscosityUnitsColumn])); }
                set { this[this.tableProbePartNumber.OperatingViscosityUnitsColumn] = value; }
            }
            public double ZFactor {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.ZFactorColumn))); }
                set { this[this.tableProbePartNumber.ZFactorColumn] = value; }
            }
            public bool UserZFactor {
                get { return ((bool)(this[this.tableProbePartNumber.UserZFactorColumn])); }
                set { this[this.tableProbePartNumber.UserZFactorColumn] = value; }
            }
            public double MeterMaxFlow {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MeterMaxFlowColumn))); }
                set { this[this.tableProbePartNumber.MeterMaxFlowColumn] = value; }
            }
            public string MeterMaxFlowUnits {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.MeterMaxFlowUnitsColumn))); }
                set { this[this.tableProbePartNumber.MeterMaxFlowUnitsColumn] = value; }
            }
            public double MaximumFlow {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MaximumFlowColumn))); }
                set { this[this.tableProbePartNumber.MaximumFlowColumn] = value; }
            }
            public string MaximumFlowUnits {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.MaximumFlowUnitsColumn))); }
                set { this[this.tableProbePartNumber.MaximumFlowUnitsColumn] = value; }
            }
            public double NormalFlow {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.NormalFlowColumn))); }
                set { this[this.tableProbePartNumber.NormalFlowColumn] = value; }
            }
            public string NormalFlowUnits {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.NormalFlowUnitsColumn))); }
                set { this[this.tableProbePartNumber.NormalFlowUnitsColumn] = value; }
            }
            public double MinimumFlow {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MinimumFlowColumn))); }
                set { this[this.tableProbePartNumber.MinimumFlowColumn] = value; }
            }
            public string MinimumFlowUnits {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.MinimumFlowUnitsColumn))); }
                set { this[this.tableProbePartNumber.MinimumFlowUnitsColumn] = value; }
            }
            public bool PipeIsCircular {
                get { return ((bool)(this[this.tableProbePartNumber.PipeIsCircularColumn])); }
                set { this[this.tableProbePartNumber.PipeIsCircularColumn] = value; }
            }
            public double PipeDiameterOrHeight {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeDiameterOrHeightColumn))); }
                set { this[this.tableProbePartNumber.PipeDiameterOrHeightColumn] = value; }
            }
            public string PipeDiameterOrHeightUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeDiameterOrHeightUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeDiameterOrHeightUnitsColumn] = value; }
            }
            public double PipeRectangularWidth {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeRectangularWidthColumn))); }
                set { this[this.tableProbePartNumber.PipeRectangularWidthColumn] = value; }
            }
            public string PipeRectangularWidthUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeRectangularWidthUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeRectangularWidthUnitsColumn] = value; }
            }
            public double PipeOutsideMeasurement {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeOutsideMeasurementColumn))); }
                set { this[this.tableProbePartNumber.PipeOutsideMeasurementColumn] = value; }
            }
            public string PipeOutsideMeasurementUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeOutsideMeasurementUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeOutsideMeasurementUnitsColumn] = value; }
            }
            public double PipeWallThickness {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeWallThicknessColumn))); }
                set { this[this.tableProbePartNumber.PipeWallThicknessColumn] = value; }
            }
            public string PipeWallThicknessUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeWallThicknessUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeWallThicknessUnitsColumn] = value; }
            }
            public double PipeSO {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeSOColumn))); }
                set { this[this.tableProbePartNumber.PipeSOColumn] = value; }
            }
            public string PipeSOUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeSOUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeSOUnitsColumn] = value; }
            }
            public bool UserSO {
                get { return ((bool)(this[this.tableProbePartNumber.UserSOColumn])); }
                set { this[this.tableProbePartNumber.UserSOColumn] = value; }
            }
            public double PipeLV {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PipeLVColumn))); }
                set { this[this.tableProbePartNumber.PipeLVColumn] = value; }
            }
            public string PipeLVUnits {
                get { return ((string)(this[this.tableProbePartNumber.PipeLVUnitsColumn])); }
                set { this[this.tableProbePartNumber.PipeLVUnitsColumn] = value; }
            }
            public bool UserLV {
                get { return ((bool)(this[this.tableProbePartNumber.UserLVColumn])); }
                set { this[this.tableProbePartNumber.UserLVColumn] = value; }
            }
            public double DPatMax {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.DPatMaxColumn))); }
                set { this[this.tableProbePartNumber.DPatMaxColumn] = value; }
            }
            public double DPatNormal {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.DPatNormalColumn))); }
                set { this[this.tableProbePartNumber.DPatNormalColumn] = value; }
            }
            public double DPatMin {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.DPatMinColumn))); }
                set { this[this.tableProbePartNumber.DPatMinColumn] = value; }
            }
            public double PressureLossatMeterMax {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PressureLossatMeterMaxColumn))); }
                set { this[this.tableProbePartNumber.PressureLossatMeterMaxColumn] = value; }
            }
            public double PressureLossatMax {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PressureLossatMaxColumn))); }
                set { this[this.tableProbePartNumber.PressureLossatMaxColumn] = value; }
            }
            public double PressureLossAtNormal {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PressureLossAtNormalColumn))); }
                set { this[this.tableProbePartNumber.PressureLossAtNormalColumn] = value; }
            }
            public double PressureLossAtMin {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.PressureLossAtMinColumn))); }
                set { this[this.tableProbePartNumber.PressureLossAtMinColumn] = value; }
            }
            public string PressureLossOutputUnits {
                get { return ((string)(this[this.tableProbePartNumber.PressureLossOutputUnitsColumn])); }
                set { this[this.tableProbePartNumber.PressureLossOutputUnitsColumn] = value; }
            }
            public double UnsupportedLength {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.UnsupportedLengthColumn))); }
                set { this[this.tableProbePartNumber.UnsupportedLengthColumn] = value; }
            }
            public bool UserUnsupportedLength {
                get { return ((bool)(this[this.tableProbePartNumber.UserUnsupportedLengthColumn])); }
                set { this[this.tableProbePartNumber.UserUnsupportedLengthColumn] = value; }
            }
            public double InsertedLength {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.InsertedLengthColumn))); }
                set { this[this.tableProbePartNumber.InsertedLengthColumn] = value; }
            }
            public bool UserInsertedLength {
                get { return ((bool)(this[this.tableProbePartNumber.UserInsertedLengthColumn])); }
                set { this[this.tableProbePartNumber.UserInsertedLengthColumn] = value; }
            }
            public double RetractedLength {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.RetractedLengthColumn))); }
                set { this[this.tableProbePartNumber.RetractedLengthColumn] = value; }
            }
            public bool UserRetractedLength {
                get { return ((bool)(this[this.tableProbePartNumber.UserRetractedLengthColumn])); }
                set { this[this.tableProbePartNumber.UserRetractedLengthColumn] = value; }
            }
            public double MeterMaxV {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MeterMaxVColumn))); }
                set { this[this.tableProbePartNumber.MeterMaxVColumn] = value; }
            }
            public double MaxV {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MaxVColumn))); }
                set { this[this.tableProbePartNumber.MaxVColumn] = value; }
            }
            public double NormalV {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.NormalVColumn))); }
                set { this[this.tableProbePartNumber.NormalVColumn] = value; }
            }
            public double MinimumV {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MinimumVColumn))); }
                set { this[this.tableProbePartNumber.MinimumVColumn] = value; }
            }
            public double CriticalVH {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.CriticalVHColumn))); }
                set { this[this.tableProbePartNumber.CriticalVHColumn] = value; }
            }
            public double CriticalVL {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.CriticalVLColumn))); }
                set { this[this.tableProbePartNumber.CriticalVLColumn] = value; }
            }
            public string VelocityOutputUnits {
                get { return ((string)(this[this.tableProbePartNumber.VelocityOutputUnitsColumn])); }
                set { this[this.tableProbePartNumber.VelocityOutputUnitsColumn] = value; }
            }
            public double KFactor {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.KFactorColumn))); }
                set { this[this.tableProbePartNumber.KFactorColumn] = value; }
            }
            public bool UserKFactor {
                get { return ((bool)(this[this.tableProbePartNumber.UserKFactorColumn])); }
                set { this[this.tableProbePartNumber.UserKFactorColumn] = value; }
            }
            public double MaxDP {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.MaxDPColumn))); }
                set { this[this.tableProbePartNumber.MaxDPColumn] = value; }
            }
            public string Model_DescriptionHTML {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.Model_DescriptionHTMLColumn))); }
                set { this[this.tableProbePartNumber.Model_DescriptionHTMLColumn] = value; }
            }
            public double EstimatedMass {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.EstimatedMassColumn))); }
                set { this[this.tableProbePartNumber.EstimatedMassColumn] = value; }
            }
            public string EstimatedMassUnits {
                get { return ((string)(this[this.tableProbePartNumber.EstimatedMassUnitsColumn])); }
                set { this[this.tableProbePartNumber.EstimatedMassUnitsColumn] = value; }
            }
            public string DrawingRef {
                get { return ((string)(this[this.tableProbePartNumber.DrawingRefColumn])); }
                set { this[this.tableProbePartNumber.DrawingRefColumn] = value; }
            }
            public string QuotationNotes {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.QuotationNotesColumn))); }
                set { this[this.tableProbePartNumber.QuotationNotesColumn] = value; }
            }
            public string CalculationNotes {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.CalculationNotesColumn))); }
                set { this[this.tableProbePartNumber.CalculationNotesColumn] = value; }
            }
            public string SpecificationNotes {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.SpecificationNotesColumn))); }
                set { this[this.tableProbePartNumber.SpecificationNotesColumn] = value; }
            }
            public string PrivateNotes {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.PrivateNotesColumn))); }
                set { this[this.tableProbePartNumber.PrivateNotesColumn] = value; }
            }
            public decimal CostPrice {
                get { return ((decimal)(this.NotNull(this.tableProbePartNumber.CostPriceColumn))); }
                set { this[this.tableProbePartNumber.CostPriceColumn] = value; }
            }
            public decimal ListPrice {
                get { return ((decimal)(this.NotNull(this.tableProbePartNumber.ListPriceColumn))); }
                set { this[this.tableProbePartNumber.ListPriceColumn] = value; }
            }
            public double Discount {
                get { return ((double)(this.NotNull(this.tableProbePartNumber.DiscountColumn))); }
                set { this[this.tableProbePartNumber.DiscountColumn] = value; }
            }
            public decimal SellPrice {
                get { return ((decimal)(this.NotNull(this.tableProbePartNumber.SellPriceColumn))); }
                set { this[this.tableProbePartNumber.SellPriceColumn] = value; }
            }
            public string ComputationMessages {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.ComputationMessagesColumn))); }
                set { this[this.tableProbePartNumber.ComputationMessagesColumn] = value; }
            }
            public string ErrorMessages {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.ErrorMessagesColumn))); }
                set { this[this.tableProbePartNumber.ErrorMessagesColumn] = value; }
            }
            public string WarningMessages {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.WarningMessagesColumn))); }
                set { this[this.tableProbePartNumber.WarningMessagesColumn] = value; }
            }
            public string InfoMessages {
                get { return ((string)(this.NotNull(this.tableProbePartNumber.InfoMessagesColumn))); }
                set { this[this.tableProbePartNumber.InfoMessagesColumn] = value; }
            }
            public bool IsFluidNameNull() { return this.IsNull(this.tableProbePartNumber.FluidNameColumn); }
            public void SetFluidNameNull() { this[this.tableProbePartNumber.FluidNameColumn] = global::System.Convert.DBNull; }
            public bool IsFluidCategoryNull() { return this.IsNull(this.tableProbePartNumber.FluidCategoryColumn); }
            public void SetFluidCategoryNull() { this[this.tableProbePartNumber.FluidCategoryColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingPressureNull() { return this.IsNull(this.tableProbePartNumber.OperatingPressureColumn); }
            public void SetOperatingPressureNull() { this[this.tableProbePartNumber.OperatingPressureColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingPressureBarANull() { return this.IsNull(this.tableProbePartNumber.OperatingPressureBarAColumn); }
            public void SetOperatingPressureBarANull() { this[this.tableProbePartNumber.OperatingPressureBarAColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingTemperatureNull() { return this.IsNull(this.tableProbePartNumber.OperatingTemperatureColumn); }
            public void SetOperatingTemperatureNull() { this[this.tableProbePartNumber.OperatingTemperatureColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingTemperatureDegCNull() { return this.IsNull(this.tableProbePartNumber.OperatingTemperatureDegCColumn); }
            public void SetOperatingTemperatureDegCNull() { this[this.tableProbePartNumber.OperatingTemperatureDegCColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingDensityNull() { return this.IsNull(this.tableProbePartNumber.OperatingDensityColumn); }
            public void SetOperatingDensityNull() { this[this.tableProbePartNumber.OperatingDensityColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingDensityAsPerUserNull() { return this.IsNull(this.tableProbePartNumber.OperatingDensityAsPerUserColumn); }
            public void SetOperatingDensityAsPerUserNull() { this[this.tableProbePartNumber.OperatingDensityAsPerUserColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingDensityUnitsAsPerUserNull() { return this.IsNull(this.tableProbePartNumber.OperatingDensityUnitsAsPerUserColumn); }
            public void SetOperatingDensityUnitsAsPerUserNull() { this[this.tableProbePartNumber.OperatingDensityUnitsAsPerUserColumn] = global::System.Convert.DBNull; }
            public bool IsOperatingViscosityNull() { return this.IsNull(this.tableProbePartNumber.OperatingViscosityColumn); }
            public void SetOperatingViscosityNull() { this[this.tableProbePartNumber.OperatingViscosityColumn] = global::System.Convert.DBNull; }
            public bool IsZFactorNull() { return this.IsNull(this.tableProbePartNumber.ZFactorColumn); }
            public void SetZFactorNull() { this[this.tableProbePartNumber.ZFactorColumn] = global::System.Convert.DBNull; }
            public bool IsMeterMaxFlowNull() { return this.IsNull(this.tableProbePartNumber.MeterMaxFlowColumn); }
            public void SetMeterMaxFlowNull() { this[this.tableProbePartNumber.MeterMaxFlowColumn] = global::System.Convert.DBNull; }
            public bool IsMeterMaxFlowUnitsNull() { return this.IsNull(this.tableProbePartNumber.MeterMaxFlowUnitsColumn); }
            public void SetMeterMaxFlowUnitsNull() { this[this.tableProbePartNumber.MeterMaxFlowUnitsColumn] = global::System.Convert.DBNull; }
            public bool IsMaximumFlowNull() { return this.IsNull(this.tableProbePartNumber.MaximumFlowColumn); }
            public void SetMaximumFlowNull() { this[this.tableProbePartNumber.MaximumFlowColumn] = global::System.Convert.DBNull; }
            public bool IsMaximumFlowUnitsNull() { return this.IsNull(this.tableProbePartNumber.MaximumFlowUnitsColumn); }
            public void SetMaximumFlowUnitsNull() { this[this.tableProbePartNumber.MaximumFlowUnitsColumn] = global::System.Convert.DBNull; }
            public bool IsNormalFlowNull() { return this.IsNull(this.tableProbePartNumber.NormalFlowColumn); }
            public void SetNormalFlowNull() { this[this.tableProbePartNumber.NormalFlowColumn] = global::System.Convert.DBNull; }
            public bool IsNormalFlowUnitsNull() { return this.IsNull(this.tableProbePartNumber.NormalFlowUnitsColumn); }
            public void SetNormalFlowUnitsNull() { this[this.tableProbePartNumber.NormalFlowUnitsColumn] = global::System.Convert.DBNull; }
            public bool IsMinimumFlowNull() { return this.IsNull(this.tableProbePartNumber.MinimumFlowColumn); }
            public void SetMinimumFlowNull() { this[this.tableProbePartNumber.MinimumFlowColumn] = global::System.Convert.DBNull; }
            public bool IsMinimumFlowUnitsNull() { return this.IsNull(this.tableProbePartNumber.MinimumFlowUnitsColumn); }
            public void SetMinimumFlowUnitsNull() { this[this.tableProbePartNumber.MinimumFlowUnitsColumn] = global::System.Convert.DBNull; }
            public bool IsPipeDiameterOrHeightNull() { return this.IsNull(this.tableProbePartNumber.PipeDiameterOrHeightColumn); }
            public void SetPipeDiameterOrHeightNull() { this[this.tableProbePartNumber.PipeDiameterOrHeightColumn] = global::System.Convert.DBNull; }
            public bool IsPipeRectangularWidthNull() { return this.IsNull(this.tableProbePartNumber.PipeRectangularWidthColumn); }
            public void SetPipeRectangularWidthNull() { this[this.tableProbePartNumber.PipeRectangularWidthColumn] = global::System.Convert.DBNull; }
            public bool IsPipeOutsideMeasurementNull() { return this.IsNull(this.tableProbePartNumber.PipeOutsideMeasurementColumn); }
            public void SetPipeOutsideMeasurementNull() { this[this.tableProbePartNumber.PipeOutsideMeasurementColumn] = global::System.Convert.DBNull; }
            public bool IsPipeWallThicknessNull() { return this.IsNull(this.tableProbePartNumber.PipeWallThicknessColumn); }
            public void SetPipeWallThicknessNull() { this[this.tableProbePartNumber.PipeWallThicknessColumn] = global::System.Convert.DBNull; }
            public bool IsPipeSONull() { return this.IsNull(this.tableProbePartNumber.PipeSOColumn); }
            public void SetPipeSONull() { this[this.tableProbePartNumber.PipeSOColumn] = global::System.Convert.DBNull; }
            public bool IsPipeLVNull() { return this.IsNull(this.tableProbePartNumber.PipeLVColumn); }
            public void SetPipeLVNull() { this[this.tableProbePartNumber.PipeLVColumn] = global::System.Convert.DBNull; }
            public bool IsDPatMeterMaxNull() { return this.IsNull(this.tableProbePartNumber.DPatMeterMaxColumn); }
            public void SetDPatMeterMaxNull() { this[this.tableProbePartNumber.DPatMeterMaxColumn] = global::System.Convert.DBNull; }
            public bool IsDPatMaxNull() { return this.IsNull(this.tableProbePartNumber.DPatMaxColumn); }
            public void SetDPatMaxNull() { this[this.tableProbePartNumber.DPatMaxColumn] = global::System.Convert.DBNull; }
            public bool IsDPatNormalNull() { return this.IsNull(this.tableProbePartNumber.DPatNormalColumn); }
            public void SetDPatNormalNull() { this[this.tableProbePartNumber.DPatNormalColumn] = global::System.Convert.DBNull; }
            public bool IsDPatMinNull() { return this.IsNull(this.tableProbePartNumber.DPatMinColumn); }
            public void SetDPatMinNull() { this[this.tableProbePartNumber.DPatMinColumn] = global::System.Convert.DBNull; }
            public bool IsPressureLossatMeterMaxNull() { return this.IsNull(this.tableProbePartNumber.PressureLossatMeterMaxColumn); }
            public void SetPressureLossatMeterMaxNull() { this[this.tableProbePartNumber.PressureLossatMeterMaxColumn] = global::System.Convert.DBNull; }
            public bool IsPressureLossatMaxNull() { return this.IsNull(this.tableProbePartNumber.PressureLossatMaxColumn); }
            public void SetPressureLossatMaxNull() { this[this.tableProbePartNumber.PressureLossatMaxColumn] = global::System.Convert.DBNull; }
            public bool IsPressureLossAtNormalNull() { return this.IsNull(this.tableProbePartNumber.PressureLossAtNormalColumn); }
            public void SetPressureLossAtNormalNull() { this[this.tableProbePartNumber.PressureLossAtNormalColumn] = global::System.Convert.DBNull; }
            public bool IsPressureLossAtMinNull() { return this.IsNull(this.tableProbePartNumber.PressureLossAtMinColumn); }
            public void SetPressureLossAtMinNull() { this[this.tableProbePartNumber.PressureLossAtMinColumn] = global::System.Convert.DBNull; }
            public bool IsUnsupportedLengthNull() { return this.IsNull(this.tableProbePartNumber.UnsupportedLengthColumn); }
            public void SetUnsupportedLengthNull() { this[this.tableProbePartNumber.UnsupportedLengthColumn] = global::System.Convert.DBNull; }
            public bool IsInsertedLengthNull() { return this.IsNull(this.tableProbePartNumber.InsertedLengthColumn); }
            public void SetInsertedLengthNull() { this[this.tableProbePartNumber.InsertedLengthColumn] = global::System.Convert.DBNull; }
            public bool IsRetractedLengthNull() { return this.IsNull(this.tableProbePartNumber.RetractedLengthColumn); }
            public void SetRetractedLengthNull() { this[this.tableProbePartNumber.RetractedLengthColumn] = global::System.Convert.DBNull; }
            public bool IsMeterMaxVNull() { return this.IsNull(this.tableProbePartNumber.MeterMaxVColumn); }
            public void SetMeterMaxVNull() { this[this.tableProbePartNumber.MeterMaxVColumn] = global::System.Convert.DBNull; }
            public bool IsMaxVNull() { return this.IsNull(this.tableProbePartNumber.MaxVColumn); }
            public void SetMaxVNull() { this[this.tableProbePartNumber.MaxVColumn] = global::System.Convert.DBNull; }
            public bool IsNormalVNull() { return this.IsNull(this.tableProbePartNumber.NormalVColumn); }
            public void SetNormalVNull() { this[this.tableProbePartNumber.NormalVColumn] = global::System.Convert.DBNull; }
            public bool IsMinimumVNull() { return this.IsNull(this.tableProbePartNumber.MinimumVColumn); }
            public void SetMinimumVNull() { this[this.tableProbePartNumber.MinimumVColumn] = global::System.Convert.DBNull; }
            public bool IsCriticalVHNull() { return this.IsNull(this.tableProbePartNumber.CriticalVHColumn); }
            public void SetCriticalVHNull() { this[this.tableProbePartNumber.CriticalVHColumn] = global::System.Convert.DBNull; }
            public bool IsCriticalVLNull() { return this.IsNull(this.tableProbePartNumber.CriticalVLColumn); }
            public void SetCriticalVLNull() { this[this.tableProbePartNumber.CriticalVLColumn] = global::System.Convert.DBNull; }
            public bool IsKFactorNull() { return this.IsNull(this.tableProbePartNumber.KFactorColumn); }
            public void SetKFactorNull() { this[this.tableProbePartNumber.KFactorColumn] = global::System.Convert.DBNull; }
            public bool IsMaxDPNull() { return this.IsNull(this.tableProbePartNumber.MaxDPColumn); }
            public void SetMaxDPNull() { this[this.tableProbePartNumber.MaxDPColumn] = global::System.Convert.DBNull; }
            public bool IsModel_ModelCodeNull() { return this.IsNull(this.tableProbePartNumber.Model_ModelCodeColumn); }
            public void SetModel_ModelCodeNull() { this[this.tableProbePartNumber.Model_ModelCodeColumn] = global::System.Convert.DBNull; }
            public bool IsModel_InternalDiameterNull() { return this.IsNull(this.tableProbePartNumber.Model_InternalDiameterColumn); }
            public void SetModel_InternalDiameterNull() { this[this.tableProbePartNumber.Model_InternalDiameterColumn] = global::System.Convert.DBNull; }
            public bool IsModel_WallThicknessNull() { return this.IsNull(this.tableProbePartNumber.Model_WallThicknessColumn); }
            public void SetModel_WallThicknessNull() { this[this.tableProbePartNumber.Model_WallThicknessColumn] = global::System.Convert.DBNull; }
            public bool IsModel_ProbeMaterialNull() { return this.IsNull(this.tableProbePartNumber.Model_ProbeMaterialColumn); }
            public void SetModel_ProbeMaterialNull() { this[this.tableProbePartNumber.Model_ProbeMaterialColumn] = global::System.Convert.DBNull; }
            public bool IsModel_IsoValveNull() { return this.IsNull(this.tableProbePartNumber.Model_IsoValveColumn); }
            public void SetModel_IsoValveNull() { this[this.tableProbePartNumber.Model_IsoValveColumn] = global::System.Convert.DBNull; }
            public bool IsModel_PipeMaterialNull() { return this.IsNull(this.tableProbePartNumber.Model_PipeMaterialColumn); }
            public void SetModel_PipeMaterialNull() { this[this.tableProbePartNumber.Model_PipeMaterialColumn] = global::System.Convert.DBNull; }
            public bool IsModel_DPConnectionNull() { return this.IsNull(this.tableProbePartNumber.Model_DPConnectionColumn); }
            public void SetModel_DPConnectionNull() { this[this.tableProbePartNumber.Model_DPConnectionColumn] = global::System.Convert.DBNull; }
            public bool IsModel_FlangeNull() { return this.IsNull(this.tableProbePartNumber.Model_FlangeColumn); }
            public void SetModel_FlangeNull() { this[this.tableProbePartNumber.Model_FlangeColumn] = global::System.Convert.DBNull; }
            public bool IsFullPartNumberNull() { return this.IsNull(this.tableProbePartNumber.FullPartNumberColumn); }
            public void SetFullPartNumberNull() { this[this.tableProbePartNumber.FullPartNumberColumn] = global::System.Convert.DBNull; }
            public bool IsAdditionalPartNumberInfoNull() { return this.IsNull(this.tableProbePartNumber.AdditionalPartNumberInfoColumn); }
            public void SetAdditionalPartNumberInfoNull() { this[this.tableProbePartNumber.AdditionalPartNumberInfoColumn] = global::System.Convert.DBNull; }
            public bool IsModel_DescriptionHTMLNull() { return this.IsNull(this.tableProbePartNumber.Model_DescriptionHTMLColumn); }
            public void SetModel_DescriptionHTMLNull() { this[this.tableProbePartNumber.Model_DescriptionHTMLColumn] = global::System.Convert.DBNull; }
            public bool IsEstimatedMassNull() { return this.IsNull(this.tableProbePartNumber.EstimatedMassColumn); }
            public void SetEstimatedMassNull() { this[this.tableProbePartNumber.EstimatedMassColumn] = global::System.Convert.DBNull; }
            public bool IsQuotationNotesNull() { return this.IsNull(this.tableProbePartNumber.QuotationNotesColumn); }
            public void SetQuotationNotesNull() { this[this.tableProbePartNumber.QuotationNotesColumn] = global::System.Convert.DBNull; }
            public bool IsCalculationNotesNull() { return this.IsNull(this.tableProbePartNumber.CalculationNotesColumn); }
            public void SetCalculationNotesNull() { this[this.tableProbePartNumber.CalculationNotesColumn] = global::System.Convert.DBNull; }
            public bool IsSpecificationNotesNull() { return this.IsNull(this.tableProbePartNumber.SpecificationNotesColumn); }
            public void SetSpecificationNotesNull() { this[this.tableProbePartNumber.SpecificationNotesColumn] = global::System.Convert.DBNull; }
            public bool IsPrivateNotesNull() { return this.IsNull(this.tableProbePartNumber.PrivateNotesColumn); }
            public void SetPrivateNotesNull() { this[this.tableProbePartNumber.PrivateNotesColumn] = global::System.Convert.DBNull; }
            public bool IsCostPriceNull() { return this.IsNull(this.tableProbePartNumber.CostPriceColumn); }
            public void SetCostPriceNull() { this[this.tableProbePartNumber.CostPriceColumn] = global::System.Convert.DBNull; }
            public bool IsListPriceNull() { return this.IsNull(this.tableProbePartNumber.ListPriceColumn); }
            public void SetListPriceNull() { this[this.tableProbePartNumber.ListPriceColumn] = global::System.Convert.DBNull; }
            public bool IsDiscountNull() { return this.IsNull(this.tableProbePartNumber.DiscountColumn); }
            public void SetDiscountNull() { this[this.tableProbePartNumber.DiscountColumn] = global::System.Convert.DBNull; }
            public bool IsSellPriceNull() { return this.IsNull(this.tableProbePartNumber.SellPriceColumn); }
            public void SetSellPriceNull() { this[this.tableProbePartNumber.SellPriceColumn] = global::System.Convert.DBNull; }
            public bool IsComputationMessagesNull() { return this.IsNull(this.tableProbePartNumber.ComputationMessagesColumn); }
            public void SetComputationMessagesNull() { this[this.tableProbePartNumber.ComputationMessagesColumn] = global::System.Convert.DBNull; }
            public bool IsErrorMessagesNull() { return this.IsNull(this.tableProbePartNumber.ErrorMessagesColumn); }
            public void SetErrorMessagesNull() { this[this.tableProbePartNumber.ErrorMessagesColumn] = global::System.Convert.DBNull; }
            public bool IsWarningMessagesNull() { return this.IsNull(this.tableProbePartNumber.WarningMessagesColumn); }
            public void SetWarningMessagesNull() { this[this.tableProbePartNumber.WarningMessagesColumn] = global::System.Convert.DBNull; }
            public bool IsInfoMessagesNull() { return this.IsNull(this.tableProbePartNumber.InfoMessagesColumn); }
            public void SetInfoMessagesNull() { this[this.tableProbePartNumber.InfoMessagesColumn] = global::System.Convert.DBNull; }
        }
    }
}

#pragma warning restore 1591
