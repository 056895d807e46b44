namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 达梦(Dm) 数据访问基类: LIMIT/OFFSET paging, SCOPE_IDENTITY() for the new row's ID.
    /// </summary>
    public abstract partial class BaseDALDm<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALDm() { parameterPrefix = ":"; }

        protected BaseDALDm(string tableName, string primaryKey) : base(tableName, primaryKey) { parameterPrefix = ":"; }

        protected override string IdentitySql
        {
            get { return "SELECT SCOPE_IDENTITY()"; }
        }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            return string.Format("SELECT {0} FROM {1}{2} LIMIT {3} OFFSET {4}", fields, from, orderBy, take == int.MaxValue ? int.MaxValue : take, skip);
        }
    }
}
