/*
 * Maps staff resume rows between a MySQL result set and StaffResumeInfo objects for the shared
 * base data-access class. Reading goes through DataReaderToEntity, which copies eight named
 * columns onto a new entity. Writing goes through GetHashByEntity, which puts the same eight
 * values back under the same column names. Both methods must list identical names, so a column
 * that is added or renamed has to be changed in each of them.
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

    public class StaffResume : BaseDALMySql<StaffResumeInfo>, IStaffResume, IBaseDAL<StaffResumeInfo>
    {
        /// <summary>
        /// Creates a new StaffResume on every access instead of returning one shared instance, so
        /// no state carries over between callers.
        /// </summary>
        public static StaffResume Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                new StaffResume();
        }

        /// <summary>
        /// Wraps the raw reader in SmartDataReader and reads the current row by column name. Only
        /// Seq is read as an integer; both dates are kept as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo info = new StaffResumeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.ServeCompany = reader.GetString("ServeCompany");
            info.OfficeRank = reader.GetString("OfficeRank");
            info.Titles = reader.GetString("Titles");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        /// <summary>
        /// The Hashtable keys are the column names used when reading, and a Hashtable keeps no
        /// defined order, so nothing may depend on the order of its entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo info = obj;
            return new Hashtable { 
                { "ID", info.ID },
                { 
                    "Staff_ID",
                    info.Staff_ID
                },
                { 
                    "StartDate",
                    info.StartDate
                },
                { 
                    "EndDate",
                    info.EndDate
                },
                { 
                    "ServeCompany",
                    info.ServeCompany
                },
                { 
                    "OfficeRank",
                    info.OfficeRank
                },
                { 
                    "Titles",
                    info.Titles
                },
                { 
                    "Seq",
                    info.Seq
                }
            };
        }
    }
}
