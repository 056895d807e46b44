/*
 * Converts staff picture rows from an Oracle data reader into StaffPictureInfo objects and back
 * into a Hashtable keyed by column constant for the BaseDALOracle base, behind IStaffPicture. Both
 * methods cover the same five columns, so they must change together.
 */
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// StaffPictureInfo 数据访问接口Oracle实现
    /// </summary>
    public class StaffPicture : BaseDALOracle<StaffPictureInfo>, IStaffPicture
    {
        
        #region Instance
        /// <summary>
        /// 静态构造 
        /// </summary>
        public static StaffPicture Instance
        {
            // Each read builds a fresh StaffPicture, so no state is shared through this property.
            get { return new StaffPicture(); }
        }
        #endregion
        protected override StaffPictureInfo DataReaderToEntity(System.Data.IDataReader dataReader)
        {
            StaffPictureInfo entity = new StaffPictureInfo();
			var dr = new SmartDataReader(dataReader);
            entity.ID = dr.GetString(StaffPictureInfo.CST_COL_ID);//ID
			entity.Staff_ID = dr.GetString(StaffPictureInfo.CST_COL_STAFF_ID);//干部ID
			entity.Category = dr.GetString(StaffPictureInfo.CST_COL_CATEGORY);//类型
			entity.Note = dr.GetString(StaffPictureInfo.CST_COL_NOTE);//备注
			// All five fields, AttachGUID included, are read as strings by column name.
			entity.AttachGUID = dr.GetString(StaffPictureInfo.CST_COL_ATTACH_GUID);//附件GUID
            return entity;  
        }
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            var entity = obj;
            // Five entries matching the five columns read above; a repeated key constant would
            // make the initializer throw ArgumentException.
            return new Hashtable {{ StaffPictureInfo.CST_COL_ID, entity.ID }, { StaffPictureInfo.CST_COL_STAFF_ID, entity.Staff_ID }, { StaffPictureInfo.CST_COL_CATEGORY, entity.Category }, { StaffPictureInfo.CST_COL_NOTE, entity.Note }, { StaffPictureInfo.CST_COL_ATTACH_GUID, entity.AttachGUID }};
        }
    }

}
