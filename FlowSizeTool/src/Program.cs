using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Globalization;

using CustomItems;
using DevComponents.DotNetBar.Controls;
using JalvoRio;
using FlowMeter;


namespace FlowSizeTool
{
    static class Program
    {
        /// <summary>
        /// This is the file name of the probe configuration data.
        /// </summary>
        public const string ConfigDataFile = "ProbeData.xml";

        /// <summary>
        /// This is the name of the lookup column holding the joined display text that combo boxes
        /// bind to.
        /// </summary>
        private const string DisplayMemberColumnName = "DisplayMember";

        [DllImport("user32")]
        public static extern short GetAsyncKeyState(Keys vKey);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            string sFlowSizerFile = null;

            if (args.Length > 0)
            {
                //should only have one argument for this version of software
                //it is a path to the file that should be loaded, if passed
                //at process startup
                sFlowSizerFile = args[0];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //add the event handler for the UI thread exceptions to the event
            ThreadExceptionHandler OURthreadExceptionHandler =
                    new ThreadExceptionHandler();
            Application.ThreadException +=
                    new ThreadExceptionEventHandler(OURthreadExceptionHandler.Application_ThreadException);

            //assign event for appProduct name delegates
            StringUtils.Replacer += AppProductRenamer.ReplaceNames;

            //this code is in place in case the user has trouble using the Flow Meter
            //and must reset the preferences and exit the program

            ushort ShiftKeyState = (ushort)GetAsyncKeyState(Keys.Shift);
            ushort ControlKeyState = (ushort)GetAsyncKeyState(Keys.ControlKey);

            // GetAsyncKeyState sets the high bit while the key is held. Cast to ushort, that reads
            // as 32768, which passes "> 1". The low bit only means "pressed since the last query",
            // giving 1, which is filtered out. So only a key held at launch resets preferences.
            // The non-short-circuit | queries nothing new; both states were already read above.
            if (ShiftKeyState > 1 | ControlKeyState > 1)
            {
                frmOptions.ResetPreferences(true);
            }

            //set the current UI culture to the one saved in user preferences
            try
            {
                // A negative value means no language has been saved yet, so the current Windows
                // culture is adopted and saved.
                if (Properties.Settings.Default.Language < 0)
                    //this is the initial state, set to the default
                    Properties.Settings.Default.Language = Application.CurrentCulture.LCID;

                //threads must be changed as well so that the UI culture can refleft the change
                Thread.CurrentThread.CurrentCulture = new CultureInfo(Properties.Settings.Default.Language);
                // Both culture and UI culture are set before any form is created, so formatting
                // and resources agree from the first window.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language);
            }
            catch
            {
                //if anything goes wrong, at least the program will still run in English language
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-GB");
                // EnglishUK is the LCID of en-GB. It is saved so the setting matches the culture
                // applied above.
                Properties.Settings.Default.Language = (int)Languages.EnglishUK;
            }
            //========================================
            //Now set the culture for localised DLLs
            //========================================
            try
            {
                // The culture libraries are set after the language has been settled above, so they
                // always receive a valid LCID.
                FlowMeter.ResourceCulture.LCID = Properties.Settings.Default.Language;
                CustomItems.ResourceCulture.LCID = Properties.Settings.Default.Language;
                JalvoRio.ResourceCulture.LCID = Properties.Settings.Default.Language;
                NPlot.ResourceCulture.LCID = Properties.Settings.Default.Language;
                ResourceCulture.LCID = Properties.Settings.Default.Language;
            }
            catch 
            {
                //something wrong, but ignore for now
            }

            // check the config settings to see if they have been overridden
            ConfigSettingsOverride.CheckAndOverrideSettings();

            // The path is null when no argument was given, and frmMain then starts without loading
            // a file.
            Application.Run(new frmMain(sFlowSizerFile));
        }

