using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// SellInfo: one row of the Sell table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class SellInfo : BaseEntity
    {
        public SellInfo()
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
        public virtual string Conatct_ID { get; set; }

        [DataMember]
        public virtual string OrderNo { get; set; }

        [DataMember]
        public virtual string Contact { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string ContactMobile { get; set; }

        [DataMember]
        public virtual int Quantity { get; set; }

        [DataMember]
        public virtual decimal Amount { get; set; }

        [DataMember]
        public virtual decimal DiscountAmount { get; set; }

        [DataMember]
        public virtual decimal ReceivedMoney { get; set; }

        [DataMember]
        public virtual string DiscountNote { get; set; }

        [DataMember]
        public virtual string PaymentType { get; set; }

        [DataMember]
        public virtual string Operator { get; set; }

        [DataMember]
        public virtual DateTime OrderDate { get; set; }

        [DataMember]
        public virtual string OrderStatus { get; set; }

        [DataMember]
        public virtual bool IsShipped { get; set; }

        [DataMember]
        public virtual DateTime RequiredDate { get; set; }

        [DataMember]
        public virtual string ShipAddress { get; set; }

        [DataMember]
        public virtual string ShipTelephone { get; set; }

        [DataMember]
        public virtual string ReceiveMan { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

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
