/*
 * Maps staff study rows between the SQLite data layer and StaffStudyInfo objects.
 * DataReaderToEntity fills an entity from the current reader row, and GetHashByEntity turns an
 * entity into a table of column names and values. Both override BaseDALSQLite hooks and share the
 * same ten column names.
 */
using System.Data;
using System.Text;
using MELNEMEX.StaffData.Entity;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffStudy : BaseDALSQLite<StaffStudyInfo>, IStaffStudy
    {
        /// <summary>
        /// Each read creates a new StaffStudy; nothing is cached.
        /// </summary>
        public static StaffStudy Instance
        {
            get { return new StaffStudy(); }
        }

        /// <summary>
        /// Only Seq is read as an integer; the dates and IsFullTime come back as text.
        /// </summary>
        protected override StaffStudyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffStudyInfo model = new StaffStudyInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Staff_ID = dr.GetString("Staff_ID");
            model.StartDate = dr.GetString("StartDate");
            model.EndDate = dr.GetString("EndDate");
            model.School = dr.GetString("School");
            model.Specialty = dr.GetString("Specialty");
            model.Education = dr.GetString("Education");
            model.Degree = dr.GetString("Degree");
            model.IsFullTime = dr.GetString("IsFullTime");
            model.Seq = dr.GetInt32("Seq");
            return model;
        }


        /// <summary>
        /// Key names must match those read in DataReaderToEntity, so a rename is made in both
        /// places.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffStudyInfo obj)
        {
            StaffStudyInfo model = (StaffStudyInfo)obj;
            return new Hashtable(){ 
                { "ID", model.ID }, 
                { "Staff_ID", model.Staff_ID }, 
                { "StartDate", model.StartDate }, 
                { "EndDate", model.EndDate }, 
                { "School", model.School }, 
                { "Specialty", model.Specialty }, 
                { "Education", model.Education }, 
                { "Degree", model.Degree }, 
                { "IsFullTime", model.IsFullTime }, 
                { "Seq", model.Seq }
           };
        }

    }
}
