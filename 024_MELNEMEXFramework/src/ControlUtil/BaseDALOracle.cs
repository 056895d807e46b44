namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Oracle 数据访问基类: ROWNUM paging, ':' parameters.
    /// </summary>
    public abstract partial class BaseDALOracle<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALOracle() { parameterPrefix = ":"; }

        protected BaseDALOracle(string tableName, string primaryKey) : base(tableName, primaryKey) { parameterPrefix = ":"; }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            long last = take == int.MaxValue ? long.MaxValue : (long)skip + take;
            return string.Format("SELECT * FROM (SELECT pagedRows.*, ROWNUM RowNumber__ FROM (SELECT {0} FROM {1}{2}) pagedRows WHERE ROWNUM <= {4}) WHERE RowNumber__ > {3}",
                fields, from, orderBy, skip, last);
        }
    }
}
