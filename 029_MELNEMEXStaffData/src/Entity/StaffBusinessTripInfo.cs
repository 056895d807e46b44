using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 培训(出差)实体类: one row of the staff member's BusinessTrip records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffBusinessTripInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldDays = "Days";
        public const string FieldDestination = "Destination";
        public const string FieldCountry = "Country";
        public const string FieldReason = "Reason";
        public const string FieldNote = "Note";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_Days = "Days";
        public const string Field_Destination = "Destination";
        public const string Field_Country = "Country";
        public const string Field_Reason = "Reason";
        public const string Field_Note = "Note";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffBusinessTripInfo()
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
        public string Destination { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
