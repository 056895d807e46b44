using System;
using System.Runtime.Serialization;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// Members are serialized by name under DataContract, so renaming one breaks clients built
    /// against the old contract; the declared order fixes the underlying values 0 to 4.
    /// </summary>
    [DataContract, Serializable]
    public enum UserImageType
    {
        /// <summary>
        /// 个人肖像
        /// </summary>
        [EnumMember]
        个人肖像,
        /// <summary>
        /// 身份证照片正面
        /// </summary>
        [EnumMember]
        身份证照片1,
        /// <summary>
        /// 身份证照片反面
        /// </summary>
        [EnumMember]
        身份证照片2,
        /// <summary>
        /// 名片照片1
        /// </summary>
        [EnumMember]
        名片1,
        /// <summary>
        /// 名片照片2
        /// </summary>
        [EnumMember]
        名片2
    }
}
