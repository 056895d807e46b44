using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Notify.Entity
{
    ///<summary>
    ///广播消息历史记录
    ///</summary>
    [DataContract]
    public class BroadHistoryInfo : BaseEntity
    {
        [DataMember] public string ID { get; set; }
        [DataMember] public string Title { get; set; }
        [DataMember] public string Content { get; set; }
        [DataMember] public string Category { get; set; }
        [DataMember] public string ToUser { get; set; }
        [DataMember] public string FromUser { get; set; }
        [DataMember] public string Attachments { get; set; }
        [DataMember] public int IntReadStatus { get; set; }
        [DataMember] public string ReadStatus { get; set; }
        [DataMember] public int IsSystem { get; set; }
        [DataMember] public string Editor { get; set; }
        [DataMember] public DateTime AddTime { get; set; }
        [DataMember] public string Dept_ID { get; set; }
        [DataMember] public string Company_ID { get; set; }
    }

    /// <summary>
    /// 通知模板的类型
    /// </summary>
    public enum TemplateType
    {
        SMS,
        Mail,
        Broad
    }
}
