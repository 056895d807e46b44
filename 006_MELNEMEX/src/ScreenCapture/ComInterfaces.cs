using System;
using System.Runtime.InteropServices;
using NativeInterop2;

namespace ComInterop
{
    /// <summary>
    /// The COM interface that ScreenCapturer draws a control's view through (IViewObject, a Windows COM
    /// interface: there is no COM on this machine, so a capture fails plainly here).
    /// </summary>
    internal static class ComInterfaces
    {
        public static Guid ViewObjectIid = new Guid("0000010d-0000-0000-C000-000000000046");

        [ComImport]
        [Guid("0000010d-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IViewObject
        {
            void Draw(uint dwDrawAspect, int lindex, IntPtr pvAspect, [In] object ptd, IntPtr hdcTargetDev, IntPtr hdcDraw,
                [In] NativeStructs.NativeRect lprcBounds, [In] NativeStructs.NativeRect lprcWBounds, IntPtr pfnContinue, uint dwContinue);
        }
    }
}
