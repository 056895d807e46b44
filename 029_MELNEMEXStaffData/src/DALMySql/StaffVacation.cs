/*
 * Maps staff vacation rows between a MySQL result set and StaffVacationInfo objects, and gives
 * each column a display label. DataReaderToEntity fills a new entity from ten named columns.
 * GetHashByEntity turns an entity back into a table from column name to value, and
 * GetColumnNameAlias pairs the same ten names with labels. The three lists use one set of names,
 * so a column change must be made in all three.
 */
namespace MELNEMEX.StaffData.DALMySql
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffVacation : BaseDALMySql<StaffVacationInfo>, IStaffVacation, IBaseDAL<StaffVacationInfo>
    {
        /// <summary>
        /// Returns a new StaffVacation on every access, so no instance is shared.
        /// </summary>
        public static StaffVacation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                new StaffVacation();
        }

        /// <summary>
        /// Days and Seq are read as integers and the rest as strings. Days is taken as stored and
        /// is not worked out from StartDate and EndDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo info = new StaffVacationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.Days = reader.GetInt32("Days");
            info.VacationLocation = reader.GetString("VacationLocation");
            info.Country = reader.GetString("Country");
            info.EmergencyPhone = reader.GetString("EmergencyPhone");
            info.Note = reader.GetString("Note");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// Builds the table from the entity's current values under the reader's column names, with
        /// Days and Seq stored as boxed integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo info = obj;
            return new Hashtable { 
                { "ID", info.ID },
                { 
                    "Staff_ID",
                    info.Staff_ID
                },
                { 
                    "StartDate",
                    info.StartDate
                },
                { 
                    "EndDate",
                    info.EndDate
                },
                { 
                    "Days",
                    info.Days
                },
                { 
                    "VacationLocation",
                    info.VacationLocation
                },
                { 
                    "Country",
                    info.Country
                },
                { 
                    "EmergencyPhone",
                    info.EmergencyPhone
                },
                { 
                    "Note",
                    info.Note
                },
                { 
                    "Seq",
                    info.Seq
                }
            };
        }

        /// <summary>
        /// Creates a fresh dictionary on each call that covers all ten columns with one label each,
        /// so a caller can change the result without affecting later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>
            {
                { "ID", "" },
                { "Staff_ID", "人员ID外键" },
                { "StartDate", "开始时间" },
                { "EndDate", "结束时间" },
                { "Days", "休假天数" },
                { "VacationLocation", "去向地点" },
                { "Country", "国家" },
                { "EmergencyPhone", "紧急联系电话" },
                { "Note", "备注" },
                { "Seq", "排序<序列>" }
            };
        }
    }
}
