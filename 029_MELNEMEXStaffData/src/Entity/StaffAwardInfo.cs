using System;
using System.Runtime.Serialization;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.Entity
{
    /// <summary>
    /// 奖励实体类: one row of the staff member's Award records (written from the columns its data layers read).
    /// </summary>
    [Serializable]
    [DataContract]
    public class StaffAwardInfo : BaseEntity
    {
        #region 字段名
        public const string FieldID = "ID";
        public const string FieldStaff_ID = "Staff_ID";
        public const string FieldNote = "Note";
        public const string FieldAttachGUID = "AttachGUID";
        public const string FieldSeq = "Seq";
        public const string Field_ID = "ID";
        public const string Field_Staff_ID = "Staff_ID";
        public const string Field_Note = "Note";
        public const string Field_AttachGUID = "AttachGUID";
        public const string Field_Seq = "Seq";
        #endregion

        public StaffAwardInfo()
        {
            this.ID = Guid.NewGuid().ToString();
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Staff_ID { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string AttachGUID { get; set; }

        [DataMember]
        public int Seq { get; set; }
    }
}