        public static void FillComboWithLookup(List<DataTable> dtLookups, ComboBoxEx cmbBox, DataTable dt, string displaymember, string valuemember)
        {
            FillComboWithLookup(dtLookups, cmbBox, dt, new string[] { displaymember }, valuemember);
        }

        public static void FillComboWithLookup(List<DataTable> dtLookups, ComboBoxEx cmbBox, DataTable dt, string[] displaymembers, string valuemember)
        {
            //if the combobox data is already loaded, then don't reload it
            foreach (DataTable dtLkup in dtLookups)
            {
                // Lookup tables are matched by control Name. Two controls with the same Name on
                // different forms would share, and overwrite, one table in dtLookups.
                if (dtLkup.TableName == cmbBox.Name)
                {
                    //if it exists, just update the body of the lookup in case the flow unit, etc. changed
                    UpdateComboLookup(dtLkup, cmbBox, dt, displaymembers, valuemember);

                    //update the combo box
                    cmbBox.Refresh();
                    return;
                }
            }

            DataTable dtLkupnew = new DataTable(cmbBox.Name);
            dtLookups.Add(dtLkupnew);

            dtLkupnew.Columns.Add(DisplayMemberColumnName);

            //the user should choose a valuemember that is unique within the cmbBox
            if (!dtLkupnew.Columns.Contains(valuemember))
            {
                dtLkupnew.Columns.Add(valuemember);
            }

            //for Visual Studio db support, MUST HAVE A PRIMARY KEY!
            dtLkupnew.Constraints.Add("PK", dtLkupnew.Columns[valuemember], true);

            UpdateComboLookup(dtLkupnew, cmbBox, dt, displaymembers, valuemember);

            //set up display members
            cmbBox.DisplayMember = DisplayMemberColumnName;
            cmbBox.ValueMember = valuemember;
            // The DataSource is assigned last, after the columns, key and rows exist, so the combo
            // binds to a complete table.
            cmbBox.DataSource = dtLkupnew.DefaultView;
        }

        private static void UpdateComboLookup(DataTable dtLkup, ComboBoxEx cmbBox, DataTable dt, string displaymember, string valuemember)
        {
            UpdateComboLookup(dtLkup, cmbBox, dt, new string[] { displaymember }, valuemember);
        }

