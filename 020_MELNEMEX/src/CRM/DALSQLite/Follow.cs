/*
 * Provides SQLite data access for follow-up records in table T_CRM_Follow, keyed by its ID column.
 * It supplies the base class with two mappings: a reader-row-to-FollowInfo conversion and a
 * FollowInfo-to-column-value table. It also supplies a map of query aliases and a query listing
 * the distinct years that appear in CreateTime.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CRM.DALSQLite
{
    public class Follow : BaseDALSQLite<FollowInfo>, IFollow
    {
        /// <summary>
        /// Passes the table name and primary key column to the base class, which builds its SQL
        /// from them.
        /// </summary>
        public Follow() : base("T_CRM_Follow", "ID")
        {
        }

        /// <summary>
        /// Each access creates a new instance, so callers share no state through this property.
        /// </summary>
        public static Follow Instance
        {
            get
            {
                return new Follow();
            }
        }

        #region IDataReaderEntity<FollowInfo> Members

        /// <summary>
        /// Reads each column by name, so every name here must match a column returned by the query.
        /// </summary>
        protected override FollowInfo DataReaderToEntity(IDataReader dataReader)
        {
            FollowInfo objFollowInfo = new FollowInfo();
            // Wraps the reader so that each column is fetched by name through typed getters.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //行为ID 
            objFollowInfo.ID = dr.GetString("ID"); 
            //用户ID 
            objFollowInfo.Customer_ID = dr.GetString("Customer_ID"); 
            //电话 
            objFollowInfo.HandNo = dr.GetString("HandNo"); 
            //分类 
            objFollowInfo.Category = dr.GetString("Category"); 
            //标题 
            objFollowInfo.Title = dr.GetString("Title"); 
            //内容 
            objFollowInfo.Content = dr.GetString("Content"); 
            //备注 
            objFollowInfo.Note = dr.GetString("Note"); 
            //附件ID 
            objFollowInfo.AttachGUID = dr.GetString("AttachGUID"); 
            //状态 
            objFollowInfo.Status = dr.GetString("Status"); 
            //操作人 
            objFollowInfo.Operator = dr.GetString("Operator"); 
            //创建人 
            objFollowInfo.Creator = dr.GetString("Creator"); 
            //创建时间 
            objFollowInfo.CreateTime = dr.GetDateTime("CreateTime"); 
            //编辑人 
            objFollowInfo.Editor = dr.GetString("Editor"); 
            //编辑时间 
            objFollowInfo.EditTime = dr.GetDateTime("EditTime"); 
            //部门ID 
            objFollowInfo.Dept_ID = dr.GetString("Dept_ID"); 
            //公司ID 
            objFollowInfo.Company_ID = dr.GetString("Company_ID");
            return objFollowInfo;
        }

        #endregion

        #region IDataReaderHashtable<FollowInfo> Members

        /// <summary>
        /// Keys are column names. Hashtable.Add throws on a duplicate key, so each column is listed
        /// once, including the ID key.
        /// </summary>
        protected override Hashtable GetHashByEntity(FollowInfo obj)
        {
            Hashtable hash = new Hashtable();
            hash.Add("ID", obj.ID);
            hash.Add("Customer_ID", obj.Customer_ID);
            hash.Add("HandNo", obj.HandNo);
            hash.Add("Category", obj.Category);
            hash.Add("Title", obj.Title);
            hash.Add("Content", obj.Content);
            hash.Add("Note", obj.Note);
            hash.Add("AttachGUID", obj.AttachGUID);
            hash.Add("Status", obj.Status);
            hash.Add("Operator", obj.Operator);
            hash.Add("Creator", obj.Creator);
            hash.Add("CreateTime", obj.CreateTime);
            hash.Add("Editor", obj.Editor);
            hash.Add("EditTime", obj.EditTime);
            hash.Add("Dept_ID", obj.Dept_ID);
            hash.Add("Company_ID", obj.Company_ID);
            return hash;
        }

       

        #endregion

        #region internal

        /// <summary>
        ///  查询别名映射
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Each alias maps to an identical name.
            Dictionary<string, string> keyColumnNameMap = new Dictionary<string, string>();
             keyColumnNameMap.Add("CustomerName","CustomerName");
             keyColumnNameMap.Add("DepName", "DepName"); 
             keyColumnNameMap.Add("CompanyName","CompanyName");
            return keyColumnNameMap;
        }

        #region 程序构建( 查询某个范围的年 )

        /// <summary>
        /// 查询某个范围的年
        /// </summary>
        public List<string> GetYearList()
        {
            List<string> list = new List<string>();
            // strftime('%Y', ...) turns each CreateTime into its four-digit year text, and
            // DISTINCT removes repeats. There is no ORDER BY, so the order of the years is not
            // fixed.
            string sql = string.Format(@"SELECT DISTINCT strftime('%Y', CreateTime) FROM {0}", tableName);
            Database db = this.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            // The using block disposes the reader even if a read throws.
            using (IDataReader dr = db.ExecuteReader(dbCommand))
            {
                while (dr.Read())
                {
                    string year = dr[0].ToString();
                    // strftime yields NULL for a null or unparsable CreateTime. The value then
                    // arrives as DBNull, whose ToString is empty, so it is skipped here.
                    if (!string.IsNullOrEmpty(year))
                    {
                        list.Add(year);
                    }
                }
            }
            // Returns an empty list when the table has no rows.
            return list;
        }
        #endregion

        #endregion
    }
}
