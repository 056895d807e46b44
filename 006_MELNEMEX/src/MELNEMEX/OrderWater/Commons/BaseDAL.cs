using MELNEMEX.Framework.ControlUtil;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 数据访问基类 of the older edition: the framework's data layer, paging in the syntax of whichever
    /// database the program's connection string names.
    /// </summary>
    public abstract class BaseDAL<T> : AbstractBaseDAL<T> where T : class
    {
        protected BaseDAL(string tableName, string primaryKey) : base(tableName, primaryKey)
        {
        }

        private string Provider
        {
            get { return CreateDatabase().DbProviderFactory.GetType().FullName.ToLowerInvariant(); }
        }

        protected override string IdentitySql
        {
            get
            {
                string provider = Provider;
                if (provider.Contains("sqlite")) return "SELECT last_insert_rowid()";
                if (provider.Contains("mysql")) return "SELECT LAST_INSERT_ID()";
                return "SELECT @@IDENTITY";
            }
        }

        protected override string PagingSql(string fields, string from, string orderBy, int skip, int take)
        {
            string provider = Provider;
            if (provider.Contains("sqlite") || provider.Contains("mysql"))
                return string.Format("SELECT {0} FROM {1}{2} LIMIT {3} OFFSET {4}", fields, from, orderBy, take == int.MaxValue ? -1 : take, skip);
            long last = take == int.MaxValue ? long.MaxValue : (long)skip + take;
            return string.Format("SELECT * FROM (SELECT {0}, ROW_NUMBER() OVER({1}) AS RowNumber__ FROM {2}) pagedRows WHERE RowNumber__ > {3} AND RowNumber__ <= {4}",
                fields, orderBy, from, skip, last);
        }
    }

    /// <summary>The older edition's name for the framework's data reader.</summary>
    public class SmartDataReader : MELNEMEX.Framework.Commons.SmartDataReader
    {
        public SmartDataReader(System.Data.IDataReader reader) : base(reader)
        {
        }
    }
}
