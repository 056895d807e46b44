/*
 * Maps staff award records between database rows and StaffAwardInfo objects for the generic
 * BaseDALMySql base. DataReaderToEntity reads one row into an entity, and GetHashByEntity writes
 * an entity back out as a Hashtable keyed by column name. The five column names must match in both
 * methods.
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
    public class StaffAward : BaseDALMySql<StaffAwardInfo>, IStaffAward
    {
        /// <summary>
        /// Every access yields a new StaffAward rather than a shared one.
        /// </summary>
        public static StaffAward Instance
        {
            get { return new StaffAward(); }
        }
        /// <summary>
        /// AttachGUID is read as a plain string, and Seq is the only integer column here.
        /// </summary>
        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffAwardInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            info.ID = dr.GetString("ID");
            info.Staff_ID = dr.GetString("Staff_ID");
            info.Note = dr.GetString("Note");
            info.AttachGUID = dr.GetString("AttachGUID");
            info.Seq = dr.GetInt32("Seq");
            return info;
        }
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("Note", info.Note);
            ht.Add("AttachGUID", info.AttachGUID);
            ht.Add("Seq", info.Seq);
            return ht;
        }
    }
}
