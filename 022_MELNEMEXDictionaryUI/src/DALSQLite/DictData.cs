using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.IDAL;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.DALSQLite
{
    /// <summary>
    /// 字典数据
    /// </summary>
    public partial class DictData : BaseDALSQLite<DictDataInfo>, IDictData
    {
        public DictData()
            : base("TB_DictData", "ID")
        {
        }

        protected override DictDataInfo DataReaderToEntity(IDataReader dataReader)
        {
            DictDataInfo info = new DictDataInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString("ID");
            info.DictType_ID = reader.GetString("DictType_ID");
            info.Name = reader.GetString("Name");
            info.Value = reader.GetString("Value");
            info.Remark = reader.GetString("Remark");
            info.Seq = reader.GetString("Seq");
            info.Editor = reader.GetString("Editor");
            info.LastUpdated = reader.GetDateTime("LastUpdated");
            return info;
        }

        protected override Hashtable GetHashByEntity(DictDataInfo obj)
        {
            DictDataInfo info = obj as DictDataInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ID", info.ID);
            hash.Add("DictType_ID", info.DictType_ID);
            hash.Add("Name", info.Name);
            hash.Add("Value", info.Value);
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
            dict.Add("DictType_ID", "字典类型");
            dict.Add("Name", "项目名称");
            dict.Add("Value", "项目值");
            dict.Add("Remark", "备注");
            dict.Add("Seq", "排序");
            dict.Add("Editor", "编辑者");
            dict.Add("LastUpdated", "编辑时间");
            return dict;
        }

        /// <summary>某字典类型（按类型名称）的字典项, by Seq</summary>
        public List<DictDataInfo> FindByDictType(string dictTypeName, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT d.* FROM {0} d INNER JOIN TB_DictType t ON t.ID = d.DictType_ID WHERE t.Name = @typeName ORDER BY d.Seq", tableName);
            return GetList(sql, Parameters("typeName", dictTypeName), trans);
        }
    }
}
