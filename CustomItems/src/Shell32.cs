/*
 * Gets a file type's small or large shell icon from a file name through shell32 and hands back a
 * managed Icon. Each getter fills a native SHFILEINFO and copies the returned icon handle into an
 * Icon. It then destroys the native handle, so only the copy survives. The private constructor
 * leaves the class usable only through its static methods.
 */
using System.Runtime.InteropServices;
using System.Drawing;

namespace CustomItems
{
    public class Shell32
    {
        /// <summary>
        /// Field order and the fixed string lengths must match the native structure, because its
        /// marshalled size is passed to SHGetFileInfo as cbFileInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct SHFILEINFO
        {
            public System.IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };

        internal const uint SHGFI_ICON = 0x000000100;     // get icon
        internal const uint SHGFI_LARGEICON = 0x000000000;     // get large icon
        internal const uint SHGFI_SMALLICON = 0x000000001;     // get small icon

        /// <summary>
        /// With this flag the shell goes by the name and the given attributes rather than opening
        /// the file, so the file need not exist.
        /// </summary>
        internal const int SHGFI_USEFILEATTRIBUTES = 0x000000010;

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        internal static extern System.IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern int DestroyIcon(System.IntPtr hIcon);

        public static Icon GetSmallIcon(string fileName)
        {
            SHFILEINFO shinfo = new SHFILEINFO();

            SHGetFileInfo(fileName, 0, ref shinfo,
                          (uint)Marshal.SizeOf(shinfo),
                          SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);

            // Icon.FromHandle does not own the handle, so a clone is taken first; the clone stays
            // valid after the native icon is destroyed on the next line.
            Icon icon = (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
            // The caller owns the returned Icon and should dispose it.
            DestroyIcon(shinfo.hIcon);
            return icon;
        }

        public static Icon GetLargeIcon(string fileName)
        {
            SHFILEINFO shinfo = new SHFILEINFO();

            // SHGFI_LARGEICON is zero, so this call differs from GetSmallIcon only by leaving out
            // SHGFI_SMALLICON.
            SHGetFileInfo(fileName, 0, ref shinfo,
                          (uint)Marshal.SizeOf(shinfo),
                          SHGFI_ICON | SHGFI_LARGEICON | SHGFI_USEFILEATTRIBUTES);

            Icon icon = (Icon)Icon.FromHandle(shinfo.hIcon).Clone();
            DestroyIcon(shinfo.hIcon);
            return icon;
        }

        private Shell32() { }
    }
}
