namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// MySql 数据访问基类: LIMIT paging, LAST_INSERT_ID() for the new row's ID.
    /// </summary>
    public abstract partial class BaseDALMySql<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALMySql() { }

        protected BaseDALMySql(string tableName, string primaryKey) : base(tableName, primaryKey) { }

        protected override string IdentitySql
        {
            get { return "SELECT LAST_INSERT_ID()"; }
        }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            return string.Format("SELECT {0} FROM {1}{2} LIMIT {3},{4}", fields, from, orderBy, skip, take == int.MaxValue ? long.MaxValue : take);
        }
    }
}
