using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.IDAL;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.DALSQLite
{
    /// <summary>
    /// 功能（权限控制点）
    /// </summary>
    public partial class Function : BaseDALSQLite<FunctionInfo>, IFunction
    {
        public Function()
            : base("T_ACL_Function", "ID")
        {
        }

        protected override FunctionInfo DataReaderToEntity(IDataReader dataReader)
        {
            FunctionInfo info = new FunctionInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.PID = reader.GetString("PID");
            info.Name = reader.GetString("Name");
            info.ControlID = reader.GetString("ControlID");
            info.SystemType_ID = reader.GetString("SystemType_ID");
            info.SortCode = reader.GetString("SortCode");
            return info;
        }

        protected override Hashtable GetHashByEntity(FunctionInfo obj)
        {
            FunctionInfo info = obj as FunctionInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ID", info.ID);
            hash.Add("PID", info.PID);
            hash.Add("Name", info.Name);
            hash.Add("ControlID", info.ControlID);
            hash.Add("SystemType_ID", info.SystemType_ID);
            hash.Add("SortCode", info.SortCode);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("PID", "上级功能");
            dict.Add("Name", "功能名称");
            dict.Add("ControlID", "控制标识");
            dict.Add("SystemType_ID", "系统编号");
            dict.Add("SortCode", "排序码");
            return dict;
        }

        /// <summary>用户通过其角色在某系统中拥有的功能</summary>
        public List<FunctionInfo> GetFunctionsByUser(int userId, string systemTypeId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT DISTINCT f.* FROM {0} f INNER JOIN T_ACL_Role_Function rf ON rf.Function_ID = f.ID "
                + "INNER JOIN T_ACL_User_Role ur ON ur.Role_ID = rf.Role_ID WHERE ur.User_ID = @userId AND f.SystemType_ID = @systemType ORDER BY f.SortCode", tableName);
            return GetList(sql, Parameters("userId", userId, "systemType", systemTypeId), trans);
        }
    }
}
