using System;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 附件控件: a button on an edit screen that shows how many files the record's attachment group holds and
    /// opens the group's attachment view. A record without a group gets a new one (AttachmentGUID).
    /// </summary>
    public partial class AttachmentControl : UserControl
    {
        private string attachmentGUID;
        private readonly Button btnAttachment;
        private readonly Label lblTips;

        /// <summary>当前用户（上传者）</summary>
        public string userId = "";

        /// <summary>附件所有者</summary>
        public string OwerId { get; set; }

        /// <summary>附件目录</summary>
        public string AttachmentDirectory { get; set; }

        /// <summary>上传人</summary>
        public string UploadUserId { get; set; }

        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>显示在按钮旁的提示</summary>
        public string TipsContent
        {
            get { return lblTips.Text; }
            set { lblTips.Text = value; }
        }

        /// <summary>附件组别: the group of the record's files; a new one is made when none is set</summary>
        public string AttachmentGUID
        {
            get
            {
                if (string.IsNullOrEmpty(attachmentGUID))
                    attachmentGUID = Guid.NewGuid().ToString();
                return attachmentGUID;
            }
            set
            {
                attachmentGUID = value;
                BindData();
            }
        }

        public AttachmentControl()
        {
            btnAttachment = new Button { Name = "btnAttachment", Text = "附件(0)", Location = new Point(0, 0), Size = new Size(90, 24) };
            lblTips = new Label { Name = "lblTips", Location = new Point(96, 5), AutoSize = true };
            btnAttachment.Click += btnAttachment_Click;
            Controls.Add(btnAttachment);
            Controls.Add(lblTips);
            Size = new Size(300, 26);
        }

        public void Init(string attachmentDirectory, string owerId, string userId)
        {
            AttachmentDirectory = attachmentDirectory;
            OwerId = owerId;
            this.userId = userId;
            BindData();
        }

        /// <summary>刷新附件数量</summary>
        public void BindData()
        {
            if (DesignMode || string.IsNullOrEmpty(attachmentGUID))
            {
                btnAttachment.Text = "附件(0)";
                return;
            }
            btnAttachment.Text = string.Format("附件({0})", BLLFactory<FileUpload>.Instance.GetByAttachGUID(attachmentGUID).Count);
        }

        private void btnAttachment_Click(object sender, EventArgs e)
        {
            FrmAttachmentGroupView dlg = new FrmAttachmentGroupView();
            dlg.AttachmentGUID = AttachmentGUID;
            dlg.UserId = userId;
            dlg.OwerId = OwerId;
            if (!string.IsNullOrEmpty(AttachmentDirectory))
                dlg.AttachmentDirectory = AttachmentDirectory;
            dlg.OnDataSaved += (s, args) => BindData();
            dlg.ShowDialog();
            BindData();
        }
    }
}
