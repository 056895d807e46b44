/*
 * Maps staff vacation records between database rows and StaffVacationInfo objects for the
 * data-access base class it extends, and gives display captions for its columns. A vacation record
 * holds a date span, a day count, a location and country, an emergency phone and a note.
 * DataReaderToEntity reads the reader's current row into an entity, and GetHashByEntity turns an
 * entity back into a table keyed by column name. GetColumnNameAlias pairs the same ten column
 * names with Chinese captions, so a renamed column must be changed in all three methods.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQL
{
    /// <summary>
    /// 假期信息
    /// </summary>
    public class StaffVacation : BaseDALSQL<StaffVacationInfo>, IStaffVacation
    {
        /// <summary>
        /// 实例
        /// </summary>
        public static StaffVacation Instance => new StaffVacation();

        /// <summary>
        /// Fills a new entity from the reader's current row, reading each column by name. Days and
        /// Seq are the integer columns, and the rest, the dates included, are read as strings.
        /// </summary>
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo staffVacationInfo = new StaffVacationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            staffVacationInfo.ID = dr.GetString("ID");
            staffVacationInfo.Staff_ID = dr.GetString("Staff_ID");
            staffVacationInfo.StartDate = dr.GetString("StartDate");
            staffVacationInfo.EndDate = dr.GetString("EndDate");
            // Days is read from its own column and is not computed here from StartDate and
            // EndDate, so the code does not check it against them.
            staffVacationInfo.Days = dr.GetInt32("Days");
            staffVacationInfo.VacationLocation = dr.GetString("VacationLocation");
            staffVacationInfo.Country = dr.GetString("Country");
            staffVacationInfo.EmergencyPhone = dr.GetString("EmergencyPhone");
            staffVacationInfo.Note = dr.GetString("Note");
            staffVacationInfo.Seq = dr.GetInt32("Seq");
            return staffVacationInfo;
        }

        /// <summary>
        /// The keys match the column names read in DataReaderToEntity. Days and Seq are stored as
        /// boxed ints, and every other value as a string.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffVacationInfo staffVacationInfo)
        {
            return new Hashtable
                {
							{ "ID", staffVacationInfo.ID},
							{ "Staff_ID", staffVacationInfo.Staff_ID},
							{ "StartDate", staffVacationInfo.StartDate},
							{ "EndDate", staffVacationInfo.EndDate},
							{ "Days", staffVacationInfo.Days},
							{ "VacationLocation", staffVacationInfo.VacationLocation},
							{ "Country", staffVacationInfo.Country},
							{ "EmergencyPhone", staffVacationInfo.EmergencyPhone},
							{ "Note", staffVacationInfo.Note},
							{ "Seq", staffVacationInfo.Seq}
                };

        }

        /// <summary>
        /// Pairs each column with a caption, for example Country with 休假国家 and EmergencyPhone with
        /// 紧急联系人电话. ID is the only column given an empty caption.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>
                {
                    { "ID", "" },
                    { "Staff_ID", "职员" },
                    { "StartDate", "起始日期" },
                    { "EndDate", "结束日期" },
                    { "Days", "天数" },
                    { "VacationLocation", "休假地点" },
                    { "Country", "休假国家" },
                    { "EmergencyPhone", "紧急联系人电话" },
                    { "Note", "备注" },
                    { "Seq", "顺序" }
                };
        }
    }
}
