using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.Entity
{
    /// <summary>
    /// CompetitorInfo: one row of the Competitor table, with the fields its data layers read and write.
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class CompetitorInfo : BaseEntity
    {
        public CompetitorInfo()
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
        public virtual string Qq { get; set; }

        [DataMember]
        public virtual string WebSite { get; set; }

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
