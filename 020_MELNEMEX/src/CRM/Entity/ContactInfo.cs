using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// ContactInfo: one row of the Contact table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class ContactInfo : BaseEntity
    {
        public ContactInfo()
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
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string IDCarNo { get; set; }

        [DataMember]
        public virtual DateTime Birthday { get; set; }

        [DataMember]
        public virtual string Sex { get; set; }

        [DataMember]
        public virtual string OfficePhone { get; set; }

        [DataMember]
        public virtual string HomePhone { get; set; }

        [DataMember]
        public virtual string Fax { get; set; }

        [DataMember]
        public virtual string Mobile { get; set; }

        [DataMember]
        public virtual string Address { get; set; }

        [DataMember]
        public virtual string ZipCode { get; set; }

        [DataMember]
        public virtual string Email { get; set; }

        [DataMember]
        public virtual string Qq { get; set; }

        [DataMember]
        public virtual string Note { get; set; }

        [DataMember]
        public virtual string Seq { get; set; }

        [DataMember]
        public virtual string AttachGUID { get; set; }

        [DataMember]
        public virtual string Province { get; set; }

        [DataMember]
        public virtual string City { get; set; }

        [DataMember]
        public virtual string District { get; set; }

        [DataMember]
        public virtual string Hometown { get; set; }

        [DataMember]
        public virtual string HomeAddress { get; set; }

        [DataMember]
        public virtual string Nationality { get; set; }

        [DataMember]
        public virtual string Eduction { get; set; }

        [DataMember]
        public virtual string GraduateSchool { get; set; }

        [DataMember]
        public virtual string Political { get; set; }

        [DataMember]
        public virtual string JobType { get; set; }

        [DataMember]
        public virtual string Titles { get; set; }

        [DataMember]
        public virtual string Rank { get; set; }

        [DataMember]
        public virtual string Department { get; set; }

        [DataMember]
        public virtual string Hobby { get; set; }

        [DataMember]
        public virtual string Animal { get; set; }

        [DataMember]
        public virtual string Constellation { get; set; }

        [DataMember]
        public virtual string MarriageStatus { get; set; }

        [DataMember]
        public virtual string HealthCondition { get; set; }

        [DataMember]
        public virtual string Importance { get; set; }

        [DataMember]
        public virtual string Recognition { get; set; }

        [DataMember]
        public virtual string RelationShip { get; set; }

        [DataMember]
        public virtual string ResponseDemand { get; set; }

        [DataMember]
        public virtual string CareFocus { get; set; }

        [DataMember]
        public virtual string InterestDemand { get; set; }

        [DataMember]
        public virtual string BodyType { get; set; }

        [DataMember]
        public virtual string Smoking { get; set; }

        [DataMember]
        public virtual string Drink { get; set; }

        [DataMember]
        public virtual string Height { get; set; }

        [DataMember]
        public virtual string Weight { get; set; }

        [DataMember]
        public virtual string Vision { get; set; }

        [DataMember]
        public virtual string Introduce { get; set; }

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
