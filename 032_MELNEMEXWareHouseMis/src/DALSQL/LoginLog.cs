using System.Collections;
using System.Data;
using MELNEMEX.WareHouseMis.Entity;
using MELNEMEX.WareHouseMis.IDAL;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.WareHouseMis.DALSQL
{
    /// <summary>
    /// <b>功能：</b>登录日志 ILoginLog 接口实现。
    /// </summary>
    public class LoginLog : BaseDAL<LoginLogInfo>, ILoginLog
    {
        /// <summary>
        /// 单实例 LoginLog
        /// </summary>
        public static LoginLog Instance
        {
            // Despite the "single instance" summary, each read builds a new LoginLog, so callers
            // never share state between uses.
            get { return new LoginLog(); }
        }

        /// <summary>
        /// 构造器
        /// </summary>
        public LoginLog()
            : base("TB_LoginLog", "ID")
        {
            // Makes the base class list rows in descending order of the "ID" key, so the newest
            // logins come first.
            this.IsDescending = true;
        }

        /// <summary>
        /// 把 DataReader 数据转换成实体对象
        /// </summary>
        /// <param name="dataReader">数据对象 DataReader</param>
        protected override LoginLogInfo DataReaderToEntity(IDataReader dataReader)
        {
            LoginLogInfo model = new LoginLogInfo();
            SmartDataReader sdr = new SmartDataReader(dataReader);

            model.ID = sdr.GetInt32("ID");
            model.User_ID = sdr.GetString("User_ID");
            model.LoginName = sdr.GetString("LoginName");
            model.RealName = sdr.GetString("RealName");
            model.Note = sdr.GetString("Note");
            // Column names must match TB_LoginLog exactly, since SmartDataReader reads each field
            // by name.
            model.LastUpdated = sdr.GetDateTime("LastUpdated");
            return model;
        }

        /// <summary>
        /// 获取数据存储容器通过实体
        /// </summary>
        /// <returns></returns>
        protected override Hashtable GetHashByEntity(LoginLogInfo obj)
        {
            LoginLogInfo model = obj;

            Hashtable hash = new Hashtable();
            hash.Add("ID", model.ID);
            hash.Add("User_ID", model.User_ID);
            hash.Add("LoginName", model.LoginName);
            hash.Add("RealName", model.RealName);
            hash.Add("Note", model.Note);
            // "ID" is in the hash, so a synced row keeps the ID it came with (updates skip the
            // key); keys must match column names.
            hash.Add("LastUpdated", model.LastUpdated);
            return hash;
        }
    }
}
