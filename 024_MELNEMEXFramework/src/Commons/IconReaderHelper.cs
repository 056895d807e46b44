using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MELNEMEX.Framework.Commons
{
    /// <summary>
    /// 文件图标: the shell's icon for a file extension (Windows); where there is no Windows shell, the
    /// application icon at the asked size.
    /// </summary>
    public static partial class IconReaderHelper
    {
        public static Icon ExtractIconForExtension(string extension, bool large)
        {
            try
            {
                SHFILEINFO info = new SHFILEINFO();
                string name = "file" + (string.IsNullOrEmpty(extension) ? "" : (extension.StartsWith(".") ? extension : "." + extension));
                uint flags = SHGFI_ICON | SHGFI_USEFILEATTRIBUTES | (large ? SHGFI_LARGEICON : SHGFI_SMALLICON);
                if (SHGetFileInfo(name, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags) != IntPtr.Zero && info.hIcon != IntPtr.Zero)
                {
                    Icon icon = (Icon)Icon.FromHandle(info.hIcon).Clone();
                    DestroyIcon(info.hIcon);
                    return icon;
                }
            }
            catch (Exception ex)
            {
                if (!(ex is DllNotFoundException || ex is EntryPointNotFoundException))
                    throw;
            }
            return new Icon(SystemIcons.Application, large ? new Size(32, 32) : new Size(16, 16));
        }

        private const uint SHGFI_ICON = 0x100;
        private const uint SHGFI_LARGEICON = 0x0;
        private const uint SHGFI_SMALLICON = 0x1;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x10;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x80;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);
    }
}
