/*
 * Maps in-service education records between database rows and StaffStudyInfo objects for the
 * data-access base class it extends. Each record holds a school, specialty, education level,
 * degree and full-time flag over a date span. DataReaderToEntity reads the reader's current row
 * into an entity, and GetHashByEntity builds the table keyed by column name for the other
 * direction. Both use the same ten column names, so the two methods must change together.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 在职教育
    /// </summary>
    public class StaffStudy : BaseDALSQL<StaffStudyInfo>, IStaffStudy
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static StaffStudy Instance => new StaffStudy();

        /// <summary>
        /// Fills a new entity from the reader's current row, reading each column by name. Seq is
        /// the only column read as an integer, and the dates stay strings.
        /// </summary>
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo staffStudyInfo = new StaffStudyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffStudyInfo.ID = dr.GetString("ID");
            staffStudyInfo.Staff_ID = dr.GetString("Staff_ID");
            staffStudyInfo.StartDate = dr.GetString("StartDate");
            staffStudyInfo.EndDate = dr.GetString("EndDate");
            staffStudyInfo.School = dr.GetString("School");
            staffStudyInfo.Specialty = dr.GetString("Specialty");
            staffStudyInfo.Education = dr.GetString("Education");
            staffStudyInfo.Degree = dr.GetString("Degree");
            // IsFullTime is read as a string, not a bool, so the stored value passes through
            // unchanged.
            staffStudyInfo.IsFullTime = dr.GetString("IsFullTime");
            staffStudyInfo.Seq = dr.GetInt32("Seq");
            return staffStudyInfo;
        }

        /// <summary>
        /// The keys match the column names read in DataReaderToEntity. Seq is the only value stored
        /// as a boxed int.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffStudyInfo staffStudyInfo)
        {
            return new Hashtable
                {
							{ "ID", staffStudyInfo.ID},
							{ "Staff_ID", staffStudyInfo.Staff_ID},
							{ "StartDate", staffStudyInfo.StartDate},
							{ "EndDate", staffStudyInfo.EndDate},
							{ "School", staffStudyInfo.School},
							{ "Specialty", staffStudyInfo.Specialty},
							{ "Education", staffStudyInfo.Education},
							{ "Degree", staffStudyInfo.Degree},
							{ "IsFullTime", staffStudyInfo.IsFullTime},
							{ "Seq", staffStudyInfo.Seq}
                };

        }
    }
}
