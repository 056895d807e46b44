/*
 * Maps business-trip records between data rows and StaffBusinessTripInfo objects for
 * BaseDALAccess, and labels their columns for display. DataReaderToEntity and GetHashByEntity use
 * the same ten column names in opposite directions, and GetColumnNameAlias lists those names again
 * with a label for each. Days and Seq travel as integers, while StartDate and EndDate stay
 * strings.
 */
using System.Data;
using System.Data.Common;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using System.Collections.Generic;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
	public class StaffBusinessTrip : BaseDALAccess<StaffBusinessTripInfo>, IStaffBusinessTrip
	{
		public static StaffBusinessTrip Instance
		{
			get
			{
                return new StaffBusinessTrip();
			}
		}

		protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.StartDate = sr.GetString("StartDate");
			entity.EndDate = sr.GetString("EndDate");
			// Days is read from its own integer column, not computed from StartDate and EndDate,
			// so nothing here keeps the three consistent.
			entity.Days = sr.GetInt32("Days");
			entity.Destination = sr.GetString("Destination");
			entity.Country = sr.GetString("Country");
			entity.Reason = sr.GetString("Reason");
			entity.Note = sr.GetString("Note");
			entity.Seq = sr.GetInt32("Seq");
			return entity;
		}

        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
		{
			StaffBusinessTripInfo entity = obj as StaffBusinessTripInfo;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("StartDate", entity.StartDate);
			ht.Add("EndDate", entity.EndDate);
			// Days and Seq are stored as boxed integers, matching the GetInt32 reads above.
			ht.Add("Days", entity.Days);
			ht.Add("Destination", entity.Destination);
			ht.Add("Country", entity.Country);
			ht.Add("Reason", entity.Reason);
			ht.Add("Note", entity.Note);
			ht.Add("Seq", entity.Seq);
			return ht;
		}

        /// <summary>
        /// Builds a new dictionary on every call; Dictionary.Add would throw if a column name were
        /// listed twice.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            dictColumns.Add("ID", "");
			dictColumns.Add("Staff_ID", "教育主键ID");
			dictColumns.Add("StartDate", "开始日期");
			dictColumns.Add("EndDate", "结束日期");
			dictColumns.Add("Days", "出差天数");
			dictColumns.Add("Destination", "出差目的地");
			dictColumns.Add("Country", "国家");
			dictColumns.Add("Reason", "出差事由");
			dictColumns.Add("Note", "备注");
			dictColumns.Add("Seq", "排序号");
            return dictColumns;
        }
	}
}
