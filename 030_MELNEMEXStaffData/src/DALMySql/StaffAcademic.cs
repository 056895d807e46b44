/*
 * Maps staff academic-post records between database rows and StaffAcademicInfo objects for the
 * generic BaseDALMySql base, and also supplies a column alias table. Reading, writing and aliasing
 * each list the same seven column names, so a column added or renamed in one method has to be
 * changed in the other two as well.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;  
using MELNEMEX.Framework.Commons;  
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity; 
using Microsoft.Practices.EnterpriseLibrary.Data; 
namespace MELNEMEX.StaffData.DALMySql
{
	public class StaffAcademic:BaseDALMySql<StaffAcademicInfo>, IStaffAcademic
	{ 
		/// <summary>
		/// A new StaffAcademic is returned on every read, and no instance is kept.
		/// </summary>
		public static StaffAcademic Instance
        {
            get
            {
                return new StaffAcademic();
            }
        }
		protected override StaffAcademicInfo DataReaderToEntity(IDataReader dataReader)
        {
			StaffAcademicInfo  info = new  StaffAcademicInfo();
	        SmartDataReader dr = new SmartDataReader(dataReader); 
			info.ID = dr.GetString("ID");
			info.Staff_ID = dr.GetString("Staff_ID");
			info.StartDate = dr.GetString("StartDate");
			info.EndDate = dr.GetString("EndDate");
			info.ServeOraganize = dr.GetString("ServeOraganize");
			info.OfficeRank = dr.GetString("OfficeRank");
			info.Seq = dr.GetInt32("Seq");
            return info; 
        }
		/// <summary>
		/// The keys are fixed literals, so Hashtable.Add cannot meet a duplicate key. Seq is stored
		/// boxed as an int, and every other value stays a string.
		/// </summary>
		protected override Hashtable GetHashByEntity(StaffAcademicInfo  obj)
        { 
			StaffAcademicInfo info = obj; 
			Hashtable ht = new  Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("ServeOraganize", info.ServeOraganize);
            ht.Add("OfficeRank", info.OfficeRank);
            ht.Add("Seq", info.Seq); 
			return ht;
		} 
		/// <summary>
		/// Pairs each column name with its name prefixed by StaffInfo., so OfficeRank becomes
		/// StaffInfo.OfficeRank. ID alone is paired with an empty string.
		/// </summary>
		public override Dictionary<string, string> GetColumnNameAlias()
		{
				Dictionary<string, string> ht = new Dictionary<string, string> ();
				ht.Add("ID", "");
				ht.Add("Staff_ID", "StaffInfo.Staff_ID");
				ht.Add("StartDate", "StaffInfo.StartDate");
				ht.Add("EndDate", "StaffInfo.EndDate");
				ht.Add("ServeOraganize", "StaffInfo.ServeOraganize");
				ht.Add("OfficeRank", "StaffInfo.OfficeRank");
				ht.Add("Seq", "StaffInfo.Seq");
				return  ht;  
		}
	}
}
