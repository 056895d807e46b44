/*
 * Shows the attachments that share one AttachmentGUID in a list view, and lets the user add,
 * delete, download and open them through the IFileUploadService instance from CallerFactory.
 * RefreshData does the central work. It clears the list, both image lists and imagesDic, fetches
 * the files, builds one large and one small icon per file, then adds one row per file whose Tag
 * holds the file ID. Every action reads IDs back from the Tag of checked or selected rows. Add and
 * delete end by reloading the list and calling ProcessDataSaved with the matching button as
 * sender. The first refresh runs on Load and reads AttachmentGUID, so that field needs a value
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 描 述：附件组件
    /// </summary>
    public partial class FrmAttachmentGroupView : MELNEMEX.Framework.BaseUI.BaseForm
    {
        /// <summary>
        /// 所有者
        /// </summary>
        public string OwerId = "";
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId = "";
        /// <summary>
        /// 上传附件的文件夹路径
        /// </summary>
        public string AttachmentDirectory = Resources2.StringLookup.GetString(2724);
        /// <summary>
        /// 类型GUID
        /// </summary>
        public string AttachmentGUID;
        /// <summary>
        /// Maps a file name to the index of its icon in imgLargeIco and imgSmallIco; it is rebuilt
        /// on every RefreshData and read by GetImageIndex.
        /// </summary>
        Dictionary<string, int> imagesDic = new Dictionary<string, int>();

        /// <summary>
        /// 初始化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmAttachmentGroupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for ShowUpload; the setter also shows or hides btnAddNew, so the flag and
        /// the button change together.
        /// </summary>
        private bool user_exit = true;
        /// <summary>
        /// 是否可以上传附件
        /// </summary>
        public bool ShowUpload
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return user_exit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                user_exit = value;
                this.btnAddNew.Visible = value;
            }
        }

        /// <summary>
        /// Backing field for ShowDelete; the setter also shows or hides btnDelete.
        /// </summary>
        private bool btnDelete_user_exit = true;
        /// <summary>
        /// 是否可以删除附件
        /// </summary>
        public bool ShowDelete
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return btnDelete_user_exit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                btnDelete_user_exit = value;
                this.btnDelete.Visible = value;
            }
        }

        /// <summary>
        /// 新建附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Opens the upload form without blocking this one and copies this form's user, owner,
            // folder and GUID values into it.
            FrmUploadFile frmUpload = new FrmUploadFile();
            frmUpload.UserId = this.UserId;
            frmUpload.OwerId = this.OwerId;
            frmUpload.AttachmentDirectory = this.AttachmentDirectory;
            frmUpload.AttachmentGUID = this.AttachmentGUID;
            // When the upload form raises OnDataSaved, frmUpload_OnDataSaved reloads this list.
            frmUpload.OnDataSaved += new EventHandler(frmUpload_OnDataSaved);
            frmUpload.Show();
        }

        /// <summary>
        /// 数据保存成功后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmUpload_OnDataSaved(object sender, EventArgs e)
        {
            // Reloads the list first, then calls ProcessDataSaved with btnAddNew as the sender.
            RefreshData();
            ProcessDataSaved(this.btnAddNew, new EventArgs());
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With nothing checked, a tip is shown and the handler stops before any service call.
            if (lstvFile.CheckedItems.Count == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(Resources2.StringLookup.GetString(2980));
                return;
            }
            string error = "";
            // failed is set by any refused or failed delete; exception messages collect in error.
            bool isOk = false;
            bool failed = false;
            foreach (System.Windows.Forms.ListViewItem item in lstvFile.CheckedItems)
            {
                if (item != null && item.Tag != null)
                {
                    string id = item.Tag.ToString();
                    try
                    {
                        // isOk keeps only the latest Delete result, so the final message also
                        // depends on failed. For results true, false, true, isOk ends true but
                        // failed is true, and the failure text is shown.
                        isOk = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.Delete(id);
                        if (!isOk) failed = true;
                    }
                    catch (Exception ex)
                    {
                        failed = true;
                        // Each exception message is appended with a lookup suffix, so several
                        // failures appear together in one tip; the loop then continues with the
                        // next item.
                        error = error + ex.Message + Resources2.StringLookup.GetString(3002);
                        MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                    }
                }
            }

            // The success text appears only when the last delete returned true and none failed;
            // otherwise the failure text is shown with any collected messages.
            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(isOk && !failed ? Resources2.StringLookup.GetString(3024) : Resources2.StringLookup.GetString(3010) + error);
            // Reports the change and reloads even after failures.
            ProcessDataSaved(this.btnDelete, new EventArgs());
            RefreshData();
        }
        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            if (lstvFile.CheckedItems.Count == 0)
            {
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(Resources2.StringLookup.GetString(3040));
                return;
            }
            // An empty or null folder result skips the whole block, so nothing is written.
            string directory = MELNEMEX.Framework.Commons.FileDialogHelper.OpenDir();

            if (!string.IsNullOrEmpty(directory))
            {
                MELNEMEX.Framework.Commons.DirectoryUtil.AssertDirExist(System.IO.Path.GetDirectoryName(directory));
                // Here isOk works as a problem flag: it becomes true when any file is skipped or
                // throws, and then an error message is shown instead of opening the folder.
                bool isOk = false;
                foreach (System.Windows.Forms.ListViewItem item in lstvFile.CheckedItems)
                {
                    if (item != null && item.Tag != null)
                    {
                        string id = item.Tag.ToString();
                        try
                        {
                            // Each checked row is downloaded in full by its ID; a null result or
                            // null FileData is passed over without setting the flag.
                            MELNEMEX.Attachment.Entity.FileUploadInfo fileUpload = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.Download(id);
                            if (fileUpload != null && fileUpload.FileData != null)
                            {
                                // GetFileName keeps only the last segment of the stored name; an
                                // empty segment gives a null path, which is skipped and flagged.
                                string fileName = System.IO.Path.GetFileName(fileUpload.FileName);
                                string path = string.IsNullOrEmpty(fileName) ? null : System.IO.Path.GetFullPath(System.IO.Path.Combine(directory, fileName));
                                // A file is written only when its full path sits directly in the
                                // chosen folder, compared without regard to case and with trailing
                                // separators trimmed. Example: stored name reports\a.pdf and
                                // folder D:\Out give D:\Out\a.pdf, whose parent D:\Out matches.
                                if (path == null || !string.Equals(
                                    (System.IO.Path.GetDirectoryName(path) ?? "").TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar),
                                    System.IO.Path.GetFullPath(directory).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar),
                                    StringComparison.OrdinalIgnoreCase))
                                {
                                    isOk = true;
                                    continue;
                                }
                                MELNEMEX.Framework.Commons.FileUtil.CreateFile(path, fileUpload.FileData);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception is logged, sets the flag and moves on to the next item.
                            MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                            isOk = true;
                        }
                    }
                }

                if (isOk)
                {
                    MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(Resources2.StringLookup.GetString(3062));
                }
                else
                {
                    // The chosen folder is opened only when no item was flagged.
                    System.Diagnostics.Process.Start(directory);
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAttachment_Load(object sender, EventArgs e)
        {
            // Skips the service call while the form is hosted in the designer.
            if (!DesignMode)
            {
                this.RefreshData();
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            // Checkbox visibility is reset from cheMulitSelect on every reload, which replaces
            // whatever cheCheckAll set.
            lstvFile.CheckBoxes = this.cheMulitSelect.Checked;
            lstvFile.Items.Clear();
            // Both image lists are emptied along with imagesDic, which also drops the images
            // loaded at design time, so image index i below lines up with the i-th file.
            imgLargeIco.Images.Clear();
            imgSmallIco.Images.Clear();
            imagesDic.Clear();
            // The list is walked twice: the first pass builds icons and imagesDic, and the second
            // adds rows.
            List<MELNEMEX.Attachment.Entity.FileUploadInfo> files = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.GetByAttachGUID(AttachmentGUID);
            // i counts files in the first pass; each branch below adds one image to each list per
            // file, which keeps i equal to that file's image index.
            int i = 0;
            //绑定图标
            System.Drawing.Icon icon = null;

            foreach (MELNEMEX.Attachment.Entity.FileUploadInfo info in files)
            {
                MELNEMEX.Attachment.Entity.FileUploadInfo item = info;
                string fileName = item.FileName;
                string extension = MELNEMEX.Framework.Commons.FileUtil.GetExtension(fileName);
                // The image test uses FileExtend, while the fallback icons use the extension
                // parsed from FileName. Images get a preview from the service; other files use the
                // icon IconReaderHelper extracts for the extension, large (true) and small
                // (false).
                bool isPic = Helpers.FileTypeChecker.IsImage(item.FileExtend);//图片判断
                if (isPic)
                {
                    //预览图片
                    try
                    {
                        // Download2 is called with the ID and 48, 48; the same returned bytes
                        // become a bitmap in both lists.
                        MELNEMEX.Attachment.Entity.FileUploadInfo fileUpload = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.Download2(item.ID, 48, 48);
                        if (fileUpload != null && fileUpload.FileData != null)
                        {
                            imgLargeIco.Images.Add(MELNEMEX.Framework.Commons.ImageHelper.BitmapFromBytes(fileUpload.FileData));
                            imgSmallIco.Images.Add(MELNEMEX.Framework.Commons.ImageHelper.BitmapFromBytes(fileUpload.FileData));
                        }
                        else
                        {
                            icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, true);
                            imgLargeIco.Images.Add(icon);
                            icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, false);
                            imgSmallIco.Images.Add(icon);
                        }
                    }
                    catch
                    {
                        // Any failure while fetching or converting the preview falls back to the
                        // extension icons, so this file still gets images.
                        icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, true);
                        imgLargeIco.Images.Add(icon);
                        icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, false);
                        imgSmallIco.Images.Add(icon);
                    }
                }
                else
                {
                    //预览其它文件
                    icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, true);
                    imgLargeIco.Images.Add(icon);
                    icon = MELNEMEX.Framework.Commons.IconReaderHelper.ExtractIconForExtension(extension, false);
                    imgSmallIco.Images.Add(icon);
                }
                //不添加已经存在的文件
                if (!this.imagesDic.ContainsKey(fileName))
                {
                    // A repeated file name keeps the index of its first occurrence. For a.pdf,
                    // b.jpg, a.pdf the map is a.pdf→0, b.jpg→1, so the third row shows image 0.
                    this.imagesDic.Add(fileName, i);
                }
                // i advances for every file, duplicates included, because images were added for
                // each one.
                i++;
            }

            foreach (MELNEMEX.Attachment.Entity.FileUploadInfo info in files)
            {
                MELNEMEX.Attachment.Entity.FileUploadInfo item = info;
                System.Windows.Forms.ListViewItem lvi = lstvFile.Items.Add(item.FileName);
                // FileSize is divided by 1024 with integer division before conversion, so 1500
                // bytes shows as 1 and 800 bytes as 0.
                double size = MELNEMEX.Framework.Commons.ConvertHelper.ToDouble<int>(item.FileSize / 1024, 1);
                lvi.SubItems.Add(size.ToString(Resources2.StringLookup.GetString(3104)));
                lvi.SubItems.Add(item.AddTime.ToShortDateString());
                // Looks up the icon by file name, so rows with the same name share the first one's
                // image.
                lvi.ImageIndex = GetImageIndex(item.FileName);
                // The ID stored in Tag is what delete, download and open read back later.
                lvi.Tag = item.ID;
            }
        }

        /// <summary>
        /// 设置Item图标
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetImageIndex(string fileName)
        {
            // Returns the index recorded by RefreshData, or -1 when the name was never recorded.
            if (this.imagesDic.ContainsKey(fileName))
            {
                return this.imagesDic[fileName];
            }
            return -1;
        }


        /// <summary>
        /// 视图显示方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbViewType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the combo's display text with lookup strings: the first maps to LargeIcon,
            // the second to SmallIcon, and any other text, including the combo's third item, maps
            // to Details.
            if (this.cbViewType.Text == Resources2.StringLookup.GetString(3118))
            {
                lstvFile.View = View.LargeIcon;
            }
            else if (this.cbViewType.Text == Resources2.StringLookup.GetString(3128))
            {
                lstvFile.View = View.SmallIcon;
            }
            else
            {
                lstvFile.View = View.Details;
            }
        }

        /// <summary>
        /// 附件复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cheMulitSelect_CheckedChanged(object sender, EventArgs e)
        {
            // Only changes checkbox visibility; existing check states are left as they are.
            this.lstvFile.CheckBoxes = this.cheMulitSelect.Checked;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshData();
        }

        /// <summary>
        /// 双击文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lstvFile_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the row under the pointer is opened; a double-click on empty space finds no
            // item and does nothing.
            ListViewItem lvi = lstvFile.GetItemAt(e.X, e.Y);
            if (lvi != null && lvi.Tag != null)
            {
                string id = lvi.Tag.ToString();
                ViewFile(id, lvi.Text);
            }
        }

        /// <summary>
        /// 查看文件
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ViewFile(string id, string name)
        {
            try
            {
                // The whole file is downloaded, then a viewer is chosen in fixed order: first the
                // image test on FileExtend, then substring tests on the lower-cased extension for
                // the PDF, Excel and Word viewers. Each viewer is shown modally and returns.
                MELNEMEX.Attachment.Entity.FileUploadInfo fileUpload = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.Download(id);
                if (fileUpload != null && fileUpload.FileData != null)
                {
                    string extData = fileUpload.FileExtend.ToLower();
                    bool isPic = Helpers.FileTypeChecker.IsImage(fileUpload.FileExtend);
                    if (isPic)
                    {
                        ImageViewers.ImagePreviewForm frmView = new ImageViewers.ImagePreviewForm();
                        System.Drawing.Bitmap bmp = MELNEMEX.Framework.Commons.ImageHelper.BitmapFromBytes(fileUpload.FileData);
                        frmView.Bitmap = bmp;
                        frmView.ShowDialog();
                        return;
                    }

                    //pdf
                    if (extData.Contains(Resources2.StringLookup.GetString(3138)))
                    {
                        // Uses Contains rather than equality, so any extension text that includes
                        // the lookup string selects this viewer.
                        var frmView = new MELNEMEX.Framework.BaseUI.FrmPDFView
                        {
                            Extension = extData,
                            Stream = MELNEMEX.Framework.Commons.FileUtil.BytesToStream(fileUpload.FileData)
                        };
                        frmView.ShowDialog();
                        return;
                    }
                    //excel
                    if (extData.Contains(Resources2.StringLookup.GetString(3150)) || extData.Contains(Resources2.StringLookup.GetString(3162)) || extData.Contains(Resources2.StringLookup.GetString(3176)))
                    {
                        var frmView = new MELNEMEX.Framework.BaseUI.FrmExcelView
                        {
                            Extension = extData,
                            Stream = MELNEMEX.Framework.Commons.FileUtil.BytesToStream(fileUpload.FileData)
                        };
                        frmView.ShowDialog();
                        return;
                    }

                    //word
                    if (extData.Contains(Resources2.StringLookup.GetString(3188)) || extData.Contains(Resources2.StringLookup.GetString(3200)) || extData.Contains(Resources2.StringLookup.GetString(3214)))
                    {
                        var frmView = new MELNEMEX.Framework.BaseUI.FrmWordView
                        {
                            Extension = extData,
                            Stream = MELNEMEX.Framework.Commons.FileUtil.BytesToStream(fileUpload.FileData)
                        };
                        frmView.ShowDialog();
                        return;
                    }

                    // No viewer matched, so the bytes are offered for saving under the row's name;
                    // an empty path from the dialog ends here.
                    string path = MELNEMEX.Framework.Commons.FileDialogHelper.SaveFile(name);
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }
                    MELNEMEX.Framework.Commons.FileUtil.CreateFile(path, fileUpload.FileData);
                    // After writing, the file is started with Process.Start only if it exists and
                    // the user answers Yes.
                    if (System.IO.File.Exists(path) && MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowYesNoAndTips(Resources2.StringLookup.GetString(3226)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
            }
            catch (Exception ex)
            {
                // Download, viewer and file errors are logged and shown with the exception message
                // instead of leaving the handler.
                MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
                MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowError(Resources2.StringLookup.GetString(3258) + ex.Message);
            }
        }

        /// <summary>
        /// 全选所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cheCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = cheCheckAll.Checked;
            // Also sets CheckBoxes, so unchecking hides the boxes as well as clearing them; the
            // next RefreshData resets visibility from cheMulitSelect.
            lstvFile.CheckBoxes = isChecked;
            foreach (ListViewItem lv in lstvFile.Items)
            {
                lv.Checked = isChecked;
            }
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmenuOpen_Click(object sender, EventArgs e)
        {
            // Opens only the first selected row; with no selection the menu item does nothing.
            if (lstvFile.SelectedItems.Count > 0)
            {
                ListViewItem lvi = lstvFile.SelectedItems[0];
                if (lvi != null && lvi.Tag != null)
                {
                    string id = lvi.Tag.ToString();
                    ViewFile(id, lvi.Text);
                }
            }
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmenuDelete_Click(object sender, EventArgs e)
        {
            // Reports like btnDelete_Click but has no empty-selection check, and one try wraps the
            // whole loop, so an exception stops the remaining deletes. With nothing checked, isOk
            // stays false and the failure text is shown.
            bool isOk = false;
            bool failed = false;
            string error = "";
            try
            {
                foreach (System.Windows.Forms.ListViewItem item in lstvFile.CheckedItems)
                {
                    if (item != null && item.Tag != null)
                    {
                        string id = item.Tag.ToString();
                        isOk = MELNEMEX.Framework.ControlUtil.Facade.CallerFactory<MELNEMEX.Attachment.Facade.IFileUploadService>.Instance.Delete(id);
                        if (!isOk) failed = true;
                    }
                }
            }
            catch (Exception ex)
            {
                failed = true;
                error = error + ex.Message + Resources2.StringLookup.GetString(3002);
                MELNEMEX.Framework.Commons.LogTextHelper.Error(ex);
            }
            MELNEMEX.Framework.BaseUI.MessageDxUtil.ShowTips(isOk && !failed ? Resources2.StringLookup.GetString(3024) : Resources2.StringLookup.GetString(3010) + error);
            // Uses btnDelete as the sender, the same as the button path.
            ProcessDataSaved(this.btnDelete, new EventArgs());
            RefreshData();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tsmenuRefresh_Click(object sender, EventArgs e)
        {
            // Same reload as the Refresh button.
            RefreshData();
        }
    }
}
