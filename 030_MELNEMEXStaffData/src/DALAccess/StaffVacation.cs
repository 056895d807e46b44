/*
 * Maps staff vacation records between database rows and StaffVacationInfo objects for the
 * BaseDALAccess base class. DataReaderToEntity reads a row into an entity column by column.
 * GetHashByEntity turns an entity into a Hashtable keyed by the same column names.
 * GetColumnNameAlias supplies a column-to-alias table. All three overrides use the same ten column
 * names, so adding or renaming a column means changing each of them.
 */
using System.Collections;
using System.Collections.Generic;

using System.Text;

using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
	/// <summary>
	/// 请假申请$StaffVacationInfo
	/// </summary>
	public class StaffVacation:BaseDALAccess<StaffVacationInfo>,IStaffVacation
	{
		public static StaffVacation Instance
		{
			// Each access builds a new instance, so nothing is cached or shared between callers.
			get{ return new StaffVacation();}
		}
		
		#region 实体对象构造方法
		/// <summary>
		/// 数据库字段赋值到实体类
		/// </summary>
		/// <param name="dataReader"></param>
		/// <returns></returns>
		protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffVacationInfo obj=new StaffVacationInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			

			// StartDate and EndDate are read as strings, not dates; Days and Seq are the only
			// integer columns.
			obj.ID=dr.GetString("ID");
			obj.Staff_ID=dr.GetString("Staff_ID");
			obj.StartDate=dr.GetString("StartDate");
			obj.EndDate=dr.GetString("EndDate");
			obj.Days=dr.GetInt32("Days");
			obj.VacationLocation=dr.GetString("VacationLocation");
			obj.Country=dr.GetString("Country");
			obj.EmergencyPhone=dr.GetString("EmergencyPhone");
			obj.Note=dr.GetString("Note");
			obj.Seq=dr.GetInt32("Seq");
			return obj;
		}
		#endregion
		
		#region 参数列表构造方法
		/// <summary>
		/// 实体类转换成HashTable
		/// </summary>
		/// <param name="obj">实体类</param>
		/// <returns>Hashtable</returns>
		protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
		{
			StaffVacationInfo user=(StaffVacationInfo)obj;
			Hashtable ht=new Hashtable();
			// Hashtable.Add throws on a duplicate key, so each column name may appear only once
			// here.
			ht.Add("ID",user.ID);
			ht.Add("Staff_ID",user.Staff_ID);
			ht.Add("StartDate",user.StartDate);
			ht.Add("EndDate",user.EndDate);
			ht.Add("Days",user.Days);
			ht.Add("VacationLocation",user.VacationLocation);
			ht.Add("Country",user.Country);
			ht.Add("EmergencyPhone",user.EmergencyPhone);
			ht.Add("Note",user.Note);
			ht.Add("Seq",user.Seq);
			return ht;
		}

		#region 获取字段和PropertyName的对应Hashtable
		/// <summary>
		/// 获取字段和PropertyName的对应Hashtable
		/// </summary>
		/// <returns></returns>
		public override Dictionary<string,string> GetColumnNameAlias()
		{
			// ID maps to an empty alias, while every other column maps to its own name.
			Dictionary<string,string> hashAlias=new Dictionary<string,string>(){
			{"ID",""},
			{"Staff_ID","Staff_ID"},
			{"StartDate","StartDate"},
			{"EndDate","EndDate"},
			{"Days","Days"},
			{"VacationLocation","VacationLocation"},
			{"Country","Country"},
			{"EmergencyPhone","EmergencyPhone"},
			{"Note","Note"},
			{"Seq","Seq"},
			};
			return hashAlias;
		}
		#endregion
		#endregion
	}
}
