/*
 * Converts between rows and StaffBusinessTripInfo entities for trip records with dates, a day
 * count, destination, country, reason, note and order number, overriding three BaseDALSQL hooks.
 * DataReaderToEntity reads one row by column name, and GetHashByEntity writes the entity back
 * under the same ten column names. GetColumnNameAlias supplies a display label for each of those
 * names.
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
	///StaffBusinessTrip
	///用户出差记录
	/// </summary>	
	public class StaffBusinessTrip : BaseDALSQL<StaffBusinessTripInfo>, IStaffBusinessTrip
	{
		public static StaffBusinessTrip Instance
		{
			// Each access returns a new instance.
			get { return new StaffBusinessTrip(); }
		}
		protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			entity.StartDate = dr.GetString("StartDate");
			entity.EndDate = dr.GetString("EndDate");
			// Days is taken as stored rather than computed from StartDate and EndDate, which are
			// read as plain strings.
			entity.Days = dr.GetInt32("Days");
			entity.Destination = dr.GetString("Destination");
			entity.Country = dr.GetString("Country");
			entity.Reason = dr.GetString("Reason");
			entity.Note = dr.GetString("Note");
			entity.Seq = dr.GetInt32("Seq");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
		{
			StaffBusinessTripInfo entity = (StaffBusinessTripInfo)obj;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("StartDate", entity.StartDate);
			ht.Add("EndDate", entity.EndDate);
			// Days and Seq go into the table as boxed integers, and the remaining eight values are
			// strings.
			ht.Add("Days", entity.Days);
			ht.Add("Destination", entity.Destination);
			ht.Add("Country", entity.Country);
			ht.Add("Reason", entity.Reason);
			ht.Add("Note", entity.Note);
			ht.Add("Seq", entity.Seq);
			
			
			return ht;
		}
		
		/// <summary>
		/// The keys mirror the ten mapped columns. The StartDate and EndDate labels include a
		/// yyyy-MM-dd pattern as a hint for the text format of those string fields.
		/// </summary>
		public override Dictionary<string,string> GetColumnNameAlias()
		{
		   Dictionary<string,string> dic = new Dictionary<string,string>();
		   dic.Add("ID","");
		   dic.Add("Staff_ID","用户ID");
		   dic.Add("StartDate","出发时间     yyyy-MM-dd	");
		   dic.Add("EndDate","返回时间	yyyy-MM-dd");
		   dic.Add("Days","天数");
		   dic.Add("Destination","目的地");
		   dic.Add("Country","国家");
		   dic.Add("Reason","事由");
		   dic.Add("Note","备注");
		   dic.Add("Seq","序号");
		   return dic;
		}
		
	}
}
