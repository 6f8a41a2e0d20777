using System;

namespace CustomItems
{
    public enum ControlEventHandling
    {
        Default,
        Busy,
        Reset
    }
    /// <summary>
    /// False is -1, so the zero default means neither true nor false.
    /// </summary>
    public enum BoolTriState
    {
        Empty = 0,
        False = -1,
        True = 1
    }
    /// <summary>
    /// Used to denote calculation method when the measured
    /// </summary>
    public enum DensityCalculationMethod
    {
        /// <summary>
        /// Not used, value always needs to be selected
        /// </summary>
        Empty = 0,
        /// <summary>
        /// Ideal Gas assumptions to equations used
        /// </summary>
        IdealGas = 1,
        /// <summary>
        /// Isentropic exponent for liquid selected
        /// </summary>
        SteamTableWater = 10,
        /// <summary>
        /// Isoentropic index for vapour type fluids
        /// in ISO 5165 and ASME MFC-3M
        /// </summary>
        SteamTableSaturated = 11,
        /// <summary>
        /// Isoentropic index for pasurated steam
        /// in ISO 5165 and ASME MFC-3M
        /// </summary>
        SteamTableSuperheated = 12,
        /// <summary>
        /// User
        /// </summary>
        User = 20,
        /// <summary>
        /// Based on mixture
        /// </summary>
        Mixture = 30
    }
    public enum DocumentGroup
    {
        Empty = 0,
        // Editable Common
        Quote = 1,
        SpecificationDetails = 2,
        CalculationSheet = 3,
        GADrawing = 4,
        FlowGraph = 5,
        OtherEditable = 6,
        OtherNoEdit = 7,
        ImportedDocument = 8,
        //
        // Specification for UltraLite
        SpecificationLITE = 10,
        //
        // Calculation Sheet for UltraLite
        CalcSheetLITE = 11,
        //
        // Creator
        HTMLResults = 20,
        Letterhead = 21,
        NotSet = Empty,
        None = Empty,
        Other_Editable = OtherEditable,
        Other_NoEdit = OtherNoEdit,
        Other = OtherNoEdit,
        HTMLResult = HTMLResults,
        ProbeQuote = Quote,
        ProbeSpecification = SpecificationDetails,
        CommercialInformation = 12,
        ConfigurationInformation = 13,
        ExhibitA = 14,
        ExhibitB = 15,
        CertificateOfConformance = 16,
        Email = 17,
        // Templates below this group are listed as documents to make
        Template = 19,
        BasicHeaderFooter = 22,
        All = -1
    }

    public enum DocumentTargetType
    {
        Empty = 0,
        HTML = 1,
        TXTextControl = 2
    }
    /// <summary>
    /// Used handling of errors in the calculation routines
    /// </summary>
    [Flags]
    public enum WaterSteamChoice
    {
       Empty=0,
       Water=1,
       SteamVapour=2,
       Error=16,
       OutOfRangePressTooLow=32,
       OutOfRangePressTooHigh=64,
       OutOfRangeTempTooLow=4,
       OutOfRangeTempTooHigh=8,
       None=Empty,
       Steam=SteamVapour,
       PressTooLow=OutOfRangePressTooLow,
       PressTooHigh=OutOfRangePressTooHigh,
       TempTooLow=OutOfRangeTempTooLow,
       TempTooHigh=OutOfRangeTempTooHigh,
    }

