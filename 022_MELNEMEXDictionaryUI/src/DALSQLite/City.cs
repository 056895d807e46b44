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
    /// 城市
    /// </summary>
    public partial class City : BaseDALSQLite<CityInfo>, ICity
    {
        public City()
            : base("TB_City", "ID")
        {
        }

        protected override CityInfo DataReaderToEntity(IDataReader dataReader)
        {
            CityInfo info = new CityInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.CityName = reader.GetString("CityName");
            info.ZipCode = reader.GetString("ZipCode");
            info.ProvinceID = reader.GetInt32("ProvinceID");
            return info;
        }

        protected override Hashtable GetHashByEntity(CityInfo obj)
        {
            CityInfo info = obj as CityInfo;
            Hashtable hash = new Hashtable();
            hash.Add("CityName", info.CityName);
            hash.Add("ZipCode", info.ZipCode);
            hash.Add("ProvinceID", info.ProvinceID);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("CityName", "城市名称");
            dict.Add("ZipCode", "邮政编码");
            dict.Add("ProvinceID", "所属省份");
            return dict;
        }

        public List<CityInfo> GetCitysByProvinceID(int provinceId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE ProvinceID = @provinceId ORDER BY ID", tableName);
            return GetList(sql, Parameters("provinceId", provinceId), trans);
        }
    }
}
