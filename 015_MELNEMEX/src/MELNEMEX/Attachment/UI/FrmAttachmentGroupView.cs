/*
 * Shows the attachments stored under one AttachmentGUID as a list with thumbnails or file-type
 * icons, and lets the user upload, delete, save checked files into a folder, and view or save a
 * single file. LoadData is the hub: it rebuilds both image lists, the name-to-image map and the
 * list items, and it runs on Load, on reload or refresh, after an upload window saves, and after
 * each delete. Every list item carries its file ID in Tag, which the delete, pack and view
 * handlers read back to call the FileUpload business object. The checkbox, check-all and layout
 * controls only change how listView1 looks and which items count as checked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using ImageViewer;
using Previews;

namespace MELNEMEX.Attachment.UI
{
    /// <summary>
    /// 显示附件组件
    /// </summary>
    public partial class FrmAttachmentGroupView : BaseForm
    {
        //从哪个表去检索的数据
        public string OwerId = "";        
        //当前操作用户ID
        public string UserId = "";    
        //附件的存储路径
        public string AttachmentDirectory = "AttachmentFile\\";
        //业务附件GUID编号
        public string AttachmentGUID;
        /// <summary>
        /// 图片索引集合
        /// </summary>
        private Dictionary<string, int> imageIndexDic = new Dictionary<string, int>();
        
        /// <summary>
        /// 表示是否显示上传界面
        /// </summary>
        private bool isShowUpload = true;
        /// <summary>
        /// The setter reaches btnUpload, so it only works after the constructor's
        /// InitializeComponent has created the button. It only hides the button and leaves the
        /// Click handler wired.
        /// </summary>
        public bool ShowUpload
        {
            set
            {
                this.isShowUpload = value;
                this.btnUpload.Visible = value;                
            }
            get { return this.isShowUpload; }
        }

        private bool isShowDelete = true;
        /// <summary>
        /// Like ShowUpload, this needs the controls to exist and only changes visibility.
        /// </summary>
        public bool ShowDelete
        {
            set
            {
                this.isShowDelete = value;
                this.btnDelete.Visible = value;
            }
            get { return this.isShowDelete; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmAttachmentGroupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出新界面上传附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // The upload window is opened modeless with Show, so this form stays usable. The
            // context fields are copied at click time, and later changes here do not reach a
            // window that is already open.
            FrmUploadFile frm = new FrmUploadFile();            
            frm.UserId = this.UserId;
            frm.OwerId = this.OwerId;
            frm.AttachmentDirectory = this.AttachmentDirectory;
            frm.AttachmentGUID = this.AttachmentGUID;
            // A new window and subscription are made on every click. Any of them that saves
            // triggers a reload here.
            frm.OnDataSaved += FrmUpload_OnDataSaved;                        
            frm.Show();
        }

        /// <summary>
        /// 当数据附件上传成功之后调用该方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUpload_OnDataSaved(object sender, EventArgs e)
        {
            //重新加载数据
            LoadData();
            // The list is reloaded before the notification goes out, and btnUpload is passed as
            // the sender.
            this.ProcessDataSaved(this.btnUpload, new EventArgs());
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // CheckedItems is used, not the highlighted selection. While the list's checkboxes are
            // hidden, ListView reports no checked items, so this tip shows.
            if (listView1.CheckedItems.Count == 0)
            {
                MessageUtil.ShowTips("您没有选中任何项");
                return;
            }

            String errmsg = "";
            // flag keeps only the last Delete result, while failed stays true once any item fails.
            // For example, with three checked items where only the second returns false, failed is
            // true and the failure tip shows. If no item has a Tag, flag stays false and a failure
            // is reported.
            bool flag = false;
            bool failed = false;
            foreach (ListViewItem item in listView1.CheckedItems)
            {
                if (item != null && item.Tag != null)
                {
                    String fileId = item.Tag.ToString();
                    try
                    {
                        // Each file is deleted on its own. An exception is logged, its message is
                        // added with a trailing comma, and the loop goes on to the next item.
                        flag = BLLFactory<FileUpload>.Instance.Delete(fileId);
                        if (!flag) failed = true;
                    }
                    catch (Exception ex)
                    {
                        failed = true;
                        errmsg += ex.Message + ",";
                        LogTextHelper.Error(ex);
                    }
                }
            }

            MessageUtil.ShowTips(flag && !failed ? "删除成功" : "删除失败:" + errmsg);
            // The notification and reload happen even after failures, so the list matches whatever
            // the store now holds.
            this.ProcessDataSaved(this.btnDelete, new EventArgs());
            LoadData();
        }

        /// <summary>
        /// 将附件打包
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPack_Click(object sender, EventArgs e)
        {
            if (listView1.CheckedItems.Count == 0)
            {
                MessageUtil.ShowTips("您没有选中任何项");
                return;
            }

            //选中的文件存储的目录
            string saveDir = FileDialogHelper.OpenDir();

            if (!String.IsNullOrEmpty(saveDir))
            {
                //创建文件夹
                DirectoryUtil.AssertDirExist(Path.GetDirectoryName(saveDir));
                // Here flag means an exception occurred, the opposite of its meaning in the delete
                // handlers. One failure does not stop the other files, but it does stop the folder
                // from being opened.
                bool flag = false;
                foreach (ListViewItem item in listView1.CheckedItems)
                {
                    if (item != null && item.Tag != null)
                    {
                        String fileId = item.Tag.ToString();
                        try
                        {
                            // The full file is fetched, unlike the 48, 48 call in LoadData.
                            FileUploadInfo model = BLLFactory<FileUpload>.Instance.Download(fileId);
                            if (model != null && model.FileData != null)
                            {                               
                                // Path.GetFileName drops any directory part of the stored name,
                                // and IsInDirectory then rejects a target that resolves outside
                                // saveDir. Files with no data, no name or a rejected path are
                                // skipped silently and do not count as failures. Two attachments
                                // with the same name map to the same target path.
                                string fileName = Path.GetFileName(model.FileName);
                                if (!String.IsNullOrEmpty(fileName))
                                {
                                    string tarFile = Path.Combine(saveDir, fileName);
                                    if (IsInDirectory(tarFile, saveDir))
                                    {
                                        FileUtil.CreateFile(tarFile, model.FileData);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                            flag = true;
                        }
                    }
                }

                if (flag)
                {
                    MessageUtil.ShowError("打包文档失败");
                    return;
                }
                // This is reached only when no file threw.
                System.Diagnostics.Process.Start(saveDir);
            }
        }

        /// <summary>
        /// Both paths are made absolute, and the directory gets a trailing separator so a sibling
        /// with a shared prefix cannot match. For example, with dir "C:\out" the prefix becomes
        /// "C:\out\", so "C:\output\a.txt" is rejected while "C:\out\a.txt" passes. The comparison
        /// ignores case.
        /// </summary>
        private static bool IsInDirectory(string path, string dir)
        {
            string fullDir = Path.GetFullPath(dir);
            if (!fullDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullDir += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(fullDir, StringComparison.OrdinalIgnoreCase);
        }

        private void FrmAttachmentGroupView_Load(object sender, EventArgs e)
        {
            // This keeps the designer from calling the business layer when it opens the form.
            if (!this.DesignMode)
            {
                this.LoadData();
            }
        }   

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Every reload resets checkbox visibility to chkShowCheckBoxes, which undoes a change
            // made by cbAll.
            listView1.CheckBoxes = chkShowCheckBoxes.Checked;

            // The images and the map are cleared together so the new image positions start at 0
            // and match the index counter below.
            listView1.Items.Clear();
            imageListLarge.Images.Clear();
            imageListSmall.Images.Clear();
            imageIndexDic.Clear();  

            List<FileUploadInfo> list = BLLFactory<FileUpload>.Instance.GetByAttachGUID(this.AttachmentGUID);           
            int index = 0;
            Icon ico = null;
            // Each branch adds one large and one small image per file, which keeps index equal to
            // the images' positions in both lists.
            foreach (FileUploadInfo model in list)
            {
                string key = model.FileName;
                String extension = FileUtil.GetExtension(key);
                // The thumbnail route is chosen from FileExtend, while the icon fallback uses the
                // extension taken from FileName.
                bool flag = AllowedValues.IsAllowed(model.FileExtend);
                if (flag)
                {
                    try
                    {
                        //取部分长数据                        
                        FileUploadInfo model2 = BLLFactory<FileUpload>.Instance.Download(model.ID, 48, 48);
                        // If no data comes back, or anything throws, the fallback uses the shell
                        // icons for the extension. The first call feeds the large list and the
                        // second feeds the small list.
                        if (model2 != null && model2.FileData != null)
                        {                           
                            imageListLarge.Images.Add(ImageHelper.BitmapFromBytes(model2.FileData));
                            imageListSmall.Images.Add(ImageHelper.BitmapFromBytes(model2.FileData));
                        }
                        else
                        {
                            ico = IconReaderHelper.ExtractIconForExtension(extension, true);
                            imageListLarge.Images.Add(ico);
                            ico = IconReaderHelper.ExtractIconForExtension(extension, false);                         
                            imageListSmall.Images.Add(ico);
                        }                        
                    }
                    catch
                    {
                        ico = IconReaderHelper.ExtractIconForExtension(extension, true);
                        imageListLarge.Images.Add(ico);
                        ico = IconReaderHelper.ExtractIconForExtension(extension, false);                      
                        imageListSmall.Images.Add(ico);
                    }
                }
                else
                {
                    ico = IconReaderHelper.ExtractIconForExtension(extension, true);
                    imageListLarge.Images.Add(ico);
                    ico = IconReaderHelper.ExtractIconForExtension(extension, false);
                    imageListSmall.Images.Add(ico);
                }                

                //存储图片的索引值
                if (!imageIndexDic.ContainsKey(key))
                {
                    imageIndexDic.Add(key, index);
                }
                index++;
            }
            
            // Items are built in a second pass so every image already exists when GetImageIndex
            // runs.
            foreach (FileUploadInfo model in list)
            {               
                ListViewItem item = listView1.Items.Add(model.FileName);
                // The size is shown in KB with two decimals and a "KB" suffix.
                var filesize = ConvertHelper.ToDouble(model.FileSize / 1024, 1);
                item.SubItems.Add(filesize.ToString("N2") + "KB");
                // The date uses the current culture's short date format.
                item.SubItems.Add(model.AddTime.ToShortDateString());
                item.ImageIndex = GetImageIndex(model.FileName);   
                // The delete, pack and view handlers read this ID back.
                item.Tag = model.ID;
            }
        }

        /// <summary>
        /// 获取图片索引
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private int GetImageIndex(string key)
        {
            // -1 tells the ListView to show no image for the item.
            if (imageIndexDic.ContainsKey(key))
            {
                return imageIndexDic[key];
            }
            return -1;
        }

        private void cboShowStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match is on the display text. Any other text, including the third item in the
            // list, selects Details.
            if (cboShowStyle.Text == "图标式布局")
            {
                //图标式布局
                listView1.View = View.LargeIcon;
            }
            else if (cboShowStyle.Text == "小图标式布局")
            {
                //小图标式布局
                listView1.View = View.SmallIcon;
            }
            else
            {
                //详细资料式布局
                listView1.View = View.Details;
            }
        }

        private void chkShowCheckBoxes_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the checkboxes also makes CheckedItems empty for the delete and pack
            // handlers.
            listView1.CheckBoxes = chkShowCheckBoxes.Checked;
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// 查看文件
        /// </summary>
        /// <param name="fileId"></param>
        private void ShowFileInfo(string fileId,String saveFileName)
        {
            // Files whose extension passes AllowedValues open in a modal image viewer. Other files
            // go to a save dialog that suggests the item's text as the name, then may be opened.
            // Any exception is logged and shown to the user.
            try
            {
                FileUploadInfo model = BLLFactory<FileUpload>.Instance.Download(fileId);
                if (model != null && model.FileData != null)
                {
                    bool flag = AllowedValues.IsAllowed(model.FileExtend);
                    if (flag)
                    {                        
                        ImageViewerForm frm = new ImageViewerForm();
                        Bitmap bit = ImageHelper.BitmapFromBytes(model.FileData);
                        frm.Picture = bit;
                        frm.ShowDialog();
                    }
                    else
                    {
                        string filename = FileDialogHelper.SaveFile(saveFileName);
                        if (!String.IsNullOrEmpty(filename))
                        {                       
                            FileUtil.CreateFile(filename, model.FileData);

                            //提示是否打开
                            if (File.Exists(filename))
                            {
                                if (MessageUtil.ShowYesNoAndTips("你要是否要打开文件") == System.Windows.Forms.DialogResult.Yes)
                                {
                                    System.Diagnostics.Process.Start(filename);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageUtil.ShowError("打开文件失败,错误原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 双击下载该文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.ListViewItem item = listView1.GetItemAt(e.X, e.Y);
            if (item != null && item.Tag != null)
            {
                String fileId = item.Tag.ToString();
                //下载
                ShowFileInfo(fileId,item.Text);     
            }
        }

   
        /// <summary>
        /// Checking this box shows the checkboxes and checks every item, and unchecking hides them
        /// and clears every check. It does not update chkShowCheckBoxes.
        /// </summary>
        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = this.cbAll.Checked;
            listView1.CheckBoxes = flag;
            foreach (ListViewItem item in listView1.Items)
            {
                item.Checked = flag;
            }
        }

        private void tsmiView_Click(object sender, EventArgs e)
        {
            // Only the first highlighted item is used, whether or not it is checked.
            if (listView1.SelectedItems.Count > 0)
            {
                System.Windows.Forms.ListViewItem item = listView1.SelectedItems[0];
                if (item != null && item.Tag != null)
                {
                    String fileId = item.Tag.ToString();
                    //下载
                    ShowFileInfo(fileId, item.Text);
                }
            }
        }

        /// <summary>
        /// Unlike btnDelete, this has no empty check, so with nothing checked flag stays false and
        /// a failure is shown. The try block wraps the whole loop, so the first exception stops the
        /// remaining deletions.
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            bool flag = false;
            bool failed = false;
            string msg = "";
            try
            {
                foreach (ListViewItem item in listView1.CheckedItems)
                {
                    if (item != null && item.Tag != null)
                    {
                        String fileId = item.Tag.ToString();
                        flag = BLLFactory<FileUpload>.Instance.Delete(fileId);
                        if (!flag) failed = true;
                    }
                }              
            }
            catch (Exception ex)
            {
                failed = true;
                msg += ex.Message+",";
                LogTextHelper.Error(ex);
            }

            MessageUtil.ShowTips(flag && !failed ? "删除成功" : "删除失败:" + msg);
            this.ProcessDataSaved(this.btnDelete, new EventArgs()); 
            LoadData();
        }

        private void tsmiRefrash_Click(object sender, EventArgs e)
        {
            // This does the same as btnReload.
            LoadData();
        }
    }

}
