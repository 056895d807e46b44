/*
 * Converts staff study records between database rows and StaffStudyInfo objects for the
 * BaseDALSQL<StaffStudyInfo> base class. DataReaderToEntity fills an entity from one row, and
 * GetHashByEntity turns an entity into a column-to-value table for writing. Both methods use the
 * same ten keys, each the result of calling Vss7AH6Y9s with a fixed number. The numbers must stay
 * identical in both methods for a round trip to put each value back in its own column.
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

    public class StaffStudy : BaseDALSQL<StaffStudyInfo>, IStaffStudy, IBaseDAL<StaffStudyInfo>
    {
        /// <summary>
        /// Every access returns a newly built StaffStudy instead of a shared one.
        /// </summary>
        public static StaffStudy Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffStudy();
            }
        }

        /// <summary>
        /// Reads the current row of dataReader into a new StaffStudyInfo by column key through
        /// SmartDataReader. IsFullTime is read as a string, not a bool, and StartDate and EndDate
        /// are strings as well. Seq is the only Int32 column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo info = new StaffStudyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178));
            info.Staff_ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716));
            info.StartDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736));
            info.EndDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758));
            info.School = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2624));
            info.Specialty = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2640));
            info.Education = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2662));
            info.Degree = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2684));
            info.IsFullTime = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2700));
            info.Seq = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706));
            return info;
        }

        /// <summary>
        /// Builds ten entries that mirror DataReaderToEntity key for key. IsFullTime and the dates
        /// are written back as the strings held on the entity, and Seq as a boxed int.
        /// Hashtable.Add throws ArgumentException if two numbers yield the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), info.ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), info.Staff_ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736), info.StartDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758), info.EndDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2624), info.School);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2640), info.Specialty);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2662), info.Education);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2684), info.Degree);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2700), info.IsFullTime);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), info.Seq);
            return hashtable;
        }
    }
}
