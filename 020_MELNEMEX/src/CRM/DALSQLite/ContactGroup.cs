/*
 * Provides SQLite data access for contact groups stored in the T_CRM_ContactGroup table, on top of
 * the shared BaseDALSQLite logic. Rows are mapped to ContactGroupInfo entities and back through
 * the same eleven column names, and the same names get display captions. GetTree loads the groups,
 * optionally only those of one creator, and nests them by their PID into ContactGroupNodeInfo
 * trees. GetByContact selects the groups linked to a contact through the Contact_Group_Item table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.CRM.DALSQLite
{
	/// <summary>
	///系统数据表：联系人组 数据访问实现类
	/// </summary>
	public class ContactGroup :BaseDALSQLite<ContactGroupInfo>, IContactGroup
	{
        /// <summary>
        /// The base class receives the table name and "ID" as the key column, and tableName in the
        /// queries below comes from it.
        /// </summary>
        public ContactGroup() : base("T_CRM_ContactGroup", "ID")
        {
        }

        /// <summary>
        /// Each read builds a new ContactGroup, so no instance or state is shared between callers.
        /// </summary>
        public static ContactGroup Instance
        {
            get
            {
                return new ContactGroup();
            }
        }

        /// <summary>
        /// 把DataReader转换成系统数据表：联系人组 数据实体
        /// </summary>
        /// <param name="dataReader">读取记录数据源对象</param>
        /// <returns>实体对象</returns>
        protected override ContactGroupInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            ContactGroupInfo entity = new ContactGroupInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

            // Column names read here must match those written in GetHashByEntity and listed in
            // GetColumnNameAlias.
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

        /// <summary>
        /// 把 系统数据表：联系人组 属性对象转换成哈希表，仅仅包含属性信息
        /// </summary>
        /// <param name="obj">ContactGroupInfo 实体对象</param>
        /// <returns>属性哈希表</returns>
        protected override System.Collections.Hashtable GetHashByEntity(ContactGroupInfo obj)
        {
            ContactGroupInfo entity = (ContactGroupInfo)obj;
            Hashtable ht = new Hashtable();

            // The keys are the same column names that DataReaderToEntity reads, so a column added
            // in one place needs adding in the other.
            ht.Add("ID", entity.ID);
            ht.Add("PID", entity.PID);
            ht.Add("HandNo", entity.HandNo);
            ht.Add("Name", entity.Name);
            ht.Add("Note", entity.Note);
            ht.Add("Creator", entity.Creator);
            ht.Add("CreateTime", entity.CreateTime);
            ht.Add("Editor", entity.Editor);
            ht.Add("EditTime", entity.EditTime);
            ht.Add("Dept_ID", entity.Dept_ID);
            ht.Add("Company_ID", entity.Company_ID);

            return ht;
        }
        /// <summary>
        /// 关键字段的别名
        /// </summary>
        /// <returns>属性序列</returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            // Keys are column names and values are their Chinese captions, for example Name maps
            // to 组名.
            list.Add("ID", "主键");
            list.Add("PID", "上级部门");
            list.Add("HandNo", "联系方式编号");
            list.Add("Name", "组名");
            list.Add("Note", "描述");
            list.Add("Creator", "创建人");
            list.Add("CreateTime", "创建时间");
            list.Add("Editor", "编辑人");
            list.Add("EditTime", "编辑时间");
            list.Add("Dept_ID", "所属部门");
            list.Add("Company_ID", "所属公司");

            return list;

        }
        /// <summary>
        /// 取得联系组
        /// </summary>
        /// <returns>联系组树</returns>
        public List<ContactGroupNodeInfo> GetTree(string creator)
        {
            // Quotes in the creator are doubled before it is put into the SQL; a null or empty
            // creator leaves out the filter, so every group is loaded.
            string condition = !string.IsNullOrEmpty(creator) ? string.Format("where ([Creator] = '{0}') ", creator.Replace("'", "''")) : "";
            List<ContactGroupNodeInfo> result = new List<ContactGroupNodeInfo>();
            string sql = string.Format("SELECT * FROM {0} {1} ORDER BY CreateTime", tableName, condition);
            System.Data.DataTable dt = SqlTable(sql, null);
            // Root groups are the loaded rows whose PID is -1; each root becomes one tree in the
            // result, in CreateTime order.
            DataRow[] drs = dt.Select(string.Format("{0}='{1}'", "PID", -1));
            for (int i = 0; i < drs.Length; i++)
            {
                string node = drs[i]["ID"].ToString();
                var nodeInfo = ConvertToChildTree(node, dt);
                result.Add(nodeInfo);
            }
            return result;
        }

        /// <summary>  
        /// 递归取联系组树  
        /// </summary>  
        /// <param name="nodeid">节点ID</param>  
        /// <param name="dt">联系组数据表</param>  
        /// <returns>节点及其下级节点</returns>  
        ContactGroupNodeInfo ConvertToChildTree(string nodeid, System.Data.DataTable dt)
        {
            // The node's own data is fetched again by ID through FindByID, while the table dt is
            // used only to find its children.
            var node = this.FindByID(nodeid);
            var nodeInfo = new ContactGroupNodeInfo(node);
            // Children are looked up only in dt, so with a creator filter only that creator's
            // subgroups appear. For example, rows A (PID -1), B (PID A) and C (PID B) give the
            // tree A, then B, then C.
            var ds = dt.Select(string.Format("{0}='{1}'", "PID", nodeid));
            for (int i = 0; i < ds.Length; i++)
            {
                string id = ds[i]["ID"].ToString();
                var childInfo = ConvertToChildTree(id, dt);
                nodeInfo.Children.Add(childInfo);
            }
            return nodeInfo;
        }

        /// <summary>
        /// 根据联系人取得所属联系组
        /// </summary>
        /// <returns>联系组列表</returns>
        public List<ContactGroupInfo> GetByContact(string contactId)
        {
            // The condition is a membership subquery through the Contact_Group_Item link table,
            // so only groups linked to that contact are returned; quotes in contactId are doubled.
            string condition = string.Format(@"
{0}.ID IN (
	SELECT gc.contact_group_id
	FROM Contact_Group_Item gc
    WHERE gc.contact_id = '{1}'
)", this.tableName, contactId == null ? null : contactId.Replace("'", "''"));

            // A null contactId is formatted as an empty string, so the subquery compares
            // contact_id with '' instead of failing.
            return base.Find(condition);
        }
    }
}
