using System.Text;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.Entity;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALMySql
{
    /// <summary>
    /// 员工海外工作经历数据访问类。
    /// </summary>
    public class StaffAbroad : BaseDALMySql<StaffAbroadInfo>, IStaffAbroad
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaffAbroad() { }
        /// <summary>
        /// Every access creates a new StaffAbroad. Nothing is cached between calls.
        /// </summary>
        public static StaffAbroad Instance
        {
            get
            {
                return new StaffAbroad();
            }
        }
        #endregion

        #region 抽象方法重载

        /// <summary>
        /// 将 IDataReader 转换成对应的实体对象
        /// </summary>
        /// <param name="dataReader">实体对象对应的 IDataReader</param>
        protected override StaffAbroadInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffAbroadInfo info = new StaffAbroadInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("id");
            info.Staff_ID = reader.GetString("staff_id");
            // StartDate and EndDate are read and written back as plain strings, never parsed as
            // dates. Nothing here checks their format or that the start comes before the end.
            info.StartDate = reader.GetString("StartDate");
            info.EndDate = reader.GetString("EndDate");
            info.Country = reader.GetString("Country");
            info.ServeUnit = reader.GetString("ServeUnit");
            info.AbroadType = reader.GetString("AbroadType");
            info.Seq = reader.GetInt32("seq");
            return info;
        }

        /// <summary>
        /// 获取指定实体对象对应的 Hashtable 对象
        /// </summary>
        /// <param name="obj">指定的实体对象</param>
        protected override System.Collections.Hashtable GetHashByEntity(StaffAbroadInfo obj)
        {
            StaffAbroadInfo info = obj;
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            // Keys use the entity property names, the same column names read above
            // (e.g. "AbroadType"). Seq goes in as a boxed int. Each key is distinct,
            // because Hashtable.Add throws on a duplicate key. A null property simply becomes a
            // null value.
            hash.Add("ID", info.ID);
            hash.Add("Staff_ID", info.Staff_ID);
            hash.Add("StartDate", info.StartDate);
            hash.Add("EndDate", info.EndDate);
            hash.Add("Country", info.Country);
            hash.Add("ServeUnit", info.ServeUnit);
            hash.Add("AbroadType", info.AbroadType);
            hash.Add("Seq", info.Seq);
            return hash;
        }
        #endregion
    }

}
