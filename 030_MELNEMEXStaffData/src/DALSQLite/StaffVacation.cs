/*
 * Converts between rows of the staff vacation table and StaffVacationInfo entities for SQLite,
 * plugging three overrides into BaseDALSQLite. DataReaderToEntity reads one row by column name
 * into a new entity, GetHashByEntity turns an entity back into column/value pairs, and
 * GetColumnNameAlias pairs each column with a Chinese label. All three use the same ten column
 * names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// StaffVacation数据访问层(用于操作员工休假表)
    /// </summary>
    public class StaffVacation : BaseDALSQLite<StaffVacationInfo>, IStaffVacation
    {
        public static StaffVacation Instance
        {
            // Each access builds a new StaffVacation, so callers never share one instance.
            get { return new StaffVacation(); }
        }

        protected override StaffVacationInfo DataReaderToEntity(IDataReader dataReader)
        {
            var model = new StaffVacationInfo();
            // The wrapper reads fields by column name, so the SELECT must return columns with
            // exactly these names.
            var odr = new SmartDataReader(dataReader);
            model.ID = odr.GetString("ID");
            model.Staff_ID = odr.GetString("Staff_ID");
            // Dates are read and stored as strings, not DateTime.
            model.StartDate = odr.GetString("StartDate");
            model.EndDate = odr.GetString("EndDate");
            model.Days = odr.GetInt32("Days");
            model.VacationLocation = odr.GetString("VacationLocation");
            model.Country = odr.GetString("Country");
            model.EmergencyPhone = odr.GetString("EmergencyPhone");
            model.Note = odr.GetString("Note");
            model.Seq = odr.GetInt32("Seq");
            return model;
        }

        protected override Hashtable GetHashByEntity(StaffVacationInfo obj)
        {
            var o = obj;
            // Keys must match the table's column names; Hashtable.Add throws if a key is added
            // twice.
            var ht = new Hashtable();
            ht.Add("ID", o.ID);
            ht.Add("Staff_ID", o.Staff_ID);
            ht.Add("StartDate", o.StartDate);
            ht.Add("EndDate", o.EndDate);
            ht.Add("Days", o.Days);
            ht.Add("VacationLocation", o.VacationLocation);
            ht.Add("Country", o.Country);
            ht.Add("EmergencyPhone", o.EmergencyPhone);
            ht.Add("Note", o.Note);
            ht.Add("Seq", o.Seq);
            return ht;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Dictionary.Add likewise throws on a repeated column name.
            var colAlias = new Dictionary<string, string>();
            colAlias.Add("ID", "");
            colAlias.Add("Staff_ID", "员工标识");
            colAlias.Add("StartDate", "休假开始日");
            colAlias.Add("EndDate", "休假结束日");
            colAlias.Add("Days", "休假天数");
            colAlias.Add("VacationLocation", "休假地");
            colAlias.Add("Country", "国家/地区");
            colAlias.Add("EmergencyPhone", "紧急联系电话");
            colAlias.Add("Note", "备注");
            colAlias.Add("Seq", "显示序号");
            return colAlias;
        }
    }
}
