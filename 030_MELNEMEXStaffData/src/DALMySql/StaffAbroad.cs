/*
 * Maps staff abroad-service records between database rows and StaffAbroadInfo objects, on top of
 * the generic BaseDALMySql base. DataReaderToEntity turns one reader row into an entity, and
 * GetHashByEntity turns an entity back into a Hashtable keyed by column name. Both methods must
 * keep the same eight column names in step.
 */
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace MELNEMEX.StaffData.DALMySql
{
    public class StaffAbroad : BaseDALMySql<StaffAbroadInfo>, IStaffAbroad
    {
        /// <summary>
        /// Each read builds a fresh StaffAbroad, so callers never share an instance and nothing is
        /// cached.
        /// </summary>
        public static StaffAbroad Instance
        {
            get { return new StaffAbroad(); }
        }
        /// <summary>
        /// StartDate and EndDate are read as strings, not dates. Seq is the only column read as an
        /// integer.
        /// </summary>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffAbroadInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            info.ID = dr.GetString("ID");
            info.Staff_ID = dr.GetString("Staff_ID");
            info.StartDate = dr.GetString("StartDate");
            info.EndDate = dr.GetString("EndDate");
            info.Country = dr.GetString("Country");
            info.ServeUnit = dr.GetString("ServeUnit");
            info.AbroadType = dr.GetString("AbroadType");
            info.Seq = dr.GetInt32("Seq");
            return info;
        }
        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("Country", info.Country);
            ht.Add("ServeUnit", info.ServeUnit);
            ht.Add("AbroadType", info.AbroadType);
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
