using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// CompetitiveProductInfo: one row of the CompetitiveProduct table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class CompetitiveProductInfo : BaseEntity
    {
        public CompetitiveProductInfo()
        {
            ID = Guid.NewGuid().ToString();
            AttachGUID = Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            EditTime = DateTime.Now;
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual string Competitor_ID { get; set; }

        [DataMember]
        public virtual string HandNo { get; set; }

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
        public virtual decimal PurchasePrice { get; set; }

        [DataMember]
        public virtual decimal SalePrice { get; set; }

        [DataMember]
        public virtual string Manufacture { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual int Status { get; set; }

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
