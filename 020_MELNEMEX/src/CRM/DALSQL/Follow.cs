/*
 * Data access for follow-up records stored in the T_CRM_Follow table, built on the generic
 * BaseDALSQL base class with ID as the key column. The base class handles the shared work, and
 * this class supplies the table-specific parts through overrides. Those overrides turn a reader
 * row into a FollowInfo, turn a FollowInfo into a column-keyed Hashtable, and give each column its
 * display label. GetYearList runs its own SQL to list the distinct creation years of rows whose dr
 * flag is 0.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 联系记录表--数据访问SQL实现类。
    /// </summary>
    public   class Follow : BaseDALSQL<FollowInfo>, IFollow
    {
        /// <summary>
        /// The table name and key column go to the base class, which builds its generic queries
        /// from them.
        /// </summary>
        public Follow() : base("T_CRM_Follow", "ID")
        {
        }

        /// <summary>
        /// 获取实例。
        /// </summary>
        public static Follow Instance
        {
            // Every read of Instance constructs a new Follow, so callers never share state through
            // it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return new Follow(); }
        }

        #region 数据访问执行方法。

        /// <summary>
        /// 数据记录到实体类之间的转化。
        /// </summary>
        /// <param name="dataReader">SQL查询到的数据记录。</param>
        /// <returns>联系记录实体类。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override FollowInfo DataReaderToEntity(IDataReader dataReader)
        {
            FollowInfo entity = new FollowInfo();
            // SmartDataReader reads each value by column name, so the order of the assignments
            // below need not match the column order of the query.
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Customer_ID = dr.GetString("Customer_ID");
            entity.HandNo = dr.GetString("HandNo");
            entity.Category = dr.GetString("Category");
            entity.Title = dr.GetString("Title");
            entity.Content = dr.GetString("Content");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Status = dr.GetString("Status");
            entity.Operator = dr.GetString("Operator");
            entity.Creator = dr.GetString("Creator");
            // CreateTime and EditTime are the only columns read as DateTime; all other columns are
            // read as strings.
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 实体类到Hashtable之间的转化。
        /// </summary>
        /// <param name="obj">联系记录实体类。</param>
        /// <returns>HashTable。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(FollowInfo obj)
        {
            Hashtable dic = new Hashtable();

            // The keys are the same sixteen column names read in DataReaderToEntity, each added
            // once, because Hashtable.Add throws on a duplicate key.
            dic.Add("ID", obj.ID);
            dic.Add("Customer_ID", obj.Customer_ID);
            dic.Add("HandNo", obj.HandNo);
            dic.Add("Category", obj.Category);
            dic.Add("Title", obj.Title);
            dic.Add("Content", obj.Content);
            dic.Add("Note", obj.Note);
            dic.Add("AttachGUID", obj.AttachGUID);
            dic.Add("Status", obj.Status);
            dic.Add("Operator", obj.Operator);
            dic.Add("Creator", obj.Creator);
            dic.Add("CreateTime", obj.CreateTime);
            dic.Add("Editor", obj.Editor);
            dic.Add("EditTime", obj.EditTime);
            dic.Add("Dept_ID", obj.Dept_ID);
            dic.Add("Company_ID", obj.Company_ID);
            return dic;
        }
        #endregion

        #region 其他自定义扩展方法。
        /// <summary>
        /// 获取【o_follow】字段名对应的【数据字典】中对应的中文标签名。
        /// </summary>
        /// <returns>字段与数据字典中字段对应关系表。</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            //无需在数据字典进行定义的实体类，请直接 return null; 即可。
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Each key is a column name and each value is its display label. Columns without a
            // label in the data dictionary map to their own name, for example Title maps to
            // "Title".
            dic.Add("ID", "ID");
            dic.Add("Customer_ID", "Customer_ID");
            dic.Add("HandNo", "HandNo");
            dic.Add("Category", "Category");
            dic.Add("Title", "Title");
            dic.Add("Content", "Content");
            dic.Add("Note", "Note");
            dic.Add("AttachGUID", "AttachGUID");
            dic.Add("Status", "Status");
            dic.Add("Operator", "处理人");
            dic.Add("Creator", "创建人");
            dic.Add("CreateTime", "创建时间");
            dic.Add("Editor", "修改人");
            dic.Add("EditTime", "修改时间");
            dic.Add("Dept_ID", "本客户所属部门guid");
            dic.Add("Company_ID", "本客户所属公司guid");
            return dic;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<string> GetYearList()
        {
            List<string> result = new List<string>();
            // The query only covers rows with dr=0 and returns each year once, newest first. For
            // example, three rows created in two different years give two strings, with the larger
            // year first.
            string sql = string.Format(@"select distinct year(createtime) as y from {0} where dr=0 order by year(createtime) desc", tableName);
            Database db = CreateDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sql);
            // The using block disposes the reader even if reading throws.
            using (IDataReader dr = db.ExecuteReader(dbcmd))
            {
                while (dr.Read())
                {
                    // When createtime is NULL the year value is DBNull, whose ToString gives an
                    // empty string, so the check below skips it.
                    string nianfen = dr[0].ToString();
                    if (!string.IsNullOrEmpty(nianfen))
                    {
                        result.Add(nianfen);
                    }
                }
            }
            // If no rows match, the result is an empty list, not null.
            return result;
        }
        #endregion
    }
}
