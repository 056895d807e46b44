/*
 * Maps staff vacation records between StaffVacationInfo and database rows, and labels their
 * columns, through three overrides of BaseDALAccess<T>. The alias dictionary, the Hashtable built
 * from an entity and the reads in DataReaderToEntity all cover the same ten columns. A column
 * added or renamed in one of them must be matched in the others.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffVacation : BaseDALAccess<StaffVacationInfo>, IStaffVacation, IBaseDAL<StaffVacationInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each call builds a new dictionary from raw column name to Chinese label, for example
            // Days to 休假天数.
            return new Dictionary<string, string> { 
                { "ID", "" }, { "Staff_ID", "员工ID" }, { "StartDate", "开始时间" }, { "EndDate", "结束时间" }, { "Days", "休假天数" }, { "VacationLocation", "休假地" }, { "Country", "国家地区" }, { "EmergencyPhone", "紧急联系电话" }, { "Note", "备注" }, { 
                    "Seq", "排序号"
                 }
             };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            // A null argument throws NullReferenceException on the first property read, before any
            // Hashtable is built.
            StaffVacationInfo info = obj as StaffVacationInfo;
            return new Hashtable { 
                { "ID", info.ID },
                { "Staff_ID", info.Staff_ID },
                { "StartDate", info.StartDate },
                { "EndDate", info.EndDate },
                { "Days", info.Days },
                { "VacationLocation", info.VacationLocation },
                { "Country", info.Country },
                { "EmergencyPhone", info.EmergencyPhone },
                { "Note", info.Note },
                { "Seq", info.Seq }
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo info = new StaffVacationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            // Days and Seq are the two columns read with GetInt32. The other eight, including the
            // dates and EmergencyPhone, are read as strings.
            info.Days = reader.GetInt32("Days");
            info.VacationLocation = reader.GetString("VacationLocation");
            info.Country = reader.GetString("Country");
            info.EmergencyPhone = reader.GetString("EmergencyPhone");
            info.Note = reader.GetString("Note");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        public static StaffVacation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Every access of Instance yields a new accessor; none is cached.
                return new StaffVacation();
            }
        }
    }
}
