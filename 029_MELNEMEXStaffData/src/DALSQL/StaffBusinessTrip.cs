/*
 * Maps staff business-trip records between data-reader rows, column-keyed hashtables and display
 * captions for the generic SQL base class. A trip holds start and end date, day count,
 * destination, country, reason, note and sequence under a staff ID. DataReaderToEntity reads one
 * row into a StaffBusinessTripInfo and GetHashByEntity produces the column/value pairs used for
 * writing. GetColumnNameAlias supplies a caption per column. All three share the ten
 * StaffBusinessTripInfo field constants as keys, so the mappings must be changed together.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;

using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.BLL;

namespace MELNEMEX.StaffData.DALSQL
{
    public class StaffBusinessTrip : BaseDALSQL<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        /// <summary>
        /// Returns a new StaffBusinessTrip on every access rather than a shared one.
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            get { return (new StaffBusinessTrip()); }
        }

        #region 基私有方法实现体Method
        /// <summary>
        /// Works on the reader's current row only; the caller advances the reader.
        /// </summary>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffBusinessTripInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffBusinessTripInfo.FieldStaff_ID);
            entity.StartDate = dr.GetString(StaffBusinessTripInfo.FieldStartDate);
            entity.EndDate = dr.GetString(StaffBusinessTripInfo.FieldEndDate);
            // Days comes from its own column as an int; it is not worked out from StartDate and
            // EndDate, which are held as strings.
            entity.Days = dr.GetInt32(StaffBusinessTripInfo.FieldDays);
            entity.Destination = dr.GetString(StaffBusinessTripInfo.FieldDestination);
            entity.Country = dr.GetString(StaffBusinessTripInfo.FieldCountry);
            entity.Reason = dr.GetString(StaffBusinessTripInfo.FieldReason);
            entity.Note = dr.GetString(StaffBusinessTripInfo.FieldNote);
            entity.Seq = dr.GetInt32(StaffBusinessTripInfo.FieldSeq);
            return entity;
        }
        /// <summary>
        /// Builds ten entries, one per column. Days and Seq go in as boxed ints and the rest as
        /// strings. Hashtable.Add throws if a key repeats.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            StaffBusinessTripInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffBusinessTripInfo.FieldID, entity.ID);
            _ht.Add(StaffBusinessTripInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffBusinessTripInfo.FieldStartDate, entity.StartDate);
            _ht.Add(StaffBusinessTripInfo.FieldEndDate, entity.EndDate);
            _ht.Add(StaffBusinessTripInfo.FieldDays, entity.Days);
            _ht.Add(StaffBusinessTripInfo.FieldDestination, entity.Destination);
            _ht.Add(StaffBusinessTripInfo.FieldCountry, entity.Country);
            _ht.Add(StaffBusinessTripInfo.FieldReason, entity.Reason);
            _ht.Add(StaffBusinessTripInfo.FieldNote, entity.Note);
            _ht.Add(StaffBusinessTripInfo.FieldSeq, entity.Seq);
            return _ht;
        }
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // ID gets an empty caption, and each of the other nine columns gets a Chinese label.
            // The order is the same as in the entity mapping above.
            dict.Add(StaffBusinessTripInfo.FieldID, "");
            dict.Add(StaffBusinessTripInfo.FieldStaff_ID, "职工ID");
            dict.Add(StaffBusinessTripInfo.FieldStartDate, "开始日期");
            dict.Add(StaffBusinessTripInfo.FieldEndDate, "结束日期");
            dict.Add(StaffBusinessTripInfo.FieldDays, "出差天数");
            dict.Add(StaffBusinessTripInfo.FieldDestination, "目的地");
            dict.Add(StaffBusinessTripInfo.FieldCountry, "国家/地区");
            dict.Add(StaffBusinessTripInfo.FieldReason, "事由");
            dict.Add(StaffBusinessTripInfo.FieldNote, "备注");
            dict.Add(StaffBusinessTripInfo.FieldSeq, "顺序");
            return dict;
        }
        #endregion 基类私有方法实现体Method
    }
}
