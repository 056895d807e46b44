namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Access 数据访问基类: nested TOP paging, since Access has no OFFSET.
    /// </summary>
    public abstract partial class BaseDALAccess<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALAccess() { }

        protected BaseDALAccess(string tableName, string primaryKey) : base(tableName, primaryKey) { }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            if (take == int.MaxValue)
                return string.Format("SELECT {0} FROM {1}{2}", fields, from, orderBy);
            string reversed = orderBy.EndsWith("DESC") ? orderBy.Substring(0, orderBy.Length - 4) + "ASC" : orderBy.Substring(0, orderBy.Length - 3) + "DESC";
            return string.Format("SELECT * FROM (SELECT TOP {4} * FROM (SELECT TOP {3} {0} FROM {1}{2}) pagedRows{5}) pagedPage{2}",
                fields, from, orderBy, skip + take, take, reversed);
        }
    }
}
