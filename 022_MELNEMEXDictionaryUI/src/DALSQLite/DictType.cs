using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.DALSQLite
{
    /// <summary>
    /// 字典类型
    /// </summary>
    public partial class DictType : BaseDALSQLite<DictTypeInfo>
    {
        public DictType()
            : base("TB_DictType", "ID")
        {
        }

        protected override DictTypeInfo DataReaderToEntity(IDataReader dataReader)
        {
            DictTypeInfo info = new DictTypeInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.PID = reader.GetString("PID");
            info.Name = reader.GetString("Name");
            info.Remark = reader.GetString("Remark");
            info.Seq = reader.GetString("Seq");
            info.Editor = reader.GetString("Editor");
            info.LastUpdated = reader.GetDateTime("LastUpdated");
            return info;
        }

        protected override Hashtable GetHashByEntity(DictTypeInfo obj)
        {
            DictTypeInfo info = obj as DictTypeInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ID", info.ID);
            hash.Add("PID", info.PID);
            hash.Add("Name", info.Name);
            hash.Add("Remark", info.Remark);
            hash.Add("Seq", info.Seq);
            hash.Add("Editor", info.Editor);
            hash.Add("LastUpdated", info.LastUpdated);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("PID", "上级类型");
            dict.Add("Name", "类型名称");
            dict.Add("Remark", "备注");
            dict.Add("Seq", "排序");
            dict.Add("Editor", "编辑者");
            dict.Add("LastUpdated", "编辑时间");
            return dict;
        }
    }
}
