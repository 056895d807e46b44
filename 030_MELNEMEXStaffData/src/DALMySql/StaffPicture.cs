/*
 * Maps staff picture records between database rows and StaffPictureInfo objects for the generic
 * BaseDALMySql base. DataReaderToEntity and GetHashByEntity use the same five column names in both
 * directions, so a column change must be made in both.
 */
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
    public class StaffPicture : BaseDALMySql<StaffPictureInfo>, IStaffPicture
    {
        /// <summary>
        /// Returns a new StaffPicture on each access.
        /// </summary>
        public static StaffPicture Instance
        {
            get { return new StaffPicture(); }
        }
        /// <summary>
        /// Unlike the other staff mappers this one has no Seq column, so every field here,
        /// AttachGUID included, is read as a string.
        /// </summary>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            var info = new StaffPictureInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);
            info.ID = dr.GetString("ID");
            info.Staff_ID = dr.GetString("Staff_ID");
            info.Category = dr.GetString("Category");
            info.Note = dr.GetString("Note");
            info.AttachGUID = dr.GetString("AttachGUID");
            return info;
        }
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            var info = obj;
            Hashtable ht = new Hashtable();
            ht.Add("ID", info.ID);
            ht.Add("Staff_ID", info.Staff_ID);
            ht.Add("Category", info.Category);
            ht.Add("Note", info.Note);
            ht.Add("AttachGUID", info.AttachGUID);
            return ht;
        }
    }
}
