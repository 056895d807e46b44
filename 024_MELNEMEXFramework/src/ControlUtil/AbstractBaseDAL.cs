using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MELNEMEX.Pager.Entity;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// 数据访问层的共同实现: the table's CRUD, search and paging through Enterprise Library's Database, with
    /// values always bound as parameters. The sister bases (BaseDALSQL, BaseDALSQLite, ...) supply what differs
    /// between databases: the parameter prefix, the paging clause and how the new row's ID is read back.
    /// </summary>
    public abstract partial class AbstractBaseDAL<T> : IBaseDAL<T> where T : class
    {
        protected string tableName;
        protected string primaryKey = "ID";
        protected string sortField;
        protected bool isDescending = true;
        protected string selectedFields = " * ";
        protected string parameterPrefix = "@";
        protected string dbConfigName = "";
        protected Dictionary<string, string> dictColumnNameAlias = new Dictionary<string, string>();

        public event OperationLogEventHandler OnOperationLog;

        protected AbstractBaseDAL()
        {
        }

        protected AbstractBaseDAL(string tableName, string primaryKey)
        {
            this.tableName = tableName;
            this.primaryKey = primaryKey;
        }

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public string PrimaryKey
        {
            get { return primaryKey; }
            set { primaryKey = value; }
        }

        /// <summary>The field the lists are sorted on; the primary key when none is set.</summary>
        public string SortField
        {
            get { return string.IsNullOrEmpty(sortField) ? primaryKey : sortField; }
            set { sortField = value; }
        }

        public bool IsDescending
        {
            get { return isDescending; }
            set { isDescending = value; }
        }

        public string DbConfigName
        {
            get { return dbConfigName; }
            set { dbConfigName = value; }
        }

        #region what each database does its own way
        protected abstract string PagingSql(string fields, string where, string orderBy, int skip, int take);

        protected virtual string IdentitySql
        {
            get { return "SELECT @@IDENTITY"; }
        }
        #endregion

        #region mapping, done by each table's subclass
        protected abstract T DataReaderToEntity(IDataReader dataReader);

        protected abstract Hashtable GetHashByEntity(T obj);

        public virtual Dictionary<string, string> GetColumnNameAlias()
        {
            return dictColumnNameAlias;
        }
        #endregion

        /// <summary>The Database of the connection string named by DbConfigName, else the program's default one.</summary>
        public virtual Database CreateDatabase()
        {
            Database db = string.IsNullOrEmpty(dbConfigName) ? DatabaseFactory.CreateDatabase() : DatabaseFactory.CreateDatabase(dbConfigName);
            SQLiteSchema.EnsureCreated(db);
            return db;
        }

        public DbTransaction CreateTransaction()
        {
            DbConnection connection = CreateDatabase().CreateConnection();
            connection.Open();
            return connection.BeginTransaction();
        }

        #region SQL helpers
        protected DbCommand Command(Database db, string sql, IEnumerable<DbParameter> parameters)
        {
            DbCommand command = db.GetSqlStringCommand(sql);
            if (parameters != null)
            {
                foreach (DbParameter parameter in parameters)
                    command.Parameters.Add(parameter);
            }
            return command;
        }

        private string Where(string condition)
        {
            if (string.IsNullOrEmpty(condition) || condition.Trim() == "")
                return "";
            string trimmed = condition.TrimStart();
            return trimmed.StartsWith("where ", StringComparison.OrdinalIgnoreCase) ? " " + trimmed : " WHERE " + condition;
        }

        private string OrderBy(string fieldToSort, bool desc)
        {
            return string.Format(" ORDER BY {0} {1}", string.IsNullOrEmpty(fieldToSort) ? SortField : fieldToSort, desc ? "DESC" : "ASC");
        }

        private void Bind(Database db, DbCommand command, string name, object value)
        {
            db.AddInParameter(command, name, DbTypeOf(value), value ?? DBNull.Value);
        }

        private static DbType DbTypeOf(object value)
        {
            if (value is DateTime) return DbType.DateTime;
            if (value is int) return DbType.Int32;
            if (value is long) return DbType.Int64;
            if (value is decimal) return DbType.Decimal;
            if (value is double || value is float) return DbType.Double;
            if (value is bool) return DbType.Boolean;
            if (value is byte[]) return DbType.Binary;
            if (value is Guid) return DbType.Guid;
            return DbType.String;
        }

        /// <summary>A parameter for SQL of this table's database; name it in the SQL with parameterPrefix.</summary>
        protected DbParameter CreateParameter(string name, object value)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand("");
            Bind(db, command, name, value);
            DbParameter parameter = command.Parameters[0];
            command.Parameters.Clear();
            return parameter;
        }

        /// <summary>Runs SQL with parameters; returns the rows it changed.</summary>
        protected int SqlExecute(string sql, DbParameter[] paramList, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            return db.ExecuteNonQuery(Command(db, sql, paramList), trans);
        }

        protected List<T> GetList(string sql, DbParameter[] paramList = null, DbTransaction trans = null)
        {
            return GetList(sql, (IEnumerable<DbParameter>)paramList, trans);
        }

        protected List<T> GetList(string sql, IEnumerable<DbParameter> paramList, DbTransaction trans)
        {
            Database db = CreateDatabase();
            List<T> list = new List<T>();
            using (IDataReader reader = db.ExecuteReader(Command(db, sql, paramList), trans))
            {
                while (reader.Read())
                    list.Add(DataReaderToEntity(reader));
            }
            return list;
        }

        /// <summary>The rows a page skips and takes: all rows (take = int.MaxValue) when the page size is 0 or less.</summary>
        private static void PageRange(PagerInfo info, out int skip, out int take)
        {
            take = info.PageSize <= 0 ? int.MaxValue : info.PageSize;
            skip = take == int.MaxValue ? 0 : Math.Max(0, info.CurrenetPageIndex - 1) * take;
        }

        protected List<T> GetListWithPager(string sql, PagerInfo info, DbParameter[] paramList = null, DbTransaction trans = null)
        {
            // the given SQL is a whole query: page over it as a sub-query
            string inner = "(" + sql + ") pagedSource";
            info.RecordCount = Convert.ToInt32(CreateDatabaseScalar("SELECT COUNT(*) FROM " + inner, paramList, trans));
            int skip, take;
            PageRange(info, out skip, out take);
            return GetList(PagingSql("*", inner, OrderBy(null, isDescending), skip, take), paramList, trans);
        }

        private object CreateDatabaseScalar(string sql, IEnumerable<DbParameter> paramList, DbTransaction trans)
        {
            Database db = CreateDatabase();
            return db.ExecuteScalar(Command(db, sql, paramList), trans);
        }
        #endregion

        #region write
        public virtual bool Insert(T obj, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            bool done = db.ExecuteNonQuery(InsertCommand(db, obj), trans) > 0;
            WriteLog(obj, "增加", trans);
            return done;
        }

        /// <summary>Inserts the row and returns the ID the database gave it.</summary>
        public virtual int Insert2(T obj, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DbCommand insert = InsertCommand(db, obj);
            int id;
            if (trans != null)
            {
                db.ExecuteNonQuery(insert, trans);
                id = Convert.ToInt32(db.ExecuteScalar(db.GetSqlStringCommand(IdentitySql), trans));
            }
            else
            {
                using (DbConnection connection = db.CreateConnection())
                {
                    connection.Open();
                    insert.Connection = connection;
                    insert.ExecuteNonQuery();
                    DbCommand identity = db.GetSqlStringCommand(IdentitySql);
                    identity.Connection = connection;
                    id = Convert.ToInt32(identity.ExecuteScalar());
                }
            }
            WriteLog(obj, "增加", trans);
            return id;
        }

        private DbCommand InsertCommand(Database db, T obj)
        {
            Hashtable hash = GetHashByEntity(obj);
            List<string> fields = new List<string>();
            List<string> names = new List<string>();
            DbCommand command = db.GetSqlStringCommand("");
            int i = 0;
            foreach (DictionaryEntry entry in hash)
            {
                string name = "p" + i++;
                fields.Add(entry.Key.ToString());
                names.Add(parameterPrefix + name);
                Bind(db, command, name, entry.Value);
            }
            command.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, string.Join(",", fields), string.Join(",", names));
            return command;
        }

        public virtual bool Update(T obj, object primaryKeyValue, DbTransaction trans = null)
        {
            Hashtable hash = GetHashByEntity(obj);
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand("");
            List<string> sets = new List<string>();
            int i = 0;
            foreach (DictionaryEntry entry in hash)
            {
                if (string.Equals(entry.Key.ToString(), primaryKey, StringComparison.OrdinalIgnoreCase))
                    continue;
                string name = "p" + i++;
                sets.Add(entry.Key + "=" + parameterPrefix + name);
                Bind(db, command, name, entry.Value);
            }
            Bind(db, command, "key", primaryKeyValue);
            command.CommandText = string.Format("UPDATE {0} SET {1} WHERE {2}={3}key", tableName, string.Join(",", sets), primaryKey, parameterPrefix);
            bool done = db.ExecuteNonQuery(command, trans) > 0;
            WriteLog(obj, "修改", trans);
            return done;
        }

        public virtual bool InsertUpdate(T obj, object primaryKeyValue, DbTransaction trans = null)
        {
            return IsExistKey(primaryKey, primaryKeyValue, trans) ? Update(obj, primaryKeyValue, trans) : Insert(obj, trans);
        }

        public virtual bool Delete(object key, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(string.Format("DELETE FROM {0} WHERE {1}={2}key", tableName, primaryKey, parameterPrefix));
            Bind(db, command, "key", key);
            bool done = db.ExecuteNonQuery(command, trans) > 0;
            WriteLog(null, "删除", trans, string.Format("{0}={1}", primaryKey, key));
            return done;
        }

        public virtual bool DeleteByCondition(string condition, DbTransaction trans = null)
        {
            bool done = SqlExecute(string.Format("DELETE FROM {0}{1}", tableName, Where(condition)), trans) > 0;
            WriteLog(null, "删除", trans, condition);
            return done;
        }

        private void WriteLog(T obj, string operationType, DbTransaction trans, string note = null)
        {
            // a delete carries no entity: it is made by the user logged in to this program
            if (OnOperationLog != null)
                OnOperationLog(obj is BaseEntity ? ((BaseEntity)(object)obj).CurrentLoginUserId : (MELNEMEX.Framework.Commons.AppSession.LoginSession as MELNEMEX.Framework.BaseUI.LoginUserInfo)?.ID, tableName, operationType, note ?? string.Format("{0}: {1}", operationType, tableName), trans);
        }
        #endregion

        #region read
        public virtual T FindByID(object key, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(string.Format("SELECT {0} FROM {1} WHERE {2}={3}key", selectedFields, tableName, primaryKey, parameterPrefix));
            Bind(db, command, "key", key);
            using (IDataReader reader = db.ExecuteReader(command, trans))
                return reader.Read() ? DataReaderToEntity(reader) : null;
        }

        public virtual T FindSingle(string condition, DbTransaction trans = null)
        {
            List<T> list = GetList(PagingSql(selectedFields, tableName + Where(condition), OrderBy(null, isDescending), 0, 1), (DbParameter[])null, trans);
            return list.Count > 0 ? list[0] : null;
        }

        public virtual List<T> Find(string condition, DbTransaction trans = null)
        {
            return GetList(string.Format("SELECT {0} FROM {1}{2}{3}", selectedFields, tableName, Where(condition), OrderBy(null, isDescending)), (DbParameter[])null, trans);
        }

        public virtual List<T> FindWithPager(string condition, PagerInfo info, DbTransaction trans = null)
        {
            return FindWithPager(condition, info, SortField, isDescending, trans);
        }

        public virtual List<T> FindWithPager(string condition, PagerInfo info, string fieldToSort, bool desc, DbTransaction trans = null)
        {
            info.RecordCount = GetRecordCount(condition, trans);
            int skip, take;
            PageRange(info, out skip, out take);
            return GetList(PagingSql(selectedFields, tableName + Where(condition), OrderBy(fieldToSort, desc), skip, take), (DbParameter[])null, trans);
        }

        public virtual List<T> GetAll(DbTransaction trans = null)
        {
            return Find(null, trans);
        }

        public virtual DataTable GetAllToDataTable(DbTransaction trans = null)
        {
            return FindToDataTable(null, trans);
        }

        public virtual DataTable FindToDataTable(string condition, DbTransaction trans = null)
        {
            return SqlTable(string.Format("SELECT {0} FROM {1}{2}{3}", selectedFields, tableName, Where(condition), OrderBy(null, isDescending)), trans);
        }

        public virtual DataTable FindToDataTable(string condition, PagerInfo info, DbTransaction trans = null)
        {
            info.RecordCount = GetRecordCount(condition, trans);
            int skip, take;
            PageRange(info, out skip, out take);
            return SqlTable(PagingSql(selectedFields, tableName + Where(condition), OrderBy(null, isDescending), skip, take), trans);
        }

        public virtual int GetRecordCount(DbTransaction trans = null)
        {
            return GetRecordCount(null, trans);
        }

        public virtual int GetRecordCount(string condition, DbTransaction trans = null)
        {
            return Convert.ToInt32(CreateDatabaseScalar(string.Format("SELECT COUNT(*) FROM {0}{1}", tableName, Where(condition)), null, trans));
        }

        public virtual bool IsExistKey(string fieldName, object key, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DbCommand command = db.GetSqlStringCommand(string.Format("SELECT COUNT(*) FROM {0} WHERE {1}={2}key", tableName, fieldName, parameterPrefix));
            Bind(db, command, "key", key);
            return Convert.ToInt32(db.ExecuteScalar(command, trans)) > 0;
        }

        public virtual bool IsExistRecord(string condition, DbTransaction trans = null)
        {
            return GetRecordCount(condition, trans) > 0;
        }

        /// <summary>The distinct non-empty values of one field.</summary>
        public virtual List<string> GetFieldList(string fieldName, DbTransaction trans = null)
        {
            List<string> list = new List<string>();
            foreach (DataRow row in SqlTable(string.Format("SELECT DISTINCT {0} FROM {1}", fieldName, tableName), trans).Rows)
            {
                string value = row[0] == DBNull.Value ? "" : row[0].ToString();
                if (value != "")
                    list.Add(value);
            }
            return list;
        }

        /// <summary>One row per column of the table: FIELD_NAME and FIELD_TYPE (the .NET type's full name), as the search dialogs read it.</summary>
        public virtual DataTable GetFieldTypeList()
        {
            DataTable result = new DataTable();
            result.Columns.Add("FIELD_NAME");
            result.Columns.Add("FIELD_TYPE");
            foreach (DataColumn column in SqlTable(string.Format("SELECT {0} FROM {1} WHERE 1=2", selectedFields, tableName)).Columns)
                result.Rows.Add(column.ColumnName, column.DataType.FullName);
            return result;
        }
        #endregion

        #region raw SQL
        public virtual DataTable SqlTable(string sql, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            DataTable table = db.ExecuteDataSet(db.GetSqlStringCommand(sql), trans).Tables[0];
            table.TableName = "tableName";
            return table;
        }

        public virtual int SqlExecute(string sql, DbTransaction trans = null)
        {
            Database db = CreateDatabase();
            return db.ExecuteNonQuery(db.GetSqlStringCommand(sql), trans);
        }

        /// <summary>The values of the query's first column, joined by commas (a single value for a scalar query).</summary>
        public virtual string SqlValueList(string sql, DbTransaction trans = null)
        {
            return string.Join(",", SqlTable(sql, trans).Rows.Cast<DataRow>().Select(r => r[0] == DBNull.Value ? "" : r[0].ToString()));
        }
        #endregion
    }
}
