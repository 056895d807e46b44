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
    /// 省份
    /// </summary>
    public partial class Province : BaseDALSQLite<ProvinceInfo>
    {
        public Province()
            : base("TB_Province", "ID")
        {
        }

        protected override ProvinceInfo DataReaderToEntity(IDataReader dataReader)
        {
            ProvinceInfo info = new ProvinceInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.ProvinceName = reader.GetString("ProvinceName");
            return info;
        }

        protected override Hashtable GetHashByEntity(ProvinceInfo obj)
        {
            ProvinceInfo info = obj as ProvinceInfo;
            Hashtable hash = new Hashtable();
            hash.Add("ProvinceName", info.ProvinceName);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("ProvinceName", "省份名称");
            return dict;
        }
    }
}
