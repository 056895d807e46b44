/*
 * Reads and writes contact groups in table T_CRM_ContactGroup, keyed by ID, on top of the generic
 * base data-access class. DataReaderToEntity and GetHashByEntity map the same eleven columns
 * between database rows and ContactGroupInfo. GetTree loads the group rows once and then nests
 * them by their PID links. Each node is also fetched again by ID. GetByContact lists the groups
 * that a contact belongs to.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.DALSQL
{
    public class ContactGroup : BaseDALSQL<ContactGroupInfo>, IContactGroup
    {
        /// <summary>
        /// Passes the table name and the primary-key column that the inherited queries work on.
        /// </summary>
        public ContactGroup() : base("T_CRM_ContactGroup", "ID")
        {
        }

        public static ContactGroup Instance
        {
            // Each read of this property builds a new ContactGroup, so callers share no instance.
            get { return new ContactGroup(); }
        }

        protected override ContactGroupInfo DataReaderToEntity(IDataReader dataReader)
        {
            ContactGroupInfo entity = new ContactGroupInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // Column names here must match the keys in GetHashByEntity, so a new column is added
            // in both places.
            entity.ID = dr.GetString("ID");
            entity.PID = dr.GetString("PID");
            entity.HandNo = dr.GetString("HandNo");
            entity.Name = dr.GetString("Name");
            entity.Note = dr.GetString("Note");
            entity.Creator = dr.GetString("Creator");
            entity.CreateTime = dr.GetDateTime("CreateTime");
            entity.Editor = dr.GetString("Editor");
            entity.EditTime = dr.GetDateTime("EditTime");
            entity.Dept_ID = dr.GetString("Dept_ID");
            entity.Company_ID = dr.GetString("Company_ID");

            return entity;
        }

        protected override Hashtable GetHashByEntity(ContactGroupInfo obj)
        {
            ContactGroupInfo entity = (ContactGroupInfo)obj;
            Hashtable param = new Hashtable();

            // Keys are column names; a duplicate key would make Hashtable.Add throw.
            param.Add("ID", entity.ID);
            param.Add("PID", entity.PID);
            param.Add("HandNo", entity.HandNo);
            param.Add("Name", entity.Name);
            param.Add("Note", entity.Note);
            param.Add("Creator", entity.Creator);
            param.Add("CreateTime", entity.CreateTime);
            param.Add("Editor", entity.Editor);
            param.Add("EditTime", entity.EditTime);
            param.Add("Dept_ID", entity.Dept_ID);
            param.Add("Company_ID", entity.Company_ID);

            return param;
        }

        #region 基本成员
        /// <summary>
        /// 获取列名及别名字典
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // Keys are column names; values are the display names shown for them.
            dic.Add("ID", "编号");
            dic.Add("PID", "父编号");
            dic.Add("HandNo", "组代码");
            dic.Add("Name", "组名");
            dic.Add("Note", "备注");
            dic.Add("Creator", "创建人");
            dic.Add("CreateTime", "创建时间");
            dic.Add("Editor", "修改人");
            dic.Add("EditTime", "修改时间");
            dic.Add("Dept_ID", "所属部门");
            dic.Add("Company_ID", "所属公司");

            return dic;
        }
        #endregion

        #region 扩展成员
        /// <summary>
        /// 获取联系人分组的树形列表
        /// </summary>
        /// <returns></returns>
        public List<ContactGroupNodeInfo> GetTree(string creator)
        {
            string where = string.Empty;
            // A null or empty creator leaves the where clause empty, so every group is loaded.
            // Doubling quotes turns O'Neil into O''Neil inside the SQL literal.
            if (!string.IsNullOrEmpty(creator))
            {
                where = string.Format(" Where creator='{0}'", creator.Replace("'", "''"));
            }
            List<ContactGroupNodeInfo> list = new List<ContactGroupNodeInfo>();
            string sql = string.Format("SELECT {0}.* FROM {0} {1}", tableName, where);
            DataTable dt = SqlTable(sql);
            // Roots are rows whose PID is the string -1. With A (PID -1) and B (PID A), the result
            // is [A with child B].
            DataRow[] rows = dt.Select(string.Format("PID = '{0}'", -1));
            for (int i = 0; i < rows.Length; i++)
            {
                string currId = rows[i]["ID"].ToString();
                // Children come only from the rows already in dt, so with a creator filter, a
                // child row from another creator is left out of the tree.
                ContactGroupNodeInfo node = GetNodeByID(currId, dt);
                list.Add(node);
            }
            return list;
        }

        /// <summary>
        /// 通过ID，查询该节点及子节点的完整信息
        /// </summary>
        /// <param name="nodeId"></param>
        private ContactGroupNodeInfo GetNodeByID(string nodeId, DataTable dt)
        {
            // Recursion follows PID links down through the loaded rows; the PID links must form no
            // cycle, or this call never ends.
            DataRow[] childrenRows = dt.Select(string.Format("PID = '{0}'", nodeId));
            // The node's data comes from a separate FindByID lookup rather than from dt, so the
            // tree costs one extra query per group.
            ContactGroupInfo currgroup = this.FindByID(nodeId);
            ContactGroupNodeInfo node = new ContactGroupNodeInfo(currgroup);

            for (int i = 0; i < childrenRows.Length; i++)
            {
                string currId = childrenRows[i]["ID"].ToString();
                ContactGroupNodeInfo childnode = GetNodeByID(currId, dt);
                node.Children.Add(childnode);
            }
            return node;
        }

        /// <summary>
        /// 通过联系人获取其所在的组
        /// </summary>
        /// <param name="contactId"></param>
        /// <returns></returns>
        public List<ContactGroupInfo> GetByContact(string contactId)
        {
            // A null contactId is treated as an empty string, and groups with a null PID are
            // excluded. Membership comes from the CGID values in ContactInGroup for the given
            // ContactId.
            string sql = string.Format(@"select g.* from {0} g
                                        where g.PID is not null 
                                        and g.ID in (select CGID from ContactInGroup where ContactId = '{1}')", tableName, (contactId ?? string.Empty).Replace("'", "''"));

            return GetList(sql);
        }
        #endregion
    }
}
