// Stand-in for WIA (Windows Image Acquisition, a Windows COM scanner API): this machine has no scanner, so the
// device dialogs report that no WIA device is present, as WIA does on a machine without one.
using System;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3
    }

    public enum WiaImageIntent
    {
        UnspecifiedIntent = 0,
        ColorIntent = 1,
        GrayscaleIntent = 2,
        TextIntent = 4
    }

    public enum WiaImageBias
    {
        MinimizeSize = 65536,
        MaximizeQuality = 131072
    }

    public class Device
    {
        public string DeviceID { get; set; }
    }

    public class ImageFile
    {
        public string FileExtension { get; set; }

        public void SaveFile(string filename)
        {
            throw new COMException("The image holds no data.");
        }
    }

    public class CommonDialogClass
    {
        /// <summary>WIA_S_NO_DEVICE_AVAILABLE</summary>
        public const int NoDeviceAvailable = unchecked((int)0x80210015);

        public Device ShowSelectDevice(WiaDeviceType deviceType = WiaDeviceType.UnspecifiedDeviceType, bool alwaysSelectDevice = false, bool cancelError = false)
        {
            throw new COMException("No WIA device is present.", NoDeviceAvailable);
        }

        public ImageFile ShowAcquireImage(WiaDeviceType deviceType = WiaDeviceType.UnspecifiedDeviceType, WiaImageIntent intent = WiaImageIntent.UnspecifiedIntent,
            WiaImageBias bias = WiaImageBias.MaximizeQuality, string formatID = "", bool alwaysSelectDevice = false, bool useCommonUI = true, bool cancelError = false)
        {
            throw new COMException("No WIA device is present.", NoDeviceAvailable);
        }
    }
}
