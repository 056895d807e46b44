using System.Collections.Generic;
using System.Data.Common;

namespace MELNEMEX.Framework.ControlUtil
{
    public abstract partial class AbstractBaseDAL<T> : IBaseDAL<T> where T : class
    {
        public virtual List<T> Find2(string condition, string orderBy, DbTransaction trans = null)
        {
            return GetList(string.Format("SELECT {0} FROM {1}{2}{3}", selectedFields, tableName, Where(condition), OrderClause(orderBy)), (DbParameter[])null, trans);
        }

        public virtual T FindSingle(string condition, string orderBy, DbTransaction trans = null)
        {
            List<T> list = GetList(PagingSql(selectedFields, tableName + Where(condition), OrderClause(orderBy), 0, 1), (DbParameter[])null, trans);
            return list.Count > 0 ? list[0] : null;
        }

        private string OrderClause(string orderBy)
        {
            return string.IsNullOrEmpty(orderBy) || orderBy.Trim() == "" ? OrderBy(null, isDescending) : " ORDER BY " + orderBy.Trim();
        }
    }
}
