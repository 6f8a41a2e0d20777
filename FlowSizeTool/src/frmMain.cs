/*
 * Declares every control, data component and piece of working state of the main ribbon window,
 * then builds the window in two stages. The constructor runs InitializeComponent, hides the
 * update-check menu item and records the file name it was given, then hands off to
 * ConstructorContinued. ConstructorContinued passes the form and its file-dialog strings through
 * StringUtils.ReplaceNames, runs the anchor, event-binding and sort setup steps, and points the
 * undo helper at the user dataset. It also wires the HTML helper's events, gives four
 * pipe-measurement boxes one shared tooltip and hooks global number rounding. Both stages depend
 * on InitializeComponent having filled the control fields first.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


using mshtml;

using CustomItems;
using FlowMeter;

namespace FlowSizeTool
{
    public partial class frmMain : Office2007RibbonForm
    {
        /// <summary>
        /// A const, so its text is copied into each use at compile time; changing it needs every
        /// caller rebuilt.
        /// </summary>
        private const string INPUTCONTROL = "InputControl";
        #region Member data
        /// <summary>
        /// Declared without an initializer, so it stays null until something assigns it; nothing in
        /// the constructor path shown here does.
        /// </summary>
        private Compute _clCompute;

        /// <summary>
        /// Created as a field rather than a local so that components added while building the form
        /// can still be reached after InitializeComponent returns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The remaining fields are declared without initializers, so each is null until
        /// InitializeComponent assigns it. Any use before that call, including in the constructor,
        /// would throw a NullReferenceException.
        /// </summary>
        private DevComponents.DotNetBar.Bar statusBar;
        private System.Windows.Forms.SplitContainer splitDesignResults;
        private System.Windows.Forms.SplitContainer splitDesign;
        /// <summary>
        /// The navigator and the fields up to bindingNavigatorSeparator2 make up the
        /// record-navigation strip. Its move, add, delete, count and position items drive whatever
        /// list bindingSrc exposes.
        /// </summary>
        private System.Windows.Forms.BindingNavigator partNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripLabel lblNavigator;
        private ToolStripButtonX bindingNavigatorMoveFirstItem;
        private ToolStripButtonX bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripButtonX bindingNavigatorMoveNextItem;
        private ToolStripButtonX bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        /// <summary>
        /// The binding source behind the navigator strip; its current position is the record that
        /// the navigation items move between.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSrc;
        /// <summary>
        /// The HTML results view. The mshtml import lets the code work with the loaded page's
        /// document object model, not just its source text.
        /// </summary>
        private System.Windows.Forms.WebBrowser webResultDisplay;
        private System.Windows.Forms.Panel pnlDesign;
        private DevComponents.DotNetBar.RibbonControl ribbonTitlebar;
        private DevComponents.DotNetBar.Office2007StartButton btnStart;
        private DevComponents.DotNetBar.ItemContainer mnuStartContainerTop;
        private DevComponents.DotNetBar.ItemContainer mnuStartContainerMain;
        private DevComponents.DotNetBar.ItemContainer mnuStartContainerLeft;
        private DevComponents.DotNetBar.ButtonItem mnuStartNew;
        private DevComponents.DotNetBar.ButtonItem mnuStartOpen;
        private DevComponents.DotNetBar.ButtonItem mnuStartSaveAs;
        private DevComponents.DotNetBar.ButtonItem mnuStartPrint;
        private DevComponents.DotNetBar.GalleryContainer mnuStartContainerRight;
        private DevComponents.DotNetBar.ButtonItem mnuStartDoc1;
        private DevComponents.DotNetBar.ButtonItem mnuStartDoc2;
        private DevComponents.DotNetBar.ButtonItem mnuStartDoc3;
        private DevComponents.DotNetBar.ButtonItem mnuStartDoc4;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnUndo;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem mnuEdit;
        private DevComponents.DotNetBar.ButtonItem mnuStartSave;
        private DevComponents.DotNetBar.ButtonItem mnuEditCopy;
        private DevComponents.DotNetBar.ButtonItem mnuEditPaste;
        private DevComponents.DotNetBar.ButtonItem mnuEditUndo;
        private DevComponents.DotNetBar.ButtonItem mnuEditRedo;
        private DevComponents.DotNetBar.ButtonItem mnuView;
        private DevComponents.DotNetBar.ButtonItem mnuViewHorizontal;
        private DevComponents.DotNetBar.ButtonItem mnuViewVertical;
        private DevComponents.DotNetBar.ButtonItem mnuViewDesign;
        private DevComponents.DotNetBar.ButtonItem mnuViewResults;
        private DevComponents.DotNetBar.ButtonItem mnuTools;
        private DevComponents.DotNetBar.LabelItem lblStartRecentDocs;
        private DevComponents.DotNetBar.ItemContainer mnuStartContainerBottom;
        private DevComponents.DotNetBar.ButtonItem mnuStartOptions;
        private DevComponents.DotNetBar.ButtonItem mnuStartExit;
        /// <summary>
        /// The user's working dataset. ConstructorContinued hands it to the undo helper and names
        /// two of its tables, Documents and FileProperties, so it must exist as soon as
        /// InitializeComponent returns.
        /// </summary>
        private FlowMeter.ProbePart dsUserData;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidPressure;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidTemperature;
        private System.Windows.Forms.Label lblFluidTemperature;
        private System.Windows.Forms.Label lblFluidPressure;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidPressureUnits;
        /// <summary>
        /// The pressure, temperature, density, flow, length and similar unit objects declared from
        /// here on are separate from the combo boxes that show unit choices on screen.
        /// </summary>
        private CustomItems.UnitsPressure uPressure;
        private DevComponents.DotNetBar.ButtonItem mnuEditCopyResults;
        private System.Windows.Forms.Label lblFluid;
        private CustomItems.TextBoxGalleryX Fluid;
        private System.Windows.Forms.Label lblFluidDensity;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidDensity;
        private System.Windows.Forms.Label lblFluidZFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidZFactor;
        private CustomItems.UnitsTemperature uTemperature;
        private CustomItems.UnitsDensity uDensity;
        private CustomItems.SupportedFluids dsFluids;
        private CustomItems.TextStrings dsTxtStrs;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidTemperatureUnits;
        private System.Windows.Forms.Label lblFluidCategory;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidDensityUnits;
        private CustomItems.UnitsFlow uFlow;
        private CustomItems.UnitsLength uLength;
        private DevComponents.DotNetBar.Controls.ComboBoxEx NormalFlowUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MaximumFlowUnits;
        private System.Windows.Forms.Label lblMinimumFlow;
        private DevComponents.DotNetBar.Controls.TextBoxX MinimumFlow;
        private System.Windows.Forms.Label lblNormalFlow;
        private DevComponents.DotNetBar.Controls.TextBoxX NormalFlow;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MeterMaxFlowUnits;
        private System.Windows.Forms.Label lblMaximumFlow;
        private System.Windows.Forms.Label lblMeterMaxFlow;
        private DevComponents.DotNetBar.Controls.TextBoxX MaximumFlow;
        private DevComponents.DotNetBar.Controls.TextBoxX MeterMaxFlow;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MinimumFlowUnits;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.CheckBox chkLinkUnitsFlow;
        private DevComponents.DotNetBar.ButtonItem mnuHelp;
        private DevComponents.DotNetBar.ButtonItem mnuHelpAbout;
        private System.Windows.Forms.RadioButton radRectangular;
        private System.Windows.Forms.RadioButton radCircular;
        private System.Windows.Forms.CheckBox chkLinkUnitsDimensions;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeWallThicknessUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeRectangularWidthUnits;
        private System.Windows.Forms.Label lblPipeWallThickness;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeWallThickness;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeDiameterOrHeightUnits;
        private System.Windows.Forms.Label lblPipeRectangularWidth;
        private System.Windows.Forms.Label lblPipeDiameterOrHeight;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeRectangularWidth;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeDiameterOrHeight;
        /// <summary>
        /// The probe-data open dialog and the save dialog on the next line both have their Filter
        /// and Title rewritten by ConstructorContinued. Anything set for them at build time is the
        /// text before name replacement.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofProbeData;
        private System.Windows.Forms.SaveFileDialog sfProbeData;
        private CustomItems.SteamTable dsWaterSteam;
        private DevComponents.DotNetBar.ButtonItem mnuToolsWaterSteamTable;
        private CustomItems.Lookups dsLookups;
        private FlowMeter.ProbeData dsModels;
        private System.Windows.Forms.Label lblModelNo;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidCategory;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidUser;
        private DevComponents.DotNetBar.ButtonX btnFluidMixture;
        private DevComponents.DotNetBar.ButtonX btnFluid;
        private DevComponents.DotNetBar.ButtonX btnFluidCategory;
        private DevComponents.DotNetBar.ButtonX btnFluidZFactor;
        private DevComponents.DotNetBar.ButtonX btnFluidDensity;
        private DevComponents.DotNetBar.ButtonX btnFluidTemperature;
        private DevComponents.DotNetBar.ButtonX btnFluidPressure;
        private DevComponents.DotNetBar.ButtonX btnMeterMaxFlow;
        private DevComponents.DotNetBar.ButtonX btnPipeDiameterOrHeight;
        private DevComponents.DotNetBar.Controls.TextBoxX Address;
        private System.Windows.Forms.Label lblAddress;
        private DevComponents.DotNetBar.Controls.TextBoxX CoName;
        private System.Windows.Forms.Label lblCoName;
        private DevComponents.DotNetBar.Controls.TextBoxX CustomerName;
        private System.Windows.Forms.Label lblCustomer;
        private DevComponents.DotNetBar.ButtonX btnCustomerData;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridParts;
        private System.Windows.Forms.ContextMenuStrip ctxtPartsGrid;
        private System.Windows.Forms.ToolStripMenuItem ctxtPartsGridMoveUp;
        private System.Windows.Forms.ToolStripMenuItem ctxtPartsGridDelete;
        private System.Windows.Forms.ToolStripMenuItem ctxtPartsGridMoveDown;
        private DevComponents.DotNetBar.ElementStyle comboTreeStyle;
        private CustomItems.TextBoxGalleryX ModelNo;
        private System.Windows.Forms.Panel pnlParts;
        private System.Windows.Forms.Panel pnlPartsButtons;
        private DevComponents.DotNetBar.ButtonX btnPartDelete;
        private DevComponents.DotNetBar.ButtonX btnPartMoveDown;
        private DevComponents.DotNetBar.ButtonX btnPartMoveUp;
        private DevComponents.DotNetBar.ButtonX btnFluidInfo;
        private DevComponents.DotNetBar.ButtonX btnQuantity;
        private System.Windows.Forms.Label lblQuantity;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuantity;
        private System.Windows.Forms.PictureBox picProduct;
        private DevComponents.DotNetBar.ButtonItem mnuStartPrintResults;
        private DevComponents.DotNetBar.ButtonItem mnuStartPrintDocuments;
        private DevComponents.DotNetBar.ButtonX btnModelSpecificDimensions;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeLVUnits;
        private System.Windows.Forms.Label lblPipeLV;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeLV;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeSOUnits;
        private System.Windows.Forms.Label lblPipeSO;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeSO;
        /// <summary>
        /// Together with the other User* and chkUser* check boxes, it sits beside a value box that
        /// can either be computed or typed in by the user.
        /// </summary>
        private System.Windows.Forms.CheckBox chkUserZFactor;
        private DevComponents.DotNetBar.ButtonItem btnViewRefresh;
        private CustomItems.DataStore dsConfig;
        private DevComponents.DotNetBar.ButtonX btnKFactor;
        private System.Windows.Forms.Label lblKFactor;
        private DevComponents.DotNetBar.Controls.TextBoxX KFactor;
        private System.Windows.Forms.CheckBox chkUserKFactor;
        private DevComponents.DotNetBar.ButtonItem mnuToolsOptions;
        private DevComponents.DotNetBar.ButtonItem btnToolsKFactor;
        private CustomItems.UnitsVelocity uVelocity;
        private DevComponents.DotNetBar.Controls.TextBoxX ResultsPrivateNotes;
        private DevComponents.DotNetBar.Controls.TextBoxX ResultsCalculationNotes;
        private System.Windows.Forms.Label lblPressureLossOutputUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PressureLossOutputUnits;
        private System.Windows.Forms.Label lblVelocity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx VelocityOutputUnits;
        private System.Windows.Forms.Label lblLengthOutput;
        private System.Windows.Forms.Label lblDPOutput;
        private DevComponents.DotNetBar.Controls.ComboBoxEx LengthOutputUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx DPUnits;
        private DevComponents.DotNetBar.ButtonX btnResultsUnits;
        private System.Windows.Forms.ToolTip tt;
        private DevComponents.DotNetBar.ButtonItem mnuToolsPipeSizes;
        private DevComponents.DotNetBar.ProgressBarItem prgBar;
        private System.Windows.Forms.Label lblDimensions;
        private System.Windows.Forms.Label lblResults;
        private CustomItems.TextBoxGalleryX Model_ProbeMaterial;
        private CustomItems.TextBoxGalleryX Model_IsoValve;
        private System.Windows.Forms.Label lblPropeMtl;
        private CustomItems.TextBoxGalleryX Model_PipeMaterial;
        private System.Windows.Forms.Label lblPipeFittingsMtl;
        private System.Windows.Forms.Label lblIsoValve;
        private CustomItems.TextBoxGalleryX Model_DPConnection;
        private System.Windows.Forms.Label lblDPConnection;
        private System.Windows.Forms.Label lblMandatoryItems;
        private DevComponents.DotNetBar.ButtonX btnDPConnection;
        private DevComponents.DotNetBar.ButtonX btnPipeFittingsMtl;
        private DevComponents.DotNetBar.ButtonX btnIsoValve;
        private DevComponents.DotNetBar.ButtonX btnProbeMtl;
        private DevComponents.DotNetBar.ButtonX btnFlange;
        private System.Windows.Forms.Label lblFlange;
        private CustomItems.TextBoxDropDownX Model_Flange;
        private System.Windows.Forms.Label lblAccessories;
        private DevComponents.DotNetBar.ButtonItem mnuViewRecompute;
        private System.Windows.Forms.Panel pnlFlange;
        private System.Windows.Forms.ListBox lstFlangeDiameter;
        private System.Windows.Forms.Label lblFlangeDia;
        private System.Windows.Forms.RadioButton radFlangeDIN;
        private System.Windows.Forms.RadioButton radFlangeANSI;
        private System.Windows.Forms.Label lblFlangeFace;
        private System.Windows.Forms.Label lblFlangePress;
        private System.Windows.Forms.ListBox lstFlangeFace;
        private System.Windows.Forms.ListBox lstFlangePressure;
        /// <summary>
        /// Column fields for the parts grid; their names follow the ProbePartNumber table they
        /// appear to display, including its PK and DisplayIndex columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber_PK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber_DisplayIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber_Model_ModelCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProbePartNumber_PrivateNotes;
        private CustomItems.QuickHelp dsHelp;
        private DevComponents.DotNetBar.Controls.ComboBoxEx PipeOutsideMeasurementUnits;
        private System.Windows.Forms.Label lblPipeOutsideMeasurement;
        private DevComponents.DotNetBar.Controls.TextBoxX PipeOutsideMeasurement;
        private System.Windows.Forms.Label lblModelSpecificDimensions;
        private CustomItems.TextBoxGalleryX AccessoriesOrientationThread;
        private CustomItems.UnitsDP uDiffPress;
        private System.Windows.Forms.CheckBox UserLV;
        private System.Windows.Forms.CheckBox UserSO;
        private DevComponents.DotNetBar.ButtonItem mnuViewInfoWindow;
        private System.Windows.Forms.Label lblQuote;
        private DevComponents.DotNetBar.Controls.TextBoxX Currency;
        private System.Windows.Forms.Label lblSellPrice;
        /// <summary>
        /// The tag and serial grid. Its three text columns are declared near the end of the field
        /// list, together with fKProbePartNumberItemKeysBindingSource, the binding source that
        /// appears to feed it.
        /// </summary>
        private System.Windows.Forms.DataGridView gridTagSerial;
        private System.Windows.Forms.BindingSource fKProbePartNumberItemKeysBindingSource;
        private DevComponents.DotNetBar.ButtonItem mnuDocuments;
        private CustomItems.TextBoxGalleryX AccessoriesOther;
        private CustomItems.TextBoxGalleryX AccessoriesPipeFittings;
        private CustomItems.TextBoxGalleryX AccessoriesHeads;
        private CustomItems.TextBoxGalleryX AccessoriesGauges;
        private System.Windows.Forms.Label lblAccessoryInstructions;
        private DevComponents.DotNetBar.Controls.TextBoxX TheirReference;
        private System.Windows.Forms.Label lblTheirRef;
        private DevComponents.DotNetBar.Controls.TextBoxX OurQuoteReference;
        private System.Windows.Forms.Label lblOurQuoteRef;
        private DevComponents.DotNetBar.Controls.TextBoxX OurJobReference;
        private System.Windows.Forms.Label lblOurJobRef;
        private CustomItems.UnitsViscosity uViscosity;
        private DevComponents.DotNetBar.ButtonX btnFluidViscosity;
        private DevComponents.DotNetBar.Controls.ComboBoxEx FluidViscosityUnits;
        private System.Windows.Forms.Label lblFluidViscosity;
        private DevComponents.DotNetBar.Controls.TextBoxX FluidViscosity;
        private DevComponents.DotNetBar.Controls.TextBoxX Phone;
        private System.Windows.Forms.Label lblCustomerPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX FAX;
        private System.Windows.Forms.Label lblCustomerFax;
        private DevComponents.DotNetBar.Controls.TextBoxX Email;
        private System.Windows.Forms.Label lblCustomerEmail;
        private DevComponents.DotNetBar.Controls.TextBoxX ResultsSpecificationNotes;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlFileSpecific;
        private System.Windows.Forms.Label lblQuoteValidity;
        private DevComponents.DotNetBar.Controls.TextBoxX Delivery;
        private System.Windows.Forms.Label lblQuoteDelivery;
        private DevComponents.DotNetBar.Controls.TextBoxX Validity;
        private System.Windows.Forms.ToolStripButton btnClonePart;
        private DevComponents.DotNetBar.Controls.GroupPanel grpDesignAreas;
        private DevComponents.DotNetBar.ItemPanel pnlDesignAreas;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignMultipleParts;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignFluid;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignFlow;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignDimensions;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignModel;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignMandatoryItems;
        private DevComponents.DotNetBar.ButtonItem sidebarDesignAccessories;
        private DevComponents.DotNetBar.ButtonItem sidebarDocsResults;
        private DevComponents.DotNetBar.ButtonItem sidebarDocsCustomerData;
        private DevComponents.DotNetBar.ButtonItem sidebarDocsQuote;
        private DevComponents.DotNetBar.ButtonItem sidebarDocsSpecification;
        private DevComponents.DotNetBar.ButtonItem sidebarGenerateDocument;
        private System.Windows.Forms.Label lblDiscount;
        private DevComponents.DotNetBar.Controls.TextBoxX SellPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX Discount;
        private DevComponents.DotNetBar.Controls.TextBoxX ListPrice;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblListPrice;
        private DevComponents.DotNetBar.Controls.GroupPanel grpTickList;
        private System.Windows.Forms.CheckBox chkOrientation;
        private System.Windows.Forms.CheckBox chkStandoff;
        private System.Windows.Forms.CheckBox chkWallThick;
        private System.Windows.Forms.CheckBox chkIDSet;
        private DevComponents.DotNetBar.ButtonItem mnuEditPart;
        private DevComponents.DotNetBar.ButtonItem mnuEditPartAdd;
        private DevComponents.DotNetBar.ButtonItem mnuEditPartDelete;
        private DevComponents.DotNetBar.ButtonItem mnuEditPartClone;
        private DevComponents.DotNetBar.ButtonItem mnuEditPartOrganise;
        private System.Windows.Forms.Label lblQuoteDeliveryDetails;
        private DevComponents.DotNetBar.Controls.TextBoxX DeliveryDetails;
        private DevComponents.DotNetBar.Controls.TextBoxX DeliveryPrice;
        private System.Windows.Forms.Label lblQuotePackingSpec;
        private DevComponents.DotNetBar.Controls.TextBoxX PackingSpec;
        private DevComponents.DotNetBar.Controls.TextBoxX DocumentationPrice;
        private System.Windows.Forms.Label lblQuoteDocumentation;
        private DevComponents.DotNetBar.Controls.TextBoxX DocumentationDetails;
        private System.Windows.Forms.Label lblQuotePacking;
        private DevComponents.DotNetBar.Controls.TextBoxX PackingPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX PackingDetails;
        private System.Windows.Forms.Label lblPackingAndDeliver;
        private FlowMeter.BusinessRules dsBusinessRules;
        private System.Windows.Forms.CheckBox chkOther1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOther1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOther2;
        private System.Windows.Forms.CheckBox chkOther2;
        private DevComponents.DotNetBar.Controls.TextBoxX ResultsQuotationNotes;
        private DevComponents.DotNetBar.ButtonX btnCheckList;
        private System.Windows.Forms.ContextMenuStrip ctxtResults;
        private System.Windows.Forms.ToolStripMenuItem ctxtResultsCopy;
        private System.Windows.Forms.ToolStripMenuItem ctxtResultsPrint;
        private System.Windows.Forms.Label lblDrawingRef;
        private DevComponents.DotNetBar.Controls.TextBoxX DrawingRef;
        private DevComponents.DotNetBar.ButtonItem mnuHelpLogs;
        private DevComponents.DotNetBar.ButtonX btnCreateDocument;
        private DevComponents.DotNetBar.ButtonItem btnToolsFlowGraphs;
        private DevComponents.DotNetBar.ButtonItem mnuStartExportExcel;
        /// <summary>
        /// Only this dialog's Title goes through name replacement in ConstructorContinued; its
        /// Filter keeps the text it was built with.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfExportToExcel;
        private DevComponents.DotNetBar.ButtonItem mnuHelpConstants;
        private DevComponents.DotNetBar.ButtonItem mnuEditCopyPartNumber;
        private DevComponents.DotNetBar.ButtonItem mnuToolsUnitConverter;
        private FlowMeter.FlowGraph flowGrph;
        private DevComponents.DotNetBar.ButtonItem mnuToolsImportConfigFile;
        /// <summary>
        /// The configuration-import dialog is the only dialog whose default FileName, as well as
        /// its Filter and Title, is rewritten in ConstructorContinued.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofProductConfig;
        private DevComponents.DotNetBar.ButtonItem mnuHelpGettingStarted;
        private DevComponents.DotNetBar.ButtonItem mnuHelpOnlineDatasheet;
        private System.Windows.Forms.Label lblMassOutputUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx MassOutputUnits;
        private CustomItems.UnitsMass uMass;
        private System.Windows.Forms.Panel pnlPackingAndDelivery;
        private System.Windows.Forms.Panel pnlQuotePrivateNotesAndPrice;
        private System.Windows.Forms.Panel pnlQuoteInformation;
        private DevComponents.DotNetBar.ButtonItem mnuToolsCheckForUpdates;
        private DevComponents.DotNetBar.StyleManager styleMan;
        private DevComponents.DotNetBar.ButtonItem mnuEditCopyPart;
        private DevComponents.DotNetBar.ButtonItem mnuEditPastePart;
        private System.Windows.Forms.ToolStripMenuItem ctxtPartsGridCopy;
        private System.Windows.Forms.ToolStripMenuItem ctxtPartsGridPaste;
        private DevComponents.DotNetBar.ButtonX btnPartPaste;
        private DevComponents.DotNetBar.ButtonX btnPartCopy;
        /// <summary>
        /// One SuperTooltip component whose DefaultTooltipSettings object is attached to four
        /// pipe-dimension text boxes in ConstructorContinued. Those four boxes therefore share a
        /// single settings instance, not four copies.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip IDscreamer;
        private DevComponents.DotNetBar.ButtonItem mnuToolsZFactor;
        private DevComponents.DotNetBar.ButtonX btnUserCustomLengths;
        /// <summary>
        /// Moved to the Top of lblModelSpecificDimensions in ConstructorContinued, together with
        /// btnUserCustomLengths, after the normal layout has run.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblUserCustomLengths;
        private System.Windows.Forms.ToolStripTextBox txtSearchParts;
        private System.Windows.Forms.ToolStripButton btnSearchParts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel pnlQuantityTag;
        private System.Windows.Forms.Panel pnlCustomer;
        private System.Windows.Forms.Panel pnlResults;
        private System.Windows.Forms.Panel pnlAccessories;
        private System.Windows.Forms.Panel pnlModelOptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagKeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serialKeyDataGridViewTextBoxColumn;
        /// <summary>
        /// A trace listener that writes to a text writer. ConstructorContinued reports its own
        /// failures through System.Diagnostics.Trace, so they reach whatever listeners are
        /// registered.
        /// </summary>
        private System.Diagnostics.TextWriterTraceListener traceLogWriter;

        /// <summary>
        /// Holds only a string. No shown code assigns it, so it stays null until set elsewhere.
        /// </summary>
        private string _logFile;
        
        /// <summary>
        /// An int rather than a bool, starting at zero. Only code that reads or changes it can give
        /// the count its meaning.
        /// </summary>
        private int _BusyLevel = 0;

        /// <summary>
        /// Receives the constructor's fname argument. Storing it is all the constructor does with
        /// it; no file is opened during construction. It stays empty if construction fails before
        /// that assignment.
        /// </summary>
        private string _loadfilename = string.Empty;

        /// <summary>
        /// Starts as an empty string rather than null, so string methods can be called on it before
        /// any file is set.
        /// </summary>
        private string _filename = string.Empty;

        /// <summary>
        /// Initialized at declaration, so the list exists, empty, before the constructor body runs
        /// and is never null.
        /// </summary>
        private List<DataTable> _dtLookups = new List<DataTable>();

        /// <summary>
        /// Created by its field initializer before the constructor body runs. ConstructorContinued
        /// then sets its DataSet to dsUserData and passes it the Documents and FileProperties
        /// tables.
        /// </summary>
        private UndoRedo _Undo = new UndoRedo();

        /// <summary>
        /// Created before the constructor body; ConstructorContinued subscribes
        /// DocHelper_AdditionalInfo and htmlReplacer_ImageLocation to its AdditionalInfo and
        /// ImageLocation events.
        /// </summary>
        private HTMLDocumentHelper _htmlReplacer = new HTMLDocumentHelper();

        /// <summary>
        /// A second form instance that exists, but is not shown, from the moment this form is
        /// constructed, because field initializers run before the constructor body.
        /// </summary>
        private frmDescription _frmDescription = new frmDescription();

        /// <summary>
        /// Starts as true. Nothing in the constructor path shown here changes it.
        /// </summary>
        private bool _bApplyFlange = true;

        /// <summary>
        /// external template html for results
        /// </summary>
        private Dictionary<HTMLResultsTemplates, string> _ResultsTemplates =
            new Dictionary<HTMLResultsTemplates, string>();
        #endregion

        #region Construction
        /// <summary>
        /// Field initializers have already run when this body starts: the undo helper, HTML helper,
        /// description form, lookup list and template dictionary already exist, while every control
        /// field is still null. The one try block means that if InitializeComponent or any
        /// statement before ConstructorContinued throws, the remaining steps are skipped and the
        /// form is still returned, with no log entry.
        /// </summary>
        public frmMain( string fname )
        {
           
            // ConstructorContinued handles and logs its own exceptions, so in practice this outer
            // catch covers InitializeComponent, the menu-visibility line and the file-name
            // assignment.
            try
      {
         // Must run first: it assigns the control and component fields that every later statement
         // here and in ConstructorContinued dereferences.
         InitializeComponent();
         
            // Runs after InitializeComponent, so the menu item stays hidden whatever visibility it
            // was built with.
            mnuToolsCheckForUpdates.Visible = false;

           // Assigned before ConstructorContinued, so the file name is already recorded even if
           // that method's setup fails partway through.
           _loadfilename = fname;

         // Called last, because every step inside it reads controls or dataset fields that only
         // exist after InitializeComponent.
         ConstructorContinued();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs a fixed series of setup steps inside one try block. The first exception stops the
        /// remaining steps, for example the undo link, the event subscriptions or the tooltips. It
        /// is logged through Trace and not passed back to the constructor, so the window can open
        /// only partly set up.
        /// </summary>
        private void ConstructorContinued()
        {
            // The order matters: name replacement first, then the anchor, event and sort helpers,
            // then undo, the HTML events, the tooltips, rounding and the position tweak.
            try
            {
                // This overload's result, if any, is discarded, so it works on the form itself.
                // The string overload used below returns a new string that must be assigned back,
                // because .NET strings are immutable.
                StringUtils.ReplaceNames( this );

                // set the file open/save names, filters and titles
                ofProductConfig.FileName = StringUtils.ReplaceNames( ofProductConfig.FileName );
                // A dialog filter is pairs of description and pattern separated by '|', for
                // example "Text files|*.txt". Replacement must keep that separator layout intact
                // or assigning the Filter throws an ArgumentException.
                ofProductConfig.Filter = StringUtils.ReplaceNames( ofProductConfig.Filter );
                ofProductConfig.Title = StringUtils.ReplaceNames( ofProductConfig.Title );

                // The open and save dialogs for probe data get both their Filter and Title
                // rewritten. The export dialog on the next line gets only its Title.
                ofProbeData.Filter = StringUtils.ReplaceNames( ofProbeData.Filter );
                ofProbeData.Title = StringUtils.ReplaceNames( ofProbeData.Title );
                sfExportToExcel.Title = StringUtils.ReplaceNames( sfExportToExcel.Title );

                sfProbeData.Filter = StringUtils.ReplaceNames( sfProbeData.Filter );
                sfProbeData.Title = StringUtils.ReplaceNames( sfProbeData.Title );

                // These three helpers run after name replacement and before the undo link.
                // Handlers hooked up inside SetEventBinding are therefore in place before the undo
                // and HTML helper setup below.
                SetAnchorProperties();

                SetEventBinding();

                SetSortsToDataViews();
                
                // The dataset is assigned first, and both DetachTable calls then pass tables of
                // that same dataset. Undo therefore deals with dsUserData apart from its Documents
                // and FileProperties tables.
                _Undo.DataSet = dsUserData;
                _Undo.DetachTable( dsUserData.Documents );
                _Undo.DetachTable( dsUserData.FileProperties );

                // Adding with += keeps any existing subscribers. Because this method runs once per
                // form, from the constructor, each handler is subscribed once.
                _htmlReplacer.AdditionalInfo += DocHelper_AdditionalInfo;

                // The HTML helper raises this event when it needs an image location, and the
                // form's handler supplies the answer, which keeps file locations out of the
                // helper.
                _htmlReplacer.ImageLocation += htmlReplacer_ImageLocation;

                // Builds one settings object. Both the title and the body text come from resources
                // run through name replacement, there is an empty string between them, the
                // IDScreamer resource is the image, and the popup has a fixed size of 350 by 200
                // pixels.
                IDscreamer.DefaultTooltipSettings =
                    new SuperTooltipInfo( StringUtils.ReplaceNames( Properties.Resources.IDScreamer_Title ),
                    string.Empty,
                    StringUtils.ReplaceNames( Properties.Resources.IDScreamer_Text ),
                    Properties.Resources.IDScreamer, null, eTooltipColor.Black, true, false,
                    new System.Drawing.Size( 350, 200 )
                    );
                // The same settings object is attached to the diameter or height, width, wall
                // thickness and outside-measurement boxes, so all four show the same popup.
                IDscreamer.SetSuperTooltip( this.PipeDiameterOrHeight, IDscreamer.DefaultTooltipSettings );
                IDscreamer.SetSuperTooltip( this.PipeRectangularWidth, IDscreamer.DefaultTooltipSettings );
                IDscreamer.SetSuperTooltip( this.PipeWallThickness, IDscreamer.DefaultTooltipSettings );
                IDscreamer.SetSuperTooltip( this.PipeOutsideMeasurement, IDscreamer.DefaultTooltipSettings );

                // set up the number parser to obtain global rounding
                NumberFormatParse.GetRoundingDigitsEvent += Program.GetRoundingDigits;

                // ok - a silly move to make but the control above the LV and ID seems to 
                // shrivel up don't know why!
                btnUserCustomLengths.Top = lblModelSpecificDimensions.Top;
                // Both controls take the label's Top, so they line up with it whatever positions
                // they were given during layout.
                lblUserCustomLengths.Top = lblModelSpecificDimensions.Top;

            }
            catch( Exception e )
            {
                // The label names the failing method. Trace.Write adds no line break, so
                // ErrorReporter's text is relied on for its own line endings. The exception is not
                // rethrown, so construction finishes without the skipped steps.
                System.Diagnostics.Trace.Write( ErrorHandling.ErrorReporter( "ConstructorContinued", e ) );
            }
        }

        #endregion
    }
}
