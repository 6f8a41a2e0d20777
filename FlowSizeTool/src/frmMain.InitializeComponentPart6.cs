/*
 * Sets up the Edit, View, Tools, Help and File menus with images, shortcuts and handlers,
 * configures dialogs and datasets, then ends initialization and resumes layout.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.Ribbon;
using FlowMeter;

namespace FlowSizeTool
{
    public partial class frmMain : Office2007RibbonForm
    {
        #region InitializeComponent()

        /// <summary>
        /// Images are fetched by literal resource keys, which must match entries in the frmMain
        /// resource file.
        /// </summary>
        private void InitializeComponentPart6()
        {
            var resources = new ComponentResourceManager(typeof (frmMain));
            mnuEditPartClone.Name = "mnuEditPartClone";
            mnuEditPartClone.Text = "C&lone part";
            mnuEditPartClone.Click += new EventHandler(mnuEditPartClone_Click);
            mnuEditPartDelete.Image = ((Image) (resources.GetObject("mnuEditPartDelete.Image")));
            mnuEditPartDelete.Name = "mnuEditPartDelete";
            mnuEditPartDelete.Text = "&Delete part";
            mnuEditPartDelete.Click += new EventHandler(mnuEditPartDelete_Click);
            mnuEditCopyPart.BeginGroup = true;
            mnuEditCopyPart.Image = ((Image) (resources.GetObject("mnuEditCopyPart.Image")));
            mnuEditCopyPart.Name = "mnuEditCopyPart";
            mnuEditCopyPart.Text = "&Copy Part";
            mnuEditCopyPart.Click += new EventHandler(mnuEditCopyPart_Click);
            mnuEditPastePart.Image = ((Image) (resources.GetObject("mnuEditPastePart.Image")));
            mnuEditPastePart.Name = "mnuEditPastePart";
            mnuEditPastePart.Text = "&Paste Part";
            mnuEditPastePart.Click += new EventHandler(mnuEditPastePart_Click);
            mnuEditPartOrganise.BeginGroup = true;
            mnuEditPartOrganise.Image = ((Image) (resources.GetObject("mnuEditPartOrganise.Image")));
            mnuEditPartOrganise.Name = "mnuEditPartOrganise";
            mnuEditPartOrganise.Text = "&Organise parts";
            mnuEditPartOrganise.Click += new EventHandler(mnuEditPartOrganise_Click);
            mnuEditUndo.BeginGroup = true;
            mnuEditUndo.Image = ((Image) (resources.GetObject("mnuEditUndo.Image")));
            mnuEditUndo.Name = "mnuEditUndo";
            mnuEditUndo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            mnuEditUndo.Text = "&Undo";
            mnuEditUndo.Click += new EventHandler(mnuEditUndo_Click);
            mnuEditRedo.Image = ((Image) (resources.GetObject("mnuEditRedo.Image")));
            mnuEditRedo.Name = "mnuEditRedo";
            mnuEditRedo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            mnuEditRedo.Text = "&Redo";
            mnuEditRedo.Click += new EventHandler(mnuEditRedo_Click);
            mnuDocuments.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuDocuments.Image = ((Image) (resources.GetObject("mnuDocuments.Image")));
            mnuDocuments.Name = "mnuDocuments";
            mnuDocuments.Text = "&Documents";
            mnuDocuments.Click += new EventHandler(mnuDocuments_Click);
            mnuView.AutoExpandOnClick = true;
            mnuView.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuView.CanCustomize = false;
            mnuView.Image = ((Image) (resources.GetObject("mnuView.Image")));
            mnuView.Name = "mnuView";
            mnuView.SubItems.AddRange(new BaseItem[]
                                          {
                                              mnuViewHorizontal,
                                              mnuViewVertical,
                                              mnuViewDesign,
                                              mnuViewResults,
                                              mnuViewInfoWindow,
                                              mnuViewRecompute,
                                              btnViewRefresh
                                          });
            mnuView.Text = "&View";
            mnuView.PopupShowing += new EventHandler(mnuView_PopupShowing);
            mnuViewHorizontal.Image = ((Image) (resources.GetObject("mnuViewHorizontal.Image")));
            mnuViewHorizontal.Name = "mnuViewHorizontal";
            mnuViewHorizontal.Text = "&Horizontal";
            mnuViewHorizontal.Click += new EventHandler(mnuViewHorizontal_Click);
            mnuViewVertical.Checked = true;
            mnuViewVertical.Image = ((Image) (resources.GetObject("mnuViewVertical.Image")));
            mnuViewVertical.Name = "mnuViewVertical";
            mnuViewVertical.Text = "&Vertical";
            mnuViewVertical.Click += new EventHandler(mnuViewVertical_Click);
            mnuViewDesign.BeginGroup = true;
            mnuViewDesign.Checked = true;
            mnuViewDesign.Image = ((Image) (resources.GetObject("mnuViewDesign.Image")));
            mnuViewDesign.Name = "mnuViewDesign";
            mnuViewDesign.Text = "&Design";
            mnuViewDesign.Click += new EventHandler(mnuViewDesign_Click);
            mnuViewResults.Checked = true;
            mnuViewResults.Image = ((Image) (resources.GetObject("mnuViewResults.Image")));
            mnuViewResults.Name = "mnuViewResults";
            mnuViewResults.Text = "&Results";
            mnuViewResults.Click += new EventHandler(mnuViewResults_Click);
            mnuViewInfoWindow.Image = ((Image) (resources.GetObject("mnuViewInfoWindow.Image")));
            mnuViewInfoWindow.Name = "mnuViewInfoWindow";
            mnuViewInfoWindow.Text = "&Info Window";
            mnuViewInfoWindow.Click += new EventHandler(mnuViewInfoWindow_Click);
            mnuViewRecompute.BeginGroup = true;
            mnuViewRecompute.CanCustomize = false;
            mnuViewRecompute.Image = ((Image) (resources.GetObject("mnuViewRecompute.Image")));
            mnuViewRecompute.Name = "mnuViewRecompute";
            mnuViewRecompute.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F9);
            mnuViewRecompute.Text = "&Calculate now";
            mnuViewRecompute.Click += new EventHandler(mnuViewRecompute_Click);
            btnViewRefresh.Icon = ((Icon) (resources.GetObject("btnViewRefresh.Icon")));
            btnViewRefresh.Name = "btnViewRefresh";
            btnViewRefresh.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            btnViewRefresh.Text = "R&efresh";
            btnViewRefresh.Click += new EventHandler(btnViewRefresh_Click);
            mnuTools.AutoExpandOnClick = true;
            mnuTools.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuTools.CanCustomize = false;
            mnuTools.Image = ((Image) (resources.GetObject("mnuTools.Image")));
            mnuTools.Name = "mnuTools";
            mnuTools.SubItems.AddRange(new BaseItem[]
                                           {
                                               mnuToolsPipeSizes,
                                               btnToolsKFactor,
                                               mnuToolsZFactor,
                                               mnuToolsUnitConverter,
                                               btnToolsFlowGraphs,
                                               mnuToolsWaterSteamTable,
                                               mnuToolsImportConfigFile,
                                               mnuToolsCheckForUpdates,
                                               mnuToolsOptions
                                           });
            mnuTools.Text = "&Tools";
            mnuTools.PopupShowing += new EventHandler(mnuTools_PopupShowing);
            mnuToolsPipeSizes.Image = ((Image) (resources.GetObject("mnuToolsPipeSizes.Image")));
            mnuToolsPipeSizes.Name = "mnuToolsPipeSizes";
            mnuToolsPipeSizes.Text = "&Pipe Sizes";
            mnuToolsPipeSizes.Click += new EventHandler(mnuToolsPipeSizes_Click);
            btnToolsKFactor.Image = ((Image) (resources.GetObject("btnToolsKFactor.Image")));
            btnToolsKFactor.Name = "btnToolsKFactor";
            btnToolsKFactor.Text = "Test &Computation";
            btnToolsKFactor.Click += new EventHandler(btnToolsKFactor_Click);
            mnuToolsZFactor.Image = ((Image) (resources.GetObject("mnuToolsZFactor.Image")));
            mnuToolsZFactor.Name = "mnuToolsZFactor";
            mnuToolsZFactor.Text = "&Z Factor Effects";
            mnuToolsZFactor.Click += new EventHandler(mnuToolsZFactor_Click);
            mnuToolsUnitConverter.Image = ((Image) (resources.GetObject("mnuToolsUnitConverter.Image")));
            mnuToolsUnitConverter.Name = "mnuToolsUnitConverter";
            mnuToolsUnitConverter.Text = "&Unit Converter";
            mnuToolsUnitConverter.Click += new EventHandler(mnuToolsUnitConverter_Click);
            btnToolsFlowGraphs.Image = ((Image) (resources.GetObject("btnToolsFlowGraphs.Image")));
            btnToolsFlowGraphs.Name = "btnToolsFlowGraphs";
            btnToolsFlowGraphs.Text = "&Flow graphs";
            btnToolsFlowGraphs.Click += new EventHandler(btnToolsFlowGraphs_Click);
            mnuToolsWaterSteamTable.Image = ((Image) (resources.GetObject("mnuToolsWaterSteamTable.Image")));
            mnuToolsWaterSteamTable.Name = "mnuToolsWaterSteamTable";
            mnuToolsWaterSteamTable.Text = "&Water/Steam Table";
            mnuToolsWaterSteamTable.Click += new EventHandler(mnuToolsWaterSteamTable_Click);
            mnuToolsImportConfigFile.BeginGroup = true;
            mnuToolsImportConfigFile.Image = ((Image) (resources.GetObject("mnuToolsImportConfigFile.Image")));
            mnuToolsImportConfigFile.Name = "mnuToolsImportConfigFile";
            mnuToolsImportConfigFile.Text = "&Import new Configuration file";
            mnuToolsImportConfigFile.Click += new EventHandler(mnuToolsImportConfigFile_Click);
            mnuToolsCheckForUpdates.BeginGroup = true;
            mnuToolsCheckForUpdates.Image = ((Image) (resources.GetObject("mnuToolsCheckForUpdates.Image")));
            mnuToolsCheckForUpdates.Name = "mnuToolsCheckForUpdates";
            mnuToolsCheckForUpdates.Text = "Check for &Updates";
            mnuToolsCheckForUpdates.Click += new EventHandler(mnuToolsCheckForUpdates_Click);
            mnuToolsOptions.BeginGroup = true;
            mnuToolsOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            mnuToolsOptions.Image = ((Image) (resources.GetObject("mnuToolsOptions.Image")));
            mnuToolsOptions.Name = "mnuToolsOptions";
            mnuToolsOptions.Text = "&Options";
            mnuToolsOptions.Click += new EventHandler(mnuToolsOptions_Click);
            mnuHelp.AutoExpandOnClick = true;
            mnuHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuHelp.CanCustomize = false;
            mnuHelp.Image = ((Image) (resources.GetObject("mnuHelp.Image")));
            mnuHelp.Name = "mnuHelp";
            mnuHelp.SubItems.AddRange(new BaseItem[]{mnuHelpLogs,mnuHelpConstants,mnuHelpOnlineDatasheet,mnuHelpGettingStarted,mnuHelpAbout});
            mnuHelp.Text = "&Help";
            mnuHelp.PopupShowing += new EventHandler(mnuHelp_PopupShowing);
            mnuHelpLogs.Image = ((Image) (resources.GetObject("mnuHelpLogs.Image")));
            mnuHelpLogs.Name = "mnuHelpLogs";
            mnuHelpLogs.Text = "View &Logs";
            mnuHelpLogs.Click += new EventHandler(mnuHelpLogs_Click);
            mnuHelpConstants.Image = ((Image) (resources.GetObject("mnuHelpConstants.Image")));
            mnuHelpConstants.Name = "mnuHelpConstants";
            mnuHelpConstants.Text = "&Constants";
            mnuHelpConstants.Click += new EventHandler(mnuHelpConstants_Click);
            mnuHelpOnlineDatasheet.Image = ((Image) (resources.GetObject("mnuHelpOnlineDatasheet.Image")));
            mnuHelpOnlineDatasheet.Name = "mnuHelpOnlineDatasheet";
            mnuHelpOnlineDatasheet.Text = "&Online data sheet";
            mnuHelpOnlineDatasheet.Click += new EventHandler(mnuHelpOnlineDatasheet_Click);
            mnuHelpGettingStarted.Image = ((Image) (resources.GetObject("mnuHelpGettingStarted.Image")));
            mnuHelpGettingStarted.Name = "mnuHelpGettingStarted";
            mnuHelpGettingStarted.Text = "&Getting Started...";
            mnuHelpGettingStarted.Click += new EventHandler(mnuHelpGettingStarted_Click);
            mnuHelpAbout.BeginGroup = true;
            mnuHelpAbout.Image = ((Image) (resources.GetObject("mnuHelpAbout.Image")));
            mnuHelpAbout.Name = "mnuHelpAbout";
            mnuHelpAbout.Text = "&About";
            mnuHelpAbout.Click += new EventHandler(mnuHelpAbout_Click);
            btnStart.AutoExpandOnClick = true;
            btnStart.CanCustomize = false;
            btnStart.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            btnStart.Image = ((Image) (resources.GetObject("btnStart.Image")));
            btnStart.ImagePaddingHorizontal = 2;
            btnStart.ImagePaddingVertical = 2;
            btnStart.ImageSmall = ((Image) (resources.GetObject("btnStart.ImageSmall")));
            btnStart.Name = "btnStart";
            btnStart.ShowSubItems = false;
            btnStart.SubItems.AddRange(new BaseItem[]{mnuStartContainerTop});
            btnStart.Text = "&File";
            btnStart.DoubleClick += new EventHandler(btnStart_DoubleClick);
            mnuStartContainerTop.BackgroundStyle.Class = "RibbonFileMenuContainer";
            mnuStartContainerTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mnuStartContainerTop.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            mnuStartContainerTop.Name = "mnuStartContainerTop";
            mnuStartContainerTop.SubItems.AddRange(new BaseItem[]{mnuStartContainerMain,mnuStartContainerBottom});
            // 
            // mnuStartContainerMain
            // 
            mnuStartContainerMain.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            mnuStartContainerMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mnuStartContainerMain.ItemSpacing = 0;
            mnuStartContainerMain.Name = "mnuStartContainerMain";
            mnuStartContainerMain.SubItems.AddRange(new BaseItem[]{mnuStartContainerLeft,mnuStartContainerRight});
            // 
            // mnuStartContainerLeft
            // 
            mnuStartContainerLeft.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            mnuStartContainerLeft.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mnuStartContainerLeft.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            mnuStartContainerLeft.MinimumSize = new Size(120, 0);
            mnuStartContainerLeft.Name = "mnuStartContainerLeft";
            mnuStartContainerLeft.SubItems.AddRange(new BaseItem[]{mnuStartNew,mnuStartOpen,mnuStartSave,mnuStartSaveAs,mnuStartExportExcel,mnuStartPrint});
            // 
            // mnuStartNew
            // 
            mnuStartNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartNew.Image = ((Image) (resources.GetObject("mnuStartNew.Image")));
            mnuStartNew.Name = "mnuStartNew";
            mnuStartNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            mnuStartNew.SubItemsExpandWidth = 24;
            mnuStartNew.Text = "&New";
            mnuStartNew.Click += new EventHandler(mnuStartNew_Click);
            // 
            // mnuStartOpen
            // 
            mnuStartOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartOpen.Image = ((Image) (resources.GetObject("mnuStartOpen.Image")));
            mnuStartOpen.Name = "mnuStartOpen";
            mnuStartOpen.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            mnuStartOpen.SubItemsExpandWidth = 24;
            mnuStartOpen.Text = "&Open...";
            mnuStartOpen.Click += new EventHandler(mnuStartOpen_Click);
            // 
            // mnuStartSave
            // 
            mnuStartSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartSave.Image = ((Image) (resources.GetObject("mnuStartSave.Image")));
            mnuStartSave.Name = "mnuStartSave";
            mnuStartSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            mnuStartSave.Text = "&Save";
            mnuStartSave.Click += new EventHandler(mnuStartSave_Click);
            // 
            // mnuStartSaveAs
            // 
            mnuStartSaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartSaveAs.Image = ((Image) (resources.GetObject("mnuStartSaveAs.Image")));
            mnuStartSaveAs.Name = "mnuStartSaveAs";
            mnuStartSaveAs.SubItemsExpandWidth = 24;
            mnuStartSaveAs.Text = "Save &As";
            mnuStartSaveAs.Click += new EventHandler(mnuStartSaveAs_Click);
            // 
            // mnuStartExportExcel
            // 
            mnuStartExportExcel.BeginGroup = true;
            mnuStartExportExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartExportExcel.Image = ((Image) (resources.GetObject("mnuStartExportExcel.Image")));
            mnuStartExportExcel.Name = "mnuStartExportExcel";
            mnuStartExportExcel.Text = "Export to &Excel";
            mnuStartExportExcel.Click += new EventHandler(mnuStartExportExcel_Click);
            // 
            // mnuStartPrint
            // 
            mnuStartPrint.BeginGroup = true;
            mnuStartPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartPrint.Image = ((Image) (resources.GetObject("mnuStartPrint.Image")));
            mnuStartPrint.Name = "mnuStartPrint";
            mnuStartPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            mnuStartPrint.SubItems.AddRange(new BaseItem[]{mnuStartPrintDocuments,mnuStartPrintResults});
            mnuStartPrint.SubItemsExpandWidth = 24;
            mnuStartPrint.Text = "&Print...";
            // 
            // mnuStartPrintDocuments
            // 
            mnuStartPrintDocuments.Image = ((Image) (resources.GetObject("mnuStartPrintDocuments.Image")));
            mnuStartPrintDocuments.Name = "mnuStartPrintDocuments";
            mnuStartPrintDocuments.Text = "&Documents";
            mnuStartPrintDocuments.Click += new EventHandler(mnuStartPrintdocuments_Click);
            // 
            // mnuStartPrintResults
            // 
            mnuStartPrintResults.Image = ((Image) (resources.GetObject("mnuStartPrintResults.Image")));
            mnuStartPrintResults.Name = "mnuStartPrintResults";
            mnuStartPrintResults.Text = "&Results";
            mnuStartPrintResults.Click += new EventHandler(mnuStartPrintResults_Click);
            // 
            // mnuStartContainerRight
            // 
            mnuStartContainerRight.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            mnuStartContainerRight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mnuStartContainerRight.EnableGalleryPopup = false;
            mnuStartContainerRight.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            mnuStartContainerRight.MinimumSize = new Size(180, 240);
            mnuStartContainerRight.MultiLine = false;
            mnuStartContainerRight.Name = "mnuStartContainerRight";
            mnuStartContainerRight.PopupUsesStandardScrollbars = false;
            mnuStartContainerRight.SubItems.AddRange(new BaseItem[]{lblStartRecentDocs,mnuStartDoc1,mnuStartDoc2,mnuStartDoc3,mnuStartDoc4});
            // 
            // lblStartRecentDocs
            // 
            lblStartRecentDocs.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            lblStartRecentDocs.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            lblStartRecentDocs.CanCustomize = false;
            lblStartRecentDocs.Name = "lblStartRecentDocs";
            lblStartRecentDocs.PaddingBottom = 2;
            lblStartRecentDocs.PaddingTop = 2;
            lblStartRecentDocs.Stretch = true;
            lblStartRecentDocs.Text = "Recent Documents";
            // 
            // mnuStartDoc1
            // 
            mnuStartDoc1.Name = "mnuStartDoc1";
            mnuStartDoc1.Text = "&1. Short News 5-7.rtf";
            mnuStartDoc1.Click += new EventHandler(mnuStartDoc1_Click);
            // 
            // mnuStartDoc2
            // 
            mnuStartDoc2.Name = "mnuStartDoc2";
            mnuStartDoc2.Text = "&2. Prospect Email.rtf";
            mnuStartDoc2.Click += new EventHandler(mnuStartDoc2_Click);
            // 
            // mnuStartDoc3
            // 
            mnuStartDoc3.Name = "mnuStartDoc3";
            mnuStartDoc3.Text = "&3. Customer Email.rtf";
            mnuStartDoc3.Click += new EventHandler(mnuStartDoc3_Click);
            // 
            // mnuStartDoc4
            // 
            mnuStartDoc4.Name = "mnuStartDoc4";
            mnuStartDoc4.Text = "&4. example.rtf";
            mnuStartDoc4.Click += new EventHandler(mnuStartDoc4_Click);
            // 
            // mnuStartContainerBottom
            // 
            mnuStartContainerBottom.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            mnuStartContainerBottom.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            mnuStartContainerBottom.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            mnuStartContainerBottom.Name = "mnuStartContainerBottom";
            mnuStartContainerBottom.SubItems.AddRange(new BaseItem[]{mnuStartOptions,mnuStartExit});
            // 
            // mnuStartOptions
            // 
            mnuStartOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartOptions.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            mnuStartOptions.Image = ((Image) (resources.GetObject("mnuStartOptions.Image")));
            mnuStartOptions.Name = "mnuStartOptions";
            mnuStartOptions.SubItemsExpandWidth = 24;
            mnuStartOptions.Text = "Opt&ions";
            mnuStartOptions.Click += new EventHandler(mnuStartOptions_Click);
            // 
            // mnuStartExit
            // 
            mnuStartExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            mnuStartExit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            mnuStartExit.Image = ((Image) (resources.GetObject("mnuStartExit.Image")));
            mnuStartExit.Name = "mnuStartExit";
            mnuStartExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.AltF4);
            mnuStartExit.SubItemsExpandWidth = 24;
            mnuStartExit.Text = "E&xit";
            mnuStartExit.Click += new EventHandler(mnuStartExit_Click);
            // 
            // btnSave
            // 
            btnSave.Image = ((Image) (resources.GetObject("btnSave.Image")));
            btnSave.ImageSmall = ((Image) (resources.GetObject("btnSave.ImageSmall")));
            btnSave.Name = "btnSave";
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnUndo
            // 
            btnUndo.Image = ((Image) (resources.GetObject("btnUndo.Image")));
            btnUndo.Name = "btnUndo";
            btnUndo.Text = "Undo";
            btnUndo.Click += new EventHandler(btnUndo_Click);
            // 
            // btnPrint
            // 
            btnPrint.Image = ((Image) (resources.GetObject("btnPrint.Image")));
            btnPrint.Name = "btnPrint";
            btnPrint.Text = "Print";
            btnPrint.Click += new EventHandler(btnPrint_Click);
            dsTxtStrs.DataSetName = "TextString";
            dsTxtStrs.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            uLength.DataSetName = "UnitsLength";
            uLength.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            ofProbeData.DefaultExt = "twnd";
            ofProbeData.FileName = "untitled.twnd";
            ofProbeData.Filter = ("%Application% V6 data files|*.twnd|All files|*.*");
            ofProbeData.Title = "Open %Product% data file";
            sfProbeData.DefaultExt = "twnd";
            sfProbeData.Filter = "%Application% data files|*.twnd|All files|*.*";
            sfProbeData.Title = "Save %Product% data file";
            dsWaterSteam.DataSetName = "SteamTable";
            dsWaterSteam.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            dsLookups.DataSetName = "Lookups";
            dsLookups.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            dsConfig.DataSetName = "ConfigDataStore";
            dsConfig.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            uVelocity.DataSetName = "UnitsVelocity";
            uVelocity.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            dsHelp.DataSetName = "QuickHelp";
            dsHelp.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            uDiffPress.DataSetName = "UnitsDP";
            uDiffPress.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            uViscosity.DataSetName = "UnitsViscosity";
            uViscosity.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            dsBusinessRules.DataSetName = "BusinessWarningRule";
            dsBusinessRules.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            sfExportToExcel.DefaultExt = "xls";
            sfExportToExcel.Filter = "Excel data files|*.xls|All files|*.*";
            sfExportToExcel.Title = "Export %Application% data to Excel";
            ofProductConfig.DefaultExt = "xml";
            ofProductConfig.FileName = "%Application%.XML";
            ofProductConfig.Filter = "%Application% configuration data files|*.xml|All files|*.*";
            ofProductConfig.Title = "Import %Application% configuration data";
            uMass.DataSetName = "UnitsMass";
            uMass.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            styleMan.ManagerStyle = eStyle.Office2007Silver;
            IDscreamer.DefaultFont = new Font("Microsoft Sans Serif", 9.75F, (FontStyle.Bold),
                                              GraphicsUnit.Point, ((Byte) (0)));
            IDscreamer.IgnoreFormActiveState = true;
            IDscreamer.LicenseKey = "00000000-0000-0000-0000-000000000000";
            IDscreamer.ShowTooltipImmediately = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(202, 205, 214);
            ClientSize = new Size(734, 512);
            Controls.Add(splitDesignResults);
            Controls.Add(statusBar);
            Controls.Add(ribbonTitlebar);
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MinimumSize = new Size(500, 400);
            Name = "frmMain";
            SizeGripStyle = SizeGripStyle.Show;
            StartPosition = FormStartPosition.Manual;
            Text = "%Application% V6";
            FormClosing += frmMain_FormClosing;
            FormClosed += frmMain_FormClosed;
            Load += frmMain_Load;
            Shown += frmMain_Shown;
            ((ISupportInitialize) (statusBar)).EndInit();
            splitDesignResults.Panel1.ResumeLayout(false);
            splitDesignResults.Panel2.ResumeLayout(false);
            splitDesignResults.ResumeLayout(false);
            splitDesign.Panel1.ResumeLayout(false);
            splitDesign.Panel2.ResumeLayout(false);
            splitDesign.Panel2.PerformLayout();
            splitDesign.ResumeLayout(false);
            grpTickList.ResumeLayout(false);
            grpDesignAreas.ResumeLayout(false);
            pnlDesign.ResumeLayout(false);
            pnlQuantityTag.ResumeLayout(false);
            ((ISupportInitialize) (gridTagSerial)).EndInit();
            ((ISupportInitialize) (fKProbePartNumberItemKeysBindingSource)).EndInit();
            ((ISupportInitialize) (bindingSrc)).EndInit();
            ((ISupportInitialize) (dsUserData)).EndInit();
            ((ISupportInitialize) (picProduct)).EndInit();
            pnlPackingAndDelivery.ResumeLayout(false);
            pnlQuotePrivateNotesAndPrice.ResumeLayout(false);
            pnlQuoteInformation.ResumeLayout(false);
            pnlCustomer.ResumeLayout(false);
            pnlResults.ResumeLayout(false);
            pnlAccessories.ResumeLayout(false);
            pnlModelOptions.ResumeLayout(false);
            pnlFlange.ResumeLayout(false);
            pnlParts.ResumeLayout(false);
            ((ISupportInitialize) (gridParts)).EndInit();
            ctxtPartsGrid.ResumeLayout(false);
            pnlPartsButtons.ResumeLayout(false);
            ((ISupportInitialize) (partNavigator)).EndInit();
            partNavigator.ResumeLayout(false);
            partNavigator.PerformLayout();
            ctxtResults.ResumeLayout(false);
            ((ISupportInitialize) (dsModels)).EndInit();
            ((ISupportInitialize) (uDensity)).EndInit();
            ((ISupportInitialize) (uTemperature)).EndInit();
            ((ISupportInitialize) (uPressure)).EndInit();
            ((ISupportInitialize) (dsFluids)).EndInit();
            ((ISupportInitialize) (uFlow)).EndInit();
            ((ISupportInitialize) (dsTxtStrs)).EndInit();
            ((ISupportInitialize) (uLength)).EndInit();
            ((ISupportInitialize) (dsWaterSteam)).EndInit();
            ((ISupportInitialize) (dsLookups)).EndInit();
            ((ISupportInitialize) (dsConfig)).EndInit();
            ((ISupportInitialize) (uVelocity)).EndInit();
            ((ISupportInitialize) (dsHelp)).EndInit();
            ((ISupportInitialize) (uDiffPress)).EndInit();
            ((ISupportInitialize) (uViscosity)).EndInit();
            ((ISupportInitialize) (dsBusinessRules)).EndInit();
            ((ISupportInitialize) (uMass)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
