/*
 * Maps per-staff trip records, with dates, a day count, a destination, a country, a reason and a
 * note, between data rows and StaffBusinessTripInfo objects, and gives each column a Chinese
 * caption. DataReaderToEntity, GetHashByEntity and GetColumnNameAlias all list the same ten
 * columns in the same order, so any column change has to be made in all three.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using Framework.Commons;
    using Framework.ControlUtil;
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    public class StaffBusinessTrip : BaseDALOracle<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        /// <summary>
        /// This is not a singleton: each access constructs a new instance.
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            get { return new StaffBusinessTrip(); }
        }

        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.StartDate = reader.GetString("StartDate");
            entity.EndDate = reader.GetString("EndDate");
            // Days is read as an integer and kept apart from StartDate and EndDate, which stay
            // text; nothing here checks that the count agrees with the two dates.
            entity.Days = reader.GetInt32("Days");
            entity.Destination = reader.GetString("Destination");
            entity.Country = reader.GetString("Country");
            entity.Reason = reader.GetString("Reason");
            entity.Note = reader.GetString("Note");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            StaffBusinessTripInfo entity = (StaffBusinessTripInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("StartDate", entity.StartDate);
            ht.Add("EndDate", entity.EndDate);
            ht.Add("Days", entity.Days);
            ht.Add("Destination", entity.Destination);
            ht.Add("Country", entity.Country);
            ht.Add("Reason", entity.Reason);
            ht.Add("Note", entity.Note);
            ht.Add("Seq", entity.Seq);
            return ht;
        }

        /// <summary>
        /// Captions cover every column, with an empty one for ID; the keys are the same column
        /// names that the two mapping methods above use.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            map.Add("ID", "");
            map.Add("Staff_ID", "人员");
            map.Add("StartDate", "开始时间");
            map.Add("EndDate", "结束时间");
            map.Add("Days", "天数");
            map.Add("Destination", "目的地");
            map.Add("Country", "国家");
            map.Add("Reason", "事由");
            map.Add("Note", "备注");
            map.Add("Seq", "序号");
            return map;
        }
    }
}
