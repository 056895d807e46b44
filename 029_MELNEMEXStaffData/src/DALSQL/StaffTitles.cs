/*
 * Maps staff professional-title records between database rows and StaffTitlesInfo objects for the
 * data-access base class it extends. DataReaderToEntity reads the reader's current row into an
 * entity, and GetHashByEntity builds the reverse table keyed by column name. Both use the same six
 * columns.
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
    /// 职称信息
    /// </summary>
    public class StaffTitles : BaseDALSQL<StaffTitlesInfo>, IStaffTitles
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static StaffTitles Instance => new StaffTitles();

        /// <summary>
        /// Fills a new entity from the reader's current row. ObtainDate and AppointDate stay
        /// strings, and Seq is the only column read as an integer.
        /// </summary>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo staffTitlesInfo = new StaffTitlesInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffTitlesInfo.ID = dr.GetString("ID");
            staffTitlesInfo.Staff_ID = dr.GetString("Staff_ID");
            staffTitlesInfo.Titles = dr.GetString("Titles");
            staffTitlesInfo.ObtainDate = dr.GetString("ObtainDate");
            staffTitlesInfo.AppointDate = dr.GetString("AppointDate");
            staffTitlesInfo.Seq = dr.GetInt32("Seq");
            return staffTitlesInfo;
        }

        /// <summary>
        /// The keys must stay spelled like the columns read in DataReaderToEntity, so a record read
        /// and then written keeps its values in place. Seq is stored as a boxed int.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffTitlesInfo staffTitlesInfo)
        {
            return new Hashtable
                {
							{ "ID", staffTitlesInfo.ID},
							{ "Staff_ID", staffTitlesInfo.Staff_ID},
							{ "Titles", staffTitlesInfo.Titles},
							{ "ObtainDate", staffTitlesInfo.ObtainDate},
							{ "AppointDate", staffTitlesInfo.AppointDate},
							{ "Seq", staffTitlesInfo.Seq}
                };

        }
    }
}
