/*
 * Fills and handles the mail form's two attachment lists. LoadAttachmentDetail loads one item's
 * files of the other-attachment type into glRelativeFiles, whose save and delete events are
 * handled here. LoadMailAttachmentDetail turns a mail's attachment rows into download entries for
 * attachmentControlEmail. Saving looks each selected entry up again by id and writes its stored
 * content into a folder the user picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Attachment.Entity;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Attachment.BLL;
using DevExpress.XtraGrid;
using MELNEMEX.Attachment.IBLL;
using MELNEMEX.EmailPorter.ECore;
using MELNEMEX.MailBox.BLL;
using MELNEMEX.MailBox.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;


namespace MELNEMEX.EmailPorter.UI
{
    public partial class FrmMailReceive : BaseDock
    {
        #region 加载邮件附件列表
        /// <summary>
        /// 加载邮件附件列表
        /// </summary>
        /// <param name="itemID"></param>
        public void LoadAttachmentDetail(Guid itemID)
        {
            // The item id goes in upper case and the attachment type as its numeric enum value
            // (format "D"), so the condition compares ItemID to the upper-case id and AttType to
            // that number.
            string strCond = string.Format("{0}='{1}' and {2}='{3}'",
                Attachment_Out.F_ItemID, itemID.ToString().ToUpper(), Attachment_Out.F_AttType, EnumAttachmentType.OtherAttachment.ToString("D"));

            AttachmentOutBLL mi = new AttachmentOutBLL();  //循环上传多附件

            List<AttachInfo> nRows =  mi.GetAttachInfoList(strCond);
           
            // An empty result is shown too, so the control drops the previous item's files.
            if (nRows != null)
            {
                glRelativeFiles.AttachmentList = nRows;
            }
        }
        #endregion
       

        #region 删除
        /// <summary>
        /// 上传底部AttachmentList的控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glRelativeFiles_UploadAttachmentDetail(object sender, System.EventArgs e)
        {
        }
        #endregion
        #region 保存附件到硬盘

        /// <summary>
        /// Each selected entry's FullName is read as an attachment id and must parse as a GUID, and
        /// an id with no record is skipped. Only the file-name part of the stored name is kept, so
        /// names with directories still land directly in the chosen folder, while empty, "." or
        /// ".." names are skipped. Example: folder C:\Out and stored name docs\a.pdf give
        /// C:\Out\a.pdf; a folder path already ending in a backslash gets no second one.
        /// </summary>
        private void glRelativeFiles_SaveAsAttachmentDetail(object sender, System.EventArgs e)
        {
            if (this.glRelativeFiles.SelectList.Count < 1)
            {
                MessageDxUtil.ShowTips("您需要选择附件！");
                return;
            }

            List<string> strList = new List<string>();
            for (int i = 0; i < this.glRelativeFiles.SelectList.Count; i++)
            {
                //保存附件存储路径
                strList.Add(glRelativeFiles.SelectList[i].FullName);
            }



            FolderBrowserDialog fbDialog = new FolderBrowserDialog();
            fbDialog.Description = "选择另存路径";
            if (this.glRelativeFiles.SelectList.Count == 1)
            {
                fbDialog.ShowNewFolderButton = false;
            }
            if (fbDialog.ShowDialog() == DialogResult.OK)
            {
                string targetPath = fbDialog.SelectedPath;

                AttachmentOutBLL mi = new AttachmentOutBLL();

                foreach (var o in strList)
                {
                    Attachment_Out att = new Attachment_Out();
                    att = mi.GetModel(new Guid(o));
                    if (null != att)
                    {
                        var fileName = System.IO.Path.GetFileName(att.FileName);
                        if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                        {
                            continue;
                        }
                        var targetFile = targetPath + (targetPath.EndsWith("\\") ? "" : "\\") + fileName;

                         FileHelper.CreateInternalFile(att.Content, targetFile); 
                         }
                }
              
                XtraMessageBox.Show("附件下载成功");
            }
        }

        /// <summary>
        /// RemoveAttachment_Tran takes no arguments, so the control itself decides which entries it
        /// removes.
        /// </summary>
        private void glRelativeFiles_DeleteAttachmentDetail(object sender, EventArgs e)
        {
            for (int i = 0; i < this.glRelativeFiles.SelectList.Count; i++)
            {
                this.glRelativeFiles.RemoveAttachment_Tran();//前台 
            }
        }

        private void glRelativeFiles_Load(object sender, EventArgs e)
        {
        }


        #endregion 保存附件到硬盘


        #region MailAttchment 邮件附件 MELNEMEXModel 新

        #region 加载邮件附件列表

        /// <summary>
        /// 加载邮件附件列表
        /// </summary>
        /// <param name="itemID"></param>
        public void LoadMailAttachmentDetail(Guid itemID)
        {
            // lisAttachmentInfo is a form field, so it is cleared first to keep the previous
            // mail's entries out. Each row's FileName becomes the entry name and part of a
            // download URL. For item id g and file a.txt that is
            // /Attachment/Download.ashx?ItemId=g&AttType=Mails_Att&&AttName=a.txt, with g in
            // Guid's default lower-case form though the query uses upper case. The list is
            // assigned even when empty, which empties the control for mails without attachments.
            lisAttachmentInfo.Clear();
            string strCond = string.Format("{0}='{1}'", Mails_Att.F_ItemID, itemID.ToString().ToUpper());

            MailsAttBLL mi = new MailsAttBLL();  //循环上传多附件

            DataSet Rows = mi.GetList(strCond);

            if (Rows.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < Rows.Tables[0].Rows.Count; i++)
                {
                    string path = Rows.Tables[0].Rows[i]["FileName"].ToString();
                    AttachInfo attachment = new AttachInfo();
                    attachment.AttachName = path;
                    attachment.AttachUrl = string.Format("/Attachment/Download.ashx?ItemId={0}&AttType=Mails_Att&&AttName={1}", itemID, path);
                    lisAttachmentInfo.Add(attachment);
                }
            }
            attachmentControlEmail.AttachmentList = lisAttachmentInfo;

                // These three columns are hidden on every call, and each must exist in the view.
                gridView_MailReceive_Attachment.Columns[Mails_Att.F_ID].Visible = false;
                gridView_MailReceive_Attachment.Columns[Mails_Att.F_ItemID].Visible = false;
                gridView_MailReceive_Attachment.Columns[Mails_Att.F_FileDataText].Visible = false;
           
        }
        #endregion

        #region 保存附件到硬盘

        private void gridView_MailReceive_Attachment_OnEditSelected(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
        }



        private void glRelativeFilesEmail_Load(object sender, EventArgs e)
        {
          
        }

        private void gridViewEmailDetail_CustomDrawRowPreview(object sender, RowObjectCustomDrawEventArgs e)
        {
        }
        #endregion
        #endregion MailAttchment 邮件附件 MELNEMEXModel 新
    }
}
