/*
 * Reads schema metadata from a SQLite database file for the code generator, using the Mono SQLite
 * provider. It reports the database name, tables, views with their columns, and per-table columns,
 * and it runs ad hoc queries and connection tests. Each public method opens its own connection
 * from ConnectString and disposes it before returning, so calls carry no connection state between
 * them. Tables and views are listed through the provider's GetSchema collections. Column details
 * come from a schema-only reader over "select * from" the object, and each row is turned into a
 * ColumnInfo. The key-marking helpers take a caller's open connection and fill in key flags and
 * references on ColumnInfo objects that already exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
// SQLite runs here through Mono's provider (Mono.Data.Sqlite, on the system libsqlite3).
using SQLiteConnection = Mono.Data.Sqlite.SqliteConnection;
using SQLiteCommand = Mono.Data.Sqlite.SqliteCommand;
using SQLiteDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.ListData
{
    //===========================================================================
    /// <summary>
    /// SQLite数据库模型类，为数据上下文提供对SQLite数据库的支持。
    /// </summary>
    //===========================================================================

    public class Sqlite : Database
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection so the line needs no type
        /// literal; used for debug output on reference aliases.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region 枚举并返回数据库中的所有数据库列表
        //-----------------------------------------------------------------------
        /// <summary>
        /// 枚举并返回数据库中的所有数据库列表。
        /// </summary>
        /// <returns>数据库列表</returns>
        //-----------------------------------------------------------------------

        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            // The result holds at most one entry, since a SQLite connection addresses a single
            // database file.
            IDictionary<string, DatabaseInfo> dic = new Dictionary<string, DatabaseInfo>();

            string catalog = "";
            // The whole connection string is lowercased before parsing, so the derived catalog
            // name is lowercase too.
            string[] substr = ConnectString.ToLower().Split(';');
            string temp = "Data Source=".ToLower();
            foreach (string s in substr)
            {
                // When several parts contain "data source=", the last one wins because catalog is
                // overwritten on each match.
                if (s.IndexOf(temp) >= 0)
                {
                    // The name is cut between the last path separator and the last dot. For "data
                    // source=/tmp/test.sqlite", start points at the final '/', end at the '.', and
                    // the substring is "test".
                    int start = s.LastIndexOfAny("\\/".ToCharArray());
                    int end = s.LastIndexOf(".");
                    // With no dot after the last separator, the end moves to the string's end so
                    // the substring still runs to the last character.
                    if (end <= start)
                    {
                        end = s.Length;
                    }
                    catalog = s.Substring(start + 1, end - start - 1);
                }
            }

            // Falls back to a fixed name when no data source part was found or the cut left
            // nothing.
            if (catalog == "")
            {
                catalog = "SQLite";
            }
            DatabaseInfo dbinfo = new DatabaseInfo();
            dbinfo.Name = new NameElement(catalog);
            string dbname = dbinfo.Name.Name.ToString();
            if (!dic.ContainsKey(dbname))
            {
                dic.Add(dbname, dbinfo);
            }
            return dic;
        }
        #endregion

        #region 枚举并返回指定数据库中的所有表列表
        //-----------------------------------------------------------------------
        /// <summary>
        /// 枚举并返回指定数据库中的所有表列表。
        /// </summary>
        /// <param name="database">数据库名称</param>
        /// <returns>表列表</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        //-----------------------------------------------------------------------
        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            // The database name is only null-checked here; the tables always come from the file
            // named in ConnectString.
            if (database == null)
            {
                throw new System.ArgumentNullException("database");
            }

            IDictionary<string, TableInfo> result = new System.Collections.Generic.Dictionary<string, TableInfo>();
            using (SQLiteConnection connection = new SQLiteConnection(ConnectString))
            {
                connection.Open();
                // The "Tables" schema collection has one row per table, with its name in
                // TABLE_NAME.
                System.Data.DataTable table = connection.GetSchema("Tables");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    var tName = table.Rows[i]["TABLE_NAME"].ToString();
                    TableInfo info = new TableInfo();
                    info.Name = new NameElement(tName);
                    string key = info.Name.Name.ToString();
                    // On a repeated table name the first entry is kept and later ones are skipped
                    // rather than throwing.
                    if (!result.ContainsKey(key))
                    {
                        result.Add(key, info);
                    }
                }
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Wraps a name in double quotes and doubles any quote inside it, so my"tab becomes
        /// "my""tab" and can be placed in SQL text as one identifier.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Runs a reader for the whole table with SchemaOnly so no rows are fetched, and with
        /// KeyInfo so the schema table carries the key, unique and auto-increment columns that
        /// ListColumns reads.
        /// </summary>
        private DataTable GetSchemaTable(string tableName, SQLiteConnection connection)
        {
            IDbCommand command = new SQLiteCommand();
            DataTable schema;
            command.CommandText = string.Format("select * from {0}", QuoteIdentifier(tableName));
            command.Connection = connection;
            using (IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
            {
                schema = reader.GetSchemaTable();
            }
            return schema;
        }

        #region 枚举并返回指定表的所有列列表
        //-----------------------------------------------------------------------
        /// <summary>
        /// 枚举并返回指定表的所有列列表。
        /// </summary>
        /// <param name="database">数据库名称</param>
        /// <param name="tableName">表名称</param>
        /// <returns>列列表</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        //-----------------------------------------------------------------------
        public override IDictionary<string, ColumnInfo> ListColumns(string database, string tableName)
        {
            // Both names must be non-null; only tableName affects the query, and database is
            // checked but not used after that.
            if (database == null)
            {
                throw new System.ArgumentNullException("database");
            }

            if (tableName == null)
            {
                throw new System.ArgumentNullException("tableName");
            }

            IDictionary<string, ColumnInfo> result = new System.Collections.Generic.Dictionary<string, ColumnInfo>();

            using (SQLiteConnection connection = new SQLiteConnection(ConnectString))
            {
                connection.Open();
                DataTable schema = GetSchemaTable(tableName, connection);
                // Each schema row describes one result column; the column names read below
                // (ColumnName, ColumnOrdinal, ProviderType, IsKey and others) are the standard
                // ADO.NET schema table fields.
                foreach (System.Data.DataRow row in schema.Rows)
                {
                    ColumnInfo info = new ColumnInfo();
                    info.Name = new NameElement(row["ColumnName"].ToString());
                    // Numeric fields go through ToString and Convert.ToInt32, so any boxed integer
                    // type the provider returns is accepted.
                    info.Ordinal = System.Convert.ToInt32(row["ColumnOrdinal"].ToString());
                    info.AllowDBNull = (bool)row["AllowDBNull"];
                    info.MaxLength = System.Convert.ToInt32(row["ColumnSize"].ToString());
                    info.DataTypeId = System.Convert.ToInt32(row["ProviderType"].ToString());
                    info.DataType = row["DataType"].ToString().Trim();
                    info.AutoIncrement = (bool)(row["IsAutoIncrement"]);
                    info.IsPrimaryKey = (bool)row["IsKey"];
                    info.Unique = (bool)row["IsUnique"];
                    info.IsReadOnly = (bool)row["IsReadOnly"];
                    var dataType = row["DataType"].ToString();
                    // NetType pairs the raw DataType string with the simplified .NET type name
                    // from the base class helper, and JavaType is mapped from the same string.
                    var type = GetSimplyNetType(row["DataType"].ToString());
                    info.NetType = new NameElement(dataType, type);
                    info.JavaType = GetJavaType(dataType);

                    string key = info.Name.Name.ToString();
                    // Duplicate column names keep the first occurrence, as in ListTables.
                    if (!result.ContainsKey(key))
                    {
                        result.Add(key, info);
                    }
                }
                connection.Close();
            }

            return result;
        }
        #endregion

        #region 枚举并返回指定数据库中的所有存储过程列表
        /// <summary>
        /// 枚举并返回指定数据库中的所有存储过程列表。
        /// </summary>
        /// <param name="database">数据库名称</param>
        /// <returns>存储过程列表</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            // After the null check an empty dictionary is always returned, as SQLite has no stored
            // procedures.
            if (database == null)
            {
                throw new System.ArgumentNullException("database");
            }

            IDictionary<string, ProcedureInfo> result = new System.Collections.Generic.Dictionary<string, ProcedureInfo>();
            return result;
        }
        #endregion

        #region 枚举并返回指定数据库中的所有视图列表
        /// <summary>
        /// 枚举并返回指定数据库中的所有视图列表。
        /// </summary>
        /// <param name="database">数据库名称</param>
        /// <returns>视图列表</returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        public override IDictionary<string, ViewInfo> ListViews(string database)
        {

            if (database == null)
            {
                throw new System.ArgumentNullException("database");
            }

            IDictionary<string, ViewInfo> result = new System.Collections.Generic.Dictionary<string, ViewInfo>();

            #region 修改
            using (SQLiteConnection connection = new SQLiteConnection(ConnectString))
            {
                connection.Open();
                // The "Views" schema collection gives each view's name in TABLE_NAME and its SQL
                // in VIEW_DEFINITION.
                System.Data.DataTable table = connection.GetSchema("Views");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    //列有很多，但是只有两个有用，name和text
                    var vName = table.Rows[i]["TABLE_NAME"].ToString();
                    ViewInfo info = new ViewInfo();
                    info.Name = new NameElement(vName);
                    info.Text = table.Rows[i]["VIEW_DEFINITION"].ToString();

                    // This uses Add, not a ContainsKey check, so a repeated view name throws
                    // ArgumentException from Dictionary.
                    result.Add(info.Name.Name.ToString(), info);
                }

                //通过select语句可以拿到列。
                //为了在界面上能够有view表，result里需要有列
                DataTable columnTable = null;
                // Column details are loaded in a second pass, after all views are collected, on
                // the same open connection.
                foreach (var item in result.Keys)
                {
                    var tempInfoList = new Dictionary<string, ColumnInfo>();
                    // A failure for one view is logged and skipped; that view stays in the result
                    // with ColumnList left unassigned, and the loop moves on to the next view.
                    try
                    {
                        var sql = string.Format("select * from {0} ", QuoteIdentifier(item));
                        SQLiteCommand selectCmd = new SQLiteCommand(sql, connection);
                        // Same schema-only, key-info read as GetSchemaTable, but done inline on
                        // the view name.
                        using (IDataReader rd = selectCmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                        {
                            columnTable = rd.GetSchemaTable();
                        }
                        foreach (System.Data.DataRow row in columnTable.Rows)
                        {
                            // getColumnInfo fills the same fields that ListColumns sets inline, so
                            // table and view columns come out alike.
                            var columnInfo = getColumnInfo(row);
 
                            if (!tempInfoList.ContainsKey(columnInfo.Name.Name.ToString()))
                            {
                                tempInfoList.Add(columnInfo.Name.Name.ToString(), columnInfo);
                            }
                        }
                        result[item].ColumnList = tempInfoList;

                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                    }


                }
                #endregion
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Builds one ColumnInfo from a row of a reader's schema table, reading the standard
        /// ADO.NET schema columns; ListViews uses it.
        /// </summary>
        private ColumnInfo getColumnInfo(System.Data.DataRow row)
        {
            var info = new ColumnInfo();
            var dataType = row["DataType"].ToString();
            info.JavaType = GetJavaType(dataType);

            // Integer fields are parsed from their string form, as in ListColumns.
            info.Ordinal = Convert.ToInt32(row["ColumnOrdinal"].ToString());
            info.MaxLength = Convert.ToInt32(row["ColumnSize"].ToString());
            info.DataTypeId = Convert.ToInt32(row["ProviderType"].ToString());
            info.DataType = row["DataType"].ToString().Trim();
            info.Name = new NameElement(row["ColumnName"].ToString());
            // The flag fields are unboxed straight to bool, so these schema columns must hold
            // boolean values.
            info.AllowDBNull = (bool)(row["AllowDBNull"]);

            info.AutoIncrement = (bool)(row["IsAutoIncrement"]);
            info.IsPrimaryKey = (bool)(row["IsKey"]);
            info.Unique = (bool)(row["IsUnique"]);
            info.IsReadOnly = (bool)(row["IsReadOnly"]);

            var type = GetSimplyNetType(row["DataType"].ToString());


            info.NetType = new NameElement(dataType, type);
            return info;
        }


        #region 确定列列表中那些列是主键
        //-----------------------------------------------------------------------
        /// <summary>
        /// 确定列列表中那些列是主键。
        /// </summary>
        /// <param name="columns">列列表</param>
        /// <param name="tableName">列所在表名称</param>
        /// <param name="connection">SQLite 连接对象</param>
        //-----------------------------------------------------------------------
        private void MarkPrimaryKeys(IDictionary<string, ColumnInfo> columns, string tableName, SQLiteConnection connection)
        {
            // For each column the "Indexes" schema is loaded again and all its rows are sorted by
            // COLUMN_NAME with an empty filter.
            foreach (System.Collections.Generic.KeyValuePair<string, ColumnInfo> column in columns)
            {
                DataTable table = connection.GetSchema("Indexes");

                DataRow[] rows = table.Select("", "COLUMN_NAME");

                foreach (System.Data.DataRow row in rows)
                {
                    // A column is flagged as primary key when its name equals the row's
                    // TABLE_NAME, and its PKBeReferences is then filled for the whole column set.
                    if (column.Value.Name.Name.ToString() == row["TABLE_NAME"].ToString())
                    {
                        column.Value.IsPrimaryKey = true;
                        column.Value.PKBeReferences = GetPrimaryKeyReferences(columns, tableName, connection);
                    }
                }
            }
        }
        #endregion

        #region 找出一个表的主键被哪些表引用
        //-----------------------------------------------------------------------
        /// <summary>
        /// 找出一个表的主键被哪些表引用。
        /// </summary>
        /// <param name="columns">列列表</param>
        /// <param name="tableName">表名</param>
        /// <param name="connection">SQLite 连接对象</param>
        /// <returns>主键引用列表</returns>
        //-----------------------------------------------------------------------
        private IList<KeyInfo> GetPrimaryKeyReferences(IDictionary<string, ColumnInfo> columns, string tableName, SQLiteConnection connection)
        {
            IList<KeyInfo> result = new List<KeyInfo>();

            // The loop body does not use the loop variable, so every column repeats the same
            // lookup. With 3 columns and 2 matching rows the list gets 6 entries.
            foreach (System.Collections.Generic.KeyValuePair<string, ColumnInfo> column in columns)
            {
                DataTable table = connection.GetSchema("Foreign Keys");

                // The filter is a DataTable.Select expression; single quotes in the name are
                // doubled so a name like o'k stays inside the literal, and a null name becomes an
                // empty string.
                DataRow[] rows = table.Select(string.Format(
                    "COLUMN_NAME = '{0}'", (tableName ?? "").Replace("'", "''")), "COLUMN_NAME");

                foreach (System.Data.DataRow row in rows)
                {
                    string refTableName = row["TABLE_NAME"].ToString();
                    string columnName = row["COLUMN_NAME"].ToString();

                    KeyInfo key = new KeyInfo();
                    key.TableName = new NameElement(refTableName);
                    key.ColumnName = new NameElement(columnName);
                    // When NoSuffixOfTableName is set, the table's alias is refTableName passed
                    // through RemovePrefix with that value; otherwise no alias is set.
                    if (NoSuffixOfTableName != null)
                    {
                        var aliasName = refTableName.RemovePrefix(NoSuffixOfTableName);
                        log.Debug("引用名" + aliasName);
                        key.TableName.Alias = new CString(aliasName);
                    }

                    result.Add(key);
                }
            }

            return result;
        }
        #endregion

        #region 找出一个表的哪些外键被引用
        //-----------------------------------------------------------------------
        /// <summary>
        /// 找出一个表的哪些外键被引用。
        /// </summary>
        /// <param name="columns">列列表</param>
        /// <param name="tableName">表名</param>
        /// <param name="connection">SQLite 连接对象</param>
        //-----------------------------------------------------------------------
        private void MarkForeignKeys(IDictionary<string, ColumnInfo> columns, string tableName, SQLiteConnection connection)
        {
            // Loads the "Foreign Keys" schema once per column and filters it the same way as
            // GetPrimaryKeyReferences.
            foreach (System.Collections.Generic.KeyValuePair<string, ColumnInfo> column in columns)
            {
                DataTable table = connection.GetSchema("Foreign Keys");

                DataRow[] rows = table.Select(string.Format(
                    "COLUMN_NAME = '{0}'", (tableName ?? "").Replace("'", "''")), "COLUMN_NAME");

                foreach (System.Data.DataRow row in rows)
                {
                    // Only rows whose COLUMN_NAME matches this column mark it; if several rows
                    // match, the last one's reference is kept in FKReference.
                    if (column.Value.Name.Name.ToString() == row["COLUMN_NAME"].ToString())
                    {
                        column.Value.IsForeignKey = true;
                        // REFERENCES_TABLE_NAME and REFERENCES_COLUMN_NAME name the target of the
                        // key, which becomes the column's FKReference.
                        string refTableName = row["REFERENCES_TABLE_NAME"].ToString();
                        var refColumnName = row["REFERENCES_COLUMN_NAME"].ToString();

                        KeyInfo key = new KeyInfo();
                        key.TableName = new NameElement(refTableName);
                        key.ColumnName = new NameElement(refColumnName);

                        // The alias rule is the same as in GetPrimaryKeyReferences: RemovePrefix
                        // applied to the referenced table name when NoSuffixOfTableName is set.
                        if (NoSuffixOfTableName != null)
                        {
                            var refTableAlias = refTableName.RemovePrefix(NoSuffixOfTableName);
                            log.Debug("引用名" + refTableAlias);
                            key.TableName.Alias = new CString(refTableAlias);
                        }

                        column.Value.FKReference = key;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs any query text as given and returns its rows in a new DataSet; database is only
        /// null-checked.
        /// </summary>
        public override System.Data.DataSet ExecuteDataset(string database, string query)
        {
            if (database == null)
            {
                throw new System.ArgumentNullException("database");
            }

            if (query == null)
            {
                throw new System.ArgumentNullException("query");
            }

            DataSet dataSet = new DataSet();

            using (SQLiteConnection connection = new SQLiteConnection(ConnectString))
            {
                connection.Open();

                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, connection))
                {
                    // The filled table gets a new GUID as its name, so callers must reach it by
                    // index (Tables[0]) rather than by a known name.
                    adapter.Fill(dataSet, Guid.NewGuid().ToString());
                }
            }

            return dataSet;
        }

        /// <summary>
        /// Reports whether a connection from ConnectString can be opened.
        /// </summary>
        public override bool TestConnection()
        {
            bool result = false;
            IDbConnection conn = new SQLiteConnection(this.ConnectString);
            // Any exception from opening is swallowed and leaves the result false.
            try
            {
                // A newly built connection starts out Closed, so Open is tried; the result is true
                // only if the state is Open afterwards.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                if (conn.State == ConnectionState.Open)
                {
                    result = true;
                }
            }
            catch
            {
            }
            finally
            {
                // Close runs in both the success and failure paths.
                conn.Close();
            }
            return result;
        }
    }
}
