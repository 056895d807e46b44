/*
 * Converts staff rotation records between database rows and StaffRotationInfo objects for the
 * BaseDALSQL<StaffRotationInfo> base class. It also supplies a per-column alias table.
 * DataReaderToEntity reads a row into an entity, GetHashByEntity turns an entity into a
 * column-to-value table, and GetColumnNameAlias pairs each column key with another value. All
 * three methods use the same eleven keys, each produced by calling Vss7AH6Y9s with a fixed number.
 * A column added to one method has to be added to the other two with the same number to keep them
 * consistent.
 */
namespace MELNEMEX.StaffData.DALSQL
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffRotation : BaseDALSQL<StaffRotationInfo>, IStaffRotation, IBaseDAL<StaffRotationInfo>
    {
        /// <summary>
        /// Each access creates a new StaffRotation; nothing is cached between calls.
        /// </summary>
        public static StaffRotation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffRotation();
            }
        }

        /// <summary>
        /// Reads the reader's current row into a new StaffRotationInfo through SmartDataReader. Two
        /// columns are read as Int32: Months and Seq. The other nine, including StartDate and
        /// EndDate, are read as strings. Months is taken from its own column and is not computed
        /// here from the two dates.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo info = new StaffRotationInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178));
            info.Staff_ID = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716));
            info.StartDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736));
            info.EndDate = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758));
            info.Months = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2418));
            info.Department = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2434));
            info.SubSpecialty = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2458));
            info.Witness = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2486));
            info.WitnessPhone = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2504));
            info.Note = reader.GetString(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(792));
            info.Seq = reader.GetInt32(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706));
            return info;
        }

        /// <summary>
        /// Produces eleven entries in the same key order that DataReaderToEntity reads. Months and
        /// Seq are stored as boxed ints and the rest as strings. Hashtable.Add throws
        /// ArgumentException if any two numbers yield the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo info = obj;
            Hashtable hashtable = new Hashtable();
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), info.ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), info.Staff_ID);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736), info.StartDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758), info.EndDate);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2418), info.Months);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2434), info.Department);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2458), info.SubSpecialty);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2486), info.Witness);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2504), info.WitnessPhone);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(792), info.Note);
            hashtable.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), info.Seq);
            return hashtable;
        }

        /// <summary>
        /// Overrides the base method to return a new Dictionary on each call. It maps each of the
        /// eleven column keys to a second value, obtained from Vss7AH6Y9s with a different number.
        /// Dictionary.Add throws ArgumentException on a repeated key, so the keys here must stay
        /// distinct, just as in GetHashByEntity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // The ID key is the one entry paired with an empty string instead of a value from
            // Vss7AH6Y9s.
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(178), "");
            // From here on, each pair joins a column number used in the two mapping methods with
            // its own alias number. For example, 1716 is the Staff_ID column and is paired with
            // 1932.
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1716), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1932));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1736), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1944));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1758), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1956));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2418), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2532));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2434), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2544));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2458), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2556));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2486), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2570));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2504), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2580));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(792), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(2158));
            dictionary.Add(P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1706), P5sOsLp3a1XeJsAdiH.NLxGAPZYqCc5C2NX6p.Vss7AH6Y9s(1980));
            return dictionary;
        }
    }
}
