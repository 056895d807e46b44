/*
 * Maps per-staff award rows, each holding a note, an attachment GUID and a sequence number,
 * between data rows and StaffAwardInfo objects. DataReaderToEntity and GetHashByEntity use the
 * same five column names, so a schema change needs both updated.
 */
namespace MELNEMEX.StaffData.DALOracle
{
    using Framework.Commons;
    using Framework.ControlUtil;
    using Entity;
    using IDAL;
    using System.Collections;
    using System.Data;
    using System.Text;

    public class StaffAward : BaseDALOracle<StaffAwardInfo>, IStaffAward
    {
        /// <summary>
        /// Returns a new StaffAward on each access.
        /// </summary>
        public static StaffAward Instance
        {
            get { return new StaffAward(); }
        }

        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.Note = reader.GetString("Note");
            entity.AttachGUID = reader.GetString("AttachGUID");
            entity.Seq = reader.GetInt32("Seq");
            return entity;
        }

        /// <summary>
        /// Keys are column names and values are the entity's current property values; Hashtable.Add
        /// throws if a key is repeated.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo entity = (StaffAwardInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            ht.Add("Seq", entity.Seq);
            return ht;
        }
    }
}
