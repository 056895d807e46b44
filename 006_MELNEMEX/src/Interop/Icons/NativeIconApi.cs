/*
 * Exposes the Win32 DestroyIcon function from User32.dll, which frees a native icon handle.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Interop.Icons
{
    class NativeIconApi
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public NativeIconApi( )
        {
        }

        /// <summary>
        /// Returns nonzero on success and zero on failure.
        /// </summary>
        [DllImport( "User32.dll", EntryPoint = "DestroyIcon" )]
        public static extern int DestroyIcon( IntPtr handle );
    }
}
