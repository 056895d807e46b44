/*
 * Maps per-staff picture rows, each holding a category, a note and an attachment GUID, between
 * data rows and StaffPictureInfo objects. Its two overrides share the same five column names, and
 * unlike the other staff mappers here it has no Seq column.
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

    public class StaffPicture : BaseDALOracle<StaffPictureInfo>, IStaffPicture
    {
        /// <summary>
        /// Every access creates a new StaffPicture.
        /// </summary>
        public static StaffPicture Instance
        {
            get { return new StaffPicture(); }
        }

        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo entity = new StaffPictureInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            entity.ID = reader.GetString("ID");
            entity.Staff_ID = reader.GetString("Staff_ID");
            entity.Category = reader.GetString("Category");
            entity.Note = reader.GetString("Note");
            entity.AttachGUID = reader.GetString("AttachGUID");
            return entity;
        }

        /// <summary>
        /// The table holds only these five keys, so no sequence value is read or written for
        /// pictures.
        /// </summary>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo entity = (StaffPictureInfo)obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", entity.ID);
            ht.Add("Staff_ID", entity.Staff_ID);
            ht.Add("Category", entity.Category);
            ht.Add("Note", entity.Note);
            ht.Add("AttachGUID", entity.AttachGUID);
            return ht;
        }
    }
}
