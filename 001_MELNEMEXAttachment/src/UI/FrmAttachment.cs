/*
 * Shows a top-most form with two tabs, each holding a BizAttachment control: an upload tab with
 * upload and delete enabled and a public tab without them. On load, both controls receive the
 * form's UserId and their directory before binding.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELNEMEX.Attachment.UI
{
    public class FrmAttachment : MELNEMEX.Framework.BaseUI.BaseForm
    {
        /// <summary>
        /// Copied into both controls only in the Load handler, so it must be set before the form is
        /// shown.
        /// </summary>
        public string UserId = "";

        private IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageUpload;
        private DevExpress.XtraTab.XtraTabPage tabPagePublic;
        private BizAttachment attachmentUpload;
        private BizAttachment attachmentPublic;

        public FrmAttachment()
        {
            InitializeComponent();
        }

        private void FrmAttachment_Load(object sender, EventArgs e)
        {
            attachmentPublic.UserId = UserId;
            attachmentPublic.AttachmentDirectory = "Public";
            attachmentPublic.BindData();
            attachmentUpload.UserId = UserId;
            // Replaces the designer's "Public" directory with the upload tab's caption text; both
            // properties are set before BindData so binding uses them.
            attachmentUpload.AttachmentDirectory = "贴黄文件上传";
            attachmentUpload.BindData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageUpload = new DevExpress.XtraTab.XtraTabPage();
            this.attachmentUpload = new BizAttachment();
            this.tabPagePublic = new DevExpress.XtraTab.XtraTabPage();
            this.attachmentPublic = new BizAttachment();
            ((ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageUpload.SuspendLayout();
            this.tabPagePublic.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageUpload;
            this.tabControl.Size = new Size(913, 635);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageUpload,
            this.tabPagePublic});
            // 
            // tabPageUpload
            // 
            this.tabPageUpload.Controls.Add(this.attachmentUpload);
            this.tabPageUpload.Name = "tabPageUpload";
            this.tabPageUpload.Size = new Size(907, 606);
            this.tabPageUpload.Text = "贴黄文件上传";
            // 
            // attachmentUpload
            // 
            this.attachmentUpload.AttachmentDirectory = "Public";
            this.attachmentUpload.AttachmentGUID = null;
            this.attachmentUpload.Dock = DockStyle.Fill;
            this.attachmentUpload.Location = new Point(0, 0);
            this.attachmentUpload.Name = "attachmentUpload";
            this.attachmentUpload.OwerId = null;
            this.attachmentUpload.ShowDelete = true;
            this.attachmentUpload.ShowUpload = true;
            this.attachmentUpload.Size = new Size(907, 606);
            this.attachmentUpload.TabIndex = 0;
            this.attachmentUpload.UserId = null;
            // 
            // tabPagePublic
            // 
            this.tabPagePublic.Controls.Add(this.attachmentPublic);
            this.tabPagePublic.Name = "tabPagePublic";
            this.tabPagePublic.Size = new Size(907, 606);
            this.tabPagePublic.Text = "Public";
            // 
            // attachmentPublic
            // 
            this.attachmentPublic.AttachmentDirectory = "Public";
            this.attachmentPublic.AttachmentGUID = null;
            this.attachmentPublic.Dock = DockStyle.Fill;
            this.attachmentPublic.Location = new Point(0, 0);
            this.attachmentPublic.Name = "attachmentPublic";
            this.attachmentPublic.OwerId = null;
            this.attachmentPublic.ShowDelete = false;
            this.attachmentPublic.ShowUpload = false;
            this.attachmentPublic.Size = new Size(907, 606);
            this.attachmentPublic.TabIndex = 0;
            this.attachmentPublic.UserId = null;
            // 
            // FrmAttachment
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(913, 635);
            this.Controls.Add(this.tabControl);
            this.Name = "FrmAttachment";
            this.Text = "Attachments";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmAttachment_Load);
            ((ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageUpload.ResumeLayout(false);
            this.tabPagePublic.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
