using System.Collections.Generic;
using MELNEMEX.Framework.ControlUtil.Facade;
using System.ServiceModel;
using MELNEMEX.Attachment.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Attachment.Facade
{
    /// <summary>
    /// 文件上传Service
    /// </summary>
    [ServiceContract]
    public interface IFileUploadService : IBaseService<FileUploadInfo>
    {
        /// <summary>
        /// 上传信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        [OperationContract]
        CommonResult Upload(FileUploadInfo info);

        /// <summary>
        /// 下载信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        [OperationContract]
        FileUploadInfo Download(string id);

        /// <summary>
        /// 下载信息
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        [OperationContract]
        FileUploadInfo Download2(string id, int width, int height);

        /// <summary>
        /// 通过用户ID，获取其所有附件
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetAllByUser(string userId);

        /// <summary>
        /// 通过用户ID，获取其所有附件,分类，带分页
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="category">分类</param>
        ///<param name="pagerInfo">分页结构</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetAllByUser2(string userId,string category,ref PagerInfo pagerInfo);

        /// <summary>
        /// 通过附件GUID获取附件
        /// </summary>
        /// <param name="attachmentGUID">附件GUID</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByAttachGUID(string attachmentGUID);

        /// <summary>
        /// 通过附件GUID获取附件,带分页
        /// </summary>
        /// <param name="attachmentGUID">附件GUID</param>
        /// <param name="pagerInfo">分页结构</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByAttachGUID2(string attachmentGUID, ref PagerInfo pagerInfo);

        /// <summary>
        /// 通过所有者ID获取所有附件
        /// </summary>
        /// <param name="ownerID">所有者ID</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByOwner(string ownerID);

        /// <summary>
        /// 通过所有者ID获取所有附件,带分页
        /// </summary>
        /// <param name="ownerID">所有者ID</param>
        /// <param name="pagerInfo">分页结构</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByOwner2(string ownerID, ref PagerInfo pagerInfo);

        /// <summary>
        /// 通过所有者ID获取所有附件
        /// </summary>
        /// <param name="ownerID">所有者ID</param>
        /// <param name="attachmentGUID">附件GUID</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByOwnerAndAttachGUID(string ownerID, string attachmentGUID);

        /// <summary>
        /// 通过所有者ID获取所有附件,带分页
        /// </summary>
        /// <param name="ownerID">所有者ID</param>
        /// <param name="attachmentGUID">附件GUID</param>
        /// <param name="pagerInfo">分页结构</param>
        /// <returns></returns>
        [OperationContract]
        List<FileUploadInfo> GetByOwnerAndAttachGUID2(string ownerID, string attachmentGUID, ref PagerInfo pagerInfo);

        /// <summary>
        /// 根据附件路径删除附件
        /// </summary>
        /// <param name="relativeFilePath">附件所在的相对路径</param>
        /// <param name="userId">删除的人</param>
        /// <returns></returns>
        [OperationContract]
        bool DeleteByFilePath(string relativeFilePath, string userId);

        /// <summary>
        /// 获取指定附件组的文件路径和文件名
        /// </summary>
        /// <param name="attachmentGUID"></param>
        /// <returns></returns>
        [OperationContract]
        Dictionary<string, string> GetFileNames(string attachmentGUID);

        /// <summary>
        /// Gets the path of the first file in the given attachment group. Without
        /// [OperationContract] this method would stay off the WCF contract and clients could not
        /// call it. Its name must stay unique within the contract, because WCF does not allow two
        /// operations with the same name. That is why the other variants carry a numeric suffix
        /// instead of being overloads.
        /// </summary>
        [OperationContract]
        string GetFirstFilePath(string attachmentGUID);
    }
}
