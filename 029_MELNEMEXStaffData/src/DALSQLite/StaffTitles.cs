/*
 * Maps staff title rows between the SQLite data layer and StaffTitlesInfo objects.
 * DataReaderToEntity reads one row into an entity and GetHashByEntity turns an entity into a table
 * of column names and values, and both use the same six column names.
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
    public class StaffTitles : BaseDALSQLite<StaffTitlesInfo>, IStaffTitles
    {
        /// <summary>
        /// Returns a new StaffTitles on every access.
        /// </summary>
        public static StaffTitles Instance
        {
            get { return new StaffTitles(); }
        }

        /// <summary>
        /// ObtainDate and AppointDate are read as text; only Seq is an integer.
        /// </summary>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo model = new StaffTitlesInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Staff_ID = dr.GetString("Staff_ID");
            model.Titles = dr.GetString("Titles");
            model.ObtainDate = dr.GetString("ObtainDate");
            model.AppointDate = dr.GetString("AppointDate");
            model.Seq = dr.GetInt32("Seq");
            return model;
        }


        /// <summary>
        /// Keys mirror the column names read in DataReaderToEntity.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo model = (StaffTitlesInfo)obj;
            return new Hashtable(){ 
                { "ID", model.ID }, 
                { "Staff_ID", model.Staff_ID }, 
                { "Titles", model.Titles }, 
                { "ObtainDate", model.ObtainDate }, 
                { "AppointDate", model.AppointDate }, 
                { "Seq", model.Seq }
           };
        }

    }
}
