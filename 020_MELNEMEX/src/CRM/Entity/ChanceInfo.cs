using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// ChanceInfo: one row of the Chance table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ChanceInfo : BaseEntity
    {
        public ChanceInfo()
        {
            ID = Guid.NewGuid().ToString();
            AttachGUID = Guid.NewGuid().ToString();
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
        public virtual string Category { get; set; }

        [DataMember]
        public virtual string Title { get; set; }

        [DataMember]
        public virtual string Content { get; set; }

        [DataMember]
        public virtual string Source { get; set; }

        [DataMember]
        public virtual string Importance { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

        [DataMember]
        public virtual decimal SaleMoney { get; set; }

        [DataMember]
        public virtual DateTime SaleTime { get; set; }

        [DataMember]
        public virtual decimal SalePossibility { get; set; }

        [DataMember]
        public virtual string Contact { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string ContactMobile { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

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
