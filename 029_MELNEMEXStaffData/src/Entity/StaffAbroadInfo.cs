using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 出国(境)记录实体类: one row of the staff member's Abroad records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffAbroadInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldCountry = "Country";
        public const string FieldServeUnit = "ServeUnit";
        public const string FieldAbroadType = "AbroadType";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_Country = "Country";
        public const string Field_ServeUnit = "ServeUnit";
        public const string Field_AbroadType = "AbroadType";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffAbroadInfo()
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
        public string Country { get; set; }

        [DataMember]
        public string ServeUnit { get; set; }

        [DataMember]
        public string AbroadType { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
