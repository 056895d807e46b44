using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// QuotationDetailInfo: one row of the QuotationDetail table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class QuotationDetailInfo : BaseEntity
    {
        public QuotationDetailInfo()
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
        public virtual string Product_ID { get; set; }

        [DataMember]
        public virtual string Conatct_ID { get; set; }

        [DataMember]
        public virtual string OrderNo { get; set; }

        [DataMember]
        public virtual string ProductNo { get; set; }

        [DataMember]
        public virtual string MaterialCode { get; set; }

        [DataMember]
        public virtual string BarCode { get; set; }

        [DataMember]
        public virtual string ProductType { get; set; }

        [DataMember]
        public virtual string ProductName { get; set; }

        [DataMember]
        public virtual string PinyinCode { get; set; }

        [DataMember]
        public virtual string Specification { get; set; }

        [DataMember]
        public virtual string Model { get; set; }

        [DataMember]
        public virtual string Unit { get; set; }

        [DataMember]
        public virtual string Color { get; set; }

        [DataMember]
        public virtual string ProductSize { get; set; }

        [DataMember]
        public virtual int Quantity { get; set; }

        [DataMember]
        public virtual decimal SalePrice { get; set; }

        [DataMember]
        public virtual decimal SubAmout { get; set; }

        [DataMember]
        public virtual DateTime ExpireDate { get; set; }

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
