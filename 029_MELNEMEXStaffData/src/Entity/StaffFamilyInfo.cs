using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 家庭成员实体类: one row of the staff member's Family records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffFamilyInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldName = "Name";
        public const string FieldRelation = "Relation";
        public const string FieldSex = "Sex";
        public const string FieldBirthDate = "BirthDate";
        public const string FieldPolitical = "Political";
        public const string FieldServeUnit = "ServeUnit";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_Name = "Name";
        public const string Field_Relation = "Relation";
        public const string Field_Sex = "Sex";
        public const string Field_BirthDate = "BirthDate";
        public const string Field_Political = "Political";
        public const string Field_ServeUnit = "ServeUnit";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffFamilyInfo()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Staff_ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Relation { get; set; }

        [DataMember]
        public string Sex { get; set; }

        [DataMember]
        public DateTime BirthDate { get; set; }

        [DataMember]
        public string Political { get; set; }

        [DataMember]
        public string ServeUnit { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
