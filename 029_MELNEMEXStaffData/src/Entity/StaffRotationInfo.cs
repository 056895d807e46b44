using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 岗位轮训实体类: one row of the staff member's Rotation records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffRotationInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldStartDate = "StartDate";
        public const string FieldEndDate = "EndDate";
        public const string FieldMonths = "Months";
        public const string FieldDepartment = "Department";
        public const string FieldSubSpecialty = "SubSpecialty";
        public const string FieldWitness = "Witness";
        public const string FieldWitnessPhone = "WitnessPhone";
        public const string FieldNote = "Note";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_StartDate = "StartDate";
        public const string Field_EndDate = "EndDate";
        public const string Field_Months = "Months";
        public const string Field_Department = "Department";
        public const string Field_SubSpecialty = "SubSpecialty";
        public const string Field_Witness = "Witness";
        public const string Field_WitnessPhone = "WitnessPhone";
        public const string Field_Note = "Note";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffRotationInfo()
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
        public int Months { get; set; }

        [DataMember]
        public string Department { get; set; }

        [DataMember]
        public string SubSpecialty { get; set; }

        [DataMember]
        public string Witness { get; set; }

        [DataMember]
        public string WitnessPhone { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
