using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// What the CRM data layers call on their base: the cached column caption table, and queries whose
    /// parameters come as IDbDataParameter.
    /// </summary>
    public abstract partial class AbstractBaseDAL<T>
    {
        /// <summary>
        /// The rows whose fields equal the given values, from field/value pairs: FindByFields(trans, "Name", name, ...).
        /// The values are bound as parameters.
        /// </summary>
        /// <summary>The value of one field of the row with the given primary key; null when there is no such row.</summary>
        public virtual object GetFieldValue(object key, string fieldName, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(string.Format("SELECT {0} FROM {1} WHERE {2}={3}key", fieldName, tableName, primaryKey, parameterPrefix));
            db.AddInParameter(command, "key", DbType.String, key ?? System.DBNull.Value);
            object value = db.ExecuteScalar(command, trans);
            return value == System.DBNull.Value ? null : value;
        }

        public virtual List<T> FindByFields(DbTransaction trans, params object[] fieldValuePairs)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand("");
            List<string> conditions = new List<string>();
            for (int i = 0; i + 1 < fieldValuePairs.Length; i += 2)
            {
                string name = "f" + i / 2;
                conditions.Add(string.Format("{0}={1}{2}", fieldValuePairs[i], parameterPrefix, name));
                db.AddInParameter(command, name, DbType.String, fieldValuePairs[i + 1] ?? System.DBNull.Value);
            }
            command.CommandText = string.Format("SELECT {0} FROM {1} WHERE {2} ORDER BY {3} {4}", selectedFields, tableName,
                conditions.Count == 0 ? "1=1" : string.Join(" AND ", conditions), SortField, isDescending ? "DESC" : "ASC");
            List<T> list = new List<T>();
            using (IDataReader reader = db.ExecuteReader(command, trans))
            {
                while (reader.Read())
                    list.Add(DataReaderToEntity(reader));
            }
            return list;
        }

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
