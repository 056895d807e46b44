using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// AddressInfo: one row of the Address table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class AddressInfo : BaseEntity
    {
        public AddressInfo()
        {
            ID = Guid.NewGuid().ToString();
            CreateTime = DateTime.Now;
            EditTime = DateTime.Now;
        }

        [DataMember]
        public virtual string ID { get; set; }

        [DataMember]
        public virtual AddressType AddressType { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Sex { get; set; }

        [DataMember]
        public virtual DateTime Birthdate { get; set; }

        [DataMember]
        public virtual string Mobile { get; set; }

        [DataMember]
        public virtual string Email { get; set; }

        [DataMember]
        public virtual string QQ { get; set; }

        [DataMember]
        public virtual string HomeTelephone { get; set; }

        [DataMember]
        public virtual string OfficeTelephone { get; set; }

        [DataMember]
        public virtual string HomeAddress { get; set; }

        [DataMember]
        public virtual string OfficeAddress { get; set; }

        [DataMember]
        public virtual string Fax { get; set; }

        [DataMember]
        public virtual string Company { get; set; }

        [DataMember]
        public virtual string Dept { get; set; }

        /// <summary>职位 (the address book's export and edit dialog read it)</summary>
        [DataMember]
        public virtual string Position { get; set; }

        [DataMember]
        public virtual string Other { get; set; }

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
