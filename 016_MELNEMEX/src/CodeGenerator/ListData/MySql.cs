/*
 * Reads MySQL metadata (databases, base tables, views and their columns) into the code generator's
 * info objects, and runs ad-hoc queries against a chosen database. Each listing method first calls
 * GetCodePage, which rewrites the shared ConnectString so it carries a character set, then opens
 * its own connection. Column data comes from two passes: information_schema (or SHOW FULL COLUMNS)
 * supplies names, comments, keys and defaults, and a schema-only SELECT supplies provider types
 * and .NET/Java type names, matched back to the first pass by column name. Comments read from the
 * server pass through FormatTableDescription, which may re-encode them and then cuts them at the
 * last semicolon.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using MySqlConnector;

using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using System.Text.RegularExpressions;
using log4net;
using System.Reflection;
using System.Collections;
using MELNEMEX.Framework.Commons;
using System.Text;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
namespace MELNEMEX.CodeGenerator.ListData
{
    /// <summary>
    /// My SQL  database.
    /// </summary>
    public class MySql : Database
    {
        /// <summary>
        /// One logger shared by every instance, named after the declaring type; it records table
        /// names, re-encoding errors and per-column failures.
        /// </summary>
        private static readonly ILog _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 为连接字符串设置编码，并返回连接字符串。
        /// </summary>
        /// <param name="codePage">编码，为空时使用默认编码。</param>
        /// <returns>返回连接字符串。</returns>
        private string GetCodePage(string codePage)
        {
            // The capture needs the words "character set", a space, a run of word characters and
            // then another space; only a match in that form is rewritten.
            string pattern = "character set (?<name>\\w+) ";

            if (string.IsNullOrEmpty(codePage))
            {
                // The listing methods all pass an empty string, so they always request this
                // default.
                codePage = "gb2312";
            }

            if (this.ConnectString.Contains("character set"))
            {
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                Match m = r.Match(this.ConnectString);

                // Group 0 is the whole match and group 1 is the named capture, so more than one
                // group means the name was captured.
                if (m.Success && m.Groups.Count > 1)
                {
                    string current = m.Groups[1].Value;
                    // String.Replace swaps every occurrence of the captured name anywhere in
                    // ConnectString, not just the one after "character set".
                    this.ConnectString = this.ConnectString.Replace(current, codePage);
                }
            }
            else
            {
                // Example: "Server=h;Database=d" becomes "Server=h;Database=d;character
                // set=gb2312;".
                this.ConnectString = string.Format("{0};character set={1};", this.ConnectString, codePage);
            }

            return this.ConnectString;
        }

        /// <summary>
        /// 为名称加上MySql的标识符引号。
        /// </summary>
        /// <param name="name">名称。</param>
        /// <returns>返回加引号后的名称。</returns>
        private static string QuoteName(string name)
        {
            // Wraps the name in backticks and doubles any backtick inside it, so "a`b" becomes
            // "`a``b`"; null becomes "``".
            return "`" + (name ?? string.Empty).Replace("`", "``") + "`";
        }

        /// <summary>
        /// 得到类型定义结构。
        /// </summary>
        /// <param name="database">库名。</param>
        /// <param name="tableName">表名。</param>
        /// <param name="connection"><see cref="MySqlConnection"/> 实例。</param>
        /// <returns>返回取得的数据集。</returns>
        private DataTable ListColumns(string database, string tableName, MySqlConnection connection)
        {
            DataTable columns = null;
            IDbCommand command = new MySqlCommand();
            // Both parts are quoted because they go straight into the SQL text rather than into
            // parameters.
            string sql = string.Format("select * from {0}.{1}", QuoteName(database), QuoteName(tableName));
            command.CommandText = sql;
            command.Connection = connection;

            // SchemaOnly makes the server return column metadata only; KeyInfo adds key details
            // such as IsUnique, which the callers read.
            using (IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
            {
                columns = reader.GetSchemaTable();
            }

            return columns;
        }

        /// <summary>
        /// 表说明自动截取。
        /// </summary>
        /// <param name="tableDescription"></param>
        /// <returns></returns>
        private string FormatTableDescription(string tableDescription)
        {
            string description = tableDescription;
            int index;

            if (string.IsNullOrEmpty(tableDescription))
            {
                return description;
            }

            try
            {
                // Looks up a connection-string setting by the key given here; null when no segment
                // contains that key.
                string encoding = FormatCleanString(this.ConnectString, "编码");

                if (!string.IsNullOrEmpty(encoding))
                {
                    // Encodes the text with the named encoding and decodes the bytes with
                    // Encoding.Default. An unknown encoding name throws, which the catch logs
                    // before going on with the text as it was.
                    tableDescription = Encoding.Default.GetString(Encoding.GetEncoding(encoding).GetBytes(tableDescription));
                }
            }
            catch (Exception ex)
            {
                _logger.Error("编码切换错误" + ex.Message);
            }

            // Example: "Orders;internal" gives "Orders". When no ';' is found, the method returns
            // the text as it was passed in, so the re-encoded form is only kept when a ';' is
            // present.
            index = tableDescription.LastIndexOf(';');

            if (index >= 0)
            {
                description = tableDescription.Substring(0, index);
            }

            return description;
        }

        /// <summary>
        /// 从连接字符串中取得指定项的值。
        /// </summary>
        /// <param name="connectString">连接字符串。</param>
        /// <param name="key">项名。</param>
        /// <returns>返回项的值，没有找到时返回null。</returns>
        private string FormatCleanString(string connectString, string key)
        {
            string[] descriptions = connectString.Split(new char[] {';'});
            int index;

            foreach (string descrip in descriptions)
            {
                if (descrip.ToLower().IndexOf(key.ToLower()) >= 0)
                {
                    index = descrip.IndexOf("=");
                    return descrip.Substring(index + 1);
                }
            }

            return null;
        }

        #region IDatabaseProvider 成员

        /// <summary>
        /// 取得一自定义或系统数据库的名称集合。
        /// </summary>
        /// <returns>名称集合。</returns>
        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            IDictionary<string, DatabaseInfo> databases = new Dictionary<string, DatabaseInfo>();
            string sql = string.Format("Select DISTINCT(table_schema) AS `database` From information_schema.tables ");

            // Sets the character set on ConnectString before the connection below is built from
            // it.
            GetCodePage("");
            using (MySqlConnection connection = new MySqlConnection(this.ConnectString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);

                using (IDataReader reader = command.ExecuteReader(CommandBehavior.Default))
                {
                    while (reader.Read())
                    {
                        DatabaseInfo database = new DatabaseInfo();
                        database.Name = new NameElement(reader["database"].ToString());

                        string key = database.Name.Name.ToString();
                        if (!databases.ContainsKey(key))
                        {
                            databases.Add(key, database);
                        }
                    }
                }
            }

            return databases;
        }

        /// <summary>
        /// 从系统取得已定义的数据表列表。
        /// </summary>
        /// <returns>返回数据集合。</returns>
        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, TableInfo> tables = new Dictionary<string, TableInfo>();
            // LIKE with no wildcard acts as equality here, so views are left out; ListViews
            // handles them. The schema name is bound as a parameter.
            string sql = "SELECT TABLE_NAME ,TABLE_COMMENT FROM information_schema.tables WHERE TABLE_TYPE LIKE 'BASE TABLE' AND TABLE_SCHEMA=@database ";

            GetCodePage("");
            using (MySqlConnection connection = new MySqlConnection(this.ConnectString))
            {
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@database", database);
                connection.Open();
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string id = reader["TABLE_NAME"].ToString();
                        _logger.Debug("当前读取到的表名是：" + id);
                        TableInfo table = new TableInfo();
                        table.Name = new NameElement(id);

                        string description = reader["TABLE_COMMENT"].ToString();

                        table.Description = FormatTableDescription(description);

                        // A repeated name keeps the first row read and ignores later ones.
                        string key = table.Name.Name.ToString();
                        if (!tables.ContainsKey(key))
                        {
                            tables.Add(key, table);
                        }
                    }
                }

                connection.Close();
            }

            return tables;
        }

        /// <summary>
        /// 从系统取得指定表的字段列表。
        /// </summary>
        /// <param name="database">库名。</param>
        /// <param name="tableName">表名。</param>
        /// <returns>返回字段集合。</returns>
        public override IDictionary<string, ColumnInfo> ListColumns(string database, string tableName)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            if (tableName == null)
            {
                throw new ArgumentNullException("tableName");
            }

            IDictionary<string, ColumnInfo> columns = new Dictionary<string, ColumnInfo>();

            GetCodePage("");
            using (MySqlConnection connection = new MySqlConnection(this.ConnectString))
            {
                // Reused as the out target for each TryParse below; a failed parse leaves the
                // property untouched, not zero.
                int i = 0;
                string sql = "SELECT COLUMN_NAME,COLUMN_COMMENT,COLUMN_KEY,COLUMN_DEFAULT,ORDINAL_POSITION,IS_NULLABLE,CHARACTER_MAXIMUM_LENGTH,NUMERIC_PRECISION,EXTRA,DATA_TYPE,COLUMN_TYPE FROM information_schema.columns WHERE table_name = @tableName AND table_schema = @database";
                MySqlCommand command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@database", database);
                command.Parameters.AddWithValue("@tableName", tableName);

                connection.Open();

                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ColumnInfo column = new ColumnInfo();
                        column.Name = new NameElement(reader["COLUMN_NAME"].ToString());

                        string description = reader["COLUMN_COMMENT"].ToString();
                        column.Description = FormatTableDescription(description);
                        // Only "PRI" marks a primary key; "UNI" and "MUL" give false.
                        column.IsPrimaryKey = reader["COLUMN_KEY"].ToString() == "PRI" ? true : false;
                        // A NULL default reads as DBNull, whose ToString is the empty string, so
                        // "no default" is stored as "".
                        column.DefaultValue = reader["COLUMN_DEFAULT"].ToString();
                        column.Ordinal = Convert.ToInt32(reader["ORDINAL_POSITION"].ToString());
                        column.AllowDBNull = reader["IS_NULLABLE"].ToString() == "YES" ? true : false;

                        string buffer = reader["CHARACTER_MAXIMUM_LENGTH"].ToString();

                        // CHARACTER_MAXIMUM_LENGTH is NULL for non-character types; its empty
                        // string fails to parse and MaxLength keeps its prior value.
                        // NUMERIC_PRECISION below works the same way for non-numeric types.
                        if (int.TryParse(buffer, out i))
                        {
                            column.MaxLength = i;
                        }

                        buffer = reader["NUMERIC_PRECISION"].ToString();

                        if (int.TryParse(buffer, out i))
                        {
                            column.FieldPrecise = i;
                        }

                        column.AutoIncrement = reader["extra"].ToString() == "auto_increment" ? true : false;
                        column.DataType = reader["DATA_TYPE"].ToString();
                        string key = column.Name.Name.ToString();

                        if (!columns.ContainsKey(key))
                        {
                            columns.Add(key, column);
                        }
                    }
                }

                // The first reader is closed by the using block above, and that has to happen
                // before the next command on this connection runs. ChangeDatabase selects the
                // schema, although ListColumns also qualifies the table name.
                connection.ChangeDatabase(database);

                using (DataTable schema = ListColumns(database, tableName, connection))
                {
                    foreach (DataRow row in schema.Rows)
                    {
                        string key = row[SchemaTableColumn.ColumnName].ToString();

                        // Schema rows whose name was not found in the first pass are skipped, so
                        // the first pass decides which columns exist.
                        if (columns.ContainsKey(key))
                        {
                            ColumnInfo column = columns[key];
                            // ProviderType is the connector's numeric type code for the column.
                            column.DataTypeId = Convert.ToInt32(row[SchemaTableColumn.ProviderType].ToString());
                            column.Unique = (bool)row[SchemaTableColumn.IsUnique];
                            column.IsReadOnly = (bool)row[SchemaTableOptionalColumn.IsReadOnly];

                            string dataType = row[SchemaTableColumn.DataType].ToString();
                            // The CLR type name, e.g. "System.Int32", is stored with a simplified
                            // form from GetSimplyNetType. The same full name is also mapped to a
                            // Java type.
                            string netType = GetSimplyNetType(row[SchemaTableColumn.DataType].ToString());
                            column.NetType = new NameElement(dataType, netType);
                            column.JavaType = GetJavaType(dataType);
                        }
                    }
                }
            }

            return columns;
        }

        /// <summary>
        /// 根据字段信息行生成字段定义。
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private ColumnInfo ListColumnsRow(DataRow row)
        {
            int i = 0;
            ColumnInfo column = new ColumnInfo();
            string fieldName = row[SchemaTableColumn.ColumnName].ToString();

            // True when the name has no lower-case letters; this includes names with no letters at
            // all. Such names get a separate display name.
            if (fieldName == fieldName.ToUpper())
            {
                // Lower-cases the name and applies ToCapit, then removes spaces and applies
                // ToCapit again.
                string realFieldName = StringUtil.ToCapit(fieldName.ToLower());
                realFieldName = StringUtil.ToCapit(realFieldName.Replace(" ", ""));

                // These three exact names keep their original text as the display name.
                if (fieldName == "年" || fieldName == "年月" || fieldName == "年月日")
                {
                    realFieldName = fieldName;
                }

                column.Name = new NameElement(fieldName, realFieldName);
            }
            else
            {
                column.Name = new NameElement(row[SchemaTableColumn.ColumnName].ToString());
            }

            DataColumnCollection fields = row.Table.Columns;
            string buffer;

            if (fields.Contains("DATA_TYPE"))
            {
                column.DataType = row["DATA_TYPE"].ToString();
            }

            if (fields.Contains("COLUMN_COMMENT"))
            {
                buffer = row["COLUMN_COMMENT"].ToString();
                column.Description = FormatTableDescription(buffer);
            }

            if (fields.Contains("COLUMN_KEY"))
            {
                column.IsPrimaryKey = row["COLUMN_KEY"].ToString() == "PRI" ? true : false;
            }

            if (fields.Contains("COLUMN_DEFAULT"))
            {
                column.DefaultValue = row["COLUMN_DEFAULT"].ToString();
            }

            if (fields.Contains("ORDINAL_POSITION"))
            {
                column.Ordinal = Convert.ToInt32(row["ORDINAL_POSITION"].ToString());
            }

            if (fields.Contains("IS_NULLABLE"))
            {
                column.AllowDBNull = row["IS_NULLABLE"].ToString() == "YES" ? true : false;
            }

            if (fields.Contains("CHARACTER_MAXIMUM_LENGTH"))
            {
                buffer = row["CHARACTER_MAXIMUM_LENGTH"].ToString();

                if (int.TryParse(buffer, out i))
                {
                    column.MaxLength = i;
                }

                // NUMERIC_PRECISION is only looked at when the row also has
                // CHARACTER_MAXIMUM_LENGTH, because the check sits inside that block.
                if (fields.Contains("NUMERIC_PRECISION"))
                {
                    buffer = row["NUMERIC_PRECISION"].ToString();

                    if (int.TryParse(buffer, out i))
                    {
                        column.FieldPrecise = i;
                    }
                }
            }

            if (fields.Contains("extra"))
            {
                column.AutoIncrement = row["extra"].ToString() == "auto_increment" ? true : false;
            }

            return column;
        }

        /// <summary>
        /// Fills in, or overwrites, the ordinal, nullability, auto-increment, precision, size, type
        /// and read-only data of columns already keyed by name, using the schema table for
        /// database.tableName. The connection must be open with no active reader. Columns not
        /// already in the dictionary are ignored, and the same dictionary instance is returned.
        /// </summary>
        private IDictionary<string, ColumnInfo> ListColumnsComment(IDictionary<string, ColumnInfo> columns, MySqlConnection connection, string database, string tableName)
        {
            // Switches the connection's current database; the connection keeps it afterwards.
            connection.ChangeDatabase(database);

            using (DataTable schema = ListColumns(database, tableName, connection))
            {
                string buffer;
                int i;

                foreach (DataRow row in schema.Rows)
                {
                    string key = row[SchemaTableColumn.ColumnName].ToString();

                    if (columns.ContainsKey(key))
                    {
                        ColumnInfo column = columns[key];
                        // ColumnOrdinal in a reader schema table is zero-based, unlike
                        // information_schema's ORDINAL_POSITION, which starts at 1.
                        buffer = row[SchemaTableColumn.ColumnOrdinal].ToString();

                        if (int.TryParse(buffer, out i))
                        {
                            column.Ordinal = i;
                        }

                        column.AllowDBNull = (bool)row[SchemaTableColumn.AllowDBNull];
                        // IsAutoIncrement is read by its literal column name; it is not among the
                        // SchemaTableColumn constants used here.
                        column.AutoIncrement = (bool)row["IsAutoIncrement"];
                        buffer = row[SchemaTableColumn.NumericPrecision].ToString();

                        if (int.TryParse(buffer, out i))
                        {
                            column.FieldPrecise = i;
                        }

                        buffer = row[SchemaTableColumn.ColumnSize].ToString();

                        if (int.TryParse(buffer, out i))
                        {
                            column.MaxLength = i;
                        }

                        column.DataTypeId = Convert.ToInt32(row[SchemaTableColumn.ProviderType].ToString());
                        // Casts the provider type to the MySqlDbType enum and stores its member
                        // name as the data type text.
                        column.DataType = ((MySqlDbType)row[SchemaTableColumn.ProviderType]).ToString();
                        column.Unique = (bool)row[SchemaTableColumn.IsUnique];
                        column.IsReadOnly = (bool)row[SchemaTableOptionalColumn.IsReadOnly];

                        string dataType = row[SchemaTableColumn.DataType].ToString();
                        string netType = GetSimplyNetType(row[SchemaTableColumn.DataType].ToString());
                        column.NetType = new NameElement(dataType, netType);
                        column.JavaType = GetJavaType(dataType);
                    }
                }
            }

            return columns;
        }
        /// <summary>
        /// 从系统取得已定义的视图列表。
        /// </summary>
        /// <returns>返回视图集合。</returns>
        public override IDictionary<string, ViewInfo> ListViews(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, ViewInfo> views = new Dictionary<string, ViewInfo>();

            GetCodePage("");
            using (MySqlConnection connection = new MySqlConnection(this.ConnectString))
            {
                connection.Open();
                // The aliases NAME and TEXT are the names the reader lookups below rely on.
                string sqlList = "select table_name NAME,table_comment TEXT,TABLE_SCHEMA from information_schema.tables where table_type = 'VIEW' and TABLE_SCHEMA=@database";
                MySqlCommand command = new MySqlCommand(sqlList, connection);
                command.Parameters.AddWithValue("@database", database);

                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ViewInfo view = new ViewInfo();
                        view.Name = new NameElement(reader["NAME"].ToString());
                        view.Text = reader["TEXT"].ToString();
                        view.Table_Schema = reader["TABLE_SCHEMA"].ToString();

                        // A duplicate name makes Dictionary.Add throw ArgumentException; that view
                        // is logged and dropped, and the first one is kept.
                        try
                        {
                            views.Add(view.Name.Name.ToString(), view);
                        }
                        catch (ArgumentException)
                        {
                            _logger.Debug("此表重名：" + view.Name.Name);
                            _logger.Debug("without key:couldn't be add.e,after can't be save.");
                        }
                    }
                }

                DataTable schemaTable = null;
                IDictionary<string, ColumnInfo> columns;

                // Runs after the view reader above is disposed, because each iteration issues new
                // commands on the same connection.
                foreach (string key in views.Keys)
                {
                    columns = new Dictionary<string, ColumnInfo>();

                    try
                    {
                        // The view's own schema from information_schema qualifies the name;
                        // ListColumnsComment later switches to the database argument.
                        string sql = string.Format("select * from {0}.{1} limit 1", QuoteName(views[key].Table_Schema), QuoteName(key));
                        IDbCommand comm = new MySqlCommand(sql, connection);
                        // The reader is disposed in the finally below before ListColumnsComment
                        // runs its own command on this connection, since a connection can have
                        // only one open reader at a time.
                        IDataReader sd = comm.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo);

                        try
                        {
                            schemaTable = sd.GetSchemaTable();
                        }
                        finally
                        {
                            if (sd != null)
                            {
                                sd.Dispose();
                            }
                        }

                        foreach (DataRow row in schemaTable.Rows)
                        {
                            ColumnInfo column = new ColumnInfo();
                            string fieldName = row[SchemaTableColumn.ColumnName].ToString();
                            string realFieldName;

                            if (fieldName == fieldName.ToUpper())
                            {
                                realFieldName = StringUtil.ToCapit(fieldName.ToLower());
                                realFieldName = StringUtil.ToCapit(realFieldName.Replace(" ", ""));

                                if (fieldName == "年" || fieldName == "年月" || fieldName == "年月日")
                                {
                                    realFieldName = fieldName;
                                }

                                column.Name = new NameElement(fieldName, realFieldName);
                            }
                            else
                            {
                                column.Name = new NameElement(row[SchemaTableColumn.ColumnName].ToString());
                            }

                            // Columns repeating a name keep only the first one.
                            if (!columns.ContainsKey(column.Name.Name.ToString()))
                            {
                                columns.Add(column.Name.Name.ToString(), column);
                            }
                        }

                        // Keys are the stored column names, and ListColumnsComment fills type
                        // details onto these same objects.
                        columns = ListColumnsComment(columns, connection, database, key);
                        views[key].ColumnList = columns;
                    }
                    catch (Exception e)
                    {
                        _logger.Error(e);
                        // Any failure for one view is logged and rethrown, so the whole call fails
                        // and returns no partial result.
                        throw;
                    }
                }
            }

            return views;
        }

        /// <summary>
        /// 从系统取得已定义的存储过程列表。暂时不支持。
        /// </summary>
        /// <returns>返回存储过程集合。</returns>
        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, ProcedureInfo> procedures = new Dictionary<string, ProcedureInfo>();
            return procedures;
        }

        /// <summary>
        /// 更新字段描述。
        /// </summary>
        /// <param name="columns">字段列表。</param>
        /// <param name="tableName">表名。</param>
        /// <param name="connection"><see cref="MySqlConnection"/> 实例。</param>
        private void FillDescription(IDictionary<string, ColumnInfo> columns, string tableName, MySqlConnection connection)
        {
            // The table name is escaped with MySqlHelper.EscapeString because it is placed inside
            // quotes in the SQL text.
            string sql = string.Format("EXEC master..SP_COLUMNS @TABLE_NAME='{0}'", MySqlHelper.EscapeString(tableName ?? string.Empty));
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, connection);
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            DataTable table = ds.Tables[0];
            string buffer;

            foreach (ColumnInfo column in columns.Values)
            {
                try
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (column.Name.Name.ToString() == row["Field"].ToString())
                        {
                            buffer = row["Comment"].ToString();
                            if (string.IsNullOrEmpty(buffer) == false)
                            {
                                column.Description = buffer;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.Debug(ex.Message);
                    _logger.Debug(ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// 填充默认值和说明。
        /// 注释格式要求：
        /// NUMBER(15,2)  DEFAULT 0  COMMENT  '商品毛利总额'
        /// </summary>
        /// <param name="columns">列信息。</param>
        /// <param name="tableName">表名。</param>
        /// <param name="connection">连接串。</param>
        private void FillDefaultValueAndDescription(IDictionary<string, ColumnInfo> columns, string tableName, MySqlConnection connection)
        {
            string sql = string.Format("SHOW FULL COLUMNS FROM {0}", QuoteName(tableName));
            MySqlDataAdapter adapter = new MySqlDataAdapter(sql, connection);
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            DataTable table = ds.Tables[0];
            string buffer;

            foreach (ColumnInfo column in columns.Values)
            {
                try
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (column.Name.Name.ToString() == row["Field"].ToString())
                        {
                            buffer = row["Default"].ToString();

                            // An empty default in the row leaves any existing DefaultValue in
                            // place, while the Comment below always overwrites Description after
                            // formatting.
                            if (string.IsNullOrEmpty(buffer) == false)
                            {
                                column.DefaultValue = buffer;
                            }

                            buffer = row["Comment"].ToString();
                            column.Description = FormatTableDescription(buffer);

                            // This only ever sets the flag; a column already marked as primary key
                            // stays marked.
                            if (row["Key"].ToString() == "PRI")
                            {
                                column.IsPrimaryKey = true;
                            }

                            _logger.Debug(string.Format("当前表的列名是：{0},列的默认值是：{1},列的备注是：{2}", column.Name.Name, column.DefaultValue, column.Description));
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.Debug(ex.Message);
                    _logger.Debug(ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// 获取数据集。
        /// </summary>
        /// <param name="database">库名。</param>
        /// <param name="query">查询语句。</param>
        /// <returns>返回数据集。</returns>
        public override DataSet ExecuteDataset(string database, string query)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            if (query == null)
            {
                throw new ArgumentNullException("query");
            }

            DataSet dataSet = new DataSet();
            using (MySqlConnection connection = new MySqlConnection(this.ConnectString))
            {
                connection.Open();
                // Selects the database on the open connection before the query runs, so
                // unqualified table names in the query resolve there.
                connection.ChangeDatabase(database);
                using (MySqlDataAdapter adapter = new MySqlDataAdapter(query, connection))
                    adapter.Fill(dataSet, Guid.NewGuid().ToString());
            }

            return dataSet;
        }

        /// <summary>
        /// 测试数据库连接。
        /// </summary>
        /// <returns>连接成功返回true，否则返回false。</returns>
        public override bool TestConnection()
        {
            bool sign = false;

            IDbConnection connection = new MySqlConnection(this.ConnectString);

            try
            {
                // A newly built connection starts Closed, so Open is always attempted.
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                if (connection.State == ConnectionState.Open)
                {
                    sign = true;
                }
            }
            catch { }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            return sign;
        }

        #endregion
    }
}
