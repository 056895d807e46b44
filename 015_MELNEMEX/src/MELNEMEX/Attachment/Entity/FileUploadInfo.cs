using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Attachment.Entity
{
    /// <summary>
    /// 上传附件的信息
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class FileUploadInfo : BaseEntity
    {
        public FileUploadInfo()
        {
            this.AddTime = DateTime.Now;
        }

        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual string ID { get; set; }

        /// <summary>
        /// 所属者
        /// </summary>
        [DataMember]
        public virtual string Owner_ID { get; set; }

        /// <summary>
        /// 附件组别
        /// </summary>
        [DataMember]
        public virtual string AttachmentGUID { get; set; }

        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember]
        public virtual string FileName { get; set; }

        /// <summary>
        /// 基础路径
        /// </summary>
        [DataMember]
        public virtual string BasePath { get; set; }

        /// <summary>
        /// 保存路径
        /// </summary>
        [DataMember]
        public virtual string SavePath { get; set; }

        /// <summary>
        /// 附件目录
        /// </summary>
        [DataMember]
        public virtual string Category { get; set; }

        /// <summary>
        /// 文件大小
        /// </summary>
        [DataMember]
        public virtual int FileSize { get; set; }

        /// <summary>
        /// 文件扩展名
        /// </summary>
        [DataMember]
        public virtual string FileExtend { get; set; }

        /// <summary>
        /// 编辑者
        /// </summary>
        [DataMember]
        public virtual string Editor { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [DataMember]
        public virtual DateTime AddTime { get; set; }

        /// <summary>
        /// 是否已删除
        /// </summary>
        [DataMember]
        public virtual int DeleteFlag { get; set; }

        /// <summary>
        /// 文件内容: read from the saved file on download and written to it on upload; not a column.
        /// </summary>
        [DataMember]
        public virtual byte[] FileData { get; set; }

    }
}
