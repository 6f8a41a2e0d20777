/*
 * Handles the current part's dialogs, file handling and navigation for the main form: the
 * pipe-size, unit-converter, flow-graph and custom-length windows, loading and saving the user
 * data set as XML, Excel export, dirty detection, new documents, and adding, deleting and cloning
 * parts through the binding source. GetRow is the shared way to reach the current
 * ProbePartNumberRow, and most methods return early when it is null. The FormBusy flag is set to
 * Busy around bulk changes so that handlers which check it, such as bindingSrc_PositionChanged and
 * Fluid_SelectedValueChanged, return at once. AcceptChanges together with _Undo.ClearUndo marks
 * each freshly loaded, saved or new document as the clean baseline that IsDirty compares against.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Media;
using Microsoft.Win32;
using CustomItems;
using DevComponents.DotNetBar;
using TXTextControl.Document;
using FlowMeter;
using static FlowMeter.ProbePart;
using UtilityForms;

namespace FlowSizeTool
{
    /// <summary>
    ///     FlowSizeTool Main Window
    /// </summary>
    public partial class frmMain : Office2007RibbonForm
    {
        /// <summary>
        /// Opens the unit converter modally with every unit object, lookup set and the given part;
        /// nothing is written back to the row here.
        /// </summary>
        private void ShowUnitConverter(ProbePartNumberRow rwPart)
        {
            if( rwPart == null )
                return;

            var frm = new frmUnitConverter( uFlow, uDensity, uLength,uPressure, uTemperature, 
                                            uVelocity, uDiffPress, uViscosity,
                                            dsWaterSteam, dsLookups, rwPart );

            frm.ShowDialog(this);
        }

        /// <summary>
        /// GetRow may return null, and that null is passed to the graph window as it is.
        /// </summary>
        private void ShowFlowGraphs()
        {
            var frm = new frmFlowGraphs(dsFluids, uFlow, uDensity, uLength, uVelocity, uPressure, uDiffPress, uTemperature,
                                        dsLookups, dsModels, dsWaterSteam, GetRow());

            frm.ShowDialog(this);
        }

        /// <summary>
        /// Only runs for circular pipes. Stored dimensions are converted to mm for the dialog, and
        /// on OK the dialog's mm values are converted back into each column's own units before
        /// being written.
        /// </summary>
        private void ShowPipeSizes(ProbePartNumberRow rw)
        {
            if (rw == null || !rw.PipeIsCircular)
                return;

            // Each dimension stays null unless both the value and its units column are set, so the
            // dialog gets null for any dimension that lacks either one.
            double? outDia = null;
            double? inDia = null;
            double? wallT = null;


            if ((!rw.IsPipeDiameterOrHeightNull()) && (!rw.IsNull
                (dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn)))
                inDia =
                    NumberFormatParse.RoundNumeric(uLength.ConvertLengthTo_mm(rw.PipeDiameterOrHeight,
                                                                              rw.PipeDiameterOrHeightUnits));


            if ((!rw.IsPipeOutsideMeasurementNull()) && (!rw.IsNull
                (dsUserData.ProbePartNumber.PipeOutsideMeasurementUnitsColumn)))
                outDia =
                    NumberFormatParse.RoundNumeric(uLength.ConvertLengthTo_mm(rw.PipeOutsideMeasurement,
                        rw.PipeOutsideMeasurementUnits));


            if ((!rw.IsPipeWallThicknessNull()) && (!rw.IsNull
                (dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn)))
                wallT =
                    NumberFormatParse.RoundNumeric(uLength.ConvertLengthTo_mm(rw.PipeWallThickness,
                        rw.PipeWallThicknessUnits));

            // The window's starting location and size come from user settings and are stored back
            // only when the dialog ends with OK.
            var frm = new frmPipeSizes(dsLookups,
                                         null,
                                         null,
                outDia,
                inDia,
                wallT)
            {
                UserDefaultLocation = Properties.Settings.Default.PipeSizesWindowLocation,
                UserDefaultSize = Properties.Settings.Default.PipeSizesWindowSize
            };


            // On cancel nothing is written to the row and the window geometry is not kept.
            if (frm.ShowDialog(this) != DialogResult.OK)
                return;

            Properties.Settings.Default.PipeSizesWindowLocation = frm.UserDefaultLocation;
            Properties.Settings.Default.PipeSizesWindowSize = frm.UserDefaultSize;



            

            try
            {
                // While Busy, handlers that check FormBusy ignore the row edits made below.
                FormBusy = FormEventHandling.Busy;

                if (frm.InternalDiameter != null)
                {
                    // A missing unit is set to "mm" first, so the conversion below is from mm to
                    // mm and the stored value matches the dialog.
                    if (rw.IsNull(dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn))
                    {
                        rw.BeginEdit();
                        rw.PipeDiameterOrHeightUnits = "mm";
                        rw.EndEdit();
                    }

                    var id =
                        NumberFormatParse.RoundNumeric(uLength.ConvertLengthFrom_mm((double) frm.InternalDiameter,
                            rw.PipeDiameterOrHeightUnits));

                    // The value is written only when it is null or differs by Equal, so an
                    // unchanged dimension causes no row edit.
                    if ((rw.IsPipeDiameterOrHeightNull()) || (!rw.PipeDiameterOrHeight.Equal(id)))
                    {
                        rw.BeginEdit();
                        rw.PipeDiameterOrHeight = id;
                        rw.EndEdit();
                    }
                }
                else if (!rw.IsPipeDiameterOrHeightNull())
                {
                    rw.BeginEdit();
                    rw.SetPipeDiameterOrHeightNull();
                    rw.EndEdit();
                }


                // Outside measurement follows the same pattern: default the unit to mm, convert,
                // write if changed, clear if the dialog returned null.
                if (frm.OutsideDiameter != null)
                {
                    if (rw.IsNull(dsUserData.ProbePartNumber.PipeOutsideMeasurementUnitsColumn))
                    {
                        rw.BeginEdit();
                        rw.PipeOutsideMeasurementUnits = "mm";
                        rw.EndEdit();
                    }

                    var od =
                        NumberFormatParse.RoundNumeric(uLength.ConvertLengthFrom_mm((double) frm.OutsideDiameter,
                            rw.PipeOutsideMeasurementUnits));

                    if ((rw.IsPipeOutsideMeasurementNull()) || (!rw.PipeDiameterOrHeight.Equal(od)))
                    {
                        rw.BeginEdit();
                        rw.PipeOutsideMeasurement = od;
                        rw.EndEdit();
                    }
                }
                else if (!rw.IsPipeOutsideMeasurementNull())
                {
                    rw.BeginEdit();
                    rw.SetPipeOutsideMeasurementNull();
                    rw.EndEdit();
                }



                // Wall thickness follows the same pattern as the two dimensions above.
                if (frm.WallThickness != null)
                {
                    if (rw.IsNull(dsUserData.ProbePartNumber.PipeWallThicknessUnitsColumn))
                    {
                        rw.BeginEdit();
                        rw.PipeWallThicknessUnits = "mm";
                        rw.EndEdit();
                    }

                    var wt =
                        NumberFormatParse.RoundNumeric(uLength.ConvertLengthFrom_mm((double) frm.WallThickness,
                            rw.PipeWallThicknessUnits));

                    if ((rw.IsPipeWallThicknessNull()) || (!rw.PipeWallThickness.Equal(wt)))
                    {
                        rw.BeginEdit();
                        rw.PipeWallThickness = wt;
                        rw.EndEdit();
                    }
                }
                else if (!rw.IsPipeWallThicknessNull())
                {
                    rw.BeginEdit();
                    rw.SetPipeWallThicknessNull();
                    rw.EndEdit();
                }
                // ColumnChanged is raised once, after all three dimensions are written, using the
                // diameter units column and its current value.
                ColumnChanged(rw, dsUserData.ProbePartNumber.PipeDiameterOrHeightUnitsColumn, rw.PipeDiameterOrHeightUnits);
            }
            catch (Exception e)
            {
                // Errors are only traced, not shown, and the finally block always puts FormBusy
                // back to Default.
                Trace.Write(ErrorHandling.ErrorReporter("ShowPipeSizes", e));
            }
            finally { FormBusy = FormEventHandling.Default; }
        }

        /// <summary>
        /// FormBusy is set before GetRow, so the early return on a null row still passes through
        /// the finally block that resets it.
        /// </summary>
        private void ShowUserLengthConfiguration()
        {
            try
            {
                FormBusy = FormEventHandling.Busy;

                ProbePartNumberRow rw = GetRow();

                if (rw == null)
                    return;

                var frm = new frmUserCustomLengths(dsFluids, uFlow, uDensity, uLength, uVelocity, uPressure, uDiffPress,
                                                    uTemperature, dsLookups,
                                                    dsModels, dsWaterSteam, rw);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // GroupUndos is on while the dialog's SaveChanges writes to the row. Every
                    // result flag passed to ComputeAndDisplayResults is true, so everything is
                    // recomputed afterward.
                    _Undo.GroupUndos = true;
                    frm.SaveChanges();
                    _Undo.GroupUndos = false;
                    ComputeAndDisplayResults(rw, true, true, true, true, true);
                }
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ShowUserLengthConfiguration", e));
            }
            finally { FormBusy = FormEventHandling.Default; }
        }

        /// <summary>
        /// Returns the part row behind the binding source's current item. It returns null when
        /// there is no position (Position is -1), when the current view or row is null, or when
        /// anything throws, for example a failed cast. Callers must check for null.
        /// </summary>
        private ProbePartNumberRow GetRow()
        {
            try
            {
                if (bindingSrc.Position < 0)
                    return null;
                var rwv = (DataRowView) bindingSrc.Current;
                if (rwv == null || rwv.Row == null)
                    return null;
                return (ProbePartNumberRow) rwv.Row;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns false when the user cancels the open dialog; otherwise the chosen file goes
        /// through LoadDataFrom(string).
        /// </summary>
        private bool LoadDataFrom()
        {
            if (ofProbeData.ShowDialog(this) != DialogResult.OK)
                return false;

            return LoadDataFrom(ofProbeData.FileName);
        }

        /// <summary>
        /// Loads a file into dsUserData while binding is suspended. On success the loaded state
        /// becomes the clean baseline and the UI is rebuilt from it. On any failure, including the
        /// updater returning false without throwing, StartNew replaces whatever is left with a
        /// blank document.
        /// </summary>
        private bool LoadDataFrom(string fname)
        {
            bool bRet = false;

            try
            {
                FormBusy = FormEventHandling.Busy;
                // Binding is suspended so the binding source does not react row by row while the
                // data set is cleared and refilled; ResumeBinding in finally undoes this on every
                // path.
                bindingSrc.SuspendBinding();

                SetFlowListToGasOrMass();
                // The data set is cleared before the file check, so on a missing file the form is
                // empty until StartNew runs below.
                dsUserData.Clear();
                // A missing file is raised as an exception so it takes the same path as a read
                // error: traced, shown to the user and removed from the MRU list.
                if (!File.Exists(fname))
                    throw new Exception(string.Format("File not found {0}{1}(has it been moved or deleted or is the location a network drive or removable media?)", fname, Environment.NewLine));
                if (DataFileVersionUpdater.CheckandLoadDataFile(fname, dsUserData))
                {
                    // AcceptChanges marks every loaded row Unchanged, so IsDirty is false straight
                    // after a load.
                    dsUserData.AcceptChanges();
                    CheckAccessories(Path.GetFileName(fname), true);
                    bRet = true;
                }
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter(String.Format("LoadDataFrom file={0}", String.IsNullOrEmpty(fname) ? "blank" : fname), e));
                ErrorMessage.Show(Properties.Resources.Error_LoadData, e);
                RemoveFromMRU(fname);
                bRet = false;
            }
            finally
            {
                bindingSrc.ResumeBinding();
                FormBusy = FormEventHandling.Default;
            }
            // The UI is rebuilt only after binding resumes and FormBusy is back to Default.
            // ClearUndo then makes the load itself impossible to undo.
            if ( bRet)
            {
                _filename = fname;
                AddToMRU(_filename);
                SetFluidFromData();
                SetAccessoriesFromData();
                LoadCheckListToUI();
                RefreshAll();
                _Undo.ClearUndo();
                ScrollIntoView(InputArea.Fluid);
                Fluid.Select();
                return true;
            }
            // When the updater returns false without throwing, no error message is shown; the user
            // simply gets a new blank document.
            StartNew();
            return false;

        }

        /// <summary>
        /// Saves without asking; the current file name is used when one is set.
        /// </summary>
        private bool CheckAndSave()
        {
            return CheckAndSave(false, false, false);
        }

        /// <summary>
        /// bQuery decides whether the user is asked before saving.
        /// </summary>
        private bool CheckAndSave( bool bQuery)
        {
            return CheckAndSave(bQuery, false, false);
        }

        /// <summary>
        /// Returns true when the caller may go on: the document was saved, there was nothing to
        /// save, or the user chose No. It returns false on Cancel or a failed save. bSaveAs forces
        /// the file dialog even for a clean document.
        /// </summary>
        private bool CheckAndSave(bool bQuery, bool bSaveAs, bool bWindowsShutDown)
        {
            // With automatic calculation off, the current row is recomputed first so saved results
            // match the inputs; this runs even when nothing then needs saving.
            if (!Properties.Settings.Default.AutomaticCalc)
            {
                ProbePartNumberRow rw = GetRow();
                ComputeAndDisplayResults(rw, true, true, true, true, true);
            }

            if ((!IsDirty) && (!bSaveAs))
                return true;


            if ( bQuery)
            {
                string msg = Properties.Resources.Query_SaveNew;
                if (!String.IsNullOrEmpty(_filename))
                    msg = String.Format(Properties.Resources.Query_SaveExisting, Path.GetFileName(_filename));

                // During a Windows shutdown a warning is put before the question and a different
                // message-box overload is used.
                if (bWindowsShutDown)
                    msg = Properties.Resources.Warning_WindowsShutDown + Environment.NewLine + msg;

                DialogResult res = DialogResult.None;
                if (bWindowsShutDown)
                    res = ErrorMessage.Show(msg, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 30);
                else
                    res = CustomItems.MessageBox.Show(msg, Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button1);


                if (res == DialogResult.Cancel)
                    return false;
                // No means discard: true is returned so the caller goes ahead without saving.
                if (res == DialogResult.No)
                    return true;
            }

            // A document never saved (empty _filename) always goes through the Save As dialog.
            if (bSaveAs || String.IsNullOrEmpty(_filename))
                return SaveDataAs();
            return SaveDataAs(_filename);
        }

        /// <summary>
        /// Returns false when the save dialog is cancelled.
        /// </summary>
        private bool SaveDataAs()
        {
            if (sfProbeData.ShowDialog(this) != DialogResult.OK)
                return false;
            return SaveDataAs(sfProbeData.FileName);
        }

        /// <summary>
        /// Writes the whole data set with its schema after stamping the file properties with the
        /// product version. AcceptChanges and ClearUndo make the saved state the new clean
        /// baseline. _filename and the MRU list are changed only after a successful write, so a
        /// failed save keeps the old name.
        /// </summary>
        private bool SaveDataAs(string fname)
        {
            try
            {

                dsUserData.FileProperties.Update(Application.ProductVersion);
                dsUserData.WriteXml(fname, XmlWriteMode.WriteSchema);
                dsUserData.AcceptChanges();
                _Undo.ClearUndo();
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter(String.Format("SaveDataAs file={0}", String.IsNullOrEmpty(fname) ? "blank" : fname), e));
                ErrorMessage.Show(Properties.Resources.Error_SaveData, e);
                return false;
            }

            _filename = fname;
            AddToMRU(_filename);
            return true;
        }

        /// <summary>
        /// Builds a ProbePartView from the user data, models, fluids and units, and passes it to
        /// ExcelWriter. The view is disposed by the using block. True is returned only when the
        /// writer reports OK.
        /// </summary>
        private bool ExportToExcel()
        {
            try
            {
                if (sfExportToExcel.ShowDialog(this) != DialogResult.OK)
                    return false;

                using (var v = new ProbePartView())
                {
                    if (!v.CreateView(dsUserData, dsModels, uPressure, uTemperature, uDensity, uLength, dsFluids))
                    {
                        CustomItems.MessageBox.Show(Properties.Resources.Error_ExportToExcel, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (ExcelWriter.ExcelExport(v, sfExportToExcel.FileName, true) == DialogResult.OK)
                        return true;

                    return false;
                }

            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ExportToExcel", e));
                ErrorMessage.Show(Properties.Resources.Error_ExportToExcel, e);
                return false;
            }
        }


        /// <summary>
        /// Pending edits are committed first by EndEdit, so values still being typed in a grid or
        /// bound control count as changes.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                EndEdit();
                // The other tables count as dirty on any changed row. Part rows count when added or
                // deleted, or when a compared column's value differs from its original.
                if (dsUserData.HasChanges())
                {
                    DataTable dt;

                    dt = dsUserData.CustomerData.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.Documents.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.Fluids.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.Accessories.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.ItemKeys.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.CheckList.GetChanges();
                    if (dt != null && dt.Rows.Count > 0)
                        return true;
                    dt = dsUserData.ProbePartNumber.GetChanges(DataRowState.Added | DataRowState.Deleted);
                    if (dt != null && dt.Rows.Count > 0)
                        return true;

                    // A part row already in both versions is dirty only when some compared column
                    // changed. Values are compared by ordinal ToString, so rewriting a double 1.5
                    // with 1.5 is not a change. DBNull on both sides is skipped, and DBNull on
                    // exactly one side counts as a change.
                    foreach (ProbePartNumberRow rw in dsUserData.ProbePartNumber)
                        foreach (DataColumn col in dsUserData.ProbePartNumber.Columns)
                        {
                            // Rows added or deleted were already caught above; this check leaves
                            // only rows that have both an Original and a Current version.
                            if ((rw.HasVersion(DataRowVersion.Original)) && (rw.HasVersion(DataRowVersion.Current)))
                            {
                                // The three message columns are left out, so recomputing results
                                // that only changes messages does not mark the document dirty.
                                if ((col != dsUserData.ProbePartNumber.ComputationMessagesColumn) &&
                                    (col != dsUserData.ProbePartNumber.ErrorMessagesColumn) &&
                                    (col != dsUserData.ProbePartNumber.WarningMessagesColumn))
                                {
                                    object org = rw[col, DataRowVersion.Original];
                                    object cur = rw[col, DataRowVersion.Current];
                                    if (org == null || org == DBNull.Value)
                                    {
                                        if (cur == null || cur == DBNull.Value)
                                            continue;
                                        return true;
                                    }

                                    if (cur == null || cur == DBNull.Value)
                                        return true;

                                    if (String.CompareOrdinal(org.ToString(), cur.ToString()) != 0)
                                        return true;
                                }
                            }
                        }
                }
                return false;
            }
        }

        /// <summary>
        /// Commits pending edits in the part binding source, both grids, the item-keys binding
        /// source and the first customer row, if there is one. Errors are traced and swallowed, so
        /// IsDirty still goes on to check.
        /// </summary>
        private void EndEdit()
        {
            try
            {
                bindingSrc.EndEdit();
                gridParts.EndEdit();
                gridTagSerial.EndEdit();
                fKProbePartNumberItemKeysBindingSource.EndEdit();

                if (dsUserData.CustomerData.Count>0)
                    dsUserData.CustomerData[0].EndEdit();
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("EndEdit", e));
            }
        }

        /// <summary>
        /// Resets to one customer row with quote defaults from settings, new file properties, no
        /// file name and one new part. bindingSrc.AddNew raises bindingSrc_AddingNew, which builds
        /// that part row.
        /// </summary>
        private void StartNew()
        {
            try
            {
                FormBusy = FormEventHandling.Busy;

                dsUserData.Clear();
                CustomerDataRow custRw = dsUserData.CustomerData.NewCustomerDataRow();
                custRw.SetNewRow();
                custRw.QuoteValidity = Properties.Settings.Default.QuoteValidity;
                custRw.DeliveryEstimate = Properties.Settings.Default.QuoteDeliveryEstimate;
                dsUserData.CustomerData.AddCustomerDataRow(custRw);
                dsUserData.FileProperties.CreateNew();

                _filename = String.Empty;
                bindingSrc.AddNew();
                ScrollIntoView(InputArea.Fluid);
                Fluid.Select();

                RefreshAll();
                // AcceptChanges after the default rows are added means a fresh document is not
                // dirty until the user edits it.
                dsUserData.AcceptChanges();
                _Undo.ClearUndo();
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("StartNew", e));
            }
            finally { FormBusy = FormEventHandling.Default; }
        }

        /// <summary>
        /// Ignored while FormBusy is set. Otherwise the fluid change is queued with BeginInvoke, so
        /// it runs after the current selection event has finished.
        /// </summary>
        private void Fluid_SelectedValueChanged(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default)
                return;
            BeginInvoke( new ChangeFluidAndAllAssociatedInfoDelegate(ChangeFluidAndAllAssociatedInfo) );
        }

        /// <summary>
        /// Runs on every text change, with no FormBusy check.
        /// </summary>
        private void FluidUser_TextChanged(object sender, EventArgs e)
        {
            GetFluidUserToData(FluidUser.Text);
        }

        private void chkLinkUnitsFlow_CheckedChanged(object sender, EventArgs e)
        {
            ChangeFlowUnitLinking();
        }

        private void chkLinkUnitsDimensions_CheckedChanged(object sender, EventArgs e)
        {
            ChangeDimensionUnitLinking();
        }

        private void radCircular_CheckedChanged(object sender, EventArgs e)
        {
            ChangePipeShape();
        }

        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            DeletePart();
        }

        /// <summary>
        /// Asks a different question when the default view holds only one part, and No is the
        /// default button in both cases. When the binding source is empty, AddNew runs instead of a
        /// removal.
        /// </summary>
        private void DeletePart()
        {
            if (dsUserData.ProbePartNumber.DefaultView.Count > 1)
            {
                if (CustomItems.MessageBox.Show(Properties.Resources.Query_DeletePart, Text, MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }
            else if (CustomItems.MessageBox.Show(Properties.Resources.Query_DeleteLastPart, Text, MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            try
            {
                _Undo.GroupUndos = true;
                if (bindingSrc.Count > 0)
                {
                    _Undo.GroupUndos = true;
                    bindingSrc.RemoveCurrent();
                    _Undo.GroupUndos = false;
                }
                else
                    bindingSrc.AddNew();
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("DeletePart", e));
            }
            finally
            {
                // Whether or not the removal failed, GroupUndos is reset and the UI is reloaded
                // for whichever part is now current.
                _Undo.GroupUndos = false;
                BindingPosChanged();
                ScrollIntoView(InputArea.Fluid);
                Fluid.Select();

            }
        }

        /// <summary>
        /// Supplies the binding source with a fully set-up row instead of a blank one: defaults
        /// from SetNewRow, the current units from SetUnitsToRow, then tag and serial numbers. The
        /// last row of the table's DefaultView is returned as the new object.
        /// </summary>
        private void bindingSrc_AddingNew(object sender, AddingNewEventArgs e)
        {
            try
            {
                FormBusy = FormEventHandling.Busy;
                _Undo.GroupUndos = true;
                ProbePartNumberRow rw = dsUserData.ProbePartNumber.NewProbePartNumberRow();
                rw.SetNewRow();
                SetUnitsToRow( rw, false );
                dsUserData.ProbePartNumber.AddProbePartNumberRow(rw);
                rw.UpdateTagSerialNumbers(true);
                e.NewObject = dsUserData.ProbePartNumber.DefaultView[dsUserData.ProbePartNumber.DefaultView.Count - 1];
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("bindingSrc_AddingNew", ex));
            }
            finally
            {
                _Undo.GroupUndos = false;
                FormBusy = FormEventHandling.Default;

            }

            // With more than one part the new row is made current with MoveLast; otherwise
            // BindingPosChanged is called directly.
            if (dsUserData.ProbePartNumber.Count > 1)
                bindingSrc.MoveLast();
            else
                BindingPosChanged();
            ScrollIntoView(InputArea.Fluid);
            Fluid.Select();

        }

        /// <summary>
        /// The flow list is set before a navigator move is carried out.
        /// </summary>
        private void bindingNavigatorMoveItem_ClickHappening(object sender, CancelEventArgs e)
        {
            SetFlowListToGasOrMass();
        }

        /// <summary>
        /// Position changes made during bulk work while FormBusy is set do not reload the UI.
        /// </summary>
        private void bindingSrc_PositionChanged(object sender, EventArgs e)
        {
            if (FormBusy != FormEventHandling.Default)
                return;
            BindingPosChanged();
        }

        /// <summary>
        /// Loads the fluid, accessories and check list for the current part while Busy is set, so
        /// their change events do not write back into the row. Detached rows are skipped.
        /// RefreshAll runs after FormBusy has been reset.
        /// </summary>
        private void BindingPosChanged()
        {
            ProbePartNumberRow rw = GetRow();
            if( rw == null || rw.RowState == DataRowState.Detached )
                return;

            try
            {
                FormBusy = FormEventHandling.Busy;
                SetFluidFromData(rw);
                SetAccessoriesFromData(rw, AccessoryGroupNumber.undefined);
                LoadCheckListToUI( rw );
            }
            catch (Exception e)
            {
                Trace.Write(ErrorHandling.ErrorReporter("BindingPosChanged", e));
            }
            finally { FormBusy = FormEventHandling.Default; }

            RefreshAll();
        }

        private void btnClonePart_Click(object sender, EventArgs e)
        {
            ClonePart();
        }

        /// <summary>
        /// Needs a current row and an idle form. The question shows the part's display index and
        /// its model code, or a blank-model text. AddNew goes through bindingSrc_AddingNew to
        /// create a defaulted row, and CloneFrom then copies the source part into it.
        /// </summary>
        private void ClonePart()
        {
            ProbePartNumberRow rw = GetRow();
            if (rw == null)
                return;
            if (FormBusy != FormEventHandling.Default)
                return;

            if (CustomItems.MessageBox.Show(
                String.Format(Properties.Resources.Query_ClonePart, rw.DisplayIndex, 
                rw.IsModel_ModelCodeNull() ? Properties.Resources.Msg_BlankModel : rw.Model_ModelCode),
                Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                return;


            try
            {
                _Undo.GroupUndos = true;
                FormBusy = FormEventHandling.Busy;

                var nrw = (DataRowView) bindingSrc.AddNew();
                var newRw = (ProbePartNumberRow) nrw.Row;
                newRw.CloneFrom(rw);
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("btnClonePart_Click", ex));
            }
            finally
            {
                FormBusy = FormEventHandling.Default;
                _Undo.GroupUndos = false;

                RefreshAll();
            }
        }

        private void sidebarDesignMultipleParts_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Parts);
        }


        private void sidebarDesignFluid_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Fluid);
        }

        private void sidebarDesignFlow_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Flow);
        }

        private void sidebarDesignDimensions_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Dimensions);
        }

        private void sidebarDesignModel_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Model);
        }

        private void sidebarDesignMandatoryItems_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.MandatoryItems);
        }

        private void sideBarDesignAccessories_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Accessory);
        }

        private void sidebarDocsResults_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Results);
        }


        private void sidebarDocsCustomerData_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.CustomerData);
        }

        private void sidebarDocsQuote_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Quote);
        }

        private void sidebarDocsSpecification_Click(object sender, EventArgs e)
        {
            ShowInputArea(InputArea.Specification);
        }


        /// <summary>
        /// InputArea is used as bit flags. The parts panel shows when all of the Parts bits are
        /// set, and the navigator hides only when the area is exactly Parts. The design panel shows
        /// when all Design bits are set. Only the matching UpdateUI method runs. Nothing happens
        /// when there is no current part.
        /// </summary>
        private void ShowInputArea(InputArea ar)
        {
            ProbePartNumberRow rw = GetRow();

            if( rw == null )
                return;

            pnlParts.Visible = (ar & InputArea.Parts) == InputArea.Parts;
            partNavigator.Visible = ar != (InputArea.Parts);

            pnlDesign.Visible = (ar & InputArea.Design) == InputArea.Design;
            if (ar == InputArea.Fluid)
                UpdateUI_Fluid(rw);
            if (ar == InputArea.Flow)
                UpdateUI_Flow(rw);
            if (ar == InputArea.Dimensions)
                UpdateUI_Dimensions(rw);
            if (ar == InputArea.Model)
                UpdateUI_ModelNo(rw);
            if (ar == InputArea.MandatoryItems)
                UpdateUI_MandatoryItems(rw);
            if (ar == InputArea.Accessory)
                UpdateUI_Accessory(rw);


            SetAreaChecktoSidebar(ar);

            ScrollIntoView(ar);
        }

        /// <summary>
        /// Each sidebar item is checked only when the area equals its single value, so a combined
        /// value leaves every item unchecked.
        /// </summary>
        private void SetAreaChecktoSidebar(InputArea ar)
        {
            
            sidebarDesignMultipleParts.Checked = ar == InputArea.Parts;
            sidebarDesignFluid.Checked = ar == InputArea.Fluid;
            sidebarDesignFlow.Checked = ar == InputArea.Flow;
            sidebarDesignDimensions.Checked = ar == InputArea.Dimensions;
            sidebarDesignModel.Checked = ar == InputArea.Model;
            sidebarDesignMandatoryItems.Checked = ar == InputArea.MandatoryItems;
            sidebarDesignAccessories.Checked = ar == InputArea.Accessory;
            sidebarDocsResults.Checked = ar == InputArea.Results;
            sidebarDocsCustomerData.Checked = ar == InputArea.CustomerData;
            sidebarDocsQuote.Checked = ar == InputArea.Quote;
            sidebarDocsSpecification.Checked = ar == InputArea.Specification;
        }

        /// <summary>
        /// Specification scrolls to the same panel as Fluid. Areas not listed, such as Parts, do
        /// not scroll.
        /// </summary>
        private void ScrollIntoView(InputArea ar)
        {
            switch (ar)
            {
                case InputArea.Fluid:
                    ScrollToTopOfView(pnlQuantityTag);
                    break;

                case InputArea.Flow:
                    ScrollToTopOfView(lblFlow);
                    break;

                case InputArea.Dimensions:
                    ScrollToTopOfView( lblDimensions);
                    break;

                case InputArea.Model:
                    ScrollToTopOfView(lblModelNo);
                    break;

                case InputArea.MandatoryItems:
                    ScrollToTopOfView(pnlModelOptions);
                    break;

                case InputArea.Accessory:
                    ScrollToTopOfView(pnlAccessories);
                    break;

                case InputArea.Results:
                    ScrollToTopOfView( pnlResults);
                    break;

                case InputArea.CustomerData:
                    ScrollToTopOfView( pnlCustomer);
                    break;

                case InputArea.Quote:
                    ScrollToTopOfView( pnlQuoteInformation);
                    break;

                case InputArea.Specification:
                    ScrollToTopOfView( pnlQuantityTag);
                    break;
            }
        }

        /// <summary>
        /// Adds the control's Top to the current scroll value and subtracts 25 to leave a margin,
        /// clamped at 0. For example, scroll 300 and Top 120 give 395, while scroll 0 and Top 10
        /// give -15, which becomes 0.
        /// </summary>
        private void ScrollToTopOfView( Control ctrl)
        {
            if (ctrl == null)
                return;

            int v = Math.Max(pnlDesign.VerticalScroll.Value + ctrl.Top - 25, 0);

            pnlDesign.VerticalScroll.Value = v;
            pnlDesign.VerticalScroll.Value = v;
        }

        /// <summary>
        /// Moving focus to the fluid control marks Fluid in the sidebar without scrolling.
        /// </summary>
        private void Fluid_Enter(object sender, EventArgs e)
        {
            SetAreaChecktoSidebar(InputArea.Fluid);
        }

    }
}
