/*
 * Manages the start page's four recently used file slots and loads the main form's configuration
 * data. The slot buttons themselves hold the list: each one's Tag stores a full path and Visible
 * marks it used, SetMRUItem and GetMRUItem write and read that state, AddToMRU and RemoveFromMRU
 * shift entries between slots, and SaveMRU copies the compacted list into application settings.
 * LoadApplicationData resolves the data directory through GetConfigDir, reads one XML store and
 * fills the unit, fluid, model, help and rule datasets from its sections. SetLanguage later
 * relabels those datasets from the string dataset, so loading has to come before a language
 * change. ImportConfigurationFile replaces that store on disk and offers a restart, and FormBusy
 * keeps a nesting counter for the form's busy state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Diagnostics;

// NPlot
using NPlot;
using NPlot.Windows;

using Microsoft.Win32;

using CustomItems;

using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using FlowMeter;

namespace FlowSizeTool
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region "Properties & Attributes"
        #endregion

        /// <summary>
        ///     Updates the registry with the current MRU items.
        /// </summary>
        private void SaveMRU()
        {
            // Walks the four slots from top to bottom and keeps only those GetMRUItem reports as
            // occupied, so gaps close up: slots holding A, hidden, C and D are written as MRU1=A,
            // MRU2=C, MRU3=D and MRU4 empty.
            try
            {
                List<string> MRUitems = new List<string>();

                string FilePath = GetMRUItem(mnuStartDoc1);
                if (!string.IsNullOrEmpty(FilePath))
                {
                    MRUitems.Add(FilePath);
                }
                FilePath = GetMRUItem(mnuStartDoc2);
                if (!string.IsNullOrEmpty(FilePath))
                {
                    MRUitems.Add(FilePath);
                }
                FilePath = GetMRUItem(mnuStartDoc3);
                if (!string.IsNullOrEmpty(FilePath))
                {
                    MRUitems.Add(FilePath);
                }
                FilePath = GetMRUItem(mnuStartDoc4);
                if (!string.IsNullOrEmpty(FilePath))
                {
                    MRUitems.Add(FilePath);
                }

                // Each setting left without an item is set to an empty string rather than keeping
                // its old value, so a shorter list fully replaces the previous four values. Only
                // the Settings.Default properties are assigned here; they reach storage when
                // Settings.Default.Save runs.
                if (MRUitems.Count > 0)
                {
                    FlowSizeTool.Properties.Settings.Default.MRU1 = MRUitems[0];
                }
                else
                {
                    FlowSizeTool.Properties.Settings.Default.MRU1 = string.Empty;
                }
                if (MRUitems.Count > 1)
                {
                    FlowSizeTool.Properties.Settings.Default.MRU2 = MRUitems[1];
                }
                else
                {
                    FlowSizeTool.Properties.Settings.Default.MRU2 = string.Empty;
                }
                if (MRUitems.Count > 2)
                {
                    FlowSizeTool.Properties.Settings.Default.MRU3 = MRUitems[2];
                }
                else
                {
                    FlowSizeTool.Properties.Settings.Default.MRU3 = string.Empty;
                }
                if (MRUitems.Count > 3)
                {
                    FlowSizeTool.Properties.Settings.Default.MRU4 = MRUitems[3];
                }
                else
                {
                    FlowSizeTool.Properties.Settings.Default.MRU4 = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // Errors are traced, not rethrown, so a failure leaves whichever settings had
                // already been assigned.
                Trace.Write(ErrorHandling.ErrorReporter("SaveMRU", ex));
            }
        }

        /// <summary>
        /// A button is the storage for one slot: Tag holds the full path and Visible marks the slot
        /// as used, which is exactly what GetMRUItem reads back. The leading &amp; makes the slot
        /// number the menu access key, and the rest of the text is the path shortened by
        /// ShortenPathname to about 20 characters, giving text like "&amp;2 C:\...\site.xml". A
        /// null or empty name clears Tag and hides the button, leaving its old Text in place but
        /// unseen.
        /// </summary>
        private void SetMRUItem(ButtonItem buttonItem, int index, string fname)
        {
            if (!string.IsNullOrEmpty(fname))
            {
                buttonItem.Tag = fname;
                buttonItem.Text = string.Format("&{0} {1}", index, ShortenPathname(fname, 20));
                buttonItem.Visible = true;
            }
            else
            {
                buttonItem.Tag = null;
                buttonItem.Visible = false;
            }
        }

        /// <summary>
        /// Returns null for a hidden slot, a null Tag or a Tag whose text is empty, and the Tag's
        /// text otherwise. Callers can therefore test occupancy with string.IsNullOrEmpty and
        /// compare paths directly.
        /// </summary>
        private string GetMRUItem(ButtonItem buttonItem)
        {
            if (!buttonItem.Visible || (buttonItem.Tag == null))
            {
                return null;
            }
            if (string.IsNullOrEmpty(buttonItem.Tag.ToString()))
            {
                return null;
            }
            return buttonItem.Tag.ToString();
        }

        /// <summary>
        ///     Adds the passed file name to the top of the MRU items (start page)
        ///     and bumps the others down the list.
        /// </summary>
        private void AddToMRU(string fname)
        {
            if (string.IsNullOrEmpty(fname))
            {
                return;
            }
            try
            {
                // A file already in slot 1 needs no change. The comparison ignores case, so paths
                // differing only in letter case count as the same entry.
                if (string.Compare(fname, GetMRUItem(mnuStartDoc1), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Item is already in the menu.
                    return;
                }

                #region "MRU 4"
                // Remove
                if (string.Compare(fname, GetMRUItem(mnuStartDoc3), StringComparison.OrdinalIgnoreCase) != 0 &&
                    string.Compare(fname, GetMRUItem(mnuStartDoc2), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // Slots are shifted from the bottom up so that each one reads the slot above
                    // it before that slot is overwritten. Slot 4 keeps its value when fname sits
                    // in slot 2 or 3, because then that earlier copy is the one that drops out:
                    // with A, B, C, D, adding C gives C, A, B, D, and adding a new E gives E, A,
                    // B, C.
                    SetMRUItem(mnuStartDoc4, 4, GetMRUItem(mnuStartDoc3));
                }
                #endregion

                #region "MRU 3"
                // Remove
                if (string.Compare(fname, GetMRUItem(mnuStartDoc2), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // Likewise slot 3 stays put when fname is in slot 2, so adding B to A, B, C, D
                    // gives B, A, C, D.
                    SetMRUItem(mnuStartDoc3, 3, GetMRUItem(mnuStartDoc2));
                }
                #endregion

                #region "MRU 2"
                // Slot 2 takes the old slot 1 value, which differs from fname after the first
                // check; an empty slot 1 hides slot 2.
                SetMRUItem(mnuStartDoc2, 2, GetMRUItem(mnuStartDoc1));
                #endregion

                #region "MRU 1"
                SetMRUItem(mnuStartDoc1, 1, fname);
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is traced and the slots keep whatever shifts had already
                // completed.
                Trace.Write(ErrorHandling.ErrorReporter("AddToMRU", ex));
            }
        }

        /// <summary>
        /// Asks with Yes as the default button, passing the path shortened to 50 characters along
        /// with the resource message. Only a Yes answer removes the entry.
        /// </summary>
        private void QueryRemoveFromMRU(string fname)
        {
            if (CustomItems.MessageBox.Show(Properties.Resources.Msg_QueryRemoveFromMRU, ShortenPathname(fname, 50),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                RemoveFromMRU(fname);
            }
        }

        private void RemoveFromMRU(string fname)
        {
            if (string.IsNullOrEmpty(fname))
            {
                return;
            }
            try
            {
                #region "MRU 1"
                // Only the first slot that matches, ignoring case, is removed. Every slot below it
                // moves up one and slot 4 is emptied. SetMRUItem receives the new position, so
                // access keys follow the slot: removing B from A, B, C, D leaves A, C, D, with &2
                // on C. A name that matches no slot leaves the list unchanged.
                if (string.Compare(fname, GetMRUItem(mnuStartDoc1), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    SetMRUItem(mnuStartDoc1, 1, GetMRUItem(mnuStartDoc2));
                    SetMRUItem(mnuStartDoc2, 2, GetMRUItem(mnuStartDoc3));
                    SetMRUItem(mnuStartDoc3, 3, GetMRUItem(mnuStartDoc4));
                    SetMRUItem(mnuStartDoc4, 4, null);
                    return;
                }
                #endregion

                #region "MRU 2"
                if (string.Compare(fname, GetMRUItem(mnuStartDoc2), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    SetMRUItem(mnuStartDoc2, 2, GetMRUItem(mnuStartDoc3));
                    SetMRUItem(mnuStartDoc3, 3, GetMRUItem(mnuStartDoc4));
                    SetMRUItem(mnuStartDoc4, 4, null);
                    return;
                }
                #endregion

                #region "MRU 3"
                if (string.Compare(fname, GetMRUItem(mnuStartDoc3), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    SetMRUItem(mnuStartDoc3, 3, GetMRUItem(mnuStartDoc4));
                    SetMRUItem(mnuStartDoc4, 4, null);
                    return;
                }
                #endregion

                #region "MRU 4"
                if (string.Compare(fname, GetMRUItem(mnuStartDoc4), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    SetMRUItem(mnuStartDoc4, 4, null);
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is traced and any slots already moved stay moved.
                Trace.Write(ErrorHandling.ErrorReporter("RemoveFromMRU", ex));
            }
        }

        /// <summary>
        /// Opens the file in slot 1. CheckAndSave(true) runs first, and a false result abandons the
        /// click before anything is loaded. When LoadDataFrom returns false, the user is offered
        /// removal of the entry.
        /// </summary>
        private void mnuStartDoc1_Click(object sender, EventArgs e)
        {
            string FilePath = GetMRUItem(mnuStartDoc1);
            if (string.IsNullOrEmpty(FilePath))
            {
                // Item not assigned to MRU1.
                return;
            }

            #region "Check if App has unsaved configuration"

            if (!CheckAndSave(true))
            {
                return;
            }

            #endregion

            if (!LoadDataFrom(FilePath))
            {
                QueryRemoveFromMRU(FilePath);
            }
        }

        /// <summary>
        /// Same flow as the slot 1 handler, reading slot 2.
        /// </summary>
        private void mnuStartDoc2_Click(object sender, EventArgs e)
        {
            string FilePath = GetMRUItem(mnuStartDoc2);
            if (string.IsNullOrEmpty(FilePath))
            {
                // Item not assigned to MRU2.
                return;
            }

            #region "Check if App has unsaved configuration"

            if (!CheckAndSave(true))
            {
                return;
            }

            #endregion

            if (!LoadDataFrom(FilePath))
            {
                QueryRemoveFromMRU(FilePath);
            }
        }

        /// <summary>
        /// Same flow as the slot 1 handler, reading slot 3.
        /// </summary>
        private void mnuStartDoc3_Click(object sender, EventArgs e)
        {
            string FilePath = GetMRUItem(mnuStartDoc3);
            if (string.IsNullOrEmpty(FilePath))
            {
                // Item not assigned to MRU3.
                return;
            }

            #region "Check if App has unsaved configuration"

            if (!CheckAndSave(true))
            {
                return;
            }

            #endregion

            if (!LoadDataFrom(FilePath))
            {
                QueryRemoveFromMRU(FilePath);
            }
        }

        /// <summary>
        /// Same flow as the slot 1 handler, reading slot 4.
        /// </summary>
        private void mnuStartDoc4_Click(object sender, EventArgs e)
        {
            string FilePath = GetMRUItem(mnuStartDoc4);
            if (string.IsNullOrEmpty(FilePath))
            {
                // Item not assigned to MRU4.
                return;
            }

            #region "Check if App has unsaved configuration"

            if (!CheckAndSave(true))
            {
                return;
            }

            #endregion

            if (!LoadDataFrom(FilePath))
            {
                QueryRemoveFromMRU(FilePath);
            }
        }

        /// <summary>
        /// Shortens a path for display in menus and message boxes by keeping its root and the
        /// trailing folders that fit, replacing the rest with "...". A path no longer than
        /// maxLength is returned unchanged. pathname must not be null, since its Length is read
        /// first.
        /// </summary>
        private string ShortenPathname(string pathname, int maxLength)
        {
            if (pathname.Length <= maxLength)
            {
                return pathname;
            }

            string Root = Path.GetPathRoot(pathname);
            // Path.GetPathRoot returns "C:\" for a drive path, but a UNC root such as
            // \\server\share comes back without a trailing separator. One is added for roots
            // longer than three characters before the root is cut off the path.
            if (Root.Length > 3)
            {
                Root += Path.DirectorySeparatorChar;
            }
            string Temp = pathname.Substring(Root.Length);

            char[] sep = {Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar};
            string[] elements = Temp.Split(sep);

            int i = elements.GetLength(0) - 1;
            // This is the budget for the middle folders, with 4 reserved for "..." and one
            // separator. When the file name alone uses up the budget, only the root, "...\" and
            // the file name are returned.
            int maxLen = maxLength - Root.Length - 4 - elements[i].Length;
            if (maxLen <= 0)
            {
                return Root + "..." + Path.DirectorySeparatorChar + elements[i];
            }

            string result = elements[i];
            // Folders are added from right to left while each is shorter than the budget minus
            // one, and element 0 is never added by the loop. With maxLength 22,
            // C:\Data\Projects\Flow\site.xml starts with a budget of 22-3-4-8=7. Flow (4 < 6) is
            // kept and the budget drops by 3 to 4; Projects (8) does not fit, giving
            // C:\...\Flow\site.xml.
            for (int j = i - 1; j > 0; j--)
            {
                if (elements[j].Length < maxLen - 1)
                {
                    result = elements[j] + Path.DirectorySeparatorChar + result;
                    maxLen -= (elements[j].Length - 1);
                }
                else
                {
                    return Root + "..." + Path.DirectorySeparatorChar + result;
                }
            }
            return result;
        }

        /// <summary>
        /// Property to get or set busy state of form.
        /// </summary>
        private FormEventHandling FormBusy
        {
            // Reports Busy while the nesting counter _BusyLevel is above zero, and Default
            // otherwise.
            get
            {
                if (_BusyLevel > 0)
                {
                    return FormEventHandling.Busy;
                }
                return FormEventHandling.Default;
            }
            // Setting Busy increments the counter and Default decrements it, never below zero, so
            // nested busy sections need matching Default sets. For example, Busy, Busy, Default
            // still reads Busy, and a second Default returns to Default. Any other
            // FormEventHandling value resets the counter to zero at once.
            set
            {
                if (value == FormEventHandling.Busy)
                {
                    _BusyLevel += 1;
                }
                else if (value == FormEventHandling.Default)
                {
                    _BusyLevel -= 1;
                    if (_BusyLevel < 0)
                    {
                        _BusyLevel = 0;
                    }
                }
                else
                {
                    _BusyLevel = 0;
                }
            }
        }

        /// <summary>
        /// Depth-first search for the control holding focus. A control with Focused is returned
        /// directly. Otherwise the search descends into the first control reporting ContainsFocus
        /// and returns whatever it finds there, or that control itself if it has no children.
        /// Returns null when no control in the collection is or contains the focused one.
        /// </summary>
        private Control GetFocusedControl(Control.ControlCollection cntrls)
        {
            foreach (Control cntrl in cntrls)
            {
                if (cntrl.Focused)
                {
                    return cntrl;
                }
                if (cntrl.ContainsFocus)
                {
                    if (cntrl.Controls.Count == 0)
                    {
                        return cntrl;
                    }
                    return GetFocusedControl(cntrl.Controls);
                }
            }
            return null;
        }

        #region "External data loading"

        /// <summary>
        /// Reads the configuration file ProbeData.xml from the directory given by GetConfigDir into
        /// dsConfig, checks its version, then copies each named document into its own dataset.
        /// Returns false on a version mismatch or any exception; datasets reloaded before an
        /// exception keep their new contents.
        /// </summary>
        private bool LoadApplicationData()
        {
            try
            {
                string configDir = GetConfigDir();

                dsConfig.Clear();
                dsConfig.ReadXml(Path.Combine(configDir, "ProbeData.xml"), XmlReadMode.IgnoreSchema);
                dsConfig.AcceptChanges();
                // A mismatched file stops loading before any other dataset is touched. The message
                // shows a fixed expected-version text next to the version read from the file.
                if (!dsConfig.CheckVersion())
                {
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Error_Datafile, "1.3 23rd November 2011",
                                                  dsConfig.ReadVersion(configDir)), Text, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }
                #region "Load Strings"

                // Each section follows one pattern. Clear drops the old rows, ReadXml with
                // IgnoreSchema fills only the dataset's existing tables and columns from the
                // document stream, and AcceptChanges marks the loaded rows as unchanged. The using
                // block disposes each stream.
                using (MemoryStream ms = dsConfig.GetDocument("Strings"))
                {
                    dsTxtStrs.Clear();
                    dsTxtStrs.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsTxtStrs.AcceptChanges();
                }

                #endregion

                #region "Load Units - Pressure"

                using (MemoryStream ms = dsConfig.GetDocument("Pressure"))
                {
                    uPressure.Clear();
                    uPressure.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uPressure.AcceptChanges();
                }

                #endregion

                #region "Load Units - DP"

                using (MemoryStream ms = dsConfig.GetDocument("DiffPress"))
                {
                    uDiffPress.Clear();
                    uDiffPress.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uDiffPress.AcceptChanges();
                }

                #endregion

                #region "Load Units - Temperature"

                using (MemoryStream ms = dsConfig.GetDocument("Temperature"))
                {
                    uTemperature.Clear();
                    uTemperature.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uTemperature.AcceptChanges();
                }

                #endregion

                #region "Load Units - Density"

                using (MemoryStream ms = dsConfig.GetDocument("Density"))
                {
                    uDensity.Clear();
                    uDensity.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uDensity.AcceptChanges();
                }

                #endregion

                #region "Load Units - Flow"

                using (MemoryStream ms = dsConfig.GetDocument("Flow"))
                {
                    uFlow.Clear();
                    uFlow.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uFlow.AcceptChanges();
                }

                #endregion

                #region "Load Units - Length"

                using (MemoryStream ms = dsConfig.GetDocument("Length"))
                {
                    uLength.Clear();
                    uLength.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uLength.AcceptChanges();
                }

                #endregion

                #region "Load Units - Velocity"

                using (MemoryStream ms = dsConfig.GetDocument("Velocity"))
                {
                    uVelocity.Clear();
                    uVelocity.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uVelocity.AcceptChanges();
                }

                #endregion

                #region "Load Units - Viscosity"

                using (MemoryStream ms = dsConfig.GetDocument("Viscosity"))
                {
                    uViscosity.Clear();
                    uViscosity.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uViscosity.AcceptChanges();
                }

                #endregion

                #region "Load Units - Mass"

                using (MemoryStream ms = dsConfig.GetDocument("Mass"))
                {
                    uMass.Clear();
                    uMass.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    uMass.AcceptChanges();
                }

                #endregion

                #region "Load Water Steam"

                using (MemoryStream ms = dsConfig.GetDocument("WaterSteam"))
                {
                    dsWaterSteam.Clear();
                    dsWaterSteam.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsWaterSteam.AcceptChanges();
                }

                #endregion

                #region "Load Lookups"

                using (MemoryStream ms = dsConfig.GetDocument("Lookups"))
                {
                    dsLookups.Clear();
                    dsLookups.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    // PipeSizes is then reset and rebuilt from the same stream using the schema
                    // read from the document, so its columns come from the file rather than from
                    // the dataset's own definition. The stream is rewound before each read because
                    // the previous read left it at the end.
                    dsLookups.PipeSizes.Reset();
                    ms.Seek(0, SeekOrigin.Begin);
                    dsLookups.PipeSizes.ReadXmlSchema(ms);
                    ms.Seek(0, SeekOrigin.Begin);
                    dsLookups.PipeSizes.ReadXml(ms);
                    dsLookups.AcceptChanges();
                }

                #endregion

                #region "Load Supported Fluids"

                using (MemoryStream ms = dsConfig.GetDocument("SupportedFluids"))
                {
                    dsFluids.Clear();
                    dsFluids.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsFluids.AcceptChanges();
                }

                #endregion

                #region "Load Model Data"

                using (MemoryStream ms = dsConfig.GetDocument("ModelData"))
                {
                    dsModels.Clear();
                    dsModels.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsModels.AcceptChanges();
                }

                #endregion

                #region "Load Help Strings"

                using (MemoryStream ms = dsConfig.GetDocument("HelpItems"))
                {
                    dsHelp.Clear();
                    dsHelp.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsHelp.AcceptChanges();
                }

                #endregion

                #region "Load Business Strings"

                using (MemoryStream ms = dsConfig.GetDocument("InfoErrorWarning"))
                {
                    dsBusinessRules.Clear();
                    dsBusinessRules.ReadXml(ms, XmlReadMode.IgnoreSchema);
                    dsBusinessRules.AcceptChanges();
                }

                #endregion               

                // The store's contents are emptied only after every section has been read out of
                // dsConfig above.
                dsConfig.Store.Clear();

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("LoadApplicationData", ex));
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick a replacement configuration file, then validates and confirms it. It
        /// copies the file over ProbeData.xml in the settings directory and points the settings at
        /// that directory. Returns true once the copy and the settings save succeed, whether or not
        /// the user accepts the restart; nothing here reloads the running form's data.
        /// </summary>
        public bool ImportConfigurationFile()
        {
            try
            {
                if (ofProductConfig.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }

                string currentPath = GetConfigDir();
                // Picking the file already in use is refused, comparing full names without regard
                // to case, since it would otherwise be copied onto itself.
                if (string.Compare(ofProductConfig.FileName, Path.Combine(currentPath, "ProbeData.xml"), StringComparison.OrdinalIgnoreCase) == 0)
                {
                    CustomItems.MessageBox.Show(Properties.Resources.Msg_ConfigDataFileTheSame, Text, MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }

                // The file is parsed into a separate DataStore first, so a file that fails to read
                // or has the wrong version leaves dsConfig untouched.
                var newDataStore = new CustomItems.DataStore();
                try
                {
                    newDataStore.ReadXml(ofProductConfig.FileName, XmlReadMode.IgnoreSchema);
                    newDataStore.AcceptChanges();
                }
                catch (Exception ex)
                {
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_ConfigDataFileOpenError, ex.Message),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (!newDataStore.CheckVersion())
                {
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Error_Datafile, "1.3 23rd November 2011",
                                                  newDataStore.ReadVersion(ofProductConfig.FileName)), Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return false;
                }

                DialogResult diaRes;
                // Both prompts default to No (Button2). They differ only in their message, and
                // each message shows both LastModified values.
                if (newDataStore.LastModified < dsConfig.LastModified)
                {
                    // Database file that will be imported is not as recent as the current configuration data file.
                    diaRes = CustomItems.MessageBox.Show(
                        string.Format(Properties.Resources.Msg_ConfirmConfigDataFileOlder, newDataStore.LastModified,
                                      dsConfig.LastModified),
                        Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    // Database file that will be imported is more recent as the current configuration data file.
                    diaRes = CustomItems.MessageBox.Show(
                        string.Format(Properties.Resources.Msg_ConfirmConfigDataFileNewer, newDataStore.LastModified,
                                      dsConfig.LastModified),
                        Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }
                if (diaRes != DialogResult.Yes)
                {
                    return false;
                }

                // Copy new configuration file to the users application directory.
                currentPath = FlowSizeTool.Properties.Settings.Default.AppSettingsPath;
                // The copy overwrites any existing ProbeData.xml in AppSettingsPath. From here on,
                // currentPath holds that directory rather than the one from GetConfigDir.
                try
                {
                    File.Copy(ofProductConfig.FileName, Path.Combine(currentPath, "ProbeData.xml"), true);
                }
                catch (Exception ex)
                {
                    CustomItems.MessageBox.Show(string.Format(Properties.Resources.Msg_ConfigDataFileSaveError, ex.Message),
                                    Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Saving this setting makes GetConfigDir find the copied file on the next load.
                FlowSizeTool.Properties.Settings.Default.ProbeConfigDataDir = currentPath;
                FlowSizeTool.Properties.Settings.Default.Save();

                // Prompt User to restart application.
                if (
                    CustomItems.MessageBox.Show(Properties.Resources.Msg_RestartApplication, Text, MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Application.Restart closes this instance and starts a new one.
                    Application.Restart();
                }

                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter("ImportConfigurationFile", ex));
                return false;
            }
        }

        #endregion

        #region "Change languages"

        /// <summary>
        /// Maps a locale identifier to a Languages value through TextStrings and applies it with
        /// the overload below.
        /// </summary>
        private bool SetLanguage(int LCID)
        {
            Languages lang = TextStrings.GetLanguagueFromLCID(LCID);
            return SetLanguage(lang);
        }

        /// <summary>
        /// Re-applies localized text from dsTxtStrs to the unit, fluid, model, help and
        /// business-rule tables, so dsTxtStrs must already have been loaded by LoadApplicationData.
        /// Returns false after tracing if any step throws; tables updated before the failure keep
        /// the new language.
        /// </summary>
        private bool SetLanguage(Languages lang)
        {
            try
            {
                // Update Units
                uPressure.UpdateLanguage(dsTxtStrs, lang);
                uDiffPress.UpdateLanguage(dsTxtStrs, lang);
                uTemperature.UpdateLanguage(dsTxtStrs, lang);
                uDensity.UpdateLanguage(dsTxtStrs, lang);
                uFlow.UpdateLanguage(dsTxtStrs, lang);
                uLength.UpdateLanguage(dsTxtStrs, lang);
                uVelocity.UpdateLanguage(dsTxtStrs, lang);
                uViscosity.UpdateLanguage(dsTxtStrs, lang);
                uMass.UpdateLanguage(dsTxtStrs, lang);

                // Update Fluids
                dsFluids.FluidCategory.UpdateLanguage(dsTxtStrs, lang);
                dsFluids.FluidLibrary.UpdateLanguage(dsTxtStrs, lang);
                dsFluids.UpdateUserMixturePlaceholders(lang);
                // Each group-name refresh (UpdateGroupName, UpdateGroupNameDesc) runs only after
                // its related group and data tables have been given the new language.
                dsFluids.FluidLibrary.UpdateGroupName();

                // Update Product Data
                dsModels.ModelGroup.UpdateLanguage(dsTxtStrs, lang);
                dsModels.ModelData.UpdateLanguage(dsTxtStrs, lang);
                dsModels.ModelData.UpdateGroupNameDesc();

                dsModels.IsoValveGroup.UpdateLanguage(dsTxtStrs, lang);
                dsModels.IsoValveData.UpdateLanguage(dsTxtStrs, lang);
                dsModels.IsoValveData.UpdateGroupNameDesc();

                dsModels.DPConnGroup.UpdateLanguage(dsTxtStrs, lang);
                dsModels.DPConnData.UpdateLanguage(dsTxtStrs, lang);
                dsModels.DPConnData.UpdateGroupNameDesc();

                dsModels.MaterialData.UpdateLanguage(dsTxtStrs, lang);

                dsModels.AccessoryGroup.UpdateLanguage(dsTxtStrs, lang);
                dsModels.AccessoryData.UpdateLanguage(dsTxtStrs, lang);
                dsModels.AccessoryData.UpdateGroupNameDesc();

                dsHelp.HelpItem.UpdateLanguage(dsTxtStrs, lang);
                dsBusinessRules.UpdateLanguage(dsTxtStrs, lang);

                // _ResultsTemplates is emptied only when every table update above has succeeded.
                _ResultsTemplates.Clear();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(ErrorHandling.ErrorReporter(string.Format("SetLanguage to {0}", lang), ex));
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Clears the picture first, so an unknown model leaves it empty. The image is always taken
        /// for English_UnitedKingdom, whatever language is set.
        /// </summary>
        public void LoadImage(string Model)
        {
            picProduct.Image = null;

            ProbeData.ModelDataRow row = dsModels.ModelData.GetModel(Model);
            if (row == null)
            {
                return;
            }
            picProduct.Image = dsTxtStrs.GetImageForLanguage(row.TextString, Languages.English_UnitedKingdom);
        }

        private delegate void ChangeFluidAndAllAssociatedInfoDelegate();

        /// <summary>
        /// Returns the configured data directory with a trailing separator. When ProbeData.xml is
        /// not found there, it returns the executable's directory from GetDefaultConfigDir instead,
        /// without an added separator.
        /// </summary>
        private string GetConfigDir()
        {
            string configDataFile = FlowSizeTool.Properties.Settings.Default.ProbeConfigDataDir;
            // The separator is appended before the empty check, so an empty setting becomes the
            // separator alone and is judged only by whether the file exists there.
            if (!configDataFile.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                configDataFile += Path.DirectorySeparatorChar;
            }
            if (string.IsNullOrEmpty(configDataFile) || (!File.Exists(Path.Combine(configDataFile, "ProbeData.xml"))))
            {
                // Stored directory is invalid so reset it to default installation path.
                configDataFile = GetDefaultConfigDir();
                // The fallback is assigned to the setting but not saved here, so it is written to
                // storage only if Settings.Default.Save runs later.
                FlowSizeTool.Properties.Settings.Default.ProbeConfigDataDir = configDataFile;
            }
            return configDataFile;
        }

        public static string GetDefaultConfigDir()
        {
            return Path.GetDirectoryName(Application.ExecutablePath);
        }

        /// <summary>
        /// Reads the version from the raw ProbeConfigDataDir setting joined with
        /// Program.ConfigDataFile. It skips the existence check and fallback that GetConfigDir
        /// applies.
        /// </summary>
        private string ConfigVersionInfo
        {
            get { return dsConfig.ReadVersion(Path.Combine(FlowSizeTool.Properties.Settings.Default.ProbeConfigDataDir, Program.ConfigDataFile)); }
        }

        /// <summary>
        /// Explicit values pin each member to its integer, so conversions to and from int keep
        /// their meaning.
        /// </summary>
        private enum FlowRateCheck
        {
            Empty = 0,
            NoCheckDone = 1,
            FlowRatesDescendOK = 2,
            FlowRatesOutofOrder = 3
        }
    }
}
