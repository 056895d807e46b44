/*
 * Maps staff title records between StaffTitlesInfo and database rows for BaseDALAccess<T>. One
 * override flattens an entity into a column-keyed Hashtable, and the other rebuilds an entity from
 * the current reader row. Both use the same six columns, so they must stay in step.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffTitles : BaseDALAccess<StaffTitlesInfo>, IStaffTitles, IBaseDAL<StaffTitlesInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo info = obj as StaffTitlesInfo;
            return new Hashtable { 
                { "ID", info.ID },
                { "Staff_ID", info.Staff_ID },
                { "Titles", info.Titles },
                { "ObtainDate", info.ObtainDate },
                { "AppointDate", info.AppointDate },
                { "Seq", info.Seq }
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo info = new StaffTitlesInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.Titles = reader.GetString("Titles");
            // ObtainDate and AppointDate are read as strings, like the other text columns. Only
            // Seq comes through GetInt32.
            info.ObtainDate = reader.GetString("ObtainDate");
            info.AppointDate = reader.GetString("AppointDate");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        public static StaffTitles Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Instance returns a new accessor on each access, not a shared one.
                return new StaffTitles();
            }
        }
    }
}