        private static void UpdateComboLookup(DataTable dtLkup, ComboBoxEx cmbBox, DataTable dt, string[] displaymembers, string valuemember)
        {
            // Once bound, a combo keeps its value column. The table's key and column layout were
            // built for the first valuemember, and a different one would not match them.
            if (!string.IsNullOrEmpty(cmbBox.ValueMember))
            {
                if (string.Compare(cmbBox.ValueMember, valuemember, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    throw new Exception("Can't update combo lookup with a different ValueMember");
                }
            }

            // The table is emptied and refilled in place, so the combo's existing DataSource stays
            // bound to the same view.
            dtLkup.Clear();

            DataRow drNewRow;

            //need to rebuilt the datatable for the style sheet combo
            foreach (DataRow dr in dt.Rows)
            {
                //don't include any deleted rows 
                if (dr.RowState != DataRowState.Deleted)
                {
                    drNewRow = dtLkup.NewRow();

                    foreach (DataColumn dc in dtLkup.Columns)
                    {
                        if (dc.ColumnName == DisplayMemberColumnName)
                        {
                            //join all non-empty display members with a space
                            string DisplayText = string.Empty;

                            foreach (string displaymember in displaymembers)
                            {
                                // Each display member must be a column of dt, or IsNull throws.
                                // Null or empty values are skipped rather than leaving a double
                                // space. For example, {"Name","Unit"} with "Orifice" and null
                                // gives "Orifice".
                                if (!string.IsNullOrEmpty(displaymember) && !dr.IsNull(displaymember))
                                {
                                    string MemberText = dr[displaymember].ToString();

                                    if (!string.IsNullOrEmpty(MemberText))
                                    {
                                        if (DisplayText.Length > 0)
                                            DisplayText += " ";

                                        DisplayText += MemberText;
                                    }
                                }
                            }

                            drNewRow[dc] = DisplayText;
                        }
                        else
                        {
                            // Values are copied as strings, so the lookup never holds DBNull. A
                            // null becomes the empty string.
                            if (dr.IsNull(dc.ColumnName))
                            {
                                drNewRow[dc] = string.Empty;
                            }
                            else
                            {
                                drNewRow[dc] = dr[dc.ColumnName].ToString();
                            }
                        }
                    }

                    dtLkup.Rows.Add(drNewRow);
                }
            }

            //claim all events accepted
            dtLkup.AcceptChanges();
        }

        /// <summary>
        /// The control is unbound before the table is rebuilt, so it is never bound to a table
        /// whose columns are being removed.
        /// </summary>
        public static void FillComboTree(List<DataTable> dtLookups, ComboTree txtBox, DataTable dt, string groupmember, string[] displaymembers, string valuemember)
        {
            //to refill the treeview, empty out everything
            txtBox.DataSource = null;
            txtBox.GroupingMembers = string.Empty;
            txtBox.DisplayMembers = string.Empty;
            txtBox.ValueMember = string.Empty;

            DataTable dtComboTree = null;

            foreach (DataTable dtLkup in dtLookups)
            {
                if (dtLkup.TableName == txtBox.Name)
                {
                    dtComboTree = dtLkup;

                    //reset the table to its defaults
                    dtLkup.Clear();
                    dtLkup.Constraints.Clear();
                    dtLkup.Columns.Clear();
                    // Clear, Constraints.Clear and Columns.Clear empty the table. Reset then
                    // returns it to its original state before the new schema is added.
                    dtLkup.Reset();
                    break;
                }
            }

            if (dtComboTree == null)
            {
                dtComboTree = new DataTable(txtBox.Name);
                dtLookups.Add(dtComboTree);
            }

            // The group column is added first. A display member or value member with the same name
            // is not added twice, because of the Contains checks.
            dtComboTree.Columns.Add(groupmember);

            foreach (string displaymember in displaymembers)
            {
                if (!dtComboTree.Columns.Contains(displaymember))
                {
                    dtComboTree.Columns.Add(displaymember);
                }
            }

            //the user should choose a valuemember that is unique within the cmbBox
            if (!dtComboTree.Columns.Contains(valuemember))
            {
                dtComboTree.Columns.Add(valuemember);
            }

            //for Visual Studio db support, MUST HAVE A PRIMARY KEY!
            dtComboTree.Constraints.Add("PK", dtComboTree.Columns[valuemember], true);


            //need to rebuilt the datatable for the style sheet combo
            foreach (DataRow dr in dt.Rows)
            {
                //don't include any deleted rows 
                if (dr.RowState != DataRowState.Deleted)
                {
                    //instead of actual rows, create a row that will be added to the lookup table
                    DataRow drNewRow = dtComboTree.NewRow();

                    foreach (DataColumn dc in dtComboTree.Columns)
                    {
                        // Every lookup column, including the group, display and value columns,
                        // must exist in dt, or IsNull throws.
                        bool ColumnNull = dr.IsNull(dc.ColumnName);

                        if (ColumnNull)
                        {
                            drNewRow[dc] = string.Empty;
                        }
                        else
                        {
                            drNewRow[dc] = dr[dc.ColumnName].ToString();
                        }
                    }

                    dtComboTree.Rows.Add(drNewRow);
                }
            }

            txtBox.DataSource = dtComboTree;
            txtBox.GroupingMembers = groupmember;

            //create a string of all and then assign
            string AllDisplayMembers = string.Empty;

            // Display members are joined with ", ". For example, {"Size","Schedule"} gives "Size,
            // Schedule".
            foreach (string displaymember in displaymembers)
            {
                if (AllDisplayMembers.Length > 0)
                    AllDisplayMembers += ", ";

                AllDisplayMembers += displaymember;
            }

            txtBox.DisplayMembers = AllDisplayMembers;
            txtBox.ValueMember = valuemember;
        }

        /// <summary>
        /// This overload copies every non-deleted row of dt in table order, with no filter or sort.
        /// </summary>
        public static void FillTextBoxGallery(List<DataTable> dtLookups, TextBoxGalleryX txtBox, DataTable dt, string groupmember, string[] displaymembers, string valuemember)
        {
            FillTextBoxGallery(dtLookups, txtBox, dt, null, null, groupmember, displaymembers, valuemember);
        }

        public static void FillTextBoxGallery(List<DataTable> dtLookups, TextBoxGalleryX txtBox, DataTable dt, string whereClause, string sortBy, string groupmember, string[] displaymembers, string valuemember)
        {

            //to refill the treeview, empty out everything
            txtBox.DataSource = null;
            txtBox.GroupingMembers = string.Empty;
            txtBox.DisplayMembers = string.Empty;
            txtBox.ValueMember = string.Empty;

            DataTable dtTexBoxGalley = null;

            foreach (DataTable dtLkup in dtLookups)
            {
                if (dtLkup.TableName == txtBox.Name)
                {
                    dtTexBoxGalley = dtLkup;

                    //reset the table to its defaults
                    dtLkup.Clear();
                    dtLkup.Constraints.Clear();
                    dtLkup.Columns.Clear();
                    dtLkup.Reset();
                    break;
                }
            }

            if (dtTexBoxGalley == null)
            {
                dtTexBoxGalley = new DataTable(txtBox.Name);
                dtLookups.Add(dtTexBoxGalley);
            }

            //NOTE: combo will now allow for any number of group members
            if (!string.IsNullOrEmpty(groupmember))
            {
                dtTexBoxGalley.Columns.Add(groupmember);
            }

            foreach (string displaymember in displaymembers)
            {
                if (!dtTexBoxGalley.Columns.Contains(displaymember))
                {
                    dtTexBoxGalley.Columns.Add(displaymember);
                }
            }

            //the user should choose a valuemember that is unique within the cmbBox
            if (!dtTexBoxGalley.Columns.Contains(valuemember))
            {
                dtTexBoxGalley.Columns.Add(valuemember);
            }

            //for Visual Studio db support, MUST HAVE A PRIMARY KEY!
            dtTexBoxGalley.Constraints.Add("PK", dtTexBoxGalley.Columns[valuemember], true);

            // With no filter, rows keep dt's order and sortBy is ignored. With a filter,
            // DataTable.Select applies both the filter expression and the sort.
            if (string.IsNullOrEmpty(whereClause))
            {
                //need to rebuilt the datatable for the style sheet combo
                foreach (DataRow dr in dt.Rows)
                {
                    //don't include any deleted rows 
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        //instead of actual rows, create a row that will be added to the lookup table
                        DataRow drNewRow = dtTexBoxGalley.NewRow();

                        foreach (DataColumn dc in dtTexBoxGalley.Columns)
                        {
                            bool ColumnNull = dr.IsNull(dc.ColumnName);

                            if (ColumnNull)
                            {
                                drNewRow[dc] = string.Empty;
                            }
                            else
                            {
                                drNewRow[dc] = dr[dc.ColumnName].ToString();
                            }
                        }

                        dtTexBoxGalley.Rows.Add(drNewRow);
                    }
                }
            }
            else
            {
                //enumerate rows in the datatable and build lookup values
                foreach (DataRow dri in dt.Select(whereClause, sortBy))
                {
                    //don't include any deleted rows 
                    if (dri.RowState != DataRowState.Deleted)
                    {
                        //instead of actual line items, create a row that will be added to the TextBox lookup table
                        DataRow drTBGRow = dtTexBoxGalley.NewRow();
                        foreach (DataColumn dcL in dtTexBoxGalley.Columns)
                        {
                            if (dri.IsNull(dcL.ColumnName))
                            {
                                drTBGRow[dcL] = string.Empty;
                            }
                            else
                            {
                                drTBGRow[dcL] = dri[dcL.ColumnName].ToString();
                            }
                        }

                        dtTexBoxGalley.Rows.Add(drTBGRow);
                    }

                }
            }

            //assign the user-defined text qualification members
            txtBox.GroupingMembers = groupmember;

            //build display member string
            string AllDisplayMembers = string.Empty;

            foreach (string displaymember in displaymembers)
            {
                if (AllDisplayMembers.Length > 0)
                    AllDisplayMembers += ", ";

                AllDisplayMembers += displaymember;
            }

            txtBox.DisplayMembers = AllDisplayMembers;
            txtBox.ValueMember = valuemember;

            //assign the datasource
            txtBox.DataSource = dtTexBoxGalley;
        }

