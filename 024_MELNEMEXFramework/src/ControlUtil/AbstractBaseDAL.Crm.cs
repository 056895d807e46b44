using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// What the CRM data layers call on their base: the cached column caption table, and queries whose
    /// parameters come as IDbDataParameter.
    /// </summary>
    public abstract partial class AbstractBaseDAL<T>
    {
        /// <summary>Column captions, built by a subclass on its first GetColumnNameAlias call and kept.</summary>
        protected Dictionary<string, string> columnNameAlias;

        protected List<T> GetList(string sql, IDbDataParameter[] paramList, DbTransaction trans)
        {
            return GetList(sql, paramList == null ? null : paramList.Cast<DbParameter>(), trans);
        }

        protected List<T> GetListWithPager(string sql, PagerInfo info, IDbDataParameter[] paramList, DbTransaction trans)
        {
            return GetListWithPager(sql, info, paramList == null ? null : paramList.Cast<DbParameter>().ToArray(), trans);
        }
    }
}
