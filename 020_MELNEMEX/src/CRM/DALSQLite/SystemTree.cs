/*
 * Maps rows of the T_CRM_SystemTree table to SystemTreeInfo entities and back, and builds trees of
 * these rows for a category. DataReaderToEntity reads a record into an entity, and GetHashByEntity
 * turns an entity into column/value pairs, with Visible held as an integer in the table. GetTree
 * runs one query for shared rows into a DataTable and treats rows with PID -1 as roots.
 * GetLeafOfTree then builds each subtree by recursion, taking child rows from that same DataTable.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.Framework.ControlUtil;
using System.Collections;
namespace MELNEMEX.CRM.DALSQLite
{
    public class SystemTree : BaseDALSQLite<SystemTreeInfo>, ISystemTree
    {
        public SystemTree() : base("T_CRM_SystemTree", "ID")
        {
        }

        
        public static SystemTree Instance
        {
            // Each read builds a new object, so callers share no state through this property.
            get { return new SystemTree(); }
        }

        /// <summary>
        /// 重写基类方法(将DataReader转换为实体类)
        /// </summary>
        /// <param name="dataReader">包含记录的DataReader</param>
        /// <returns>实体对象</returns>
        protected override SystemTreeInfo DataReaderToEntity(IDataReader dataReader)
        {
            SystemTreeInfo entity = new SystemTreeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            //按表结构中的字段显示顺序赋值
            entity.ID = reader.GetString("ID"); 
            entity.Category = reader.GetString("Category"); 
            entity.TreeName = reader.GetString("TreeName"); //组件名
            entity.SpecialTag = reader.GetString("SpecialTag"); //特殊标记
            // Any positive stored value counts as visible; zero or a negative value counts as
            // hidden.
            entity.Visible = (reader.GetInt32("Visible")>0);//是否可见
            entity.PID = reader.GetString("PID"); //父节点
            entity.Seq = reader.GetString("Seq"); //序号
            return entity;
        }

        protected override Hashtable GetHashByEntity(SystemTreeInfo obj)
        {
            Hashtable ht=new Hashtable();
            SystemTreeInfo entity = obj;

            ht.Add("ID", entity.ID);
            ht.Add("Category", entity.Category);
            ht.Add("TreeName", entity.TreeName);//组件名
            ht.Add("SpecialTag", entity.SpecialTag);//特殊标记
            // Writing 1 or 0 lets the reader's greater-than-zero test return the same flag.
            ht.Add("Visible", (entity.Visible == true) ? 1 : 0);//是否可见
            ht.Add("PID", entity.PID);//父节点
            ht.Add("Seq", entity.Seq);//序号
            return ht;
        }

        /// <summary>
        /// 显示正在使用名称列
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID","");
            dict.Add("Category", "类别");
            dict.Add("TreeName", "组件名");//组件名
            dict.Add("SpecialTag", "特殊标记");//特殊标记
            dict.Add("Visible", "是否可见");//是否可见
            dict.Add("PID", "父节点");//父节点
            dict.Add("Seq", "序号");//序号
        
            return dict;
        }

        /// <summary>
        /// 根据类别查找树
        /// </summary>
        /// <param name="category"></param>
        /// <returns></returns>
        public List<SystemTreeNodeInfo> GetTree(string category)
        {
            string categoryWhere = "";

            // A null or empty category adds no filter, so trees of every category are returned.
            if (!String.IsNullOrEmpty(category))
            {
                // Doubling quotes keeps the value inside the literal, so O'Neil becomes 'O''Neil'.
                categoryWhere = string.Format(" and Category='{0}' ", category.Replace("'", "''"));
            }

            List<SystemTreeNodeInfo> list = new List<SystemTreeNodeInfo>() ;
            // Rows with IsSystem null or 0 are shared; rows with IsSystem 1 belong to one user, and
            // no session user reaches the data layer, so they are left out.
            string sql = string.Format("select * from {0} where  ((IsSystem is null) Or (IsSystem = 0)) {1}", tableName, categoryWhere);
            DataTable dt = SqlTable(sql);
            // The filter becomes PID='-1', so only rows whose parent field holds -1 become roots.
            DataRow[] rows = dt.Select(string.Format("PID='{0}'",-1));//父节点
            for (int i = 0; i < rows.Length; i++)
            {
                string rootID = rows[i]["ID"].ToString();
                // Children come from the same filtered table, so they are limited by the same
                // category and IsSystem conditions.
                SystemTreeNodeInfo root = GetLeafOfTree(rootID, dt);
                list.Add(root);
            }

            return list;
        }

        private SystemTreeNodeInfo GetLeafOfTree(string rootID, DataTable dt)
        {
            // The node's own record is loaded through FindByID rather than taken from the
            // DataTable row.
            SystemTreeInfo root = FindByID(rootID);
            SystemTreeNodeInfo node = new SystemTreeNodeInfo(root);
            // The recursion ends only at nodes that have no child rows, so PID links must not form
            // a cycle.
            DataRow[] rows = dt.Select("PID='" + rootID + "'");
            for (int i = 0; i < rows.Length; i++)
            {
                string nodeID = rows[i]["ID"].ToString();
                SystemTreeNodeInfo temp = GetLeafOfTree(nodeID, dt);
                node.Children.Add(temp);
            }

            return node;
        }

    }
}
