/*
 * Shows a two-tab form, each tab holding a BizAttachment control that is filled when the form
 * loads. On Load, each control receives the form's UserId and a directory string, then BindData is
 * called. Only the control on the first tab has upload and delete enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;

namespace MELNEMEX.Attachment.UI
{
    public class FrmAttachment : BaseForm
    {
        /// <summary>
        /// Set this before the form loads, because FrmAttachment_Load copies it into both controls.
        /// The constructor resets it to empty.
        /// </summary>
        public string UserId = "";



        private System.Windows.Forms.TabControl tbcMain;
        private System.Windows.Forms.TabPage tbpAttachmentUpload;
        private System.Windows.Forms.TabPage tbpAttachmentDownload;
        /// <summary>
        /// Placed on tbpAttachmentUpload, with ShowUpload and ShowDelete set to true in
        /// InitializeComponent.
        /// </summary>
        private BizAttachment ctrlAttachmentView;
        private BizAttachment ctrlAttachmentGrid;
        public FrmAttachment()
        {
            UserId = "";
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }


        #region 窗体等加载
        /// <summary>
        /// For each control, UserId and AttachmentDirectory are assigned before BindData, so
        /// binding sees both values.
        /// </summary>
        private void FrmAttachment_Load(object sender, EventArgs e)
        {
            ctrlAttachmentGrid.UserId = this.UserId;
            ctrlAttachmentGrid.AttachmentDirectory = "上传图片";
            ctrlAttachmentGrid.BindData();


            ctrlAttachmentView.UserId = this.UserId;
            ctrlAttachmentView.AttachmentDirectory = "附件查看";
            ctrlAttachmentView.BindData();
        }

        #endregion
        #region 清理所有正在使用的资源。

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so this check prevents a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tbpAttachmentUpload = new System.Windows.Forms.TabPage();
            this.ctrlAttachmentView = new MELNEMEX.Attachment.UI.BizAttachment();
            this.tbpAttachmentDownload = new System.Windows.Forms.TabPage();
            this.ctrlAttachmentGrid = new MELNEMEX.Attachment.UI.BizAttachment();
            this.tbcMain.SuspendLayout();
            this.tbpAttachmentUpload.SuspendLayout();
            this.tbpAttachmentDownload.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcMain
            // 
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTab = this.tbpAttachmentUpload;
            this.tbcMain.Size = new System.Drawing.Size(913, 635);
            this.tbcMain.TabIndex = 0;
            this.tbcMain.TabPages.AddRange(new System.Windows.Forms.TabPage[] {
            this.tbpAttachmentUpload,
            this.tbpAttachmentDownload});
            // 
            // tbpAttachmentUpload
            // 
            this.tbpAttachmentUpload.Controls.Add(this.ctrlAttachmentView);
            this.tbpAttachmentUpload.Name = "tbpAttachmentUpload";
            this.tbpAttachmentUpload.Size = new System.Drawing.Size(907, 606);
            this.tbpAttachmentUpload.Text = "附件查看";
            // 
            // ctrlAttachmentView
            // 
            this.ctrlAttachmentView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAttachmentView.Location = new System.Drawing.Point(0, 0);
            this.ctrlAttachmentView.Name = "ctrlAttachmentView";
            this.ctrlAttachmentView.ShowDelete = true;
            this.ctrlAttachmentView.ShowUpload = true;
            this.ctrlAttachmentView.Size = new System.Drawing.Size(907, 606);
            this.ctrlAttachmentView.TabIndex = 0;
            // 
            // tbpAttachmentDownload
            // 
            this.tbpAttachmentDownload.Controls.Add(this.ctrlAttachmentGrid);
            this.tbpAttachmentDownload.Name = "tbpAttachmentDownload";
            this.tbpAttachmentDownload.Size = new System.Drawing.Size(907, 606);
            this.tbpAttachmentDownload.Text = "上传图片";
            // 
            // ctrlAttachmentGrid
            // 
            this.ctrlAttachmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAttachmentGrid.Location = new System.Drawing.Point(0, 0);
            this.ctrlAttachmentGrid.Name = "ctrlAttachmentGrid";
            this.ctrlAttachmentGrid.ShowDelete = false;
            this.ctrlAttachmentGrid.ShowUpload = false;
            this.ctrlAttachmentGrid.Size = new System.Drawing.Size(907, 606);
            this.ctrlAttachmentGrid.TabIndex = 0;
            // 
            // FrmAttachment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 635);
            this.Controls.Add(this.tbcMain);
            this.Name = "FrmAttachment";
            this.Text = "附件管理";
            this.Load += new System.EventHandler(this.FrmAttachment_Load);
            this.tbcMain.ResumeLayout(false);
            this.tbpAttachmentUpload.ResumeLayout(false);
            this.tbpAttachmentDownload.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion


    }
}
