/*
 * Maps staff study history between SQLite reader rows and StaffStudyInfo objects, and from those
 * objects into hashtables keyed by the StaffStudyInfo field constants, as the BaseDALSQLite
 * subclass for that entity. Both methods list the same ten fields in the same order, so they stay
 * in step when a column changes.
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
    public class StaffStudy : BaseDALSQLite<StaffStudyInfo>, IStaffStudy, IBaseDAL<StaffStudyInfo>
    {
        /// <summary>
        /// Each access constructs a new StaffStudy instead of returning a shared one.
        /// </summary>
        public static StaffStudy Instance
        {
            
            get { return new StaffStudy(); }
        }

        
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo entity = new StaffStudyInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
			entity.ID = sdr.GetString(StaffStudyInfo.FieldID);		
			entity.Staff_ID = sdr.GetString(StaffStudyInfo.FieldStaff_ID);		
			entity.StartDate = sdr.GetString(StaffStudyInfo.FieldStartDate);		
			entity.EndDate = sdr.GetString(StaffStudyInfo.FieldEndDate);		
			entity.School = sdr.GetString(StaffStudyInfo.FieldSchool);		
			entity.Specialty = sdr.GetString(StaffStudyInfo.FieldSpecialty);		
			entity.Education = sdr.GetString(StaffStudyInfo.FieldEducation);		
			entity.Degree = sdr.GetString(StaffStudyInfo.FieldDegree);		
			// IsFullTime is read as a string, not a bool, and Seq is the only integer column of
			// the ten.
			entity.IsFullTime = sdr.GetString(StaffStudyInfo.FieldIsFullTime);		
			entity.Seq = sdr.GetInt32(StaffStudyInfo.FieldSeq);		
            return entity;
        }
        
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            // A null obj leaves entity null, so the first property read throws
            // NullReferenceException before any hashtable entry is added.
            StaffStudyInfo entity = obj as StaffStudyInfo;
            Hashtable ht = new Hashtable();
			ht.Add(StaffStudyInfo.FieldID, entity.ID);
			ht.Add(StaffStudyInfo.FieldStaff_ID, entity.Staff_ID);
			ht.Add(StaffStudyInfo.FieldStartDate, entity.StartDate);
			ht.Add(StaffStudyInfo.FieldEndDate, entity.EndDate);
			ht.Add(StaffStudyInfo.FieldSchool, entity.School);
			ht.Add(StaffStudyInfo.FieldSpecialty, entity.Specialty);
			ht.Add(StaffStudyInfo.FieldEducation, entity.Education);
			ht.Add(StaffStudyInfo.FieldDegree, entity.Degree);
			ht.Add(StaffStudyInfo.FieldIsFullTime, entity.IsFullTime);
			ht.Add(StaffStudyInfo.FieldSeq, entity.Seq);
            return ht;
        }
    }
}
