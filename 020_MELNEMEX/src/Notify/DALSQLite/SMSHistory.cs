/*
 * Maps SMS history records between the SQLite table TB_SMSHistory, keyed by its ID column, and
 * SMSHistoryInfo entities. It provides two conversions: a reader row into an entity, and an entity
 * into a Hashtable keyed by column name.
 */
#pragma warning disable
using System.Data;
using System.Collections;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.Notify.DALSQLite
{
    /// <summary>
    /// 实例化SMSHistoryDAL
    /// </summary>
    public class SMSHistory : BaseDALSQLite<SMSHistoryInfo>, ISMSHistory
    {
        /// <summary>
        /// Passes the table name and primary-key column to the base class.
        /// </summary>
        public SMSHistory() : base("TB_SMSHistory", "ID")
        {
        }

        public static SMSHistory Instance
        {
            // Every access builds a fresh instance, so callers share no object.
            get { return new SMSHistory(); }
        }

        /// <summary>
        /// 数据库表映射实体
        /// <param name="dataReader">数据库读取器</param>
        /// </summary>
        protected override SMSHistoryInfo DataReaderToEntity(IDataReader dataReader)
        {
            SMSHistoryInfo entity = new SMSHistoryInfo();
            // Wraps the raw reader so columns are read by name.
            SmartDataReader dr = new SmartDataReader(dataReader);	
			entity.ID = dr.GetString("ID");
			// SendTime is read as nullable, while AddTime below is not.
			entity.SendTime = dr.GetDateTimeNullable("SendTime");
			entity.Mobiles = dr.GetString("Mobiles");
			entity.Content = dr.GetString("Content");
			entity.IntStatus = dr.GetInt32("IntStatus");
			entity.Status = dr.GetString("Status");
			entity.ErrorMsg = dr.GetString("ErrorMsg");
			entity.IsSystem = dr.GetInt32("IsSystem");
			entity.Editor = dr.GetString("Editor");	
			entity.AddTime = dr.GetDateTime("AddTime");
			entity.Dept_ID = dr.GetString("Dept_ID");
			entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }

        /// <summary>
        /// 数据表映射Hashtable容器
        /// <param name="obj"></param>
        /// </summary>
        protected override Hashtable GetHashByEntity(SMSHistoryInfo obj)
        {
            SMSHistoryInfo entity = obj;
            Hashtable ht = new Hashtable();
            // Keys must match the column names read in DataReaderToEntity, and Hashtable.Add
            // throws on a repeated key.
            ht.Add("ID", entity.ID);
            // A null SendTime is stored as a null value.
            ht.Add("SendTime", entity.SendTime);
            ht.Add("Mobiles", entity.Mobiles);
            ht.Add("Content", entity.Content);
            ht.Add("IntStatus", entity.IntStatus);
            ht.Add("Status", entity.Status);
            ht.Add("ErrorMsg", entity.ErrorMsg);
            ht.Add("IsSystem", entity.IsSystem);
            ht.Add("Editor", entity.Editor);
            ht.Add("AddTime", entity.AddTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);

            return ht;
        }
    }
}
