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
    }
}
