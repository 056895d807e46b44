using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.HeartPatientMis.UI.SplashScreen;

namespace MELNEMEX.HeartPatientMis.DxUI
{
    /// <summary>
    /// 启动界面: the splash shown while the main window loads, with a line for the start-up status.
    /// </summary>
    public class Frmload : Form, ISplashForm
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblStatus = new Label();

        public Frmload()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(420, 180);
            this.BackColor = Color.White;

            this.lblTitle.Text = "HeartPatientMis";
            this.lblTitle.Font = new Font(this.Font.FontFamily, 18f, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTitle.Dock = DockStyle.Fill;

            this.lblStatus.Text = "正在加载...";
            this.lblStatus.Dock = DockStyle.Bottom;
            this.lblStatus.Height = 30;
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;

            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStatus);
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            this.lblStatus.Text = NewStatusInfo;
        }
    }
}
