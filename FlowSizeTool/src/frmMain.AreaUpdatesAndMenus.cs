/*
 * Keeps the main form's fluid, flow, pipe-dimension and model controls in step with the selected
 * probe part row, and routes ribbon, menu and double-click events to form actions. Each UpdateUI_
 * method accepts the row, which may be null, and sets visibility, read-only state and border
 * colour; a dark goldenrod border marks a field the user may type into, and a transparent border
 * marks a value the program supplies. UpdateUI_ModelNo goes on to call UpdateUI_MandatoryItems and
 * UpdateUI_Accessory. The steam table and test computation dialogs write changed values back
 * inside BeginEdit/EndEdit with FormBusy and _Undo.GroupUndos raised, make one ColumnChanged call,
 * and restore both flags in finally.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using TXTextControl;
using FlowMeter;
using CustomItems;
using UtilityForms;

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        /// <summary>
        /// Picks one of three layouts: no fluid selected, a fluid whose density the program can
        /// compute, or a user-defined fluid whose density and gas Z-factor are typed in.
        /// chkUserZFactor ends up hidden in every branch. In the gas branches the row's UserZFactor
        /// flag is also corrected to match the layout.
        /// </summary>
        private void UpdateUI_Fluid(ProbePart.ProbePartNumberRow rw)
        {
            // clear everything until  an ID is selected
            if (rw == null || !rw.IsFluidSelected(true))
            {
                // No fluid, or IsFluidSelected(true) is false: hide the fluid extras and show
                // density as read-only with the generic label.
                btnFluidMixture.Visible = false;
                FluidUser.Visible = false;

                lblFluidDensity.Text = Properties.Resources.OperatingDensity;
                FluidDensity.ReadOnly = true;
                FluidDensity.Border.BorderColor = Color.Transparent;

                lblFluidZFactor.Visible = false;
                btnFluidZFactor.Visible = false;
                FluidZFactor.Visible = false;
                FluidZFactor.Border.BorderColor = Color.Transparent;

                chkUserZFactor.Visible = false;

                return;
            }
            else if (CanComputeDensity(rw))
            {
                // The density is computed, so the field stays read-only and has no edit border.
                FluidDensity.ReadOnly = true;
                FluidDensity.Border.BorderColor = Color.Transparent;

                // A defined mixture gets the mixture button; FluidUser is hidden for every
                // computable fluid.
                if (IsFluidAMixture(rw))
                {
                    btnFluidMixture.Visible = true;
                    FluidUser.Visible = false;
                }
                else
                {
                    btnFluidMixture.Visible = false;
                    FluidUser.Visible = false;
                }

                // For a defined gas the Z-factor is shown but read-only, because it comes from
                // pressure and temperature data.
                if (IsFluidAGas(rw))
                {
                    chkUserZFactor.Visible = false; // not using userzfactor for defined gases, just defined from PT data

                    // flowing density no longer displays SG, fix here
                    if (IsDensityMWorSG(rw))
                        lblFluidDensity.Text = rw.OperatingDensityUnits;
                    else
                        lblFluidDensity.Text = Properties.Resources.OperatingDensity;

                    // Regular font and the density label's colour mark the Z-factor as derived, in
                    // contrast to the bold dark orange used for user gases.
                    lblFluidZFactor.Font = new Font(lblFluidZFactor.Font, FontStyle.Regular);
                    lblFluidZFactor.ForeColor = lblFluidDensity.ForeColor;
                    FluidZFactor.ReadOnly = true;
                    FluidZFactor.Border.BorderColor = Color.Transparent;
                    chkUserZFactor.Enabled = false;

                    lblFluidZFactor.Visible = true;
                    btnFluidZFactor.Visible = true;
                    FluidZFactor.Visible = true;

                    // A defined gas must not carry UserZFactor = true. The flag is traced as an
                    // inconsistency and cleared on the row inside BeginEdit/EndEdit.
                    if (rw.UserZFactor == true)
                    {
                        Trace.Write(ErrorHandling.ErrorReporter("UserZFactor true for non-user gas, in UpdateUI_Fluid"));
                        rw.BeginEdit();
                        rw.UserZFactor = false;
                        rw.EndEdit();
                    }
                }
                else
                {
                    lblFluidDensity.Text = Properties.Resources.OperatingDensity;
                    chkUserZFactor.Visible = false;

                    lblFluidZFactor.Visible = false;
                    btnFluidZFactor.Visible = false;
                    FluidZFactor.Visible = false;
                }
            }
            else
            {
                // Density cannot be computed, so the field becomes editable and gets the goldenrod
                // edit border.
                FluidDensity.ReadOnly = false;
                FluidDensity.Border.BorderColor = Color.DarkGoldenrod;

                btnFluidMixture.Visible = true;
                // FluidUser is shown only when IsSingleFluidUser holds; the mixture button stays
                // visible for every user fluid.
                FluidUser.Visible = IsSingleFluidUser(rw);

                if (IsFluidAGas(rw))
                {
                    chkUserZFactor.Visible = false;

                    lblFluidZFactor.Visible = true;
                    btnFluidZFactor.Visible = true;
                    FluidZFactor.Visible = true;

                    // flowing density no longer displays SG, fix here
                    if (IsDensityMWorSG(rw))
                        lblFluidDensity.Text = rw.OperatingDensityUnits;
                    else
                        lblFluidDensity.Text = Properties.Resources.OperatingDensity;

                    // A bold, dark orange label and an editable, bordered field mark the Z-factor
                    // as user input for a user-defined gas.
                    lblFluidZFactor.Font = new Font(lblFluidZFactor.Font, FontStyle.Bold);
                    lblFluidZFactor.ForeColor = Color.DarkOrange;
                    FluidZFactor.ReadOnly = false;
                    FluidZFactor.Border.BorderColor = Color.DarkGoldenrod;
                    chkUserZFactor.Enabled = false;

                    // A user gas must carry UserZFactor = true. A false value is traced and then
                    // set on the row.
                    if (rw.UserZFactor == false)
                    {
                        Trace.Write(ErrorHandling.ErrorReporter("UserZFactor false for user gas, in UpdateUI_Fluid"));
                        rw.BeginEdit();
                        rw.UserZFactor = true;
                        rw.EndEdit();
                    }
                }
                else
                {
                    lblFluidDensity.Text = Properties.Resources.OperatingDensity;

                    lblFluidZFactor.Visible = false;
                    btnFluidZFactor.Visible = false;
                    FluidZFactor.Visible = false;
                    chkUserZFactor.Visible = false;
                }
            }
        }

        /// <summary>
        /// When the flow units are linked, the three flow unit selectors are disabled. The flow
        /// rates are then checked through CheckFlowRates.
        /// </summary>
        private void UpdateUI_Flow(ProbePart.ProbePartNumberRow rw)
        {
            MaximumFlowUnits.Enabled = !chkLinkUnitsFlow.Checked;
            NormalFlowUnits.Enabled = !chkLinkUnitsFlow.Checked;
            MinimumFlowUnits.Enabled = !chkLinkUnitsFlow.Checked;

            CheckFlowRates(rw, true, false, false);
        }

        /// <summary>
        /// A null row is laid out as a circular pipe. Rectangular pipes show the width row and use
        /// height and rectangular labels.
        /// </summary>
        private void UpdateUI_Dimensions(ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null || rw.PipeIsCircular == true)
            {
                lblPipeDiameterOrHeight.Text = Properties.Resources.Lbl_PipeCircularID;
                lblPipeRectangularWidth.Visible = false;
                PipeRectangularWidth.Visible = false;
                PipeRectangularWidthUnits.Visible = false;
                lblPipeOutsideMeasurement.Text = Properties.Resources.Lbl_PipeCircularOD;
            }
            else
            {
                lblPipeDiameterOrHeight.Text = Properties.Resources.Lbl_PipeRectangularHeight;
                lblPipeRectangularWidth.Visible = true;
                PipeRectangularWidth.Visible = true;
                PipeRectangularWidthUnits.Visible = true;
                lblPipeOutsideMeasurement.Text = Properties.Resources.Lbl_PipeRectangularOD;
            }

            // can only be done with sufficient size otherwise generates error
            if (rw != null && !rw.IsPipeDiameterOrHeightNull() && !rw.IsPipeOutsideMeasurementNull())
            {
                // Both measurements are converted to millimetres, so values entered in different
                // units compare correctly. Example: ID 110 mm with OD 100 mm gives a red OD
                // border, while ID 100 with OD 110 clears it. If either value is null, no
                // comparison is made and the border is cleared.
                double pID = uLength.ConvertLengthTo_mm(rw.PipeDiameterOrHeight, rw.PipeDiameterOrHeightUnits);
                double pOD = uLength.ConvertLengthTo_mm(rw.PipeOutsideMeasurement, rw.PipeOutsideMeasurementUnits);

                if (pOD < pID)
                    PipeOutsideMeasurement.Border.BorderColor = Color.Red;
                else
                    PipeOutsideMeasurement.Border.BorderColor = Color.Empty;
            }
            else
                PipeOutsideMeasurement.Border.BorderColor = Color.Empty;

            // With dimension units linked, only the first unit selector stays enabled; the other
            // unit selectors listed here are disabled.
            PipeRectangularWidthUnits.Enabled = !chkLinkUnitsDimensions.Checked;
            PipeOutsideMeasurementUnits.Enabled = !chkLinkUnitsDimensions.Checked;
            PipeWallThicknessUnits.Enabled = !chkLinkUnitsDimensions.Checked;
        }
        
        /// <summary>
        /// Without a model code, the image is cleared, the K-factor is read-only, and the SO and LV
        /// fields are shown read-only with their unit selectors disabled. The user-override
        /// checkboxes are hidden in that case.
        /// </summary>
        private void UpdateUI_ModelNo(ProbePart.ProbePartNumberRow rwPart)
        {
            if (rwPart == null || rwPart.IsModel_ModelCodeNull() == true)
            {
                picProduct.Image = null;

                KFactor.ReadOnly = true;
                KFactor.Border.BorderColor = Color.Transparent;
                chkUserKFactor.Visible = false;

                lblModelSpecificDimensions.Visible = true;
                btnModelSpecificDimensions.Visible = true;

                lblPipeSO.Visible = true;
                PipeSO.Visible = true;
                PipeSO.ReadOnly = true;
                PipeSO.Border.BorderColor = Color.Transparent;
                PipeSOUnits.Visible = true;
                PipeSOUnits.Enabled = false;
                UserSO.Visible = false;

                lblPipeLV.Visible = true;
                PipeLV.Visible = true;
                PipeLV.ReadOnly = true;
                PipeLV.Border.BorderColor = Color.Transparent;
                PipeLVUnits.Visible = true;
                PipeLVUnits.Enabled = false;
                UserLV.Visible = false;
            }
            else
            {
                LoadImage(rwPart.Model_ModelCode);

                // The K-factor can be edited only when the row's UserKFactor flag is set.
                KFactor.ReadOnly = !rwPart.UserKFactor;
                KFactor.Border.BorderColor = rwPart.UserKFactor ? Color.DarkGoldenrod : Color.Transparent;
                chkUserKFactor.Visible = true;

                ProbeData.ModelDataRow rwModel = dsModels.GetModel(rwPart.Model_ModelCode);
                // An unknown model code returns here, before the SO/LV layout and also before
                // UpdateUI_MandatoryItems and UpdateUI_Accessory at the end are called.
                if (rwModel == null) return;

                // The model-specific dimensions button is shown if the model requires SO, requires
                // LV (including the optional case for this part), or the part has
                // UserUnsupportedLength.
                if (rwModel.SO_Required || rwModel.LV_Required_InclOptional(rwPart) || rwPart.UserUnsupportedLength == true)
                {
                    lblModelSpecificDimensions.Visible = true;
                    btnModelSpecificDimensions.Visible = true;
                }
                else
                {
                    lblModelSpecificDimensions.Visible = false;
                    btnModelSpecificDimensions.Visible = false;
                }

                // Visibility follows the model's SO requirement, while editability and the unit
                // selector follow the part's UserSO flag.
                lblPipeSO.Visible = rwModel.SO_Required;
                PipeSO.Visible = rwModel.SO_Required;
                PipeSO.ReadOnly = !rwPart.UserSO;
                PipeSO.Border.BorderColor = rwPart.UserSO ? Color.DarkGoldenrod : Color.Transparent;
                PipeSOUnits.Visible = rwModel.SO_Required;
                PipeSOUnits.Enabled = rwPart.UserSO;
                UserSO.Visible = rwModel.SO_Required;

                lblPipeLV.Visible = rwModel.LV_Required_InclOptional(rwPart);
                // The remaining LV controls copy lblPipeLV.Visible, so LV_Required_InclOptional is
                // evaluated only once for the group.
                PipeLV.Visible = lblPipeLV.Visible == true;
                PipeLV.ReadOnly = !rwPart.UserLV;
                PipeLV.Border.BorderColor = rwPart.UserLV ? Color.DarkGoldenrod : Color.Transparent;
                PipeLVUnits.Visible = lblPipeLV.Visible == true;
                PipeLVUnits.Enabled = rwPart.UserLV;
                UserLV.Visible = lblPipeLV.Visible == true;
            }

            // Flange and accessory controls depend on the model, so they are refreshed after each
            // model change.
            UpdateUI_MandatoryItems(rwPart);
            UpdateUI_Accessory(rwPart);
        }

        private void UpdateUI_MandatoryItems(ProbePart.ProbePartNumberRow rw)
        {
            // The flange controls are shown only when the row has a model code and dsModels
            // reports that the model has a flange.
            bool showFlange = true;
            if (rw == null || rw.IsModel_ModelCodeNull() || dsModels.ModelHasFlange(rw.Model_ModelCode) == false)
                showFlange = false;

            lblFlange.Visible = showFlange;
            btnFlange.Visible = showFlange;
            Model_Flange.Visible = showFlange;
        }

        private void UpdateUI_Accessory(ProbePart.ProbePartNumberRow rw)
        {
        }

        /// <summary>
        /// Sets the two link checkboxes from the units stored on the row. A null row leaves both
        /// checkboxes unchanged.
        /// </summary>
        private void UpdateUI_LinkedUnits(ProbePart.ProbePartNumberRow rw)
        {
            if (rw == null) return;

            // The flow units count as linked only when all four flow unit columns are non-null and
            // equal, ignoring case. For example, "m3/h" and "M3/H" match, but a null normal-flow
            // unit unticks the box.
            if (rw.IsMeterMaxFlowUnitsNull() || rw.IsMaximumFlowUnitsNull() || rw.IsNormalFlowUnitsNull() || rw.IsMinimumFlowUnitsNull() ||
                String.Compare(rw.MeterMaxFlowUnits, rw.MaximumFlowUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                String.Compare(rw.MaximumFlowUnits, rw.NormalFlowUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                String.Compare(rw.NormalFlowUnits, rw.MinimumFlowUnits, StringComparison.OrdinalIgnoreCase) != 0)
                chkLinkUnitsFlow.Checked = false;
            else
                chkLinkUnitsFlow.Checked = true;

            // The diameter, OD, wall, SO and LV units are compared ignoring case. The width units
            // are compared only for rectangular pipes, and that comparison is ordinal, so it is
            // case-sensitive.
            if (String.Compare(rw.PipeDiameterOrHeightUnits, rw.PipeOutsideMeasurementUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                String.Compare(rw.PipeOutsideMeasurementUnits, rw.PipeWallThicknessUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                String.Compare(rw.PipeWallThicknessUnits, rw.PipeSOUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                String.Compare(rw.PipeSOUnits, rw.PipeLVUnits, StringComparison.OrdinalIgnoreCase) != 0 ||
                (rw.PipeIsCircular == false && String.CompareOrdinal(rw.PipeDiameterOrHeightUnits, rw.PipeRectangularWidthUnits) != 0))
                chkLinkUnitsDimensions.Checked = false;
            else
                chkLinkUnitsDimensions.Checked = true;
        }

        #region ribbon event handlers

        /// <summary>
        /// Double-clicking the application button closes the form, the same as Start &gt; Exit.
        /// </summary>
        private void btnStart_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            CheckAndSave();
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintResults();
        }

        private void mnuStartNew_Click(object sender, EventArgs e)
        {
            // New and Open go ahead only when CheckAndSave(true) returns true, so the current data
            // is dealt with before it is replaced.
            if (!CheckAndSave(true)) return;

            StartNew();
        }

        private void mnuStartOpen_Click(object sender, EventArgs e)
        {
            if (!CheckAndSave(true)) return;

            LoadDataFrom();
        }

        private void mnuStartSave_Click(object sender, EventArgs e)
        {
            CheckAndSave();
        }

        private void mnuStartSaveAs_Click(object sender, EventArgs e)
        {
            // Save As passes true as the second argument, unlike plain Save, which uses the
            // defaults.
            CheckAndSave(false, true);
        }

        private void mnuStartExportExcel_Click(object sender, EventArgs e)
        {
            ExportToExcel();
        }

        private void mnuStartPrintResults_Click(object sender, EventArgs e)
        {
            PrintResults();
        }

        private void mnuStartPrintdocuments_Click(object sender, EventArgs e)
        {
            CreateOrEditDocument();
        }

        private void mnuStartOptions_Click(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void mnuStartExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuEditCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void mnuEditPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void mnuEditCopyPartNumber_Click(object sender, EventArgs e)
        {
            CopyPartNumber();
        }

        private void mnuEditCopyResults_Click(object sender, EventArgs e)
        {
            CopyResults();
        }

        private void mnuEditPart_PopupShowing(object sender, EventArgs e)
        {
            // Organising parts is offered only when the default view holds at least two parts.
            // With zero or one part the item is disabled.
            if (dsUserData.ProbePartNumber.DefaultView.Count < 2)
                mnuEditPartOrganise.Enabled = false;
            else
                mnuEditPartOrganise.Enabled = true;

            // Paste Part is enabled only while PartOnClipboard reports a part on the clipboard.
            mnuEditPastePart.Enabled = PartOnClipboard();
        }

        private void mnuEditPartAdd_Click(object sender, EventArgs e)
        {
            // A new part row is added through the binding source, so the bound controls move to
            // it.
            bindingSrc.AddNew();
        }

        private void mnuEditPartClone_Click(object sender, EventArgs e)
        {
            ClonePart();
        }

        private void mnuEditPartDelete_Click(object sender, EventArgs e)
        {
            DeletePart();
        }

        private void mnuEditCopyPart_Click(object sender, EventArgs e)
        {
            CopyPart();
        }

        private void mnuEditPastePart_Click(object sender, EventArgs e)
        {
            PastePart();
        }

        private void mnuEditPartOrganise_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Parts);
        }

        private void mnuEditUndo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void mnuEditRedo_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void mnuView_PopupShowing(object sender, EventArgs e)
        {
            // The view menu's state is refreshed each time it opens. Every view change below does
            // the same, so the menu matches the split container.
            UpdateUI_ViewMenu();
        }
        
        private void mnuViewHorizontal_Click(object sender, EventArgs e)
        {
            // Changes the split between the design and results panels.
            splitDesignResults.Orientation = Orientation.Horizontal;
            UpdateUI_ViewMenu();
        }

        private void mnuViewVertical_Click(object sender, EventArgs e)
        {
            splitDesignResults.Orientation = Orientation.Vertical;
            UpdateUI_ViewMenu();
        }

        private void mnuViewDesign_Click(object sender, EventArgs e)
        {
            // Toggles whether the design panel is collapsed.
            splitDesignResults.Panel1Collapsed = !splitDesignResults.Panel1Collapsed;
            UpdateUI_ViewMenu();
        }

        private void mnuViewResults_Click(object sender, EventArgs e)
        {
            // Toggles whether the results panel is collapsed.
            splitDesignResults.Panel2Collapsed = !splitDesignResults.Panel2Collapsed;
            UpdateUI_ViewMenu();
        }

        private void mnuViewInfoWindow_Click(object sender, EventArgs e)
        {
            ShowHideDescriptionWindow();
            UpdateUI_ViewMenu();
        }

        private void mnuViewRecompute_Click(object sender, EventArgs e)
        {
            // user is viewing model info
            // no need to recompute, but calling this function also refreshes the model summary
            ComputeAndDisplayResults(GetRow(), true, true, true, true, true);
            // The form controls are refreshed after the results are recomputed and displayed.
            UpdateUI();
        }

        private void btnViewRefresh_Click(object sender, EventArgs e)
        {
            // back button in ribbon
            RefreshAll();
        }

        private void mnuTools_PopupShowing(object sender, EventArgs e)
        {
            // The pipe sizes tool is enabled only when a part is selected and its pipe is
            // circular. It is disabled when no row is selected or the pipe is rectangular.
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null || rw.PipeIsCircular == false)
            {
                mnuToolsPipeSizes.Enabled = false;
                return;
            }
            
            mnuToolsPipeSizes.Enabled = true;
        }

        private void mnuToolsPipeSizes_Click(object sender, EventArgs e)
        {
            ShowPipeSizes(GetRow());
        }

        private void mnuToolsUnitConverter_Click(object sender, EventArgs e)
        {
            ShowUnitConverter(GetRow());
        }

        private void btnToolsKFactor_Click(object sender, EventArgs e)
        {
            ShowTestComputations();
        }

        private void mnuToolsZFactor_Click(object sender, EventArgs e)
        {
            ShowZFactorEffects();
        }

        private void btnToolsFlowGraphs_Click(object sender, EventArgs e)
        {
            ShowFlowGraphs();
        }

        private void mnuToolsWaterSteamTable_Click(object sender, EventArgs e)
        {
            ShowWaterSteamTable();
        }

        private void mnuToolsImportConfigFile_Click(object sender, EventArgs e)
        {
            ImportConfigurationFile();
        }

        private void mnuToolsOptions_Click(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void mnuHelp_PopupShowing(object sender, EventArgs e)
        {
            // Both help items are made visible each time the menu opens.
            mnuHelpOnlineDatasheet.Visible = true;
            mnuHelpGettingStarted.Visible = true;
        }

        private void mnuHelpLogs_Click(object sender, EventArgs e)
        {
            ShowTraceLogs();
        }

        private void mnuHelpConstants_Click(object sender, EventArgs e)
        {
            frmConstants frm = new frmConstants();
            frm.ShowDialog(this);
        }

        private void mnuHelpOnlineDatasheet_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the online data sheet through the shell. Any failure is caught and shown
                // as an information message that includes the application title.
                Process.Start("http://docs.example/library/Download.aspx?DocumentID=DS/PROBE-EN&LanguageCode=en&DocumentPartId=&Action=Launch");
            }
            catch
            {
                CustomItems.MessageBox.Show(String.Format(Properties.Resources.OnlineDataSheetError, Properties.Resources.ApplicationTitle), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mnuHelpGettingStarted_Click(object sender, EventArgs e)
        {
            // show the manual
            try
            {
                // Opens the PDF manual stored in the executable's folder. A failure is only
                // traced, and the user sees no message.
                Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "TORWIN.pdf"));
            }
            catch (Exception exc)
            {
                Trace.Write(ErrorHandling.ErrorReporter("Error showing getting started help", exc));
            }
        }

        private void mnuHelpAbout_Click(object sender, EventArgs e)
        {
            // The about dialog receives ConfigVersionInfo and is shown modally.
            frmAbout frm = new frmAbout(ConfigVersionInfo);
            frm.ShowDialog(this);
        }

        #endregion ribbon event handlers

        #region splitDesign event handlers

        private void splitDesign_Panel1_Resize(object sender, EventArgs e)
        {
            // place and size graph
            pnlDesignAreas.Location = new Point(0, 0);
            // The design-area group takes half the panel height minus 5, capped at its MaximumSize
            // height. Example: with a 600-pixel panel and no lower cap, the group is 295 high.
            grpDesignAreas.Size = new Size(splitDesign.Panel1.Width, Math.Min((splitDesign.Panel1.Height / 2) - 5, grpDesignAreas.MaximumSize.Height));

            flowGrph.Location = new Point(5, 5);
            // The graph is inset by 5 on each side of the group, so 295 gives a graph 285 high.
            flowGrph.Size = new Size(grpDesignAreas.Width - 5, grpDesignAreas.Height - 10);

            // The tick list starts 5 below the group, at y 300 in the example. Its height is the
            // group's height minus 5 (290), capped at its own MaximumSize height.
            grpTickList.Location = new Point(0, grpDesignAreas.Height + 5);
            grpTickList.Size = new Size(splitDesign.Panel1.Width, Math.Min(grpDesignAreas.Height - 5, grpTickList.MaximumSize.Height));
        }

        private void splitDesign_Panel2_SizeChanged(object sender, EventArgs e)
        {
        }

        #endregion splitDesign event handlers

        #region shortcuts

        /// <summary>
        /// Double-clicking pressure opens the steam table only for water or steam fluids. For other
        /// fluids, or with no row selected, it does nothing.
        /// </summary>
        private void FluidPressure_DoubleClick(object sender, EventArgs e)
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null) return;

            if (IsFluidWaterOrSteam(rw) == true)
                ShowWaterSteamTable();
        }

        private void PipeSizes_DoubleClick(object sender, EventArgs e)
        {
            ShowPipeSizes(GetRow());
        }

        private void KFactor_DoubleClick(object sender, EventArgs e)
        {
            ShowTestComputations();
        }

        #endregion shortcuts

        #region manual show of windowws
        // user actions that call up another window

        #region show options
        private void btnUserCustomLengths_Click(object sender, EventArgs e)
        {
            ShowUserLengthConfiguration();
        }

        /// <summary>
        /// The options dialog receives all unit converters and the model templates. OK refreshes
        /// the form, Yes restarts the application, and any other result changes nothing.
        /// </summary>
        private void ShowOptions()
        {
            frmOptions frm = new frmOptions(uPressure, uDiffPress, uTemperature, uDensity, uFlow, uLength, 
                uVelocity, uViscosity, uMass, dsModels.Templates);
            DialogResult ret = frm.ShowDialog(this);

            if (ret == DialogResult.OK)
                RefreshAll();
            else if (ret == DialogResult.Yes)
                Application.Restart();
        }

        #endregion show options

        #region show water steam table

        private void ShowWaterSteamTable()
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null) return;

            // The dialog is seeded from the row: pressure and temperature are copied only when
            // they are non-null, but their units and the density units are always passed.
            frmWaterSteamTable frm = new frmWaterSteamTable(dsWaterSteam, uPressure, uTemperature, uDensity);
                        
            if (rw.IsOperatingPressureNull() == false)
                frm.Pressure = rw.OperatingPressure;
            frm.PressureUnits = rw.OperatingPressureUnits;

            if (rw.IsOperatingTemperatureNull() == false)
                frm.Temperature = rw.OperatingTemperature;
            frm.TemperatureUnits = rw.OperatingTemperatureUnits;

            frm.DensityUnits = rw.OperatingDensityUnits;

            // ShowOK is set only when the selected fluid is water or steam.
            if (IsFluidWaterOrSteam(rw))
                frm.ShowOK = true;

            // After OK, nothing is written unless at least one of pressure, temperature or their
            // units, or the density units differs from the row. Even then, the user must confirm
            // in a prompt that defaults to No.
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // retrieve results
                if (rw.IsOperatingPressureNull() == true || rw.OperatingPressure != frm.Pressure.Value ||
                    rw.OperatingPressureUnits != frm.PressureUnits ||
                    rw.IsOperatingTemperatureNull() == true || rw.OperatingTemperature != frm.Temperature.Value ||
                    rw.OperatingTemperatureUnits != frm.TemperatureUnits ||
                    rw.OperatingDensityUnits != frm.DensityUnits)
                {
                    if (CustomItems.MessageBox.Show(Properties.Resources.Query_ApplySteamTableChanges, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;

                    try
                    {
                        // Busy state and undo grouping are raised before the edits and are
                        // restored in finally, even if a write throws.
                        FormBusy = FormEventHandling.Busy;
                        _Undo.GroupUndos = true;

                        rw.BeginEdit();

                        // Each column is assigned only when its value differs, so unchanged
                        // columns are left untouched.
                        if (rw.IsOperatingPressureNull() == true || rw.OperatingPressure != frm.Pressure.Value)
                            rw.OperatingPressure = frm.Pressure.Value;
                        if (rw.OperatingPressureUnits != frm.PressureUnits)
                            rw.OperatingPressureUnits = frm.PressureUnits;
                        if (rw.IsOperatingTemperatureNull() == true || rw.OperatingTemperature != frm.Temperature.Value)
                            rw.OperatingTemperature = frm.Temperature.Value;
                        if (rw.OperatingTemperatureUnits != frm.TemperatureUnits)
                            rw.OperatingTemperatureUnits = frm.TemperatureUnits;
                        if (rw.OperatingDensityUnits != frm.DensityUnits)
                            rw.OperatingDensityUnits = frm.DensityUnits;
                        
                        rw.EndEdit();
                        // After EndEdit, a single ColumnChanged call is made with the pressure
                        // column, covering all the values written above.
                        ColumnChanged(rw, dsUserData.ProbePartNumber.OperatingPressureColumn, rw.OperatingPressure);
                    }
                    catch (Exception exc)
                    {
                        // An exception during the write-back is traced and not shown to the user.
                        // The finally block still resets the flags.
                        Trace.Write(ErrorHandling.ErrorReporter("ShowWaterSteamTable", exc));
                    }
                    finally
                    {
                        FormBusy = FormEventHandling.Default;
                        _Undo.GroupUndos = false;
                    }
                }
            }
        }
        #endregion show water steam table

        #region show test computations

        /// <summary>
        /// Opens the test computation dialog for the selected part. It offers to copy the resulting
        /// K-factor and meter maximum flow back into the row.
        /// </summary>
        private void ShowTestComputations()
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null) return;

            frmTestComputation frm = new frmTestComputation(dsFluids, uFlow, uDensity, uLength, 
                                                            uVelocity, uPressure, uDiffPress, uTemperature,
                                                            dsLookups, dsModels, dsWaterSteam, rw);
            
            // The method returns without changes if the dialog is not accepted or if it lacks a
            // K-factor, a flow or flow units.
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            if (frm.KFactor == null || frm.Flow == null || String.IsNullOrEmpty(frm.FlowUnits)) return;

            // The prompt is skipped when nothing would change. The K-factor counts as a change
            // only if the dialog marks it as user-supplied and it differs by
            // NumberFormatParse.Equal. The flow counts as a change if the row's maximum flow or
            // its units are null or differ.
            if (!(frm.IsUserKFactor == true && (rw.IsKFactorNull() == true || NumberFormatParse.Equal(rw.KFactor, frm.KFactor.Value) == false)) &&
                !(rw.IsMeterMaxFlowNull() == true || NumberFormatParse.Equal(rw.MeterMaxFlow, frm.Flow.Value) == false || rw.IsMeterMaxFlowUnitsNull() == true || rw.MeterMaxFlowUnits != frm.FlowUnits))
                return;

            // apply results - response was yes
            if (CustomItems.MessageBox.Show(Properties.Resources.Query_ApplyTestComputations, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            try
            {
                FormBusy = FormEventHandling.Busy;
                _Undo.GroupUndos = true;

                rw.BeginEdit();

                // The K-factor is written, and UserKFactor is set, under the same condition that
                // made it count as a change above.
                if (frm.IsUserKFactor == true)
                {
                    if (rw.IsKFactorNull() == true || NumberFormatParse.Equal(rw.KFactor, frm.KFactor.Value) == false)
                    {
                        rw.KFactor = frm.KFactor.Value;
                        rw.UserKFactor = true;
                    }
                }

                // The meter maximum flow and its units are each written only when they are null or
                // different.
                if (rw.IsMeterMaxFlowNull() == true || rw.MeterMaxFlow != frm.Flow)
                    rw.MeterMaxFlow = frm.Flow.Value;

                if (rw.IsMeterMaxFlowUnitsNull() == true || rw.MeterMaxFlowUnits != frm.FlowUnits)
                    rw.MeterMaxFlowUnits = frm.FlowUnits;
                
                rw.EndEdit();
                // After EndEdit, one ColumnChanged call is made with the flow units column,
                // covering the edits made here.
                ColumnChanged(rw, dsUserData.ProbePartNumber.MeterMaxFlowUnitsColumn, rw.MeterMaxFlowUnits);
            }
            catch (Exception exc)
            {
                // Failures are traced only. Busy state and undo grouping are reset in finally.
                Trace.Write(ErrorHandling.ErrorReporter("ShowTestComputations", exc));
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
                _Undo.GroupUndos = false;
            }
            return;
        }

        #endregion show test computations

        #region show zfactor effects
        private void ShowZFactorEffects()
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw == null) return;

            // The Z-factor effects window is given the row's density and maximum flow units with
            // their converters. It is shown modally and its result is not used.
            frmZFactorEffects frm = new frmZFactorEffects(rw.OperatingDensityUnits, uDensity, rw.MeterMaxFlowUnits, uFlow);
            frm.ShowDialog(this);
        }
        #endregion show zfactor effects

        #endregion manual show of windows
    }
}
