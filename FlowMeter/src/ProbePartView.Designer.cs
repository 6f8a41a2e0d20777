namespace FlowMeter {
    

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ProbePartView")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ProbePartView : JalvoRio.PartViewDataset {
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ProbePartNumberViewDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPK;
            
            private global::System.Data.DataColumn columnDisplayIndex;
            
            private global::System.Data.DataColumn columnFluidName;
            
            private global::System.Data.DataColumn columnFluidCategoryStr;
            
            private global::System.Data.DataColumn columnFluidDescription;
            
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
            
            private global::System.Data.DataColumn columnModel_ModelCodeShortName;

            private global::System.Data.DataColumn columnModel_ModelCodeLongDescription;

            private global::System.Data.DataColumn columnModel_ModelCodeMaxTemperature_degC;

            private global::System.Data.DataColumn columnModel_ModelCodeMaxPressure_barG;

            private global::System.Data.DataColumn columnModel_InternalDiameter;

            private global::System.Data.DataColumn columnModel_WallThickness;

            private global::System.Data.DataColumn columnModel_ProbeMaterial;

            private global::System.Data.DataColumn columnModel_ProbeMaterialShortName;

            private global::System.Data.DataColumn columnModel_ProbeMaterialLongDescription;

            private global::System.Data.DataColumn columnModel_IsoValve;
            
            private global::System.Data.DataColumn columnModel_IsoValveShortName;

            private global::System.Data.DataColumn columnModel_IsoValveLongDescription;

            private global::System.Data.DataColumn columnModel_PipeMaterial;

            private global::System.Data.DataColumn columnModel_PipeMaterialShortName;

            private global::System.Data.DataColumn columnModel_PipeMaterialLongDescription;

            private global::System.Data.DataColumn columnModel_DPConnection;

            private global::System.Data.DataColumn columnModel_DPConnectionShortName;

            private global::System.Data.DataColumn columnModel_DPConnectionLongDescription;

            private global::System.Data.DataColumn columnModel_Flange;

            private global::System.Data.DataColumn columnModel_FlangeShortName;

            private global::System.Data.DataColumn columnFullPartNumber;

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
            
            private global::System.Data.DataColumn columnTotalSellPrice;
            
            private global::System.Data.DataColumn columnComputationMessages;
            
            private global::System.Data.DataColumn columnErrorMessages;
            
            private global::System.Data.DataColumn columnWarningMessages;
            
            private global::System.Data.DataColumn columnInfoMessages;
            
            private global::System.Data.DataColumn columnImage_FlowGraph;
            
            private global::System.Data.DataColumn columnImage_Model;
            
            private global::System.Data.DataColumn columnImage_DPConnection;
            
            private global::System.Data.DataColumn columnImage_IsoValve;
            
            private global::System.Data.DataColumn columnGA_FileName;
            
            private global::System.Data.DataColumn columnGA_NeckLength;
            
            private global::System.Data.DataColumn columnGA_EndSupport;
            
            private global::System.Data.DataColumn columnGA_LengthUnits;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event ProbePartNumberViewRowChangeEventHandler ProbePartNumberViewRowDeleted;

            public global::System.Data.DataColumn PKColumn { get { return this.columnPK; } }
            public global::System.Data.DataColumn DisplayIndexColumn { get { return this.columnDisplayIndex; } }
            public global::System.Data.DataColumn FluidNameColumn { get { return this.columnFluidName; } }
            public global::System.Data.DataColumn FluidCategoryStrColumn { get { return this.columnFluidCategoryStr; } }
            public global::System.Data.DataColumn FluidDescriptionColumn { get { return this.columnFluidDescription; } }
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
            public global::System.Data.DataColumn Model_ModelCodeShortNameColumn { get { return this.columnModel_ModelCodeShortName; } }
            public global::System.Data.DataColumn Model_ModelCodeLongDescriptionColumn { get { return this.columnModel_ModelCodeLongDescription; } }
            public global::System.Data.DataColumn Model_ModelCodeMaxTemperature_degCColumn { get { return this.columnModel_ModelCodeMaxTemperature_degC; } }
            public global::System.Data.DataColumn Model_ModelCodeMaxPressure_barGColumn { get { return this.columnModel_ModelCodeMaxPressure_barG; } }
            public global::System.Data.DataColumn Model_InternalDiameterColumn { get { return this.columnModel_InternalDiameter; } }
            public global::System.Data.DataColumn Model_WallThicknessColumn { get { return this.columnModel_WallThickness; } }
            public global::System.Data.DataColumn Model_ProbeMaterialColumn { get { return this.columnModel_ProbeMaterial; } }
            public global::System.Data.DataColumn Model_ProbeMaterialShortNameColumn { get { return this.columnModel_ProbeMaterialShortName; } }
            public global::System.Data.DataColumn Model_ProbeMaterialLongDescriptionColumn { get { return this.columnModel_ProbeMaterialLongDescription; } }
            public global::System.Data.DataColumn Model_IsoValveColumn { get { return this.columnModel_IsoValve; } }
            public global::System.Data.DataColumn Model_IsoValveShortNameColumn { get { return this.columnModel_IsoValveShortName; } }
            public global::System.Data.DataColumn Model_IsoValveLongDescriptionColumn { get { return this.columnModel_IsoValveLongDescription; } }
            public global::System.Data.DataColumn Model_PipeMaterialColumn { get { return this.columnModel_PipeMaterial; } }
            public global::System.Data.DataColumn Model_PipeMaterialShortNameColumn { get { return this.columnModel_PipeMaterialShortName; } }
            public global::System.Data.DataColumn Model_PipeMaterialLongDescriptionColumn { get { return this.columnModel_PipeMaterialLongDescription; } }
            public global::System.Data.DataColumn Model_DPConnectionColumn { get { return this.columnModel_DPConnection; } }
            public global::System.Data.DataColumn Model_DPConnectionShortNameColumn { get { return this.columnModel_DPConnectionShortName; } }
            public global::System.Data.DataColumn Model_DPConnectionLongDescriptionColumn { get { return this.columnModel_DPConnectionLongDescription; } }
            public global::System.Data.DataColumn Model_FlangeColumn { get { return this.columnModel_Flange; } }
            public global::System.Data.DataColumn Model_FlangeShortNameColumn { get { return this.columnModel_FlangeShortName; } }
            public global::System.Data.DataColumn FullPartNumberColumn { get { return this.columnFullPartNumber; } }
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
            public global::System.Data.DataColumn TotalSellPriceColumn { get { return this.columnTotalSellPrice; } }
            public global::System.Data.DataColumn ComputationMessagesColumn { get { return this.columnComputationMessages; } }
            public global::System.Data.DataColumn ErrorMessagesColumn { get { return this.columnErrorMessages; } }
            public global::System.Data.DataColumn WarningMessagesColumn { get { return this.columnWarningMessages; } }
            public global::System.Data.DataColumn InfoMessagesColumn { get { return this.columnInfoMessages; } }
            public global::System.Data.DataColumn Image_FlowGraphColumn { get { return this.columnImage_FlowGraph; } }
            public global::System.Data.DataColumn Image_ModelColumn { get { return this.columnImage_Model; } }
            public global::System.Data.DataColumn Image_DPConnectionColumn { get { return this.columnImage_DPConnection; } }
            public global::System.Data.DataColumn Image_IsoValveColumn { get { return this.columnImage_IsoValve; } }
            public global::System.Data.DataColumn GA_FileNameColumn { get { return this.columnGA_FileName; } }
            public global::System.Data.DataColumn GA_NeckLengthColumn { get { return this.columnGA_NeckLength; } }
            public global::System.Data.DataColumn GA_EndSupportColumn { get { return this.columnGA_EndSupport; } }
            public global::System.Data.DataColumn GA_LengthUnitsColumn { get { return this.columnGA_LengthUnits; } }

            public event ProbePartNumberViewRowChangeEventHandler ProbePartNumberViewRowChanging;
            public event ProbePartNumberViewRowChangeEventHandler ProbePartNumberViewRowChanged;
            public event ProbePartNumberViewRowChangeEventHandler ProbePartNumberViewRowDeleting;

            public ProbePartNumberViewDataTable() {
                this.TableName = "ProbePartNumberView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ProbePartNumberViewRow this[int index] { get { return ((ProbePartNumberViewRow)(this.Rows[index])); } }

            public ProbePartNumberViewRow NewProbePartNumberViewRow() {
                return ((ProbePartNumberViewRow)(this.NewRow()));
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProbePartNumberViewRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ProbePartNumberViewRow);
            }

            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ProbePartNumberViewRowChanged != null)) {
                    this.ProbePartNumberViewRowChanged(this, new ProbePartNumberViewRowChangeEvent(((ProbePartNumberViewRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ProbePartNumberViewRowChanging != null)) {
                    this.ProbePartNumberViewRowChanging(this, new ProbePartNumberViewRowChangeEvent(((ProbePartNumberViewRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ProbePartNumberViewRowDeleted != null)) {
                    this.ProbePartNumberViewRowDeleted(this, new ProbePartNumberViewRowChangeEvent(((ProbePartNumberViewRow)(e.Row)), e.Action));
                }
            }

            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ProbePartNumberViewRowDeleting != null)) {
                    this.ProbePartNumberViewRowDeleting(this, new ProbePartNumberViewRowChangeEvent(((ProbePartNumberViewRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddProbePartNumberViewRow(ProbePartNumberViewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ProbePartNumberViewRow AddProbePartNumberViewRow(System.Guid PK, int DisplayIndex, string FluidName, string FluidCategoryStr, string FluidDescription, double OperatingPressure, string OperatingPressureUnits, double OperatingPressureBarA, double OperatingTemperature, string OperatingTemperatureUnits, double OperatingTemperatureDegC, double OperatingDensity, string OperatingDensityUnits, double OperatingDensityAsPerUser, string OperatingDensityUnitsAsPerUser, double OperatingViscosity, string OperatingViscosityUnits, double ZFactor, bool UserZFactor, double MeterMaxFlow, string MeterMaxFlowUnits, double MaximumFlow, string MaximumFlowUnits, double NormalFlow, string NormalFlowUnits, double MinimumFlow, string MinimumFlowUnits, bool PipeIsCircular, double PipeDiameterOrHeight, string PipeDiameterOrHeightUnits, double PipeRectangularWidth, string PipeRectangularWidthUnits, double PipeOutsideMeasurement, string PipeOutsideMeasurementUnits, double PipeWallThickness, string PipeWallThicknessUnits, double PipeSO, string PipeSOUnits, bool UserSO, double PipeLV, string PipeLVUnits, bool UserLV, double DPatMeterMax, double DPatMax, double DPatNormal, double DPatMin, string DPUnits, double PressureLossatMeterMax, double PressureLossatMax, double PressureLossAtNormal, double PressureLossAtMin, string PressureLossOutputUnits, double UnsupportedLength, bool UserUnsupportedLength, double InsertedLength, bool UserInsertedLength, double RetractedLength, bool UserRetractedLength, string LengthOutputUnits, double MeterMaxV, double MaxV, double NormalV, double MinimumV, double CriticalVH, double CriticalVL, string VelocityOutputUnits, double KFactor, bool UserKFactor, double MaxDP, string Model_ModelCode, string Model_ModelCodeShortName, string Model_ModelCodeLongDescription, double Model_ModelCodeMaxTemperature_degC, double Model_ModelCodeMaxPressure_barG, double Model_InternalDiameter, double Model_WallThickness, string Model_ProbeMaterial, string Model_ProbeMaterialShortName, string Model_ProbeMaterialLongDescription, string Model_IsoValve, string Model_IsoValveShortName, string Model_IsoValveLongDescription, string Model_PipeMaterial, string Model_PipeMaterialShortName, string Model_PipeMaterialLongDescription, string Model_DPConnection, string Model_DPConnectionShortName, string Model_DPConnectionLongDescription, string Model_Flange, string Model_FlangeShortName, string FullPartNumber, int Quantity, double EstimatedMass, string EstimatedMassUnits, string DrawingRef, string QuotationNotes, string CalculationNotes, string SpecificationNotes, string PrivateNotes, decimal CostPrice, decimal ListPrice, double Discount, decimal SellPrice, decimal TotalSellPrice, string ComputationMessages, string ErrorMessages, string WarningMessages, string InfoMessages, System.Drawing.Image Image_FlowGraph, System.Drawing.Image Image_Model, System.Drawing.Image Image_DPConnection, System.Drawing.Image Image_IsoValve, string GA_FileName, double GA_NeckLength, double GA_EndSupport, string GA_LengthUnits) {
                ProbePartNumberViewRow rowProbePartNumberViewRow = ((ProbePartNumberViewRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PK,
                        DisplayIndex,
                        FluidName,
                        FluidCategoryStr,
                        FluidDescription,
                        OperatingPressure,
                        OperatingPressureUnits,
                        OperatingPressureBarA,
                        OperatingTemperature,
                        OperatingTemperatureUnits,
                        OperatingTemperatureDegC,
                        OperatingDensity,
                        OperatingDensityUnits,
                        OperatingDensityAsPerUser,
                        OperatingDensityUnitsAsPerUser,
                        OperatingViscosity,
                        OperatingViscosityUnits,
                        ZFactor,
                        UserZFactor,
                        MeterMaxFlow,
                        MeterMaxFlowUnits,
                        MaximumFlow,
                        MaximumFlowUnits,
                        NormalFlow,
                        NormalFlowUnits,
                        MinimumFlow,
                        MinimumFlowUnits,
                        PipeIsCircular,
                        PipeDiameterOrHeight,
                        PipeDiameterOrHeightUnits,
                        PipeRectangularWidth,
                        PipeRectangularWidthUnits,
                        PipeOutsideMeasurement,
                        PipeOutsideMeasurementUnits,
                        PipeWallThickness,
                        PipeWallThicknessUnits,
                        PipeSO,
                        PipeSOUnits,
                        UserSO,
                        PipeLV,
                        PipeLVUnits,
                        UserLV,
                        DPatMeterMax,
                        DPatMax,
                        DPatNormal,
                        DPatMin,
                        DPUnits,
                        PressureLossatMeterMax,
                        PressureLossatMax,
                        PressureLossAtNormal,
                        PressureLossAtMin,
                        PressureLossOutputUnits,
                        UnsupportedLength,
                        UserUnsupportedLength,
                        InsertedLength,
                        UserInsertedLength,
                        RetractedLength,
                        UserRetractedLength,
                        LengthOutputUnits,
                        MeterMaxV,
                        MaxV,
                        NormalV,
                        MinimumV,
                        CriticalVH,
                        CriticalVL,
                        VelocityOutputUnits,
                        KFactor,
                        UserKFactor,
                        MaxDP,
                        Model_ModelCode,
                        Model_ModelCodeShortName,
                        Model_ModelCodeLongDescription,
                        Model_ModelCodeMaxTemperature_degC,
                        Model_ModelCodeMaxPressure_barG,
                        Model_InternalDiameter,
                        Model_WallThickness,
                        Model_ProbeMaterial,
                        Model_ProbeMaterialShortName,
                        Model_ProbeMaterialLongDescription,
                        Model_IsoValve,
                        Model_IsoValveShortName,
                        Model_IsoValveLongDescription,
                        Model_PipeMaterial,
                        Model_PipeMaterialShortName,
                        Model_PipeMaterialLongDescription,
                        Model_DPConnection,
                        Model_DPConnectionShortName,
                        Model_DPConnectionLongDescription,
                        Model_Flange,
                        Model_FlangeShortName,
                        FullPartNumber,
                        Quantity,
                        EstimatedMass,
                        EstimatedMassUnits,
                        DrawingRef,
                        QuotationNotes,
                        CalculationNotes,
                        SpecificationNotes,
                        PrivateNotes,
                        CostPrice,
                        ListPrice,
                        Discount,
                        SellPrice,
                        TotalSellPrice,
                        ComputationMessages,
                        ErrorMessages,
                        WarningMessages,
                        InfoMessages,
                        Image_FlowGraph,
                        Image_Model,
                        Image_DPConnection,
                        Image_IsoValve,
                        GA_FileName,
                        GA_NeckLength,
                        GA_EndSupport,
                        GA_LengthUnits};
                rowProbePartNumberViewRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowProbePartNumberViewRow);
                return rowProbePartNumberViewRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ProbePartNumberViewRow FindByPK(System.Guid PK) {
                return ((ProbePartNumberViewRow)(this.Rows.Find(new object[] {
                    PK})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                ProbePartNumberViewDataTable cln = ((ProbePartNumberViewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProbePartNumberViewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPK = base.Columns["PK"];
                this.columnDisplayIndex = base.Columns["DisplayIndex"];
                this.columnFluidName = base.Columns["FluidName"];
                this.columnFluidCategoryStr = base.Columns["FluidCategoryStr"];
                this.columnFluidDescription = base.Columns["FluidDescription"];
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
                this.columnModel_ModelCodeShortName = base.Columns["Model_ModelCodeShortName"];
                this.columnModel_ModelCodeLongDescription = base.Columns["Model_ModelCodeLongDescription"];
                this.columnModel_ModelCodeMaxTemperature_degC = base.Columns["Model_ModelCodeMaxTemperature_degC"];
                this.columnModel_ModelCodeMaxPressure_barG = base.Columns["Model_ModelCodeMaxPressure_barG"];
                this.columnModel_InternalDiameter = base.Columns["Model_InternalDiameter"];
                this.columnModel_WallThickness = base.Columns["Model_WallThickness"];
                this.columnModel_ProbeMaterial = base.Columns["Model_ProbeMaterial"];
                this.columnModel_ProbeMaterialShortName = base.Columns["Model_ProbeMaterialShortName"];
                this.columnModel_ProbeMaterialLongDescription = base.Columns["Model_ProbeMaterialLongDescription"];
                this.columnModel_IsoValve = base.Columns["Model_IsoValve"];
                this.columnModel_IsoValveShortName = base.Columns["Model_IsoValveShortName"];
                this.columnModel_IsoValveLongDescription = base.Columns["Model_IsoValveLongDescription"];
                this.columnModel_PipeMaterial = base.Columns["Model_PipeMaterial"];
                this.columnModel_PipeMaterialShortName = base.Columns["Model_PipeMaterialShortName"];
                this.columnModel_PipeMaterialLongDescription = base.Columns["Model_PipeMaterialLongDescription"];
                this.columnModel_DPConnection = base.Columns["Model_DPConnection"];
                this.columnModel_DPConnectionShortName = base.Columns["Model_DPConnectionShortName"];
                this.columnModel_DPConnectionLongDescription = base.Columns["Model_DPConnectionLongDescription"];
                this.columnModel_Flange = base.Columns["Model_Flange"];
                this.columnModel_FlangeShortName = base.Columns["Model_FlangeShortName"];
                this.columnFullPartNumber = base.Columns["FullPartNumber"];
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
                this.columnTotalSellPrice = base.Columns["TotalSellPrice"];
                this.columnComputationMessages = base.Columns["ComputationMessages"];
                this.columnErrorMessages = base.Columns["ErrorMessages"];
                this.columnWarningMessages = base.Columns["WarningMessages"];
                this.columnInfoMessages = base.Columns["InfoMessages"];
                this.columnImage_FlowGraph = base.Columns["Image_FlowGraph"];
                this.columnImage_Model = base.Columns["Image_Model"];
                this.columnImage_DPConnection = base.Columns["Image_DPConnection"];
                this.columnImage_IsoValve = base.Columns["Image_IsoValve"];
                this.columnGA_FileName = base.Columns["GA_FileName"];
                this.columnGA_NeckLength = base.Columns["GA_NeckLength"];
                this.columnGA_EndSupport = base.Columns["GA_EndSupport"];
                this.columnGA_LengthUnits = base.Columns["GA_LengthUnits"];
            }
        }

        public delegate void ProbePartNumberViewRowChangeEventHandler(object sender, ProbePartNumberViewRowChangeEvent e);

        public class ProbePartNumberViewRowChangeEvent : global::System.EventArgs {
            public ProbePartNumberViewRowChangeEvent(ProbePartNumberViewRow row, global::System.Data.DataRowAction action) {
                this.Row = row;
                this.Action = action;
            }
            public ProbePartNumberViewRow Row { get; private set; }
            public global::System.Data.DataRowAction Action { get; private set; }
        }

        public partial class ProbePartNumberViewRow : global::System.Data.DataRow {
            private ProbePartNumberViewDataTable tableProbePartNumberView;

            internal ProbePartNumberViewRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tableProbePartNumberView = ((ProbePartNumberViewDataTable)(this.Table));
            }

            /// <summary>The column's value; a DBNull one is a StrongTypingException.</summary>
            private object NotNull(global::System.Data.DataColumn column) {
                if (this.IsNull(column))
                    throw new global::System.Data.StrongTypingException(string.Format("The value for column '{0}' in table 'ProbePartNumberView' is DBNull.", column.ColumnName), null);
                return this[column];
            }

            public global::System.Guid PK {
                get { return ((global::System.Guid)(this[this.tableProbePartNumberView.PKColumn])); }
                set { this[this.tableProbePartNumberView.PKColumn] = value; }
            }
            public int DisplayIndex {
                get { return ((int)(this[this.tableProbePartNumberView.DisplayIndexColumn])); }
                set { this[this.tableProbePartNumberView.DisplayIndexColumn] = value; }
            }
            public string FluidName {
                get { return ((string)(this[this.tableProbePartNumberView.FluidNameColumn])); }
                set { this[this.tableProbePartNumberView.FluidNameColumn] = value; }
            }
            public string FluidCategoryStr {
                get { return ((string)(this[this.tableProbePartNumberView.FluidCategoryStrColumn])); }
                set { this[this.tableProbePartNumberView.FluidCategoryStrColumn] = value; }
            }
            public string FluidDescription {
                get { return ((string)(this[this.tableProbePartNumberView.FluidDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.FluidDescriptionColumn] = value; }
            }
            public double OperatingPressure {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingPressureColumn])); }
                set { this[this.tableProbePartNumberView.OperatingPressureColumn] = value; }
            }
            public string OperatingPressureUnits {
                get { return ((string)(this[this.tableProbePartNumberView.OperatingPressureUnitsColumn])); }
                set { this[this.tableProbePartNumberView.OperatingPressureUnitsColumn] = value; }
            }
            public double OperatingPressureBarA {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingPressureBarAColumn])); }
                set { this[this.tableProbePartNumberView.OperatingPressureBarAColumn] = value; }
            }
            public double OperatingTemperature {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingTemperatureColumn])); }
                set { this[this.tableProbePartNumberView.OperatingTemperatureColumn] = value; }
            }
            public string OperatingTemperatureUnits {
                get { return ((string)(this[this.tableProbePartNumberView.OperatingTemperatureUnitsColumn])); }
                set { this[this.tableProbePartNumberView.OperatingTemperatureUnitsColumn] = value; }
            }
            public double OperatingTemperatureDegC {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingTemperatureDegCColumn])); }
                set { this[this.tableProbePartNumberView.OperatingTemperatureDegCColumn] = value; }
            }
            public double OperatingDensity {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingDensityColumn])); }
                set { this[this.tableProbePartNumberView.OperatingDensityColumn] = value; }
            }
            public string OperatingDensityUnits {
                get { return ((string)(this[this.tableProbePartNumberView.OperatingDensityUnitsColumn])); }
                set { this[this.tableProbePartNumberView.OperatingDensityUnitsColumn] = value; }
            }
            public double OperatingDensityAsPerUser {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingDensityAsPerUserColumn])); }
                set { this[this.tableProbePartNumberView.OperatingDensityAsPerUserColumn] = value; }
            }
            public string OperatingDensityUnitsAsPerUser {
                get { return ((string)(this[this.tableProbePartNumberView.OperatingDensityUnitsAsPerUserColumn])); }
                set { this[this.tableProbePartNumberView.OperatingDensityUnitsAsPerUserColumn] = value; }
            }
            public double OperatingViscosity {
                get { return ((double)(this[this.tableProbePartNumberView.OperatingViscosityColumn])); }
                set { this[this.tableProbePartNumberView.OperatingViscosityColumn] = value; }
            }
            public string OperatingViscosityUnits {
                get { return ((string)(this[this.tableProbePartNumberView.OperatingViscosityUnitsColumn])); }
                set { this[this.tableProbePartNumberView.OperatingViscosityUnitsColumn] = value; }
            }
            public double ZFactor {
                get { return ((double)(this[this.tableProbePartNumberView.ZFactorColumn])); }
                set { this[this.tableProbePartNumberView.ZFactorColumn] = value; }
            }
            public bool UserZFactor {
                get { return ((bool)(this[this.tableProbePartNumberView.UserZFactorColumn])); }
                set { this[this.tableProbePartNumberView.UserZFactorColumn] = value; }
            }
            public double MeterMaxFlow {
                get { return ((double)(this[this.tableProbePartNumberView.MeterMaxFlowColumn])); }
                set { this[this.tableProbePartNumberView.MeterMaxFlowColumn] = value; }
            }
            public string MeterMaxFlowUnits {
                get { return ((string)(this[this.tableProbePartNumberView.MeterMaxFlowUnitsColumn])); }
                set { this[this.tableProbePartNumberView.MeterMaxFlowUnitsColumn] = value; }
            }
            public double MaximumFlow {
                get { return ((double)(this[this.tableProbePartNumberView.MaximumFlowColumn])); }
                set { this[this.tableProbePartNumberView.MaximumFlowColumn] = value; }
            }
            public string MaximumFlowUnits {
                get { return ((string)(this[this.tableProbePartNumberView.MaximumFlowUnitsColumn])); }
                set { this[this.tableProbePartNumberView.MaximumFlowUnitsColumn] = value; }
            }
            public double NormalFlow {
                get { return ((double)(this[this.tableProbePartNumberView.NormalFlowColumn])); }
                set { this[this.tableProbePartNumberView.NormalFlowColumn] = value; }
            }
            public string NormalFlowUnits {
                get { return ((string)(this[this.tableProbePartNumberView.NormalFlowUnitsColumn])); }
                set { this[this.tableProbePartNumberView.NormalFlowUnitsColumn] = value; }
            }
            public double MinimumFlow {
                get { return ((double)(this[this.tableProbePartNumberView.MinimumFlowColumn])); }
                set { this[this.tableProbePartNumberView.MinimumFlowColumn] = value; }
            }
            public string MinimumFlowUnits {
                get { return ((string)(this[this.tableProbePartNumberView.MinimumFlowUnitsColumn])); }
                set { this[this.tableProbePartNumberView.MinimumFlowUnitsColumn] = value; }
            }
            public bool PipeIsCircular {
                get { return ((bool)(this[this.tableProbePartNumberView.PipeIsCircularColumn])); }
                set { this[this.tableProbePartNumberView.PipeIsCircularColumn] = value; }
            }
            public double PipeDiameterOrHeight {
                get { return ((double)(this[this.tableProbePartNumberView.PipeDiameterOrHeightColumn])); }
                set { this[this.tableProbePartNumberView.PipeDiameterOrHeightColumn] = value; }
            }
            public string PipeDiameterOrHeightUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeDiameterOrHeightUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeDiameterOrHeightUnitsColumn] = value; }
            }
            public double PipeRectangularWidth {
                get { return ((double)(this[this.tableProbePartNumberView.PipeRectangularWidthColumn])); }
                set { this[this.tableProbePartNumberView.PipeRectangularWidthColumn] = value; }
            }
            public string PipeRectangularWidthUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeRectangularWidthUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeRectangularWidthUnitsColumn] = value; }
            }
            public double PipeOutsideMeasurement {
                get { return ((double)(this[this.tableProbePartNumberView.PipeOutsideMeasurementColumn])); }
                set { this[this.tableProbePartNumberView.PipeOutsideMeasurementColumn] = value; }
            }
            public string PipeOutsideMeasurementUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeOutsideMeasurementUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeOutsideMeasurementUnitsColumn] = value; }
            }
            public double PipeWallThickness {
                get { return ((double)(this[this.tableProbePartNumberView.PipeWallThicknessColumn])); }
                set { this[this.tableProbePartNumberView.PipeWallThicknessColumn] = value; }
            }
            public string PipeWallThicknessUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeWallThicknessUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeWallThicknessUnitsColumn] = value; }
            }
            public double PipeSO {
                get { return ((double)(this[this.tableProbePartNumberView.PipeSOColumn])); }
                set { this[this.tableProbePartNumberView.PipeSOColumn] = value; }
            }
            public string PipeSOUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeSOUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeSOUnitsColumn] = value; }
            }
            public bool UserSO {
                get { return ((bool)(this[this.tableProbePartNumberView.UserSOColumn])); }
                set { this[this.tableProbePartNumberView.UserSOColumn] = value; }
            }
            public double PipeLV {
                get { return ((double)(this[this.tableProbePartNumberView.PipeLVColumn])); }
                set { this[this.tableProbePartNumberView.PipeLVColumn] = value; }
            }
            public string PipeLVUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PipeLVUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PipeLVUnitsColumn] = value; }
            }
            public bool UserLV {
                get { return ((bool)(this[this.tableProbePartNumberView.UserLVColumn])); }
                set { this[this.tableProbePartNumberView.UserLVColumn] = value; }
            }
            public double DPatMeterMax {
                get { return ((double)(this[this.tableProbePartNumberView.DPatMeterMaxColumn])); }
                set { this[this.tableProbePartNumberView.DPatMeterMaxColumn] = value; }
            }
            public double DPatMax {
                get { return ((double)(this[this.tableProbePartNumberView.DPatMaxColumn])); }
                set { this[this.tableProbePartNumberView.DPatMaxColumn] = value; }
            }
            public double DPatNormal {
                get { return ((double)(this[this.tableProbePartNumberView.DPatNormalColumn])); }
                set { this[this.tableProbePartNumberView.DPatNormalColumn] = value; }
            }
            public double DPatMin {
                get { return ((double)(this[this.tableProbePartNumberView.DPatMinColumn])); }
                set { this[this.tableProbePartNumberView.DPatMinColumn] = value; }
            }
            public string DPUnits {
                get { return ((string)(this[this.tableProbePartNumberView.DPUnitsColumn])); }
                set { this[this.tableProbePartNumberView.DPUnitsColumn] = value; }
            }
            public double PressureLossatMeterMax {
                get { return ((double)(this[this.tableProbePartNumberView.PressureLossatMeterMaxColumn])); }
                set { this[this.tableProbePartNumberView.PressureLossatMeterMaxColumn] = value; }
            }
            public double PressureLossatMax {
                get { return ((double)(this[this.tableProbePartNumberView.PressureLossatMaxColumn])); }
                set { this[this.tableProbePartNumberView.PressureLossatMaxColumn] = value; }
            }
            public double PressureLossAtNormal {
                get { return ((double)(this[this.tableProbePartNumberView.PressureLossAtNormalColumn])); }
                set { this[this.tableProbePartNumberView.PressureLossAtNormalColumn] = value; }
            }
            public double PressureLossAtMin {
                get { return ((double)(this[this.tableProbePartNumberView.PressureLossAtMinColumn])); }
                set { this[this.tableProbePartNumberView.PressureLossAtMinColumn] = value; }
            }
            public string PressureLossOutputUnits {
                get { return ((string)(this[this.tableProbePartNumberView.PressureLossOutputUnitsColumn])); }
                set { this[this.tableProbePartNumberView.PressureLossOutputUnitsColumn] = value; }
            }
            public double UnsupportedLength {
                get { return ((double)(this[this.tableProbePartNumberView.UnsupportedLengthColumn])); }
                set { this[this.tableProbePartNumberView.UnsupportedLengthColumn] = value; }
            }
            public bool UserUnsupportedLength {
                get { return ((bool)(this[this.tableProbePartNumberView.UserUnsupportedLengthColumn])); }
                set { this[this.tableProbePartNumberView.UserUnsupportedLengthColumn] = value; }
            }
            public double InsertedLength {
                get { return ((double)(this[this.tableProbePartNumberView.InsertedLengthColumn])); }
                set { this[this.tableProbePartNumberView.InsertedLengthColumn] = value; }
            }
            public bool UserInsertedLength {
                get { return ((bool)(this[this.tableProbePartNumberView.UserInsertedLengthColumn])); }
                set { this[this.tableProbePartNumberView.UserInsertedLengthColumn] = value; }
            }
            public double RetractedLength {
                get { return ((double)(this[this.tableProbePartNumberView.RetractedLengthColumn])); }
                set { this[this.tableProbePartNumberView.RetractedLengthColumn] = value; }
            }
            public bool UserRetractedLength {
                get { return ((bool)(this[this.tableProbePartNumberView.UserRetractedLengthColumn])); }
                set { this[this.tableProbePartNumberView.UserRetractedLengthColumn] = value; }
            }
            public string LengthOutputUnits {
                get { return ((string)(this[this.tableProbePartNumberView.LengthOutputUnitsColumn])); }
                set { this[this.tableProbePartNumberView.LengthOutputUnitsColumn] = value; }
            }
            public double MeterMaxV {
                get { return ((double)(this[this.tableProbePartNumberView.MeterMaxVColumn])); }
                set { this[this.tableProbePartNumberView.MeterMaxVColumn] = value; }
            }
            public double MaxV {
                get { return ((double)(this[this.tableProbePartNumberView.MaxVColumn])); }
                set { this[this.tableProbePartNumberView.MaxVColumn] = value; }
            }
            public double NormalV {
                get { return ((double)(this[this.tableProbePartNumberView.NormalVColumn])); }
                set { this[this.tableProbePartNumberView.NormalVColumn] = value; }
            }
            public double MinimumV {
                get { return ((double)(this[this.tableProbePartNumberView.MinimumVColumn])); }
                set { this[this.tableProbePartNumberView.MinimumVColumn] = value; }
            }
            public double CriticalVH {
                get { return ((double)(this[this.tableProbePartNumberView.CriticalVHColumn])); }
                set { this[this.tableProbePartNumberView.CriticalVHColumn] = value; }
            }
            public double CriticalVL {
                get { return ((double)(this[this.tableProbePartNumberView.CriticalVLColumn])); }
                set { this[this.tableProbePartNumberView.CriticalVLColumn] = value; }
            }
            public string VelocityOutputUnits {
                get { return ((string)(this[this.tableProbePartNumberView.VelocityOutputUnitsColumn])); }
                set { this[this.tableProbePartNumberView.VelocityOutputUnitsColumn] = value; }
            }
            public double KFactor {
                get { return ((double)(this[this.tableProbePartNumberView.KFactorColumn])); }
                set { this[this.tableProbePartNumberView.KFactorColumn] = value; }
            }
            public bool UserKFactor {
                get { return ((bool)(this[this.tableProbePartNumberView.UserKFactorColumn])); }
                set { this[this.tableProbePartNumberView.UserKFactorColumn] = value; }
            }
            public double MaxDP {
                get { return ((double)(this[this.tableProbePartNumberView.MaxDPColumn])); }
                set { this[this.tableProbePartNumberView.MaxDPColumn] = value; }
            }
            public string Model_ModelCode {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ModelCodeColumn])); }
                set { this[this.tableProbePartNumberView.Model_ModelCodeColumn] = value; }
            }
            public string Model_ModelCodeShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ModelCodeShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_ModelCodeShortNameColumn] = value; }
            }
            public string Model_ModelCodeLongDescription {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ModelCodeLongDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.Model_ModelCodeLongDescriptionColumn] = value; }
            }
            public double Model_ModelCodeMaxTemperature_degC {
                get { return ((double)(this[this.tableProbePartNumberView.Model_ModelCodeMaxTemperature_degCColumn])); }
                set { this[this.tableProbePartNumberView.Model_ModelCodeMaxTemperature_degCColumn] = value; }
            }
            public double Model_ModelCodeMaxPressure_barG {
                get { return ((double)(this[this.tableProbePartNumberView.Model_ModelCodeMaxPressure_barGColumn])); }
                set { this[this.tableProbePartNumberView.Model_ModelCodeMaxPressure_barGColumn] = value; }
            }
            public double Model_InternalDiameter {
                get { return ((double)(this[this.tableProbePartNumberView.Model_InternalDiameterColumn])); }
                set { this[this.tableProbePartNumberView.Model_InternalDiameterColumn] = value; }
            }
            public double Model_WallThickness {
                get { return ((double)(this[this.tableProbePartNumberView.Model_WallThicknessColumn])); }
                set { this[this.tableProbePartNumberView.Model_WallThicknessColumn] = value; }
            }
            public string Model_ProbeMaterial {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ProbeMaterialColumn])); }
                set { this[this.tableProbePartNumberView.Model_ProbeMaterialColumn] = value; }
            }
            public string Model_ProbeMaterialShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ProbeMaterialShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_ProbeMaterialShortNameColumn] = value; }
            }
            public string Model_ProbeMaterialLongDescription {
                get { return ((string)(this[this.tableProbePartNumberView.Model_ProbeMaterialLongDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.Model_ProbeMaterialLongDescriptionColumn] = value; }
            }
            public string Model_IsoValve {
                get { return ((string)(this[this.tableProbePartNumberView.Model_IsoValveColumn])); }
                set { this[this.tableProbePartNumberView.Model_IsoValveColumn] = value; }
            }
            public string Model_IsoValveShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_IsoValveShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_IsoValveShortNameColumn] = value; }
            }
            public string Model_IsoValveLongDescription {
                get { return ((string)(this[this.tableProbePartNumberView.Model_IsoValveLongDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.Model_IsoValveLongDescriptionColumn] = value; }
            }
            public string Model_PipeMaterial {
                get { return ((string)(this[this.tableProbePartNumberView.Model_PipeMaterialColumn])); }
                set { this[this.tableProbePartNumberView.Model_PipeMaterialColumn] = value; }
            }
            public string Model_PipeMaterialShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_PipeMaterialShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_PipeMaterialShortNameColumn] = value; }
            }
            public string Model_PipeMaterialLongDescription {
                get { return ((string)(this[this.tableProbePartNumberView.Model_PipeMaterialLongDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.Model_PipeMaterialLongDescriptionColumn] = value; }
            }
            public string Model_DPConnection {
                get { return ((string)(this[this.tableProbePartNumberView.Model_DPConnectionColumn])); }
                set { this[this.tableProbePartNumberView.Model_DPConnectionColumn] = value; }
            }
            public string Model_DPConnectionShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_DPConnectionShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_DPConnectionShortNameColumn] = value; }
            }
            public string Model_DPConnectionLongDescription {
                get { return ((string)(this[this.tableProbePartNumberView.Model_DPConnectionLongDescriptionColumn])); }
                set { this[this.tableProbePartNumberView.Model_DPConnectionLongDescriptionColumn] = value; }
            }
            public string Model_Flange {
                get { return ((string)(this[this.tableProbePartNumberView.Model_FlangeColumn])); }
                set { this[this.tableProbePartNumberView.Model_FlangeColumn] = value; }
            }
            public string Model_FlangeShortName {
                get { return ((string)(this[this.tableProbePartNumberView.Model_FlangeShortNameColumn])); }
                set { this[this.tableProbePartNumberView.Model_FlangeShortNameColumn] = value; }
            }
            public string FullPartNumber {
                get { return ((string)(this[this.tableProbePartNumberView.FullPartNumberColumn])); }
                set { this[this.tableProbePartNumberView.FullPartNumberColumn] = value; }
            }
            public int Quantity {
                get { return ((int)(this[this.tableProbePartNumberView.QuantityColumn])); }
                set { this[this.tableProbePartNumberView.QuantityColumn] = value; }
            }
            public double EstimatedMass {
                get { return ((double)(this[this.tableProbePartNumberView.EstimatedMassColumn])); }
                set { this[this.tableProbePartNumberView.EstimatedMassColumn] = value; }
            }
            public string EstimatedMassUnits {
                get { return ((string)(this[this.tableProbePartNumberView.EstimatedMassUnitsColumn])); }
                set { this[this.tableProbePartNumberView.EstimatedMassUnitsColumn] = value; }
            }
            public string DrawingRef {
                get { return ((string)(this[this.tableProbePartNumberView.DrawingRefColumn])); }
                set { this[this.tableProbePartNumberView.DrawingRefColumn] = value; }
            }
            public string QuotationNotes {
                get { return ((string)(this[this.tableProbePartNumberView.QuotationNotesColumn])); }
                set { this[this.tableProbePartNumberView.QuotationNotesColumn] = value; }
            }
            public string CalculationNotes {
                get { return ((string)(this[this.tableProbePartNumberView.CalculationNotesColumn])); }
                set { this[this.tableProbePartNumberView.CalculationNotesColumn] = value; }
            }
            public string SpecificationNotes {
                get { return ((string)(this[this.tableProbePartNumberView.SpecificationNotesColumn])); }
                set { this[this.tableProbePartNumberView.SpecificationNotesColumn] = value; }
            }
            public string PrivateNotes {
                get { return ((string)(this[this.tableProbePartNumberView.PrivateNotesColumn])); }
                set { this[this.tableProbePartNumberView.PrivateNotesColumn] = value; }
            }
            public decimal CostPrice {
                get { return ((decimal)(this[this.tableProbePartNumberView.CostPriceColumn])); }
                set { this[this.tableProbePartNumberView.CostPriceColumn] = value; }
            }
            public decimal ListPrice {
                get { return ((decimal)(this[this.tableProbePartNumberView.ListPriceColumn])); }
                set { this[this.tableProbePartNumberView.ListPriceColumn] = value; }
            }
            public double Discount {
                get { return ((double)(this[this.tableProbePartNumberView.DiscountColumn])); }
                set { this[this.tableProbePartNumberView.DiscountColumn] = value; }
            }
            public decimal SellPrice {
                get { return ((decimal)(this[this.tableProbePartNumberView.SellPriceColumn])); }
                set { this[this.tableProbePartNumberView.SellPriceColumn] = value; }
            }
            public decimal TotalSellPrice {
                get { return ((decimal)(this[this.tableProbePartNumberView.TotalSellPriceColumn])); }
                set { this[this.tableProbePartNumberView.TotalSellPriceColumn] = value; }
            }
            public string ComputationMessages {
                get { return ((string)(this[this.tableProbePartNumberView.ComputationMessagesColumn])); }
                set { this[this.tableProbePartNumberView.ComputationMessagesColumn] = value; }
            }
            public string ErrorMessages {
                get { return ((string)(this[this.tableProbePartNumberView.ErrorMessagesColumn])); }
                set { this[this.tableProbePartNumberView.ErrorMessagesColumn] = value; }
            }
            public string WarningMessages {
                get { return ((string)(this[this.tableProbePartNumberView.WarningMessagesColumn])); }
                set { this[this.tableProbePartNumberView.WarningMessagesColumn] = value; }
            }
            public string InfoMessages {
                get { return ((string)(this[this.tableProbePartNumberView.InfoMessagesColumn])); }
                set { this[this.tableProbePartNumberView.InfoMessagesColumn] = value; }
            }
            public global::System.Drawing.Image Image_FlowGraph {
                get { return ((global::System.Drawing.Image)(this.NotNull(this.tableProbePartNumberView.Image_FlowGraphColumn))); }
                set { this[this.tableProbePartNumberView.Image_FlowGraphColumn] = value; }
            }
            public global::System.Drawing.Image Image_Model {
                get { return ((global::System.Drawing.Image)(this.NotNull(this.tableProbePartNumberView.Image_ModelColumn))); }
                set { this[this.tableProbePartNumberView.Image_ModelColumn] = value; }
            }
            public global::System.Drawing.Image Image_DPConnection {
                get { return ((global::System.Drawing.Image)(this.NotNull(this.tableProbePartNumberView.Image_DPConnectionColumn))); }
                set { this[this.tableProbePartNumberView.Image_DPConnectionColumn] = value; }
            }
            public global::System.Drawing.Image Image_IsoValve {
                get { return ((global::System.Drawing.Image)(this.NotNull(this.tableProbePartNumberView.Image_IsoValveColumn))); }
                set { this[this.tableProbePartNumberView.Image_IsoValveColumn] = value; }
            }
            public string GA_FileName {
                get { return ((string)(this.NotNull(this.tableProbePartNumberView.GA_FileNameColumn))); }
                set { this[this.tableProbePartNumberView.GA_FileNameColumn] = value; }
            }
            public double GA_NeckLength {
                get { return ((double)(this.NotNull(this.tableProbePartNumberView.GA_NeckLengthColumn))); }
                set { this[this.tableProbePartNumberView.GA_NeckLengthColumn] = value; }
            }
            public double GA_EndSupport {
                get { return ((double)(this.NotNull(this.tableProbePartNumberView.GA_EndSupportColumn))); }
                set { this[this.tableProbePartNumberView.GA_EndSupportColumn] = value; }
            }
            public string GA_LengthUnits {
                get { return ((string)(this.NotNull(this.tableProbePartNumberView.GA_LengthUnitsColumn))); }
                set { this[this.tableProbePartNumberView.GA_LengthUnitsColumn] = value; }
            }
            public bool IsImage_FlowGraphNull() { return this.IsNull(this.tableProbePartNumberView.Image_FlowGraphColumn); }
            public void SetImage_FlowGraphNull() { this[this.tableProbePartNumberView.Image_FlowGraphColumn] = global::System.Convert.DBNull; }
            public bool IsImage_ModelNull() { return this.IsNull(this.tableProbePartNumberView.Image_ModelColumn); }
            public void SetImage_ModelNull() { this[this.tableProbePartNumberView.Image_ModelColumn] = global::System.Convert.DBNull; }
            public bool IsImage_DPConnectionNull() { return this.IsNull(this.tableProbePartNumberView.Image_DPConnectionColumn); }
            public void SetImage_DPConnectionNull() { this[this.tableProbePartNumberView.Image_DPConnectionColumn] = global::System.Convert.DBNull; }
            public bool IsImage_IsoValveNull() { return this.IsNull(this.tableProbePartNumberView.Image_IsoValveColumn); }
            public void SetImage_IsoValveNull() { this[this.tableProbePartNumberView.Image_IsoValveColumn] = global::System.Convert.DBNull; }
            public bool IsGA_FileNameNull() { return this.IsNull(this.tableProbePartNumberView.GA_FileNameColumn); }
            public void SetGA_FileNameNull() { this[this.tableProbePartNumberView.GA_FileNameColumn] = global::System.Convert.DBNull; }
            public bool IsGA_NeckLengthNull() { return this.IsNull(this.tableProbePartNumberView.GA_NeckLengthColumn); }
            public void SetGA_NeckLengthNull() { this[this.tableProbePartNumberView.GA_NeckLengthColumn] = global::System.Convert.DBNull; }
            public bool IsGA_EndSupportNull() { return this.IsNull(this.tableProbePartNumberView.GA_EndSupportColumn); }
            public void SetGA_EndSupportNull() { this[this.tableProbePartNumberView.GA_EndSupportColumn] = global::System.Convert.DBNull; }
            public bool IsGA_LengthUnitsNull() { return this.IsNull(this.tableProbePartNumberView.GA_LengthUnitsColumn); }
            public void SetGA_LengthUnitsNull() { this[this.tableProbePartNumberView.GA_LengthUnitsColumn] = global::System.Convert.DBNull; }
        }
    }
}
