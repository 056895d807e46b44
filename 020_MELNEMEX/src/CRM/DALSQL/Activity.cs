/*
 * Maps rows of the T_CRM_Activity table to ActivityInfo entities and back, on top of the generic
 * BaseDALSQL base class. DataReaderToEntity reads one record into a new entity, and
 * GetHashByEntity turns an entity into a column-name-to-value table. GetColumnNameAlias pairs each
 * column with its alias. All three work from the same CRMTableMap constants, so a column added to
 * one method should be added to the other two as well. GetYearList is the only method that runs
 * its own SQL.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.IDAL;
using MELNEMEX.Framework.ControlUtil;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.CRM.DALSQL
{
	///<summary>
	/// 数据层接口实现类
	///</summary>
	public class Activity : BaseDALSQL<ActivityInfo>, IActivity
	{
        /// <summary>
        /// Passes the table name T_CRM_Activity and the column name ID to the base constructor; the
        /// constructor sets nothing else of its own.
        /// </summary>
        public Activity() : base("T_CRM_Activity", "ID")
        {
        }

		public static Activity Instance
		{
			get
			{
				// Every read of Instance builds a fresh Activity, so two callers never share one
				// object through this property.
				return new Activity();
			}
		}

		#region 抽象类成员实现
		/// <summary>
        /// 对实体对象的属性进行赋值操作
		/// </summary>
		/// <param name="dataReader">读取结果</param>
		/// <returns>实体对象</returns>
		protected override ActivityInfo DataReaderToEntity(IDataReader dataReader)
        {
			ActivityInfo model = new ActivityInfo();
			// SmartDataReader wraps the raw reader, and each column is then read by its
			// CRMTableMap name rather than by its position, so the order of columns in the query
			// does not matter here.
			SmartDataReader dr = new SmartDataReader(dataReader);
			model.ID = dr.GetString (CRMTableMap.Activity_ID);
			model.Customer_ID = dr.GetString(CRMTableMap.Activity_Customer_ID);
			model.HandNo = dr.GetString(CRMTableMap.Activity_HandNo);
			model.Category = dr.GetString(CRMTableMap.Activity_Category);
			model.Title = dr.GetString(CRMTableMap.Activity_Title);
			model.Content = dr.GetString(CRMTableMap.Activity_Content);
			model.AttachGUID = dr.GetString(CRMTableMap.Activity_AttachGUID);
			model.StartTime = dr.GetDateTime(CRMTableMap.Activity_StartTime);
			model.EndTime = dr.GetDateTime(CRMTableMap.Activity_EndTime);
			model.Contact = dr.GetString(CRMTableMap.Activity_Contact);
			model.ContactPhone = dr.GetString(CRMTableMap.Activity_ContactPhone);
			model.ContactMobile = dr.GetString(CRMTableMap.Activity_ContactMobile);
			model.Place = dr.GetString(CRMTableMap.Activity_Place);
			model.PlaceAddress = dr.GetString(CRMTableMap.Activity_PlaceAddress);
			model.PlacePhone = dr.GetString(CRMTableMap.Activity_PlacePhone);
			model.Note = dr.GetString(CRMTableMap.Activity_Note);
			model.Creator = dr.GetString(CRMTableMap.Activity_Creator);
			model.CreateTime = dr.GetDateTime(CRMTableMap.Activity_CreateTime);
			model.Editor = dr.GetString(CRMTableMap.Activity_Editor);
			model.EditTime = dr.GetDateTime(CRMTableMap.Activity_EditTime);
			model.Dept_ID = dr.GetString(CRMTableMap.Activity_Dept_ID);
			model.Company_ID = dr.GetString(CRMTableMap.Activity_Company_ID);
			return model;
		}

		/// <summary>
		/// 将对像转换为属性和属性值HASHTABLE
		/// </summary>
		/// <returns></returns>
		protected override Hashtable GetHashByEntity(ActivityInfo obj)
		{
			// Keys are column names and values are the raw entity values. Hashtable.Add throws on
			// a repeated key, so each CRMTableMap constant used here must be distinct.
			Hashtable hash = new Hashtable();
			hash.Add(CRMTableMap.Activity_ID, obj.ID);
			hash.Add(CRMTableMap.Activity_Customer_ID, obj.Customer_ID);
			hash.Add(CRMTableMap.Activity_HandNo, obj.HandNo);
			hash.Add(CRMTableMap.Activity_Category, obj.Category);
			hash.Add(CRMTableMap.Activity_Title, obj.Title);
			hash.Add(CRMTableMap.Activity_Content, obj.Content);
			hash.Add(CRMTableMap.Activity_AttachGUID, obj.AttachGUID);
			hash.Add(CRMTableMap.Activity_StartTime, obj.StartTime);
			hash.Add(CRMTableMap.Activity_EndTime, obj.EndTime);
			hash.Add(CRMTableMap.Activity_Contact, obj.Contact);
			hash.Add(CRMTableMap.Activity_ContactPhone, obj.ContactPhone);
			hash.Add(CRMTableMap.Activity_ContactMobile, obj.ContactMobile);
			hash.Add(CRMTableMap.Activity_Place, obj.Place);
			hash.Add(CRMTableMap.Activity_PlaceAddress, obj.PlaceAddress);
			hash.Add(CRMTableMap.Activity_PlacePhone, obj.PlacePhone);
			hash.Add(CRMTableMap.Activity_Note, obj.Note);
			hash.Add(CRMTableMap.Activity_Creator, obj.Creator);
			hash.Add(CRMTableMap.Activity_CreateTime, obj.CreateTime);
			hash.Add(CRMTableMap.Activity_Editor, obj.Editor);
			hash.Add(CRMTableMap.Activity_EditTime, obj.EditTime);
			hash.Add(CRMTableMap.Activity_Dept_ID, obj.Dept_ID);
			hash.Add(CRMTableMap.Activity_Company_ID, obj.Company_ID);
			return hash;
		}

		/// <summary>
		/// 获取表的列名和别名的配对
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
			// Keys are column names and values are their alias constants. Dictionary.Add also
			// throws on a duplicate key, so adding the same column twice would make every call
			// fail.
			Dictionary<string, string> dic = new Dictionary<string, string>();
			dic.Add(CRMTableMap.Activity_ID,CRMTableMap.Activity_Info_ID);
			dic.Add(CRMTableMap.Activity_Customer_ID, CRMTableMap.Activity_Info_Customer_ID);
			dic.Add(CRMTableMap.Activity_HandNo, CRMTableMap.Activity_Info_HandNo);
			dic.Add(CRMTableMap.Activity_Category,CRMTableMap.Activity_Info_Category);
			dic.Add(CRMTableMap.Activity_Title,CRMTableMap.Activity_Info_Title);
			dic.Add(CRMTableMap.Activity_Content,CRMTableMap.Activity_Info_Content);
			dic.Add(CRMTableMap.Activity_AttachGUID,CRMTableMap.Activity_Info_AttachGUID);
			dic.Add(CRMTableMap.Activity_StartTime, CRMTableMap.Activity_Info_StartTime);
			dic.Add(CRMTableMap.Activity_EndTime, CRMTableMap.Activity_Info_EndTime);
			dic.Add(CRMTableMap.Activity_Contact,CRMTableMap.Activity_Info_Contact);
			dic.Add(CRMTableMap.Activity_ContactPhone,CRMTableMap.Activity_Info_ContactPhone);
			dic.Add(CRMTableMap.Activity_ContactMobile,CRMTableMap.Activity_Info_ContactMobile);
			dic.Add(CRMTableMap.Activity_Place,CRMTableMap.Activity_Info_Place);
			dic.Add(CRMTableMap.Activity_PlaceAddress,CRMTableMap.Activity_Info_PlaceAddress);
			dic.Add(CRMTableMap.Activity_PlacePhone, CRMTableMap.Activity_Info_PlacePhone);
			dic.Add(CRMTableMap.Activity_Note,CRMTableMap.Activity_Info_Note);
			dic.Add(CRMTableMap.Activity_Creator,CRMTableMap.Activity_Info_Creator);
			dic.Add(CRMTableMap.Activity_CreateTime, CRMTableMap.Activity_Info_CreateTime);
			dic.Add(CRMTableMap.Activity_Editor,CRMTableMap.Activity_Info_Editor);
			dic.Add(CRMTableMap.Activity_EditTime, CRMTableMap.Activity_Info_EditTime);
			dic.Add(CRMTableMap.Activity_Dept_ID,CRMTableMap.Activity_Info_Dept_ID);
			dic.Add(CRMTableMap.Activity_Company_ID, CRMTableMap.Activity_Info_Company_ID);
			return dic;
		}
		#endregion

        /// <summary>
		/// 从表中获取年度的列表
        /// </summary>
		/// <returns></returns>
        public List<string> GetYearList()
		{
			List<string> l = new List<string>();
			// Builds the query text from tableName with string.Format. There is no ORDER BY, so
			// the years come back in whatever order the database returns them.
			string sql = string.Format("Select distinct Year From {0}", tableName);
			Database db = CreateDatabase();
			DbCommand dbCommand = db.GetSqlStringCommand(sql);
			// The using block disposes the reader once the loop ends, even if an exception is
			// thrown while reading.
			using(IDataReader reader=db.ExecuteReader(dbCommand))
			{
				while(reader.Read())
				{
					// Reads the first column as text. A database NULL arrives as DBNull, whose
					// ToString gives an empty string, so the check below drops NULL years as well
					// as empty ones.
					string temp = reader[0].ToString();
					if (!string.IsNullOrEmpty(temp))
					{
						l.Add(temp);
					}
				}
			}
			// Returns an empty list, not null, when the table has no rows or every Year value is
			// NULL or empty.
			return l;
		}
    }
}
