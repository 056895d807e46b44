using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.SplashScreen
{
    /// <summary>
    /// 启动画面：程序名称和启动状态
    /// </summary>
    public class frmSplash : Form, ISplashForm
    {
        private Label lblTitle;
        private Label lblStatusInfo;

        public frmSplash()
        {
            this.lblTitle = new Label();
            this.lblStatusInfo = new Label();
            this.SuspendLayout();
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("SimSun", 18F, FontStyle.Bold);
            this.lblTitle.Text = "客房管理系统";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatusInfo.Dock = DockStyle.Bottom;
            this.lblStatusInfo.Height = 24;
            this.lblStatusInfo.Text = "正在启动...";
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStatusInfo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void SetStatusInfo(string NewStatusInfo)
        {
            this.lblStatusInfo.Text = NewStatusInfo;
        }
    }
}
