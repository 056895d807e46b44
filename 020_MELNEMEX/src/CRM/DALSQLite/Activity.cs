/*
 * Maps activity records between the T_CRM_Activity table in SQLite and ActivityInfo entities for
 * the shared base data access class. DataReaderToEntity turns one result row into an entity, and
 * GetHashByEntity turns an entity back into a column-to-value table. GetColumnNameAlias supplies
 * an alias for each column. The three member lists name the same 22 columns, so a new field needs
 * a line in each. GetYearList runs its own query to list the distinct start years, for a year
 * drop-down.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
namespace MELNEMEX.CRM.DALSQLite
{
    /// <summary>
    /// 数据访问类:Activity
    /// </summary>
    public class Activity : BaseDALSQLite<ActivityInfo>, IActivity
    {
        /// <summary>
        /// Passes the table name and its key column to the base class; GetYearList later reads the
        /// table name back through tableName.
        /// </summary>
        public Activity() : base("T_CRM_Activity", "ID")
        {
        }

        /// <summary>
        /// Each read of this property builds a fresh Activity, so callers never share an instance
        /// or any state through it.
        /// </summary>
        public static Activity Instance
        {
            get { return new Activity(); }
        }
        #region  Method


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        protected override ActivityInfo DataReaderToEntity(IDataReader dataReader)
        {
            ActivityInfo model = new ActivityInfo();
            // Every field is read by column name, so the query behind dataReader must return each
            // column named below.
            SmartDataReader thisReader = new SmartDataReader(dataReader);

            model.ID = thisReader.GetString("ID");
            model.Customer_ID = thisReader.GetString("Customer_ID");
            model.HandNo = thisReader.GetString("HandNo");
            model.Category = thisReader.GetString("Category");
            model.Title = thisReader.GetString("Title");
            model.Content = thisReader.GetString("Content");
            model.AttachGUID = thisReader.GetString("AttachGUID");
            model.StartTime = thisReader.GetDateTime("StartTime");
            model.EndTime = thisReader.GetDateTime("EndTime");
            model.Contact = thisReader.GetString("Contact");
            model.ContactPhone = thisReader.GetString("ContactPhone");
            model.ContactMobile = thisReader.GetString("ContactMobile");
            model.Place = thisReader.GetString("Place");
            model.PlaceAddress = thisReader.GetString("PlaceAddress");
            model.PlacePhone = thisReader.GetString("PlacePhone");
            model.Note = thisReader.GetString("Note");
            model.Creator = thisReader.GetString("Creator");
            model.CreateTime = thisReader.GetDateTime("CreateTime");
            model.Editor = thisReader.GetString("Editor");
            model.EditTime = thisReader.GetDateTime("EditTime");
            model.Dept_ID = thisReader.GetString("Dept_ID");
            model.Company_ID = thisReader.GetString("Company_ID");

            return model;
        }


        /// <summary>
        /// 获得Dictionary的对象的所有属性和值
        /// </summary>
        /// <param name="obj">对象实体</param>
        /// <returns>属性hash</returns>
        protected override Hashtable GetHashByEntity(ActivityInfo obj)
        {
            ActivityInfo model = obj;
            // Keys are exactly the table's column names. Hashtable.Add throws on a duplicate key,
            // so a column listed twice fails at runtime rather than overwriting the earlier value.
            Hashtable ht = new Hashtable();
            ht.Add("ID", model.ID);
            ht.Add("Customer_ID", model.Customer_ID);
            ht.Add("HandNo", model.HandNo);
            ht.Add("Category", model.Category);
            ht.Add("Title", model.Title);
            ht.Add("Content", model.Content);
            ht.Add("AttachGUID", model.AttachGUID);
            ht.Add("StartTime", model.StartTime);
            ht.Add("EndTime", model.EndTime);
            ht.Add("Contact", model.Contact);
            ht.Add("ContactPhone", model.ContactPhone);
            ht.Add("ContactMobile", model.ContactMobile);
            ht.Add("Place", model.Place);
            ht.Add("PlaceAddress", model.PlaceAddress);
            ht.Add("PlacePhone", model.PlacePhone);
            ht.Add("Note", model.Note);
            ht.Add("Creator", model.Creator);
            ht.Add("CreateTime", model.CreateTime);
            ht.Add("Editor", model.Editor);
            ht.Add("EditTime", model.EditTime);
            ht.Add("Dept_ID", model.Dept_ID);
            ht.Add("Company_ID", model.Company_ID);

            return ht;
        }

        /// <summary>
        /// Keys are column names and values their aliases. Three keys, for Customer_ID, Dept_ID and
        /// Company_ID, carry an Activity. prefix while their aliases stay unqualified.
        /// Dictionary.Add throws if a key repeats, so each column may appear only once.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> columnAlias = new Dictionary<string, string>();
            columnAlias.Add("ID", "ID");
            columnAlias.Add("Activity.Customer_ID", "Customer_ID");
            columnAlias.Add("HandNo", "HandNo");
            columnAlias.Add("Category", "Category");
            columnAlias.Add("Title", "Title");
            columnAlias.Add("Content", "Content");
            columnAlias.Add("AttachGUID", "AttachGUID");
            columnAlias.Add("StartTime", "StartTime");
            columnAlias.Add("EndTime", "EndTime");
            columnAlias.Add("Contact", "Contact");
            columnAlias.Add("ContactPhone", "ContactPhone");
            columnAlias.Add("ContactMobile", "ContactMobile");
            columnAlias.Add("Place", "Place");
            columnAlias.Add("PlaceAddress", "PlaceAddress");
            columnAlias.Add("PlacePhone", "PlacePhone");
            columnAlias.Add("Note", "Note");
            columnAlias.Add("Creator", "Creator");
            columnAlias.Add("CreateTime", "CreateTime");
            columnAlias.Add("Editor", "Editor");
            columnAlias.Add("EditTime", "EditTime");
            columnAlias.Add("Activity.Dept_ID", "Dept_ID");
            columnAlias.Add("Activity.Company_ID", "Company_ID");
            return columnAlias;
        }

        #endregion  Method

        /// <summary>
        /// 格据年份范围获取对应的年份列表(控件DevComboBox使用)
        /// </summary>
        /// <returns></returns>
        public List<string> GetYearList()
        {
            List<string> yearList = new List<string>();

            // strftime('%Y', ...) yields the year as four-digit text, so descending text order
            // matches descending year order, and DISTINCT leaves one row per year. For example,
            // start times in 2021, 2023 and 2023 give "2023" then "2021".
            string strSql = string.Format("SELECT distinct strftime('%Y',starttime) y FROM {0} order by y desc", this.tableName);
            Database database = CreateDatabase();
            System.Data.Common.DbCommand dbCommand = database.GetSqlStringCommand(strSql);

            // The using block closes the reader even if reading stops partway through with an
            // exception.
            using (IDataReader reader = database.ExecuteReader(dbCommand))
            {
                while (reader.Read())
                {
                    string value = reader[0].ToString();
                    // A start time that is NULL, or that SQLite cannot parse as a date, gives a
                    // NULL year. That NULL comes back as DBNull, whose ToString is an empty
                    // string, so it is dropped here.
                    if (!string.IsNullOrEmpty(value))
                    {
                        yearList.Add(value);
                    }
                }
            }
            // An empty table, or one whose start times are all NULL, yields an empty list rather
            // than null.
            return yearList;
        } 
    }
}
