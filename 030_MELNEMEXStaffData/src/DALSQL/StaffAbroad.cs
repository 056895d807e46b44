/*
 * Maps rows of staff records with Country, ServeUnit and AbroadType fields to StaffAbroadInfo
 * entities and back, as two override hooks of the generic BaseDALSQL class. DataReaderToEntity
 * fills a new entity from one row by column name. GetHashByEntity turns an entity into a Hashtable
 * keyed by the same eight column names, so a column added to one method must also be added to the
 * other.
 */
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
	///StaffAbroad
	///用户国外经历记录
	/// </summary>	
	public class StaffAbroad : BaseDALSQL<StaffAbroadInfo>, IStaffAbroad
	{
		public static StaffAbroad Instance
		{
			// Each access builds a new instance, so callers never share one object.
			get { return new StaffAbroad(); }
		}
		protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAbroadInfo entity = new StaffAbroadInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			entity.StartDate = dr.GetString("StartDate");
			entity.EndDate = dr.GetString("EndDate");
			entity.Country = dr.GetString("Country");
			entity.ServeUnit = dr.GetString("ServeUnit");
			entity.AbroadType = dr.GetString("AbroadType");
			// Seq is the only non-string field and is read as a 32-bit integer.
			entity.Seq = dr.GetInt32("Seq");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
		{
			StaffAbroadInfo entity = (StaffAbroadInfo)obj;
			Hashtable ht = new Hashtable();
			// Hashtable.Add throws on a repeated key, so each column name may appear only once
			// here.
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("StartDate", entity.StartDate);
			ht.Add("EndDate", entity.EndDate);
			ht.Add("Country", entity.Country);
			ht.Add("ServeUnit", entity.ServeUnit);
			ht.Add("AbroadType", entity.AbroadType);
			ht.Add("Seq", entity.Seq);
			
			
			return ht;
		}
	}
}
