namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// SQL Server 数据访问基类: ROW_NUMBER() paging, SCOPE_IDENTITY() for the new row's ID.
    /// </summary>
    public abstract partial class BaseDALSQL<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALSQL() { }

        protected BaseDALSQL(string tableName, string primaryKey) : base(tableName, primaryKey) { }

        protected override string IdentitySql
        {
            get { return "SELECT SCOPE_IDENTITY()"; }
        }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            long last = take == int.MaxValue ? long.MaxValue : (long)skip + take;
            return string.Format("SELECT * FROM (SELECT {0}, ROW_NUMBER() OVER({1}) AS RowNumber__ FROM {2}) pagedRows WHERE RowNumber__ > {3} AND RowNumber__ <= {4}",
                fields, orderBy, from, skip, last);
        }
    }
}
