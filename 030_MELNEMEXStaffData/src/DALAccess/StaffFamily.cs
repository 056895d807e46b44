/*
 * Maps family-member records between data rows and StaffFamilyInfo objects for BaseDALAccess.
 * DataReaderToEntity copies nine named columns from the current row into a new entity, and
 * GetHashByEntity puts the same nine back into a Hashtable keyed by column name. Unlike the dated
 * fields in the other mappings, BirthDate is read as a DateTime.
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
	public class StaffFamily : BaseDALAccess<StaffFamilyInfo>, IStaffFamily
	{
		public static StaffFamily Instance
		{
			get
			{
                return new StaffFamily();
			}
		}

		protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffFamilyInfo entity = new StaffFamilyInfo();
			SmartDataReader sr = new SmartDataReader(dataReader);
			entity.ID = sr.GetString("ID");
			entity.Staff_ID = sr.GetString("Staff_ID");
			entity.Name = sr.GetString("Name");
			entity.Relation = sr.GetString("Relation");
			entity.Sex = sr.GetString("Sex");
			entity.BirthDate = sr.GetDateTime("BirthDate");
			entity.Political = sr.GetString("Political");
			entity.ServeUnit = sr.GetString("ServeUnit");
			entity.Seq = sr.GetInt32("Seq");
			return entity;
		}

        protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
		{
			StaffFamilyInfo entity = obj as StaffFamilyInfo;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Name", entity.Name);
			ht.Add("Relation", entity.Relation);
			ht.Add("Sex", entity.Sex);
			// BirthDate goes in as a boxed DateTime and Seq as a boxed int, rather than as
			// strings.
			ht.Add("BirthDate", entity.BirthDate);
			ht.Add("Political", entity.Political);
			ht.Add("ServeUnit", entity.ServeUnit);
			ht.Add("Seq", entity.Seq);
			return ht;
		}
	}
}
