using System;
using System.Drawing;
using System.Runtime.InteropServices;
namespace NativeInterop2
{
    internal static class NativeStructs
    {
        /// <summary>
        /// This is a class, so it is passed to native calls by reference, like a RECT pointer.
        /// Field order must stay Left, Top, Right, Bottom.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class NativeRect
        {
            public int Left;
            public int Top;
            /// <summary>
            /// Right and Bottom are edge coordinates, not width and height.
            /// </summary>
            public int Right;
            public int Bottom;
            public NativeRect()
            {
            }
            public NativeRect(Rectangle rectangle)
            {
                Left = rectangle.X;
                Top = rectangle.Y;
                Right = rectangle.Right;
                Bottom = rectangle.Bottom;
            }
            public NativeRect(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }
            /// <summary>
            /// For example, (10, 20, 100, 50) gives Right 110 and Bottom 70. The additions are
            /// unchecked, so large values wrap around.
            /// </summary>
            public static NativeRect FromLocationAndSize(int x, int y, int width, int height)
            {
                return new NativeRect(x, y, x + width, y + height);
            }
            public override string ToString()
            {
                object[] array = new object[8];
                array[0] = NativeInterop.NativeLoader.ReadEncryptedString(9232);
                array[1] = Left;
                array[2] = NativeInterop.NativeLoader.ReadEncryptedString(9250);
                array[3] = Top;
                array[4] = NativeInterop.NativeLoader.ReadEncryptedString(9264);
                array[5] = Right;
                array[6] = NativeInterop.NativeLoader.ReadEncryptedString(9286);
                array[7] = Bottom;
                return string.Concat(array);
            }
        }
        /// <summary>
        /// The sequential field order sets the native layout, so fields must not be reordered. Each
        /// field is marshalled as unsigned, so a native value above the signed range reads back as
        /// negative.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public sealed class HeaderBlock
        {
            [MarshalAs(UnmanagedType.U4)]
            public int Flags;
            [MarshalAs(UnmanagedType.U2)]
            public short Kind;
            [MarshalAs(UnmanagedType.U2)]
            public short Level;
            [MarshalAs(UnmanagedType.U2)]
            public short Reserved;
            [MarshalAs(UnmanagedType.U2)]
            public short Code;
            public HeaderBlock()
            {
            }
        }
        /// <summary>
        /// Width and Height are 16-bit unsigned natively, so values above 32767 appear negative
        /// here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public sealed class NativeSize
        {
            [MarshalAs(UnmanagedType.U2)]
            public short Width;
            [MarshalAs(UnmanagedType.U2)]
            public short Height;
            public NativeSize()
            {
            }
        }
    }
}