    public enum FilePropertiesUpdatedLastType
    {
        Empty=0,
        /// <summary>
        /// Part states are updated from case file
        /// </summary>
        Part = 1,
        /// <summary>
        /// Customer state is updated
        /// </summary>
        CustomerData = 2,
        /// <summary>
        /// Document state is updated
        /// </summary>
        Documents = 3,
        ProbePart = Part,
        Customer = CustomerData,
        // The parts changed last, after the documents, so the documents' fields are filled again.
        DocBuilder = Part,
        Both = 4,
    }
    public enum NumberRoundingType
    {
        Empty=0,
        Density=1,
        DP=2,
        Flow=3,
        KFactor=4,
        Length=5,
        Percentage=6,
        Pressure=7,
        Temperature=8,
        Velocity=9,
        ZFactor=10,
        Viscosity=11,
        Mass=12,
        CofE=13,
        Money=20,
        Noise=51,
        Reynolds=52,
        Integer=100,
        Double=101,
        DynamicPressure=DP,
        FlowRate=Flow,
        MassFlow=Mass,
        Z=ZFactor,
        PercentDisp=Percentage,
        MoneyDisp=Money,
        Fraction=14,
        Index=15,
        PercentOpenClosedInterval=16,
        SignificantFigures=102,
        DispData=103,
        L10_10_Out1=104,
        TwoDecimalPlaces=105,
        FourDecimalPlaces=106,
        RatioChartDP=107,
        eRoundTwosigFigs=202,
        eRoundThreesigFigs=203,
        eRoundFoursigFigs=204,
        eRoundFivesigFigs=205,
        eRoundSevensigFigs=207,
        eRoundNineDecimal=209
    }
    public enum SystemItems
    {
        Empty = 0,
        Date = 1,
        DateTime =2,
        FileName = 3,
        UserDisplayName = 4,
        UserPhoneNumber = 5,
        UserFAXNumber = 6,
        UserEmailAddress = 7,
        ApplicationVersion = 8,
        ConfigDataVersionDate = 9,
        UserName = UserDisplayName,
        UserFaxNumber = UserFAXNumber,
        Version = ApplicationVersion,
        LMD = ConfigDataVersionDate,
    }
    public enum Languages
    {
      /// <summary>
      /// EnglishUK View
      /// </summary>
      EnglishUK = 2057,
      /// <summary>
      /// EnglishUS View
      /// </summary>
      EnglishUS = 1033,
      /// <summary>
      /// French View
      /// </summary>
      French = 1036,
      /// <summary>
      /// German View
      /// </summary>
      German = 1031,
      /// <summary>
      /// Spanish View
      /// </summary>
      Spanish = 3082,
      /// <summary>
      /// Russian View
      /// </summary>
      Russian = 1049,
      English = EnglishUK,
      English_UnitedKingdom = EnglishUK,
      /// <summary>
      /// English (South Africa) View
      /// </summary>
      EnglishSA = 7177
    }
    /// <summary>
    /// HTML Resutls Templates
    /// </summary>
    public enum HTMLResultsTemplates
    {
        Empty=0,
        Results=1,
        ResultsNoFluid=2,
        ResultsError=3,
        ResultsBlank = 4,
        ResultsCopy = 5,     
        WizardResults = 11,
        Stages = 51,
        NoResult = 6,
        SummaryWithModel = 7,
        SummaryWithModelAndWarnings = 8,
        FullResults = 9,
        FullDetail = 10
    }

    public enum SupportedFluidCategory
    {
        Empty = 0,
        Liquids = 1,
        Gases = 2,
        Mass = 3,
        Undefined = Empty,
        Normal = Empty,
        Liquid = Liquids,
        LIQUID = Liquids,
        FluidLiquid = Liquids,
        Gas = Gases,
        GAS = Gases,
        FluidGas = Gases,
        MASS = Mass,
        Steam = Mass
    }
    public enum QuickHelpItem
    {
        Empty = 0,
        CheckList =1,
        CustomerData=2,
        DPConnection = 3,
        Flange = 4,
        FlowRates = 5,
        Fluid=6,
        FluidCategory=7,
        Density = 8,
        Pressure = 9,
        Temperature = 10,
        ZFactor = 11,
        Viscosity = 12,
        IsoValve = 13,
        KFactor=14,
        DimensionsSpecificToModel=15,
        PipeFittingsMaterial=16,
        Dimensions=17,
        ProbeMaterial=18,
        Quantity=19,
        ResultsUnits=20,
        // pressure loss
        IsentropicIndex = 21,
        LiquidVapourPressure = 22,
        DPRequired = 23,
        GasPropertyFactor = 24,
        DrainVent = 25,
        SupportDiameter = 26,
        PipeDesignPressure=27,
        ReynoldsNumber = 28,
        CheckListTab = CheckList,
        CustomerDataTab = CustomerData,
        MeterMaxFlow = FlowRates,
        FluidDensity = Density,
        FluidPressure = Pressure,
        FluidTemperature = Temperature,
        FluidZFactor = ZFactor,
        FluidViscosity = Viscosity,
        ModelSpecificDimensions = DimensionsSpecificToModel,
        PipeDiameterOrHeight = Dimensions,
        ProbeKFactor = KFactor,
        ProbeQuantity = Quantity,
        ResultsUnitAndFormat = ResultsUnits
    }
    /// <summary>
    /// Accessory groups by the AccessoryData Group column, one bit each as in FlowMeter.AccessoryGroupNumber.
    /// </summary>
    public enum GroupingRank
    {
        Orientation = 1,
        Thread = 2,
        HeadsLength = 4,
        FittingsInPipe = 8,
        Gauges = 0x80
    }
}