        public static bool SetDensityListNoMWSG(List<DataTable> dtLookups, ComboBoxEx cmbBox, UnitsDensity uD)
        {
            return SetDensityList(dtLookups, cmbBox, uD, true, true);
        }

        public static bool SetDensityListNoMW(List<DataTable> dtLookups, ComboBoxEx cmbBox, UnitsDensity uD)
        {
            return SetDensityList(dtLookups, cmbBox, uD, true, false);
        }

        public static bool SetDensityListInclMWSG(List<DataTable> dtLookups, ComboBoxEx cmbBox)
        {
            return SetDensityList(dtLookups, cmbBox, null, false, false);
        }

        private static bool SetDensityList(List<DataTable> dtLookups, ComboBoxEx cmbBox, UnitsDensity uD, bool bRemoveMW, bool bRemoveSG)
        {
            foreach (DataTable dtLkup in dtLookups)
            {
                if (dtLkup.TableName == cmbBox.Name)
                {
                    // This restores rows deleted by an earlier filter call, so successive density
                    // filters start from the full list rather than accumulating removals.
                    dtLkup.RejectChanges();

                    // A null uD means "include molecular weight and specific gravity", so the
                    // restored full list is left as is.
                    if (uD == null)
                        return true;

                    List<DataRow> lrDelRows = new List<DataRow>();

                    foreach (DataRow dr in dtLkup.Rows)
                    {
                        // don't include any deleted rows 
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            // The column is read through cmbBox.ValueMember, so the combo must
                            // already have been bound by FillComboWithLookup. The value is passed
                            // as text because lookup columns hold strings.
                            if ((bRemoveMW && uD.IsMolecularWeight(dr[cmbBox.ValueMember].ToString())) || (bRemoveSG && uD.IsSpecificGravity(dr[cmbBox.ValueMember].ToString())))
                            {
                                lrDelRows.Add(dr);
                            }
                        }
                    }

                    // Rows are marked Deleted after the scan rather than inside it, so the Rows
                    // collection is not altered while it is being enumerated. Because the rows
                    // were accepted earlier, Delete only marks them, and RejectChanges can bring
                    // them back.
                    foreach (DataRow dRow in lrDelRows)
                    {
                        dRow.Delete();
                    }

                    return true;
                }
            }

