/*
 * Maps rows of family-member records (Name, Relation, Sex, BirthDate, Political, ServeUnit and an
 * order number) to StaffFamilyInfo entities and back through two BaseDALSQL overrides.
 * DataReaderToEntity reads one row by column name, and GetHashByEntity returns a Hashtable under
 * the same nine column names.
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
	///StaffFamily
	///用户家庭情况记录
	/// </summary>	
	public class StaffFamily : BaseDALSQL<StaffFamilyInfo>, IStaffFamily
	{
		public static StaffFamily Instance
		{
			// Builds a new instance per access.
			get { return new StaffFamily(); }
		}
		protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
		{
			StaffFamilyInfo entity = new StaffFamilyInfo();
			SmartDataReader dr = new SmartDataReader(dataReader);
			entity.ID = dr.GetString("ID");
			entity.Staff_ID = dr.GetString("Staff_ID");
			entity.Name = dr.GetString("Name");
			entity.Relation = dr.GetString("Relation");
			entity.Sex = dr.GetString("Sex");
			// BirthDate is read as a DateTime, unlike the string date fields of the other record
			// classes here.
			entity.BirthDate = dr.GetDateTime("BirthDate");
			entity.Political = dr.GetString("Political");
			entity.ServeUnit = dr.GetString("ServeUnit");
			entity.Seq = dr.GetInt32("Seq");
			return entity;
		}
		
		
		protected override Hashtable GetHashByEntity(StaffFamilyInfo obj)
		{
			StaffFamilyInfo entity = (StaffFamilyInfo)obj;
			Hashtable ht = new Hashtable();
			ht.Add("ID", entity.ID);
			ht.Add("Staff_ID", entity.Staff_ID);
			ht.Add("Name", entity.Name);
			ht.Add("Relation", entity.Relation);
			ht.Add("Sex", entity.Sex);
			// BirthDate goes into the table as a DateTime value, not as text.
			ht.Add("BirthDate", entity.BirthDate);
			ht.Add("Political", entity.Political);
			ht.Add("ServeUnit", entity.ServeUnit);
			ht.Add("Seq", entity.Seq);
			
			
			return ht;
		}
	}
}
