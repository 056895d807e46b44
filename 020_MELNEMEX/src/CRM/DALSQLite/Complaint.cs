/*
 * Maps rows of the T_CRM_Complaint table to ComplaintInfo objects and back for a SQLite store, on
 * top of the generic BaseDALSQLite base class. Reads turn each row into an entity through
 * DataReaderToEntity. Inserts take their column values from the hashtable built by
 * GetHashByEntity, and GetColumnNameAlias supplies a caption for each column. GetYearList runs its
 * own query to list the distinct years in which complaints were filed. The three column-keyed
 * methods name the same 25 columns, so a column added to one should be added to all three.
 */
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 客户投诉单据数据接口的SQL实现
    /// </summary>
    public class Complaint : BaseDALSQLite<ComplaintInfo>, IComplaint
    {
        /// <summary>
        /// Gives the base class the table name and the key column "ID" for the operations it
        /// provides.
        /// </summary>
        public Complaint() : base("T_CRM_Complaint", "ID")
        {
        }

        public static Complaint Instance
        {
            // Each read of Instance builds a new Complaint, so no instance is cached or shared
            // between callers.
            get { return new Complaint(); }
        }

        /// <summary>
        /// 根据DataReader获取实体类对象
        /// </summary>
        protected override ComplaintInfo DataReaderToEntity(IDataReader dataReader)
        {
            ComplaintInfo model = new ComplaintInfo();

            // The wrapper reads every column by name, so the order of columns in the query does
            // not affect the mapping.
            SmartDataReader sdr = new SmartDataReader(dataReader);

            model.ID = sdr.GetString("ID");
            model.Customer_ID = sdr.GetString("Customer_ID");
            model.HandNo = sdr.GetString("HandNo");
            // ComplaintDate, CreateTime and EditTime are the only values read as DateTime. All
            // other fields, including Importance, Urgency and Status, are read as strings.
            model.ComplaintDate = sdr.GetDateTime("ComplaintDate");
            model.Channel = sdr.GetString("Channel");
            model.Contact = sdr.GetString("Contact");
            model.ContactPhone = sdr.GetString("ContactPhone");
            model.ContactMobile = sdr.GetString("ContactMobile");
            model.Category = sdr.GetString("Category");
            model.Title = sdr.GetString("Title");
            model.Content = sdr.GetString("Content");
            model.Note = sdr.GetString("Note");
            model.AttachGUID = sdr.GetString("AttachGUID");
            model.Operator = sdr.GetString("Operator");
            model.DealOpinion = sdr.GetString("DealOpinion");
            model.Importance = sdr.GetString("Importance");
            model.Urgency = sdr.GetString("Urgency");
            model.CustomerAttitude = sdr.GetString("CustomerAttitude");
            model.Status = sdr.GetString("Status");
            model.Creator = sdr.GetString("Creator");
            model.CreateTime = sdr.GetDateTime("CreateTime");
            model.Editor = sdr.GetString("Editor");
            model.EditTime = sdr.GetDateTime("EditTime");
            model.Dept_ID = sdr.GetString("Dept_ID");
            model.Company_ID = sdr.GetString("Company_ID");
            
            return model;
        }

        /// <summary>
        /// 根据实体类对象获取hashtable
        /// </summary>
        protected override Hashtable GetHashByEntity(ComplaintInfo obj)
        {
            //插入时属性存储，Key为列名，Value为属性值
            Hashtable ht = new Hashtable();

            // Hashtable.Add throws on a duplicate key, so each column name may appear only once in
            // this list.
            ht.Add("ID", obj.ID);
            ht.Add("Customer_ID", obj.Customer_ID);
            ht.Add("HandNo", obj.HandNo);
            ht.Add("ComplaintDate", obj.ComplaintDate);
            ht.Add("Channel", obj.Channel);
            ht.Add("Contact", obj.Contact);
            ht.Add("ContactPhone", obj.ContactPhone);
            ht.Add("ContactMobile", obj.ContactMobile);
            ht.Add("Category", obj.Category);
            ht.Add("Title", obj.Title);
            ht.Add("Content", obj.Content);
            ht.Add("Note", obj.Note);
            ht.Add("AttachGUID", obj.AttachGUID);
            ht.Add("Operator", obj.Operator);
            ht.Add("DealOpinion", obj.DealOpinion);
            ht.Add("Importance", obj.Importance);
            ht.Add("Urgency", obj.Urgency);
            ht.Add("CustomerAttitude", obj.CustomerAttitude);
            ht.Add("Status", obj.Status);
            ht.Add("Creator", obj.Creator);
            ht.Add("CreateTime", obj.CreateTime);
            ht.Add("Editor", obj.Editor);
            ht.Add("EditTime", obj.EditTime);
            ht.Add("Dept_ID", obj.Dept_ID);
            ht.Add("Company_ID", obj.Company_ID);

            return ht;
        }

        /// <summary>
        /// 获取列名别名
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
       	
            //返回列名别名，Key为列名，Value为列别名
            Dictionary<string, string> keyAlias = new Dictionary<string, string>();
			keyAlias.Add("ID","ID");
			keyAlias.Add("Customer_ID","Customer_ID");
			keyAlias.Add("HandNo","HandNo");
			keyAlias.Add("ComplaintDate","ComplaintDate");
			keyAlias.Add("Channel","Channel");
			keyAlias.Add("Contact","Contact");
			keyAlias.Add("ContactPhone","ContactPhone");
			keyAlias.Add("ContactMobile","ContactMobile");
			keyAlias.Add("Category","Category");
			keyAlias.Add("Title","Title");
	        // Content is the only column whose alias differs from its name: it is shown with the
	        // Chinese caption for "fault description", while every other alias repeats its column
	        // name.
	        keyAlias.Add("Content", "故障描述");
	        keyAlias.Add("Note", "Note");
	        keyAlias.Add("AttachGUID", "AttachGUID");
	        keyAlias.Add("Operator", "Operator");
	        keyAlias.Add("DealOpinion", "DealOpinion");
	        keyAlias.Add("Importance", "Importance");
	        keyAlias.Add("Urgency", "Urgency");
	        keyAlias.Add("CustomerAttitude", "CustomerAttitude");
			keyAlias.Add("Status","Status");
			keyAlias.Add("Creator","Creator");
			keyAlias.Add("CreateTime","CreateTime");
			keyAlias.Add("Editor","Editor");
			keyAlias.Add("EditTime","EditTime");
			keyAlias.Add("Dept_ID","Dept_ID");
			keyAlias.Add("Company_ID","Company_ID");
            return keyAlias;
        }

        /// <summary>
        /// 获取当前投诉单中的所有年份（不重复）列表
        /// </summary>
        public List<string> GetYearList()
        {
            List<string> yearList = new List<string>();
            // STRFTIME('%Y', ...) returns the year as four-digit text, or NULL when ComplaintDate
            // is null or in a form SQLite cannot parse. DISTINCT keeps one row per year, and with
            // no ORDER BY the list comes back in whatever order SQLite returns.
            string cmdText = string.Format("SELECT DISTINCT STRFTIME('%Y', ComplaintDate) FROM {0}", tableName);
            Database db = CreateDatabase();
            DbCommand dbCmd = db.GetSqlStringCommand(cmdText);
            // The using block disposes the reader even when reading throws.
            using (IDataReader dr = db.ExecuteReader(dbCmd))
            {
                while (dr.Read())
                {
                    string year = dr[0].ToString();
                    // A NULL year comes back as DBNull, whose ToString is empty, so rows without a
                    // usable date are skipped instead of being added as a blank year.
                    if (!string.IsNullOrEmpty(year)) yearList.Add(year);
                }
            }
            // An empty table, or one with no parseable dates, yields an empty list, never null.
            return yearList;
        }

    }
}
