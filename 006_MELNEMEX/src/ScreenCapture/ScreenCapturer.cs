using System;
using System.Drawing;
using System.Runtime.InteropServices;
using ComInterop;
using NativeInterop2;
namespace ScreenCapture
{
    internal class ScreenCapturer
    {
        public System.Drawing.Bitmap Capture(object source, Rectangle bounds)
        {
            // Null or non-COM sources return null instead of throwing, because drawing needs the
            // view interface that only a COM object can expose.
            if (source == null)
            {
                return null;
            }
            if (!Marshal.IsComObject(source))
            {
                return null;
            }
            IntPtr intPtr = IntPtr.Zero;
            // The bitmap takes its size from bounds, and Bitmap throws on zero or negative sizes.
            // Bounds is also the drawing rectangle, so a non-zero X or Y shifts the drawing inside
            // the bitmap.
            Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            IntPtr unknown = Marshal.GetIUnknownForObject(source);
            Marshal.QueryInterface(unknown, ref ComInterfaces.ViewObjectIid, out intPtr);
            Marshal.Release(unknown);
            try
            {
                var viewObject = Marshal.GetTypedObjectForIUnknown(intPtr, typeof(ComInterfaces.IViewObject)) as ComInterfaces.IViewObject;
                // The first two arguments ask for the whole content aspect, not one part of it.
                viewObject.Draw(1, -1, IntPtr.Zero, null, IntPtr.Zero, graphics.GetHdc(), new NativeStructs.NativeRect(bounds), null, IntPtr.Zero, 0);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }
            finally
            {
                if (intPtr != IntPtr.Zero)
                {
                    Marshal.Release(intPtr);
                }
            }
            graphics.Dispose();
            return bitmap;
        }
    }
}
