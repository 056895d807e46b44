/*
 * Maps rows of the T_CRM_Contract table to ContractInfo objects and back for a SQLite data layer
 * built on BaseDALSQLite. Reads go through DataReaderToEntity, which fills an entity from one row
 * by column name. Writes go through GetHashByEntity, which produces a column-name-to-value
 * Hashtable, so both methods must use the same column names as the table. GetColumnNameAlias gives
 * display labels keyed by those same names, and GetSignYearList runs its own SQL to list the
 * distinct years in which contracts were signed.
 */
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using System.Collections;
namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 客户合同
    /// </summary>
    public class Contract : BaseDALSQLite<ContractInfo>, IContract
    {
        /// <summary>
        /// Names the table and its key column ID for the base class; the mapping methods below
        /// assume this table's column names.
        /// </summary>
        public Contract() : base("T_CRM_Contract", "ID")
        {
        }


        public static Contract Instance
        {
            get
            {
                // Each access builds a new Contract rather than returning a shared one, so no
                // state carries over between uses of Instance.
                return new Contract();
            }
        }
        /// <summary>
        /// 以DataReader的形式获得实体
        /// </summary>
        /// <returns>实体</returns>
        protected override ContractInfo DataReaderToEntity(IDataReader dataReader)
        {
            ContractInfo entity = new ContractInfo();
            // Fields are read by column name, not by position, so the order of columns in the
            // query does not matter, but each name here is expected to be a column of the result.
            SmartDataReader smartReader = new SmartDataReader(dataReader);
            entity.ID = smartReader.GetString("ID");
            entity.Customer_ID = smartReader.GetString("Customer_ID");
            entity.HandNo = smartReader.GetString("HandNo");
            entity.ExpenditureType = smartReader.GetString("ExpenditureType");
            entity.ContractType = smartReader.GetString("ContractType");
            entity.ContractName = smartReader.GetString("ContractName");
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
        /// 将实体转为HashTable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>Hashtable</returns>
        protected override Hashtable GetHashByEntity(ContractInfo obj)
        {
            ContractInfo entityToConvert = obj;
            // Keys are column names and must be unique, because Hashtable.Add throws on a repeated
            // key; a new field needs an entry here, in DataReaderToEntity and in
            // GetColumnNameAlias.
            Hashtable hashtable = new Hashtable();
            hashtable.Add("ID", entityToConvert.ID);
            hashtable.Add("Customer_ID", entityToConvert.Customer_ID);
            hashtable.Add("HandNo", entityToConvert.HandNo);
            hashtable.Add("ExpenditureType", entityToConvert.ExpenditureType);
            hashtable.Add("ContractType", entityToConvert.ContractType);
            hashtable.Add("ContractName", entityToConvert.ContractName);
            hashtable.Add("ContractMoney", entityToConvert.ContractMoney);
            hashtable.Add("CompanySigner", entityToConvert.CompanySigner);
            hashtable.Add("CustomerSigner", entityToConvert.CustomerSigner);
            hashtable.Add("SignDate", entityToConvert.SignDate);
            hashtable.Add("SignLocation", entityToConvert.SignLocation);
            hashtable.Add("PartyBName", entityToConvert.PartyBName);
            hashtable.Add("StartDate", entityToConvert.StartDate);
            hashtable.Add("EndDate", entityToConvert.EndDate);
            hashtable.Add("Settlement", entityToConvert.Settlement);
            hashtable.Add("Status", entityToConvert.Status);
            hashtable.Add("RelatedItems", entityToConvert.RelatedItems);
            hashtable.Add("Contact", entityToConvert.Contact);
            hashtable.Add("ContactPhone", entityToConvert.ContactPhone);
            hashtable.Add("ContactMobile", entityToConvert.ContactMobile);
            hashtable.Add("Content", entityToConvert.Content);
            hashtable.Add("Note", entityToConvert.Note);
            hashtable.Add("AttachGUID", entityToConvert.AttachGUID);
            hashtable.Add("Operator", entityToConvert.Operator);
            hashtable.Add("Creator", entityToConvert.Creator);
            hashtable.Add("CreateTime", entityToConvert.CreateTime);
            hashtable.Add("Editor", entityToConvert.Editor);
            hashtable.Add("EditTime", entityToConvert.EditTime);
            hashtable.Add("Dept_ID", entityToConvert.Dept_ID);
            hashtable.Add("Company_ID", entityToConvert.Company_ID);
            return hashtable;
        }

        #region 扩展函数

        /// <summary>
        /// Builds a fresh dictionary on every call, keyed by the same column names as the mappings
        /// above, so callers may change it without affecting later calls; Dictionary.Add would
        /// throw if a column were listed twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> alias = new Dictionary<string, string>();
            alias.Add("ID", "编号");
            alias.Add("Customer_ID", " 客户 ");
            alias.Add("HandNo", " 手 机 ");
            alias.Add("ExpenditureType", "费用类型");
            alias.Add("ContractType", "合同类型");
            alias.Add("ContractName", "合同名称");
            alias.Add("ContractMoney", "金额");
            alias.Add("CompanySigner", "我方签署人");
            alias.Add("CustomerSigner", "客户签署人");
            alias.Add("SignDate", "签署日期");
            alias.Add("SignLocation", "签署地点");
            alias.Add("PartyBName", "对方名称");
            alias.Add("StartDate", "有效期开始");
            alias.Add("EndDate", "有效期结束");
            alias.Add("Settlement", "账户");
            alias.Add("Status", "合同状态");
            alias.Add("RelatedItems", "关联事项");
            alias.Add("Contact", "联系人");
            alias.Add("ContactPhone", "联系电话");
            alias.Add("ContactMobile", "联系手机");
            alias.Add("Content", "合同内容");
            alias.Add("Note", "备注");
            alias.Add("AttachGUID", "附件");
            alias.Add("Operator", "经办人");
            alias.Add("Creator", "创建者");
            alias.Add("CreateTime", "创建时间");
            alias.Add("Editor", "修改者");
            alias.Add("EditTime", "修改时间");
            alias.Add("Dept_ID", "所属部门");
            alias.Add("Company_ID", "所属公司");
            return alias;
        }
        /// <summary>
        /// 获得合同签署年份
        /// </summary>
        /// <returns></returns>
        public List<string> GetSignYearList()
        {
            List<string> yearList = new List<string>();
            // strftime takes the four-digit year from SignDate, so '2021-03-05 00:00:00' yields
            // '2021'. DISTINCT collapses contracts signed in the same year, and ORDER BY Year DESC
            // puts the newest year first. Because the year is text, the sort compares strings,
            // which matches numeric order for four-digit years. The table name is formatted in
            // from the inherited tableName.
            string strSql = string.Format(@"SELECT  DISTINCT strftime('%Y', SignDate) AS Year FROM {0} WHERE SignDate IS NOT NULL ORDER BY Year DESC", tableName);
            var database = CreateDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);
            // The using block closes the reader even if reading throws.
            using (IDataReader rd = database.ExecuteReader(dbCommand))
            {
                while (rd.Read())
                {
                    string strYear = rd[0].ToString();
                    // strftime returns NULL for a SignDate it cannot parse as a date; such a value
                    // reads as DBNull, whose ToString is an empty string, so this check keeps it
                    // out of the list.
                    if (!string.IsNullOrEmpty(strYear))
                    {
                        yearList.Add(strYear);
                    }
                }
            }
            // The list is empty when no row has a SignDate with a parseable year.
            return yearList;
        }
        #endregion


    }
}
