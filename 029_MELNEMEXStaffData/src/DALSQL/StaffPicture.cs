/*
 * Converts staff picture records between data-reader rows and column-keyed hashtables for the
 * generic SQL base class. DataReaderToEntity fills a StaffPictureInfo with ID, staff ID, category,
 * note and attachment GUID. GetHashByEntity builds the same five column/value pairs from one. Both
 * are keyed by the shared StaffPictureInfo field constants.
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
    public class StaffPicture : BaseDALSQL<StaffPictureInfo>, IStaffPicture
    {


        /// <summary>
        /// Every access builds a new StaffPicture instead of returning a cached one.
        /// </summary>
        public static StaffPicture Instance
        {
            get { return (new StaffPicture()); }
        }

        #region 基私有方法实现体Method

        /// <summary>
        /// Reads five columns from the current row, all as strings. This record type has no Seq
        /// column.
        /// </summary>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo entity = new StaffPictureInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffPictureInfo.FieldID);
            entity.Staff_ID = dr.GetString(StaffPictureInfo.FieldStaff_ID);
            entity.Category = dr.GetString(StaffPictureInfo.FieldCategory);
            entity.Note = dr.GetString(StaffPictureInfo.FieldNote);
            entity.AttachGUID = dr.GetString(StaffPictureInfo.FieldAttachGUID);
            return entity;
        }
        /// <summary>
        /// The keys must match the ones read above; Hashtable.Add throws if two of them are equal.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo entity = obj;
            Hashtable _ht = new Hashtable();
            _ht.Add(StaffPictureInfo.FieldID, entity.ID);
            _ht.Add(StaffPictureInfo.FieldStaff_ID, entity.Staff_ID);
            _ht.Add(StaffPictureInfo.FieldCategory, entity.Category);
            _ht.Add(StaffPictureInfo.FieldNote, entity.Note);
            _ht.Add(StaffPictureInfo.FieldAttachGUID, entity.AttachGUID);
            return _ht;
        }
        #endregion 基类私有方法实现体Method
    }
}
