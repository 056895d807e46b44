/*
 * Converts staff award records between data-reader rows and column-keyed hashtables for the
 * generic SQL base class. DataReaderToEntity fills a StaffAwardInfo from the current row: ID,
 * staff ID, note, attachment GUID and sequence. GetHashByEntity builds the matching
 * column-to-value map from one. Both are keyed by the same StaffAwardInfo field constants.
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
    public class StaffAward : BaseDALSQL<StaffAwardInfo>, IStaffAward
    {


        /// <summary>
        /// Each access builds a new StaffAward; nothing is cached.
        /// </summary>
        public static StaffAward Instance
        {
            get { return (new StaffAward()); }
        }
        #region 基私有方法实现体Method

        protected override StaffAwardInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAwardInfo entity = new StaffAwardInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffAwardInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffAwardInfo.FieldStaff_ID);
            entity.Note = dr.GetString(StaffAwardInfo.FieldNote);
            entity.AttachGUID = dr.GetString(StaffAwardInfo.FieldAttachGUID);
            // Seq is the only column read as an integer; the rest, AttachGUID included, come back
            // as strings.
            entity.Seq = dr.GetInt32(StaffAwardInfo.FieldSeq);
            return entity;
        }
        protected override Hashtable GetHashByEntity(StaffAwardInfo obj)
        {
            StaffAwardInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffAwardInfo.FieldID, entity.ID);
            _ht.Add(StaffAwardInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffAwardInfo.FieldNote, entity.Note);
            _ht.Add(StaffAwardInfo.FieldAttachGUID, entity.AttachGUID);
            _ht.Add(StaffAwardInfo.FieldSeq, entity.Seq);
            return _ht;
        }
        #endregion 基类私有方法实现体Method
    }
}
