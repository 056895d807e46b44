/*
 * Converts staff research records between database rows and StaffResearchInfo objects for the
 * BaseDALSQL<StaffResearchInfo> base class. DataReaderToEntity turns one row into an entity, and
 * GetHashByEntity turns an entity back into a column-to-value table. Both methods use the same
 * seven column keys, each one the result of calling Vss7AH6Y9s with a fixed number. A field read
 * from a column is therefore written back under that same key.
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

    public class StaffResearch : BaseDALSQL<StaffResearchInfo>, IStaffResearch, IBaseDAL<StaffResearchInfo>
    {
        /// <summary>
        /// Each access builds a new StaffResearch, so callers never share one instance through this
        /// property.
        /// </summary>
        public static StaffResearch Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffResearch();
            }
        }

        /// <summary>
        /// Fills a new entity from the row the reader is currently on; the reader is not advanced
        /// here. SmartDataReader looks each column up by key. Seq is read as an Int32 and every
        /// other field, the two IDs included, as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo info = new StaffResearchInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178));
            info.Staff_ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716));
            info.Category = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2252));
            info.Title = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2308));
            info.Note = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(792));
            info.AttachGUID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(804));
            info.Seq = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706));
            return info;
        }

        /// <summary>
        /// Builds the key-to-value table for all seven fields, using the same numbers that
        /// DataReaderToEntity reads with. Seq is stored as a boxed int. Hashtable.Add throws
        /// ArgumentException on a repeated key, so each number must yield a distinct key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), info.ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), info.Staff_ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2252), info.Category);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2308), info.Title);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(792), info.Note);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(804), info.AttachGUID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), info.Seq);
            return hashtable;
        }
    }
}
