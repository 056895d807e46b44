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
    /// 行政区
    /// </summary>
    public partial class District : BaseBLL<DistrictInfo>
    {
        public District()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }

        public List<DistrictInfo> GetDistrictByCity(int cityId)
        {
            return ((IDistrict)baseDal).GetDistrictByCity(cityId);
        }
    }
}
