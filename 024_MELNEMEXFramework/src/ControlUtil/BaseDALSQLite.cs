namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// SQLite 数据访问基类: LIMIT/OFFSET paging, last_insert_rowid() for the new row's ID.
    /// </summary>
    public abstract partial class BaseDALSQLite<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDALSQLite() { }

        protected BaseDALSQLite(string tableName, string primaryKey) : base(tableName, primaryKey) { }

        protected override string IdentitySql
        {
            get { return "SELECT last_insert_rowid()"; }
        }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            return string.Format("SELECT {0} FROM {1}{2} LIMIT {3} OFFSET {4}", fields, from, orderBy, take == int.MaxValue ? -1 : take, skip);
        }
    }
}
