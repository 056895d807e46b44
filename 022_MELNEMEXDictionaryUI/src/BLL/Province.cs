using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Reflection;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.Dictionary.BLL
{
    /// <summary>
    /// 省份
    /// </summary>
    public partial class Province : BaseBLL<ProvinceInfo>
    {
        public Province()
        {
            base.Init(this.GetType().FullName, Assembly.GetExecutingAssembly().GetName().Name);
        }
    }
}
