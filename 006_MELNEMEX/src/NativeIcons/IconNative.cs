/*
 * Declares the Win32 DestroyIcon call for releasing an icon handle; a nonzero result means
 * success.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeIcons
{
	internal class IconNative
	{
		[DllImport("User32.dll", EntryPoint = "DestroyIcon", SetLastError = false)]
		public static extern int DestroyIcon(IntPtr hIcon);
	}
}
