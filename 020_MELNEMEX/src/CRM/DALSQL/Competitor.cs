/*
 * Maps competitor rows between the table T_CRM_Competitor and CompetitorInfo entities for a
 * generic SQL data-access base class. The constructor gives the base its table and key column.
 * DataReaderToEntity reads one row into an entity. GetHashByEntity turns an entity into a
 * column-keyed Hashtable for inserts. GetColumnNameAlias pairs each field name with a value from
 * T_CRM_COMPETITOR. All three list the same 25 columns in the same order, so a column added to one
 * should be added to the others.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.Commons;
using System.Collections;
using MELNEMEX.Pager.Entity; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data.SqlClient;
namespace MELNEMEX.CRM.DALSQL
{
	public class Competitor : BaseDALSQL<CompetitorInfo>,MELNEMEX.CRM.IDAL.ICompetitor 
	{
        /// <summary>
        /// Passes the table name and its key column name to the base class.
        /// </summary>
        public Competitor() : base("T_CRM_Competitor", "ID")
        {
        }


		/// <summary>
		/// 创建对象
		/// </summary>
		public static Competitor Instance
			{
			// Every read of this property builds a new instance, so callers share no state through
			// it.
			get {return new Competitor();}
			}

		/// <summary>
		/// 转换成实体对象
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
protected override CompetitorInfo DataReaderToEntity(IDataReader dataReader)
{
     CompetitorInfo entity = new CompetitorInfo();
     // Fields are read by column name, so each name here must match a column in the query's result
     // set.
     SmartDataReader rdr = new SmartDataReader(dataReader);
    entity.ID=rdr.GetString("ID");
    entity.HandNo=rdr.GetString("HandNo");
    entity.Name=rdr.GetString("Name");
    entity.SimpleName=rdr.GetString("SimpleName");
    entity.Province=rdr.GetString("Province");
    entity.City=rdr.GetString("City");
    entity.District=rdr.GetString("District");
    entity.Address=rdr.GetString("Address");
    entity.ZipCode=rdr.GetString("ZipCode");
    entity.Telephone=rdr.GetString("Telephone");
    entity.Fax=rdr.GetString("Fax");
    entity.Contact=rdr.GetString("Contact");
    entity.ContactPhone=rdr.GetString("ContactPhone");
    entity.ContactMobile=rdr.GetString("ContactMobile");
    entity.Email=rdr.GetString("Email");
    entity.Qq=rdr.GetString("Qq");
    entity.WebSite=rdr.GetString("WebSite");
    entity.AttachGUID=rdr.GetString("AttachGUID");
    entity.Note=rdr.GetString("Note");
    entity.Creator=rdr.GetString("Creator");
    // Only CreateTime and EditTime are read as DateTime; every other column is read as a string.
    entity.CreateTime=rdr.GetDateTime("CreateTime");
    entity.Editor=rdr.GetString("Editor");
    entity.EditTime=rdr.GetDateTime("EditTime");
    entity.Dept_ID=rdr.GetString("Dept_ID");
    entity.Company_ID=rdr.GetString("Company_ID");

    // No Read call is made here, so the caller must already have positioned the reader on a row;
    // one entity comes back per call.
    return entity;
}

		/// <summary>
 	    /// 对象转入哈希表(插入操作时使用)
        /// </summary>
		/// <param name="obj">新建的实体对象</param>
		/// <returns>返回填充后的哈希表</returns>
 		protected override System.Collections.Hashtable GetHashByEntity(CompetitorInfo obj )
		{
            CompetitorInfo entity = obj ;
            // Keys are column names; Hashtable.Add throws on a duplicate key, so each column may
            // appear only once.
            System.Collections.Hashtable ht = new System.Collections.Hashtable();
    // ID is taken from the entity, so the key value must be set before the insert.
    ht.Add("ID",entity.ID);
    ht.Add("HandNo",entity.HandNo);
    ht.Add("Name",entity.Name);
    ht.Add("SimpleName",entity.SimpleName);
    ht.Add("Province",entity.Province);
    ht.Add("City",entity.City);
    ht.Add("District",entity.District);
    ht.Add("Address",entity.Address);
    ht.Add("ZipCode",entity.ZipCode);
    ht.Add("Telephone",entity.Telephone);
    ht.Add("Fax",entity.Fax);
    ht.Add("Contact",entity.Contact);
    ht.Add("ContactPhone",entity.ContactPhone);
    ht.Add("ContactMobile",entity.ContactMobile);
    ht.Add("Email",entity.Email);
    ht.Add("Qq",entity.Qq);
    ht.Add("WebSite",entity.WebSite);
    ht.Add("AttachGUID",entity.AttachGUID);
    ht.Add("Note",entity.Note);
    ht.Add("Creator",entity.Creator);
    // The DateTime values are boxed into the table as objects, unlike the string fields.
    ht.Add("CreateTime",entity.CreateTime);
    ht.Add("Editor",entity.Editor);
    ht.Add("EditTime",entity.EditTime);
    ht.Add("Dept_ID",entity.Dept_ID);
    ht.Add("Company_ID",entity.Company_ID);

            return ht;
		}

		/// <summary>
		/// 获取字段映射
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Keys are the same names used in the other two mappings; Dictionary.Add throws
			// ArgumentException if a name is added twice.
			Dictionary<string, string> ht = new Dictionary<string, string>();
            ht.Add("ID",  T_CRM_COMPETITOR.ID);
            ht.Add("HandNo", T_CRM_COMPETITOR.HANDNO);
            ht.Add("Name", T_CRM_COMPETITOR.NAME);
            ht.Add("SimpleName", T_CRM_COMPETITOR.SIMPLENAME);
            ht.Add("Province", T_CRM_COMPETITOR.PROVINCE);
            ht.Add("City", T_CRM_COMPETITOR.CITY);
            ht.Add("District", T_CRM_COMPETITOR.DISTRICT);
            ht.Add("Address", T_CRM_COMPETITOR.ADDRESS);
            ht.Add("ZipCode", T_CRM_COMPETITOR.ZIPCODE);
            ht.Add("Telephone", T_CRM_COMPETITOR.TELEPHONE);
            ht.Add("Fax", T_CRM_COMPETITOR.FAX);
            ht.Add("Contact", T_CRM_COMPETITOR.CONTACT);
            ht.Add("ContactPhone", T_CRM_COMPETITOR._CONTACTPHONE); 
            ht.Add("ContactMobile", T_CRM_COMPETITOR._CONTACTMOBILE);
            ht.Add("Email", T_CRM_COMPETITOR.EMAIL);
            ht.Add("Qq", T_CRM_COMPETITOR.QQ);
            ht.Add("WebSite", T_CRM_COMPETITOR.WEBSITE);
            ht.Add("AttachGUID", T_CRM_COMPETITOR.ATTACHGUID);
            ht.Add("Note", T_CRM_COMPETITOR.NOTE);
            ht.Add("Creator",T_CRM_COMPETITOR.CREATOR);
            ht.Add("CreateTime", T_CRM_COMPETITOR.CREATETIME);
            ht.Add("Editor", T_CRM_COMPETITOR.EDITOR);
            ht.Add("EditTime", T_CRM_COMPETITOR.EDITTIME);
            ht.Add("Dept_ID", T_CRM_COMPETITOR.DEPT_ID);
            ht.Add("Company_ID", T_CRM_COMPETITOR.COMPANY_ID);
			// A new dictionary is built on every call, so callers may change it without affecting
			// later calls.
			return ht;
			
		}
	}
}
