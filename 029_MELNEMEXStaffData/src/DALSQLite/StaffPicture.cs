/*
 * Maps staff picture records between database rows and StaffPictureInfo entities for the SQLite
 * data layer by overriding two BaseDALSQLite hooks. DataReaderToEntity fills an entity from the
 * current row. GetHashByEntity copies that entity back into a Hashtable keyed by the same
 * StaffPictureInfo field constants. Both methods cover the same five columns, and no Seq column
 * appears in either of them.
 */
using System.Collections;
using System.Text;
using System.Data;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    ///  职工头像照片 StaffPicture数据层
    /// </summary>
    public class StaffPicture : BaseDALSQLite<StaffPictureInfo> ,IStaffPicture
    {

        /// <summary>
        /// 静态创建方法
        /// </summary>
        public static StaffPicture Instance
        {
            // Each access to Instance returns a newly constructed StaffPicture.
            get { return new StaffPicture(); }
        }

        #region 重写方法

        /// <summary>
        /// 更具IDataReader 初始化实体
        /// </summary>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo entity = new StaffPictureInfo();
            // All five columns, AttachGUID and Category included, are read as strings and looked
            // up by column name.
            SmartDataReader dr = new SmartDataReader(dataReader);
            //主键ID
            entity.ID = dr.GetString(StaffPictureInfo.Field_ID);
            //职工编号
            entity.Staff_ID = dr.GetString(StaffPictureInfo.Field_Staff_ID);
            //类别
            entity.Category = dr.GetString(StaffPictureInfo.Field_Category);
            //备注
            entity.Note = dr.GetString(StaffPictureInfo.Field_Note);
            //附件编号
            entity.AttachGUID = dr.GetString(StaffPictureInfo.Field_AttachGUID);
            return entity;
        }

        /// <summary>
        /// 实体类转换为哈希表
        /// </summary>
        /// <param name="obj">实体类</param>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo entity = obj as StaffPictureInfo;
            // The keys match the names the reader uses above; a null obj makes the first Add throw
            // NullReferenceException, and a repeated key would make Add throw ArgumentException.
            Hashtable ht = new Hashtable();
            //主键ID
            ht.Add(StaffPictureInfo.Field_ID,entity.ID);
            //职工编号
            ht.Add(StaffPictureInfo.Field_Staff_ID,entity.Staff_ID);
            //类别
            ht.Add(StaffPictureInfo.Field_Category,entity.Category);
            //备注
            ht.Add(StaffPictureInfo.Field_Note,entity.Note);
            //附件编号
            ht.Add(StaffPictureInfo.Field_AttachGUID,entity.AttachGUID);
            return ht;

        }
        #endregion 重写方法


        #region 自定义方法
        #endregion 自定义方法
    }
}
