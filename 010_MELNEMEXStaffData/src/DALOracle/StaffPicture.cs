using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工个人证件数据访问类。
    /// </summary>
    public class StaffPicture : BaseDALOracle<StaffPictureInfo>, IStaffPicture
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaffPicture() { }
        /// <summary>
        /// Each access builds a new StaffPicture, so callers never share an instance or any state
        /// it holds.
        /// </summary>
        public static StaffPicture Instance
        {
            get
            {
                return new StaffPicture();
            }
        }
        #endregion

        #region 抽象方法重载
        /// <summary>
        /// 将 IDataReader 转换成对应的实体对象
        /// </summary>
        /// <param name="dataReader">实体对象对应的 IDataReader</param>
        protected override StaffPictureInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffPictureInfo info = new StaffPictureInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            // A field added to StaffPictureInfo needs a read here and a matching key in
            // GetHashByEntity, or it will load but never save, or the reverse.
            info.ID = reader.GetString("id");
            info.Staff_ID = reader.GetString("staff_id");
            info.Category = reader.GetString("category");
            info.Note = reader.GetString("note");
            info.AttachGUID = reader.GetString("AttachGUID");
            return info;
        }

        /// <summary>
        /// 获取指定实体对象对应的 Hashtable 对象
        /// </summary>
        /// <param name="obj">指定的实体对象</param>
        protected override System.Collections.Hashtable GetHashByEntity(StaffPictureInfo obj)
        {
            StaffPictureInfo info = obj;
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            // Keys follow the entity property names, the same column names the reader uses. Each
            // key appears once, since Hashtable.Add throws on a repeated
            // key. A null property is stored as a null value.
            hash.Add("ID", info.ID);
            hash.Add("Staff_ID", info.Staff_ID);
            hash.Add("Category", info.Category);
            hash.Add("Note", info.Note);
            hash.Add("AttachGUID", info.AttachGUID);
            return hash;
        }
        #endregion
    }
}
