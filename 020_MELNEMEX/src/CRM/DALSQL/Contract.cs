/*
 * Reads and writes contract records in the T_CRM_Contract table, keyed by the ID column, on top of
 * the generic BaseDALSQL base class. DataReaderToEntity turns one result row into a ContractInfo.
 * GetHashByEntity goes the other way, from a ContractInfo to column/value pairs, and
 * GetColumnNameAlias gives the same columns Chinese display labels. The three overrides use the
 * same 30 column names, so a schema change must update all three together. GetSignYearList is a
 * separate query that takes the signing year from characters 5–8 of HandNo.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;



namespace MELNEMEX.CRM.DALSQL
{
    /// <summary>
    /// 合同信息数据库操作
    /// </summary>
    public class Contract : BaseDALSQL<ContractInfo>, IContract
    {
        /// <summary>
        /// Hands the table name and its primary-key column to the base class, which supplies
        /// tableName and CreateDatabase to the query in GetSignYearList.
        /// </summary>
        public Contract() : base("T_CRM_Contract", "ID")
        {
        }

        /// <summary>
        /// 数据库操作实例。
        /// </summary>
        public static Contract Instance
        {
            // Builds a new Contract on every access rather than returning a shared instance, so
            // callers never share state through this property.
            get { return new Contract(); }
        }


        /// <summary>
        /// DataReader转换成实体
        /// </summary>
        /// <returns></returns>
        protected override ContractInfo DataReaderToEntity(IDataReader dataReader)
        {
            var entity = new ContractInfo();
            // Every string key below must match a column name in the result set exactly; a renamed
            // or missing column breaks the mapping for that field.
            var smartReader = new SmartDataReader(dataReader);
            entity.ID = smartReader.GetString("ID");
            entity.Customer_ID = smartReader.GetString("Customer_ID");
            entity.HandNo = smartReader.GetString("HandNo");
            entity.ExpenditureType = smartReader.GetString("ExpenditureType");
            entity.ContractType = smartReader.GetString("ContractType");
            entity.ContractName = smartReader.GetString("ContractName");
            // ContractMoney is read as a decimal, and the four date columns (SignDate, StartDate,
            // EndDate, CreateTime, EditTime) as DateTime, so these columns must hold values of
            // those types.
            entity.ContractMoney = smartReader.GetDecimal("ContractMoney");
            entity.CompanySigner = smartReader.GetString("CompanySigner");
            entity.CustomerSigner = smartReader.GetString("CustomerSigner");
            entity.SignDate = smartReader.GetDateTime("SignDate");
            entity.SignLocation = smartReader.GetString("SignLocation");
            entity.PartyBName = smartReader.GetString("PartyBName");
            entity.StartDate = smartReader.GetDateTime("StartDate");
            entity.EndDate = smartReader.GetDateTime("EndDate");
            entity.Settlement = smartReader.GetString("Settlement");
            entity.Status = smartReader.GetString("Status");
            entity.RelatedItems = smartReader.GetString("RelatedItems");
            entity.Contact = smartReader.GetString("Contact");
            entity.ContactPhone = smartReader.GetString("ContactPhone");
            entity.ContactMobile = smartReader.GetString("ContactMobile");
            entity.Content = smartReader.GetString("Content");
            entity.Note = smartReader.GetString("Note");
            entity.AttachGUID = smartReader.GetString("AttachGUID");
            entity.Operator = smartReader.GetString("Operator");
            entity.Creator = smartReader.GetString("Creator");
            entity.CreateTime = smartReader.GetDateTime("CreateTime");
            entity.Editor = smartReader.GetString("Editor");
            entity.EditTime = smartReader.GetDateTime("EditTime");
            entity.Dept_ID = smartReader.GetString("Dept_ID");
            entity.Company_ID = smartReader.GetString("Company_ID");
            return entity;
        }

        /// <summary>
        /// 将实体转换成Hashtable
        /// </summary>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(ContractInfo obj)
        {
            // Keys are table column names and must mirror the ones read in DataReaderToEntity;
            // Hashtable.Add throws ArgumentException if a key is added twice, while null property
            // values are accepted.
            Hashtable ht = new Hashtable();
            ht.Add("ID",obj.ID);
            ht.Add("Customer_ID",obj.Customer_ID);
            ht.Add("HandNo",obj.HandNo);
            ht.Add("ExpenditureType",obj.ExpenditureType);
            ht.Add("ContractType",obj.ContractType);
            ht.Add("ContractName",obj.ContractName);
            ht.Add("ContractMoney",obj.ContractMoney);
            ht.Add("CompanySigner",obj.CompanySigner);
            ht.Add("CustomerSigner",obj.CustomerSigner);
            ht.Add("SignDate",obj.SignDate);
            ht.Add("SignLocation",obj.SignLocation);
            ht.Add("PartyBName",obj.PartyBName);
            ht.Add("StartDate",obj.StartDate);
            ht.Add("EndDate",obj.EndDate);
            ht.Add("Settlement",obj.Settlement);
            ht.Add("Status",obj.Status);
            ht.Add("RelatedItems",obj.RelatedItems);
            ht.Add("Contact",obj.Contact);
            ht.Add("ContactPhone",obj.ContactPhone);
            ht.Add("ContactMobile",obj.ContactMobile);
            ht.Add("Content",obj.Content);
            ht.Add("Note",obj.Note);
            ht.Add("AttachGUID",obj.AttachGUID);
            ht.Add("Operator",obj.Operator);
            ht.Add("Creator",obj.Creator);
            ht.Add("CreateTime",obj.CreateTime);
            ht.Add("Editor",obj.Editor);
            ht.Add("EditTime",obj.EditTime);
            ht.Add("Dept_ID",obj.Dept_ID);
            ht.Add("Company_ID",obj.Company_ID);
            return ht;
        }

        /// <summary>
        /// 获取列对应的别名
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Maps each column name to a Chinese label for display; Dictionary.Add throws on a
            // duplicate key, so each column appears once.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("ID", "表ID");
            dictionary.Add("Customer_ID", "客户ID");
            dictionary.Add("HandNo", "编号");
            dictionary.Add("ExpenditureType", "合同收支类型");
            dictionary.Add("ContractType", "合同种类");
            dictionary.Add("ContractName", "合同名称");
            dictionary.Add("ContractMoney", "合同金额");
            dictionary.Add("CompanySigner", "公司签订人");
            dictionary.Add("CustomerSigner", "客户签订人");
            dictionary.Add("SignDate", "签订日期");
            dictionary.Add("SignLocation", "签订地点");
            dictionary.Add("PartyBName", "乙方姓名");
            dictionary.Add("StartDate", "合同开始日期");
            dictionary.Add("EndDate", "合同结束日期");
            dictionary.Add("Settlement", "结算方式");
            dictionary.Add("Status", "合同状态");
            dictionary.Add("RelatedItems", "合同相关事项");
            dictionary.Add("Contact", "联系人");
            dictionary.Add("ContactPhone", "联系电话");
            dictionary.Add("ContactMobile", "联系手机");
            dictionary.Add("Content", "合同具体内容");
            dictionary.Add("Note", "备注");
            dictionary.Add("AttachGUID", "附件");
            dictionary.Add("Operator", "经办人");
            dictionary.Add("Creator", "创建人");
            dictionary.Add("CreateTime", "创建时间");
            dictionary.Add("Editor", "修改人");
            dictionary.Add("EditTime", "修改时间");
            dictionary.Add("Dept_ID", "所属部门");
            dictionary.Add("Company_ID", "所属公司");
            return dictionary;
        }

        #region 方法扩展
	
		/// <summary>
		/// 获取合同签订年份列表
		/// </summary>
		/// <returns></returns>
		public List<string> GetSignYearList()
		{

		    var result = new List<string>();
		    // SUBSTRING in SQL is 1-based, so a HandNo of "ABCD2023001" yields "2023". DISTINCT
		    // collapses repeated years, and the descending order is a string sort, which puts the
		    // newest years first only when every value has four digits.
		    var sql = string.Format(@" SELECT DISTINCT SUBSTRING(HandNo, 5, 4) AS Year  from {0} order by  SUBSTRING(HandNo, 5, 4)    desc;", tableName);
		    var db = CreateDatabase();
		    var dbCommand = db.GetSqlStringCommand(sql);

            // The using block disposes the reader even if reading throws, releasing its connection
            // resources.
            using (var dataReader = db.ExecuteReader(dbCommand))
            {
                while (dataReader.Read())
                {
                    // A NULL HandNo makes SUBSTRING return NULL, which arrives as DBNull, and
                    // DBNull's ToString gives an empty string. A HandNo shorter than five
                    // characters also yields an empty string, so the next check drops both cases.
                    var key = dataReader[0].ToString();
                    if (!string.IsNullOrEmpty(key))
                    {
                        result.Add(key);
                    }
                }
            }
            // Returns an empty list when the table has no rows or no usable HandNo values, never
            // null.
            return result;
		}
		#endregion
    }
}
