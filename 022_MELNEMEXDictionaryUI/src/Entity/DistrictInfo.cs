using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 行政区
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class DistrictInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 行政区名称
        /// </summary>
        [DataMember]
        public virtual string DistrictName { get; set; }

        /// <summary>
        /// 所属城市
        /// </summary>
        [DataMember]
        public virtual int CityID { get; set; }
    }
}
