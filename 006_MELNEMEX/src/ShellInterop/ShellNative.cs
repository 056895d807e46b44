/*
 * Declares the bit flags, the import and the sequential-layout structures for calling the Windows
 * shell function SHGetFileInfo. A caller ORs flag constants into the last argument and passes a
 * FileInfo by reference, and the call fills in the fields those flags request. The other
 * structures are layout declarations that the import does not take.
 */
namespace ShellInterop
{
        using System;
        using System.Runtime.CompilerServices;
        using System.Runtime.InteropServices;

        internal class ShellNative
        {
                public const uint SmallIcon = 1;
                public const uint OpenIcon = 2;
                public const uint ShellIconSize = 4;
                public const uint Pidl = 8;
                public const uint UseFileAttributes = 0x10;
                public const uint AddOverlays = 0x20;
                public const uint OverlayIndex = 0x40;
                /// <summary>
                /// 0x50 is the OR of OverlayIndex (0x40) and UseFileAttributes (0x10), so it sets
                /// both bits at once.
                /// </summary>
                public const uint IconFlagsCombined = 0x50;
                public const uint AttributeNormal = 0x80;
                public const uint IconLocation = 0x1000;
                public const uint ExeType = 0x2000;
                public const uint SysIconIndex = 0x4000;
                public const uint LinkOverlay = 0x8000;
                public const uint Icon = 0x100;
                public const uint DisplayName = 0x200;
                public const uint TypeName = 0x400;
                public const uint Attributes = 0x800;
                /// <summary>
                /// This block repeats earlier values under second names, so for example
                /// IconLocation and IconLocationFlag set the same 0x1000 bit and are
                /// interchangeable.
                /// </summary>
                public const uint IconLocationFlag = 0x1000;
                public const uint ExeTypeFlag = 0x2000;
                public const uint SysIconIndexFlag = 0x4000;
                public const uint LinkOverlayFlag = 0x8000;
                public const uint SelectedFlag = 0x10000;
                public const uint AttributeSpecified = 0x20000;
                /// <summary>
                /// Zero adds no bit when ORed, so a large icon comes from leaving the SmallIconSize
                /// bit clear.
                /// </summary>
                public const uint LargeIconFlag = 0;
                public const uint SmallIconSize = 1;
                public const uint OpenIconFlag = 2;
                public const uint ShellIconSizeFlag = 4;
                public const uint PidlFlag = 8;
                public const uint UseFileAttributesFlag = 0x10;
                public const uint AddOverlaysFlag = 0x20;
                public const uint OverlayIndexFlag = 0x40;
                public const uint FileAttributesMask = 0x10;
                public const uint FileAttributeNormal = 0x80;

                /// <summary>
                /// No CharSet is given, so strings marshal as ANSI and the runtime binds the ANSI
                /// export. p3 must be the unmanaged size of FileInfo, for example
                /// Marshal.SizeOf(typeof(FileInfo)), and p4 carries the ORed flags.
                /// </summary>
                [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
                public static extern IntPtr GetFileInfo(string p0, uint p1, ref FileInfo p2, uint p3, uint p4);

                [MethodImpl(MethodImplOptions.NoInlining)]
                public ShellNative()
                {
                }

                [StructLayout(LayoutKind.Sequential)]
                public struct BlockHolder
                {
                        public ShellNative.DataBlock Block;
                }

                /// <summary>
                /// Field order and the fixed string lengths of 260 and 80 characters mirror the
                /// shell's file info record, so reordering or resizing a field shifts every later
                /// field. When the Icon flag is requested, the caller owns the returned Icon handle
                /// and must release it with DestroyIcon.
                /// </summary>
                [StructLayout(LayoutKind.Sequential)]
                public struct FileInfo
                {
                        public IntPtr Icon;
                        public int IconIndex;
                        public uint Attributes;
                        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=260)]
                        public string DisplayName;
                        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
                        public string TypeName;
                }

                [StructLayout(LayoutKind.Sequential)]
                public struct StartupInfo
                {
                        public IntPtr FirstHandle;
                        public IntPtr SecondHandle;
                        public IntPtr ThirdHandle;
                        /// <summary>
                        /// Marshalled as a pointer to a separate string, not as inline characters.
                        /// </summary>
                        [MarshalAs(UnmanagedType.LPTStr)]
                        public string Text;
                        public uint Flags;
                        public IntPtr ExtraHandle;
                        public int Count;
                        public IntPtr LastHandle;
                }

                [StructLayout(LayoutKind.Sequential)]
                public struct DataBlock
                {
                        public ushort Length;
                        [MarshalAs(UnmanagedType.LPArray)]
                        public byte[] Data;
                }
        }
}
