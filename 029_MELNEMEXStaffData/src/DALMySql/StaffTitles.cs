/*
 * Maps staff title records between a MySQL result set and StaffTitlesInfo objects.
 * DataReaderToEntity builds an entity from six named columns, and GetHashByEntity returns the same
 * six values keyed by the same names, so the two methods must change together.
 */
namespace MELNEMEX.StaffData.DALMySql
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffTitles : BaseDALMySql<StaffTitlesInfo>, IStaffTitles, IBaseDAL<StaffTitlesInfo>
    {
        /// <summary>
        /// Each read of this property creates a new StaffTitles object.
        /// </summary>
        public static StaffTitles Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                new StaffTitles();
        }

        /// <summary>
        /// ObtainDate and AppointDate stay strings as read; only Seq is read as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo info = new StaffTitlesInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.Titles = reader.GetString("Titles");
            info.ObtainDate = reader.GetString("ObtainDate");
            info.AppointDate = reader.GetString("AppointDate");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// The keys here must match the column names used when reading, since both sides address
        /// the row by these names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo info = obj;
            return new Hashtable { 
                { "ID", info.ID },
                { 
                    "Staff_ID",
                    info.Staff_ID
                },
                { 
                    "Titles",
                    info.Titles
                },
                { 
                    "ObtainDate",
                    info.ObtainDate
                },
                { 
                    "AppointDate",
                    info.AppointDate
                },
                { 
                    "Seq",
                    info.Seq
                }
            };
        }
    }
}
