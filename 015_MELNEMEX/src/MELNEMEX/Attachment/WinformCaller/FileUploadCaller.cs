using System.Collections.Generic;
using MELNEMEX.Attachment.BLL;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Attachment.Facade;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.ControlUtil.Facade;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Attachment.WinformCaller
{
    /// <summary>
    /// 附件服务的本地调用: IFileUploadService on the program's own database and disk, through the FileUpload business class.
    /// </summary>
    public class FileUploadCaller : BaseLocalService<FileUploadInfo>, IFileUploadService
    {
        private readonly FileUpload bll;

        public FileUploadCaller() : base(BLLFactory<FileUpload>.Instance)
        {
            bll = BLLFactory<FileUpload>.Instance;
        }

        public CommonResult Upload(FileUploadInfo info) { return bll.Upload(info); }
        public FileUploadInfo Download(string id) { return bll.Download(id); }
        public FileUploadInfo Download2(string id, int width, int height) { return bll.Download(id, width, height); }
        public List<FileUploadInfo> GetAllByUser(string userId) { return bll.GetAllByUser(userId, null, null); }
        public List<FileUploadInfo> GetAllByUser2(string userId, string category, ref PagerInfo pagerInfo) { return bll.GetAllByUser(userId, category, pagerInfo); }
        public List<FileUploadInfo> GetByAttachGUID(string attachmentGUID) { return bll.GetByAttachGUID(attachmentGUID); }
        public List<FileUploadInfo> GetByAttachGUID2(string attachmentGUID, ref PagerInfo pagerInfo) { return bll.GetByAttachGUID(attachmentGUID, pagerInfo); }
        public List<FileUploadInfo> GetByOwner(string ownerID) { return bll.GetByOwner(ownerID); }
        public List<FileUploadInfo> GetByOwner2(string ownerID, ref PagerInfo pagerInfo) { return bll.GetByOwner(ownerID, pagerInfo); }
        public List<FileUploadInfo> GetByOwnerAndAttachGUID(string ownerID, string attachmentGUID) { return bll.GetByOwnerAndAttachGUID(ownerID, attachmentGUID); }
        public List<FileUploadInfo> GetByOwnerAndAttachGUID2(string ownerID, string attachmentGUID, ref PagerInfo pagerInfo) { return bll.GetByOwnerAndAttachGUID(ownerID, attachmentGUID, pagerInfo); }
        public bool DeleteByFilePath(string relativeFilePath, string userId) { return bll.DeleteByFilePath(relativeFilePath, userId); }
        public Dictionary<string, string> GetFileNames(string attachmentGUID) { return bll.GetFileNames(attachmentGUID); }
        public string GetFirstFilePath(string attachmentGUID) { return bll.GetFirstFilePath(attachmentGUID); }
    }
}
