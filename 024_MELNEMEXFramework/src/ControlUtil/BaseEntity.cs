using System;
using System.Runtime.Serialization;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 实体类的基类: carries the logged-in user's ID to the data layer's operation log.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class BaseEntity
    {
        [DataMember]
        public string CurrentLoginUserId { get; set; }
    }
}
