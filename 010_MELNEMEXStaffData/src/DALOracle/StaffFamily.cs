using System.Text;
using MELNEMEX.StaffData.Entity;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.StaffData.IDAL;

namespace MELNEMEX.StaffData.DALOracle
{
    /// <summary>
    /// 员工家庭成员数据访问类。
    /// </summary>
    public class StaffFamily : BaseDALOracle<StaffFamilyInfo>, IStaffFamily
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public StaffFamily() { }
        /// <summary>
        /// Each access returns a fresh StaffFamily, not a cached or shared instance.
        /// </summary>
        public static StaffFamily Instance
        {
            get
            {
                return new StaffFamily();
            }
        }
        #endregion

        #region 抽象方法重载

        /// <summary>
        /// 将 IDataReader 转换成对应的实体对象
        /// </summary>
        /// <param name="dataReader">实体对象对应的 IDataReader</param>
        protected override StaffFamilyInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffFamilyInfo info = new StaffFamilyInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("id");
            info.Staff_ID = reader.GetString("staff_id");
            info.Name = reader.GetString("name");
            info.Relation = reader.GetString("relation");
            info.Sex = reader.GetString("sex");
            // BirthDate is the only field read as a DateTime. Seq is read as Int32, and everything
            // else is read as a string.
            info.BirthDate = reader.GetDateTime("BirthDate");
            info.Political = reader.GetString("political");
            info.ServeUnit = reader.GetString("ServeUnit");
            info.Seq = reader.GetInt32("seq");
            return info;
        }

        /// <summary>
        /// 获取指定实体对象对应的 Hashtable 对象
        /// </summary>
        /// <param name="obj">指定的实体对象</param>
        protected override System.Collections.Hashtable GetHashByEntity(StaffFamilyInfo obj)
        {
            StaffFamilyInfo info = obj;
            System.Collections.Hashtable hash = new System.Collections.Hashtable();
            // Keys are the entity property names, the same column names read above. BirthDate
            // stays a boxed DateTime and Seq a boxed int in the hash, not text. Each key is added
            // once, because Hashtable.Add throws on a duplicate. Null values are allowed.
            hash.Add("ID", info.ID);
            hash.Add("Staff_ID", info.Staff_ID);
            hash.Add("Name", info.Name);
            hash.Add("Relation", info.Relation);
            hash.Add("Sex", info.Sex);
            hash.Add("BirthDate", info.BirthDate);
            hash.Add("Political", info.Political);
            hash.Add("ServeUnit", info.ServeUnit);
            hash.Add("Seq", info.Seq);
            return hash;
        }
        #endregion
    }

}
