using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using CustomItems;

using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// The start and end of the main window, the event wiring the designer parts leave out, and
    /// the updates of the whole window.
    /// </summary>
    public partial class frmMain
    {
        #region Construction steps

        /// <summary>
        /// The panels in the scrolling design area widen with it.
        /// </summary>
        private void SetAnchorProperties()
        {
            foreach (Control ctrl in pnlDesign.Controls)
                if (ctrl is Panel)
                    ctrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Wires the handlers that exist but that no designer part wires: the data changes, the
        /// galleries' item focus and validity checks, and the mass binding's conversions.
        /// </summary>
        private void SetEventBinding()
        {
            dsUserData.ProbePartNumber.ColumnChanging += new DataColumnChangeEventHandler(ProbePart_ColumnChanging);
            dsUserData.ProbePartNumber.ColumnChanged += new DataColumnChangeEventHandler(ProbePart_ColumnChanged);
            dsUserData.ProbePartNumber.RowChanged += new DataRowChangeEventHandler(ProbePart_RowChangedDeleted);
            dsUserData.ProbePartNumber.RowDeleted += new DataRowChangeEventHandler(ProbePart_RowChangedDeleted);
            dsUserData.CustomerData.RowChanged += new DataRowChangeEventHandler(CustomerData_RowChangedDeleted);
            dsUserData.CustomerData.RowDeleted += new DataRowChangeEventHandler(CustomerData_RowChangedDeleted);
            dsUserData.Documents.RowChanged += new DataRowChangeEventHandler(Documents_RowChangedDeleted);
            dsUserData.Documents.RowDeleted += new DataRowChangeEventHandler(Documents_RowChangedDeleted);

            Fluid.SelectedValueChanged += new EventHandler(Fluid_SelectedValueChanged);
            Fluid.ItemGotFocus += new ListBoxX.ItemGotFocusDelegate(Fluid_ItemGotFocus);
            ModelNo.ItemGotFocus += new ListBoxX.ItemGotFocusDelegate(ModelNo_ItemGotFocus);
            ModelNo.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(ModelNo_CheckValueValidForDisplay);
            Model_ProbeMaterial.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Model_ProbeMaterial_CheckValueValidForDisplay);
            Model_IsoValve.ItemGotFocus += new ListBoxX.ItemGotFocusDelegate(IsoValve_ItemGotFocus);
            Model_IsoValve.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Model_IsoValve_CheckValueValidForDisplay);
            Model_PipeMaterial.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Model_PipeFittingMaterial_CheckValueValidForDisplay);
            Model_DPConnection.ItemGotFocus += new ListBoxX.ItemGotFocusDelegate(DPConnection_ItemGotFocus);
            Model_DPConnection.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Model_DPConnection_CheckValueValidForDisplay);
            foreach (TextBoxGalleryX gallery in new TextBoxGalleryX[] { AccessoriesOrientationThread, AccessoriesHeads, AccessoriesPipeFittings, AccessoriesOther, AccessoriesGauges })
                gallery.ItemGotFocus += new ListBoxX.ItemGotFocusDelegate(Accessory_ItemGotFocus);
            AccessoriesOrientationThread.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Accessories_OrientationThread_CheckValueValidForDisplay);
            AccessoriesPipeFittings.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Accessories_PipeFittings_CheckValueValidForDisplay);
            AccessoriesOther.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Accessories_Other_CheckValueValidForDisplay);
            AccessoriesHeads.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Accessories_CheckValueValidForDisplay);
            AccessoriesGauges.CheckValueValidForDisplay += new ListBoxX.CheckValueValidForDisplayDelegate(Accessories_CheckValueValidForDisplay);
        }

        /// <summary>
        /// Parts and their fluids, accessories, keys and check list show in their display order.
        /// </summary>
        private void SetSortsToDataViews()
        {
            dsUserData.ProbePartNumber.DefaultView.Sort = dsUserData.ProbePartNumber.DisplayIndexColumn.ColumnName;
            dsUserData.Fluids.DefaultView.Sort = dsUserData.Fluids.DisplayIndexColumn.ColumnName;
            dsUserData.Accessories.DefaultView.Sort = "DisplayIndex";
            dsUserData.ItemKeys.DefaultView.Sort = "Item";
            dsUserData.CheckList.DefaultView.Sort = "Index";
            bindingSrc.Sort = dsUserData.ProbePartNumber.DisplayIndexColumn.ColumnName;
        }

        #endregion

        #region Form events

        /// <summary>
        /// Loads the reference data, sets the language and the calculator up, binds the controls,
        /// restores the window's layout and opens the file given at start or a new one.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                FormBusy = FormEventHandling.Busy;
                EnableTracing();
                if (!LoadApplicationData())
                {
                    Close();
                    return;
                }
                SetLanguage(ResourceCulture.LCID);

                _clCompute = new Compute(dsFluids, uFlow, uDensity, uLength, uVelocity, uPressure, uDiffPress, uTemperature,
                    dsLookups, dsModels, dsWaterSteam);
                _clCompute.AccessoryLengthAdder += new Compute.AccessoryLengthAdderDelegate(AccessoryLengthAdder);

                SetListSources();
                BindToData();
                LoadMRU();
                CustomiseUIforVersion();

                if (Properties.Settings.Default.MainWindowSize.Width > MinimumSize.Width && Properties.Settings.Default.MainWindowSize.Height > MinimumSize.Height)
                    Size = Properties.Settings.Default.MainWindowSize;
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (Properties.Settings.Default.MainWindowLocation != System.Drawing.Point.Empty && screen.WorkingArea.Contains(Properties.Settings.Default.MainWindowLocation))
                    {
                        Location = Properties.Settings.Default.MainWindowLocation;
                        break;
                    }
                }
                splitDesignResults.Orientation = Properties.Settings.Default.ViewHorizontal ? Orientation.Horizontal : Orientation.Vertical;
                splitDesignResults.Panel1Collapsed = !Properties.Settings.Default.ViewDesign;
                splitDesignResults.Panel2Collapsed = !Properties.Settings.Default.ViewResults && Properties.Settings.Default.ViewDesign;
                if (Properties.Settings.Default.ViewSplitterWidthDesignResults > 0)
                    splitDesignResults.SplitterDistance = Properties.Settings.Default.ViewSplitterWidthDesignResults;
                if (Properties.Settings.Default.ViewSplitterWidthDesign > 0)
                    splitDesign.SplitterDistance = Properties.Settings.Default.ViewSplitterWidthDesign;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmMain_Load", ex));
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
            }

            if (string.IsNullOrEmpty(_loadfilename) || !LoadDataFrom(_loadfilename))
                StartNew();
            // Mono binds the tag grid's columns to the tag rows only once a part is there to relate them to.
            gridTagSerial.DataSource = null;
            gridTagSerial.DataSource = fKProbePartNumberItemKeysBindingSource;
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.DescriptionWindowVisible && !IsDescriptionWindowVisible())
                ShowHideDescriptionWindow();
            UpdateUI();
        }

        /// <summary>
        /// Asks to save a changed file; No or Yes closes, Cancel keeps the window open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CheckAndSave(true, false, e.CloseReason == CloseReason.WindowsShutDown))
                e.Cancel = true;
        }

        /// <summary>
        /// Keeps the recent files and the window's layout for the next start.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                SaveMRU();
                if (WindowState == FormWindowState.Normal)
                {
                    Properties.Settings.Default.MainWindowLocation = Location;
                    Properties.Settings.Default.MainWindowSize = Size;
                }
                Properties.Settings.Default.ViewHorizontal = splitDesignResults.Orientation == Orientation.Horizontal;
                Properties.Settings.Default.ViewDesign = !splitDesignResults.Panel1Collapsed;
                Properties.Settings.Default.ViewResults = !splitDesignResults.Panel2Collapsed;
                Properties.Settings.Default.ViewSplitterWidthDesignResults = splitDesignResults.SplitterDistance;
                Properties.Settings.Default.ViewSplitterWidthDesign = splitDesign.SplitterDistance;
                Properties.Settings.Default.DescriptionWindowVisible = IsDescriptionWindowVisible();
                if (Properties.Settings.Default.SaveSettings)
                    Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("frmMain_FormClosed", ex));
            }
        }

        #endregion

        #region Window updates

        /// <summary>
        /// Recomputes the current part and updates the whole window from it.
        /// </summary>
        private void RefreshAll()
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw != null)
            {
                // What the computation changes joins the last step (the part added, deleted or changed), so that no
                // undo step holds computed values alone.
                _Undo.GroupNextUndoWithPreviousIfPossible();
                ComputeAndDisplayResults(rw, false, true, true, true, true);
                _Undo.GroupUndos = false;
            }
            UpdateUI();
        }

        /// <summary>
        /// Shows the current part in every input area, the navigator and the menus.
        /// </summary>
        private void UpdateUI()
        {
            ProbePart.ProbePartNumberRow rw = GetRow();
            if (rw != null)
            {
                UpdateUI_Fluid(rw);
                UpdateUI_Flow(rw);
                UpdateUI_Dimensions(rw);
                UpdateUI_ModelNo(rw);
                UpdateUI_MandatoryItems(rw);
                UpdateUI_Accessory(rw);
                UpdateUI_LinkedUnits(rw);
            }
            UpdateUI_PartNavigator(false);
            UpdateUI_ViewMenu();
        }

        private void UpdateUI_ViewMenu()
        {
            mnuViewHorizontal.Checked = splitDesignResults.Orientation == Orientation.Horizontal;
            mnuViewVertical.Checked = splitDesignResults.Orientation == Orientation.Vertical;
            mnuViewDesign.Checked = !splitDesignResults.Panel1Collapsed;
            mnuViewResults.Checked = !splitDesignResults.Panel2Collapsed;
            mnuViewInfoWindow.Checked = IsDescriptionWindowVisible();
        }

        /// <summary>
        /// Numbers the navigator's parts and enables the moves that the current place allows;
        /// bRefreshResults also recomputes the part now shown.
        /// </summary>
        private void UpdateUI_PartNavigator(bool bRefreshResults)
        {
            int count = bindingSrc.Count;
            int position = bindingSrc.Position;
            bindingNavigatorMoveFirstItem.Enabled = bindingNavigatorMovePreviousItem.Enabled = position > 0;
            bindingNavigatorMoveNextItem.Enabled = bindingNavigatorMoveLastItem.Enabled = position < count - 1;
            if (bRefreshResults)
                RefreshAll();
        }

        #endregion

        #region Menu command forms

        private bool CheckAndSave(bool bQuery, bool bSaveAs)
        {
            return CheckAndSave(bQuery, bSaveAs, false);
        }

        private bool CopyPart()
        {
            return CopyPart(null);
        }

        private bool PastePart()
        {
            return PastePart(null);
        }

        #endregion
    }
}
