/*
 * Maps staff resume records between database rows and StaffResumeInfo objects for the data-access
 * base class it extends. DataReaderToEntity turns the reader's current row into an entity, and
 * GetHashByEntity turns an entity back into a table keyed by column name. Both use the same eight
 * column names, so a column that is added or renamed must be changed in both methods.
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
    /// 职员简历
    /// </summary>
    public class StaffResume : BaseDALSQL<StaffResumeInfo>, IStaffResume
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static StaffResume Instance => new StaffResume();

        /// <summary>
        /// Builds a new entity from the row the reader currently points at, reading each column by
        /// name through a SmartDataReader wrapper. The dates are kept as strings, and Seq is the
        /// only column read as an integer.
        /// </summary>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo staffResumeInfo = new StaffResumeInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffResumeInfo.ID = dr.GetString("ID");
            staffResumeInfo.Staff_ID = dr.GetString("Staff_ID");
            staffResumeInfo.StartDate = dr.GetString("StartDate");
            staffResumeInfo.EndDate = dr.GetString("EndDate");
            staffResumeInfo.ServeCompany = dr.GetString("ServeCompany");
            staffResumeInfo.OfficeRank = dr.GetString("OfficeRank");
            staffResumeInfo.Titles = dr.GetString("Titles");
            staffResumeInfo.Seq = dr.GetInt32("Seq");
            return staffResumeInfo;
        }

        /// <summary>
        /// The keys are spelled exactly like the column names read in DataReaderToEntity, so a row
        /// read and then written keeps each value in its column. Seq goes in as a boxed int, and
        /// every other value goes in as the string held on the entity.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResumeInfo staffResumeInfo)
        {
            return new Hashtable
                {
							{ "ID", staffResumeInfo.ID},
							{ "Staff_ID", staffResumeInfo.Staff_ID},
							{ "StartDate", staffResumeInfo.StartDate},
							{ "EndDate", staffResumeInfo.EndDate},
							{ "ServeCompany", staffResumeInfo.ServeCompany},
							{ "OfficeRank", staffResumeInfo.OfficeRank},
							{ "Titles", staffResumeInfo.Titles},
							{ "Seq", staffResumeInfo.Seq}
                };

        }
    }
}
