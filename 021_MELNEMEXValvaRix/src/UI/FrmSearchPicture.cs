using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.ValvaRix.BLL;
using MELNEMEX.ValvaRix.Entity;

namespace MELNEMEX.ValvaRix.UI
{
    /// <summary>
    /// 影像目录查找: the image folder and the picture suffix (AppSettings "filePath" and UIConstants.TextPictureExt),
    /// and the search that gives each case without pictures the folder or file named by its admission number.
    /// </summary>
    public class FrmSearchPicture : Form
    {
        private Label lblFolder;
        private TextBox txtFolder;
        private Button btnBrowse;
        private Label lblExt;
        private TextBox txtExt;
        private Button btnSave;
        private Button btnSearch;
        private Button btnClose;
        private ListBox lstResult;
        private AppConfig config = new AppConfig();

        public FrmSearchPicture()
        {
            InitializeComponent();
            string folders = config.Get("filePath");
            this.txtFolder.Text = folders.Split(';')[0];
            this.txtExt.Text = config.Get(UIConstants.TextPictureExt);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = this.txtFolder.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.txtFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// 保存设置: the folder and the suffix, each checked first.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckSettings())
            {
                return;
            }
            config.Set("filePath", this.txtFolder.Text.Trim());
            config.Set(UIConstants.TextPictureExt, this.txtExt.Text.Trim());
            MessageUtil.ShowTips("设置已保存");
        }

        private bool CheckSettings()
        {
            if (!Directory.Exists(this.txtFolder.Text.Trim()))
            {
                MessageUtil.ShowWarning("影像目录不存在：" + this.txtFolder.Text);
                this.txtFolder.Focus();
                return false;
            }
            if (ImageType.GetGUID(this.txtExt.Text.Trim().ToUpper()) == "")
            {
                MessageUtil.ShowWarning("图像的后缀名应为 .BMP、.JPG、.TIF、.PNG 或 .GIF");
                this.txtExt.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 查找: every case without a picture path, by its admission number under the image folder.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!CheckSettings())
            {
                return;
            }
            this.lstResult.Items.Clear();
            string folder = this.txtFolder.Text.Trim();
            string ext = this.txtExt.Text.Trim();
            int found = 0;
            Dictionary<string, PatientCaseInfo> cases = BLLFactory<PatientCase>.Instance.GetAllNoPicture();
            foreach (PatientCaseInfo info in cases.Values)
            {
                string path = FindPicture(folder, info.住院号, ext);
                if (string.IsNullOrEmpty(path))
                {
                    this.lstResult.Items.Add(string.Format("{0} {1}：没有找到影像", info.住院号, info.姓名));
                    continue;
                }
                BLLFactory<PatientCase>.Instance.UpdatePicturePath(info.姓名, info.住院号, path);
                this.lstResult.Items.Add(string.Format("{0} {1}：{2}", info.住院号, info.姓名, path));
                found++;
            }
            MessageUtil.ShowTips(string.Format("共 {0} 个病例没有影像目录，找到 {1} 个", cases.Count, found));
        }

        /// <summary>
        /// A folder whose name holds the admission number, else a picture file with the suffix whose name holds it.
        /// </summary>
        private static string FindPicture(string folder, string hospitalNo, string ext)
        {
            if (string.IsNullOrEmpty(hospitalNo))
            {
                return null;
            }
            foreach (string dir in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories))
            {
                if (Path.GetFileName(dir).IndexOf(hospitalNo, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return dir;
                }
            }
            foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
            {
                if (string.Equals(Path.GetExtension(file), ext, StringComparison.OrdinalIgnoreCase)
                    && Path.GetFileNameWithoutExtension(file).IndexOf(hospitalNo, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return file;
                }
            }
            return null;
        }

        private void InitializeComponent()
        {
            this.lblFolder = new Label();
            this.txtFolder = new TextBox();
            this.btnBrowse = new Button();
            this.lblExt = new Label();
            this.txtExt = new TextBox();
            this.btnSave = new Button();
            this.btnSearch = new Button();
            this.btnClose = new Button();
            this.lstResult = new ListBox();
            this.SuspendLayout();
            this.lblFolder.AutoSize = true;
            this.lblFolder.Location = new Point(12, 16);
            this.lblFolder.Text = "影像目录：";
            this.txtFolder.Location = new Point(100, 12);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new Size(330, 21);
            this.btnBrowse.Location = new Point(436, 10);
            this.btnBrowse.Size = new Size(60, 25);
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.lblExt.AutoSize = true;
            this.lblExt.Location = new Point(12, 48);
            this.lblExt.Text = "图像的后缀名：";
            this.txtExt.Location = new Point(100, 44);
            this.txtExt.Name = "txtExt";
            this.txtExt.Size = new Size(80, 21);
            this.btnSave.Location = new Point(190, 42);
            this.btnSave.Size = new Size(90, 25);
            this.btnSave.Text = "保存设置";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSearch.Location = new Point(290, 42);
            this.btnSearch.Size = new Size(90, 25);
            this.btnSearch.Text = "查找影像";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(421, 42);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.lstResult.Location = new Point(12, 78);
            this.lstResult.Size = new Size(484, 220);
            this.ClientSize = new Size(510, 310);
            this.Controls.AddRange(new Control[] { this.lblFolder, this.txtFolder, this.btnBrowse, this.lblExt, this.txtExt, this.btnSave, this.btnSearch, this.btnClose, this.lstResult });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSearchPicture";
            this.Text = "影像目录查找";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
