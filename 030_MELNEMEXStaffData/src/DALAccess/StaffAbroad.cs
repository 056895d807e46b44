/*
 * Maps abroad records between database rows and StaffAbroadInfo objects for the generic
 * BaseDALAccess base class. DataReaderToEntity turns the reader's current row into an entity, and
 * GetHashByEntity turns an entity back into a column-name-to-value table. Both use the same eight
 * column names, with the dates kept as strings and Seq as an integer.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
	public class StaffAbroad : BaseDALAccess<StaffAbroadInfo>, IStaffAbroad
	{
		/// <summary>
		/// Each get builds a new StaffAbroad, so callers never share one instance.
		/// </summary>
		public static StaffAbroad Instance
		{
			get
			{
                return new StaffAbroad();
			}
		}

		protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAbroadInfo entity = new StaffAbroadInfo();
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.StartDate = sr.GetString("StartDate");
			entity.EndDate = sr.GetString("EndDate");
			entity.Country = sr.GetString("Country");
			entity.ServeUnit = sr.GetString("ServeUnit");
			entity.AbroadType = sr.GetString("AbroadType");
			entity.Seq = sr.GetInt32("Seq");
			return entity;
		}

        protected override Hashtable GetHashByEntity(StaffAbroadInfo obj)
		{
			StaffAbroadInfo entity = obj as StaffAbroadInfo;
			Hashtable ht = new Hashtable();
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
