using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// CustomerInfo: one row of the Customer table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class CustomerInfo : BaseEntity
    {
        public CustomerInfo()
        {
            ID = Guid.NewGuid().ToString();
            AttachGUID = Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            EditTime = DateTime.Now;
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual string HandNo { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string SimpleName { get; set; }

        [DataMember]
        public virtual string Province { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string District { get; set; }

        [DataMember]
        public virtual string Area { get; set; }

        [DataMember]
        public virtual string Address { get; set; }

        [DataMember]
        public virtual string ZipCode { get; set; }

        [DataMember]
        public virtual string Telephone { get; set; }

        [DataMember]
        public virtual string Fax { get; set; }

        [DataMember]
        public virtual string Contact { get; set; }

        [DataMember]
        public virtual string ContactPhone { get; set; }

        [DataMember]
        public virtual string ContactMobile { get; set; }

        [DataMember]
        public virtual string Email { get; set; }

        [DataMember]
        public virtual string QQ { get; set; }

        [DataMember]
        public virtual string Industry { get; set; }

        [DataMember]
        public virtual string BusinessScope { get; set; }

        [DataMember]
        public virtual string Brand { get; set; }

        [DataMember]
        public virtual string PrimaryClient { get; set; }

        [DataMember]
        public virtual string PrimaryBusiness { get; set; }

        [DataMember]
        public virtual decimal RegisterCapital { get; set; }

        [DataMember]
        public virtual decimal TurnOver { get; set; }

        [DataMember]
        public virtual string LicenseNo { get; set; }

        [DataMember]
        public virtual string Bank { get; set; }

        [DataMember]
        public virtual string BankAccount { get; set; }

        [DataMember]
        public virtual string LocalTaxNo { get; set; }

        [DataMember]
        public virtual string NationalTaxNo { get; set; }

        [DataMember]
        public virtual string LegalMan { get; set; }

        [DataMember]
        public virtual string LegalTelephone { get; set; }

        [DataMember]
        public virtual string LegalMobile { get; set; }

        [DataMember]
        public virtual string Source { get; set; }

        [DataMember]
        public virtual string WebSite { get; set; }

        [DataMember]
        public virtual string CompanyPictureGUID { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

        [DataMember]
        public virtual string CustomerType { get; set; }

        [DataMember]
        public virtual string Grade { get; set; }

        [DataMember]
        public virtual string CreditStatus { get; set; }

        [DataMember]
        public virtual string Importance { get; set; }

        [DataMember]
        public virtual bool IsPublic { get; set; }

        [DataMember]
        public virtual int Satisfaction { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual int TransactionCount { get; set; }

        [DataMember]
        public virtual decimal TransactionTotal { get; set; }

        [DataMember]
        public virtual DateTime TransactionFirstDay { get; set; }

        [DataMember]
        public virtual DateTime TransactionLastDay { get; set; }

        [DataMember]
        public virtual DateTime LastContactDate { get; set; }

        [DataMember]
        public virtual string Stage { get; set; }

        [DataMember]
        public virtual string Status { get; set; }

        [DataMember]
        public virtual string OwnerUser { get; set; }

        [DataMember]
        public virtual string Creator { get; set; }

        [DataMember]
        public virtual DateTime CreateTime { get; set; }

        [DataMember]
        public virtual string Editor { get; set; }

        [DataMember]
        public virtual DateTime EditTime { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual string Dept_ID { get; set; }

        [DataMember]
        public virtual string Company_ID { get; set; }
    }
}
