/*
 * Shows the files of one attachment group in a list view and lets the user upload, delete,
 * download, refresh and open them. LoadData is the central step: it asks the FileUpload business
 * object for the files matching AttachmentGUID, builds one large and one small image per file, and
 * fills the list, storing each file ID in the item's Tag. Delete, download and double-click all
 * read those IDs back from the Tags, and upload and delete both reload the list afterwards.
 * Callers set AttachmentGUID and the other public fields before the form loads, because the Load
 * handler already reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MELNEMEX.Attachment.UI
{
    public class FrmAttachmentGroupView : BaseForm
    {
        /// <summary>
        /// 所有者ID
        /// </summary>
        public string OwerId = "";

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserId = "";

        /// <summary>
        /// 附件的物理目录
        /// </summary>
        public string AttachmentDirectory = "AttachmentFile";

        /// <summary>
        /// 附件组的GUID
        /// </summary>
        public string AttachmentGUID;

        /// <summary>
        /// Maps a file name to the position of its image in both image lists; LoadData fills it and
        /// GetImageIndexByExtend reads it.
        /// </summary>
        private Dictionary<string, int> dicExtendImage;

        private bool showUpload = true;

        private IContainer components = null;
        private ImageList lvwFileLargeImageList;
        private ImageList lvwFileSmallImageList;
        private SimpleButton btnUpload;
        private CheckEdit chkShowCheck;
        private SimpleButton btnDelete;
        private LabelControl labelControl1;
        private SimpleButton btnRefresh;
        private ColumnHeader colAddTime;
        private SimpleButton btnDownLoad;
        private ComboBoxEdit cboView;
        private ColumnHeader colFileName;
        private ListView lvwFile;
        private ColumnHeader colFileSize;
        private CheckEdit chkSelAll;

        /// <summary>
        /// 显示上传管理
        /// </summary>
        public bool ShowUpload
        {
            get { return showUpload; }
            set
            {
                showUpload = value;
                // The setter also changes the button, so it relies on InitializeComponent having
                // created btnUpload in the constructor.
                this.btnUpload.Visible = value;
            }
        }

        private bool showDelete = true;

        /// <summary>
        /// 显示删除按钮
        /// </summary>
        public bool ShowDelete
        {
            get { return showDelete; }
            set
            {
                showDelete = value;
                // Same pattern as ShowUpload: the flag and btnDelete's visibility are kept in
                // step.
                this.btnDelete.Visible = value;
            }
        }

        public FrmAttachmentGroupView()
        {
            InitializeComponent();

            // Created after InitializeComponent but before the Load event, so LoadData always has
            // an empty map to clear and fill.
            dicExtendImage = new Dictionary<string, int>();
        }

        /// <summary>
        /// 上传附件
        /// </summary>
        private void btnUpload_Click(object sender, System.EventArgs e)
        {
            // The upload form is shown without blocking; this form learns about a finished upload
            // only through OnDataSaved.
            FrmUploadFile frmFileUpload = new FrmUploadFile();
            frmFileUpload.UserId = UserId;
            frmFileUpload.OwerId = OwerId;
            frmFileUpload.AttachmentDirectory = AttachmentDirectory;
            frmFileUpload.AttachmentGUID = AttachmentGUID;
            frmFileUpload.OnDataSaved += new EventHandler(frmFileUpload_SaveSucceed);
            frmFileUpload.Show();

        }

        private void frmFileUpload_SaveSucceed(object sender, System.EventArgs e)
        {
            // Reloads first so the new file is listed, then forwards to ProcessDataSaved with
            // btnUpload as the sender.
            LoadData();
            ProcessDataSaved(btnUpload, new System.EventArgs());
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (lvwFile.CheckedItems.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择一个附件!");
            }
            else
            {
                string errMsg = "";
                bool result = false;
                bool failed = false;
                foreach (ListViewItem vItem in lvwFile.CheckedItems)
                {
                    // Items without a Tag carry no file ID and are skipped; LoadData sets Tag to
                    // the file ID for every row it adds.
                    if (vItem == null || vItem.Tag == null) continue;

                    string id = vItem.Tag.ToString();

                    try
                    {
                        result = BLLFactory<FileUpload>.Instance.Delete(id);
                        // A false return and a thrown exception both mark the batch as failed, but
                        // only exceptions add text to errMsg.
                        if (!result) failed = true;
                    }
                    catch (Exception ex)
                    {
                        failed = true;
                        errMsg += ex.Message + ";";
                        LogTextHelper.Error(ex);
                    }
                }

                // Success is reported only when the last Delete call returned true and no call in
                // the loop failed or threw.
                MessageDxUtil.ShowTips(result && !failed ? "删除成功" : "删除失败:" + errMsg);

                ProcessDataSaved(btnDelete, new System.EventArgs());

                // Reloading after the message rebuilds the list and icons without the removed
                // files.
                LoadData();
            }
        }

        /// <summary>
        /// 下载附件
        /// </summary>
        private void btnDownLoad_Click(object sender, System.EventArgs e)
        {
            if (lvwFile.CheckedItems.Count == 0)
            {
                MessageDxUtil.ShowTips("请选择要下载的附件!");
            }
            else
            {
                string fólderName = FileDialogHelper.OpenDir();

                if (!string.IsNullOrEmpty(fólderName))
                {
                    // Checks the parent of the chosen folder, not the folder itself.
                    DirectoryUtil.AssertDirExist(System.IO.Path.GetDirectoryName(fólderName));
                    bool error = false;
                    foreach (ListViewItem vItem in lvwFile.CheckedItems)
                    {
                        if (vItem == null || vItem.Tag == null) continue;

                        string id = vItem.Tag.ToString();
                        try
                        {
                            var file = BLLFactory<FileUpload>.Instance.Download(id);

                            if (file != null && file.FileData != null)
                            {
                                // GetFileName drops any directory part of the stored name, so
                                // "docs\a.pdf" is written as "a.pdf" in the chosen folder.
                                string filName = System.IO.Path.Combine(fólderName, System.IO.Path.GetFileName(file.FileName));
                                FileUtil.CreateFile(filName, file.FileData);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            error = true;
                        }
                    }
                    // One failure shows a single error, but files already written in earlier
                    // iterations stay on disk.
                    if (error)
                    {
                        MessageDxUtil.ShowError("下载失败！");
                    }
                    else
                    {
                        // Opens the chosen folder in the shell only when every download in the
                        // loop succeeded.
                        System.Diagnostics.Process.Start(fólderName);
                    }
                }
            }
        }

        private void FrmStaffFileUpload_Load(object sender, System.EventArgs e)
        {
            // Skipping the load in the designer keeps it from calling the business layer.
            if (!DesignMode)
            {
                LoadData();
            }

        }

        private void LoadData()
        {
            // The check box setting is reapplied on every reload, so a refresh follows
            // chkShowCheck.
            lvwFile.CheckBoxes = chkShowCheck.Checked;
            lvwFile.Items.Clear();
            this.lvwFileLargeImageList.Images.Clear();
            lvwFileSmallImageList.Images.Clear();

            // Both image lists and the map are cleared together so image positions restart at zero
            // and match the new counts.
            dicExtendImage.Clear();

            var lstFile = BLLFactory<FileUpload>.Instance.GetByAttachGUID(AttachmentGUID);

            int count = 0;

            Icon icon = null;

            foreach (FileUploadInfo fileInfo in lstFile)
            {
                FileUploadInfo f = fileInfo;

                //文件全名:a.b.jpg

                string filename = f.FileName;

                string extend = FileUtil.GetExtension(filename);

                // The image test uses the stored FileExtend, while the shell icon below is looked
                // up from the extension of the file name.
                bool isImg = FileTypeChecker.IsImage(f.FileExtend);

                if (isImg)
                {
                    //尝试设置图片
                    try
                    {
                        // Asks for the file with 48 and 48 as extra arguments and uses the
                        // returned bytes as the picture; if no data comes back or the call throws,
                        // the shell icon for the extension is used instead.
                        var data = BLLFactory<FileUpload>.Instance.Download(f.ID, 48, 48);

                        if (data != null && data.FileData != null)
                        {
                            lvwFileLargeImageList.Images.Add(ImageHelper.BitmapFromBytes(data.FileData));
                            lvwFileSmallImageList.Images.Add(ImageHelper.BitmapFromBytes(data.FileData));
                        }
                        else
                        {
                            icon = IconReaderHelper.ExtractIconForExtension(extend, true);
                            lvwFileLargeImageList.Images.Add(icon);

                            icon = IconReaderHelper.ExtractIconForExtension(extend, false);
                            lvwFileSmallImageList.Images.Add(icon);
                        }
                    }
                    catch
                    {
                        icon = IconReaderHelper.ExtractIconForExtension(extend, true);
                        lvwFileLargeImageList.Images.Add(icon);

                        icon = IconReaderHelper.ExtractIconForExtension(extend, false);
                        lvwFileSmallImageList.Images.Add(icon);
                    }
                }
                else
                {
                    // Every branch adds exactly one image to each list, which keeps both lists the
                    // same length and aligned with the count recorded below.
                    icon = IconReaderHelper.ExtractIconForExtension(extend, true);
                    lvwFileLargeImageList.Images.Add(icon);

                    icon = IconReaderHelper.ExtractIconForExtension(extend, false);
                    lvwFileSmallImageList.Images.Add(icon);
                }
                // Add would throw on a repeated name, so a file name already in the map keeps its
                // first index.
                if (!dicExtendImage.ContainsKey(filename))
                {
                    dicExtendImage.Add(filename, count++);
                }
            }

            foreach (FileUploadInfo fileInfo in lstFile)
            {
                FileUploadInfo f = fileInfo;
                var lstItem = lvwFile.Items.Add(f.FileName);
                // Converts bytes to kilobytes; 2560 bytes gives 2.5, shown as "2.5 KB", and 400
                // bytes gives "0.4 KB".
                double fileSizeKB = ConvertHelper.ToDouble(f.FileSize/1024.0,1);
                lstItem.SubItems.Add(fileSizeKB.ToString("##0.0 KB"));
                lstItem.SubItems.Add(f.AddTime.ToShortDateString());
                // Looks up the image by file name, so it depends on the map filled in the first
                // loop.
                lstItem.ImageIndex = GetImageIndexByExtend(f.FileName);
                // The file ID stored here is what delete, download and double-click read back.
                lstItem.Tag = f.ID;
            }
        }

        /// <summary>
        /// 获取图标索引
        /// </summary>
        private int GetImageIndexByExtend(string filename)
        {
            if (dicExtendImage.ContainsKey(filename))
            {
                return dicExtendImage[filename];
            }
            // An index of -1 makes the list item show no image.
            return -1;
        }

        private void Radio_CheckedChanged(object sender, System.EventArgs e)
        {
            // Compares against the combo's item text; the third item is empty, so any text other
            // than the first two selects the Details view.
            if (this.cboView.Text == "大图标")
            {
                lvwFile.View = View.LargeIcon;
            }
            else if (this.cboView.Text == "小图标")
            {
                lvwFile.View = View.SmallIcon;
            }
            else
            {
                lvwFile.View = View.Details;
            }
        }

        private void chkShowCheck_Checked(object sender, EventArgs e)
        {
           
            // Only toggles the check boxes; the list is not reloaded.
            lvwFile.CheckBoxes = chkShowCheck.Checked;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void lvwFile_DoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the double-click lands on empty space, so nothing is
            // opened.
            ListViewItem selItem = lvwFile.GetItemAt(e.X, e.Y);
            if (selItem != null && selItem.Tag != null)
            {
                string id = selItem.Tag.ToString();
                try
                {
                    var file = BLLFactory<FileUpload>.Instance.Download(id);
                    if (file != null && file.FileData != null)
                    {
                        // Images are shown in a modal viewer; any other type is offered for saving
                        // instead.
                        bool isImg = FileTypeChecker.IsImage(file.FileExtend);
                        if (isImg)
                        {
                            ImageViewer.ImageViewerForm frm = new ImageViewer.ImageViewerForm();
                            Bitmap bimap = ImageHelper.BitmapFromBytes(file.FileData);
                            frm.Picture = bimap;
                            frm.ShowDialog();
                        }
                        else
                        {
                            string filePath = FileDialogHelper.SaveFile(selItem.Text);
                            if (!string.IsNullOrEmpty(filePath))
                            {
                                FileUtil.CreateFile(filePath, file.FileData);
                                // The offer to open the file appears only when the file actually
                                // exists after writing.
                                if (System.IO.File.Exists(filePath))
                                {
                                    if (MessageDxUtil.ShowYesNoAndTips("文件下载成功,请问要立即查看吗？") ==
                                        DialogResult.Yes)
                                    {
                                        System.Diagnostics.Process.Start(filePath);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageDxUtil.ShowError("下载失败！原因:" + ex.Message);
                }

            }
            
        }

        private void chkSelAll_Toggled(object sender, EventArgs e)
        {
            bool value = chkSelAll.Checked;
            // Checking select-all also turns on the check boxes and unchecking turns them off,
            // without changing chkShowCheck.
            lvwFile.CheckBoxes = value;

            foreach (ListViewItem item in this.lvwFile.Items)
            {
                item.Checked = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns both image lists, so disposing it releases their images too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events, including Load to
        /// FrmStaffFileUpload_Load; the two empty list items added here are cleared by LoadData
        /// when the form loads outside the designer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "", "", "" }, 0);
            ListViewItem listViewItem2 = new ListViewItem(new string[] { "", "", "" }, 0);
            this.lvwFileLargeImageList = new ImageList(this.components);
            this.lvwFileSmallImageList = new ImageList(this.components);
            this.btnUpload = new SimpleButton();
            this.chkShowCheck = new CheckEdit();
            this.btnDelete = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.btnRefresh = new SimpleButton();
            this.colAddTime = new ColumnHeader();
            this.btnDownLoad = new SimpleButton();
            this.cboView = new ComboBoxEdit();
            this.colFileName = new ColumnHeader();
            this.lvwFile = new ListView();
            this.colFileSize = new ColumnHeader();
            this.chkSelAll = new CheckEdit();
            ((ISupportInitialize)(this.chkShowCheck.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboView.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkSelAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lvwFileLargeImageList
            // 
            this.lvwFileLargeImageList.TransparentColor = Color.Transparent;
            // 
            // lvwFileSmallImageList
            // 
            this.lvwFileSmallImageList.TransparentColor = Color.Transparent;
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new Point(372, 12);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(60, 21);
            this.btnUpload.TabIndex = 9;
            this.btnUpload.Text = "";
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // chkShowCheck
            // 
            this.chkShowCheck.Location = new Point(199, 13);
            this.chkShowCheck.Name = "chkShowCheck";
            this.chkShowCheck.Properties.Caption = "";
            this.chkShowCheck.Size = new Size(75, 19);
            this.chkShowCheck.TabIndex = 13;
            this.chkShowCheck.CheckedChanged += new EventHandler(this.chkShowCheck_Checked);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(579, 12);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(60, 21);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(8, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(72, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new Point(441, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(60, 21);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // colAddTime
            // 
            this.colAddTime.Text = "";
            this.colAddTime.Width = 128;
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new Point(510, 12);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new Size(60, 21);
            this.btnDownLoad.TabIndex = 8;
            this.btnDownLoad.Text = "";
            this.btnDownLoad.Click += new EventHandler(this.btnDownLoad_Click);
            // 
            // cboView
            // 
            this.cboView.EditValue = "";
            this.cboView.Location = new Point(84, 13);
            this.cboView.Name = "cboView";
            this.cboView.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboView.Properties.Items.AddRange(new object[] {
            "大图标",
            "小图标",
            ""});
            this.cboView.Size = new Size(100, 20);
            this.cboView.TabIndex = 11;
            this.cboView.SelectedIndexChanged += new EventHandler(this.Radio_CheckedChanged);
            // 
            // colFileName
            // 
            this.colFileName.Text = "";
            this.colFileName.Width = 353;
            // 
            // lvwFile
            // 
            this.lvwFile.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.lvwFile.CheckBoxes = true;
            this.lvwFile.Columns.AddRange(new ColumnHeader[] {
            this.colFileName,
            this.colFileSize,
            this.colAddTime});
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            this.lvwFile.Items.AddRange(new ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvwFile.LargeImageList = this.lvwFileLargeImageList;
            this.lvwFile.Location = new Point(8, 43);
            this.lvwFile.Name = "lvwFile";
            this.lvwFile.Size = new Size(667, 292);
            this.lvwFile.SmallImageList = this.lvwFileSmallImageList;
            this.lvwFile.TabIndex = 6;
            this.lvwFile.UseCompatibleStateImageBehavior = false;
            this.lvwFile.MouseDoubleClick += new MouseEventHandler(this.lvwFile_DoubleClick);
            // 
            // colFileSize
            // 
            this.colFileSize.Text = "";
            this.colFileSize.Width = 178;
            // 
            // chkSelAll
            // 
            this.chkSelAll.Location = new Point(280, 14);
            this.chkSelAll.Name = "chkSelAll";
            this.chkSelAll.Properties.Caption = "";
            this.chkSelAll.Size = new Size(75, 19);
            this.chkSelAll.TabIndex = 13;
            this.chkSelAll.CheckedChanged += new EventHandler(this.chkSelAll_Toggled);
            // 
            // FrmAttachmentGroupView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(683, 346);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.chkSelAll);
            this.Controls.Add(this.chkShowCheck);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.cboView);
            this.Controls.Add(this.lvwFile);
            this.Name = "FrmAttachmentGroupView";
            this.Text = "";
            this.TopMost = true;
            this.Load += new EventHandler(this.FrmStaffFileUpload_Load);
            ((ISupportInitialize)(this.chkShowCheck.Properties)).EndInit();
            ((ISupportInitialize)(this.cboView.Properties)).EndInit();
            ((ISupportInitialize)(this.chkSelAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
