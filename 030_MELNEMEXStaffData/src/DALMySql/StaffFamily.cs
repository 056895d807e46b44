/*
 * Maps staff family-member records between database rows and StaffFamilyInfo objects for the
 * generic BaseDALMySql base. DataReaderToEntity reads a row into an entity, and GetHashByEntity
 * turns an entity into a Hashtable keyed by the same nine column names.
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
    public class StaffFamily : BaseDALMySql<StaffFamilyInfo>, IStaffFamily
    {
        /// <summary>
        /// Each access builds a new StaffFamily.
        /// </summary>
        public static StaffFamily Instance
        {
            get { return new StaffFamily(); }
        }
        /// <summary>
        /// BirthDate is read with GetDateTime, unlike the string dates in the other staff mappers,
        /// and Seq is read as an integer.
        /// </summary>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffFamilyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            info.ID = dr.GetString("ID");
            info.Staff_ID = dr.GetString("Staff_ID");
            info.Name = dr.GetString("Name");
            info.Relation = dr.GetString("Relation");
            info.Sex = dr.GetString("Sex");
            info.BirthDate = dr.GetDateTime("BirthDate");
            info.Political = dr.GetString("Political");
            info.ServeUnit = dr.GetString("ServeUnit");
            info.Seq = dr.GetInt32("Seq");
            return info;
        }
        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("Name", info.Name);
            ht.Add("Relation", info.Relation);
            ht.Add("Sex", info.Sex);
            // BirthDate goes into the table as a DateTime value, which matches how it is read
            // back.
            ht.Add("BirthDate", info.BirthDate);
            ht.Add("Political", info.Political);
            ht.Add("ServeUnit", info.ServeUnit);
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
