/*
 * Maps staff rotation rows between the SQLite data layer and StaffRotationInfo objects through
 * three overrides of BaseDALSQLite. DataReaderToEntity reads one row into an entity,
 * GetHashByEntity turns an entity into a table of column names and values, and GetColumnNameAlias
 * gives each column a display caption. All three list the same eleven column names, so a column
 * that is added or renamed must be changed in each.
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
    public class StaffRotation : BaseDALSQLite<StaffRotationInfo>, IStaffRotation
    {
        /// <summary>
        /// Each access returns a fresh StaffRotation rather than a shared one.
        /// </summary>
        public static StaffRotation Instance
        {
            get { return new StaffRotation(); }
        }

        /// <summary>
        /// Months and Seq are read as integers; every other column, including both dates, is read
        /// as text.
        /// </summary>
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo model = new StaffRotationInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            model.ID = dr.GetString("ID");
            model.Staff_ID = dr.GetString("Staff_ID");
            model.StartDate = dr.GetString("StartDate");
            model.EndDate = dr.GetString("EndDate");
            model.Months = dr.GetInt32("Months");
            model.Department = dr.GetString("Department");
            model.SubSpecialty = dr.GetString("SubSpecialty");
            model.Witness = dr.GetString("Witness");
            model.WitnessPhone = dr.GetString("WitnessPhone");
            model.Note = dr.GetString("Note");
            model.Seq = dr.GetInt32("Seq");
            return model;
        }


        /// <summary>
        /// Keys match the column names read in DataReaderToEntity one for one.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo model = (StaffRotationInfo)obj;
            return new Hashtable(){ 
                { "ID", model.ID }, 
                { "Staff_ID", model.Staff_ID }, 
                { "StartDate", model.StartDate }, 
                { "EndDate", model.EndDate }, 
                { "Months", model.Months }, 
                { "Department", model.Department }, 
                { "SubSpecialty", model.SubSpecialty }, 
                { "Witness", model.Witness }, 
                { "WitnessPhone", model.WitnessPhone }, 
                { "Note", model.Note }, 
                { "Seq", model.Seq }
           };
        }


        /// <summary>
        /// Builds a new dictionary on each call; ID gets an empty caption and Seq keeps its column
        /// name as its caption.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            return new Dictionary<string, string>() { 
                { "ID", "" }, 
                { "Staff_ID", "所属员工" }, 
                { "StartDate", "开始时间" }, 
                { "EndDate", "结束时间" }, 
                { "Months", "安排月数" }, 
                { "Department", "参加科室" }, 
                { "SubSpecialty", "亚专科情况" }, 
                { "Witness", "见证人" }, 
                { "WitnessPhone", "见证电话" }, 
                { "Note", "备注" }, 
                { "Seq", "Seq" }
            };
        }
    }
}
