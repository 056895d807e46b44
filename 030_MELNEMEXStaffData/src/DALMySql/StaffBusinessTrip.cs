/*
 * Maps staff business-trip records between database rows and StaffBusinessTripInfo objects for the
 * generic BaseDALMySql base, and supplies a column alias table. The reader mapping, the Hashtable
 * mapping and the alias table each name the same ten columns, so all three must be edited together
 * when a column changes.
 */
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.StaffData.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace MELNEMEX.StaffData.DALMySql
{
    public class StaffBusinessTrip : BaseDALMySql<StaffBusinessTripInfo>, IStaffBusinessTrip
    {
        /// <summary>
        /// Hands out a new StaffBusinessTrip on each access rather than a shared instance.
        /// </summary>
        public static StaffBusinessTrip Instance
        {
            get { return new StaffBusinessTrip(); }
        }
        /// <summary>
        /// Days and Seq are the integer columns, while StartDate and EndDate stay strings. Days is
        /// therefore read as stored and is not worked out from the two dates here.
        /// </summary>
        protected override StaffBusinessTripInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffBusinessTripInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            info.ID = dr.GetString("ID");
            info.Staff_ID = dr.GetString("Staff_ID");
            info.StartDate = dr.GetString("StartDate");
            info.EndDate = dr.GetString("EndDate");
            info.Days = dr.GetInt32("Days");
            info.Destination = dr.GetString("Destination");
            info.Country = dr.GetString("Country");
            info.Reason = dr.GetString("Reason");
            info.Note = dr.GetString("Note");
            info.Seq = dr.GetInt32("Seq");
            return info;
        }
        /// <summary>
        /// Each key matches a column read in DataReaderToEntity, so a round trip through both
        /// methods carries every field.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffBusinessTripInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("StartDate", info.StartDate);
            ht.Add("EndDate", info.EndDate);
            ht.Add("Days", info.Days);
            ht.Add("Destination", info.Destination);
            ht.Add("Country", info.Country);
            ht.Add("Reason", info.Reason);
            ht.Add("Note", info.Note);
            ht.Add("Seq", info.Seq);
            return ht;
        }
        /// <summary>
        /// ID maps to an empty string. Every other column maps to its name prefixed with
        /// StaffInfo., so Days becomes StaffInfo.Days.
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> ht = new Dictionary<string, string>();
            ht.Add("ID", "");
            ht.Add("Staff_ID", "StaffInfo.Staff_ID");
            ht.Add("StartDate", "StaffInfo.StartDate");
            ht.Add("EndDate", "StaffInfo.EndDate");
            ht.Add("Days", "StaffInfo.Days");
            ht.Add("Destination", "StaffInfo.Destination");
            ht.Add("Country", "StaffInfo.Country");
            ht.Add("Reason", "StaffInfo.Reason");
            ht.Add("Note", "StaffInfo.Note");
            ht.Add("Seq", "StaffInfo.Seq");
            return ht;
        }
    }
}
