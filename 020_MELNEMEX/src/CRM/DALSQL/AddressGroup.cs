/*
 * Maps rows of the T_CRM_AddressGroup table, keyed on ID, to AddressGroupInfo entities and back
 * through the base class hooks, and builds nested group trees. DataReaderToEntity turns a row into
 * an entity, and GetHashByEntity turns an entity back into column values. GetTree reads ID, PID
 * and Name for one address type in a single query and treats rows whose PID is -1 as roots.
 * CircleGetChilds then recurses through that table and loads each node's full record with
 * FindByID. GetByContact lists the groups joined to a contact through CRMAddressGroupItem.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace MELNEMEX.CRM.DALSQL
{
	/// <summary>
	/// 类 AddressGroup。
	/// </summary>
	public class AddressGroup : BaseDALSQL<AddressGroupInfo>, IAddressGroup,IBaseDAL<AddressGroupInfo>
	{
        public AddressGroup() : base("T_CRM_AddressGroup", "ID")
        {
        }

		/// <summary>
		/// Every access builds a new instance; nothing is cached or shared between callers.
		/// </summary>
		public static AddressGroup Instance
		{
			get
			{
				return new AddressGroup();
			}
		}

		#region IAddressGroup 成员
		/// <summary>
		/// 数据表映射实体
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override AddressGroupInfo DataReaderToEntity(IDataReader dataReader)
		{
			AddressGroupInfo entity = new AddressGroupInfo();
			SmartDataReader sdr = new SmartDataReader(dataReader);
				entity.ID=sdr.GetString("ID");
				entity.PID=sdr.GetString("PID");
				// Text that does not parse as an AddressType name falls back to 个人 through
				// EnumStringToEnumValue.
				entity.AddressType= EnumStringToEnumValue(sdr.GetString("AddressType"));
				entity.Name=sdr.GetString("Name");
				entity.Note=sdr.GetString("Note");
				entity.Seq=sdr.GetString("Seq");
				entity.Creator=sdr.GetString("Creator");
				entity.CreateTime=sdr.GetDateTime("CreateTime");
				entity.Editor=sdr.GetString("Editor");
				entity.EditTime=sdr.GetDateTime("EditTime");
				entity.Dept_ID=sdr.GetString("Dept_ID");
				entity.Company_ID=sdr.GetString("Company_ID");
			return entity;
		}

		/// <summary>
		/// 实体映射hashtable
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(AddressGroupInfo obj)
		{
            AddressGroupInfo entity=obj;
			Hashtable ht=new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("PID",entity.PID);
			// Stored as the enum name, so EnumStringToEnumValue can parse it back when the row is
			// read.
			ht.Add("AddressType",entity.AddressType.ToString());
			ht.Add("Name",entity.Name);
			ht.Add("Note",entity.Note);
			ht.Add("Seq",entity.Seq);
			ht.Add("Creator",entity.Creator);
			ht.Add("CreateTime",entity.CreateTime);
			ht.Add("Editor",entity.Editor);
			ht.Add("EditTime",entity.EditTime);
			ht.Add("Dept_ID",entity.Dept_ID);
			ht.Add("Company_ID",entity.Company_ID);
		   return ht;
		}
        /// <summary>
		/// 把枚举字符串转为枚举类型
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
        private AddressType EnumStringToEnumValue(string e)
        {
            try
            {
                return (AddressType)Enum.Parse(typeof(AddressType), e);
            }
            catch
            {
                // Any parse failure, including null or empty text, yields 个人 instead of throwing.
                return AddressType.个人;
            }

        }
		#endregion
        /// <summary>
        /// 通过列名反查字段名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
			// Keys are the same twelve column names read in DataReaderToEntity and written in
			// GetHashByEntity; values are the display labels.
			Dictionary<string,string> list=new Dictionary<string,string>();
			list.Add("ID","ID");
			list.Add("PID","父编号");
			list.Add("AddressType","通讯录类别");
			list.Add("Name","分组名称");
			list.Add("Note","备注");
			list.Add("Seq","排序号");
			list.Add("Creator","创建人");
			list.Add("CreateTime","创建时间");
			list.Add("Editor","修改人");
			list.Add("EditTime","最后修改时间");
			list.Add("Dept_ID","所在部门");
			list.Add("Company_ID","所在公司");
            return list;
        }
        /// <summary>
        /// 获取树形结构
        /// </summary>
        /// <param name="addressType"></param>
        /// <param name="creator"></param>
        /// <returns></returns>
        public  List<AddressGroupNodeInfo> GetTree(string addressType, string creator = null)
        {
            // The creator filter is optional: null or empty adds nothing, and quotes are doubled,
            // so O'Neil becomes O''Neil inside the SQL literal.
            string where = !string.IsNullOrEmpty(creator) ? string.Format(" and creator='{0}'", creator.Replace("'", "''")) : "";
            List<AddressGroupNodeInfo> list = new List<AddressGroupNodeInfo>();
            // Quotes are doubled the same way; a null type formats as empty text, giving
            // AddressType=''.
            string safeAddressType = addressType == null ? null : addressType.Replace("'", "''");
            string sql = string.Format(@"select ID,PID,Name from {0} where AddressType='{1}'{2} order by CreateTime"
                                      , tableName, safeAddressType, where);
            DataTable dt = base.SqlTable(sql, null);
            // Roots are rows whose PID is -1, so the filter reads PID='-1'; each root becomes a
            // complete subtree before the next one is started.
            DataRow[] rows = dt.Select(string.Format("PID='{0}'", -1));
            for (int i = 0; i < rows.Length; i++)
            {
                string Id = rows[i]["ID"].ToString();
                AddressGroupNodeInfo node = CircleGetChilds(Id, dt);
                list.Add(node);
            }
            return list;
        }
        /// <summary>
        /// 获取树
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        private AddressGroupNodeInfo CircleGetChilds(string ID, DataTable dt)
        {
            // Each node costs one FindByID query on top of the table load, so a tree of n groups
            // issues n+1 queries.
            AddressGroupInfo entity = this.FindByID(ID, null);
            AddressGroupNodeInfo node = new AddressGroupNodeInfo(entity)  ;
          
            // Children are found in the table already loaded, with the ID placed unquoted into the
            // filter; recursion depth equals the tree depth.
            DataRow[] rows = dt.Select("PID=" + ID);
            for (int i = 0; i < rows.Length; i++)
            {
                string Id = rows[i]["ID"].ToString();
                AddressGroupNodeInfo pNode = CircleGetChilds(Id, dt);
                node.Children.Add(pNode);
            }
            return node;
        }

        /// <summary>
        /// Returns every group linked to the contact through CRMAddressGroupItem rows; quotes in
        /// the ID are doubled as in GetTree.
        /// </summary>
        public List<AddressGroupInfo> GetByContact(string contactId)
        {
            string safeContactId = contactId == null ? null : contactId.Replace("'", "''");
            string sql = string.Format("select g.* from {0} g join CRMAddressGroupItem gi on g.Id=gi.AddrGroupID where gi.ContactID='{1}'"
                                      , tableName, safeContactId);
            // Only the group's own columns (g.*) are selected, so each row has the shape of
            // T_CRM_AddressGroup.
            return GetList(sql, null, null);
           
        }
        
	}
}
