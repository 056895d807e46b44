/*
 * Oracle data-access class for staff rotation records, built on the generic BaseDALOracle base
 * class. DataReaderToEntity maps the current reader row to a StaffRotationInfo. GetHashByEntity
 * maps the entity back to a Hashtable keyed by the same eleven column names. GetColumnNameAlias
 * pairs each of those column names with a Chinese display label. When a column is added or
 * renamed, all three methods must change together to keep their keys aligned.
 */
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工轮转信息数据层实例类.
    /// </summary>
    public class StaffRotation : MELNEMEX.Framework.ControlUtil.BaseDALOracle<MELNEMEX.StaffData.Entity.StaffRotationInfo>, MELNEMEX.StaffData.IDAL.IStaffRotation
    {
        /// <summary>
        /// 获取实例.
        /// </summary>
        public static StaffRotation Instance
        {
            get
            {
                // Each access returns a fresh StaffRotation; nothing is cached between calls.
                return new StaffRotation();
            }
        }

        /// <summary>
        /// DataReader转实体.
        /// </summary>
        /// <param name="dataReader">DataReader.</param> 
        protected override MELNEMEX.StaffData.Entity.StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffRotationInfo staffRotationInfo = new MELNEMEX.StaffData.Entity.StaffRotationInfo();
            // Columns are read by name from whatever row the reader is on. The reader is not
            // advanced here.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            staffRotationInfo.ID = smartReader.GetString("ID");
            staffRotationInfo.Staff_ID = smartReader.GetString("Staff_ID");
            staffRotationInfo.StartDate = smartReader.GetString("StartDate");
            staffRotationInfo.EndDate = smartReader.GetString("EndDate");
            // Months and Seq are the only integer columns; the dates and every other field are
            // read as strings. Months is taken as stored and is not derived from StartDate and
            // EndDate.
            staffRotationInfo.Months = smartReader.GetInt32("Months");
            staffRotationInfo.Department = smartReader.GetString("Department");
            staffRotationInfo.SubSpecialty = smartReader.GetString("SubSpecialty");
            staffRotationInfo.Witness = smartReader.GetString("Witness");
            staffRotationInfo.WitnessPhone = smartReader.GetString("WitnessPhone");
            staffRotationInfo.Note = smartReader.GetString("Note");
            staffRotationInfo.Seq = smartReader.GetInt32("Seq");

            return staffRotationInfo;
        }

        /// <summary>
        /// 实体转换成哈希表.
        /// </summary>
        /// <param name="obj">实体类.</param> 
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffRotationInfo obj)
        {
            // The cast is to the same type as the parameter, so it adds no check. A null obj
            // throws at the first property access below.
            MELNEMEX.StaffData.Entity.StaffRotationInfo staffRotationInfo = obj as MELNEMEX.StaffData.Entity.StaffRotationInfo;

            // The keys match the column names read in DataReaderToEntity. Months and Seq are
            // stored as boxed ints.
            return new System.Collections.Hashtable() {
        {"ID", staffRotationInfo.ID},
        {"Staff_ID", staffRotationInfo.Staff_ID},
        {"StartDate", staffRotationInfo.StartDate},
        {"EndDate", staffRotationInfo.EndDate},
        {"Months", staffRotationInfo.Months},
        {"Department", staffRotationInfo.Department},
        {"SubSpecialty", staffRotationInfo.SubSpecialty},
        {"Witness", staffRotationInfo.Witness},
        {"WitnessPhone", staffRotationInfo.WitnessPhone},
        {"Note", staffRotationInfo.Note},
        {"Seq", staffRotationInfo.Seq}
        };
        }

        /// <summary>
        /// 获取列别名.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Every key is one of the entity's columns, mapped to a Chinese label; for example,
            // "Months" maps to "月数" and "Seq" maps to "序列". ID is the only key given an empty
            // label.
            return new Dictionary<string, string>()
            {
                {"ID",""},
                {"Staff_ID","员工"},
                {"StartDate","开始日期"},
                {"EndDate","结束日期"},
                {"Months","月数"},
                {"Department","所属科室"},
                {"SubSpecialty","轮转专业"},
                {"Witness","证明人"},
                {"WitnessPhone","证明人电话"},
                {"Note","备注"},
                {"Seq","序列"}
            };
        }


    }
}
