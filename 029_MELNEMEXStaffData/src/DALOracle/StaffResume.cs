/*
 * Oracle data-access class for staff resume entries, built on the generic BaseDALOracle base
 * class. It overrides two base-class hooks. DataReaderToEntity turns the current result row into a
 * StaffResumeInfo, and GetHashByEntity turns a StaffResumeInfo back into a Hashtable of column
 * name to value. Both use the same eight column names, so the fields read from a row match the
 * keys written out.
 */
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工个人简历管理数据层实例类.
    /// </summary>
    public class StaffResume : MELNEMEX.Framework.ControlUtil.BaseDALOracle<MELNEMEX.StaffData.Entity.StaffResumeInfo>, MELNEMEX.StaffData.IDAL.IStaffResume
    {
        /// <summary>
        /// 获取实例.
        /// </summary>
        public static StaffResume Instance
        {
            get
            {
                // Each access builds a new StaffResume, so no instance is cached or shared between
                // callers.
                return new StaffResume();
            }
        }

        /// <summary>
        /// DataReader转实体.
        /// </summary>
        /// <param name="dataReader">DataReader.</param> 
        protected override MELNEMEX.StaffData.Entity.StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffResumeInfo staffResumeInfo = new MELNEMEX.StaffData.Entity.StaffResumeInfo();
            // Columns are read by name through the wrapper. This method never calls Read, so the
            // caller must already have the reader on the row to map.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            staffResumeInfo.ID = smartReader.GetString("ID");
            staffResumeInfo.Staff_ID = smartReader.GetString("Staff_ID");
            // Start and end dates are read as strings, not DateTime values. Seq is the only column
            // here read as an integer.
            staffResumeInfo.StartDate = smartReader.GetString("StartDate");
            staffResumeInfo.EndDate = smartReader.GetString("EndDate");
            staffResumeInfo.ServeCompany = smartReader.GetString("ServeCompany");
            staffResumeInfo.OfficeRank = smartReader.GetString("OfficeRank");
            staffResumeInfo.Titles = smartReader.GetString("Titles");
            staffResumeInfo.Seq = smartReader.GetInt32("Seq");

            return staffResumeInfo;
        }

        /// <summary>
        /// 实体转换成哈希表.
        /// </summary>
        /// <param name="obj">实体类.</param> 
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffResumeInfo obj)
        {
            // The cast is to the parameter's own type, so it never turns a non-null argument into
            // null. A null obj still throws a NullReferenceException at the first property read
            // below.
            MELNEMEX.StaffData.Entity.StaffResumeInfo staffResumeInfo = obj as MELNEMEX.StaffData.Entity.StaffResumeInfo;

            // The keys repeat the column names read in DataReaderToEntity. Seq goes in as a boxed
            // int and every other value as a string.
            return new System.Collections.Hashtable() {
        {"ID", staffResumeInfo.ID},
        {"Staff_ID", staffResumeInfo.Staff_ID},
        {"StartDate", staffResumeInfo.StartDate},
        {"EndDate", staffResumeInfo.EndDate},
        {"ServeCompany", staffResumeInfo.ServeCompany},
        {"OfficeRank", staffResumeInfo.OfficeRank},
        {"Titles", staffResumeInfo.Titles},
        {"Seq", staffResumeInfo.Seq}
        };
        }

    }
}
