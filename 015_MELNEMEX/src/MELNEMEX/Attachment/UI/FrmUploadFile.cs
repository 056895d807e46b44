using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 上传附件: picks files and uploads them into the group (AttachmentGUID) of the owner, under the directory;
    /// OnDataSaved tells the opener to reload its list.
    /// </summary>
    public partial class FrmUploadFile : BaseForm
    {
        public string UserId = "";
        public string OwerId = "";
        public string AttachmentDirectory = "";
        public string AttachmentGUID = "";

        private ListBox lstFiles;
        private Button btnBrowse;
        private Button btnUpload;
        private Button btnCancel;

        public FrmUploadFile()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Multiselect = true;
                dialog.Title = "选择要上传的文件";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string file in dialog.FileNames)
                    {
                        if (!lstFiles.Items.Contains(file))
                            lstFiles.Items.Add(file);
                    }
                }
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                MessageUtil.ShowTips("请选择要上传的文件");
                return;
            }
            int uploaded = 0;
            foreach (string file in lstFiles.Items)
            {
                FileUploadInfo info = new FileUploadInfo();
                info.FileName = Path.GetFileName(file);
                info.FileExtend = Path.GetExtension(file).ToLowerInvariant();
                info.FileData = File.ReadAllBytes(file);
                info.Category = AttachmentDirectory;
                info.Owner_ID = OwerId;
                info.Editor = UserId;
                info.AttachmentGUID = AttachmentGUID;
                info.AddTime = DateTime.Now;
                CommonResult result = BLLFactory<FileUpload>.Instance.Upload(info);
                if (result.Success)
                    uploaded++;
                else
                    MessageUtil.ShowError(string.Format("{0} 上传失败：{1}", info.FileName, result.ErrorMessage));
            }
            if (uploaded > 0)
                ProcessDataSaved(this, EventArgs.Empty);
            Close();
        }

        private void InitializeComponent()
        {
            ClientSize = new Size(484, 260);
            lstFiles = new ListBox { Name = "lstFiles", Location = new Point(12, 12), Size = new Size(460, 200), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnBrowse = new Button { Name = "btnBrowse", Text = "选择文件", Location = new Point(12, 224), Width = 90, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            btnUpload = new Button { Name = "btnUpload", Text = "上传", Location = new Point(300, 224), Width = 80, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "关闭", Location = new Point(392, 224), Width = 80, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnBrowse.Click += btnBrowse_Click;
            btnUpload.Click += btnUpload_Click;
            Controls.AddRange(new Control[] { lstFiles, btnBrowse, btnUpload, btnCancel });
            CancelButton = btnCancel;
            Name = "FrmUploadFile";
            StartPosition = FormStartPosition.CenterParent;
            Text = "上传附件";
        }
    }
}
