using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 学术交流实体类: one row of the staff member's Academic records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffAcademicInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldServeOraganize = "ServeOraganize";
        public const string FieldOfficeRank = "OfficeRank";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_ServeOraganize = "ServeOraganize";
        public const string Field_OfficeRank = "OfficeRank";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffAcademicInfo()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Staff_ID { get; set; }

        [DataMember]
        public string StartDate { get; set; }

        [DataMember]
        public string EndDate { get; set; }

        [DataMember]
        public string ServeOraganize { get; set; }

        [DataMember]
        public string OfficeRank { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
