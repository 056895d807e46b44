/*
 * Converts between data reader rows and StaffStudyInfo objects for BaseDALDm. DataReaderToEntity
 * fills a new entity from ten columns. GetHashByEntity puts the same ten fields back under
 * identical keys, so the two methods must be edited as a pair. Keys come from s1ABN0ur50 by
 * numeric code; 0xb2, 0x6b4, 0x6c8, 0x6de and 0x6aa are shared with the other staff classes. Only
 * Seq is numeric; the dates and IsFullTime travel as text.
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
    /// GetColumnNameAlias is not overridden here, unlike StaffRotation and StaffVacation, so the
    /// BaseDALDm version is used.
    /// </summary>
    public class StaffStudy : BaseDALDm<StaffStudyInfo>, IStaffStudy, IBaseDAL<StaffStudyInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo info = new StaffStudyInfo();
            // Reads the current row only, because no Read call happens here, and wraps the reader
            // anew for each call.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2));
            info.Staff_ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4));
            info.StartDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8));
            info.EndDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de));
            info.School = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa40));
            info.Specialty = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa50));
            info.Education = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa66));
            info.Degree = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa7c));
            // IsFullTime is read with GetString, not as a bool. Whatever text the column holds is
            // passed through unchanged and written back the same way.
            info.IsFullTime = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa8c));
            // Seq is the single integer column and the last one read.
            info.Seq = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa));
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo info = obj;
            // Keys mirror DataReaderToEntity exactly. Seq goes in as a boxed int, and duplicate
            // keys would make Hashtable.Add throw.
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
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa40),
                    info.School
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa50),
                    info.Specialty
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa66),
                    info.Education
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa7c),
                    info.Degree
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa8c),
                    info.IsFullTime
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    info.Seq
                }
             };
        }

        public static StaffStudy Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each access creates a new instance rather than returning a shared one.
                return new StaffStudy();
            }
        }
    }
}
