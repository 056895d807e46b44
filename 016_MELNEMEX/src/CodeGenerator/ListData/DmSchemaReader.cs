/*
 * Reads schema metadata from a Dm database through the Dm ADO.NET provider and turns it into
 * dictionaries of schema, table, column, view and procedure models for the code generator. Each
 * public List method opens its own connection from ConnectString, runs catalog queries, and keys
 * its results by raw object name, keeping the first entry when a name repeats. Columns are built
 * in layers: a schema-only query yields one ColumnInfo per column through CreateColumnInfo.
 * Description, type and key passes then change those same objects on a shared open connection, so
 * they must run after the dictionary is filled. Views reuse the same column builder and type pass,
 * and many per-row failures are logged and skipped rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;
using Dm;
using log4net;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.ListData
{
    /// <summary>
    /// Overrides the Database members with Dm-specific catalog queries, relying on the inherited
    /// ConnectString and NoSuffixOfTableName.
    /// </summary>
    public class DmSchemaReader : Database
    {
        /// <summary>
        /// Created once in the static constructor and used for debug traces and for errors inside
        /// the column fill passes; other errors go through LogTextHelper.
        /// </summary>
        private static readonly ILog Logger;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            // Keyed by schema name; each schema is reported as a DatabaseInfo, so "database"
            // elsewhere in this class means a schema name.
            IDictionary<string, DatabaseInfo> dictionary = new Dictionary<string, DatabaseInfo>();

            string text = string.Format("SELECT sch.name AS \"DatabaseName\" FROM sys.schemas sch");

            using (DmConnection dmConnection = new DmConnection(ConnectString))
            {
                dmConnection.Open();
                DmCommand dmCommand = new DmCommand(text, dmConnection);
                IDataReader dataReader = dmCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    DatabaseInfo databaseInfo = new DatabaseInfo();
                    databaseInfo.Name = new NameElement(dataReader["DatabaseName"].ToString());
                    string schemaName = databaseInfo.Name.Name.ToString();

                    // A repeated schema name keeps the first DatabaseInfo, so Dictionary.Add never
                    // throws here.
                    if (!dictionary.ContainsKey(schemaName))
                    {
                        dictionary.Add(schemaName, databaseInfo);
                    }
                }

                // Closes the reader before the using block disposes the connection.
                dataReader.Close();
            }

            return dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            // The schema name is interpolated into every query below, so null is rejected before
            // any connection is opened.
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, TableInfo> dictionary = new Dictionary<string, TableInfo>();

            // The join with extended_properties keeps only user tables ('U') that carry a
            // table-level MS_Description (minor_id 0), so a table without that description is not
            // listed; the schema name is quote-escaped first.
            string text = string.Format(
                "SELECT sobj.name AS tablename ,schemas.name AS tabledbname ,prop.value AS tableDescription FROM sys.extended_properties prop, sysobjects sobj inner join sys.schemas schemas on sobj.schema_id=schemas.schema_id WHERE sobj.id = prop.major_id AND prop.minor_id = 0 AND sobj.type = 'U' AND prop.name = 'MS_Description' AND schemas.name = '{0}'",
                EscapeSqlValue(database));

            using (DmConnection dmConnection = new DmConnection(ConnectString))
            {
                dmConnection.Open();
                DmCommand dmCommand = new DmCommand(text, dmConnection);
                using (IDataReader dataReader = dmCommand.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        // A failure on one row is logged and that table skipped, so the remaining
                        // rows are still read.
                        try
                        {
                            string tableName = dataReader["tablename"].ToString();
                            TableInfo tableInfo = new TableInfo();
                            // The NameElement holds the raw table name plus a second form built by
                            // ToCapit on the lower-cased name.
                            tableInfo.Name = new NameElement(tableName, StringUtil.ToCapit(tableName.ToLower()));
                            tableInfo.Name.Alias = GetTableAlias(tableName, NoSuffixOfTableName);
                            tableInfo.Description = dataReader["tableDescription"].ToString();
                            // The key is the raw name, which FillKeyInfo and the other passes also
                            // use for matching.
                            string tableKey = tableInfo.Name.Name.ToString();

                            if (!dictionary.ContainsKey(tableKey))
                            {
                                dictionary.Add(tableKey, tableInfo);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                        }
                    }
                }
            }

            return dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CString GetTableAlias(string tableName, string prefix)
        {
            // When no prefix is configured, the alias is the raw table name with no case change at
            // all, unlike the other branch.
            CString cString = new CString(tableName);
            if (string.IsNullOrEmpty(prefix))
            {
                return cString;
            }

            // The prefix is removed first, then the rest is lower-cased and passed to ToCapit; the
            // "TByName" replacement runs on that capitalized text and is capitalized again.
            string text = StringUtil.RemovePrefix(tableName, prefix);
            text = StringUtil.ToCapit(text.ToLower());
            text = StringUtil.ToCapit(text.Replace("TByName", "TByMyRoleName"));

            cString = new CString(text);
            return cString;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetColumnDescription(DmConnection dmConnect, string database, string columnname)
        {
            // The column is found by object_id of the passed name and exact column name; only the
            // first row's description is used, and the result stays "" when no row matches or
            // reading it fails.
            string text = string.Format(
                "SELECT ColumnName = col.name, ColumnDescription = prop.value FROM sys.columns col, sys.extended_properties prop WHERE col.object_id = prop.major_id AND col.column_id = prop.minor_id AND col.object_id = object_id ('{0}') AND col.name = '{1}'",
                EscapeSqlValue(database), EscapeSqlValue(columnname));

            string result = "";
            DmCommand dmCommand = new DmCommand(text, dmConnect);
            using (IDataReader dataReader = dmCommand.ExecuteReader())
            {
                if (dataReader.Read())
                {
                    try
                    {
                        result = dataReader["ColumnDescription"].ToString();
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                    }
                }
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetColumnSchemaTable(string database, string tableName,
            DmConnection connection)
        {
            // Stays null when the query fails, which ListColumns treats as "no columns".
            DataTable result = null;

            IDbCommand dbCommand = new DmCommand();
            dbCommand.Connection = connection;
            // Both identifiers are double-quoted with embedded quotes doubled, so a name like a"b
            // becomes "a""b" and stays one identifier.
            dbCommand.CommandText =
                string.Format(
                    "SELECT * FROM \"{0}\".\"{1}\"",
                    database.Replace("\"", "\"\""),
                    tableName.Replace("\"", "\"\""));

            try
            {
                // SchemaOnly returns column metadata without fetching rows, and KeyInfo adds key
                // and uniqueness flags such as IsKey and IsUnique to the schema table.
                using (IDataReader dataReader =
                    dbCommand.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                {
                    result = dataReader.GetSchemaTable();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }

            return result;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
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

            IDictionary<string, ColumnInfo> dictionary = new Dictionary<string, ColumnInfo>();

            // One connection is shared by the schema query and all three fill passes, so it is
            // opened here and closed on every path below.
            DmConnection connection = new DmConnection(ConnectString);
            connection.Open();
            DataTable dataTable = GetColumnSchemaTable(database, tableName, connection);

            // An unreadable table yields an empty dictionary instead of an exception; the
            // connection is closed first because the try/finally below is not reached.
            if (dataTable == null)
            {
                connection.Close();
                return dictionary;
            }
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Each schema-table row becomes a base ColumnInfo; a repeated column name
                    // keeps the first one.
                    ColumnInfo columnInfo = CreateColumnInfo(dataRow);

                    string columnName = columnInfo.Name.Name.ToString();
                    if (!dictionary.ContainsKey(columnName))
                    {
                        dictionary.Add(columnName, columnInfo);
                    }
                }

                // The three passes match by the dictionary's raw column names and fill in
                // description, declared type and default, and key links. They run in this order on
                // the same objects, and an exception in one skips the later ones, leaving a partly
                // filled result that is still returned.
                FillColumnDescriptions(dictionary, database, tableName, connection);
                FillColumnTypes(dictionary, database, tableName, connection);
                FillKeyInfo(dictionary, database, tableName, connection);


                // Closing here and again in finally is harmless because the finally checks the
                // state first.
                connection.Close();
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }

            return dictionary;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private ColumnInfo CreateColumnInfo(DataRow row)
        {
            ColumnInfo columnInfo = new ColumnInfo();

            // ColumnName is the raw name used as the dictionary key by the callers.
            string name = row["ColumnName"].ToString();
            string alias = StringUtil.ToCapit(name.ToLower());
            alias = StringUtil.ToCapit(alias.Replace("TByName", "TByMyRoleName"));
            // For these three literal names, the raw name is kept as the alias instead of the
            // capitalized form.
            if (name == "System.Guid" || name == "行版本" || name == "System.Int64")
            {
                alias = name;
            }

            columnInfo.Name = new NameElement(name, alias);
            // Ordinal, nullability, size, identity, key and uniqueness come from the provider's
            // schema table columns, so they reflect what the provider reports and not the catalog
            // queries used later.
            columnInfo.Ordinal = Convert.ToInt32(row["ColumnOrdinal"]);
            columnInfo.AllowDBNull = Convert.ToBoolean(row["AllowDBNull"]);
            // This field depends on the NumericPrecision the provider reports in the schema table.
            // Convert.ToInt32 turns a DBNull into 0.
            columnInfo.DataTypeId = Convert.ToInt32(row["NumericPrecision"]);
            columnInfo.MaxLength = Convert.ToInt32(row["ColumnSize"]);
            columnInfo.AutoIncrement = Convert.ToBoolean(row["IsAutoIncrement"]);
            // This IsKey value can later be set to true by FillKeyInfo but is never reset there.
            columnInfo.IsPrimaryKey = Convert.ToBoolean(row["IsKey"]);
            columnInfo.Unique = Convert.ToBoolean(row["IsUnique"]);

            // DataType here is the .NET type name from the schema table; NetType pairs it with the
            // shorter form from GetSimplyNetType, and GetJavaType maps the same string.
            string dataType = row["DataType"].ToString();
            string simplyNetType = GetSimplyNetType(row["DataType"].ToString());
            columnInfo.NetType = new NameElement(dataType, simplyNetType);
            columnInfo.JavaType = GetJavaType(dataType);

            return columnInfo;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillColumnDescriptions(IDictionary<string, ColumnInfo> columns, string database,
            string tablename, DmConnection dmConnect)
        {
            // The procedure is called with the escaped schema and table names; its first result
            // set must have column_name and column_description columns.
            string text = string.Format(
                "EXEC sp_column_description '{0}', '{1}'",
                EscapeSqlValue(database), EscapeSqlValue(tablename));

            Logger.Debug("获取列的描述信息DataAdapter查询字符串：" + text);

            DmDataAdapter dmDataAdapter = new DmDataAdapter(text, dmConnect);
            DataSet dataSet = new DataSet();
            // Fill and the Tables[0] access run outside the per-column try, so a failing call or
            // an empty DataSet throws up to ListColumns.
            dmDataAdapter.Fill(dataSet);

            DataTable dataTable = dataSet.Tables[0];
            foreach (var columnInfo in columns.Values)
            {
                try
                {
                    // Every description row is compared with every column (columns × rows checks),
                    // matching by exact, case-sensitive name.
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (columnInfo.Name.Name.ToString() == dataRow["column_name"].ToString())
                        {
                            columnInfo.Description = dataRow["column_description"].ToString();
                            if (!string.IsNullOrEmpty(columnInfo.Description))
                            {
                                // Every "--" is removed, so "Name -- user" becomes "Name  user".
                                columnInfo.Description = columnInfo.Description.Replace("--", "");
                            }

                            Logger.Debug(string.Format("列名：{0} 描述：{1}", columnInfo.Name.Name,
                                columnInfo.Description));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillColumnTypes(IDictionary<string, ColumnInfo> columns, string database,
            string tablename, DmConnection dmConnect)
        {
            // Type, length, precision, scale and default come from INFORMATION_SCHEMA.COLUMNS for
            // the named table in the given schema; both names are quote-escaped.
            string text = string.Format(
                "SELECT schemas.name AS 'TABLE_SCHEMA', col.COLUMN_NAME AS 'COLUMN_NAME', col.COLUMN_DEFAULT AS 'COLUMN_DEFAULT',col.DATA_TYPE AS 'TYPE_NAME', col.CHARACTER_MAXIMUM_LENGTH AS 'CHARACTER_MAXIMUM_LENGTH', col.NUMERIC_PRECISION AS 'NUMERIC_PRECISION', col.NUMERIC_SCALE AS 'NUMERIC_SCALE' FROM INFORMATION_SCHEMA.COLUMNS col,sys.schemas schemas  WHERE col.TABLE_NAME = '{1}' and col.TABLE_SCHEMA=schemas.name and schemas.name='{0}'",
                EscapeSqlValue(database), EscapeSqlValue(tablename));

            Logger.Debug("获取列的类型长度信息DataAdapter查询字符串：" + text);

            DmDataAdapter dmDataAdapter = new DmDataAdapter(text, dmConnect);
            DataSet dataSet = new DataSet();
            dmDataAdapter.Fill(dataSet);

            // As in FillColumnDescriptions, this index and the Fill above are outside the
            // per-column try, so their failure reaches the caller.
            DataTable dataTable = dataSet.Tables[0];

            foreach (var columnInfo in columns.Values)
            {
                try
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        if (columnInfo.Name.Name.ToString() == dataRow["COLUMN_NAME"].ToString())
                        {
                            string defaultValue = dataRow["COLUMN_DEFAULT"].ToString();
                            // An empty default leaves any earlier DefaultValue in place instead of
                            // clearing it.
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                columnInfo.DefaultValue = defaultValue;
                                Logger.Debug(string.Format("列名：{0} 的默认值为 {1}", columnInfo.Name.Name,
                                    columnInfo.DefaultValue));
                            }

                            string typeName = dataRow["TYPE_NAME"].ToString();
                            string maxLength = dataRow["CHARACTER_MAXIMUM_LENGTH"].ToString();
                            // fieldPrecise and precision read the same column; the first sets
                            // FieldPrecise and the second is used in the type text.
                            string fieldPrecise = dataRow["NUMERIC_PRECISION"].ToString();
                            string scale = dataRow["NUMERIC_SCALE"].ToString();
                            string precision = dataRow["NUMERIC_PRECISION"].ToString();

                            // A non-empty character length marks a string type, written as
                            // type(length). A decimal or numeric type with a precision gives
                            // type(precision,scale); any other case gives the bare type name. For
                            // example, varchar with length 50 gives "varchar(50)".
                            if (!string.IsNullOrEmpty(maxLength))
                            {
                                columnInfo.DataType = string.Format("{0}({1})", typeName, maxLength);
                            }
                            else if (precision != "" && (typeName.StartsWith("dec", StringComparison.OrdinalIgnoreCase) || typeName.StartsWith("num", StringComparison.OrdinalIgnoreCase)))
                            {
                                columnInfo.DataType = string.Format("{0}({1},{2})", typeName, precision, scale);
                            }
                            else
                            {
                                columnInfo.DataType = string.Format("{0}", typeName);
                            }

                            // ToInt32 is called on the precision text with 0 as its argument.
                            columnInfo.FieldPrecise = fieldPrecise.ToInt32(0);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillKeyInfo(IDictionary<string, ColumnInfo> columns, string database,
            string tablename, DmConnection dmConnect)
        {
            // Returns key-column rows for every table in the schema; the rows for this table are
            // picked out below with DataTable.Select.
            string text = string.Format(
                "SELECT obj.name AS FK_NAME,  sch.name AS [schemaname], tab1.name AS [table],  col1.name AS [column],  tab2.name AS [referenced_table],  col2.name AS [referenced_column],  obj.type_desc AS constraint_type FROM sys.foreign_key_columns fkc  INNER JOIN sys.objects obj      ON obj.object_id = fkc.constraint_object_id  INNER JOIN sys.tables tab1      ON tab1.object_id = fkc.parent_object_id  INNER JOIN sys.schemas sch      ON tab1.schema_id = sch.schema_id  INNER JOIN sys.columns col1      ON col1.column_id = parent_column_id AND col1.object_id = tab1.object_id  INNER JOIN sys.tables tab2      ON tab2.object_id = fkc.referenced_object_id  INNER JOIN sys.columns col2      ON col2.column_id = referenced_column_id AND col2.object_id = tab2.object_id where sch.name='{0}' ",
                EscapeSqlValue(database));

            DataSet dataSet = new DataSet();
            DmDataAdapter dmDataAdapter = new DmDataAdapter(text, dmConnect);
            dmDataAdapter.Fill(dataSet);
            if (dataSet.Tables.Count > 0)
            {
                DataTable dataTable = dataSet.Tables[0];

                // The Select filter uses DataTable expression syntax, where a literal quote is
                // also written doubled, so EscapeSqlValue serves both here and in SQL.
                string tableFilter = string.Format("[table] = '{0}'", EscapeSqlValue(tablename));

                DataRow[] tableRows = dataTable.Select(tableFilter);

                foreach (KeyValuePair<string, ColumnInfo> keyValuePair in columns)
                {
                    foreach (DataRow dataRow in tableRows)
                    {
                        if (keyValuePair.Value.Name.Name.ToString() == dataRow["column"].ToString())
                        {
                            // For a row of this constraint type, the column is flagged as primary
                            // key and gets one KeyInfo per row that shares the constraint name,
                            // each naming a referenced table and column.
                            if ("PRIMARY_KEY_CONSTRAINT" == dataRow["constraint_type"].ToString())
                            {
                                keyValuePair.Value.IsPrimaryKey = true;

                                IList<KeyInfo> list = new List<KeyInfo>();

                                // All rows of the same constraint are fetched by FK_NAME across
                                // the whole result, not only this table's rows.
                                string keyFilter = string.Format("FK_NAME = '{0}'", EscapeSqlValue(dataRow["FK_NAME"].ToString()));

                                DataRow[] keyRows = dataTable.Select(keyFilter);

                                foreach (DataRow keyRow in keyRows)
                                {
                                    string referencedTable = keyRow["referenced_table"].ToString();
                                    string referencedColumn = keyRow["referenced_column"].ToString();

                                    KeyInfo keyInfo = new KeyInfo();
                                    keyInfo.TableName = new NameElement(referencedTable);
                                    keyInfo.ColumnName = new NameElement(referencedColumn);

                                    // The referenced table's alias follows the same GetTableAlias
                                    // rule as table aliases from ListTables.
                                    keyInfo.TableName.Alias = GetTableAlias(referencedTable, NoSuffixOfTableName);

                                    Logger.Debug("主键信息：" + keyInfo.ToString());

                                    list.Add(keyInfo);
                                }

                                // The list replaces any earlier PKBeReferences, so when several
                                // matching rows exist, the last one processed decides.
                                keyValuePair.Value.PKBeReferences = list;
                            }

                            // For a row of this constraint type, the column is flagged as foreign
                            // key; FKReference is assigned once per row of the constraint, so for
                            // a multi-row constraint the last row's target remains.
                            if ("FOREIGN_KEY_CONSTRAINT" == dataRow["constraint_type"].ToString())
                            {
                                keyValuePair.Value.IsForeignKey = true;

                                string keyFilter = string.Format("FK_NAME = '{0}'", EscapeSqlValue(dataRow["FK_NAME"].ToString()));

                                DataRow[] keyRows = dataTable.Select(keyFilter);

                                foreach (DataRow keyRow in keyRows)
                                {
                                    KeyInfo targetKeyInfo = new KeyInfo();

                                    string referencedTable = keyRow["referenced_table"].ToString();

                                    targetKeyInfo.TableName = new NameElement(keyRow["referenced_table"].ToString());
                                    targetKeyInfo.ColumnName = new NameElement(keyRow["referenced_column"].ToString());

                                    targetKeyInfo.TableName.Alias = GetTableAlias(referencedTable, NoSuffixOfTableName);

                                    keyValuePair.Value.FKReference = targetKeyInfo;
                                }
                            }
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IDictionary<string, ViewInfo> ListViews(string database)
        {
            // As in ListTables, the schema name goes into the queries and must not be null.
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, ViewInfo> dictionary = new Dictionary<string, ViewInfo>();
            // The outer catch logs any failure, such as the connection failing to open, and
            // returns whatever views were already collected.
            try
            {
                using (DmConnection dmConnection = new DmConnection(ConnectString))
                {
                    // Each view row carries its name, its definition text from OBJECT_DEFINITION,
                    // and its schema, filtered by the escaped schema name.
                    string text = string.Format(
                        "SELECT OBJECT_NAME(OBJECT_ID)'ViewName', OBJECT_DEFINITION (OBJECT_ID) as 'ViewText', TABLE_SCHEMA as 'TABLE_SCHEMA' FROM INFORMATION_SCHEMA.VIEWS where TABLE_SCHEMA='{0}'",
                        EscapeSqlValue(database));
                    dmConnection.Open();
                    DmCommand dmCommand = new DmCommand(text, dmConnection);
                    using (IDataReader dataReader = dmCommand.ExecuteReader())
                    {
                        while (dataReader.Read())
                        {
                            ViewInfo viewInfo = new ViewInfo();
                            viewInfo.Name = new NameElement(dataReader["ViewName"].ToString());
                            viewInfo.Text = dataReader["ViewText"].ToString();
                            viewInfo.Table_Schema = dataReader["TABLE_SCHEMA"].ToString();
                            // Dictionary.Add throws ArgumentException on a repeated name; catching
                            // it keeps the first view and only logs the duplicate.
                            try
                            {
                                dictionary.Add(viewInfo.Name.Name.ToString(), viewInfo);
                            }
                            catch (ArgumentException)
                            {
                                Logger.Debug("视图《" + viewInfo.Name.Name + "》读取重复，可能存在重复的列只读取一次");
                                Logger.Debug("请检查视图的定义其视图查询定义中关联同表时可能有表名字符串重复的情况");
                            }
                        }
                    }

                    DataTable schemaTable = null;
                    // Only each value's ColumnList property is changed inside this loop, not the
                    // dictionary itself, so enumerating Keys stays valid.
                    foreach (string viewName in dictionary.Keys)
                    {
                        IDictionary<string, ColumnInfo> viewColumns = new Dictionary<string, ColumnInfo>();
                        try
                        {
                            // The schema and view names are double-quoted with embedded quotes
                            // doubled, as in GetColumnSchemaTable.
                            text = string.Format(
                                "SELECT * FROM \"{0}\".\"{1}\"",
                                dictionary[viewName].Table_Schema.Replace("\"", "\"\""), viewName.Replace("\"", "\"\""));
                            dmCommand = new DmCommand(text, dmConnection);
                            // The reader is disposed before the next command runs on this
                            // connection, so only one reader is open at a time.
                            using (IDataReader dataReader = dmCommand.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                            {
                                schemaTable = dataReader.GetSchemaTable();
                            }

                            foreach (DataRow dataRow in schemaTable.Rows)
                            {
                                // View columns are built by the same CreateColumnInfo as table
                                // columns, so alias and flag rules match.
                                ColumnInfo columnInfo = CreateColumnInfo(dataRow);

                                if (!viewColumns.ContainsKey(columnInfo.Name.Name.ToString()))
                                {
                                    viewColumns.Add(columnInfo.Name.Name.ToString(), columnInfo);
                                }
                            }

                            // ColumnList is set before FillViewColumnTypes, and that pass changes
                            // the same ColumnInfo objects in place, so its results show up through
                            // the view.
                            dictionary[viewName].ColumnList = viewColumns;

                            FillViewColumnTypes(viewColumns, database, viewName);
                        }

                        catch (Exception ex)
                        {
                            // A failure for one view is logged and that view keeps whatever
                            // columns it had, while the loop goes on with the next view.
                            LogTextHelper.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }

            return dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillViewColumnTypes(IDictionary<string, ColumnInfo> columns, string schemaName, string table)
        {
            string text =
                string.Format(
                    "SELECT  TABLE_SCHEMA as 'TABLE_SCHEMA', TABLE_NAME as 'TABLE_NAME', VIEW_DEFINITION as 'ViewText' FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_SCHEMA = '{0}'  AND TABLE_NAME = '{1}'",
                    EscapeSqlValue(schemaName), EscapeSqlValue(table));
            // The adapter is given the connection string, so it uses its own connection apart from
            // the one opened below.
            DmDataAdapter dmDataAdapter = new DmDataAdapter(text, ConnectString);
            DataSet dataSet = new DataSet();
            dmDataAdapter.Fill(dataSet);
            DataTable viewTable = dataSet.Tables[0];

            using (DmConnection dmConnection = new DmConnection(ConnectString))
            {
                dmConnection.Open();

                // Normally at most one row matches the schema and view name; each row runs
                // FillColumnTypes on the shared column dictionary.
                foreach (DataRow dataRow in viewTable.Rows)
                {
                    string viewSchema = dataRow["TABLE_SCHEMA"].ToString();
                    string viewName = dataRow["TABLE_NAME"].ToString();

                    FillColumnTypes(columns, viewSchema, viewName, dmConnection);
                }
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            // Keyed by routine name; a later duplicate is logged and dropped, keeping the first.
            IDictionary<string, ProcedureInfo> dictionary = new Dictionary<string, ProcedureInfo>();

            using (DmConnection dmConnection = new DmConnection(ConnectString))
            {
                // This first query lists every routine in the schema, of any routine type, to
                // build the name set.
                string text = string.Format(
                    "select SPECIFIC_NAME AS ProcName from information_schema.ROUTINES where ROUTINE_SCHEMA='{0}'",
                    EscapeSqlValue(database));
                dmConnection.Open();
                DmCommand dmCommand = new DmCommand(text, dmConnection);
                using (IDataReader dataReader = dmCommand.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        ProcedureInfo procedureInfo = new ProcedureInfo();
                        procedureInfo.Name = new NameElement(dataReader["ProcName"].ToString());
                        try
                        {
                            dictionary.Add(procedureInfo.Name.Name.ToString(), procedureInfo);
                        }
                        catch (ArgumentException)
                        {
                            Logger.Debug("存储过程《" + procedureInfo.Name.Name + "》出现重复，可能存在重复的存储过程只读取一次");
                            Logger.Debug("检查存储过程的定义，因为SQLSERVER数据库不支持同名存储过程，而且存储过程可以在数据库级别的存储过程基础上在架构的级别上再建立同名存储过程");
                        }
                    }
                }

                // This second query loads definitions for procedures and functions only, so a
                // routine of another type keeps no Text.
                text = string.Format(
                    "select ROUTINE_NAME, ROUTINE_SCHEMA, ROUTINE_DEFINITION  from information_schema.ROUTINES where (ROUTINE_TYPE='PROCEDURE' or ROUTINE_TYPE='FUNCTION') and ROUTINE_SCHEMA = '{0}'",
                    EscapeSqlValue(database));
                DmDataAdapter dmDataAdapter = new DmDataAdapter(text, dmConnection);
                DataSet dataSet = new DataSet();
                dmDataAdapter.Fill(dataSet);
                if (dataSet.Tables.Count > 0)
                {
                    foreach (ProcedureInfo procedure in dictionary.Values)
                    {
                        // The inner Format builds the filter; the outer Format treats that filter
                        // as its format string and the "TABLE_TYPE" argument as unused, so the
                        // filter only ever contains the ROUTINE_NAME clause. A brace in the escaped
                        // name would make the outer Format throw.
                        text = string.Format(string.Format("ROUTINE_NAME = '{0}'", EscapeSqlValue(procedure.Name.ToString())),
                            "TABLE_TYPE = 'BASE TABLE'");

                        // Select runs on the in-memory table, so no further database round trips
                        // happen per procedure.
                        DataRow[] array = dataSet.Tables[0].Select(text);
                        foreach (DataRow dataRow in array)
                        {
                            // Each matching row's definition is appended to Text; with several
                            // rows of the same name, their definitions are joined in row order.
                            if (procedure.Name.Name.ToString() == dataRow["ROUTINE_NAME"].ToString())
                            {
                                procedure.Text += dataRow["ROUTINE_DEFINITION"].ToString();
                            }
                        }
                    }
                }
            }

            return dictionary;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override DataSet ExecuteDataset(string database, string query)
        {
            DataSet result;
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            if (query == null)
            {
                throw new ArgumentNullException("query");
            }

            result = new DataSet();
            // Errors from Open or Fill are not caught and reach the caller; the finally disposes
            // the connection either way.
            DmConnection dmConnect = new DmConnection(ConnectString);
            try
            {
                dmConnect.Open();
                using (DmDataAdapter dmDataAdapter = new DmDataAdapter(query, dmConnect))
                {
                    // The result table is named by a new GUID, so each call's table name differs
                    // from the names of earlier results.
                    dmDataAdapter.Fill(result, Guid.NewGuid().ToString());
                }
            }
            finally
            {
                if (dmConnect != null)
                {
                    dmConnect.Dispose();
                }
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool TestConnection()
        {
            // Stays false unless Open succeeds and the state then reads Open; any exception is
            // logged and also yields false.
            bool result = false;
            IDbConnection dbConnection = new DmConnection(ConnectString);

            try
            {
                if (dbConnection.State == ConnectionState.Closed)
                {
                    dbConnection.Open();
                }

                if (dbConnection.State == ConnectionState.Open)
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            finally
            {
                // Close runs on every path, including after a failed Open.
                dbConnection.Close();
            }

            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DmSchemaReader()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DmSchemaReader()
        {
            // The logger is named after DmSchemaReader, resolved through the declaring type of
            // this static constructor.
            Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote so a value stays inside a '...' literal, e.g. O'Brien
            // becomes O''Brien; null stays null, and string.Format writes a null argument as empty
            // text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
