/*
 * Maps staff resume rows between the SQLite data layer and StaffResumeInfo objects.
 * DataReaderToEntity builds an entity from the current reader row, and GetHashByEntity turns an
 * entity back into a table of column names and values. Both override hooks of BaseDALSQLite and
 * use the same eight column names.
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
    public class StaffResume : BaseDALSQLite<StaffResumeInfo>, IStaffResume
    {
        /// <summary>
        /// Each read builds a new StaffResume; no instance is cached or shared.
        /// </summary>
        public static StaffResume Instance
        {
            get { return new StaffResume(); }
        }

        /// <summary>
        /// Reads columns by name from the current row; Seq is read as an integer and every other
        /// column, dates included, as text.
        /// </summary>
        protected override StaffResumeInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResumeInfo model = new StaffResumeInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Staff_ID = dr.GetString("Staff_ID");
            model.StartDate = dr.GetString("StartDate");
            model.EndDate = dr.GetString("EndDate");
            model.ServeCompany = dr.GetString("ServeCompany");
            model.OfficeRank = dr.GetString("OfficeRank");
            model.Titles = dr.GetString("Titles");
            model.Seq = dr.GetInt32("Seq");
            return model;
        }


        /// <summary>
        /// Keys must stay identical to the names DataReaderToEntity reads, so renaming a column
        /// means changing both methods.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResumeInfo obj)
        {
            StaffResumeInfo model = (StaffResumeInfo)obj;
            return new Hashtable(){ 
                { "ID", model.ID }, 
                { "Staff_ID", model.Staff_ID }, 
                { "StartDate", model.StartDate }, 
                { "EndDate", model.EndDate }, 
                { "ServeCompany", model.ServeCompany }, 
                { "OfficeRank", model.OfficeRank }, 
                { "Titles", model.Titles }, 
                { "Seq", model.Seq }
           };
        }

    }
}
