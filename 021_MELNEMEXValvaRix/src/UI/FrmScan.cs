using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using WIA;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 扫描: acquires one image from the scanner (WIA) into the image folder, in the picture suffix's format.
    /// </summary>
    public class FrmScan : Form
    {
        private Label lblFolder;
        private TextBox txtFolder;
        private Label lblName;
        private TextBox txtName;
        private Button btnScan;
        private Button btnClose;
        private Label lblStatus;

        public FrmScan()
        {
            InitializeComponent();
            AppConfig config = new AppConfig();
            this.txtFolder.Text = config.Get("filePath").Split(';')[0];
            this.ext = config.Get(UIConstants.TextPictureExt);
        }

        private string ext;

        private void btnScan_Click(object sender, EventArgs e)
        {
            string folder = this.txtFolder.Text.Trim();
            string name = this.txtName.Text.Trim();
            if (!Directory.Exists(folder))
            {
                MessageUtil.ShowWarning("影像目录不存在：" + folder);
                this.txtFolder.Focus();
                return;
            }
            if (name.Length == 0)
            {
                MessageUtil.ShowTips("请输入文件名（如住院号）");
                this.txtName.Focus();
                return;
            }
            string formatId = ImageType.GetGUID((ext ?? "").ToUpper());
            if (formatId == "")
            {
                MessageUtil.ShowWarning("图像的后缀名设置不正确：" + ext);
                return;
            }

            try
            {
                CommonDialogClass dialog = new CommonDialogClass();
                ImageFile image = dialog.ShowAcquireImage(WiaDeviceType.ScannerDeviceType, WiaImageIntent.ColorIntent, WiaImageBias.MaximizeQuality, formatId, true, true, false);
                if (image == null)
                {
                    return;
                }
                string file = Path.Combine(folder, name + ext);
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                image.SaveFile(file);
                this.lblStatus.Text = "已保存：" + file;
            }
            catch (COMException ex)
            {
                LogTextHelper.Error(ex);
                this.lblStatus.Text = "扫描失败";
                MessageUtil.ShowWarning("没有找到扫描仪：" + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lblFolder = new Label();
            this.txtFolder = new TextBox();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.btnScan = new Button();
            this.btnClose = new Button();
            this.lblStatus = new Label();
            this.SuspendLayout();
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new Point(12, 16);
            this.lblFolder.Text = "影像目录：";
            this.txtFolder.Location = new Point(90, 12);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new Size(300, 21);
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(12, 48);
            this.lblName.Text = "文件名：";
            this.txtName.Location = new Point(90, 44);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(160, 21);
            this.btnScan.Location = new Point(260, 42);
            this.btnScan.Size = new Size(130, 25);
            this.btnScan.Text = "开始扫描";
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(315, 74);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new Point(12, 80);
            this.ClientSize = new Size(404, 108);
            this.Controls.AddRange(new Control[] { this.lblFolder, this.txtFolder, this.lblName, this.txtName, this.btnScan, this.btnClose, this.lblStatus });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScan";
            this.Text = "扫描";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
