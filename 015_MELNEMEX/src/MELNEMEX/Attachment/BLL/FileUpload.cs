using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Attachment.IDAL;
using MELNEMEX.Attachment.Entity;

namespace MELNEMEX.Attachment.BLL
{
    /// <summary>
    /// 上传附件: the rows in the database, the files on the local disk
    /// </summary>
    public partial class FileUpload : BaseBLL<FileUploadInfo>
    {
        public FileUpload()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        private IFileUpload FileDal
        {
            get { return (IFileUpload)baseDal; }
        }

        /// <summary>
        /// 附件保存的根目录: appSettings "AttachmentBasePath", else UploadFiles beside the program.
        /// </summary>
        public static string BasePath
        {
            get
            {
                string path = System.Configuration.ConfigurationManager.AppSettings["AttachmentBasePath"];
                if (string.IsNullOrEmpty(path))
                    path = "UploadFiles";
                return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        /// <summary>
        /// 上传附件: writes FileData under the base path (category\yyyy-MM\new id + extension) and inserts the row.
        /// </summary>
        public CommonResult Upload(FileUploadInfo info)
        {
            CommonResult result = new CommonResult();
            try
            {
                if (string.IsNullOrEmpty(info.ID))
                    info.ID = Guid.NewGuid().ToString();
                if (string.IsNullOrEmpty(info.FileExtend))
                    info.FileExtend = Path.GetExtension(info.FileName ?? "").ToLowerInvariant();
                string category = string.IsNullOrEmpty(info.Category) ? "Default" : info.Category;
                info.BasePath = BasePath;
                info.SavePath = Path.Combine(category, DateTime.Now.ToString("yyyy-MM"), info.ID + info.FileExtend);
                byte[] data = info.FileData ?? new byte[0];
                info.FileSize = data.Length;
                if (info.AddTime == DateTime.MinValue)
                    info.AddTime = DateTime.Now;
                string fullPath = Path.Combine(info.BasePath, info.SavePath);
                Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
                File.WriteAllBytes(fullPath, data);
                result.Success = Insert(info);
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>下载附件: the row with the file's bytes in FileData (null when the row is gone)</summary>
        public FileUploadInfo Download(string id)
        {
            FileUploadInfo info = FindByID(id);
            if (info != null)
            {
                string fullPath = FullPath(info);
                info.FileData = File.Exists(fullPath) ? File.ReadAllBytes(fullPath) : null;
            }
            return info;
        }

        /// <summary>
        /// 下载附件的缩略图: for an image, FileData holds it scaled to fit width x height (as PNG); for other files FileData is null.
        /// </summary>
        public FileUploadInfo Download(string id, int width, int height)
        {
            FileUploadInfo info = Download(id);
            if (info == null || info.FileData == null)
                return info;
            try
            {
                using (MemoryStream input = new MemoryStream(info.FileData))
                using (Image image = Image.FromStream(input))
                {
                    double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                    int w = Math.Max(1, (int)(image.Width * scale)), h = Math.Max(1, (int)(image.Height * scale));
                    using (Bitmap thumbnail = new Bitmap(image, w, h))
                    using (MemoryStream output = new MemoryStream())
                    {
                        thumbnail.Save(output, ImageFormat.Png);
                        info.FileData = output.ToArray();
                    }
                }
            }
            catch (ArgumentException)
            {
                info.FileData = null;
            }
            return info;
        }

        /// <summary>删除附件: the row and its file</summary>
        public override bool Delete(object key, DbTransaction trans = null)
        {
            FileUploadInfo info = FindByID(key, trans);
            bool done = base.Delete(key, trans);
            if (done && info != null && File.Exists(FullPath(info)))
                File.Delete(FullPath(info));
            return done;
        }

        public List<FileUploadInfo> GetAllByUser(string userId, string category, PagerInfo pager)
        {
            return FileDal.FindByFields(new Dictionary<string, string> { { "Editor", userId }, { "Category", string.IsNullOrEmpty(category) ? null : category } }, pager);
        }

        public List<FileUploadInfo> GetByAttachGUID(string attachmentGUID, PagerInfo pager = null)
        {
            return FileDal.FindByFields(new Dictionary<string, string> { { "AttachmentGUID", attachmentGUID ?? "" } }, pager);
        }

        public List<FileUploadInfo> GetByOwner(string ownerID, PagerInfo pager = null)
        {
            return FileDal.FindByFields(new Dictionary<string, string> { { "Owner_ID", ownerID ?? "" } }, pager);
        }

        public List<FileUploadInfo> GetByOwnerAndAttachGUID(string ownerID, string attachmentGUID, PagerInfo pager = null)
        {
            return FileDal.FindByFields(new Dictionary<string, string> { { "Owner_ID", ownerID ?? "" }, { "AttachmentGUID", attachmentGUID ?? "" } }, pager);
        }

        /// <summary>附件组别下的文件: ID → file name</summary>
        public Dictionary<string, string> GetFileNames(string attachmentGUID)
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach (FileUploadInfo info in GetByAttachGUID(attachmentGUID))
                names[info.ID] = info.FileName;
            return names;
        }

        /// <summary>删除用户上传的、保存在该相对路径的附件</summary>
        public bool DeleteByFilePath(string relativeFilePath, string userId)
        {
            bool done = false;
            foreach (FileUploadInfo info in FileDal.FindByFields(new Dictionary<string, string> { { "SavePath", relativeFilePath ?? "" }, { "Editor", userId } }, null))
                done |= Delete(info.ID);
            return done;
        }

        /// <summary>附件组别中第一个文件的完整路径（没有时为空）</summary>
        public string GetFirstFilePath(string attachmentGUID)
        {
            List<FileUploadInfo> list = GetByAttachGUID(attachmentGUID);
            return list.Count == 0 ? "" : FullPath(list[list.Count - 1]);
        }

        private static string FullPath(FileUploadInfo info)
        {
            return Path.Combine(string.IsNullOrEmpty(info.BasePath) ? BasePath : info.BasePath, info.SavePath ?? "");
        }
    }
}
