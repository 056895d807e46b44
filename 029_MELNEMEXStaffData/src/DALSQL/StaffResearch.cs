/*
 * Converts staff research records between data-reader rows and column-keyed hashtables for the
 * generic SQL base class. A record holds ID, staff ID, category, title, note, attachment GUID and
 * sequence. DataReaderToEntity reads one row into a StaffResearchInfo and GetHashByEntity maps one
 * back to column/value pairs. Both use the same seven StaffResearchInfo field constants as keys.
 */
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
    public class StaffResearch : BaseDALSQL<StaffResearchInfo>, IStaffResearch
    {


        /// <summary>
        /// Returns a newly constructed StaffResearch each time it is read.
        /// </summary>
        public static StaffResearch Instance
        {
            get { return (new StaffResearch()); }
        }

        #region 基私有方法实现体Method

        /// <summary>
        /// Reads only the reader's current row, which the caller must already have positioned.
        /// </summary>
        protected override StaffResearchInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffResearchInfo entity = new StaffResearchInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffResearchInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffResearchInfo.FieldStaff_ID);
            entity.Category = dr.GetString(StaffResearchInfo.FieldCategory);
            entity.Title = dr.GetString(StaffResearchInfo.FieldTitle);
            entity.Note = dr.GetString(StaffResearchInfo.FieldNote);
            entity.AttachGUID = dr.GetString(StaffResearchInfo.FieldAttachGUID);
            // Seq is read as an int; the other six columns are strings.
            entity.Seq = dr.GetInt32(StaffResearchInfo.FieldSeq);
            return entity;
        }
        /// <summary>
        /// Seven entries, with Seq boxed as an int; Hashtable.Add throws if any key repeats.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffResearchInfo obj)
        {
            StaffResearchInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffResearchInfo.FieldID, entity.ID);
            _ht.Add(StaffResearchInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffResearchInfo.FieldCategory, entity.Category);
            _ht.Add(StaffResearchInfo.FieldTitle, entity.Title);
            _ht.Add(StaffResearchInfo.FieldNote, entity.Note);
            _ht.Add(StaffResearchInfo.FieldAttachGUID, entity.AttachGUID);
            _ht.Add(StaffResearchInfo.FieldSeq, entity.Seq);
            return _ht;
        }
        #endregion 基类私有方法实现体Method
    }
}
