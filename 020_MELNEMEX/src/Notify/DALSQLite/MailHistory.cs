/*
 * Maps mail history records between the TB_MailHistory table and MailHistoryInfo entities, keyed
 * by the ID column. The constructor gives the table and key names to BaseDALSQLite. The two
 * overrides supply the conversions in each direction: one reads a data row into an entity, and the
 * other turns an entity into a Hashtable of column names to values.
 */
using MELNEMEX.Framework.Commons;
using MELNEMEX.Notify.Entity;
using System;
using System.Data;
using System.Text;
using System.Collections;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.Notify.DALSQLite
{
    /// <summary>
    /// 数据访问类:MailHistory
    /// </summary>	
    [Serializable]
    public class MailHistory : BaseDALSQLite<MailHistoryInfo>, IMailHistory
    {
        /// <summary>
        /// Table name and key column passed here must match the column names used in both
        /// conversion methods below.
        /// </summary>
        public MailHistory() : base("TB_MailHistory", "ID")
        {
        }

        public static MailHistory Instance
        {
            // Each access builds a new instance rather than returning a shared one, so callers
            // share no object state through this property.
            get { return new MailHistory(); }
        }

        #region DataTable转换成实体类

        /// <summary>
        /// 数据行转成实体
        /// </summary>
        protected override MailHistoryInfo DataReaderToEntity(IDataReader dataReader)
        {
            MailHistoryInfo model = null;

            // SmartDataReader lets each field be read by column name, so field order in the result
            // set does not matter.
            SmartDataReader sr = new SmartDataReader(dataReader);

            model =   new MailHistoryInfo();
            model.ID = sr.GetString("ID");
            model.Title = sr.GetString("Title");
            model.Content = sr.GetString("Content");
            model.ToEmail = sr.GetString("ToEmail");
            model.BCC = sr.GetString("BCC");
            model.CC = sr.GetString("CC");
            model.Attachments = sr.GetString("Attachments");
            // IntStatus and IsSystem are read as 32-bit integers, matching the int values written
            // back in GetHashByEntity.
            model.IntStatus = sr.GetInt32("IntStatus");
            model.Status = sr.GetString("Status");
            model.ErrorMsg = sr.GetString("ErrorMsg");
            model.IsSystem = sr.GetInt32("IsSystem");
            model.Editor = sr.GetString("Editor");
            model.AddTime = sr.GetDateTime("AddTime");
            model.Dept_ID = sr.GetString("Dept_ID");
            model.Company_ID = sr.GetString("Company_ID");

            return model;
        }

		#endregion 数据转换

        #region 列名和列值的哈希表



        /// <summary>
        /// 根据实体获取的Hashtable
        /// </summary>
        protected override Hashtable GetHashByEntity(MailHistoryInfo obj)
        {

            // Hashtable.Add throws on a repeated key, so each column name must appear only once
            // below.
            Hashtable result = new Hashtable();

            result.Add("ID", obj.ID);

            result.Add("Title", obj.Title);

            result.Add("Content", obj.Content);

            result.Add("ToEmail", obj.ToEmail);

            result.Add("BCC", obj.BCC);

            result.Add("CC", obj.CC);

            result.Add("Attachments", obj.Attachments);

            result.Add("IntStatus", obj.IntStatus);

            result.Add("Status", obj.Status);

            result.Add("ErrorMsg", obj.ErrorMsg);

            result.Add("IsSystem", obj.IsSystem);

            result.Add("Editor", obj.Editor);

            result.Add("AddTime", obj.AddTime);

            result.Add("Dept_ID", obj.Dept_ID);

            result.Add("Company_ID", obj.Company_ID);

            return result;
        }
        #endregion


    }
}
