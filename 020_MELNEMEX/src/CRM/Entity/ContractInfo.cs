using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// ContractInfo: one row of the Contract table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ContractInfo : BaseEntity
    {
        public ContractInfo()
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
        public virtual string ExpenditureType { get; set; }

        [DataMember]
        public virtual string ContractType { get; set; }

        [DataMember]
        public virtual string ContractName { get; set; }

        [DataMember]
        public virtual decimal ContractMoney { get; set; }

        [DataMember]
        public virtual string CompanySigner { get; set; }

        [DataMember]
        public virtual string CustomerSigner { get; set; }

        [DataMember]
        public virtual DateTime SignDate { get; set; }

        [DataMember]
        public virtual string SignLocation { get; set; }

        [DataMember]
        public virtual string PartyBName { get; set; }

        [DataMember]
        public virtual DateTime StartDate { get; set; }

        [DataMember]
        public virtual DateTime EndDate { get; set; }

        [DataMember]
        public virtual string Settlement { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual string RelatedItems { get; set; }

        [DataMember]
        public virtual string Contact { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string ContactMobile { get; set; }

        [DataMember]
        public virtual string Content { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

        [DataMember]
        public virtual string Operator { get; set; }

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
