using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.StaffData.UI
{
    /// <summary>
    /// 查看大图: shows the portrait at full size; a click or Esc closes it.
    /// </summary>
    public class PortraitScanForm : Form
    {
        public PictureBox pictureBox;

        public PortraitScanForm()
        {
            this.pictureBox = new PictureBox();
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.Click += delegate { this.Close(); };
            this.Controls.Add(this.pictureBox);
            this.Text = "查看大图";
            this.ClientSize = new Size(480, 640);
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyPreview = true;
            this.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) this.Close(); };
        }
    }
}
