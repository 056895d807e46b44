using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// SystemTreeInfo: one row of the SystemTree table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class SystemTreeInfo : BaseEntity
    {
        public SystemTreeInfo()
        {
            ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual string Category { get; set; }

        [DataMember]
        public virtual string TreeName { get; set; }

        [DataMember]
        public virtual string SpecialTag { get; set; }

        [DataMember]
        public virtual bool Visible { get; set; }

        [DataMember]
        public virtual string PID { get; set; }

        [DataMember]
        public virtual string Seq { get; set; }
    }
}
