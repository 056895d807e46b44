using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.IDAL;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.BLL
{
    /// <summary>
    /// 城市
    /// </summary>
    public partial class City : BaseBLL<CityInfo>
    {
        public City()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public List<CityInfo> GetCitysByProvinceID(int provinceId)
        {
            return ((ICity)baseDal).GetCitysByProvinceID(provinceId);
        }
    }
}
