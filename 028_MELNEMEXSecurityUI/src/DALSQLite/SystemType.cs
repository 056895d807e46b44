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
    /// 系统类型（子系统）
    /// </summary>
    public partial class SystemType : BaseDALSQLite<SystemTypeInfo>
    {
        public SystemType()
            : base("T_ACL_SystemType", "OID")
        {
        }

        protected override SystemTypeInfo DataReaderToEntity(IDataReader dataReader)
        {
            SystemTypeInfo info = new SystemTypeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.OID = reader.GetString("OID");
            info.Name = reader.GetString("Name");
            info.CustomID = reader.GetString("CustomID");
            info.Authorize = reader.GetString("Authorize");
            info.Note = reader.GetString("Note");
            return info;
        }

        protected override Hashtable GetHashByEntity(SystemTypeInfo obj)
        {
            SystemTypeInfo info = obj as SystemTypeInfo;
            Hashtable hash = new Hashtable();
            hash.Add("OID", info.OID);
            hash.Add("Name", info.Name);
            hash.Add("CustomID", info.CustomID);
            hash.Add("Authorize", info.Authorize);
            hash.Add("Note", info.Note);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("OID", "系统标识");
            dict.Add("Name", "系统名称");
            dict.Add("CustomID", "客户编码");
            dict.Add("Authorize", "授权编码");
            dict.Add("Note", "备注");
            return dict;
        }
    }
}
