/*
 * Reads Oracle data-dictionary metadata through System.Data.OracleClient and turns it into the
 * code generator's database, table, column, view, procedure and package models. Each listing
 * method opens its own connection from ConnectString, and the table, view, procedure and package
 * methods bind their database argument as the Oracle owner name. Every result is a dictionary
 * keyed by object name in which the first entry for a name is kept. ListColumns reads a
 * schema-only result of the table, maps each row with ConvertToInfo, then fills descriptions,
 * defaults and key data on that same open connection; ListViews reuses ConvertToInfo for view
 * columns. Errors inside per-item loops are logged through LogTextHelper or log4net rather than
 * thrown, so callers can get partly filled results, while a failure to open the connection reaches
 * the caller everywhere except ListViews and TestConnection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Reflection;
using log4net;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.ListData
{
    /// <summary>
    /// Oracle数据库结构信息操作
    /// </summary>
    public class Oracle : Database
    {
        /// <summary>
        /// The logger is resolved from the declaring type at class load; the Set* helpers and the
        /// duplicate-key handlers write debug SQL and errors here, while most other methods report
        /// through LogTextHelper instead.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// 生成别名时要替换掉的文本
        /// </summary>
        private const string AliasSearchText = "<alias-search-text>";

        /// <summary>
        /// 生成别名时使用的替换文本
        /// </summary>
        private const string AliasReplaceText = "<alias-replace-text>";

        /// <summary>
        /// 别名与列名保持一致的特殊列名
        /// </summary>
        private const string KeepNameColumn1 = "<keep-name-column-1>";
        private const string KeepNameColumn2 = "<keep-name-column-2>";
        private const string KeepNameColumn3 = "<keep-name-column-3>";

        #region Database及Table操作封装

       # region 获取Database列表
        /// <summary>
        /// 获取当前数据库连接上的所有数据库
        /// </summary>
        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            // Keyed by the user name text, because the other methods of this class take the chosen
            // user name as the owner they bind in their queries.
            IDictionary<string, DatabaseInfo> databaseList = new Dictionary<string, DatabaseInfo>();
            // string.Format with no arguments returns the text unchanged; the query lists every
            // user visible in ALL_USERS, sorted by name.
            var sql = string.Format(" SELECT username   FROM All_Users order by username  ");

            using (OracleConnection conn = new OracleConnection(ConnectString))
            {
                conn.Open();
                var cmd = new OracleCommand(sql, conn);
                // The reader is closed explicitly below, and the using block disposes the
                // connection even if a Read call throws, since nothing here catches exceptions.
                var dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DatabaseInfo dbInfo = new DatabaseInfo();
                    dbInfo.Name = new NameElement(dr["username"].ToString());

                    // If the same name appears twice, the first DatabaseInfo is kept and later
                    // ones are dropped silently.
                    string dbName = dbInfo.Name.Name.ToString();
                    if (!databaseList.ContainsKey(dbName))
                    {
                        databaseList.Add(dbName, dbInfo);
                    }
                }
                dr.Close();
            }
            return databaseList;
        }

        #endregion
        #region 获取Table列表

        /// <summary>
        /// 获取当前数据库连接上的所有Table
        /// </summary>
        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            // Only null is rejected; any other string, including an empty one, is bound as the
            // owner and simply matches whatever ALL_TABLES returns for it.
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }
            IDictionary<string, TableInfo> tableList = new Dictionary<string, TableInfo>();
            // Lists tables owned by :ownerName from ALL_TABLES. COMMENTS is filled from
            // USER_TAB_COMMENTS only when the current user has a table of that name (the count
            // inside decode is non-zero); otherwise it is null. The NOT IN subquery removes table
            // names produced by a self-join of USER_TABLES on the partitioning and parent columns.
            var sql =
                  @" select   TABLE_NAME,
    decode((select count(*) from user_tables where table_name=x.table_name),0,null
    ,(select f.comments from user_tab_comments f where table_name=x.table_name)) 
    COMMENTS from all_tables x 
    where x.owner  =:ownerName 
  AND TABLE_NAME NOT IN(
  select t_parent.table_name from user_tables t_parent inner join user_tables t_children
        on t_parent.partitioning_type =t_children.interval and t_parent.table_name=t_children.parent_table
  )
 --    and 
  --   exists (select t.comments from user_tab_comments t where t.owner=x.owner and t.TABLE_NAME=x.table_name)
     order by TABLE_NAME ";
            using (OracleConnection conn = new OracleConnection(ConnectString))
            {
                conn.Open();
                var cmd = new OracleCommand(sql, conn);
                // The owner comparison in the query is exact, so the database value must match the
                // owner name as Oracle stores it; unquoted owners are stored in upper case.
                cmd.Parameters.AddWithValue("ownerName", database);
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Each row is handled inside its own try, so one failing row is logged and
                        // skipped while the remaining tables are still collected.
                        try
                        {
                            string name = dr["TABLE_NAME"].ToString();
                            TableInfo tableInfo = new TableInfo();
                            // The name is kept as returned; the second form is the lower-cased
                            // name passed through StringUtil.ToCapit.
                            tableInfo.Name = new NameElement(name,
                                                             StringUtil.ToCapit(name.ToLower()));
                            // NoSuffixOfTableName is passed as CalcAlias's prefix argument; when
                            // it is null or empty the alias is just the raw table name.
                            tableInfo.Name.Alias = CalcAlias(name, NoSuffixOfTableName);
                            // A table without a comment yields DBNull, whose ToString is an empty
                            // string, so Description is never null here.
                            tableInfo.Description = dr["COMMENTS"].ToString();

                            string tableName = tableInfo.Name.Name.ToString();
                            if (!tableList.ContainsKey(tableName))
                            {
                                tableList.Add(tableName, tableInfo);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                        }
                    }
                }
            }
            return tableList;
        }

        /// <summary>
        /// 根据名称计算别名
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="prefix">需要去掉的前缀</param>
        /// <returns></returns>
        private CString CalcAlias(string name, string prefix)
        {
            // Starts from the unchanged name so that a null or empty prefix returns the name as
            // the alias with no conversion at all.
            CString alias = new CString(name);
            if (string.IsNullOrEmpty(prefix))
            {
                return alias;
            }
            // Order matters: the prefix is removed from the raw name first, then the text is
            // lower-cased and capitalized, then AliasSearchText is replaced and ToCapit runs again
            // on the result. The search text must therefore match the capitalized form, not the
            // original name.
            string aliasName = StringUtil.RemovePrefix(name, prefix);
            aliasName = StringUtil.ToCapit(aliasName.ToLower());
            aliasName = StringUtil.ToCapit(aliasName.Replace(AliasSearchText, AliasReplaceText));
            alias = new CString(aliasName);
            return alias;
        }
        #endregion
        #region 获取TableColumn列表

        /// <summary>
        /// 获取指定表的说明信息
        /// </summary>
        private string GetTableComment(OracleConnection conn,string database ,string tableName)
        {
            // Reads COMMENTS from ALL_COL_COMMENTS for the owner and the upper-cased table name,
            // so the tableName argument must already be upper case to match. Only the first
            // returned row is read; with no rows, or a DBNull comment, an empty string comes back,
            // and a read error is logged with the empty string still returned.
            var sql =
                    "Select Comments From All_Col_Comments where Owner=:ownerName and UPPER(table_name)=:tableName";
            var cmd = new OracleCommand(sql, conn);
            cmd.Parameters.AddWithValue("ownerName", database);
            cmd.Parameters.AddWithValue("tableName", tableName);
            var comment = "";
            using (var rdr = cmd.ExecuteReader())
            {
                if (rdr.Read())
                {
                    try
                    {
                        comment = rdr["COMMENTS"].ToString();
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                    }
                }
            }
            return comment;
        }

        /// <summary>
        /// 获取表的列结构信息
        /// </summary>
        private DataTable GetColumener(string database, string tableName, OracleConnection conn)
        {
            // Starts as null and stays null when the schema query fails, which ListColumns treats
            // as "no columns".
            DataTable dt = null;
            IDbCommand cmd = new OracleCommand();
            // The schema and table names are written into the SQL text because identifiers cannot
            // be bind parameters; the always-false WHERE clause means no data rows are fetched,
            // only the column shape.
            cmd.CommandText = string.Format("SELECT * FROM {0}.{1} WHERE 1!=1", database, tableName);
            cmd.Connection = conn;
            try
            {
                // SchemaOnly returns column metadata without running for rows, and KeyInfo adds
                // the IsKey and IsUnique columns that ConvertToInfo reads.
                using (IDataReader schemaDr = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                {
                    // The schema table holds one row per result column, with ColumnName,
                    // ColumnOrdinal, ColumnSize, ProviderType, DataType and the key flags.
                    dt = schemaDr.GetSchemaTable();
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            return dt;
        }

        /// <summary>
        /// 获取表列信息
        /// </summary>
        /// <param name="database">数据库名称</param>
        /// <param name="tableName">表名称</param>
        /// <returns></returns>
        public override IDictionary<string, ColumnInfo> ListColumns(string database, string tableName)
        {
            // Both arguments are required; database qualifies the table in the schema query, and
            // tableName is also bound in the description, default and key queries.
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }
            if (tableName == null)
            {
                throw new ArgumentNullException("tableName");
            }

            IDictionary<string, ColumnInfo> colList = new Dictionary<string, ColumnInfo>();           
            // One connection serves the schema read and all three enrichment queries, which expect
            // it to be open.
            var conn = new OracleConnection(ConnectString);
            conn.Open();
            // GetColumener logs its own errors and returns null, so a missing table or bad name
            // produces an empty dictionary rather than an exception.
            var dt = GetColumener(database, tableName, conn);
            if (dt == null)
            {
                return colList;
            }
            try
            {
                //构建基本的ColumnInfo数据
                ColumnInfo _col;
                string _colname;
                // Schema rows come in column order; the dictionary is keyed by column name, and a
                // repeated name keeps the first ColumnInfo.
                foreach (DataRow dr in dt.Rows)
                {
                    _col = ConvertToInfo(dr);
                    _colname = _col.Name.Name.ToString();
                    // The enrichment steps below look columns up by this key, so every ColumnInfo
                    // must already be present before they run.
                    if (!colList.ContainsKey(_colname))
                    {
                        //向Dictionary中添加ColumnInfo信息
                        colList.Add(_colname, _col);
                    }
                }

                //需要额外获取的信息
                //表说明信息
                SetColumnDescription(colList, database, tableName ,conn);
                //默认值信息
                SetColumnDefaultValue(colList, database, tableName, conn);
                //键相关信息
                SetKeyInfo(colList, database, tableName, conn);
                // This is reached only when all three enrichment queries succeed; if any of them
                // throws, the rest are skipped, the error is logged, and the columns keep whatever
                // fields were filled up to that point.
                conn.Close();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller always receives the dictionary
                // built so far.
                LogTextHelper.Error(ex);
            }
            finally
            {
                // Closes the connection if the try block ended early; after a normal run it is
                // already closed and nothing more happens.
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                }
            }
            return colList;
        }

        /// <summary>
        /// Maps one row of a schema table to a ColumnInfo; both ListColumns and ListViews use it,
        /// so any change affects table and view columns alike.
        /// </summary>
        private ColumnInfo ConvertToInfo(DataRow dr)
        {
            ColumnInfo _col = new ColumnInfo();
            string _colname;
            string _alias;

            //列名
            _colname = dr["ColumnName"].ToString();
            // Same conversion as CalcAlias but without removing a prefix: lower-case, ToCapit,
            // replace AliasSearchText, then ToCapit again.
            _alias = StringUtil.ToCapit(_colname.ToLower());
            _alias = StringUtil.ToCapit(_alias.Replace(AliasSearchText, AliasReplaceText));
            // These three column names bypass the conversion and use the column name itself as the
            // alias.
            if (_colname == KeepNameColumn1 || _colname == KeepNameColumn2 || _colname == KeepNameColumn3)
            {
                _alias = _colname;
            }
            _col.Name = new NameElement(_colname, _alias);

            //序号
            _col.Ordinal = Convert.ToInt32(dr["ColumnOrdinal"].ToString());

            //是否允许空
            _col.AllowDBNull = (bool) dr["AllowDBNull"];

            //长度
            _col.MaxLength = Convert.ToInt32(dr["ColumnSize"].ToString());

            //DataTypeId
            _col.DataTypeId = Convert.ToInt32(dr["ProviderType"].ToString());

            //数据类型
            string _datatype;
            try
            {
                // Unboxing to the enum succeeds when the value is a boxed OracleType or int and
                // yields the member name; any other value, such as DBNull, falls back to "Object".
                _datatype = ((OracleType) dr["ProviderType"]).ToString();
            }
            catch
            {
                _datatype = "Object";
            }
            _col.DataType = _datatype;

            //字段精度，一般用在float和decimal上
            _col.FieldPrecise =
                Convert.ToInt32(dr["NumericPrecision"].ToString());

            //是否主键
            _col.IsPrimaryKey = (bool) dr["IsKey"];

            //是否唯一
            _col.Unique = (bool) dr["IsUnique"];

            // DataType holds a .NET Type, so ToString gives its full name, for example
            // "System.String"; that text is passed to GetSimplyNetType and to GetJavaType.
            var _netType = dr["DataType"].ToString();
            //NetType
            _col.NetType = new NameElement(_netType, GetSimplyNetType(_netType));
            //JavaType
            _col.JavaType = GetJavaType(_netType);

            return _col;
        }
        /// <summary>
        /// 为ColumnInfo列表设置列说明信息
        /// </summary>
        /// <param name="tablelist">ColumnInfo列表</param>
        /// <param name="database">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="conn">一个打开的连接</param>
        private void SetColumnDescription(IDictionary<string, ColumnInfo> tablelist, string database,
                                          string tablename,OracleConnection conn)
        {
            // This query reads the column comments of the given table in the current user's
            // schema, and the loop matches on column name within that table.
            string sql =@"
SELECT A.TABLE_NAME , A.COLUMN_NAME,B.COMMENTS
FROM USER_TAB_COLUMNS A,USER_COL_COMMENTS B, USERS  C, USER_TABLES d 
WHERE A.TABLE_NAME = B.TABLE_NAME 
AND C.USERNAME = B.OWNER 
AND B.COLUMN_NAME = A.COLUMN_NAME
and A.Table_Name=D.Table_Name 
AND A.TABLE_NAME = :tableName
ORDER BY A.TABLE_NAME , A.COLUMN_ID";
            // The SQL text is logged at debug level before it runs, so the exact query can be
            // checked in the log.
            log.Debug("获取表列说明信息. SQL=" + sql);
            var da = new OracleDataAdapter(sql, conn);
            // Only the table name is bound; the match against A.TABLE_NAME is exact, so the name
            // must be given as Oracle stores it.
            da.SelectCommand.Parameters.AddWithValue("tableName", tablename);
            DataSet ds = new DataSet();
            // Fill always creates Tables[0], even when no rows match, so the loop below simply
            // finds nothing.
            da.Fill(ds);
            DataTable dt = ds.Tables[0];

            // Every column is compared with every returned row by exact name; a column with no
            // matching row keeps its current Description.
            foreach (ColumnInfo column in tablelist.Values)
            {
                // The try wraps one column at a time, so an error on one column is logged and the
                // rest are still processed.
                try
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (column.Name.Name.ToString() == dr["COLUMN_NAME"].ToString())
                        {
                            column.Description = dr["COMMENTS"].ToString();
                            // Only the Replace is controlled by this if; the debug call after it
                            // runs for every matched row, including ones with an empty
                            // description.
                            if(!String.IsNullOrEmpty(column.Description))
                                 column.Description = column.Description.Replace(":", ""); 
                                log.Debug(
                                string.Format("列{0}的说明信息为:{1}", column.Name.Name, column.Description));
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }
      
       
        /// <summary>
        /// 为ColumnInfo列表设置默认值信息
        /// </summary>
        /// <param name="tablelist">ColumnInfo列表</param>
        /// <param name="database">数据库名称</param>
        /// <param name="tablename">表名称</param>
        /// <param name="conn">一个打开的连接</param>
        private void SetColumnDefaultValue(IDictionary<string, ColumnInfo> tablelist, string database,
                                           string tablename, OracleConnection conn)
        {
            // Like the description query, this reads defaults for the given table of the current
            // user and matches on column name within it; a later row with a non-empty default
            // overwrites an earlier one.
            string sql =
                    string.Format(                      
                     @"SELECT A.TABLE_NAME , A.COLUMN_NAME,A.Data_Default from USER_TAB_COLUMNS A,USER_COL_COMMENTS B,  USERS  C ,user_tables D where    A.TABLE_NAME = B.TABLE_NAME and C.USERNAME = B.OWNER  and B.COLUMN_NAME = A.COLUMN_NAME and A.Table_Name=D.Table_Name and A.TABLE_NAME = :tableName ORDER BY A.TABLE_NAME , A.COLUMN_ID");

            // The default-value query is logged the same way as the description query before it
            // runs.
            log.Debug("获取表列说明信息. SQL=" + sql);
            var da = new OracleDataAdapter(sql, conn);
            da.SelectCommand.Parameters.AddWithValue("tableName", tablename);
            DataSet ds = new DataSet();
            da.Fill(ds);
            DataTable dt = ds.Tables[0];
            string datadefault;
            // Same nested matching as SetColumnDescription: every column is compared against every
            // returned row by exact column name.
            foreach (ColumnInfo column in tablelist.Values)
            {
                try
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (column.Name.Name.ToString() == dr["COLUMN_NAME"].ToString())
                        {
                            // DATA_DEFAULT comes back as text; an empty or null default leaves the
                            // column's DefaultValue as it was.
                            datadefault = dr["Data_Default"].ToString();
                            if (!String.IsNullOrEmpty(datadefault))
                            {
                                column.DefaultValue = datadefault;
                                log.Debug(
                                    string.Format("列{0}的Dafault值信息为:{1}", column.Name.Name,
                                                  column.DefaultValue));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// 为ColumnInfo列表设置键信息,包括主外键
        /// </summary>
        /// <param name="tablelist"></param>
        /// <param name="database"></param>
        /// <param name="tablename"></param>
        /// <param name="conn"></param>
        private void SetKeyInfo(IDictionary<string, ColumnInfo> tablelist, string database, string tablename,
                                OracleConnection conn)
        {
            // Only rows from the P/U union branch and the R branch come back; each branch
            // selects its constraint_type column, which the loop below reads.
            string sql =
@"With TABLE_INFO as(
select UPPER(A.COLUMN_NAME) PK_NAME,A.TABLE_NAME, UPPER(A.COLUMN_NAME) COLUMN_NAME , A.CONSTRAINT_NAME , b.Constraint_Type CONSTRAINT_TYPE from User_Cons_Columns a
  inner join User_Constraints b
   on a.Table_Name = b.Table_Name and a.Constraint_Name = b.Constraint_Name
  where b.Constraint_Type in('P', 'U')
 )            
 SELECT  t.PK_NAME ,
         t.TABLE_NAME ,
         t.COLUMN_NAME ,
         t.CONSTRAINT_NAME ,
         null R_TABLE_NAME ,
         null R_COLUMN_NAME ,
         null R_CONSTRAINT_NAME ,
         t.CONSTRAINT_TYPE 
         FROM    TABLE_INFO t
         INNER JOIN user_cons_columns d ON t.constraint_name = d.constraint_name
where    t.TABLE_NAME = :tableName
            UNION
         SELECT  UPPER(c.column_name) PK_NAME ,
                 d.TABLE_NAME ,
                 UPPER(c.column_name) COLUMN_NAME ,
                 c.constraint_name ,
                 a.r_owner R_TABLE_NAME ,
                 UPPER(b.column_name) R_COLUMN_NAME ,
                 b.constraint_name ,
                 a.constraint_type
         FROM    user_constraints a
                 INNER JOIN user_cons_columns b ON a.r_constraint_name = b.constraint_name
                 INNER JOIN user_cons_columns c ON a.constraint_name = c.constraint_name
                 INNER JOIN user_cons_columns d ON a.constraint_name = d.constraint_name
         WHERE   a.constraint_type IN ( 'R' )
                 AND a.table_name = :tableName";
            // The tableName parameter is bound once and used by both SELECTs of the UNION.
            DataSet ds = new DataSet();
            var da = new OracleDataAdapter(sql, conn);
            da.SelectCommand.Parameters.AddWithValue("tableName", tablename);
            da.Fill(ds);

            // Fill normally creates one table, so this check mainly guards against a DataSet
            // without results.
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                // Rows are filtered on TABLE_NAME equal to the table name passed in; each column
                // is then matched by its name below.
                string whereSql = string.Format("TABLE_NAME='{0}'", tablename);
                // DataTable.Select filters the rows already in memory; since both branches of the
                // query keep only this table, the filter returns every row here.
                DataRow[] rows = dt.Select(whereSql);
                foreach (KeyValuePair<string, ColumnInfo> column in tablelist)
                {
                    foreach (DataRow dr in rows)
                    {
                        // COLUMN_NAME is upper-cased in the query, so a column whose schema name
                        // is not all upper case never matches and gets no key data.
                        if (column.Value.Name.Name.ToString() == dr["COLUMN_NAME"].ToString())
                        {
                            // A P row marks the primary key. PK_NAME is the upper-cased column
                            // name in both query branches, so the second Select collects every
                            // returned row with the same column name, including this row itself,
                            // and each becomes a KeyInfo in PKBeReferences.
                            if ("P" == dr["constraint_type"].ToString())
                            {
                                column.Value.IsPrimaryKey = true;

                                IList<KeyInfo> pkBeMe = new List<KeyInfo>();
                                string whereSql2 = string.Format("PK_NAME='{0}'",
                                                                 dr["PK_NAME"].ToString());
                                DataRow[] rows2 = dt.Select(whereSql2);
                                foreach (DataRow dr2 in rows2)
                                {
                                    string table = dr2["TABLE_NAME"].ToString();
                                    string column_name = dr2["COLUMN_NAME"].ToString();
                                    KeyInfo keyInfo = new KeyInfo();
                                    keyInfo.TableName = new NameElement(table);
                                    keyInfo.ColumnName = new NameElement(column_name);
                                    keyInfo.TableName.Alias = CalcAlias(table, NoSuffixOfTableName);
                                    log.Debug("设置PKBeReferences信息:" + keyInfo);
                                    pkBeMe.Add(keyInfo);
                                }
                                // The list is built new for each matching P row and replaces any
                                // earlier one, so it reflects the last P row found for the column.
                                column.Value.PKBeReferences = pkBeMe;
                            }
                            // An R row marks a foreign key; U rows set nothing directly and only
                            // appear as candidates in the lookups.
                            if ("R" == dr["constraint_type"].ToString())
                            {
                                column.Value.IsForeignKey = true;

                                // The lookup searches the returned rows for a COLUMN_NAME equal to
                                // the referenced column's name; each match overwrites FKReference,
                                // so the last one wins, and when none match FKReference is left
                                // unchanged.
                                string whereSql2 = string.Format("COLUMN_NAME='{0}'",
                                                                 dr["R_COLUMN_NAME"].ToString());
                                DataRow[] rows2 = dt.Select(whereSql2);
                                foreach (DataRow dr2 in rows2)
                                {
                                    KeyInfo keyInfo = new KeyInfo();
                                    string table = dr2["TABLE_NAME"].ToString();
                                    string column_name = dr2["COLUMN_NAME"].ToString();
                                    keyInfo.TableName = new NameElement(dr2["TABLE_NAME"].ToString());
                                    keyInfo.ColumnName = new NameElement(dr2["COLUMN_NAME"].ToString());
                                    keyInfo.TableName.Alias = CalcAlias(table, NoSuffixOfTableName);
                                    column.Value.FKReference = keyInfo;
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #region 获取View列表
        /// <summary>
        /// Reads the owner's views and their stored text, then gets each view's columns through a
        /// schema-only query, as ListColumns does for tables.
        /// </summary>
        public override IDictionary<string, ViewInfo> ListViews(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }

            IDictionary<string, ViewInfo> viewList = new Dictionary<string, ViewInfo>();
            try
            {
                using (var conn = new OracleConnection(ConnectString))
                {
                    // SELECT * brings back TEXT and OWNER, which fill the view's source text and
                    // the schema used later to qualify the view name.
                    string sql =
                        "SELECT * FROM ALL_VIEWS WHERE OWNER = :ownerName ORDER BY view_name";
                    conn.Open();
                    var cmd = new OracleCommand(sql, conn);
                    cmd.Parameters.AddWithValue("ownerName", database);
                    using (IDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ViewInfo vInfo = new ViewInfo();
                            vInfo.Name = new NameElement(dr["View_Name"].ToString());
                            vInfo.Text = dr["Text"].ToString();
                            vInfo.Table_Schema = dr["OWNER"].ToString();

                            // Dictionary.Add throws ArgumentException on a repeated name; it is
                            // caught and logged at debug level, so the first view keeps the key.
                            try
                            {
                                viewList.Add(vInfo.Name.Name.ToString(), vInfo);
                            }
                            catch (ArgumentException ex)
                            {
                                log.Debug("AddDictionary时出现重复键,键值为:" + vInfo.Name.Name);
                                log.Debug(ex.Message);
                            }
                        }
                    }

                    //获取View列信息
                    IDictionary<string, ColumnInfo> colList = null;

                    DataTable dt = null;
                    // Only the ColumnList property of each ViewInfo changes inside this loop,
                    // never the dictionary itself, so enumerating Keys stays valid.
                    foreach (string key in viewList.Keys)
                    {
                        // A fresh dictionary is used for each view so that columns never carry
                        // over between views.
                        colList = new Dictionary<string, ColumnInfo>();
                        try
                        {
                            sql =
                                string.Format(
                                "SELECT * FROM {0}.{1} WHERE 1!=1", viewList[key].Table_Schema, key);
                            cmd = new OracleCommand(sql, conn);
                            using (IDataReader schemaDr = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                            {
                                dt = schemaDr.GetSchemaTable();
                            }
                            ColumnInfo tmpinfo;
                            foreach (DataRow dr in dt.Rows)
                            {
                                tmpinfo = ConvertToInfo(dr);
                                if (!colList.ContainsKey(tmpinfo.Name.Name.ToString()))
                                {
                                    colList.Add(tmpinfo.Name.Name.ToString(), tmpinfo);
                                }
                            }
                            // If the schema query or ConvertToInfo throws, this assignment is
                            // skipped and that view keeps whatever ColumnList it had, while the
                            // other views go on.
                            viewList[key].ColumnList = colList;
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers opening the connection and the view query, so a failure
                // there returns whatever views were collected, possibly none.
                LogTextHelper.Error(ex);
            }
            return viewList;
        }
        #endregion
        #region 获取Procedure列表

        /// <summary>
        /// Collects stand-alone procedures of the owner, their DDL text and their arguments, using
        /// one connection and one argument query per procedure.
        /// </summary>
        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }
            IDictionary<string, ProcedureInfo> procList = new Dictionary<string, ProcedureInfo>();
            using (var conn = new OracleConnection(ConnectString))
            {
                // DBA_PROCEDURES needs access to that dictionary view; nothing here catches a
                // failure of this first query, so it reaches the caller.
                string sql =
                        "SELECT object_name FROM dba_procedures where object_type='PROCEDURE' and owner=:ownerName "
                            + " and object_name not in('STAT__ORAMINFO' )" 
                            + " and Authid is not null"
                            + " and oracle_maintained = 'N' "
                            + " order by object_name";
                conn.Open();
                var cmd = new OracleCommand(sql, conn);
                cmd.Parameters.AddWithValue("ownerName", database);
                using (IDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        ProcedureInfo proc = new ProcedureInfo();
                        proc.Name = new NameElement(dr["OBJECT_NAME"].ToString());
                        // A repeated name raises ArgumentException from Add, which is logged at
                        // debug level, so the first entry is kept.
                        try
                        {
                            procList.Add(proc.Name.Name.ToString(), proc);
                        }
                        catch (ArgumentException ex)
                        {
                            log.Debug("AddDictionary时出现重复键,键值为:" + proc.Name.Name);
                            log.Debug(ex.Message);
                        }
                    }
                }

                // Reads DDL through DBMS_METADATA.GET_DDL for every procedure of the owner; both
                // occurrences of :ownerName take the one bound value, and rows for procedures not
                // in procList are ignored below.
                sql =
                        "SELECT ao.object_name, DBMS_Metadata.Get_DDL('PROCEDURE', ao.object_name , :ownerName) as txt  from dba_procedures  ao where ao.object_type = 'PROCEDURE' and ao.owner = :ownerName  ORDER BY ao.object_name";
                var da = new OracleDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddWithValue("ownerName", database);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    foreach (ProcedureInfo proc in procList.Values)
                    {
                        // The outer Format has no placeholder left, so the "name" argument is
                        // unused and the filter becomes OBJECT_NAME='<procedure name>'.
                        string whereSql = string.Format(string.Format("OBJECT_NAME='{0}'", proc.Name), "name");
                        DataRow[] rows = ds.Tables[0].Select(whereSql);
                        foreach (DataRow dr in rows)
                        {
                            if (proc.Name.Name.ToString() == dr["OBJECT_NAME"].ToString())
                            {
                                // Text is built by string concatenation, so a null starting value
                                // is treated as empty and each matched row's DDL is appended in
                                // order.
                                proc.Text +=
                                    dr["TXT"].ToString();
                            }
                        }
                    }
                }
                //获取Procedure参数信息
                foreach (string key in procList.Keys)
                {
                    // Arguments are read per procedure, ordered by POSITION and keyed by
                    // ARGUMENT_NAME; a repeated name keeps its first row, and a null name becomes
                    // an empty-string key.
                    IDictionary<string, ProcParameterInfo> paramList = new Dictionary<string, ProcParameterInfo>();
                    ProcParameterInfo tmpinfo = null;
                    sql =
                        " SELECT ARGUMENT_NAME, DATA_TYPE, IN_OUT FROM ALL_ARGUMENTS WHERE  OWNER=:ownerName AND OBJECT_NAME=:procName ORDER BY POSITION ";
                    try
                    {
                        cmd = new OracleCommand(sql, conn);
                        cmd.Parameters.AddWithValue("ownerName", database);
                        cmd.Parameters.AddWithValue("procName", key);
                        using (IDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                tmpinfo = new ProcParameterInfo();
                                tmpinfo.ParameterName = dr["ARGUMENT_NAME"].ToString();
                                tmpinfo.DataType = dr["DATA_TYPE"].ToString();
                                tmpinfo.Direction = dr["IN_OUT"].ToString();
                                if (!paramList.ContainsKey(tmpinfo.ParameterName))
                                {
                                    paramList.Add(tmpinfo.ParameterName, tmpinfo);
                                }
                            }
                        }
                        // If the argument query fails, this assignment is skipped and the error is
                        // logged, so that procedure keeps its previous ParameterList while the
                        // loop moves on.
                        procList[key].ParameterList = paramList;
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                    }
                }
            }
            return procList;
        }

        #endregion
        #region 获取Package列表

        /// <summary>
        /// Collects the owner's packages, the source text of their bodies, the subprogram names of
        /// each package and each subprogram's arguments.
        /// </summary>
        public override IDictionary<string, PackageInfo> ListPackages(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }
            IDictionary<string, PackageInfo> packageList = new Dictionary<string, PackageInfo>();
            using (var conn = new OracleConnection(ConnectString))
            {
                // The connection is opened outside any try, so a failure to open it reaches the
                // caller.
                conn.Open();
                var sql = "";
                OracleCommand cmd = null;
                //获取Package
                try
                {
                    // As with views, the database value is matched against the owner.
                    sql = "SELECT OBJECT_NAME FROM ALL_PROCEDURES where  OBJECT_TYPE='PACKAGE' and OWNER = :ownerName ORDER BY object_name";
                    cmd = new OracleCommand(sql, conn);
                    cmd.Parameters.AddWithValue("ownerName", database);
                    using (IDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            PackageInfo package = new PackageInfo();
                            package.Name = new NameElement(dr["OBJECT_NAME"].ToString());
                            if (!packageList.ContainsKey(package.Name.Name.ToString()))
                            {
                                packageList.Add(package.Name.Name.ToString(), package);
                            }
                        }
                    }

                    // ALL_SOURCE returns one row per source line, sorted by package name and line
                    // number; the rows are appended to each package's Text below.
                    sql = "SELECT NAME,text FROM ALL_SOURCE WHERE TYPE='PACKAGE BODY' AND OWNER = :ownerName ORDER BY name,line";
                    var da = new OracleDataAdapter(sql, conn);
                    da.SelectCommand.Parameters.AddWithValue("ownerName", database);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        foreach (PackageInfo package in packageList.Values)
                        {
                            // The filter uses the string form of package.Name, and the row check
                            // below then compares Name.Name exactly with NAME.
                            string whereSql = string.Format(string.Format("name='{0}'", package.Name), "name");
                            DataRow[] rows = ds.Tables[0].Select(whereSql);
                            foreach (DataRow dr in rows)
                            {
                                if (package.Name.Name.ToString() == dr["NAME"].ToString())
                                {
                                    package.Text +=
                                        dr["Text"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure in the package or source queries is logged, and the subprogram
                    // loop still runs over the packages collected so far.
                    LogTextHelper.Error(ex);
                }
                //获取PackageBody中的所有过程
                List<string> procnamelist;
                IDictionary<string, List<ProcParameterInfo>> paramList;
                foreach (string key in packageList.Keys)
                {
                    // The DISTINCT query returns one row per overload, so an overloaded name
                    // appears several times in procnamelist, while paramList keeps one list per
                    // name.
                    paramList = new Dictionary<string, List<ProcParameterInfo>>();
                    procnamelist = new List<string>();
                    try
                    {
                        sql =
                                "SELECT DISTINCT OBJECT_NAME ,OVERLOAD , subprogram_id  FROM ALL_ARGUMENTS WHERE OWNER=:ownerName AND PACKAGE_NAME=:packageName ORDER BY OVERLOAD,  subprogram_id  ";
                        cmd = new OracleCommand(sql, conn);
                        cmd.Parameters.AddWithValue("ownerName", database);
                        cmd.Parameters.AddWithValue("packageName", key);
                        using (IDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                var procedureName = dr["OBJECT_NAME"].ToString();
                                procnamelist.Add(procedureName);
                                if (!paramList.ContainsKey(procedureName))
                                {
                                    paramList.Add(procedureName, new List<ProcParameterInfo>());
                                }
                            }
                        }
                        // These same list objects are fetched back through ParameterList when the
                        // arguments are added, so the package ends up holding the filled lists. If
                        // this query fails partway, the names read so far still drive the argument
                        // loop, and the ParameterList lookup there fails and is logged for each
                        // name.
                        packageList[key].ProcedureNameList = procnamelist;
                        packageList[key].ParameterList = paramList;
                    }
                    catch (Exception ex)
                    {
                        LogTextHelper.Error(ex);
                    }
                    //Procedure的参数信息
                    foreach (string procname in procnamelist)
                    {
                        // The package name and procedure name are both bound, so this query matches
                        // the argument rows of this procedure within its package; every returned row
                        // is added to this procedure's list.
                        sql =
                                "SELECT ARGUMENT_NAME, DATA_TYPE, IN_OUT, OBJECT_NAME , overload , subprogram_id FROM ALL_ARGUMENTS WHERE  OWNER=:ownerName AND PACKAGE_NAME=:packageName AND OBJECT_NAME=:procName ORDER BY OBJECT_NAME,overload,subprogram_id";
                        try
                        {
                            cmd = new OracleCommand(sql, conn);
                            cmd.Parameters.AddWithValue("ownerName", database);
                            cmd.Parameters.AddWithValue("packageName", key);
                            cmd.Parameters.AddWithValue("procName", procname);
                            using (IDataReader dr = cmd.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    ProcParameterInfo tmpinfo = new ProcParameterInfo();
                                    tmpinfo.ParameterName = dr["ARGUMENT_NAME"].ToString();
                                    tmpinfo.DataType = dr["DATA_TYPE"].ToString();
                                    tmpinfo.Direction = dr["IN_OUT"].ToString();
                                    // Each occurrence of a name in procnamelist runs the query
                                    // again and appends every returned row, so a name listed n
                                    // times gets its argument rows appended n times.
                                    IList<ProcParameterInfo> procparam =
                                        packageList[key].ParameterList[procname];
                                    procparam.Add(tmpinfo);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogTextHelper.Error(ex);
                        }
                    }
                }
            }
            return packageList;
        }
        #endregion
        #endregion

        /// <summary>
        /// 执行一个查询并且返回结果用一个DataSet表示
        /// </summary>
        /// <param name="database"></param>
        /// <param name="query"></param>
        /// <returns></returns>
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
            DataSet ds = new DataSet();
            OracleConnection conn = new OracleConnection(ConnectString);
            try
            {
                conn.Open();
                using (OracleDataAdapter da = new OracleDataAdapter(query, conn))
                {
                    // The result table gets a new GUID string as its name, so each call's table
                    // name differs and callers have to find it by index.
                    da.Fill(ds, Guid.NewGuid().ToString());
                }
            }
            finally
            {
                // No catch here: errors from Open or Fill reach the caller, and the finally only
                // disposes the connection.
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            return ds;
        }

        /// <summary>
        /// 测试数据库连接
        /// </summary>
        /// <returns></returns>
        public override bool TestConnection()
        {
            // Returns true only when Open leaves the connection in the Open state; any exception
            // is logged and false is returned.
            bool success = false;
            IDbConnection conn = new OracleConnection(ConnectString);
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                if (conn.State == ConnectionState.Open)
                    success = true;
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
            }
            finally
            {
                // Close runs even when Open failed; calling Close on a connection that never
                // opened does not throw in ADO.NET.
                conn.Close();
            }
            return success;
        }

    }
}
