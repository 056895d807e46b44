using System;
using System.Runtime.Serialization;

namespace MELNEMEX.WareHouseMis.Entity
{
    /// <summary>
    /// 登录日志: one user's log-in record, synchronised between databases by LastUpdated.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LoginLogInfo
    {
        [DataMember] public int ID { get; set; }
        [DataMember] public string User_ID { get; set; }
        [DataMember] public string LoginName { get; set; }
        [DataMember] public string RealName { get; set; }
        [DataMember] public string Note { get; set; }
        [DataMember] public DateTime LastUpdated { get; set; }
    }
}
