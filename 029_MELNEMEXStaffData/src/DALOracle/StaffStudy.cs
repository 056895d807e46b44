/*
 * Oracle data-access class for staff study and training records, built on the generic
 * BaseDALOracle base class. DataReaderToEntity copies the ten named columns of the current reader
 * row into a StaffStudyInfo. GetHashByEntity does the reverse, turning a StaffStudyInfo into a
 * Hashtable keyed by the same column names. Keeping the two lists identical lets a record read
 * from one side be written back through the other.
 */
using System.Text;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工学习培训记录数据层实例类.
    /// </summary>
    public class StaffStudy : MELNEMEX.Framework.ControlUtil.BaseDALOracle<MELNEMEX.StaffData.Entity.StaffStudyInfo>, MELNEMEX.StaffData.IDAL.IStaffStudy
    {
        /// <summary>
        /// 获取实例.
        /// </summary>
        public static StaffStudy Instance
        {
            get
            {
                // A new StaffStudy is created on every access; callers never share an instance.
                return new StaffStudy();
            }
        }

        /// <summary>
        /// DataReader转实体.
        /// </summary>
        /// <param name="dataReader">DataReader.</param> 
        protected override MELNEMEX.StaffData.Entity.StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffStudyInfo staffStudyInfo = new MELNEMEX.StaffData.Entity.StaffStudyInfo();
            // The wrapper reads columns by name from the reader's current row and does not move
            // the reader forward.
            SmartDataReader smartReader = new SmartDataReader(dataReader);

            staffStudyInfo.ID = smartReader.GetString("ID");
            staffStudyInfo.Staff_ID = smartReader.GetString("Staff_ID");
            staffStudyInfo.StartDate = smartReader.GetString("StartDate");
            staffStudyInfo.EndDate = smartReader.GetString("EndDate");
            staffStudyInfo.School = smartReader.GetString("School");
            staffStudyInfo.Specialty = smartReader.GetString("Specialty");
            staffStudyInfo.Education = smartReader.GetString("Education");
            staffStudyInfo.Degree = smartReader.GetString("Degree");
            // IsFullTime is read with GetString, not as a boolean. Seq is the only column in this
            // mapping read as an integer.
            staffStudyInfo.IsFullTime = smartReader.GetString("IsFullTime");
            staffStudyInfo.Seq = smartReader.GetInt32("Seq");

            return staffStudyInfo;
        }

        /// <summary>
        /// 实体转换成哈希表.
        /// </summary>
        /// <param name="obj">实体类.</param> 
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffStudyInfo obj)
        {
            // The cast targets the parameter's own type, so a non-null obj passes through
            // unchanged. A null obj throws on the first property read.
            MELNEMEX.StaffData.Entity.StaffStudyInfo staffStudyInfo = obj as MELNEMEX.StaffData.Entity.StaffStudyInfo;

            // The keys repeat the column names used in DataReaderToEntity, with Seq stored as a
            // boxed int.
            return new System.Collections.Hashtable() {
        {"ID", staffStudyInfo.ID},
        {"Staff_ID", staffStudyInfo.Staff_ID},
        {"StartDate", staffStudyInfo.StartDate},
        {"EndDate", staffStudyInfo.EndDate},
        {"School", staffStudyInfo.School},
        {"Specialty", staffStudyInfo.Specialty},
        {"Education", staffStudyInfo.Education},
        {"Degree", staffStudyInfo.Degree},
        {"IsFullTime", staffStudyInfo.IsFullTime},
        {"Seq", staffStudyInfo.Seq}
        };
        }

    }
}
