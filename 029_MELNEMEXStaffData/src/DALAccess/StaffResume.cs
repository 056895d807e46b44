/*
 * Maps staff resume entries between the StaffResumeInfo entity and database rows for the generic
 * BaseDALAccess<T> base class. GetHashByEntity flattens an entity into a Hashtable keyed by column
 * name, and DataReaderToEntity rebuilds an entity from the current reader row. Both use the same
 * eight column names, so a column that is added or renamed must be changed in both places.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffResume : BaseDALAccess<StaffResumeInfo>, IStaffResume, IBaseDAL<StaffResumeInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            // A null argument throws NullReferenceException at the first property read. The keys
            // are the same names that DataReaderToEntity reads back.
            StaffResumeInfo info = obj as StaffResumeInfo;
            return new Hashtable { 
                { "ID", info.ID },
                { "Staff_ID", info.Staff_ID },
                { "StartDate", info.StartDate },
                { "EndDate", info.EndDate },
                { "ServeCompany", info.ServeCompany },
                { "OfficeRank", info.OfficeRank },
                { "Titles", info.Titles },
                { "Seq", info.Seq }
            };
        }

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
            // Seq is the only field read with GetInt32. Every other column, the dates included, is
            // read as a string.
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        public static StaffResume Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each access builds a new accessor; no shared instance is returned.
                return new StaffResume();
            }
        }
    }
}
