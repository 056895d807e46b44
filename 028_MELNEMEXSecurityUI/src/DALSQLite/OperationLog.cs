using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Security.DALSQLite
{
    /// <summary>
    /// 用户操作日志
    /// </summary>
    public partial class OperationLog : BaseDALSQLite<OperationLogInfo>
    {
        public OperationLog()
            : base("T_ACL_OperationLog", "ID")
        {
        }

        protected override OperationLogInfo DataReaderToEntity(IDataReader dataReader)
        {
            OperationLogInfo info = new OperationLogInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.User_ID = reader.GetString("User_ID");
            info.LoginName = reader.GetString("LoginName");
            info.FullName = reader.GetString("FullName");
            info.Company_ID = reader.GetString("Company_ID");
            info.CompanyName = reader.GetString("CompanyName");
            info.TableName = reader.GetString("TableName");
            info.OperationType = reader.GetString("OperationType");
            info.Note = reader.GetString("Note");
            info.IPAddress = reader.GetString("IPAddress");
            info.MacAddress = reader.GetString("MacAddress");
            info.Level = reader.GetString("Level");
            info.CreateTime = reader.GetDateTime("CreateTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(OperationLogInfo obj)
        {
            OperationLogInfo info = obj as OperationLogInfo;
            Hashtable hash = new Hashtable();
            hash.Add("User_ID", info.User_ID);
            hash.Add("LoginName", info.LoginName);
            hash.Add("FullName", info.FullName);
            hash.Add("Company_ID", info.Company_ID);
            hash.Add("CompanyName", info.CompanyName);
            hash.Add("TableName", info.TableName);
            hash.Add("OperationType", info.OperationType);
            hash.Add("Note", info.Note);
            hash.Add("IPAddress", info.IPAddress);
            hash.Add("MacAddress", info.MacAddress);
            hash.Add("Level", info.Level);
            hash.Add("CreateTime", info.CreateTime);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("User_ID", "登录用户ID");
            dict.Add("LoginName", "登录名");
            dict.Add("FullName", "真实名称");
            dict.Add("Company_ID", "所属公司ID");
            dict.Add("CompanyName", "所属公司名称");
            dict.Add("TableName", "操作表名称");
            dict.Add("OperationType", "操作类型");
            dict.Add("Note", "日志描述");
            dict.Add("IPAddress", "IP地址");
            dict.Add("MacAddress", "Mac地址");
            dict.Add("Level", "级别");
            dict.Add("CreateTime", "创建时间");
            return dict;
        }
    }
}
