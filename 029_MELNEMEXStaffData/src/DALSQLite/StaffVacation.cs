/*
 * Maps staff vacation rows between the SQLite data layer and StaffVacationInfo objects through
 * three overrides of BaseDALSQLite. DataReaderToEntity reads a row into an entity, GetHashByEntity
 * turns an entity into a table of column names and values, and GetColumnNameAlias gives each
 * column a display caption. The three share ten column names, so a change to one column must be
 * made in each method.
 */
using System.Data;
using System.Collections.Generic;
using System.Text;
using MELNEMEX.StaffData.Entity;
using System.Collections;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffVacation : BaseDALSQLite<StaffVacationInfo>, IStaffVacation
    {
        /// <summary>
        /// Each access builds a fresh StaffVacation instead of returning a shared object.
        /// </summary>
        public static StaffVacation Instance
        {
            get { return new StaffVacation(); }
        }

        /// <summary>
        /// Days and Seq are read as integers; the dates and the other columns are read as text.
        /// </summary>
        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffVacationInfo model = new StaffVacationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Staff_ID = dr.GetString("Staff_ID");
            model.StartDate = dr.GetString("StartDate");
            model.EndDate = dr.GetString("EndDate");
            model.Days = dr.GetInt32("Days");
            model.VacationLocation = dr.GetString("VacationLocation");
            model.Country = dr.GetString("Country");
            model.EmergencyPhone = dr.GetString("EmergencyPhone");
            model.Note = dr.GetString("Note");
            model.Seq = dr.GetInt32("Seq");
            return model;
        }


        /// <summary>
        /// Days is passed through as it is on the entity; nothing here checks it against StartDate
        /// and EndDate.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            StaffVacationInfo model = (StaffVacationInfo)obj;
            return new Hashtable(){ 
                { "ID", model.ID }, 
                { "Staff_ID", model.Staff_ID }, 
                { "StartDate", model.StartDate }, 
                { "EndDate", model.EndDate }, 
                { "Days", model.Days }, 
                { "VacationLocation", model.VacationLocation }, 
                { "Country", model.Country }, 
                { "EmergencyPhone", model.EmergencyPhone }, 
                { "Note", model.Note }, 
                { "Seq", model.Seq }
           };
        }


        /// <summary>
        /// A new dictionary is built per call; ID has an empty caption and Seq uses its column
        /// name.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>() { 
                { "ID", "" }, 
                { "Staff_ID", "所属员工" }, 
                { "StartDate", "开始时间" }, 
                { "EndDate", "结束时间" }, 
                { "Days", "休假天数" }, 
                { "VacationLocation", "休假地点" }, 
                { "Country", "所在区域" }, 
                { "EmergencyPhone", "紧急联系人电话" }, 
                { "Note", "备注" }, 
                { "Seq", "Seq" }
            };
        }
    }
}
