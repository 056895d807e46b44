/*
 * Maps staff picture records between SQLite rows and StaffPictureInfo entities. DataReaderToEntity
 * reads a row into a new entity, and GetHashByEntity writes an entity back out as a Hashtable.
 */
using System.Collections;
using System.Text;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALSQLite
{
    /// <summary>
    /// 数据访问实现:员工图片信息
    /// </summary>
    public class StaffPicture : BaseDALSQLite<StaffPictureInfo>, IStaffPicture
    {
        /// <summary>
        /// Each access constructs a new StaffPicture; there is no cached instance.
        /// </summary>
        public static StaffPicture Instance
        {
            get { return new StaffPicture(); }
        }

        /// <summary>
        /// 数据容器转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据容器</param>
        /// <returns>实体对象</returns>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
		    StaffPictureInfo entity = new StaffPictureInfo();
            SmartDataReader dr = new SmartDataReader(dataReader);

			// Unlike the other record classes here, this entity has no Seq field, so every value
			// is read as a string.
			entity.ID=dr.GetString("ID");
			entity.Staff_ID=dr.GetString("Staff_ID");
			entity.Category=dr.GetString("Category");
			entity.Note=dr.GetString("Note");
			entity.AttachGUID=dr.GetString("AttachGUID");
            return entity;
        }

        /// <summary>
        /// 实体对象映射成Hashtable
        /// </summary>
        /// <param name="obj">实体对象</param>
        /// <returns>实体对应的Hashtable</returns>
        protected override Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            var entity = obj;
            var ht = new Hashtable();
            // The five keys are the same names read in DataReaderToEntity, so the table and the
            // reader stay in step only while both use matching strings.
            ht.Add("ID", entity.ID );
            ht.Add("Staff_ID", entity.Staff_ID );
            ht.Add("Category", entity.Category );
            ht.Add("Note", entity.Note );
            ht.Add("AttachGUID", entity.AttachGUID );
            return ht;
        }
    }
}
