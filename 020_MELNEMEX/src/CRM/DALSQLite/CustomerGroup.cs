/*
 * Maps rows of the T_CRM_CustomerGroup table, keyed by ID, to and from CustomerGroupInfo objects,
 * gives each column a display alias, and builds group trees. GetTree loads the matching rows into
 * one DataTable and treats rows with PID "-1" as roots. GetNode then walks that same table by PID
 * and loads each group through FindByID. GetByCustomer finds groups by customer through a subquery
 * on a detail table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;

namespace MELNEMEX.CRM.DALSQLite
{
    public partial class CustomerGroup : BaseDALSQLite<CustomerGroupInfo>, ICustomerGroup
    {
        public CustomerGroup() : base("T_CRM_CustomerGroup", "ID")
        {
        }

        public new static CustomerGroup Instance
        {
            // Each access builds a new instance, so callers never share one.
            get { return new CustomerGroup(); }
        }

        protected override CustomerGroupInfo DataReaderToEntity(IDataReader dataReader)
        {
            CustomerGroupInfo entity;
            // The column names read here must match the keys that GetHashByEntity writes, so the
            // two methods must change together.
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity = new CustomerGroupInfo();
            entity.ID = reader.GetString("ID");
            entity.PID = reader.GetString("PID");
            entity.HandNo = reader.GetString("HandNo");
            entity.Name = reader.GetString("Name");
            entity.Note = reader.GetString("Note");
            entity.Creator = reader.GetString("Creator");
            entity.CreateTime = reader.GetDateTime("CreateTime");
            entity.Editor = reader.GetString("Editor");
            entity.EditTime = reader.GetDateTime("EditTime");
            entity.Dept_ID = reader.GetString("Dept_ID");
            entity.Company_ID = reader.GetString("Company_ID");
            return entity;
        }


        protected override Hashtable GetHashByEntity(CustomerGroupInfo obj)
        {
            // The keys are the table's column names, the same ones that DataReaderToEntity reads
            // back.
            Hashtable hash = new Hashtable();
            CustomerGroupInfo entity = (CustomerGroupInfo)obj;
            hash.Add("ID", entity.ID);
            hash.Add("PID", entity.PID);
            hash.Add("HandNo", entity.HandNo);
            hash.Add("Name", entity.Name);
            hash.Add("Note", entity.Note);
            hash.Add("Creator", entity.Creator);
            hash.Add("CreateTime", entity.CreateTime);
            hash.Add("Editor", entity.Editor);
            hash.Add("EditTime", entity.EditTime);
            hash.Add("Dept_ID", entity.Dept_ID);
            hash.Add("Company_ID", entity.Company_ID);
            return hash;
        }

        #region MELNEMEX.Framework.ControlUtil.BaseDAL<CustomerGroupInfo> 成员

        /// <summary>
        /// 字段别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {

            // The keys are column names and the values are their display labels.
            Dictionary<string, string> columnNameAlias = new Dictionary<string, string>();
            columnNameAlias.Add("ID", "主键");
            columnNameAlias.Add("PID", "父ID");
            columnNameAlias.Add("HandNo", "手机号码");
            columnNameAlias.Add("Name", "组名称");
            columnNameAlias.Add("Note", "说明");
            columnNameAlias.Add("Creator", "创建人");
            columnNameAlias.Add("CreateTime", "创建时间");
            columnNameAlias.Add("Editor", "编辑人");
            columnNameAlias.Add("EditTime", "编辑时间");
            columnNameAlias.Add("Dept_ID", "部门");
            columnNameAlias.Add("Company_ID", "公司");
            return columnNameAlias;
        }
        #endregion
        

        #region 自定义函数

        public List<CustomerGroupNodeInfo> GetTree(string creator)
        {
            // A null or empty creator gives no filter at all. Otherwise single quotes are doubled,
            // so O'Neil becomes O''Neil inside the literal.
            string where =string.IsNullOrEmpty(creator)?"":string.Format(" where creator='{0}'",creator.Replace("'", "''"));
            List<CustomerGroupNodeInfo> list = new List<CustomerGroupNodeInfo>();
            string sql = string.Format("select * from {0} {1} order by createtime desc", tableName,where);
            DataTable table = SqlTable(sql, null);
            // Only rows whose PID is the string "-1" become roots. A group whose parent is missing
            // from the loaded rows, for example because a creator filter dropped it, does not
            // appear in the tree.
            DataRow[] rows = table.Select(string.Format("PID='{0}'", "-1"));
            for (int i = 0; i < rows.Length; i++)
            {
                string strID = rows[i]["ID"].ToString();
                CustomerGroupNodeInfo node = GetNode(strID, table);
                list.Add(node);
            }
            return list;
        }

        private CustomerGroupNodeInfo GetNode(string strID, DataTable table)
        {
            CustomerGroupInfo customerGroup;
            CustomerGroupNodeInfo node;
            // Children are looked up in the in-memory table and not in the database, so the
            // creator filter also limits which children are found.
            DataRow[] rows = table.Select(string.Format("[PID] = '{0}'", strID));
            if (rows.Length> 0)
            {
                // The row already in the table is not used; instead each node's entity comes from
                // a separate FindByID lookup, one per group.
                customerGroup = FindByID(strID, null);
                node = new CustomerGroupNodeInfo(customerGroup);
                for (int i = 0; i < rows.Length; i++)
                {
                    string itemId = rows[i]["ID"].ToString();
                    CustomerGroupNodeInfo nodeItem;
                    nodeItem = GetNode(itemId, table);
                    node.Children.Add(nodeItem);
                }
            }
            else
            {
                // A group with no children becomes a leaf node, built through the same FindByID
                // lookup.
                customerGroup = FindByID(strID, null);
                node = new CustomerGroupNodeInfo(customerGroup);
            }
            return node;

        }


        /// <summary>
        /// 根据客户ID获取联系人群组
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public List<CustomerGroupInfo> GetByCustomer(string customerId)
        {
            // SQLite accepts == as equality. A null customerId formats as an empty string, which
            // gives CustomerID=='' in the query.
            string sql = string.Format("select * from {0} where id in (SELECT GroupID from CRM_CustomerGroupDetail where CustomerID=='{1}')", tableName,
                customerId == null ? null : customerId.Replace("'", "''"));
            return GetList(sql, null, null);

        }
        #endregion
    }
}
