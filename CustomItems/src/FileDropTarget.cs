/*
 * Implements the OLE drop-target interface for a control that accepts dragged files. On enter it
 * checks whether the data offers a file-descriptor format, reports one file name to the owner and
 * caches the Copy effect, which every drag-over returns. On drop, descriptor-based contents are
 * fetched one by one through CFSTR_FILECONTENTS and raised as StreamDropped or StorageDropped
 * events; if there are no descriptors, CF_HDROP paths raise FilenameDropped instead. Afterwards
 * the owner is told of the drop and activated. cachedEffect is the state shared between the
 * callbacks, and enter, leave and drop each reset it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;



namespace CustomItems
{
    public class FileDropTarget : NativeMethods.IOleDropTarget
    {
        /// <summary>
        /// Every drag callback calls the owner directly, so the constructor needs a non-null owner.
        /// </summary>
        private IDropEmailDocTargetControl owner;
        /// <summary>
        /// The effect decided in OleDragEnter and returned unchanged by each OleDragOver until
        /// leave or drop resets it.
        /// </summary>
        private DragDropEffects cachedEffect;

        public FileDropTarget(IDropEmailDocTargetControl owner)
        {
            this.owner = owner;
            cachedEffect = DragDropEffects.None; 
        }

        //======================================================================

        /* This shouldn't be needed, but there is a bug in the 
         * OleGetData() overload in the UCOMIDataObject when 
         * using IStream.  Use code below for now*/
        private unsafe string GetFilename(NativeMethods.IOleDataObject dataObject)
        {
            NativeMethods.STGMEDIUM medium = new NativeMethods.STGMEDIUM();
            NativeMethods.FORMATETC  etc = new NativeMethods.FORMATETC();
            etc.cfFormat = unchecked((ushort)NativeMethods.ShellClipboardFormats.CFSTR_FILENAMEW.Id);
            etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
            etc.lindex = -1;
            etc.ptd = (IntPtr)(0);
            // 15 combines TYMED_HGLOBAL, TYMED_FILE, TYMED_ISTREAM and TYMED_ISTORAGE (1, 2, 4,
            // 8), so any of those media is accepted.
            etc.tymed = 15;

            dataObject.OleGetData(etc , medium);
            
            string s = null;
            // unionmember is treated as an HGLOBAL that holds a null-terminated UTF-16 name.
            IntPtr ptr = NativeMethods.GlobalLock(new HandleRef(null, medium.unionmember));
            // The characters are copied up to the terminator while the memory is still locked,
            // which is why the unlock comes after this line.
            s = new string((char*)ptr);
            NativeMethods.GlobalUnlock(new HandleRef(null, medium.unionmember));
            
            return s;
        }

        /* This shouldn't be needed, but there is a bug in the 
         * OleGetData() overload in the UCOMIDataObject when 
         * using IStream.  Use code below for now*/
        private string[] GetFilenames(NativeMethods.IOleDataObject dataObject)
        {
            string[] strings = null;

            NativeMethods.STGMEDIUM medium = new NativeMethods.STGMEDIUM();
            NativeMethods.FORMATETC etc = new NativeMethods.FORMATETC();

            etc.cfFormat = 15; // CF_HDROP
            etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
            etc.lindex = -1;
            etc.ptd = (IntPtr)(0);
            etc.tymed = 15;

            int result = dataObject.OleGetData(etc , medium);
            if (NativeMethods.Succeeded(result))
            {
                // Passing 0xFFFFFFFF as the index makes DragQueryFile return the number of files
                // rather than copying a name.
                uint count = NativeMethods.DragQueryFile(medium.unionmember, 0xFFFFFFFF, null, 0);
                strings = new string[count];

                for (uint i = 0; i < count; i++)
                {
                    StringBuilder sb = new StringBuilder(256);
                    NativeMethods.DragQueryFile(medium.unionmember, i, sb, sb.Capacity + 1);
                    strings[i] = sb.ToString();
                }
            }

            // Returns null, not an empty array, when the data object has no CF_HDROP.
            return strings;
        }     
   
        #region NativeMethods.IOleDropTarget Interface Implementations

        int NativeMethods.IOleDropTarget.OleDragEnter(Object pDataObj, int grfKeyState, long pt, ref int pdwEffect)
        {
            NativeMethods.IOleDataObject dataObject = (NativeMethods.IOleDataObject)pDataObj;

            // Cleared first, so an effect from an earlier drag can never carry over into this one.
            cachedEffect = DragDropEffects.None;

            // Query the bugger for a filedescriptor array
            if (QueryGetFileDescriptorArray(dataObject))
            {
                NativeMethods.IOleDataObject obj = (NativeMethods.IOleDataObject)pDataObj;
                NativeMethods.FILEDESCRIPTOR[] files = GetFileDescriptorArray(obj);
               
                // Descriptors are advertised but none could be read, so the name comes from the
                // CFSTR_FILENAMEW format instead.
                if (files == null || files.Length == 0)
                {
                    cachedEffect = DragDropEffects.Copy;
                    string filename = GetFilename(obj);
                    owner.DragEnter(filename);
                }
                else
                {
                    // Only the first descriptor's name is reported, even when several files are
                    // dragged.
                    NativeMethods.FILEDESCRIPTOR f =files[0];
                    string filename = f.cFileName;
                    // Cache file drop cursor (Copy) anyway
                    cachedEffect = DragDropEffects.Copy;
                    owner.DragEnter(filename);
                }
            }

            if(cachedEffect== DragDropEffects.None)
            {
                // Neither descriptor format is present: the owner gets a null name and the effect
                // stays None, which shows the no-drop cursor.
                owner.DragEnter(null);
            }

            pdwEffect = (int)cachedEffect;
            return NativeMethods.S_OK;
        }

        //------------------------------------------------------------------------

        int NativeMethods.IOleDropTarget.OleDragOver(int grfKeyState, long pt, ref int pdwEffect)
        {
            // Key state and position are ignored; the answer made on enter holds for the whole
            // drag.
            pdwEffect = (int)cachedEffect;
            
            // Set drop location to drag location
            owner.DragOver();

            return NativeMethods.S_OK;
        }

        //------------------------------------------------------------------------

        int NativeMethods.IOleDropTarget.OleDragLeave()
        {
            // Cleared so that a later drag re-evaluates from scratch.
            cachedEffect = DragDropEffects.None;
            owner.DragLeave();
            
            return NativeMethods.S_OK;
        }

        //------------------------------------------------------------------------

        int NativeMethods.IOleDropTarget.OleDrop(Object pDataObj, int grfKeyState, long pt, ref int pdwEffect)
        {
            cachedEffect = DragDropEffects.None;

            NativeMethods.IOleDataObject dataObject = (NativeMethods.IOleDataObject)pDataObj;

            // See if there's FileDescriptors to handle
            NativeMethods.FILEDESCRIPTOR[] fdarray = GetFileDescriptorArray(dataObject);
            // Descriptor contents take priority. CF_HDROP paths are only used when no descriptor
            // could be read.
            if (fdarray != null && fdarray.Length > 0)
            {
                CopyFileContents((NativeMethods.IOleDataObject)pDataObj, fdarray);
            }
            else
            {
                string[] filenames = GetFilenames(dataObject);
                foreach (string f in filenames)
                {
                    SaveFilename(f);
                }
            }
            
            pdwEffect = (int)cachedEffect;
            // The owner hears of the drop only after every dropped-file event has been raised, and
            // is then activated.
            owner.DragDrop();
            owner.Activate();
            return NativeMethods.S_OK;
        }
       
        //----------------------------------------------------------------------------

        private unsafe NativeMethods.FILEDESCRIPTOR[] GetFileDescriptorArray(NativeMethods.IOleDataObject dataObject)
        {
            NativeMethods.FORMATETC etc = new NativeMethods.FORMATETC();
            NativeMethods.STGMEDIUM medium = new NativeMethods.STGMEDIUM();

            // The wide format is tried first and the ANSI one second; t records which layout
            // succeeded so the loop reads and steps by that structure.
            etc.cfFormat = (ushort)NativeMethods.ShellClipboardFormats.CFSTR_FILEDESCRIPTORW.Id; //Just the W/A, not both
            etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
            etc.lindex = -1;
            etc.ptd = (IntPtr)(0);
            etc.tymed = NativeMethods.TYMED_HGLOBAL;

            int hr = dataObject.OleGetData(etc , medium);

            Type t;
            if ( NativeMethods.Succeeded(hr) )
            {
                t = typeof(NativeMethods.FILEDESCRIPTORW);
            }
            else
            {
                etc = new NativeMethods.FORMATETC();
                etc.cfFormat = unchecked((ushort)NativeMethods.ShellClipboardFormats.CFSTR_FILEDESCRIPTORA.Id); //Just the W/A, not both
                etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
                etc.lindex = -1;
                etc.ptd = (IntPtr)(0);
                etc.tymed = NativeMethods.TYMED_HGLOBAL;

                hr = dataObject.OleGetData(etc , medium);
                if ( NativeMethods.Succeeded(hr) )
                {
                    t = typeof(NativeMethods.FILEDESCRIPTORA);
                }
                else
                {
                    // Neither format is available: an empty array rather than null, so callers can
                    // test Length alone.
                    return new NativeMethods.FILEDESCRIPTOR[0];
                }
            }

            HandleRef pFile = new HandleRef(null, medium.unionmember);
            IntPtr pMem = NativeMethods.GlobalLock(pFile);
                
            NativeMethods.FILEDESCRIPTOR[] fds;
            try
            {
                // Only cItems is taken from the group structure; the descriptors are read
                // separately below.
                NativeMethods.FILEGROUPDESCRIPTORW fgd = (NativeMethods.FILEGROUPDESCRIPTORW)Marshal.PtrToStructure(pMem, typeof(NativeMethods.FILEGROUPDESCRIPTORW));
                fds = new NativeMethods.FILEDESCRIPTOR[fgd.cItems];
                
                // This skips the 4-byte count, so the first descriptor is found at offset
                // 4 in both 32-bit and 64-bit processes.
                pMem = (IntPtr)((byte*)pMem + sizeof(uint)); //To offset past count
                  
                for (int i = 0; i < fgd.cItems; ++i)
                {
                    // Both layouts are read at the same address on each pass, but only the one
                    // that matches t is copied.
                    NativeMethods.FILEDESCRIPTORA fd = (NativeMethods.FILEDESCRIPTORA)Marshal.PtrToStructure(pMem, typeof(NativeMethods.FILEDESCRIPTORA));
                    NativeMethods.FILEDESCRIPTORW fdw = (NativeMethods.FILEDESCRIPTORW)Marshal.PtrToStructure(pMem, typeof(NativeMethods.FILEDESCRIPTORW));

                    fds[i] = new NativeMethods.FILEDESCRIPTOR();
                    
                    if ( t == typeof(NativeMethods.FILEDESCRIPTORW) )
                    {
                        fds[i].dwFlags = fdw.dwFlags;
                        fds[i].clsid = fdw.clsid;
                        fds[i].sizel = fdw.sizel;
                        fds[i].pointl = fdw.pointl;
                        fds[i].dwFileAttributes = fdw.dwFileAttributes;
                        fds[i].ftCreationTime = fdw.ftCreationTime;
                        fds[i].ftLastAccessTime = fdw.ftLastAccessTime;
                        fds[i].ftLastWriteTime = fdw.ftLastWriteTime;
                        fds[i].nFileSizeHigh = fdw.nFileSizeHigh;
                        fds[i].nFileSizeLow = fdw.nFileSizeLow;
                        fds[i].cFileName = fdw.cFileName;
                    }
                    else
                    {
                        fds[i].dwFlags = fd.dwFlags;
                        fds[i].clsid = fd.clsid;
                        fds[i].sizel = fd.sizel;
                        fds[i].pointl = fd.pointl;
                        fds[i].dwFileAttributes = fd.dwFileAttributes;
                        fds[i].ftCreationTime = fd.ftCreationTime;
                        fds[i].ftLastAccessTime = fd.ftLastAccessTime;
                        fds[i].ftLastWriteTime = fd.ftLastWriteTime;
                        fds[i].nFileSizeHigh = fd.nFileSizeHigh;
                        fds[i].nFileSizeLow = fd.nFileSizeLow;
                        fds[i].cFileName = fd.cFileName;
                    }
                    // The two layouts differ in size, so the pointer must advance by the chosen
                    // one or every entry after the first would be misread.
                    pMem = (IntPtr)((byte*)pMem + Marshal.SizeOf(t));
                }
            }
            catch
            {
                // Any marshalling failure discards partial results and yields an empty array.
                fds = new NativeMethods.FILEDESCRIPTOR[0];
            }

            // Runs after both the success and the failure path, so the lock and the medium are
            // always released once data was obtained.
            NativeMethods.GlobalUnlock(pFile);
            NativeMethods.ReleaseStgMedium(medium);
            
            return fds;
        }

        //+++++++++++++++++++++++++++++++++++++++++++

        private int CopyFileContents(NativeMethods.IOleDataObject dataObject, NativeMethods.FILEDESCRIPTOR[] files)
        {
            // Starts as E_FAIL, so an array made up only of directories returns E_FAIL.
            int hr = unchecked((int)0x80004005); // E_FAIL
            NativeMethods.STGMEDIUM fileContents = new NativeMethods.STGMEDIUM();

            if ( files.Length > 0 )
            {
                for (int i = 0; i < files.Length; ++i)
                {
                    string filename = files[i].cFileName;
                    // Directory entries are skipped; contents are requested only for files.
                    if ((files[i].dwFileAttributes & NativeMethods.FILE_ATTRIBUTE_DIRECTORY) != NativeMethods.FILE_ATTRIBUTE_DIRECTORY)
                    {
                        // i is passed as lindex, which selects the i-th descriptor's contents.
                        // With three files, the indexes are 0, 1 and 2.
                        hr = SaveToFile(dataObject, NativeMethods.ShellClipboardFormats.CFSTR_FILECONTENTS, i, filename);
                        if ( NativeMethods.Failed(hr) )
                        {
                            // Stops at the first failure; later files are not fetched.
                            break;
                        }
                    }
                }

                NativeMethods.ReleaseStgMedium(fileContents);
            }
            return hr;
        }

        //+++++++++++++++++++++++++++++++++++++++++++
        
        private int SaveToFile(
            NativeMethods.IOleDataObject pdata, 
            DataFormats.Format cfFormat, 
            int index, 
            string filename )
        {
            int hr;
            NativeMethods.FORMATETC formatetc = new NativeMethods.FORMATETC();
            NativeMethods.STGMEDIUM stgmedium = new NativeMethods.STGMEDIUM();
                
            formatetc.cfFormat = (ushort)cfFormat.Id;
            formatetc.dwAspect = NativeMethods.DVASPECT_CONTENT;
            formatetc.lindex = index;
            // Any of the three media is accepted, and the switch below acts on whichever one the
            // source actually returned.
            formatetc.tymed = NativeMethods.TYMED_HGLOBAL | NativeMethods.TYMED_ISTORAGE | NativeMethods.TYMED_ISTREAM;
                
            hr = pdata.OleGetData(formatetc, stgmedium);
            if ( NativeMethods.Failed(hr) )
            {
                // On failure nothing was obtained, so nothing is released and no event is raised.
                return hr;
            }
            try
            {
                // A medium type not listed here raises no event and returns the OleGetData result.
                switch ( stgmedium.tymed )
                {
                    case NativeMethods.TYMED_ISTREAM:
                        SaveStreamToStream(
                            filename, 
                            (NativeMethods.IStream)Marshal.GetTypedObjectForIUnknown(
                                                   stgmedium.unionmember, 
                                                   typeof(NativeMethods.IStream)));
                        break;

                    case NativeMethods.TYMED_ISTORAGE: 
                        SaveStorageToStream(
                            filename, 
                            (NativeMethods.IStorage)Marshal.GetTypedObjectForIUnknown(
                                                    stgmedium.unionmember, 
                                                    typeof(NativeMethods.IStorage)));
                        break;

                    // HGLOBAL contents are handed on as a stream over the same memory.
                    case NativeMethods.TYMED_HGLOBAL: 
                        SaveStreamToStream(
                            filename, 
                            NativeMethods.CreateStreamOnHGlobal(stgmedium.unionmember, false));
                        break;
                }
            }
            catch
            {
                // The events are raised synchronously inside this try, so an exception from a
                // subscriber becomes E_FAIL, which also ends the CopyFileContents loop.
                hr = unchecked((int)0x80004005); // E_FAIL
            }
            // Released as soon as the handler returns. For HGLOBAL the stream does not own the
            // memory, so subscribers must read the data inside the handler.
            NativeMethods.ReleaseStgMedium(stgmedium);
            return hr;
        }

        //---------------------------------------------------------------

        public event StorageDroppedHandler StorageDropped;
        public event StreamDroppedHandler StreamDropped;
        public event FilenameDroppedHandler FilenameDropped;
        
        /// <summary>
        /// Raises FilenameDropped only and writes nothing itself. It does nothing when there are no
        /// subscribers.
        /// </summary>
        public void SaveFilename(string filename)
        {
            if (this.FilenameDropped != null)
            {
                FilenameDropped(this, filename);
            }
        }

        /// <summary>
        /// Raises StreamDropped with the stream from SaveToFile. It does nothing when there are no
        /// subscribers.
        /// </summary>
        public void SaveStreamToStream(string filename, NativeMethods.IStream stream)
        {
            if (this.StreamDropped != null)
            {
                StreamDropped(this, filename, stream);
            }
        }

        /// <summary>
        /// Raises StorageDropped with the storage from SaveToFile. It does nothing when there are
        /// no subscribers.
        /// </summary>
        public void SaveStorageToStream(string filename, NativeMethods.IStorage storage)
        {
            if (this.StorageDropped != null)
            {
                StorageDropped(this, filename, storage);
            }
        }

        //+++++++++++++++++++++++++++++++++++++++++++

        private bool QueryGetFileDescriptorArray(NativeMethods.IOleDataObject dataObject)
        {
            // Uses OleQueryGetData, which only asks whether the format is available without
            // fetching it. ANSI is checked first, then wide, and either one is enough.
            NativeMethods.FORMATETC etc = new NativeMethods.FORMATETC();

            etc.cfFormat = (ushort)NativeMethods.ShellClipboardFormats.CFSTR_FILEDESCRIPTORA.Id; //Just the W/A, not both
            etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
            etc.lindex = -1;
            etc.ptd = (IntPtr)(0);
            etc.tymed = NativeMethods.TYMED_HGLOBAL;

            int hr = dataObject.OleQueryGetData(etc);
            if ( NativeMethods.Succeeded(hr) )
            {
                return true;
            }
            else
            {
                etc = new NativeMethods.FORMATETC();
                etc.cfFormat = unchecked((ushort)NativeMethods.ShellClipboardFormats.CFSTR_FILEDESCRIPTORW.Id);
                etc.dwAspect = NativeMethods.DVASPECT_CONTENT;
                etc.lindex = -1;
                etc.ptd = (IntPtr)(0);
                etc.tymed = NativeMethods.TYMED_HGLOBAL;

                hr = dataObject.OleQueryGetData(etc);
                if ( NativeMethods.Succeeded(hr) )
                {
                    return true;
                }
            }
            return false;
        }

        #endregion       
    }
}
