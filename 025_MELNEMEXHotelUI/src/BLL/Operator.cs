using System.Collections.Generic;
using System.Data;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.BLL
{
    /// <summary>
    /// 操作员：登录校验与功能权限
    /// </summary>
    public class Operator : BaseBLL<UserInfo>
    {
        /// <summary>
        /// 按登录名和密码查找操作员，找不到返回 null
        /// </summary>
        public UserInfo Login(string name, string password)
        {
            DataTable table = HotelDb.GetDataTable("SELECT * FROM [User] WHERE Name=@name AND Password=@password",
                new Dictionary<string, object> { { "@name", name }, { "@password", password ?? "" } });
            return table.Rows.Count > 0 ? baseDal.ToEntity(table.Rows[0]) : null;
        }

        /// <summary>
        /// 操作员拥有的功能编号（"*" 表示全部功能）
        /// </summary>
        public List<string> GetFunctions(int userId)
        {
            List<string> list = new List<string>();
            DataTable table = HotelDb.GetDataTable("SELECT FunctionId FROM UserFunction WHERE UserID=@id",
                new Dictionary<string, object> { { "@id", userId } });
            foreach (DataRow row in table.Rows)
            {
                list.Add(row[0].ToString());
            }
            return list;
        }
    }
}
