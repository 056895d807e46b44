/*
 * Declares the shell32 SHGetFileInfo import along with attribute and flag constants and
 * sequential-layout structs for marshaling. A caller passes a ShellFileInfo by reference to
 * SHGetFileInfo, which fills it in; uFlags selects the returned fields. The class keeps no state.
 */
using System;
using System.Runtime.InteropServices;
 
namespace ShellIcons
{
#pragma warning disable 612, 618
    internal class ShellApi
    {
        #region shellAPI

        /// <summary>
        /// Writes its results into psfi, so cbFileInfo should be the marshaled size of
        /// ShellFileInfo. No CharSet is set, so pszPath and the struct's ByValTStr fields marshal
        /// as ANSI.
        /// </summary>
        [ DllImport("shell32.dll", EntryPoint = "SHGetFileInfo" )]
        public static extern IntPtr SHGetFileInfo (
            string pszPath,
            UInt32 dwFileAttributes,
            ref ShellFileInfo psfi,
            UInt32 cbFileInfo,
            UInt32 uFlags
        );
        
        /// <summary>
        /// The first seven values match the Win32 FILE_ATTRIBUTE bits and can be OR-ed together
        /// into dwFileAttributes.
        /// </summary>
        public const UInt32 FileAttributeReadOnly = 0x1 ;
        public const UInt32 FileAttributeHidden = 0x2 ;
        public const UInt32 FileAttributeSystem = 0x4 ;
        public const UInt32 FileAttributeVolume = 0x8 ;
        public const UInt32 FileAttributeDirectory = 0x10 ;
        public const UInt32 FileAttributeArchive = 0x20 ;
        public const UInt32 FileAttributeDevice = 0x40 ;
        /// <summary>
        /// This is decimal 80 (0x50). It is not equal to FileAttributeNormal on the next line,
        /// which is 0x80, decimal 128.
        /// </summary>
        public const UInt32 CombinedFlags80 = 80 ;
        public const UInt32 FileAttributeNormal = 0x000000080 ;
        public const UInt32 FlagBit4096 = 0x000001000 ;
        public const UInt32 FlagBit8192 = 0x000002000 ;
        public const UInt32 FlagBit16384 = 0x000004000 ;
        public const UInt32 FlagBit32768 = 0x000008000 ;
        public const UInt32 FlagBit256 = 0x000000100 ;
        public const UInt32 FlagBit512 = 0x000000200 ;
        public const UInt32 FlagBit1024 = 0x000000400 ;
        public const UInt32 FlagBit2048 = 0x000000800 ;
        /// <summary>
        /// These four repeat the values of FlagBit4096 through FlagBit32768, so either name gives
        /// the same bit.
        /// </summary>
        public const UInt32 FlagBit4096Second = 0x000001000 ;
        public const UInt32 FlagBit8192Second = 0x000002000 ;
        public const UInt32 FlagBit16384Second = 0x000004000 ;
        public const UInt32 FlagBit32768Second = 0x000008000 ;
        public const UInt32 FlagBit65536 = 0x000010000 ; 
        public const UInt32 FlagBit131072 = 0x000020000 ;
        public const UInt32 FlagNone = 0x00000000;
        public const UInt32 OptionBit1 = 0x00000001;
        public const UInt32 OptionBit2 = 0x00000002; 
        public const UInt32 OptionBit4 = 0x00000004; 
        public const UInt32 OptionBit8 = 0x00000008; 
        public const UInt32 OptionBit16 = 0x00000010; 
        public const UInt32 OptionBit32 = 0x00000020; 
        public const UInt32 OptionBit64 = 0x00000040; 
        public const UInt32 OptionBit16Second = 0x00000010; 
        public const UInt32 OptionBit128 = 0x00000080; 

        /// <summary>
        /// Field order and sizes follow the native SHFILEINFO layout. Reordering fields or changing
        /// a fixed length would shift every later field that native code writes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ShellFileInfo
        {
            public IntPtr IconHandle;
            public Int32 IconIndex;
            public UInt32 Attributes;
        
            /// <summary>
            /// Marshaled as an inline array of 260 characters rather than a pointer, which keeps
            /// the struct's size fixed.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
        
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
        }
        

        #endregion shellAPI
 
        /// <summary>
        /// A 16-bit field followed by a byte array, laid out in declaration order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct PackedBuffer
        {
            public UInt16 Flags;
            [MarshalAs(UnmanagedType.LPArray)] public Byte[] Data;
        }

        /// <summary>
        /// PackedBuffer is its only field, so both structs share the same layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BufferHolder
        {
            public PackedBuffer Buffer;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct ShellMessageInfo
        {
            public IntPtr Window;
            public IntPtr Command;
            public IntPtr Parent;
            
            /// <summary>
            /// Marshaled as a pointer to a string, so the struct holds an address rather than the
            /// characters.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr)]
            public string Title;
            
            public UInt32 Result;
            public IntPtr Tag;
            public Int32 Code;
            public IntPtr Extra;
        }
    }
}
