using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 职称实体类: one row of the staff member's Titles records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffTitlesInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldTitles = "Titles";
        public const string FieldObtainDate = "ObtainDate";
        public const string FieldAppointDate = "AppointDate";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_Titles = "Titles";
        public const string Field_ObtainDate = "ObtainDate";
        public const string Field_AppointDate = "AppointDate";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffTitlesInfo()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Staff_ID { get; set; }

        [DataMember]
        public string Titles { get; set; }

        [DataMember]
        public string ObtainDate { get; set; }

        [DataMember]
        public string AppointDate { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
