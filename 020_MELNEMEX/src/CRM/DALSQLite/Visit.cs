/*
 * Maps CRM visit records between the SQLite table "T_CRM_Visit", keyed by "ID", and VisitInfo
 * entities by overriding hooks of BaseDALSQLite. Reading turns each data-reader row into a
 * VisitInfo through SmartDataReader, writing flattens an entity into a Hashtable of column name to
 * value, and a third method supplies a display caption for each column. All three methods list the
 * same twenty-one columns, so a column added to one needs adding to the other two.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;

using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQLite
{
    public class Visit : BaseDALSQLite<VisitInfo>, IVisit
    {
        /// <summary>
        /// Hands the table name and its primary key column to the base class.
        /// </summary>
        public Visit() : base("T_CRM_Visit", "ID")
        {
        }


    	/// <summary>
    	/// Every read of this property constructs a fresh Visit, so callers never share one
    	/// instance.
    	/// </summary>
    	public static Visit Instance{
            get { return new Visit(); }
        }
        /// <summary>
        /// Builds one entity from the reader's current row, reading each column by name rather than
        /// by position, so the column order of the query does not matter.
        /// </summary>
        protected override  VisitInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            VisitInfo entity=new VisitInfo();
            SmartDataReader dr=new SmartDataReader(dataReader);			
            entity.ID = dr.GetString("ID");
             entity.Customer_ID = dr.GetString("Customer_ID");
             entity.HandNo = dr.GetString("HandNo");
             entity.Category = dr.GetString("Category");
             entity.Title = dr.GetString("Title");
             entity.Content = dr.GetString("Content");
             entity.Note = dr.GetString("Note");
             entity.AttachGUID = dr.GetString("AttachGUID");
             // The three time columns are read with GetDateTime and the rest with GetString.
             entity.StartTime = dr.GetDateTime("StartTime");
             entity.EndTime = dr.GetDateTime("EndTime");
             entity.Contact = dr.GetString("Contact");
             entity.ContactPhone = dr.GetString("ContactPhone");
             entity.ContactMobile = dr.GetString("ContactMobile");
             entity.Address = dr.GetString("Address");
             entity.Operator = dr.GetString("Operator");
             entity.Creator = dr.GetString("Creator");
             entity.CreateTime = dr.GetDateTime("CreateTime");
             entity.Editor = dr.GetString("Editor");
             entity.EditTime = dr.GetDateTime("EditTime");
             entity.Dept_ID = dr.GetString("Dept_ID");
             entity.Company_ID = dr.GetString("Company_ID");
             					
             return entity;
        }

        /// <summary>
        /// The keys must match the table's column names, and Hashtable.Add throws on a repeated
        /// key, so each column may appear only once; the ID value is included like any other
        /// column.
        /// </summary>
        protected override Hashtable GetHashByEntity(VisitInfo obj)
        {
            VisitInfo entity=obj;
            Hashtable ht=new Hashtable();			
            ht.Add("ID", entity.ID);
             ht.Add("Customer_ID", entity.Customer_ID);
             ht.Add("HandNo", entity.HandNo);
             ht.Add("Category", entity.Category);
             ht.Add("Title", entity.Title);
             ht.Add("Content", entity.Content);
             ht.Add("Note", entity.Note);
             ht.Add("AttachGUID", entity.AttachGUID);
             ht.Add("StartTime", entity.StartTime);
             ht.Add("EndTime", entity.EndTime);
             ht.Add("Contact", entity.Contact);
             ht.Add("ContactPhone", entity.ContactPhone);
             ht.Add("ContactMobile", entity.ContactMobile);
             ht.Add("Address", entity.Address);
             ht.Add("Operator", entity.Operator);
             ht.Add("Creator", entity.Creator);
             ht.Add("CreateTime", entity.CreateTime);
             ht.Add("Editor", entity.Editor);
             ht.Add("EditTime", entity.EditTime);
             ht.Add("Dept_ID", entity.Dept_ID);
             ht.Add("Company_ID", entity.Company_ID);
             								
             return ht;
        }

        /// <summary>
        /// Maps each column name to the caption shown to users, with ID kept as its own caption;
        /// Dictionary.Add throws if a column is listed twice.
        /// </summary>
        public   override Dictionary<string, string> GetColumnNameAlias()
        {
        	Dictionary<string,string> ht= new Dictionary<string,string>(); 
            ht.Add("ID", "ID"); 
			ht.Add("Customer_ID", "客户编号"); 
			ht.Add("HandNo", "手机号码"); 
			ht.Add("Category", "回访类别"); 
			ht.Add("Title", "标题"); 
			ht.Add("Content", "内容"); 
			ht.Add("Note", "备注"); 
			ht.Add("AttachGUID", "附件GUID"); 
			ht.Add("StartTime", "开始时间"); 
			ht.Add("EndTime", "结束时间"); 
			ht.Add("Contact", "客户名称"); 
			ht.Add("ContactPhone", "客户电话"); 
			ht.Add("ContactMobile", "客户手机"); 
			ht.Add("Address", "客户地址"); 
			ht.Add("Operator", "操作人员"); 
			ht.Add("Creator", "创建人员"); 
			ht.Add("CreateTime", "创建时间"); 
			ht.Add("Editor", "修改人员"); 
			ht.Add("EditTime", "修改时间"); 
			ht.Add("Dept_ID", "操作人的部门"); 
			ht.Add("Company_ID", "操作人的公司"); 
			return ht;
        }
    }
}
