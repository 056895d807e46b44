/*
 * Maps staff award rows to StaffAwardInfo objects and back, as the data-access layer behind
 * IStaffAward. Shared CRUD logic comes from BaseDALAccess, and these overrides supply the
 * row-to-object and object-to-column conversions it works with.
 */
namespace MELNEMEX.StaffData.DALAccess
{
    #region Using

    using System.Data;
    using System.Data.Common;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Framework.Commons;
    using System.Collections;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;
    #endregion

    public class StaffAward : BaseDALAccess<StaffAwardInfo>, IStaffAward
    {
        /// <summary>
        /// Each read of Instance builds a fresh object, and nothing is cached.
        /// </summary>
        public static StaffAward Instance { get { return new StaffAward(); } }
        /// <summary>
        /// The column names read here must match those written in GetHashByEntity, since both sides
        /// describe the same table.
        /// </summary>
        protected override MELNEMEX.StaffData.Entity.StaffAwardInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffAwardInfo entity = new MELNEMEX.StaffData.Entity.StaffAwardInfo();
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffAwardInfo obj)
        {
            MELNEMEX.StaffData.Entity.StaffAwardInfo entity = obj;
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // Keys are column names. Hashtable.Add throws on a repeated key, so each column
            // appears exactly once.
            table.Add("ID", entity.ID);
            table.Add("Staff_ID", entity.Staff_ID);
            table.Add("Note", entity.Note);
            table.Add("AttachGUID", entity.AttachGUID);
            table.Add("Seq", entity.Seq);
            return table;
        }
    }
}
