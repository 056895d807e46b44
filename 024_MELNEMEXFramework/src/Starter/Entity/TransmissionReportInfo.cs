using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Framework.Starter.Entity
{
    /// <summary> 
    /// 数据文件传输报告表  
    /// </summary> 
    [DataContract]
    public class TransmissionReportInfo : BaseEntity
    {
        /// <summary>
        /// Filesize is set to 0 explicitly, so a report saved before the size is known stores zero.
        /// </summary>
        public TransmissionReportInfo()
        {
            // Start is kept as text while Senddate is a DateTime, so the two times cannot be
            // compared directly without parsing Start.
            Filesize = 0;
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual String ReportID { get; set; }
        /// <summary>
        /// 传输批次，为Guid值
        /// </summary>
        [DataMember]
        public virtual String NO { get; set; }
        /// <summary>
        /// 发送通道路径
        /// </summary>
        [DataMember]
        public virtual String Send { get; set; }
        /// <summary>
        /// 接收通道路径
        /// </summary>
        [DataMember]
        public virtual String Receiver { get; set; }
        /// <summary>
        /// 文件类型，发送、接收、下载、上传
        /// </summary>
        [DataMember]
        public virtual String Type { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        [DataMember]
        public virtual String Filename { get; set; }
        /// <summary>
        /// 文件大小
        /// </summary>
        [DataMember]
        public virtual long Filesize { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public virtual String Start { get; set; }
        /// <summary>
        /// 完成时间
        /// </summary>
        [DataMember]
        public virtual DateTime Senddate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public virtual String Remark { get; set; }

        /// <summary>
        /// 传输方向，Input、Output
        /// </summary>
        [DataMember]
        public virtual String Direction { get; set; }

    }
}
