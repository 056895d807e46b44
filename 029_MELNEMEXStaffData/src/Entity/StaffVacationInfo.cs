using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 休假实体类: one row of the staff member's Vacation records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffVacationInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldDays = "Days";
        public const string FieldVacationLocation = "VacationLocation";
        public const string FieldCountry = "Country";
        public const string FieldEmergencyPhone = "EmergencyPhone";
        public const string FieldNote = "Note";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_Days = "Days";
        public const string Field_VacationLocation = "VacationLocation";
        public const string Field_Country = "Country";
        public const string Field_EmergencyPhone = "EmergencyPhone";
        public const string Field_Note = "Note";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffVacationInfo()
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
        public int Days { get; set; }

        [DataMember]
        public string VacationLocation { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string EmergencyPhone { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
