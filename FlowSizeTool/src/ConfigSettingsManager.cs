/*
 * Holds code that resets stored settings when the application version changes, collects
 * business-rule error messages for one part row, and watches one file to re-import it into a
 * document row after edits made outside the program. CheckAndOverrideSettings compares the stored
 * version with the assembly version. On a mismatch it calls ResetCustomisedConfigDataDirectory and
 * then saves the settings once. FileSystemWatcherWithData listens for writes to a single file and
 * retries ImportDocument until the file can be read. IsFileFinishedWith reports whether the
 * watcher is still needed, and once the file is free it stops the watcher and deletes the file.
 * The enums provide combinable rule-override flags, form event states, input areas and undo/redo
 * kinds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FlowSizeTool
{
    public class ConfigSettingsOverride
    {
        public ConfigSettingsOverride()
        {
        }

        /// <summary>
        /// Returns true only when the stored version differs from the assembly version and the
        /// settings were updated and saved. It returns false when the versions match, or when an
        /// exception is caught and written to Trace.
        /// </summary>
        public static bool CheckAndOverrideSettings()
        {
            try
            {
                // This runs before the version check, so the in-memory override flags start at
                // None on every path. Only the version-change path saves that value.
                Properties.Settings.Default.OverrideBusinessRules = (int)BusinessRuleOverride.None;

                // Is it a new version?
                //
                string strSettingsVersion = Properties.Settings.Default.ApplicationVersion;
                string strAppVersion = frmAbout.GetAssemblyVersion();
                if (string.Compare(strSettingsVersion, strAppVersion, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return false;
                }

                // Passes bSaveConfig as false because the Save call below persists the cleared
                // directory and the new version together.
                ResetCustomisedConfigDataDirectory(true, false);

                // Update the version setting
                //
                Properties.Settings.Default.ApplicationVersion = strAppVersion;
                Properties.Settings.Default.Save();
                return true;
            }
            catch (Exception ex)
            {
                Trace.Write(CustomItems.ErrorHandling.ErrorReporter("CheckAndOverrideSettings", ex));
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a non-empty directory that differs from the default was cleared.
        /// An empty setting, or one equal to the default ignoring case, changes nothing and returns
        /// false. Exceptions are logged and also return false.
        /// </summary>
        public static bool ResetCustomisedConfigDataDirectory(bool bSaySo, bool bSaveConfig)
        {
            try
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.ProbeConfigDataDir) && string.Compare(Properties.Settings.Default.ProbeConfigDataDir, frmMain.GetDefaultConfigDir(), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    if (bSaySo)
                    {
                        CustomItems.MessageBox.Show(FlowSizeTool.Properties.Resources.Msg_ResetSettings, Properties.Resources.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The setting is left empty, which the check above treats as nothing to reset
                    // on the next call.
                    Properties.Settings.Default.ProbeConfigDataDir = string.Empty;
                    if (bSaveConfig)
                    {
                        Properties.Settings.Default.Save();
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Trace.Write(CustomItems.ErrorHandling.ErrorReporter("ResetCustomisedConfigDataDirectory", ex));
            }

            return false;
        }
    }

    /// <summary>
    /// Holds the messages for one part row. The header text is fixed when the object is
    /// constructed, so later edits to the row do not change it.
    /// </summary>
    public class BusinessRuleErrorList
    {
        private List<string> _msgs;
        private int _DisplayIndex = -1;
        private string _ItemDescription = string.Empty;

        public BusinessRuleErrorList(FlowMeter.ProbePart.ProbePartNumberRow rwPart)
        {
            _DisplayIndex = rwPart.DisplayIndex;

            // When the row has a model code, the header includes the index, model code and
            // quantity. Otherwise it includes only the index.
            if (!rwPart.IsModel_ModelCodeNull())
            {
                _ItemDescription = string.Format(Properties.Resources.BusinessRuleErrorItemHeaderWithPart, rwPart.DisplayIndex, rwPart.Model_ModelCode, rwPart.Quantity);
            }
            else
            {
                _ItemDescription = string.Format(Properties.Resources.BusinessRuleErrorItemHeaderNoPart, rwPart.DisplayIndex);
            }
        }

        public List<string> MsgList
        {
            get
            {
                // The list is created on first access, so MsgList never returns null.
                if (_msgs == null)
                {
                    _msgs = new List<string>();
                }
                return _msgs;
            }
        }

        public int DisplayIndex
        {
            get
            {
                return _DisplayIndex;
            }
        }

        public string ItemDescription
        {
            get
            {
                return _ItemDescription;
            }
        }
    }

    internal class FileSystemWatcherWithData
    {
        private string _fullname;
        private FileSystemWatcher _fsw;
        private FlowMeter.ProbePart.DocumentsRow _rwDoc;
        private bool _bUpdatingFromChange;

        internal enum FileState
        {
            Empty,
            FinishedWith,
            TryingToSave,
            StillInUse
        }

        /// <summary>
        /// If any step throws, the error is reported and _fsw is set to null. No change events are
        /// then raised, and IsFileFinishedWith returns FinishedWith at once.
        /// </summary>
        internal FileSystemWatcherWithData(FlowMeter.ProbePart.DocumentsRow rwDoc, string fullname)
        {
            try
            {
                _fullname = fullname;
                _rwDoc = rwDoc;

                // Dir
                //
                _fsw = new FileSystemWatcher(Path.GetDirectoryName(fullname));

                // Filename
                //
                _fsw.Filter = Path.GetFileName(fullname);

                // Events
                //
                _fsw.NotifyFilter = NotifyFilters.LastWrite;
                // Only last-write changes to the exact file name set by Filter reach fsw_Changed.
                _fsw.Changed += new FileSystemEventHandler(fsw_Changed);
                _fsw.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                CustomItems.ErrorHandling.ErrorReporter("Problem starting file system watcher", ex);
                _fsw = null;
            }
        }

        /// <summary>
        /// Turns off event raising when the object is finalized, so a collected wrapper stops
        /// receiving events.
        /// </summary>
        ~FileSystemWatcherWithData()
        {
            if (_fsw != null)
            {
                _fsw.EnableRaisingEvents = false;
            }
        }

        internal string FileTitle
        {
            get
            {
                try
                {
                    if (string.IsNullOrEmpty(_fullname))
                    {
                        return string.Empty;
                    }
                    FileInfo fi = new FileInfo(_fullname);
                    return fi.Name;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Runs on the watcher's event thread and blocks it while retrying. A failed attempt sleeps
        /// 1.5 s, so 99 failures take about 148.5 s. A success breaks out before the sleep.
        /// </summary>
        private void fsw_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                // Need to keep trying
                // as we cant to wait for Excel to release its lock
                int iTryCount = 0;

                // The flag stays set for the whole retry loop, so IsFileFinishedWith returns
                // TryingToSave in the meantime.
                _bUpdatingFromChange = true;
                while (iTryCount < 99 && _bUpdatingFromChange)
                {
                    ++iTryCount;
                    if (ImportDocument())
                    {
                        _bUpdatingFromChange = false;
                        break;
                    }
                    System.Threading.Thread.Sleep(1500);
                }
                _bUpdatingFromChange = false;
            }
            catch (Exception ex)
            {
                CustomItems.ErrorHandling.ErrorReporter("Problem updating for external file change", ex);
            }
        }

        private bool ImportDocument()
        {
            return ImportDocument(_rwDoc, _fullname);
        }

        /// <summary>
        /// Returns false without logging when the file cannot be opened, for example while another
        /// process holds a lock that refuses readers. When the open succeeds, it reads the whole
        /// file and passes the bytes to CompressDocument.
        /// </summary>
        internal static bool ImportDocument(FlowMeter.ProbePart.DocumentsRow rwDoc, string fullname)
        {
            // Needed to retry as well
            //
            FileInfo fi = null;
            FileStream fs = null;
            try
            {
                fi = new FileInfo(fullname);
                fs = File.Open(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch
            {
                return false;
            }
            if (fi == null || fs == null)
            {
                return false;
            }

            BinaryReader br;
            try
            {
                // store the new document
                //
                br = new BinaryReader(fs);
                // The file length is cast to int, and ReadBytes reads that many bytes from the
                // current position.
                rwDoc.CompressDocument(br.ReadBytes((int)fi.Length));
                fs.Close();

                return true;
            }
            catch (Exception ex)
            {
                CustomItems.ErrorHandling.ErrorReporter("Problem importing document", ex);
                return false;
            }
        }

        /// <summary>
        /// The checks run in order. With no watcher the result is FinishedWith. While a change is
        /// being imported it is TryingToSave. Otherwise the result depends on whether the file can
        /// be opened exclusively.
        /// </summary>
        internal FileSystemWatcherWithData.FileState IsFileFinishedWith()
        {
            if (_fsw == null)
            {
                return FileState.FinishedWith;
            }

            if (_bUpdatingFromChange)
            {
                return FileState.TryingToSave;
            }

            try
            {
                // Can we overwrite the new file
                //
                FileInfo fi = new FileInfo(_fullname);
                if (!fi.Exists)
                {
                    return FileState.FinishedWith;
                }
                // An open for ReadWrite with FileShare.None fails while any other process has the
                // file open. That failure falls to the catch, which returns StillInUse.
                FileStream fs = File.Open(fi.FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                fs.Close();
                fs.Dispose();

                // Stop listening
                //
                _fsw.EnableRaisingEvents = false;
                _fsw = null;

                // Delete the file if possible
                try
                {
                    // A failed delete is ignored, and the result is still FinishedWith.
                    File.Delete(_fullname);
                }
                catch { }           // Not Critical

                // File has been closed
                // and has been saved
                //
                return FileState.FinishedWith;

            }
            catch
            {
                return FileState.StillInUse;
            }
        }
    }

   

    /// <summary>
    /// Business Override settings to deactivate specific business rule checks during import.
    /// </summary>
    [FlagsAttribute]
    public enum BusinessRuleOverride
    {
        /// <summary>
        /// The values are single bits, so checks can be combined. For example, ModelChecks |
        /// DPChecks is 17.
        /// </summary>
        None = 0,
        ModelChecks = 1,
        ModelMaterialChecks = 2,
        IsoValveChecks = 4,
        PipeFittingMaterialChecks = 8,
        DPChecks = 16,
        FlangeChecks = 32,
        AccessoryChecks = 64,
        LengthComputations = 128,
        PasswordedItems = 256,
        AccessoryChecks_Allow = 512,
    }

    /// <summary>
    /// Three states, in declaration order starting at 0.
    /// </summary>
    public enum FormEventHandling
    {
        Default,
        Busy,
        Reset,

    }

    [FlagsAttribute]
    internal enum InputArea
    {
        /// <summary>
        /// Parts uses bit 0x1000. The Design entries all include bit 0x2000, so for example Fluid
        /// (0x2001) masked with Design gives Design. The low bits tell the areas apart.
        /// </summary>
        Empty = 0x0000,
        Parts = 0x1000,             // List of parts
        Design = 0x2000,            // Top Level
        Fluid = 0x2001,             // Top Level - Requirements
        Flow = 0x2002,              // Top Level - Flows
        
        Dimensions = 0x2004,        // Top Level - Flow Conditions
        Model = 0x2008,             // Top Level - Flow Conditions - Product Options
        MandatoryItems = 0x2010,    // Top Level - Flow Conditions - Product Options - Mandatory 
        Accessory = 0x2020,         // Top Level - Flow Conditions - Product Options - Accessory
        Results = 0x2040,           // Top Level 
        CustomerData = 0x2080,      // Top Level
        Quote = 0x2100,             // Top Level 
        Specification = 0x2200,     // Top Level 
    }

    /// <summary>
    /// Empty is 0, and the three action kinds follow in declaration order.
    /// </summary>
    enum UndoRedoType
    {
        Empty,
        ColumnActionChange,
        RowActionAdd,
        RowActionDelete,
    }
}
