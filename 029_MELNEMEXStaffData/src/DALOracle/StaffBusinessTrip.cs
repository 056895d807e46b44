/*
 * Moves staff business-trip rows between an Oracle data reader and StaffBusinessTripInfo objects
 * for the BaseDALOracle base, behind IStaffBusinessTrip. Reading goes row to entity through
 * DataReaderToEntity; writing goes entity to a Hashtable keyed by column constant through
 * GetHashByEntity; GetColumnNameAlias gives each column an alias. The three methods share the same
 * ten column constants, so adding or renaming a column means editing each of them.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// StaffBusinessTripInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffBusinessTrip : BaseDALOracle<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            // Each read returns a new StaffBusinessTrip, so no state is shared between callers
            // through this property.
            get { return new StaffBusinessTrip(); }
        }
        #endregion
        protected override StaffBusinessTripInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffBusinessTripInfo entity = new StaffBusinessTripInfo();
			// The wrapper fetches every column by its name constant; the reader must already be
			// positioned on a row.
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffBusinessTripInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffBusinessTripInfo.CST_COL_STAFF_ID);//干部ID
			entity.StartDate = dr.GetString(StaffBusinessTripInfo.CST_COL_STARTDATE);//开始日期
			entity.EndDate = dr.GetString(StaffBusinessTripInfo.CST_COL_ENDDATE);//结束日期
			// Days is read straight from its own column as an integer and is not computed from
			// StartDate and EndDate, which stay strings, so the three values are never checked
			// against each other here.
			entity.Days = dr.GetInt32(StaffBusinessTripInfo.CST_COL_DAYS);//天数
			entity.Destination = dr.GetString(StaffBusinessTripInfo.CST_COL_DESTINATION);//目的地
			entity.Country = dr.GetString(StaffBusinessTripInfo.CST_COL_COUNTRY);//出访国家
			entity.Reason = dr.GetString(StaffBusinessTripInfo.CST_COL_REASON);//出访原因
			entity.Note = dr.GetString(StaffBusinessTripInfo.CST_COL_NOTE);//备注
			entity.Seq = dr.GetInt32(StaffBusinessTripInfo.CST_COL_SEQ);//顺序号
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            var entity = obj;
            // Ten entries keyed by the same constants DataReaderToEntity reads; Days and Seq go in
            // as boxed ints, the rest as the entity holds them.
            return new Hashtable {{ StaffBusinessTripInfo.CST_COL_ID, entity.ID }, { StaffBusinessTripInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffBusinessTripInfo.CST_COL_STARTDATE, entity.StartDate }, { StaffBusinessTripInfo.CST_COL_ENDDATE, entity.EndDate }, { StaffBusinessTripInfo.CST_COL_DAYS, entity.Days }, { StaffBusinessTripInfo.CST_COL_DESTINATION, entity.Destination }, { StaffBusinessTripInfo.CST_COL_COUNTRY, entity.Country }, { StaffBusinessTripInfo.CST_COL_REASON, entity.Reason }, { StaffBusinessTripInfo.CST_COL_NOTE, entity.Note }, { StaffBusinessTripInfo.CST_COL_SEQ, entity.Seq }};
        }
		public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Same ten keys as GetHashByEntity; ID is paired with an empty string rather than an
            // alias constant, so keep both key sets in step when a column changes.
            return new Dictionary<string, string>{{ StaffBusinessTripInfo.CST_COL_ID, "" }, { StaffBusinessTripInfo.CST_COL_STAFF_ID, StaffBusinessTripInfo.CST_COL_STAFF_ID_ALIAS }, { StaffBusinessTripInfo.CST_COL_STARTDATE, StaffBusinessTripInfo.CST_COL_STARTDATE_ALIAS }, { StaffBusinessTripInfo.CST_COL_ENDDATE, StaffBusinessTripInfo.CST_COL_ENDDATE_ALIAS }, { StaffBusinessTripInfo.CST_COL_DAYS, StaffBusinessTripInfo.CST_COL_DAYS_ALIAS }, { StaffBusinessTripInfo.CST_COL_DESTINATION, StaffBusinessTripInfo.CST_COL_DESTINATION_ALIAS }, { StaffBusinessTripInfo.CST_COL_COUNTRY, StaffBusinessTripInfo.CST_COL_COUNTRY_ALIAS }, { StaffBusinessTripInfo.CST_COL_REASON, StaffBusinessTripInfo.CST_COL_REASON_ALIAS }, { StaffBusinessTripInfo.CST_COL_NOTE, StaffBusinessTripInfo.CST_COL_NOTE_ALIAS }, { StaffBusinessTripInfo.CST_COL_SEQ, StaffBusinessTripInfo.CST_COL_SEQ_ALIAS }};
        }
    }

}
