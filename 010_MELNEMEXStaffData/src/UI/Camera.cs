/*
 * Wraps a Video for Windows capture window inside a WinForms control so one camera can be
 * previewed, snapshotted to a file or a Bitmap, and recorded to an AVI file. The calls go in
 * order: Open creates the child capture window, connects driver 0, reads the frame size, centres
 * the window and registers a per-frame callback; StartKinescope and StopKinescope switch recording
 * on and off; Close stops recording if needed and disconnects. The State property guards every
 * public method. The geometry worked out in Open is reused by GrabImage to crop the saved frame to
 * what the control shows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MELNEMEX.StaffData.UI
{
    #region public class Camera
    /// <summary>
    /// 视频摄像头类
    /// </summary>
    public class Camera
    {
        #region Private Members
        /// <summary>
        /// Host control; its handle becomes the parent of the capture window, and its size at
        /// construction fixes the preview area.
        /// </summary>
        private Control m_SourceCtrl = null;

        //cap window handle
        private nint m_CapHwnd = IntPtr.Zero;
        /// <summary>
        /// Parent handle for the capture window, taken from the host control.
        /// </summary>
        private nint m_CapWindow = IntPtr.Zero;

        /// <summary>
        /// Control size captured once in the constructor; resizing the control later does not
        /// change it.
        /// </summary>
        private int m_CaptureWidth;
        private int m_CaptureHeight;

        //source Image Size and Position
        private int m_SourceImageX;
        /// <summary>
        /// Offset of the camera frame inside the control; it is negative on an axis where the frame
        /// is larger than the control.
        /// </summary>
        private int m_SourceImageY;
        /// <summary>
        /// Visible part of the frame, clamped to the control size; GrabImage uses it as the output
        /// bitmap size.
        /// </summary>
        private int m_SourceImageWidth;
        private int m_SourceImageHeight;

        /// <summary>
        /// Holding the callback delegate in a field keeps it from being garbage-collected while the
        /// capture window can still call it.
        /// </summary>
        private AviCap32Helper.FrameEventHandler m_OnFrame = null;
        /// <summary>
        /// Filled by WM_CAP_GET_STATUS in Open to read the driver's frame width and height.
        /// </summary>
        private AviCap32Helper.CAPSTATUS m_Status;

        #endregion

        #region Constructor
        /// <summary>
        /// 创建Camera对象，需要参数为一个窗体控件对象
        /// </summary>
        /// <param name="ctrl">显示视频图像窗体的控件</param>
        public Camera(Control ctrl)
        {
            System.Diagnostics.Debug.Assert(ctrl != null);
            m_CapWindow = ctrl.Handle;
            m_CaptureWidth = ctrl.Width;
            m_CaptureHeight = ctrl.Height;

            m_SourceCtrl = ctrl as Control;
            this.m_Status = new AviCap32Helper.CAPSTATUS();
            this.State = CameraState.Closed;
        }
        #endregion

        #region Events
        /// <summary>
        /// 捕获图像时发生
        /// </summary>
        public event RecievedFrameEventHandler RecievedFrame;
        public event CameraConnectedEventHandler CameraConnected;

        /// <summary>
        /// 记录camera状态
        /// </summary>
        private CameraState state;
        /// <summary>
        /// State moves Closed → Opend in Open, Opend ↔ Scoping while recording, and back to Closed
        /// in Close.
        /// </summary>
        public CameraState State { get => state; set => state = value; }
        #endregion
        /// <summary>
        /// 打开摄像头
        /// </summary>
        public void Open()
        {
            if (State == CameraState.Closed)
            {
                // The capture window is created as a visible child sized to the control before the
                // driver is connected.
                m_CapHwnd = AviCap32Helper.capCreateCaptureWindowA("", AviCap32Helper.WS_VISIBLE | AviCap32Helper.WS_CHILD, 0, 0, m_CaptureWidth, m_CaptureHeight, m_CapWindow, 0);

                if (this.ConnectDriver(m_CapHwnd, 0))
                {
                    // Status must be read after the driver connects so the frame size is known.
                    AviCap32Helper.SendMessage(m_CapHwnd, AviCap32Helper.WM_CAP_GET_STATUS, AviCap32Helper.SizeOf(m_Status), ref m_Status);
                    // Example: a 320x240 control with a 640x480 camera gives X = -160 and Y =
                    // -120, so the larger frame is centred and its edges fall outside the control.
                    this.m_SourceImageX = (this.m_CaptureWidth - this.m_Status.uiImageWidth) / 2;
                    this.m_SourceImageY = (this.m_CaptureHeight - this.m_Status.uiImageHeight) / 2;

                    // In the same example the visible part is 320x240. A 160x120 camera gives X =
                    // 80 and a 160x120 visible part.
                    this.m_SourceImageWidth = Math.Min(this.m_CaptureWidth, this.m_Status.uiImageWidth);
                    this.m_SourceImageHeight = Math.Min(this.m_CaptureHeight, this.m_Status.uiImageHeight);

                    AviCap32Helper.SetWindowPos(this.m_CapHwnd, 0, this.m_SourceImageX, this.m_SourceImageY, this.m_Status.uiImageWidth, this.m_Status.uiImageHeight, 0);
                    // The rate is in milliseconds, so 50 gives about 20 preview frames per second.
                    this.SetPreviewRate(this.m_CapHwnd, 50);
                    this.SetPreview(this.m_CapHwnd, true);
                    this.m_OnFrame = new AviCap32Helper.FrameEventHandler(this.OnFrameCaptured);
                    this.SetFrameCallback(this.m_CapHwnd, this.m_OnFrame);
                    State = CameraState.Opend;
                }
                else
                {
                    throw new Exception("连接摄像头失败。");
                }
            }
        }

        /// <summary>
        /// 关闭摄像头
        /// </summary>
        public void Close()
        {
            if (State != CameraState.Closed)
            {
                // Recording is stopped first so the driver is not disconnected in the middle of a
                // sequence.
                if (State == CameraState.Scoping)
                {
                    StopKinescope();
                }

                this.DisconnectDriver(this.m_CapHwnd);
                State = CameraState.Closed;
            }
        }

        /// <summary>
        /// 抓拍图像
        /// </summary>
        /// <param name="bmpPath">图像保存路径</param>
        public void GrabImage(string bmpPath)
        {
            System.IntPtr @intPtr;
            if (State != CameraState.Closed)
            {
                intPtr = Marshal.StringToHGlobalAnsi(bmpPath);
                // WM_CAP_SAVEDIB writes the current frame to the given path as a DIB file.
                AviCap32Helper.SendMessage(this.m_CapHwnd, AviCap32Helper.WM_CAP_SAVEDIB, (short)0, intPtr.ToInt32());
            }
        }

        /// <summary>
        /// 抓拍图像
        /// </summary>
        /// <returns>返回抓拍的图像</returns>
        public Bitmap GrabImage()
        {
            Bitmap img = null;
            string filename;
            if (State == CameraState.Closed)
            {
                return null;
            }
            // GetTempFileName creates a unique empty file, which the capture window then writes
            // over.
            filename = Path.GetTempFileName();
            this.GrabImage(filename);

            if (File.Exists(filename))
            {
                // Image.FromFile keeps the file locked, so img is disposed before the file is
                // deleted.
                img = Image.FromFile(filename) as Bitmap;
            }
            else
            {
                return null;
            }


            Bitmap bitmap = new Bitmap(this.m_SourceImageWidth, this.m_SourceImageHeight);
            Graphics graph = Graphics.FromImage(bitmap);
            // Math.Min(0, offset) shifts the frame only on axes where it is larger than the
            // control. In the 640x480 example it is drawn at (-160, -120) into a 320x240 bitmap,
            // which keeps the centre. A smaller frame is drawn at 0.
            graph.DrawImage(img, new Rectangle(Math.Min(0, m_SourceImageX), Math.Min(0, m_SourceImageY), img.Width, img.Height), new Rectangle(0, 0, img.Width, img.Height), GraphicsUnit.Pixel);

            graph.Dispose();
            img.Dispose();
            File.Delete(filename);
            return bitmap;
        }

        /// <summary>
        /// 开始录像
        /// </summary>
        /// <param name="aviPath">视频路径</param>
        public void StartKinescope(string aviPath)
        {
            if (State == CameraState.Opend)
            {
                IntPtr strPtr = Marshal.StringToHGlobalAnsi(aviPath);
                // The capture file must be set before WM_CAP_SEQUENCE starts streaming into it.
                AviCap32Helper.SendMessage(this.m_CapHwnd, AviCap32Helper.WM_CAP_FILE_SET_CAPTURE_FILEA, (short)0, strPtr.ToInt32());
                AviCap32Helper.SendMessage(this.m_CapHwnd, AviCap32Helper.WM_CAP_SEQUENCE, (short)0, 0);
                State = CameraState.Scoping;
            }
        }
        /// <summary>
        /// 停止录像
        /// </summary>
        public void StopKinescope()
        {
            // Calls made while the camera is not recording are ignored, so Close can call this
            // safely.
            if (State == CameraState.Scoping)
            {
                AviCap32Helper.SendMessage(this.m_CapHwnd, AviCap32Helper.WM_CAP_STOP, (short)0, 0);
                State = CameraState.Opend;
            }
        }

        private bool ConnectDriver(nint hWnd, short index)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_DRIVER_CONNECT, index, 0);
        }

        private bool DisconnectDriver(nint hWnd)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_DRIVER_DISCONNECT, (short)0, 0);

        }

        private bool SetPreview(nint hWnd, bool preview)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_SET_PREVIEW, preview, 0);
        }

        private bool SetPreviewRate(nint hWnd, short rate)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_SET_PREVIEWRATE, rate, 0);
        }

        private bool SetFrameCallback(nint hWnd, AviCap32Helper.FrameEventHandler callBack)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_SET_CALLBACK_FRAME, (short)0, callBack);
        }

        private bool SetCaptureParam(nint hWnd, ref AviCap32Helper.BITMAPINFO bi, int length)
        {
            return AviCap32Helper.SendMessage(hWnd, AviCap32Helper.WM_CAP_SET_VIDEOFORMAT, length, ref bi);
        }

        /// <summary>
        /// Runs from the capture window for each preview frame. It copies dwBytesUsed bytes from
        /// the frame buffer into a new managed array before raising RecievedFrame, so handlers get
        /// a copy rather than the native buffer.
        /// </summary>
        private void OnFrameCaptured(nint hWnd, nint videoHeader)
        {
            AviCap32Helper.VIDEOHDR header;
            header = new AviCap32Helper.VIDEOHDR();
            header = (AviCap32Helper.VIDEOHDR)AviCap32Helper.GetStructure(videoHeader, header);
            byte[] data = new byte[header.dwBytesUsed];
            AviCap32Helper.Copy(header.lpData, data);

            if (RecievedFrame != null)
                RecievedFrame(data);
        }
    }
    #endregion

    #region public class CameraConntectedEventArgs
    /// <summary>
    /// Holds the image width and height as plain settable properties.
    /// </summary>
    public class CameraConntectedEventArgs
    {
        #region 
        private int m_ImageWidth;
        public int ImageWidth { get => m_ImageWidth; set => m_ImageWidth = value; }
        private int m_ImageHeight;
        public int ImageHeight { get => m_ImageHeight; set => m_ImageHeight = value; }
        #endregion
    }
    #endregion
}
