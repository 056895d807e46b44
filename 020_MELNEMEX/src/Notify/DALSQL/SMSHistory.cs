/*
 * Maps rows of the SMS history table to SMSHistoryInfo objects and back. DataReaderToEntity builds
 * an entity from one reader row, and GetHashByEntity turns an entity into a table of column name
 * to value. Both override members of BaseDALSQL, so the column names in the two methods must agree
 * with each other and with the table.
 */
using System.Collections;

using System.Data.SqlClient;

using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Notify.DALSQL
{
        /// <summary>
    /// 短信历史记录的数据层
    /// </summary>
    public class SMSHistory : BaseDALSQL<SMSHistoryInfo>, ISMSHistory
     {
         /// <summary>
         /// Passes "TB_SMSHistory" and "ID" to the base constructor; "ID" is the same column read
         /// and written by the two methods below.
         /// </summary>
         public SMSHistory() : base("TB_SMSHistory", "ID")
         {
         }


         public static SMSHistory Instance
         {
            // Each access builds a new instance, so nothing is cached or shared between callers.
            get { return new SMSHistory(); }
         }

       
        protected override SMSHistoryInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
        
            SMSHistoryInfo entity = null;
            // Columns are fetched by name through the wrapper, so these strings must match the
            // table's column names exactly.
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity = new SMSHistoryInfo(); 
            entity.ID= reader.GetString("ID");
            entity.Content= reader.GetString("Content");//短信内容
            entity.Mobiles= reader.GetString("Mobiles");//短信号码
            entity.IntStatus= reader.GetInt32("IntStatus");
            entity.Status= reader.GetString("Status");//状态
            entity.ErrorMsg= reader.GetString("ErrorMsg");
            entity.Editor= reader.GetString("Editor");
            entity.AddTime= reader.GetDateTime("AddTime");
            // SendTime alone uses the nullable getter, so a message without a send time can carry
            // null here.
            entity.SendTime= reader.GetDateTimeNullable("SendTime");
            entity.Dept_ID= reader.GetString("Dept_ID");
            entity.Company_ID= reader.GetString("Company_ID");
            entity.IsSystem= reader.GetInt32("IsSystem");
            return entity;
        }


        /// <summary>
        /// 根据Model获取对应的哈希表参数集.如果存在主键的变更，请做特殊的处理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(SMSHistoryInfo obj)
        {
            SMSHistoryInfo entity = (SMSHistoryInfo)obj;
            Hashtable hashtable = new Hashtable();
			// Keys reuse the column names from DataReaderToEntity. Hashtable.Add throws on a
			// repeated key, so each column must appear only once.
			hashtable.Add("ID", entity.ID);
		                hashtable.Add("Content",entity.Content);
                hashtable.Add("Mobiles",entity.Mobiles);
                hashtable.Add("IntStatus",entity.IntStatus);
                hashtable.Add("Status",entity.Status);
                hashtable.Add("ErrorMsg",entity.ErrorMsg);
                hashtable.Add("Editor",entity.Editor);
                hashtable.Add("AddTime",entity.AddTime);
                // SendTime may be null here, matching the nullable read above.
                hashtable.Add("SendTime",entity.SendTime);
                hashtable.Add("Dept_ID",entity.Dept_ID);
                hashtable.Add("Company_ID",entity.Company_ID);
                hashtable.Add("IsSystem",entity.IsSystem);
                		                  return hashtable;
        }
     }
}
