/*
 * Maps address-group rows of the T_CRM_AddressGroup table to AddressGroupInfo entities and back
 * through the base data-access class, and builds group trees. GetTree runs one query for every
 * group of a type, optionally limited to one creator, and picks the rows whose PID is "-1" as
 * roots. CreateGroupNode then recurses through that in-memory table to attach each root's
 * descendants, loading each node's entity by ID. String values placed in SQL text pass through
 * EscapeSql first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Data;
using MELNEMEX.Pager.Entity;
using System.Data.Common;
using System.Collections;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类:地址组
    /// </summary>
    public class AddressGroup : BaseDALSQLite<AddressGroupInfo>, IAddressGroup
    {
        /// <summary>
        /// 创建:地址组的实例
        /// </summary>
        public static AddressGroup Instance
        {
            // Each read of Instance builds a new AddressGroup, so callers share no object between
            // accesses.
            get { return new AddressGroup(); }
        }

        /// <summary>
        /// 创建:私有的默认构造方法
        /// </summary>
        private AddressGroup() : base("T_CRM_AddressGroup", "ID")
        {
        }
        #region DataReaderToEntity
        /// <summary>
        /// 将IDataReader实例转换为对象实体
        /// </summary>
        /// <param name="dataReader">数据读取器(IDataReader)</param>
        /// <returns>对象实体(实体类)</returns>
        protected override AddressGroupInfo DataReaderToEntity(IDataReader dataReader)
        {
            AddressGroupInfo entity = new AddressGroupInfo();
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            entity.ID = smartReader.GetString("ID");
            entity.PID = smartReader.GetString("PID");
            // The stored text goes through GetType, so an unknown or missing value becomes the 个人
            // type instead of failing the read.
            entity.AddressType = GetType(smartReader.GetString("AddressType"));
            entity.Name = smartReader.GetString("Name");
            entity.Note = smartReader.GetString("Note");
            entity.Seq = smartReader.GetString("Seq");
            entity.Creator = smartReader.GetString("Creator");
            entity.CreateTime = smartReader.GetDateTime("CreateTime");
            entity.Editor = smartReader.GetString("Editor");
            entity.EditTime = smartReader.GetDateTime("EditTime");
            entity.Dept_ID = smartReader.GetString("Dept_ID");
            entity.Company_ID = smartReader.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 获取列名与字段属性对应的键值对
        /// </summary>
        /// <param name="obj">地址组实体类</param>
        /// <returns>地址组实体类的Map</returns>
        protected override Hashtable GetHashByEntity(AddressGroupInfo obj)
        {
            Hashtable ht = new Hashtable();
            ht.Add("ID", obj.ID);
            ht.Add("PID", obj.PID);
            // AddressType is saved as the enum member name, the same form that GetType parses back
            // when rows are read.
            ht.Add("AddressType", obj.AddressType.ToString());
            ht.Add("Name", obj.Name);
            ht.Add("Note", obj.Note);
            ht.Add("Seq", obj.Seq);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);


            return ht;
        }

        /// <summary>
        /// Enum.Parse throws on null, empty or unmatched text; the catch keeps the default 个人 in
        /// those cases, so this method never throws.
        /// </summary>
        private AddressType GetType(string addressType)
        {
            AddressType type = AddressType.个人;
            try
            {
                type = (AddressType)Enum.Parse(typeof(AddressType), addressType);
            }
            catch
            { }
            return type;
        }

        private static string EscapeSql(string value)
        {
            // Each single quote is doubled so the value can sit inside a '...' SQL literal, for
            // example O'Neil becomes O''Neil; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region IAddressGroup 成员
        /// <summary>
        /// 获取列名别名对照表
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> attr = new Dictionary<string, string>();
            attr.Add("ID", "地址组的标识");
            attr.Add("PID", "父地址组的标识");
            attr.Add("AddressType", "地址组的类型");
            attr.Add("Name", "名称");
            attr.Add("Note", "备注");
            attr.Add("Seq", "序号");
            attr.Add("Creator", "创建人");
            attr.Add("CreateTime", "创建时间");
            attr.Add("Editor", "修改人");
            attr.Add("EditTime", "修改时间");
            attr.Add("Dept_ID", "所属部门");
            attr.Add("Company_ID", "所属公司");
            return attr;
        }
        public List<AddressGroupNodeInfo> GetTree(string addressType, string creator = null)
        {
            // A null or empty creator adds no condition, so groups from every creator are
            // returned.
            string creatorSql = !string.IsNullOrEmpty(creator) ? string.Format("AND Creator='{0}'", EscapeSql(creator)) : "";
            var addrInfoArray = new List<AddressGroupNodeInfo>();

            //找到所有根节点
            string sql = string.Format("SELECT *,0 AS Expanded FROM {0} WHERE AddressType='{1}' {2}", tableName, EscapeSql(addressType), creatorSql);
            var groups = this.SqlTable(sql);
            // Only rows whose PID is the text "-1" are roots; a group whose parent is missing from
            // the result set is never reached.
            DataRow[] subGroups = groups.Select(string.Format("PID='{0}'", "-1"));
            for (var i = 0; i < subGroups.Length; i++)
            {
                string groupID = subGroups[i]["ID"].ToString();
                var node = CreateGroupNode(groupID, groups);
                addrInfoArray.Add(node);
            }
            return addrInfoArray;
        }

        private AddressGroupNodeInfo CreateGroupNode(string id, DataTable groups)
        {
            // The entity comes from a separate FindByID call rather than from the row already in
            // the table, so every node in the tree costs one extra lookup.
            AddressGroupInfo addrType = this.FindByID(id);

            AddressGroupNodeInfo adr = new AddressGroupNodeInfo(addrType);
            // Children are found by matching PID to this node's ID in the table loaded by GetTree,
            // so they share its type and creator filter; recursion stops at a node with no
            // matching rows.
            DataRow[] subGroups = (DataRow[])groups.Select(string.Format("PID='{0}'", id));
            for (int i = 0; i < subGroups.Length; i++)
            {
                string sid = subGroups[i]["ID"].ToString();
                AddressGroupNodeInfo sAn = CreateGroupNode(sid, groups);
                adr.Children.Add(sAn);

            }
            return adr;
        }
        #region 方法扩展
        /// <summary>
        /// 根据联系人的ID获取该联系人分组的列表
        /// </summary>
        /// <param name="contactId">联系人ID</param>
        /// <returns>机构集合</returns>
        public List<AddressGroupInfo> GetByContact(string contactId)
        {
	        // Groups are picked through the Address_Group_Ref link table by address_id; DISTINCT
	        // and IN mean a group linked to the contact more than once still appears once.
	        string strSql = string.Format("SELECT * FROM {0} WHERE {0}.ID in (SELECT DISTINCT group_id FROM Address_Group_Ref WHERE address_id='{1}')", tableName,EscapeSql(contactId));
			    return GetList(strSql);
        }
        #endregion
        #endregion

    }
}
