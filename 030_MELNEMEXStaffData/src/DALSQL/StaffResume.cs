/*
 * Converts staff resume records between database rows and StaffResumeInfo objects for the
 * BaseDALSQL<StaffResumeInfo> base class. DataReaderToEntity reads one row into an entity, and
 * GetHashByEntity produces the matching column-to-value table for writing. Both methods use the
 * same eight keys, each obtained by calling Vss7AH6Y9s with a fixed number. Adding a field means
 * adding the same number to both methods, or reads and writes will no longer line up.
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

    public class StaffResume : BaseDALSQL<StaffResumeInfo>, IStaffResume, IBaseDAL<StaffResumeInfo>
    {
        /// <summary>
        /// Returns a fresh StaffResume on every access rather than one cached object.
        /// </summary>
        public static StaffResume Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffResume();
            }
        }

        /// <summary>
        /// Copies the reader's current row into a new StaffResumeInfo through SmartDataReader.
        /// StartDate and EndDate are read as strings, not as date values, so no date parsing
        /// happens here. Seq is the only column read as an Int32.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo info = new StaffResumeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178));
            info.Staff_ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716));
            info.StartDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736));
            info.EndDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758));
            info.ServeCompany = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2354));
            info.OfficeRank = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1908));
            info.Titles = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(558));
            info.Seq = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706));
            return info;
        }

        /// <summary>
        /// Mirrors DataReaderToEntity key for key, giving eight entries in all. Dates go in as the
        /// strings held on the entity, and Seq goes in as a boxed int. A repeated key would make
        /// Hashtable.Add throw ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), info.ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), info.Staff_ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736), info.StartDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758), info.EndDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2354), info.ServeCompany);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1908), info.OfficeRank);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(558), info.Titles);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), info.Seq);
            return hashtable;
        }
    }
}
