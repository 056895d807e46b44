/*
 * Converts staff resume entries between SQLite reader rows and StaffResumeInfo objects, and from
 * those objects into hashtables keyed by the StaffResumeInfo field constants. The reader mapping
 * and the hashtable mapping list the same eight fields in the same order, so a column added to one
 * needs adding to the other.
 */
using System.Collections;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffResume : BaseDALSQLite<StaffResumeInfo>, IStaffResume, IBaseDAL<StaffResumeInfo>
    {
        /// <summary>
        /// Returns a new StaffResume on every access rather than a cached one.
        /// </summary>
        public static StaffResume Instance
        {
            
            get { return new StaffResume(); }
        }

        
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo entity = new StaffResumeInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
			entity.ID = sdr.GetString(StaffResumeInfo.FieldID);		
			entity.Staff_ID = sdr.GetString(StaffResumeInfo.FieldStaff_ID);		
			// Start and end dates are read as plain strings, not DateTime, so their format is
			// whatever the column holds.
			entity.StartDate = sdr.GetString(StaffResumeInfo.FieldStartDate);		
			entity.EndDate = sdr.GetString(StaffResumeInfo.FieldEndDate);		
			entity.ServeCompany = sdr.GetString(StaffResumeInfo.FieldServeCompany);		
			entity.OfficeRank = sdr.GetString(StaffResumeInfo.FieldOfficeRank);		
			entity.Titles = sdr.GetString(StaffResumeInfo.FieldTitles);		
			entity.Seq = sdr.GetInt32(StaffResumeInfo.FieldSeq);		
            return entity;
        }
        
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            // The as-cast cannot change the type here; if obj is null, entity is null and the
            // first entity.ID access throws NullReferenceException.
            StaffResumeInfo entity = obj as StaffResumeInfo;
            Hashtable ht = new Hashtable();
			ht.Add(StaffResumeInfo.FieldID, entity.ID);
			ht.Add(StaffResumeInfo.FieldStaff_ID, entity.Staff_ID);
			ht.Add(StaffResumeInfo.FieldStartDate, entity.StartDate);
			ht.Add(StaffResumeInfo.FieldEndDate, entity.EndDate);
			ht.Add(StaffResumeInfo.FieldServeCompany, entity.ServeCompany);
			ht.Add(StaffResumeInfo.FieldOfficeRank, entity.OfficeRank);
			ht.Add(StaffResumeInfo.FieldTitles, entity.Titles);
			ht.Add(StaffResumeInfo.FieldSeq, entity.Seq);
            return ht;
        }
    }
}
