using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Dictionary.Entity
{
    /// <summary>
    /// 城市
    /// </summary>
    [Serializable]
    [DataContract]
    public partial class CityInfo : BaseEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public virtual int ID { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        [DataMember]
        public virtual string CityName { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember]
        public virtual string ZipCode { get; set; }

        /// <summary>
        /// 所属省份
        /// </summary>
        [DataMember]
        public virtual int ProvinceID { get; set; }
    }
}
