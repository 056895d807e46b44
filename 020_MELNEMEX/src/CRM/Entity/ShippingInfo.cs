using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// ShippingInfo: one row of the Shipping table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ShippingInfo : BaseEntity
    {
        public ShippingInfo()
        {
            ID = Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            EditTime = DateTime.Now;
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual string Customer_ID { get; set; }

        [DataMember]
        public virtual string HandNo { get; set; }

        [DataMember]
        public virtual string ReceiveAddress { get; set; }

        [DataMember]
        public virtual string ReceiveZipCode { get; set; }

        [DataMember]
        public virtual string ReceiveMan { get; set; }

        [DataMember]
        public virtual string ReceiveMobile { get; set; }

        [DataMember]
        public virtual string ReceivePhone { get; set; }

        [DataMember]
        public virtual string Seq { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual string Creator { get; set; }

        [DataMember]
        public virtual DateTime CreateTime { get; set; }

        [DataMember]
        public virtual string Editor { get; set; }

        [DataMember]
        public virtual DateTime EditTime { get; set; }

        [DataMember]
        public virtual string Dept_ID { get; set; }

        [DataMember]
        public virtual string Company_ID { get; set; }
    }
}
