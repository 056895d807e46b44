/*
 * Maps staff research records from SQLite reader rows into StaffResearchInfo objects, and from
 * those objects into hashtables keyed by field constant, as the BaseDALSQLite subclass for that
 * entity. DataReaderToEntity reads one row and GetHashByEntity builds the field-to-value table.
 * Both use the same seven StaffResearchInfo field constants, so a column added to one mapping must
 * be added to the other to keep reads and writes aligned.
 */
using System.Collections;
using System.Text;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    public class StaffResearch : BaseDALSQLite<StaffResearchInfo>, IStaffResearch, IBaseDAL<StaffResearchInfo>
    {
        /// <summary>
        /// Each read builds a fresh StaffResearch, so callers share no instance state through this
        /// property.
        /// </summary>
        public static StaffResearch Instance
        {
            
            get { return new StaffResearch(); }
        }

        
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);
			entity.ID = sdr.GetString(StaffResearchInfo.FieldID);		
			entity.Staff_ID = sdr.GetString(StaffResearchInfo.FieldStaff_ID);		
			entity.Category = sdr.GetString(StaffResearchInfo.FieldCategory);		
			entity.Title = sdr.GetString(StaffResearchInfo.FieldTitle);		
			entity.Note = sdr.GetString(StaffResearchInfo.FieldNote);		
			entity.AttachGUID = sdr.GetString(StaffResearchInfo.FieldAttachGUID);		
			// Seq is the only column read as an integer; the other six come back as strings.
			entity.Seq = sdr.GetInt32(StaffResearchInfo.FieldSeq);		
            return entity;
        }
        
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            // The as-cast cannot change the type here; if obj is null, entity is null and the
            // first entity.ID access throws NullReferenceException.
            StaffResearchInfo entity = obj as StaffResearchInfo;
            Hashtable ht = new Hashtable();
			ht.Add(StaffResearchInfo.FieldID, entity.ID);
			ht.Add(StaffResearchInfo.FieldStaff_ID, entity.Staff_ID);
			ht.Add(StaffResearchInfo.FieldCategory, entity.Category);
			ht.Add(StaffResearchInfo.FieldTitle, entity.Title);
			ht.Add(StaffResearchInfo.FieldNote, entity.Note);
			ht.Add(StaffResearchInfo.FieldAttachGUID, entity.AttachGUID);
			ht.Add(StaffResearchInfo.FieldSeq, entity.Seq);
            return ht;
        }
    }
}
