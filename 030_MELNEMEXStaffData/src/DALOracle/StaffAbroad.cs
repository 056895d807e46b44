/*
 * Converts per-staff rows holding dates, a country, a serving unit and a type into StaffAbroadInfo
 * objects, and converts those objects back into tables keyed by column name, on top of the generic
 * BaseDALOracle class. DataReaderToEntity reads a row and GetHashByEntity does the reverse with
 * the same eight column names, so the two methods must be changed together.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using Framework.Commons;
    using Framework.ControlUtil;
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Data;
    using System.Text;

    public class StaffAbroad : BaseDALOracle<StaffAbroadInfo>, IStaffAbroad
    {
        /// <summary>
        /// Each read builds a fresh instance, so callers share no state through this property.
        /// </summary>
        public static StaffAbroad Instance
        {
            get { return new StaffAbroad(); }
        }

        /// <summary>
        /// StartDate and EndDate are read as text rather than as dates; only Seq is read as a
        /// number.
        /// </summary>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo entity = new StaffAbroadInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            entity.Country = reader.GetString("Country");
            entity.ServeUnit = reader.GetString("ServeUnit");
            entity.AbroadType = reader.GetString("AbroadType");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo entity = (StaffAbroadInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("Country", entity.Country);
            ht.Add("ServeUnit", entity.ServeUnit);
            ht.Add("AbroadType", entity.AbroadType);
            ht.Add("Seq", entity.Seq);
            return ht;
        }
    }
}
