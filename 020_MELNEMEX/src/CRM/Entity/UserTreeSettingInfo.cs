using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// UserTreeSettingInfo: one row of the UserTreeSetting table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class UserTreeSettingInfo : BaseEntity
    {
        public UserTreeSettingInfo()
        {
            ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual string Owner_ID { get; set; }

        [DataMember]
        public virtual string SystemTree_ID { get; set; }

        [DataMember]
        public virtual string Dept_ID { get; set; }

        [DataMember]
        public virtual string Company_ID { get; set; }

        [DataMember]
        public virtual string Category { get; set; }
    }
}
