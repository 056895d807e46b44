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
    /// 登录IP黑白名单
    /// </summary>
    public partial class BlackIP : BaseDALSQLite<BlackIPInfo>
    {
        public BlackIP()
            : base("T_ACL_BlackIP", "ID")
        {
        }

        protected override BlackIPInfo DataReaderToEntity(IDataReader dataReader)
        {
            BlackIPInfo info = new BlackIPInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.IP = reader.GetString("IP");
            info.Auth = (AuthrizeType)reader.GetInt32("Auth");
            info.Description = reader.GetString("Description");
            info.isopen = reader.GetBoolean("isopen");
            info.Creator = reader.GetString("Creator");
            info.Creator_ID = reader.GetString("Creator_ID");
            info.CreateTime = reader.GetDateTime("CreateTime");
            return info;
        }

        protected override Hashtable GetHashByEntity(BlackIPInfo obj)
        {
            BlackIPInfo info = obj as BlackIPInfo;
            Hashtable hash = new Hashtable();
            hash.Add("IP", info.IP);
            hash.Add("Auth", (int)info.Auth);
            hash.Add("Description", info.Description);
            hash.Add("isopen", info.isopen);
            hash.Add("Creator", info.Creator);
            hash.Add("Creator_ID", info.Creator_ID);
            hash.Add("CreateTime", info.CreateTime);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("IP", "IP地址");
            dict.Add("Auth", "授权类型");
            dict.Add("Description", "说明");
            dict.Add("isopen", "是否启用");
            dict.Add("Creator", "创建人");
            dict.Add("Creator_ID", "创建人ID");
            dict.Add("CreateTime", "创建时间");
            return dict;
        }
    }
}
