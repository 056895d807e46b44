/*
 * Converts between data reader rows and StaffVacationInfo objects for BaseDALDm, and supplies a
 * column alias map. The reader mapping, the hashtable built from an entity and the alias
 * dictionary all use the same ten column keys from s1ABN0ur50 in the same order. A column added to
 * one must be added to all three. Days and Seq are the integer columns; the dates, location,
 * country, phone and note are strings. The alias codes for Staff_ID, StartDate, EndDate, Note and
 * Seq are the same as in StaffRotation.
 */
namespace MELNEMEX.StaffData.DALDm
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffVacation : BaseDALDm<StaffVacationInfo>, IStaffVacation, IBaseDAL<StaffVacationInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo info = new StaffVacationInfo();
            // Reads whichever row the reader is on, with no Read call here, and wraps the reader
            // anew for each row.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2));
            info.Staff_ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4));
            info.StartDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8));
            info.EndDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de));
            // Days is read as stored and is not derived from StartDate and EndDate here, so
            // nothing keeps them in agreement.
            info.Days = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x80e));
            info.VacationLocation = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb1a));
            info.Country = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6f0));
            info.EmergencyPhone = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb3e));
            info.Note = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318));
            // Seq is read as an integer, like Days; the other eight fields use GetString.
            info.Seq = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa));
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo info = obj;
            // The keys and their order match DataReaderToEntity. Days and Seq are stored as boxed
            // ints, and a duplicate key would make Hashtable.Add throw.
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
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8),
                    info.StartDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de),
                    info.EndDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x80e),
                    info.Days
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb1a),
                    info.VacationLocation
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6f0),
                    info.Country
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb3e),
                    info.EmergencyPhone
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318),
                    info.Note
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    info.Seq
                }
             };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column key to a second lookup result. For example, the key for 0x80e,
            // which is read into Days, pairs with 0x844. The pairs for 0x6b4, 0x6c8, 0x6de, 0x318
            // and 0x6aa are identical to StaffRotation's, so changing one of those codes changes
            // both classes. Dictionary.Add throws ArgumentException on a duplicate key.
            return new Dictionary<string, string> { 
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2),
                    ""
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x78c)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x798)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x7a4)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x80e),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x844)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb1a),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb5e)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6f0),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x85a)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb3e),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb6a)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x86e)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x7bc)
                }
             };
        }

        public static StaffVacation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
        get {
            // Returns a new instance on every access, so no state is shared between callers.
            return new StaffVacation();
            }
        }
    }
}