            // This returns false when no lookup table carries the combo's name, meaning the combo
            // has not been filled yet; nothing is changed.
            return false;

        }

        public static bool SetFlowListToGasOrMass(List<DataTable> dtLookups, ComboBoxEx cmbBox)
        {
            foreach (DataTable dtLkup in dtLookups)
            {
                if (dtLkup.TableName == cmbBox.Name)
                {
                    // This restores every unit removed by SetFlowListToLiquid, back to the list
                    // accepted in UpdateComboLookup.
                    dtLkup.RejectChanges();
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Unlike the density filter, this does not call RejectChanges first. Removals apply to
        /// whatever the table currently shows, and only SetFlowListToGasOrMass brings the removed
        /// units back.
        /// </summary>
        public static bool SetFlowListToLiquid(List<DataTable> dtLookups, ComboBoxEx cmbBox, UnitsFlow uf)
        {
            foreach (DataTable dtLkup in dtLookups)
            {
                if (dtLkup.TableName == cmbBox.Name)
                {
                    List<DataRow> lrDelRows = new List<DataRow>();

                    foreach (DataRow dr in dtLkup.Rows)
                    {
                        // don't include any deleted rows 
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            if (uf.ConvertAtSTPorNTP(dr[cmbBox.ValueMember].ToString()))
                            {
                                lrDelRows.Add(dr);
                            }
                        }
                    }

                    foreach (DataRow dRow in lrDelRows)
                    {
                        dRow.Delete();
                    }

                    return true;
                }
            }

            return false;

        }

        public static int GetRoundingDigits(NumberRoundingType nrt)
        {

            // Seven digits is the fallback for any NumberRoundingType not listed below.
            int Rounding = 7;
            //make sure to have all rounding types accounted for

            switch (nrt)
            {
                case NumberRoundingType.Density:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.DensityFormat;
                        break;
                    }
                case NumberRoundingType.DynamicPressure:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.DPFormat;
                        break;
                    }
                case NumberRoundingType.FlowRate:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.FlowFormat;
                        break;
                    }
                case NumberRoundingType.Index:
                    {
                        // Index always rounds to 2 digits and has no user preference.
                        Rounding = 2;
                        break;
                    }
                case NumberRoundingType.KFactor:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.KFactorFormat;
                        break;
                    }
                case NumberRoundingType.Length:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.LengthFormat;
                        break;
                    }
                case NumberRoundingType.Percentage:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.PercentageFormat;
                        break;
                    }
                case NumberRoundingType.Pressure:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.PressureFormat;
                        break;
                    }
                case NumberRoundingType.Temperature:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.TemperatureFormat;
                        break;
                    }
                case NumberRoundingType.Velocity:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.VelocityFormat;
                        break;
                    }
                case NumberRoundingType.Viscosity:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.ViscosityFormat;
                        break;
                    }
                case NumberRoundingType.Mass:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.MassFormat;
                        break;
                    }
                case NumberRoundingType.ZFactor:
                    {
                        Rounding = FlowSizeTool.Properties.Settings.Default.ZFactorFormat;
                        break;
                    }
            }

            return Rounding;
        }


    }

    public class ThreadExceptionHandler
    {
        public ThreadExceptionHandler()
        {
        }

        // Handle the UI exceptions by showing a dialog box and asking 
        //    the user whether or not they want to exit the program.
        // 
        public void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
        {
            // The exception is traced before any dialog, so it is recorded even if showing the
            // dialog fails.
            Trace.Write(ErrorHandling.ErrorReporter("Exception caught in catch all! ", ex.Exception));

            // If the dialog throws, result stays Cancel. The catch path below then exits the
            // application itself.
            DialogResult result = DialogResult.Cancel;
            try
            {
                result = this.ShowThreadExceptionDialog(ex.Exception);
            }
            // Exits the program when the user clicks Abort.
            catch
            {
                try
                {
                    // The fallback message does not depend on the exception text, and
                    // Application.Exit runs even if this box also fails.
                    CustomItems.MessageBox.Show("Fatal Error", "Fatal Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }

            // Retry and Ignore both return to the message loop and keep the application running.
            // Only Abort exits.
            if (result == DialogResult.Abort)
            {
                Application.Exit();
            }
        }

        // Creates the error message and displays it.
        private DialogResult ShowThreadExceptionDialog(Exception e)
        {
            string errorMsg = "An error occurred; please contact the program maker with the following information:\n\n";
            errorMsg = (errorMsg + (e.Message + ("\n\nStack Trace:\n" + e.StackTrace)));

            return CustomItems.MessageBox.Show(errorMsg, "Application Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
        }
    }
}
