using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 教育经历实体类: one row of the staff member's Study records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffStudyInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldSchool = "School";
        public const string FieldSpecialty = "Specialty";
        public const string FieldEducation = "Education";
        public const string FieldDegree = "Degree";
        public const string FieldIsFullTime = "IsFullTime";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_School = "School";
        public const string Field_Specialty = "Specialty";
        public const string Field_Education = "Education";
        public const string Field_Degree = "Degree";
        public const string Field_IsFullTime = "IsFullTime";
        public const string Field_Seq = "Seq";
        /// <summary>The staff key and start date, under the names the staff list's export uses.</summary>
        public const string FIELD_PERSONNEL_ID = "Staff_ID";
        public const string FIELD_START_DATE = "StartDate";
        #endregion

        public StaffStudyInfo()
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
        public string School { get; set; }

        [DataMember]
        public string Specialty { get; set; }

        [DataMember]
        public string Education { get; set; }

        [DataMember]
        public string Degree { get; set; }

        [DataMember]
        public string IsFullTime { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
