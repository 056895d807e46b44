/*
 * Maps rows of the SQLite table TB_BroadHistory, keyed by column ID, to and from BroadHistoryInfo
 * objects by overriding two hooks of BaseDALSQLite. DataReaderToEntity turns the current reader
 * row into an entity, and GetHashByEntity turns an entity into a Hashtable keyed by column name.
 * Both methods use the same fourteen column names, so a column added or renamed in one must be
 * changed in the other and in the table.
 */
using System.Collections;
using System.Text;
using MELNEMEX.Notify.Entity;
using MELNEMEX.Notify.IDAL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;

namespace MELNEMEX.Notify.DALSQLite
{
    /// <summary>
    /// 广播公告表(BroadHistory)数据访问--SQLite实现文件
    /// </summary>	
    public class BroadHistory : BaseDALSQLite<BroadHistoryInfo>, IBroadHistory
    {
        /// <summary>
        /// Passes the table name and its primary key column to the base class.
        /// </summary>
        public BroadHistory() : base("TB_BroadHistory", "ID")
        {
        }

        public static BroadHistory Instance
        {
            // Builds a new instance on every access, so callers share no object and no state
            // through this property.
            get { return new BroadHistory(); }
        }
        /// <summary>
        /// 通过读者器读取出一个实体对象信息
        /// </summary>
        /// <param name="dataReader"></param>
        /// <returns></returns>	
        protected override BroadHistoryInfo DataReaderToEntity(IDataReader dataReader)
        {
            BroadHistoryInfo objBroadHistoryInfo = new BroadHistoryInfo();
            // Each field below is read by column name, so each name must match a column returned
            // by the query.
            SmartDataReader dr = new SmartDataReader(dataReader);
            objBroadHistoryInfo.ID = dr.GetString("ID");
            objBroadHistoryInfo.Title = dr.GetString("Title");
            objBroadHistoryInfo.Content = dr.GetString("Content");
            objBroadHistoryInfo.Category = dr.GetString("Category");
            objBroadHistoryInfo.ToUser = dr.GetString("ToUser");
            objBroadHistoryInfo.FromUser = dr.GetString("FromUser");
            objBroadHistoryInfo.Attachments = dr.GetString("Attachments");
            // The read status is held twice, as an integer in IntReadStatus and as text in
            // ReadStatus, and each is mapped separately.
            objBroadHistoryInfo.IntReadStatus = dr.GetInt32("IntReadStatus");
            objBroadHistoryInfo.ReadStatus = dr.GetString("ReadStatus");
            objBroadHistoryInfo.IsSystem = dr.GetInt32("IsSystem");

            objBroadHistoryInfo.Editor = dr.GetString("Editor");
            objBroadHistoryInfo.AddTime = dr.GetDateTime("AddTime");
            objBroadHistoryInfo.Dept_ID = dr.GetString("Dept_ID");
            objBroadHistoryInfo.Company_ID = dr.GetString("Company_ID");
            return objBroadHistoryInfo;
        }
        /// <summary>
        /// 根据实体类得到Hashtable
        /// </summary>
        /// <param name="objBroadHistoryInfo"></param>
        /// <returns></returns>	
        protected override Hashtable GetHashByEntity(BroadHistoryInfo objBroadHistoryInfo)
        {
            // Hashtable.Add throws on a duplicate key, so each column name may appear only once
            // below.
            Hashtable objHashtable = new Hashtable();
            objHashtable.Add("ID", objBroadHistoryInfo.ID);
            objHashtable.Add("Title", objBroadHistoryInfo.Title);
            objHashtable.Add("Content", objBroadHistoryInfo.Content);
            objHashtable.Add("Category", objBroadHistoryInfo.Category);
            objHashtable.Add("ToUser", objBroadHistoryInfo.ToUser);
            objHashtable.Add("FromUser", objBroadHistoryInfo.FromUser);
            objHashtable.Add("Attachments", objBroadHistoryInfo.Attachments);
             // IntReadStatus and IsSystem go in as integers and AddTime as a DateTime, matching
             // the types they are read with above.
             objHashtable.Add("IntReadStatus", objBroadHistoryInfo.IntReadStatus);
            objHashtable.Add("ReadStatus", objBroadHistoryInfo.ReadStatus);
            objHashtable.Add("IsSystem", objBroadHistoryInfo.IsSystem);

            objHashtable.Add("Editor", objBroadHistoryInfo.Editor);
            objHashtable.Add("AddTime", objBroadHistoryInfo.AddTime);
            objHashtable.Add("Dept_ID", objBroadHistoryInfo.Dept_ID);
            objHashtable.Add("Company_ID", objBroadHistoryInfo.Company_ID);
            return objHashtable;
        }
    }
}
