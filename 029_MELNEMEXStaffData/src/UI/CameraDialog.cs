// Stand-in for the camera capture dialog (the capture device is not on this machine).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// Stand-in for the camera dialog (it replaces the capture device, which this machine does not have):
    /// it says that no camera is connected and gives no photo; OK is not offered, so the portrait keeps
    /// its picture.
    /// </summary>
    public class CameraDialog : Form
    {
        /// <summary>The photo taken; none without a camera.</summary>
        public Image Photo { get; private set; }

        public CameraDialog()
        {
            Label message = new Label();
            message.Text = "未检测到摄像头设备。";
            message.Dock = DockStyle.Fill;
            message.TextAlign = ContentAlignment.MiddleCenter;
            Button close = new Button();
            close.Text = "关闭";
            close.Dock = DockStyle.Bottom;
            close.DialogResult = DialogResult.Cancel;
            this.Controls.Add(message);
            this.Controls.Add(close);
            this.CancelButton = close;
            this.Text = "摄像头拍照";
            this.ClientSize = new Size(320, 140);
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
