/*
 * Extends the base DAL for FollowInfo with a string-list query and a fetch of a single record
 * keyed by hospital number.
 */
using System.Collections.Generic;
using MELNEMEX.ValvaRix.Entity;
using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.ValvaRix.IDAL
{
    public interface IFollow : IBaseDAL<FollowInfo>
    {
        /// <summary>
        /// 获取所有随访人
        /// </summary>
        List<string> GetSFPerson();

        FollowInfo GetTopRecord(string hospitalNo);
    }
}
