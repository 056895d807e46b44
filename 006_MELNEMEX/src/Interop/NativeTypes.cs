/*
 * Declares managed classes with sequential layout that mirror native structures for interop: a
 * header of one 32-bit value and four 16-bit words, a rectangle stored as four edges, and a pair
 * of 16-bit coordinates. A rectangle can be built from a System.Drawing.Rectangle, from explicit
 * edges, or from an origin and a size.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace Interop
{
    static class NativeTypes
    {
        /// <summary>
        /// Fields are laid out in declaration order, and each is marshaled as an unsigned integer
        /// of its own width, so the header is four bytes followed by four two-byte words.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)] public sealed class NativeHeader
        {
            [MarshalAs(UnmanagedType.U4)]
            public int Flags;
            [MarshalAs(UnmanagedType.U2)]
            public short FirstWord;
            [MarshalAs(UnmanagedType.U2)]
            public short SecondWord;
            [MarshalAs(UnmanagedType.U2)]
            public short ThirdWord;
            [MarshalAs(UnmanagedType.U2)]
            public short FourthWord;

            [MethodImpl(MethodImplOptions.NoInlining)]public NativeHeader()
            {
            }
        };
        /// <summary>
        /// Holds edges rather than a size, so width is Right minus Left and height is Bottom minus
        /// Top.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)] public class NativeRect
        {
            public int Left;
            
            public int Top;
            
            public int Right;
            
            public int Bottom;
        
            [MethodImpl(MethodImplOptions.NoInlining)]public NativeRect()
            {
            }
            
            /// <summary>
            /// Rectangle.Right and Rectangle.Bottom are X plus Width and Y plus Height, so
            /// Rectangle(5, 5, 10, 10) gives Left 5, Top 5, Right 15 and Bottom 15.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]public NativeRect(Rectangle r)
            {
                this.Left = r.X;
                this.Top = r.Y;
                this.Right = r.Right;
                this.Bottom = r.Bottom;
            }
        
            [MethodImpl(MethodImplOptions.NoInlining)]public NativeRect(int left, int top, int right, int bottom)
            {
                this.Left = left;
                this.Top = top;
                this.Right = right;
                this.Bottom = bottom;
            }

            /// <summary>
            /// Treats w and x as the left and top edges and y and h as width and height, so
            /// FromSize(10, 20, 30, 40) gives Left 10, Top 20, Right 40 and Bottom 60.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]public static NativeRect FromSize(int w, int x, int y, int h)
            {
                NativeRect __temp = new NativeRect(w, x, w + y, x + h);
                return __temp;
            }
        
            [MethodImpl(MethodImplOptions.NoInlining)]public override string ToString()
            {
                string __temp = "Left=" + this.Left + ",Top=" + this.Top + ",Right=" + this.Right + ",Bottom=" + this.Bottom;
                return __temp;
            }
        };
        /// <summary>
        /// Two 16-bit values, horizontal first, each marshaled as unsigned.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)] public sealed class NativeCoord
        {
            [MarshalAs(UnmanagedType.U2)]
            public short Horizontal;
            [MarshalAs(UnmanagedType.U2)]
            public short Vertical;

            [MethodImpl(MethodImplOptions.NoInlining)]public NativeCoord()
            {
            }
        };
        
    }
}
