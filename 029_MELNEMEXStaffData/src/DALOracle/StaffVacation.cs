/*
 * Oracle data-access class for staff vacation records, built on the generic BaseDALOracle base
 * class. DataReaderToEntity copies ten named columns of the current reader row into a
 * StaffVacationInfo. GetHashByEntity turns the entity back into a Hashtable under the same names.
 * GetColumnNameAlias pairs each of those names with a Chinese display label. All three methods use
 * one column list, so a column added or renamed in one must be matched in the other two.
 */
using System.Collections.Generic;
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工休假信息数据层实例类.
    /// </summary>
    public class StaffVacation : MELNEMEX.Framework.ControlUtil.BaseDALOracle<MELNEMEX.StaffData.Entity.StaffVacationInfo>, MELNEMEX.StaffData.IDAL.IStaffVacation
    {
        /// <summary>
        /// 获取实例.
        /// </summary>
        public static StaffVacation Instance
        {
            get
            {
                // Each access returns a newly constructed StaffVacation; there is no shared
                // instance.
                return new StaffVacation();
            }
        }

        /// <summary>
        /// DataReader转实体.
        /// </summary>
        /// <param name="dataReader">DataReader.</param> 
        protected override MELNEMEX.StaffData.Entity.StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffVacationInfo staffVacationInfo = new MELNEMEX.StaffData.Entity.StaffVacationInfo();
            // Columns are read by name from the row the reader is on. This method does not call
            // Read.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            staffVacationInfo.ID = smartReader.GetString("ID");
            staffVacationInfo.Staff_ID = smartReader.GetString("Staff_ID");
            staffVacationInfo.StartDate = smartReader.GetString("StartDate");
            staffVacationInfo.EndDate = smartReader.GetString("EndDate");
            // Days is read from its own column as an integer and is not computed from StartDate
            // and EndDate. Seq is the only other integer column.
            staffVacationInfo.Days = smartReader.GetInt32("Days");
            staffVacationInfo.VacationLocation = smartReader.GetString("VacationLocation");
            staffVacationInfo.Country = smartReader.GetString("Country");
            staffVacationInfo.EmergencyPhone = smartReader.GetString("EmergencyPhone");
            staffVacationInfo.Note = smartReader.GetString("Note");
            staffVacationInfo.Seq = smartReader.GetInt32("Seq");

            return staffVacationInfo;
        }

        /// <summary>
        /// 实体转换成哈希表.
        /// </summary>
        /// <param name="obj">实体类.</param> 
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffVacationInfo obj)
        {
            // The cast is to the parameter's own type, so it adds no check. A null obj throws a
            // NullReferenceException at the first property read.
            MELNEMEX.StaffData.Entity.StaffVacationInfo staffVacationInfo = obj as MELNEMEX.StaffData.Entity.StaffVacationInfo;

            // The keys match the column names read in DataReaderToEntity. Days and Seq are stored
            // as boxed ints and the rest as strings.
            return new System.Collections.Hashtable() {
        {"ID", staffVacationInfo.ID},
        {"Staff_ID", staffVacationInfo.Staff_ID},
        {"StartDate", staffVacationInfo.StartDate},
        {"EndDate", staffVacationInfo.EndDate},
        {"Days", staffVacationInfo.Days},
        {"VacationLocation", staffVacationInfo.VacationLocation},
        {"Country", staffVacationInfo.Country},
        {"EmergencyPhone", staffVacationInfo.EmergencyPhone},
        {"Note", staffVacationInfo.Note},
        {"Seq", staffVacationInfo.Seq}
        };
        }

        /// <summary>
        /// 获取列别名.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each key is a column name mapped to a Chinese label; for example, "Days" maps to
            // "天数" and "EmergencyPhone" maps to "紧急联系电话". ID is the only key whose label is empty.
            return new Dictionary<string, string>()
            {
                {"ID",""},
                {"Staff_ID","员工"},
                {"StartDate","开始日期"},
                {"EndDate","结束日期"},
                {"Days","天数"},
                {"VacationLocation","度假地"},
                {"Country","国家"},
                {"EmergencyPhone","紧急联系电话"},
                {"Note","备注"},
                {"Seq","序列"}
            };
        }


    }
}
