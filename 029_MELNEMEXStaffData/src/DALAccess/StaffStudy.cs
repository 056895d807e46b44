/*
 * Maps staff study records between StaffStudyInfo and database rows by overriding the two
 * BaseDALAccess<T> hooks. GetHashByEntity turns an entity into a Hashtable keyed by column name,
 * and DataReaderToEntity fills a new entity from the current reader row. Both list the same ten
 * columns, so they must be changed together.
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

    public class StaffStudy : BaseDALAccess<StaffStudyInfo>, IStaffStudy, IBaseDAL<StaffStudyInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            // A null argument throws NullReferenceException on the first property read, before any
            // Hashtable is built.
            StaffStudyInfo info = obj as StaffStudyInfo;
            return new Hashtable { 
                { "ID", info.ID },
                { "Staff_ID", info.Staff_ID },
                { "StartDate", info.StartDate },
                { "EndDate", info.EndDate },
                { "School", info.School },
                { "Specialty", info.Specialty },
                { "Education", info.Education },
                { "Degree", info.Degree },
                { "IsFullTime", info.IsFullTime },
                { "Seq", info.Seq }
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo info = new StaffStudyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.School = reader.GetString("School");
            info.Specialty = reader.GetString("Specialty");
            info.Education = reader.GetString("Education");
            info.Degree = reader.GetString("Degree");
            // IsFullTime is read with GetString rather than a boolean getter. Of all the columns,
            // only Seq is read as Int32.
            info.IsFullTime = reader.GetString("IsFullTime");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        public static StaffStudy Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each read of Instance constructs a new, independent accessor.
                return new StaffStudy();
            }
        }
    }
}
