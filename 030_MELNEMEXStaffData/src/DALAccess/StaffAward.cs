/*
 * Maps award records between data rows and StaffAwardInfo objects for BaseDALAccess.
 * DataReaderToEntity fills an entity from the current row, and GetHashByEntity builds the matching
 * column-to-value Hashtable over the same five columns, including AttachGUID and the integer Seq.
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
	public class StaffAward : BaseDALAccess<StaffAwardInfo>, IStaffAward
	{
		public static StaffAward Instance
		{
			get
			{
                return new StaffAward();
			}
		}

		protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAwardInfo entity = new StaffAwardInfo();
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.Note = sr.GetString("Note");
			entity.AttachGUID = sr.GetString("AttachGUID");
			entity.Seq = sr.GetInt32("Seq");
			return entity;
		}

        /// <summary>
        /// Hashtable.Add throws on a repeated key, so each column name may appear only once here.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
		{
			StaffAwardInfo entity = obj as StaffAwardInfo;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Note", entity.Note);
			ht.Add("AttachGUID", entity.AttachGUID);
			ht.Add("Seq", entity.Seq);
			return ht;
		}
	}
}
