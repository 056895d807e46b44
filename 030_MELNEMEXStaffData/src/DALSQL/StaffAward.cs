/*
 * Maps rows of staff records holding a Note, an AttachGUID and an order number to StaffAwardInfo
 * entities and back, overriding two BaseDALSQL hooks. DataReaderToEntity reads one row by column
 * name, and GetHashByEntity returns a Hashtable keyed by the same five column names.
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
	///StaffAward
	///用户奖惩记录
	/// </summary>	
	public class StaffAward : BaseDALSQL<StaffAwardInfo>, IStaffAward
	{
		public static StaffAward Instance
		{
			// A new object is built on each access.
			get { return new StaffAward(); }
		}
		protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffAwardInfo entity = new StaffAwardInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			entity.Note = dr.GetString("Note");
			entity.AttachGUID = dr.GetString("AttachGUID");
			entity.Seq = dr.GetInt32("Seq");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
		{
			StaffAwardInfo entity = (StaffAwardInfo)obj;
			Hashtable ht = new Hashtable();
			// These keys must stay identical to the names read in DataReaderToEntity.
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Note", entity.Note);
			ht.Add("AttachGUID", entity.AttachGUID);
			ht.Add("Seq", entity.Seq);
			
			
			return ht;
		}
	}
}
