/*
 * Converts staff research rows into StaffResearchInfo objects and back, for BaseDALAccess and the
 * IStaffResearch contract. Beside the identifying, note, attachment and order columns, it carries
 * Category and Title.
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

    public class StaffResearch : BaseDALAccess<StaffResearchInfo>, IStaffResearch
    {
        /// <summary>
        /// A new instance is created on every access of Instance, so callers never share one.
        /// </summary>
        public static StaffResearch Instance { get { return new StaffResearch(); } }
        protected override MELNEMEX.StaffData.Entity.StaffResearchInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            MELNEMEX.StaffData.Entity.StaffResearchInfo entity = new MELNEMEX.StaffData.Entity.StaffResearchInfo();
            MELNEMEX.Framework.Commons.SmartDataReader dr = new MELNEMEX.Framework.Commons.SmartDataReader(dataReader);
            // SmartDataReader reads each column by name, so the order of these lines is
            // independent of the column order in the query.
            entity.ID = dr.GetString("ID");
            entity.Staff_ID = dr.GetString("Staff_ID");
            entity.Category = dr.GetString("Category");
            entity.Title = dr.GetString("Title");
            entity.Note = dr.GetString("Note");
            entity.AttachGUID = dr.GetString("AttachGUID");
            entity.Seq = dr.GetInt32("Seq");
            return entity;
        }
        protected override System.Collections.Hashtable GetHashByEntity(MELNEMEX.StaffData.Entity.StaffResearchInfo obj)
        {
            MELNEMEX.StaffData.Entity.StaffResearchInfo entity = obj;
            System.Collections.Hashtable table = new System.Collections.Hashtable();
            // Builds the column-to-value map used for writing. Seq is stored as its int value and
            // the rest as strings, and the keys match the names read above.
            table.Add("ID", entity.ID);
            table.Add("Staff_ID", entity.Staff_ID);
            table.Add("Category", entity.Category);
            table.Add("Title", entity.Title);
            table.Add("Note", entity.Note);
            table.Add("AttachGUID", entity.AttachGUID);
            table.Add("Seq", entity.Seq);
            return table;
        }
    }
}
