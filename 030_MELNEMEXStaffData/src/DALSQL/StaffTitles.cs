/*
 * Converts staff title records between database rows and StaffTitlesInfo objects for the
 * BaseDALSQL<StaffTitlesInfo> base class. DataReaderToEntity reads a row into an entity, and
 * GetHashByEntity builds the column-to-value table for writing it back. Both methods share six
 * keys, each produced by calling Vss7AH6Y9s with a fixed number, so each field round-trips through
 * the same column.
 */
namespace MELNEMEX.StaffData.DALSQL
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffTitles : BaseDALSQL<StaffTitlesInfo>, IStaffTitles, IBaseDAL<StaffTitlesInfo>
    {
        /// <summary>
        /// Creates a new StaffTitles on each access; callers never receive a shared instance.
        /// </summary>
        public static StaffTitles Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffTitles();
            }
        }

        /// <summary>
        /// Fills a new StaffTitlesInfo from the reader's current row through SmartDataReader.
        /// ObtainDate and AppointDate are read as strings, and Seq is the only Int32 column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo info = new StaffTitlesInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178));
            info.Staff_ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716));
            info.Titles = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(558));
            info.ObtainDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2756));
            info.AppointDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2780));
            info.Seq = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706));
            return info;
        }

        /// <summary>
        /// Writes the same six keys that DataReaderToEntity reads, with Seq stored as a boxed int.
        /// A repeated key would make Hashtable.Add throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), info.ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), info.Staff_ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(558), info.Titles);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2756), info.ObtainDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2780), info.AppointDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), info.Seq);
            return hashtable;
        }
    }
}
