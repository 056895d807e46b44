using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// InvoiceInfo: one row of the Invoice table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class InvoiceInfo : BaseEntity
    {
        public InvoiceInfo()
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
        public virtual string InvoiceCode { get; set; }

        [DataMember]
        public virtual string InvoiceNo { get; set; }

        [DataMember]
        public virtual string InvoiceTitle { get; set; }

        [DataMember]
        public virtual string ItemName { get; set; }

        [DataMember]
        public virtual decimal TotalMoney { get; set; }

        [DataMember]
        public virtual DateTime InvoiceDate { get; set; }

        [DataMember]
        public virtual string InvoiceMan { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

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
