/*
 * Shows a paged list of stored attachments and lets the user upload, delete, download and open
 * them through the business layer's FileUpload instance. BindData is the central step: it clears
 * the list and both image lists, chooses one of four queries from ShowOwnerData and
 * AttachmentGUID, builds one image per returned record, then adds one list item per record whose
 * Tag holds the record ID. The delete, download and open handlers read those Tag values back to
 * act on records. The owner, user and directory context set through Init must be in place before
 * AttachmentGUID is assigned, because that setter rebinds at once.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Attachment.BLL;
using System.Diagnostics;
using MELNEMEX.Framework.ControlUtil;
using Previews;
using ImageViewer;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 附件管理控件
    /// </summary>
    public partial class BizAttachment : UserControl
    {
        /// <summary>
        /// 图片列表
        /// </summary>
        private Dictionary<string, int> m_imageList = new Dictionary<string, int>();

        /// <summary>
        /// 记录所有者
        /// </summary>
        public string OwerId { get; set; }

        /// <summary>
        /// 记录上传人
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 是否显示上传
        /// </summary>
        private bool m_showUpload = true;

        /// <summary>
        /// 是否显示上传
        /// </summary>
        public bool ShowUpload
        {
            get
            {
                // Returns the stored flag rather than btnUpload.Visible, because Control.Visible
                // reads false whenever a parent is hidden, even after being set to true.
                return m_showUpload;
            }
            set
            {
                m_showUpload = value;
                btnUpload.Visible = value;
            }
        }

        /// <summary>
        /// 是否显示删除
        /// </summary>
        private bool m_showDelete = true;
        /// <summary>
        /// 是否显示删除
        /// </summary>
        public bool ShowDelete
        {
            get
            {
                return m_showDelete;
            }
            set
            {
                m_showDelete = value;
                // Hides or shows the button at once; nothing else in this control consults
                // m_showDelete.
                btnDelete.Visible = value;
            }
        }
        /// <summary>
        /// 附件文件夹
        /// </summary>
        private string m_attachmentDir = "";
        /// <summary>
        /// 获取或设置附件文件夹
        /// </summary>
        public string AttachmentDirectory
        {
            get
            {
                return m_attachmentDir;
            }
            set
            {
                // Storing a new folder does not rebind; the folder is only read when BindData
                // falls through to GetAllByUser and when the upload form is opened.
                m_attachmentDir = value;
            }
        }
        /// <summary>
        /// 附件GUID
        /// </summary>
        private string m_attachmentGUID;
        /// <summary>
        /// 设置附件组的GUID
        /// </summary>
        [Browsable(true), Description("设置附件组的GUID")]
        public string AttachmentGUID
        {
            get
            {
                return m_attachmentGUID;
            }
            set
            {
                m_attachmentGUID = value;
                // Every assignment, including one made by the designer or with the same value,
                // runs a full query, so OwerId, UserId and the folder should be set before this.
                BindData();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BizAttachment()
        {
            InitializeComponent();

            // Subscribed once here, so each page change reruns BindData with the pager's current
            // PagerInfo.
            pager.PageChanged += new PageChangedEventHandler(pager_PageChanged);
            // Clears the two sample items and the 28 blank placeholder images that
            // InitializeComponent adds, and turns list checkboxes off because chkCheck starts
            // unchecked.
            InitControls();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>    
        public void Init(string attachmentDir, string owerId, string userId)
        {
            // Only stores context and does not query; call it before setting AttachmentGUID, or
            // call BindData afterwards.
            this.AttachmentDirectory = attachmentDir;
            this.OwerId = owerId;
            this.UserId = userId;
        }

        /// <summary>
        /// 返回是否是设计模式
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                // True when either the license manager reports design time or the hosting process
                // is named DEVENV; BindData skips all business-layer calls in that case.
                bool returnFlag = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    returnFlag = true;
                else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
                    returnFlag = true;

                return returnFlag;
            }
        }
        /// <summary>
        /// 是否显示所有者数据
        /// </summary>
        private bool m_showOwnerData;
        /// <summary>
        /// 是否显示所有者数据
        /// </summary>
        public bool ShowOwnerData
        {
            get
            {
                return m_showOwnerData;
            }
            set
            {
                // Only selects which query BindData runs; changing it takes effect on the next
                // rebind.
                m_showOwnerData = value;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless form carrying this control's context and group GUID.
            FrmUploadFile frmUpload = new FrmUploadFile();
            frmUpload.UserId = this.UserId;
            frmUpload.OwerId = this.OwerId;
            frmUpload.AttachmentDirectory = this.AttachmentDirectory;
            frmUpload.AttachmentGUID = this.AttachmentGUID;
            // The saved event triggers a rebind so newly uploaded files appear in the list.
            frmUpload.OnDataSaved += new EventHandler(frmUpload_OnDataSaved);
            frmUpload.Show();
        }
        private void frmUpload_OnDataSaved(object sender, EventArgs e) { BindData(); }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvwAttachment.CheckedItems.Count == 0)
            {
                MessageUtil.ShowTips("请选择要删除的记录");
            }
            else
            {
                // Collects exception messages from items that failed, one per line, for the
                // summary message.
                string notDeletedFiles = "";
                bool result = false;
                foreach (ListViewItem lv in lvwAttachment.CheckedItems)
                {
                    if (lv != null && lv.Tag != null)
                    {
                        string id = lv.Tag.ToString();
                        try
                        {
                            // Each successful call overwrites result, so the message below follows
                            // the last Delete call that returned rather than counting failures.
                            result = BLLFactory<FileUpload>.Instance.Delete(id);
                        }
                        catch (Exception ex)
                        {
                            notDeletedFiles += ex.Message + "\r\n";
                            LogTextHelper.Error(ex);
                        }
                    }
                }

                MessageUtil.ShowTips(
                    result ? "操作成功" : "部分操作未成功，原因：" + notDeletedFiles);

                // Rebinding reloads the current page from storage, so removed records drop out of
                // the list.
                BindData();
            }
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            if (lvwAttachment.CheckedItems.Count == 0)
            {
                MessageUtil.ShowTips("请选择要下载的记录");
            }
            else
            {
                // An empty or null choice means the user cancelled, and nothing is downloaded.
                string destPath = FileDialogHelper.OpenDir();
                if (!string.IsNullOrEmpty(destPath))
                {
                    DirectoryUtil.AssertDirExist(Path.GetDirectoryName(destPath));
                    // Here true means at least one download threw; it stays false when every
                    // checked item succeeds.
                    bool result = false;
                    foreach (ListViewItem lv in lvwAttachment.CheckedItems)
                    {
                        if (lv != null && lv.Tag != null)
                        {
                            string id = lv.Tag.ToString();
                            try
                            {
                                FileUploadInfo fileInfo = BLLFactory<FileUpload>.Instance.Download(id);
                                // Records with no data are skipped without being counted as
                                // failures.
                                if (fileInfo != null && fileInfo.FileData != null)
                                {
                                    // Only the last path segment of the stored name is kept, so a
                                    // stored name of sub\\photo.png is written as photo.png inside
                                    // the chosen folder.
                                    string filePath = Path.Combine(destPath, Path.GetFileName(fileInfo.FileName));
                                    FileUtil.CreateFile(filePath, fileInfo.FileData);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogTextHelper.Error(ex);
                                result = true;
                            }
                        }
                    }
                    if (result)
                    {
                        MessageUtil.ShowError("下载失败");
                    }
                    else
                    {
                        // Opens the target folder in the shell only when no download threw.
                        Process.Start(destPath);
                    }
                }
            }
        }

        /// <summary>
        /// 控件加载开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BizAttachment_Load(object sender, EventArgs e)
        { }

        /// <summary>
        /// 页已经改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_PageChanged(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControls()
        {
            // Syncs checkbox visibility with chkCheck before the list is repopulated.
            lvwAttachment.CheckBoxes = chkCheck.Checked;

            lvwAttachment.Items.Clear();
            imageListLarge.Images.Clear();
            imageListSmall.Images.Clear();

            // The name-to-index map is rebuilt together with the image lists, so indexes never
            // point into an older set of images.
            m_imageList.Clear();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            InitControls();

            // The list stays empty in the designer because no query is run.
            if (!DesignMode)
            {
                List<FileUploadInfo> fileInfos = new List<FileUploadInfo>();

                // Four cases: owner with GUID, owner only, GUID only, or user plus folder; for
                // example ShowOwnerData false with an empty GUID calls GetAllByUser.
                if (this.ShowOwnerData)
                {
                    if (!string.IsNullOrEmpty(AttachmentGUID))
                    {
                        fileInfos = BLLFactory<FileUpload>.Instance.GetByOwnerAndAttachGUID(this.OwerId, AttachmentGUID, this.pager.PagerInfo);
                    }
                    else
                    {
                        fileInfos = BLLFactory<FileUpload>.Instance.GetByOwner(this.OwerId, pager.PagerInfo);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(AttachmentGUID))
                    {
                        fileInfos = BLLFactory<FileUpload>.Instance.GetByAttachGUID(AttachmentGUID, pager.PagerInfo);
                    }
                    else
                    {
                        fileInfos = BLLFactory<FileUpload>.Instance.GetAllByUser(this.UserId, AttachmentDirectory, pager.PagerInfo);
                    }
                }

                // Counts images added so far; each record adds exactly one image to each list, so
                // the count equals the record's image position.
                int intImageCount = 0;
                Icon tmpIcon = null;
                foreach (FileUploadInfo fileInfo in fileInfos)
                {
                    FileUploadInfo info = fileInfo;
                    string fileName = info.FileName;
                    string fileExt = FileUtil.GetExtension(fileName);

                    // Extensions AllowedValues accepts get a 48 by 48 thumbnail from the stored
                    // data; all others use the shell icon for their extension.
                    if (AllowedValues.IsAllowed(info.FileExtend))
                    {
                        try
                        {
                            FileUploadInfo fileInfoTmp = BLLFactory<FileUpload>.Instance.Download(info.ID, 48, 48);
                            if (fileInfoTmp != null && fileInfoTmp.FileData != null)
                            {
                                imageListLarge.Images.Add(ImageHelper.BitmapFromBytes(fileInfoTmp.FileData));
                                imageListSmall.Images.Add(ImageHelper.BitmapFromBytes(fileInfoTmp.FileData));
                            }
                            else
                            {
                                // A thumbnail request that returns no data falls back to the
                                // extension icon, so a record never goes without an image.
                                tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, true);
                                imageListLarge.Images.Add(tmpIcon);
                                tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, false);
                                imageListSmall.Images.Add(tmpIcon);
                            }
                        }
                        catch
                        {
                            // A thumbnail that fails to download or decode also falls back,
                            // keeping both image lists the same length as the record list.
                            tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, true);
                            imageListLarge.Images.Add(tmpIcon);
                            tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, false);
                            imageListSmall.Images.Add(tmpIcon);
                        }
                    }
                    else
                    {
                        // Large and small icons are fetched separately so each view mode gets its
                        // own size.
                        tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, true);
                        imageListLarge.Images.Add(tmpIcon);
                        tmpIcon = IconReaderHelper.ExtractIconForExtension(fileExt, false);
                        imageListSmall.Images.Add(tmpIcon);
                    }

                    // A repeated file name keeps the index of its first occurrence, and the
                    // counter advances for every file, so indexes match image positions.
                    if (!m_imageList.ContainsKey(fileName))
                    {
                        m_imageList.Add(fileName, intImageCount);
                    }
                    intImageCount++;
                }

                foreach (FileUploadInfo fileInfo in fileInfos)
                {
                    FileUploadInfo info = fileInfo;
                    // The second pass runs after every image is in place, so the image indexes
                    // assigned below already exist.
                    ListViewItem lv = lvwAttachment.Items.Add(info.FileName);
                    double fileSize = ConvertHelper.ToDouble(info.FileSize / 1024, 1d);
                    // The custom format copies Kb literally, so a value of 2.5 shows as 2.50 Kb.
                    lv.SubItems.Add(fileSize.ToString("0.00 Kb"));
                    lv.SubItems.Add(info.AddTime.ToShortDateString());

                    // With a.png, b.doc, a.png the map holds a.png to 0 and b.doc to 1, so the
                    // third item shows image 0.
                    lv.ImageIndex = GetImageIndex(info.FileName);
                    // The record ID kept here is what delete, download and open read back with
                    // Tag.ToString().
                    lv.Tag = info.ID;
                }

                lvwAttachment.Refresh();
            }
        }

        /// <summary>
        /// 获取图片索引
        /// </summary>
        /// <param name="key">文件名</param>
        /// <returns>索引</returns>
        private int GetImageIndex(string key)
        {
            // Returns -1, which the ListView treats as no image, when the name was never mapped.
            if (m_imageList.ContainsKey(key))
            {
                return m_imageList[key];
            }
            else
            {
                return -1;
            }
        }

        private void cboView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text other than the two icon labels selects the details view with its three
            // columns.
            if (cboView.Text == "大图标")
            {
                lvwAttachment.View = View.LargeIcon;
            }
            else if (cboView.Text == "小图标")
            {
                lvwAttachment.View = View.SmallIcon;
            }
            else
            {
                lvwAttachment.View = View.Details;
            }
        }

        private void chkCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Only shows or hides checkboxes; existing check states are left as they are.
            lvwAttachment.CheckBoxes = chkCheck.Checked;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void OpenAttachment(string id, string fileName)
        {
            try
            {
                // Downloads the full file, not the thumbnail used for the list.
                FileUploadInfo fileInfo = BLLFactory<FileUpload>.Instance.Download(id);
                if (fileInfo != null && fileInfo.FileData != null)
                {
                    // Data with an accepted extension is decoded as a bitmap and shown in a modal
                    // viewer; anything else must be saved first.
                    if (AllowedValues.IsAllowed(fileInfo.FileExtend))
                    {
                        ImageViewerForm images = new ImageViewerForm();
                        Bitmap bmp = ImageHelper.BitmapFromBytes(fileInfo.FileData);
                        images.Picture = bmp;
                        images.ShowDialog();
                    }
                    else
                    {
                        string filePath = FileDialogHelper.SaveFile(fileName);
                        if (!string.IsNullOrEmpty(filePath))
                        {
                            FileUtil.CreateFile(filePath, fileInfo.FileData);

                            // The user is asked to open the file only if it exists after writing;
                            // Process.Start then opens it with its associated program.
                            if (File.Exists(filePath))
                            {
                                if (MessageUtil.ShowYesNoAndTips("是否要打开文件") == DialogResult.Yes)
                                {
                                    Process.Start(filePath);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure while downloading, decoding, saving or opening is logged and
                // reported with its message.
                LogTextHelper.Error(ex);
                MessageUtil.ShowError("打开文件发生错误，原因：" + ex.Message);
            }
        }

        private void lvwAttachment_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Hit-tests the click point; double-clicking empty space returns null and does
            // nothing.
            ListViewItem lsItem = lvwAttachment.GetItemAt(e.X, e.Y);
            if (lsItem != null && lsItem.Tag != null)
            {
                string id = lsItem.Tag.ToString();
                OpenAttachment(id, lsItem.Text);
            }
        }

        private void chkAllCheck_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = chkAllCheck.Checked;

            // Checking shows the checkboxes and checks every item on the page; unchecking hides
            // them and clears every check, whatever chkCheck shows.
            lvwAttachment.CheckBoxes = flag;
            foreach (ListViewItem lvitem in lvwAttachment.Items)
            {
                lvitem.Checked = flag;
            }
        }
        /// <summary>
        /// 打开选中的附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuOpen_Click(object sender, EventArgs e)
        {
            // Acts on the first selected item, not on checked items, so it follows the item under
            // the right-click selection.
            if (lvwAttachment.SelectedItems.Count > 0)
            {
                ListViewItem lv = lvwAttachment.SelectedItems[0];
                if (lv != null && lv.Tag != null)
                {
                    string id = lv.Tag.ToString();
                    this.OpenAttachment(id, lv.Text);
                }
            }
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            bool result = false;
            string notDeletedFiles = "";
            try
            {
                // The whole loop sits inside one try, so the first exception ends it and later
                // checked items are not attempted.
                foreach (ListViewItem lv in lvwAttachment.CheckedItems)
                {
                    if (lv != null && lv.Tag != null)
                    {
                        string id = lv.Tag.ToString();
                        result = BLLFactory<FileUpload>.Instance.Delete(id);
                    }
                }
            }
            catch (Exception ex)
            {
                notDeletedFiles += ex.Message + "\r\n";
                LogTextHelper.Error(ex);
            }

            // As in the delete button, the message depends on the last Delete result that
            // returned.
            MessageUtil.ShowTips(
                result ? "操作成功" : "部分操作未成功，原因：" + notDeletedFiles);

            BindData();
        }

        /// <summary>
        /// Reloads the current page, the same as the refresh button.
        /// </summary>
        private void menuRefresh_Click(object sender, EventArgs e)
        { BindData(); }
    }
}
