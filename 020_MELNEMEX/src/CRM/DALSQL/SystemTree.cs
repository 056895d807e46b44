/*
 * Maps rows of the T_CRM_SystemTree table (key column ID) to SystemTreeInfo entities and back, and
 * builds a nested node tree from them. DataReaderToEntity and GetHashByEntity are the two
 * directions of that mapping, overriding members of the base class. GetTree loads every eligible
 * row of a category in one query and picks the top-level rows. GetNodeInfoById then walks down by
 * PID inside that in-memory table, building a SystemTreeNodeInfo for each row it reaches.
 */
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System;
using System.Data;
using System.Collections;
using System.Data.Common;
using System.Collections.Generic;

using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;

namespace MELNEMEX.CRM.DALSQL
{
	/// <summary>
    /// 数据访问层--体系结构的树(SystemTree)
	/// </summary>
    public class SystemTree : BaseDALSQL<SystemTreeInfo>, ISystemTree
	{
        public SystemTree() : base("T_CRM_SystemTree", "ID")
        {
        }
	
		#region SystemTree构造函数
        public static SystemTree Instance
        {
            // Each read of Instance constructs a fresh object, so callers share no state through
            // it.
            get { return new SystemTree(); }
        }	
		#endregion

        #region DataReaderToEntity（从DataReader到实体）
        /// <summary>    
        /// 数据访问层--从DataReader到体系结构的树(SystemTree)
        /// </summary>	
        protected override SystemTreeInfo DataReaderToEntity(IDataReader dataReader)
        {
            SystemTreeInfo entity = new SystemTreeInfo();

            SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = dr.GetString(SystemTreeInfo.Attr_ID); //编号
            entity.TreeName = dr.GetString(SystemTreeInfo.Attr_TreeName); //名称
            entity.SpecialTag = dr.GetString(SystemTreeInfo.Attr_SpecialTag); //标识
            entity.Category = dr.GetString(SystemTreeInfo.Attr_Category); //分类
            entity.PID = dr.GetString(SystemTreeInfo.Attr_PID); //父节点编号
            // The stored Visible column is an integer: any value above zero reads as true, while
            // zero or a negative value reads as false.
            entity.Visible = dr.GetInt32(SystemTreeInfo.Attr_Visible) > 0; //是否可见
            entity.Seq = dr.GetString(SystemTreeInfo.Attr_Seq); //序号
            return entity;
        }	
        #endregion

        #region GetHashByEntity(根据实体得到实体的HashTable映射体系结构的树)
        /// <summary>
        /// 数据访问层--根据实体得到实体的HashTable映射
        /// </summary>
        protected override Hashtable GetHashByEntity(SystemTreeInfo obj)
        {
            SystemTreeInfo info = obj as SystemTreeInfo;

            Hashtable ht = new Hashtable();

            ht.Add(SystemTreeInfo.Attr_ID, info.ID); //编号
            ht.Add(SystemTreeInfo.Attr_TreeName, info.TreeName); //名称
            ht.Add(SystemTreeInfo.Attr_SpecialTag, info.SpecialTag); //标识
            ht.Add(SystemTreeInfo.Attr_Category, info.Category); //分类
            ht.Add(SystemTreeInfo.Attr_PID, info.PID); //父节点编号
            // Writes the flag back as 1 or 0, which the reader above turns back into true or
            // false.
            ht.Add(SystemTreeInfo.Attr_Visible, info.Visible ? 1 : 0); //是否可见
            ht.Add(SystemTreeInfo.Attr_Seq, info.Seq); //序号

            return ht;
        }	
        #endregion

        #region GetColumnNameAlias（取得数据表的列名与字段别名映射字典）
        /// <summary>
        /// 取得数据表的列名与字段别名映射字典
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // ID gets an empty alias, unlike every other column in this dictionary.
            dic.Add(SystemTreeInfo.Attr_ID, "");
            dic.Add(SystemTreeInfo.Attr_TreeName, "名称");
            dic.Add(SystemTreeInfo.Attr_SpecialTag, "标识");
            dic.Add(SystemTreeInfo.Attr_Category, "分类");
            dic.Add(SystemTreeInfo.Attr_PID, "父节点编号");
            dic.Add(SystemTreeInfo.Attr_Visible, "是否可见");
            dic.Add(SystemTreeInfo.Attr_Seq, "序号");
            return dic;
        }
        #endregion

        #region GetTree（获取树形结构。例：系统角色权限）
        /// <summary>
        /// 获取树形结构
        /// </summary>
        public List<SystemTreeNodeInfo> GetTree(string category)
        {
            // A null or empty category adds no filter, so all categories are loaded. Otherwise
            // single quotes are doubled, so O'Neil becomes O''Neil inside the literal.
            string categoryWhere = string.IsNullOrEmpty(category) ? "" : string.Format("and Category='{0}'", category.Replace("'", "''"));

            List<SystemTreeNodeInfo> list = new List<SystemTreeNodeInfo>();
            // Rows with a null PID or a PID equal to their own ID are left out, so a row that
            // names itself as parent never enters the tree.
            string sql = string.Format(@"select {0}.* from {0}
                            where {0}.PID is not null and {0}.PID<>{0}.ID {1} order by PID,Seq", tableName, categoryWhere);

            DataTable t = base.SqlTable(sql);

            // Top-level items are rows whose PID is the string -1. For example, a row with ID A
            // and PID -1 becomes a root, and rows with PID A become its children.
            DataRow[] rows = t.Select(string.Format("PID='{0}'", -1));//得到顶级项
            for (int i = 0; i < rows.Length; i++)
            {
                string pID = rows[i][SystemTreeInfo.Attr_ID].ToString();
                SystemTreeNodeInfo node = GetNodeInfoById(pID, t);
                list.Add(node);
            }
            return list;
        }



        /// <summary>
        /// 递归生成所有节点
        /// </summary>
        private SystemTreeNodeInfo GetNodeInfoById(string ID, DataTable table)
        {
            // Each node is re-read from the database by ID rather than from the loaded row, so a
            // tree of n nodes costs one table query plus n lookups.
            SystemTreeInfo info = this.FindByID(ID);
            SystemTreeNodeInfo node = new SystemTreeNodeInfo(info);

            // Children are matched against the in-memory table only, so the recursion stops at
            // rows that no other row names as parent.
            DataRow[] rows = table.Select(string.Format("PID='{0}'", ID));
            for (int i = 0; i < rows.Length; i++)
            {
                node.Children.Add(GetNodeInfoById(rows[i][SystemTreeInfo.Attr_ID].ToString(), table));
            }
            return node;
        }
        #endregion
    }
}
