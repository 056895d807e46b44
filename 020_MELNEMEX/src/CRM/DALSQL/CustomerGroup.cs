/*
 * Maps rows of the customer group table to CustomerGroupInfo entities and back, and builds group
 * trees from them. DataReaderToEntity and GetHashByEntity give the base data-access class the
 * column-to-property mapping for reads and writes, and GetColumnNameAlias supplies display
 * captions for the same eleven columns. GetTree loads the matching rows once into a DataTable, and
 * AddChildNodeByParentID then walks that table recursively by PID to nest children under each
 * root. GetByCustomer returns the groups whose PID equals a given value through a parameterized
 * query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data.Common;

namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 52、CRM_CustomerGroup 表
    /// </summary>
    public class CustomerGroup :BaseDALSQL<CustomerGroupInfo>, MELNEMEX.CRM.IDAL.ICustomerGroup
    {
        /// <summary>
        /// Hands the table name and primary key column to the base class; the queries below read
        /// the table name back through tableName.
        /// </summary>
        public CustomerGroup() : base("T_CRM_CustomerGroup", "ID")
        {
        }

        public static CustomerGroup Instance
        {
            get {
                // Each access builds a new instance, so callers share no state through this
                // property.
                return  new CustomerGroup();
            }
        }

        /// <summary>
        /// 将指定的reader对象转换成实体
        /// </summary>
        protected override CustomerGroupInfo DataReaderToEntity(IDataReader dataReader)
        {
            CustomerGroupInfo model = new CustomerGroupInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            // The column names read here must match the keys written in GetHashByEntity and listed
            // in GetColumnNameAlias.
            model.ID = dr.GetString("ID");
            model.PID =  dr.GetString("PID");
            model.HandNo =  dr.GetString("HandNo");
            model.Name =  dr.GetString("Name");
            model.Note =  dr.GetString("Note");
            model.Creator =  dr.GetString("Creator");
            model.CreateTime = dr.GetDateTime("CreateTime");
            model.Editor =  dr.GetString("Editor");
            model.EditTime = dr.GetDateTime("EditTime");
            model.Dept_ID =  dr.GetString("Dept_ID");
            model.Company_ID =  dr.GetString("Company_ID");
            return model;
        }

        /// <summary>
        /// 将指定的实体转换成散列表
        /// </summary>
        protected override Hashtable GetHashByEntity(CustomerGroupInfo obj)
        {
            Hashtable hashtable = new Hashtable();
            CustomerGroupInfo model = (CustomerGroupInfo)obj;
        	// Hashtable.Add throws on a repeated key, so each column may be added only once.
        	hashtable.Add("ID",model.ID);
            hashtable.Add("PID",model.PID);
            hashtable.Add("HandNo",model.HandNo);
            hashtable.Add("Name",model.Name);
            hashtable.Add("Note",model.Note);
            hashtable.Add("Creator",model.Creator);
            hashtable.Add("CreateTime",model.CreateTime);
            hashtable.Add("Editor",model.Editor);
            hashtable.Add("EditTime",model.EditTime);
            hashtable.Add("Dept_ID",model.Dept_ID);
            hashtable.Add("Company_ID",model.Company_ID);
            return hashtable;
        }

        /// <summary>
        ///获取列名备注， 若有别名，需改此方法
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            table.Add("ID", "客户组ID");
            table.Add("PID", "客户ID");
            table.Add("HandNo", "执办号");
            table.Add("Name", "名称");
            table.Add("Note", "描述");
            table.Add("Creator", "创建人");
            table.Add("CreateTime", "创建时间");
            table.Add("Editor", "编辑人");
            table.Add("EditTime", "编辑时间");
            table.Add("Dept_ID", "部门");
            table.Add("Company_ID", "公司");
            return table;
        }
        

        /// <summary>
        /// 根据制定的创建人，获取指定的节点列表
        /// </summary>
        /// <param name="creator"></param>
        /// <returns></returns>
        public List<CustomerGroupNodeInfo> GetTree(string creator)
        {
            // Single quotes are doubled, so a creator of O'Neil becomes 'O''Neil' inside the
            // literal. A null or empty creator adds no filter, and every row is loaded.
            string condition = !string.IsNullOrEmpty(creator) ? string.Format(" and Creator ='{0}'", creator.Replace("'", "''")) : "";
            List<CustomerGroupNodeInfo> list = new List<CustomerGroupNodeInfo>();
            // The constant 1=1 lets the optional condition always begin with "and".
            string sql = string.Format("select * from {0} where 1=1 {1}", tableName, condition);
            DataTable table = base.SqlTable(sql, null);
            // Root groups are the rows whose PID is -1; the format yields the filter PID='-1'.
            DataRow[] rows = table.Select(string.Format("PID='{0}'", -1));
            for (int i = 0; i < rows.Length; i++)
            {
                string id = rows[i]["ID"].ToString();
                // Each root is expanded into its full subtree before being added, and roots keep
                // the order returned by Select.
                CustomerGroupNodeInfo node = AddChildNodeByParentID(id, table);
                list.Add(node);
            }
            return list;
        }

        /// <summary>
        /// 根据指定的父节点ID，获取指定的子节点
        /// </summary>
        /// <param name="parentID">指定的父节点ID</param>
        /// <param name="table">查询出来的表格对象</param>
        /// <returns></returns>
        private CustomerGroupNodeInfo AddChildNodeByParentID(string parentID, DataTable table)
        {
            //获取当前的parent对象本身
            CustomerGroupInfo value = this.FindByID(parentID);
            // The node wraps the entity returned by FindByID, a separate lookup for each node
            // rather than a read from the loaded table.
            CustomerGroupNodeInfo parentNode = new CustomerGroupNodeInfo(value);
            // Children are searched only in the already loaded table, so rows excluded by the
            // creator filter are never attached. A leaf yields an empty array, which ends the
            // recursion.
            DataRow[] rows = table.Select(string.Format("PID='{0}'", parentID));
            for (int i = 0; i < rows.Length; i++)
            {
                //从数据表中获取当前节点的ID
                string childID = rows[i]["ID"].ToString();

                //得到当前节点
                CustomerGroupNodeInfo node = AddChildNodeByParentID(childID,table);

                //加入当前节点到指定的节点对象
                parentNode.Children.Add(node);

            }
            return parentNode;
        }

        public List<CustomerGroupInfo> GetByCustomer(string customerId)
        { 
            string strSql = string.Format("select * from {0} where PID=@PID", tableName);
            // A null id is sent as DBNull, and under standard SQL null semantics PID = NULL
            // matches no rows, so the list comes back empty.
            IDbDataParameter[] paramList = new IDbDataParameter[] { new SqlParameter("@PID", (object)customerId ?? DBNull.Value) };
            return GetList(strSql, paramList, null);
        }

    }

    
}
