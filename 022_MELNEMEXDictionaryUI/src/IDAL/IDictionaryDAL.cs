using System.Collections.Generic;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.IDAL
{
    // 字典模块数据访问层的接口: the queries beyond the common CRUD.
    public partial interface IDictData : IBaseDAL<DictDataInfo>
    {
        List<DictDataInfo> FindByDictType(string dictTypeName, DbTransaction trans = null);
    }

    public partial interface ICity : IBaseDAL<CityInfo>
    {
        List<CityInfo> GetCitysByProvinceID(int provinceId, DbTransaction trans = null);
    }

    public partial interface IDistrict : IBaseDAL<DistrictInfo>
    {
        List<DistrictInfo> GetDistrictByCity(int cityId, DbTransaction trans = null);
    }
}
