/*
 * Converts between data reader rows and StaffResumeInfo objects for the generic BaseDALDm base
 * class, which calls these overrides. DataReaderToEntity reads eight columns into a new entity.
 * GetHashByEntity writes the same eight fields back under the same column keys, so the two methods
 * must change together when a column is added or renamed. Each column key is the string s1ABN0ur50
 * returns for a numeric code. Codes such as 0xb2, 0x6b4 and 0x6aa are reused by the sibling staff
 * classes, so changing what one code returns affects all of them.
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

    /// <summary>
    /// There is no GetColumnNameAlias override here, so whatever BaseDALDm supplies for it applies
    /// to this class.
    /// </summary>
    public class StaffResume : BaseDALDm<StaffResumeInfo>, IStaffResume, IBaseDAL<StaffResumeInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo info = new StaffResumeInfo();
            // Reads whichever row the reader is already on, since this method never calls Read;
            // the caller must position the reader first. A new wrapper is created on every call.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2));
            info.Staff_ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4));
            info.StartDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8));
            info.EndDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de));
            info.ServeCompany = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x932));
            info.OfficeRank = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x774));
            info.Titles = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x22e));
            // Seq is the only field read as an integer; StartDate and EndDate are read as strings
            // and stored without parsing.
            info.Seq = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa));
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo info = obj;
            // The keys match DataReaderToEntity one for one. Hashtable.Add throws if two lookups
            // return equal keys, and Seq is stored as a boxed int.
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
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x932),
                    info.ServeCompany
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x774),
                    info.OfficeRank
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x22e),
                    info.Titles
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    info.Seq
                }
             };
        }

        public static StaffResume Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each access builds a new object and nothing is cached, so state set on one
                // instance is not seen through the next.
                return new StaffResume();
            }
        }
    }
}
