/*
 * Maps staff picture records between data rows and StaffPictureInfo objects for BaseDALAccess.
 * DataReaderToEntity and GetHashByEntity cover the same five string columns, and unlike most of
 * these mappings there is no Seq column.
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
	public class StaffPicture : BaseDALAccess<StaffPictureInfo>, IStaffPicture
	{
		/// <summary>
		/// Returns a new StaffPicture on every get rather than a cached one.
		/// </summary>
		public static StaffPicture Instance
		{
			get
			{
                return new StaffPicture();
			}
		}

		protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffPictureInfo entity = new StaffPictureInfo();
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.Category = sr.GetString("Category");
			entity.Note = sr.GetString("Note");
			entity.AttachGUID = sr.GetString("AttachGUID");
			return entity;
		}

        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
		{
			// obj is already a StaffPictureInfo, so the as cast only renames it; a null obj makes
			// the first Add throw NullReferenceException.
			StaffPictureInfo entity = obj as StaffPictureInfo;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Category", entity.Category);
			ht.Add("Note", entity.Note);
			ht.Add("AttachGUID", entity.AttachGUID);
			return ht;
		}
	}
}
