/*
 * Converts staff business-trip records between database rows and StaffBusinessTripInfo entities on
 * top of BaseDALDm. DataReaderToEntity fills an entity from the current row, GetHashByEntity
 * flattens an entity into a column-name-to-value table, and GetColumnNameAlias pairs each of the
 * ten columns with a display label. All three must list the same column names.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALDm
{
	/// <summary>
	/// StaffBusinessTripDALDm实现类  
	/// </summary> 
	public class StaffBusinessTrip : BaseDALDm<StaffBusinessTripInfo>, IStaffBusinessTrip, IBaseDAL<StaffBusinessTripInfo>
	{
        #region Instance
        /// <summary>
        /// Every access constructs a new StaffBusinessTrip; no instance is cached.
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
			get{ return new StaffBusinessTrip();}
        }
        #endregion


        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffBusinessTripInfo result = new StaffBusinessTripInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

			result.ID = sdr.GetString("ID");
			result.Staff_ID = sdr.GetString("Staff_ID");
			// Dates stay strings here, while Days is read as an integer in its own right; nothing
			// in this mapper derives Days from the two dates.
			result.StartDate = sdr.GetString("StartDate");
			result.EndDate = sdr.GetString("EndDate");
			result.Days = sdr.GetInt32("Days");
			result.Destination = sdr.GetString("Destination");
			result.Country = sdr.GetString("Country");
			result.Reason = sdr.GetString("Reason");
			result.Note = sdr.GetString("Note");
			result.Seq = sdr.GetInt32("Seq");
            return result;
        }

        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            // If obj is null, info is null and building the table throws NullReferenceException.
            StaffBusinessTripInfo info = obj as StaffBusinessTripInfo;
            return new Hashtable() { 
		        { "ID", info.ID},
		        { "Staff_ID", info.Staff_ID},
		        { "StartDate", info.StartDate},
		        { "EndDate", info.EndDate},
		        { "Days", info.Days},
		        { "Destination", info.Destination},
		        { "Country", info.Country},
		        { "Reason", info.Reason},
		        { "Note", info.Note},
		        { "Seq", info.Seq}
            };
        }

		public override Dictionary<string, string> GetColumnNameAlias()
        {
            // The Reason label keeps its internal spaces exactly as written, and ID gets an empty
            // label.
            return new Dictionary<string, string>() { 
                { "ID", ""},
                { "Staff_ID", "工号"},
                { "StartDate", "开始日期"},
                { "EndDate", "结束日期"},
                { "Days", "天数"},
                { "Destination", "目的地"},
                { "Country", "州/国家"},
                { "Reason", "原    因"},
                { "Note", "备注"},
                { "Seq", "序号"}
            };
        }
	}
}
