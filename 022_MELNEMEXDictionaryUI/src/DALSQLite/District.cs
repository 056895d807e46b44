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
    /// 行政区
    /// </summary>
    public partial class District : BaseDALSQLite<DistrictInfo>, IDistrict
    {
        public District()
            : base("TB_District", "ID")
        {
        }

        protected override DistrictInfo DataReaderToEntity(IDataReader dataReader)
        {
            DistrictInfo info = new DistrictInfo();
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetInt32("ID");
            info.DistrictName = reader.GetString("DistrictName");
            info.CityID = reader.GetInt32("CityID");
            return info;
        }

        protected override Hashtable GetHashByEntity(DistrictInfo obj)
        {
            DistrictInfo info = obj as DistrictInfo;
            Hashtable hash = new Hashtable();
            hash.Add("DistrictName", info.DistrictName);
            hash.Add("CityID", info.CityID);
            return hash;
        }

        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add("ID", "编号");
            dict.Add("DistrictName", "行政区名称");
            dict.Add("CityID", "所属城市");
            return dict;
        }

        public List<DistrictInfo> GetDistrictByCity(int cityId, DbTransaction trans = null)
        {
            string sql = string.Format("SELECT * FROM {0} WHERE CityID = @cityId ORDER BY ID", tableName);
            return GetList(sql, Parameters("cityId", cityId), trans);
        }
    }
}
