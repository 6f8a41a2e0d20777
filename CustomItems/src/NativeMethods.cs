/*
 * Declares the Win32 and OLE interop needed to read files dropped from the shell. An
 * IOleDataObject is asked for a format described by a FORMATETC and fills a STGMEDIUM, whose tymed
 * says whether unionmember is an HGLOBAL, an IStream or an IStorage. An HGLOBAL is read between
 * GlobalLock and GlobalUnlock, for example a file group descriptor count followed by its
 * descriptors, or a drop handle for DragQueryFile. The caller owns each filled medium and frees it
 * with ReleaseStgMedium.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace CustomItems
{
    public static partial class NativeMethods
    {
        // HRESULT, aspect, medium type and file attribute values.
        public const int S_OK = 0;
        public const int DVASPECT_CONTENT = 1;
        /// <summary>
        /// TYMED values are bit flags: OR them into FORMATETC.tymed to accept several media, and
        /// STGMEDIUM.tymed then names the single one returned.
        /// </summary>
        public const int TYMED_HGLOBAL = 1;
        public const int TYMED_ISTREAM = 4;
        public const int TYMED_ISTORAGE = 8;
        /// <summary>
        /// Bit in dwFileAttributes; test it with &amp;, since other attribute bits may be set too.
        /// </summary>
        public const uint FILE_ATTRIBUTE_DIRECTORY = 0x10;

        /// <summary>
        /// An HRESULT fails only when its sign bit is set, so S_FALSE (1) counts as success, and
        /// 0x80004005 read as an int is negative, which is a failure.
        /// </summary>
        public static bool Succeeded(int hr)
        {
            return hr >= 0;
        }

        public static bool Failed(int hr)
        {
            return hr < 0;
        }

        // Registered shell clipboard formats.
        public static class ShellClipboardFormats
        {
            /// <summary>
            /// GetFormat registers the name if needed and returns its clipboard id;
            /// FORMATETC.cfFormat is a ushort, so the Id must be cast.
            /// </summary>
            public static readonly DataFormats.Format CFSTR_FILEDESCRIPTORA = DataFormats.GetFormat("FileGroupDescriptor");
            public static readonly DataFormats.Format CFSTR_FILEDESCRIPTORW = DataFormats.GetFormat("FileGroupDescriptorW");
            public static readonly DataFormats.Format CFSTR_FILECONTENTS = DataFormats.GetFormat("FileContents");
            public static readonly DataFormats.Format CFSTR_FILENAMEW = DataFormats.GetFormat("FileNameW");
        }

        // OLE data transfer structures.
        [StructLayout(LayoutKind.Sequential)]
        public class FORMATETC
        {
            public ushort cfFormat;
            public IntPtr ptd;
            public int dwAspect;
            /// <summary>
            /// -1 asks for all the data; for FileContents it is the index of the file within the
            /// group descriptor.
            /// </summary>
            public int lindex;
            public int tymed;
        }

        /// <summary>
        /// A class rather than a struct, so it is passed by reference and matches the pointer that
        /// the OLE methods expect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class STGMEDIUM
        {
            public int tymed;
            /// <summary>
            /// Holds an HGLOBAL, an IStream pointer or an IStorage pointer, according to tymed.
            /// </summary>
            public IntPtr unionmember;
            /// <summary>
            /// When this is not zero, ReleaseStgMedium releases this object instead of freeing the
            /// medium itself.
            /// </summary>
            public IntPtr pUnkForRelease;
        }

        // Shell file descriptors (only the count of FILEGROUPDESCRIPTOR is mapped; the items follow it).
        [StructLayout(LayoutKind.Sequential)]
        public struct SIZEL
        {
            public int cx;
            public int cy;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINTL
        {
            public int x;
            public int y;
        }

        /// <summary>
        /// The ANSI form is smaller than the Unicode one because its 260 name characters take one
        /// byte each, so an array of descriptors has to be stepped by the size of the form actually
        /// received.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct FILEDESCRIPTORA
        {
            public uint dwFlags;
            public Guid clsid;
            public SIZEL sizel;
            public POINTL pointl;
            public uint dwFileAttributes;
            public ComTypes.FILETIME ftCreationTime;
            public ComTypes.FILETIME ftLastAccessTime;
            public ComTypes.FILETIME ftLastWriteTime;
            /// <summary>
            /// The file size is split across two fields: ((ulong)nFileSizeHigh &lt;&lt; 32) |
            /// nFileSizeLow, so high 1 and low 0 give 4294967296 bytes.
            /// </summary>
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct FILEDESCRIPTORW
        {
            public uint dwFlags;
            public Guid clsid;
            public SIZEL sizel;
            public POINTL pointl;
            public uint dwFileAttributes;
            public ComTypes.FILETIME ftCreationTime;
            public ComTypes.FILETIME ftLastAccessTime;
            public ComTypes.FILETIME ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;
        }

        /// <summary>
        /// Carries the same fields without layout attributes, so either the ANSI or the Unicode
        /// descriptor can be copied into one managed type.
        /// </summary>
        public class FILEDESCRIPTOR
        {
            public uint dwFlags;
            public Guid clsid;
            public SIZEL sizel;
            public POINTL pointl;
            public uint dwFileAttributes;
            public ComTypes.FILETIME ftCreationTime;
            public ComTypes.FILETIME ftLastAccessTime;
            public ComTypes.FILETIME ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            public string cFileName;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct FILEGROUPDESCRIPTORW
        {
            /// <summary>
            /// The descriptors follow this count directly in memory, so the first starts at offset
            /// 4 and the next at 4 plus Marshal.SizeOf of FILEDESCRIPTORW.
            /// </summary>
            public uint cItems;
        }

        // COM interfaces (IDropTarget, IDataObject up to QueryGetData, IStream, IStorage).
        [ComImport, Guid("00000122-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IOleDropTarget
        {
            /// <summary>
            /// PreserveSig returns the HRESULT as an int instead of throwing. The point pt is a
            /// POINTL packed into 64 bits, x in the low half and y in the high half, so x 10 and y
            /// 20 give (20L &lt;&lt; 32) | 10.
            /// </summary>
            [PreserveSig]
            int OleDragEnter([In, MarshalAs(UnmanagedType.Interface)] object pDataObj, [In, MarshalAs(UnmanagedType.U4)] int grfKeyState, [In, MarshalAs(UnmanagedType.U8)] long pt, [In, Out] ref int pdwEffect);
            [PreserveSig]
            int OleDragOver([In, MarshalAs(UnmanagedType.U4)] int grfKeyState, [In, MarshalAs(UnmanagedType.U8)] long pt, [In, Out] ref int pdwEffect);
            [PreserveSig]
            int OleDragLeave();
            [PreserveSig]
            int OleDrop([In, MarshalAs(UnmanagedType.Interface)] object pDataObj, [In, MarshalAs(UnmanagedType.U4)] int grfKeyState, [In, MarshalAs(UnmanagedType.U8)] long pt, [In, Out] ref int pdwEffect);
        }

        /// <summary>
        /// Calls go through the vtable by position, so these methods must stay in IDataObject
        /// order; only these first three may be called.
        /// </summary>
        [ComImport, Guid("0000010E-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IOleDataObject
        {
            [PreserveSig]
            int OleGetData([In] FORMATETC pFormatetc, [Out] STGMEDIUM pMedium);
            [PreserveSig]
            int OleGetDataHere([In] FORMATETC pFormatetc, [In, Out] STGMEDIUM pMedium);
            /// <summary>
            /// Returns S_OK when the object can supply the format, without producing any data.
            /// </summary>
            [PreserveSig]
            int OleQueryGetData([In] FORMATETC pFormatetc);
        }

        /// <summary>
        /// Without PreserveSig, failed HRESULTs become exceptions. Pass IntPtr.Zero for pcbRead
        /// when the count isn't needed.
        /// </summary>
        [ComImport, Guid("0000000C-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStream
        {
            void Read([Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, IntPtr pcbRead);
            void Write([In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] pv, int cb, IntPtr pcbWritten);
            void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition);
            void SetSize(long libNewSize);
            void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten);
            void Commit(int grfCommitFlags);
            void Revert();
            void LockRegion(long libOffset, long cb, int dwLockType);
            void UnlockRegion(long libOffset, long cb, int dwLockType);
            void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag);
            void Clone(out IStream ppstm);
        }

        /// <summary>
        /// Declared in full, because its methods are called through the vtable by position.
        /// </summary>
        [ComImport, Guid("0000000B-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IStorage
        {
            IStream CreateStream([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, int grfMode, int reserved1, int reserved2);
            IStream OpenStream([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr reserved1, int grfMode, int reserved2);
            IStorage CreateStorage([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, int grfMode, int reserved1, int reserved2);
            IStorage OpenStorage([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, int grfMode, IntPtr snbExclude, int reserved);
            void CopyTo(int ciidExclude, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] Guid[] rgiidExclude, IntPtr snbExclude, IStorage pstgDest);
            void MoveElementTo([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgDest, [In, MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName, int grfFlags);
            void Commit(int grfCommitFlags);
            void Revert();
            void EnumElements(int reserved1, IntPtr reserved2, int reserved3, [MarshalAs(UnmanagedType.Interface)] out object ppenum);
            void DestroyElement([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName);
            void RenameElement([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsOldName, [In, MarshalAs(UnmanagedType.LPWStr)] string pwcsNewName);
            void SetElementTimes([In, MarshalAs(UnmanagedType.LPWStr)] string pwcsName, [In] ref ComTypes.FILETIME pctime, [In] ref ComTypes.FILETIME patime, [In] ref ComTypes.FILETIME pmtime);
            void SetClass([In] ref Guid clsid);
            void SetStateBits(int grfStateBits, int grfMask);
            void Stat(out ComTypes.STATSTG pstatstg, int grfStatFlag);
        }

        // kernel32 / shell32 / ole32 imports.
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GlobalLock(HandleRef hMem);

        /// <summary>
        /// Each GlobalLock must be matched by one GlobalUnlock, and the locked pointer is only
        /// valid between them.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GlobalUnlock(HandleRef hMem);

        /// <summary>
        /// Passing iFile 0xFFFFFFFF returns the number of files. A null buffer returns the name
        /// length without its terminator, so the buffer needs that length plus one.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern uint DragQueryFile(IntPtr hDrop, uint iFile, StringBuilder lpszFile, int cch);

        /// <summary>
        /// Frees the memory, stream or storage according to tymed, or releases pUnkForRelease.
        /// </summary>
        [DllImport("ole32.dll", ExactSpelling = true)]
        public static extern void ReleaseStgMedium(STGMEDIUM pmedium);

        /// <summary>
        /// With PreserveSig false, a failure throws and the out stream comes back as the return
        /// value. When fDeleteOnRelease is true, hGlobal is freed once the stream is released;
        /// IntPtr.Zero makes the call allocate new memory.
        /// </summary>
        [DllImport("ole32.dll", ExactSpelling = true, PreserveSig = false)]
        public static extern IStream CreateStreamOnHGlobal(IntPtr hGlobal, [MarshalAs(UnmanagedType.Bool)] bool fDeleteOnRelease);
    }
}
