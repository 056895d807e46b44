/*
 * Maps rows of staff attachment records carrying a Category, a Note and an AttachGUID to
 * StaffPictureInfo entities and back through two BaseDALSQL overrides. DataReaderToEntity reads
 * one row by column name, and GetHashByEntity returns a Hashtable keyed by the same five names.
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
	///StaffPicture
	///用户照片附件
	/// </summary>	
	public class StaffPicture : BaseDALSQL<StaffPictureInfo>, IStaffPicture
	{
		public static StaffPicture Instance
		{
			// Builds a new instance on every access.
			get { return new StaffPicture(); }
		}
		protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffPictureInfo entity = new StaffPictureInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			// No Seq column is mapped here, unlike the other record classes, and all five fields
			// are strings.
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			entity.Category = dr.GetString("Category");
			entity.Note = dr.GetString("Note");
			entity.AttachGUID = dr.GetString("AttachGUID");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
		{
			StaffPictureInfo entity = (StaffPictureInfo)obj;
			Hashtable ht = new Hashtable();
			// The key set must match the columns read in DataReaderToEntity.
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Category", entity.Category);
			ht.Add("Note", entity.Note);
			ht.Add("AttachGUID", entity.AttachGUID);
			
			
			return ht;
		}
	}
}
