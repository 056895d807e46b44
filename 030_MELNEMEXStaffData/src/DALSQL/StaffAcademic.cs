/*
 * Converts between database rows and StaffAcademicInfo entities for records with a date range,
 * ServeOraganize, OfficeRank and an order number, overriding three BaseDALSQL hooks.
 * DataReaderToEntity fills an entity from one row by column name, and GetHashByEntity builds a
 * Hashtable under the same seven column names. GetColumnNameAlias pairs each of those names with a
 * display label.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.Framework.ControlUtil;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.StaffData.DALSQL
{
	/// <summary>
	///StaffAcademic
	///用户挂职记录
	/// </summary>	
	public class StaffAcademic : BaseDALSQL<StaffAcademicInfo>, IStaffAcademic
	{
		public static StaffAcademic Instance
		{
			// Returns a fresh instance on every access.
			get { return new StaffAcademic(); }
		}
		protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAcademicInfo entity = new StaffAcademicInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			// StartDate and EndDate are kept as strings, not as date values.
			entity.StartDate = dr.GetString("StartDate");
			entity.EndDate = dr.GetString("EndDate");
			entity.ServeOraganize = dr.GetString("ServeOraganize");
			entity.OfficeRank = dr.GetString("OfficeRank");
			entity.Seq = dr.GetInt32("Seq");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffAcademicInfo obj)
		{
			StaffAcademicInfo entity = (StaffAcademicInfo)obj;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("StartDate", entity.StartDate);
			ht.Add("EndDate", entity.EndDate);
			ht.Add("ServeOraganize", entity.ServeOraganize);
			ht.Add("OfficeRank", entity.OfficeRank);
			ht.Add("Seq", entity.Seq);
			
			
			return ht;
		}
		
		/// <summary>
		/// The keys mirror the seven mapped columns. The StartDate and EndDate labels carry a
		/// yyyy-MM-dd pattern that hints at the text format of those string fields. Dictionary.Add
		/// throws if a key repeats.
		/// </summary>
		public override Dictionary<string,string> GetColumnNameAlias()
		{
		   Dictionary<string,string> dic = new Dictionary<string,string>();
		   dic.Add("ID","");
		   dic.Add("Staff_ID","用户ID");
		   dic.Add("StartDate","任职开始时间     yyyy-MM-dd	");
		   dic.Add("EndDate","任职结束时间	yyyy-MM-dd");
		   dic.Add("ServeOraganize","挂职单位");
		   dic.Add("OfficeRank","职务级别");
		   dic.Add("Seq","序号");
		   return dic;
		}
		
	}
}
