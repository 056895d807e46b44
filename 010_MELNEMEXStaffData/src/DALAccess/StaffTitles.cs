using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALAccess
{
    /// <summary>
    /// 员工职称数据访问类。
    /// </summary>
    public class StaffTitles : BaseDALAccess<StaffTitlesInfo>, IStaffTitles
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaffTitles() { }
        /// <summary>
        /// A new StaffTitles is built on each access, so no instance is shared.
        /// </summary>
        public static StaffTitles Instance
        {
            get
            {
                return new StaffTitles();
            }
        }
        #endregion

        #region 抽象方法重载

        /// <summary>
        /// 将 IDataReader 转换成对应的实体对象
        /// </summary>
        /// <param name="dataReader">实体对象对应的 IDataReader</param>
        protected override StaffTitlesInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffTitlesInfo info = new StaffTitlesInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("id");
            info.Staff_ID = reader.GetString("staff_id");
            info.Titles = reader.GetString("titles");
            // ObtainDate and AppointDate are kept as strings, not dates. Their format and order
            // are not checked here, and either may be empty.
            info.ObtainDate = reader.GetString("ObtainDate");
            info.AppointDate = reader.GetString("AppointDate");
            info.Seq = reader.GetInt32("seq");
            return info;
        }

        /// <summary>
        /// 获取指定实体对象对应的 Hashtable 对象
        /// </summary>
        /// <param name="obj">指定的实体对象</param>
        protected override System.Collections.Hashtable GetHashByEntity(StaffTitlesInfo obj)
        {
            StaffTitlesInfo info = obj;
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            // Keys are the entity property names, the same column names read above. Seq stays a
            // boxed int. Hashtable.Add throws on a repeated key, so
            // each key must stay unique. A null property is stored as a null value.
            hash.Add("ID", info.ID);
            hash.Add("Staff_ID", info.Staff_ID);
            hash.Add("Titles", info.Titles);
            hash.Add("ObtainDate", info.ObtainDate);
            hash.Add("AppointDate", info.AppointDate);
            hash.Add("Seq", info.Seq);
            return hash;
        }
        #endregion
    }

}
