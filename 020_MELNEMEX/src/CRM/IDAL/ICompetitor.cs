using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.IDAL
{
    /// <summary>
    /// Competitor 的数据访问接口: the table operations of IBaseDAL and the ones its data layers add.
    /// </summary>
    public interface ICompetitor : IBaseDAL<CompetitorInfo>
    {
    }
}
