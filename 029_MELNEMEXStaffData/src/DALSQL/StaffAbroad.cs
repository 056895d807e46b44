/*
 * Maps StaffAbroadInfo to and from database rows by overriding BaseDALSQL's two conversion hooks.
 * GetHashByEntity writes the same eight column names that DataReaderToEntity reads.
 */
namespace MELNEMEX.StaffData.DALSQL
{
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public class StaffAbroad : BaseDALSQL<StaffAbroadInfo>, IStaffAbroad, IBaseDAL<StaffAbroadInfo>
    {
        /// <summary>
        /// Returns a new StaffAbroad each time it is read.
        /// </summary>
        public static StaffAbroad Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new StaffAbroad();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo info = new StaffAbroadInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            // StartDate and EndDate are kept as strings, not DateTime, and Seq is the only field
            // read with GetInt32.
            info.ID = reader.GetString("ID");
            info.Staff_ID = reader.GetString("Staff_ID");
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.Country = reader.GetString("Country");
            info.ServeUnit = reader.GetString("ServeUnit");
            info.AbroadType = reader.GetString("AbroadType");
            info.Seq = reader.GetInt32("Seq");
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo info = obj;
            // A null obj throws here. A new column must be added both here and in
            // DataReaderToEntity so reads and writes stay in step.
            return new Hashtable { { "ID", info.ID }, { "Staff_ID", info.Staff_ID }, { "StartDate", info.StartDate }, { "EndDate", info.EndDate }, { "Country", info.Country }, { "ServeUnit", info.ServeUnit }, { "AbroadType", info.AbroadType }, { "Seq", info.Seq } };
        }
    }
}
