/*
 * Converts between data reader rows and StaffTitlesInfo objects for BaseDALDm. It reads six
 * columns into a new entity and builds a hashtable of the same six fields under the same keys. The
 * Titles key from 0x22e is the same one StaffResume uses. No alias map is overridden here.
 */
namespace MELNEMEX.StaffData.DALDm
{
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffTitles : BaseDALDm<StaffTitlesInfo>, IStaffTitles, IBaseDAL<StaffTitlesInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo info = new StaffTitlesInfo();
            // Only the row the caller has already positioned is read; this method does not advance
            // the reader.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2));
            info.Staff_ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4));
            info.Titles = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x22e));
            // ObtainDate and AppointDate are kept as strings, so no date parsing or ordering check
            // happens between them.
            info.ObtainDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xac4));
            info.AppointDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xadc));
            // Seq is read as an int, the only non-string field.
            info.Seq = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa));
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo info = obj;
            // Keys match the reader mapping one for one, with Seq boxed. Hashtable.Add throws if
            // any two keys are equal.
            return new Hashtable { 
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2),
                    info.ID
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4),
                    info.Staff_ID
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x22e),
                    info.Titles
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xac4),
                    info.ObtainDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xadc),
                    info.AppointDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    info.Seq
                }
             };
        }

        public static StaffTitles Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Builds a new object on every access instead of caching one.
                return new StaffTitles();
            }
        }
    }
}
