/*
 * Reads the structure of an Access database over OleDb and returns databases, tables and columns
 * as dictionaries keyed by name; it also runs ad hoc queries into a DataSet. ListColumns opens one
 * connection and passes it through GetColumns, SetPrimaryKey (which calls GetPKBeReferences) and
 * SetForeignKey before closing it, so those helpers rely on the caller's open connection. Other
 * methods that touch the database open their own connection from ConnectString. The database
 * arguments are only checked for null, so ConnectString alone decides which file is read.
 * Procedures and views are not read, so those lists come back empty.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Linq;
using System.Reflection;
using System.Data.Sql;
using System.Collections;
using System.Windows.Forms;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using System.Data.OleDb;


namespace MELNEMEX.CodeGenerator.ListData
{
    /// <summary>
    /// 支持Access数据库,通过OleDb访问
    /// </summary>
    public class Access : Database
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection; here it only writes debug
        /// lines with the aliases built for referenced table names.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Builds the database dictionary without opening a connection, naming the database after
        /// the file in the connection string. The string is lowercased and split on ';', and any
        /// segment containing 'data source' sets the name, so when several do, the last one
        /// decides.
        /// </summary>
        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            IDictionary<string, DatabaseInfo> DatabaseDictionary = new Dictionary<string, DatabaseInfo>();
            String dbName = "";
            string lowConnectString = ConnectString.ToLower();
            string[] strArray = lowConnectString.Split(';');
            string containsSString = "Data Source".ToLower();
            int iLength;
            foreach (string strTemp in strArray)
            {
                if (strTemp.IndexOf(containsSString) >= 0)
                {
                    int iIndex = strTemp.LastIndexOfAny("\\".ToCharArray());

                    // .mdb is tried first; .accdb is looked for only when .mdb is absent from the
                    // segment.
                    iLength = strTemp.LastIndexOf(".mdb");
                    if (iLength < 0)
                        iLength = strTemp.LastIndexOf(".accdb");

                    // The name is the text between the last backslash and ".mdb" or ".accdb", taken from the
                    // lowercased string, so it comes out lowercased: "data source=c:\db\shop.mdb"
                    // gives "shop". A path ending in neither extension makes the end index -1 and
                    // Substring throws.
                    dbName = strTemp.Substring(iIndex + 1, iLength - iIndex - 1);
                }
            }
            // No segment named a data source, so the fallback name is used; the dictionary always
            // ends up with exactly one entry.
            if (dbName == "")
                dbName = "Access";
            DatabaseInfo database = new DatabaseInfo();

            database.Name = new NameElement(dbName);

            string key = database.Name.Name.ToString();
            if (!DatabaseDictionary.ContainsKey(key))
                DatabaseDictionary.Add(key, database);

            return DatabaseDictionary;//返回字典
        }

        /// <summary>
        /// Lists tables from the OleDb Tables schema rowset.
        /// </summary>
        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            IDictionary<string, TableInfo> TableDictionary = new Dictionary<string, TableInfo>();//字典
            // The restriction array follows the rowset's order of catalog, schema, table name and
            // table type, so only the fourth value, the table type, filters the rows.
            using (OleDbConnection conn = new OleDbConnection(ConnectString))
            {
                //打开数据库连接
                conn.Open();
                //获取 Access 数据库所有的表名
                DataTable tables = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                for (int i = 0; i < tables.Rows.Count; i++)
                {
                    string name = tables.Rows[i]["TABLE_NAME"].ToString();
                    TableInfo table = new TableInfo();
                    table.Name = new NameElement(name);//表名称

                    string key = table.Name.Name.ToString();
                    // Tables with the same name keep the first one seen.
                    if (!TableDictionary.ContainsKey(key))
                        TableDictionary.Add(key, table);//加入到字典中
                }
            }
            return TableDictionary;//返回字典
        }

        /// <summary>
        /// Returns the schema table that describes each column of the table, using a query whose
        /// WHERE 1=0 yields no rows. SchemaOnly avoids fetching data, and KeyInfo adds key facts
        /// such as IsKey and IsUnique. The connection must already be open and stays open; closing
        /// it is the caller's job.
        /// </summary>
        private DataTable GetColumns(string tableName, OleDbConnection connection)
        {
            IDbCommand cmd = new OleDbCommand();
            // A closing bracket in the name is doubled so it stays inside the brackets: a table
            // named a]b becomes [a]]b].
            cmd.CommandText = string.Format("SELECT * FROM [{0}] WHERE 1=0", tableName.Replace("]", "]]"));
            cmd.Connection = connection;

            IDataReader rdr = null;
            DataTable dataTable = null;
            try
            {
                rdr = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo);

                dataTable = rdr.GetSchemaTable();
            }
            finally
            {
                // The reader is disposed even if GetSchemaTable throws, so the connection is free
                // for the key schema queries that follow.
                if (null != rdr)
                    rdr.Dispose();
            }
            return dataTable;
        }

        /// <summary>
        /// Builds one ColumnInfo per row of the schema table, then marks primary and foreign keys
        /// from the OleDb key schema rowsets. Both key passes use the connection opened here, so
        /// Close must stay after them.
        /// </summary>
        public override IDictionary<string, ColumnInfo> ListColumns(string database, string tableName)//列的定义
        {
            if (database == null)
                throw new ArgumentNullException("database");
            if (tableName == null)
                throw new ArgumentNullException("tableName");
            IDictionary<string, ColumnInfo> ColumnDictionary = new Dictionary<string, ColumnInfo>();

            OleDbConnection connection = new OleDbConnection(ConnectString);
            connection.Open();

            DataTable table = GetColumns(tableName, connection);//在独立方法里获取信息
            
            foreach (DataRow dataRow in table.Rows)
            {
                ColumnInfo column = new ColumnInfo();
                column.Name = new NameElement(dataRow["ColumnName"].ToString());//字段名
                // ColumnOrdinal, ColumnSize and ProviderType are turned into text and parsed back
                // with Convert.ToInt32.
                column.Ordinal = System.Convert.ToInt32(dataRow["ColumnOrdinal"].ToString());//字段的顺序
                column.AllowDBNull = (bool)dataRow["AllowDBNull"];//能否为null
                // MaxLength and FieldPrecise both take the same ColumnSize value.
                column.MaxLength = System.Convert.ToInt32(dataRow["ColumnSize"].ToString());//字段长度
                // ProviderType holds an OleDbType value: DataTypeId keeps its number and DataType
                // its enum name, so 3 gives Integer.
                column.DataTypeId = System.Convert.ToInt32(dataRow["ProviderType"].ToString());
                column.DataType = ((OleDbType)dataRow["ProviderType"]).ToString();
                column.FieldPrecise = System.Convert.ToInt32(dataRow["ColumnSize"].ToString());//精确度
                column.AutoIncrement = (bool)dataRow["IsAutoIncrement"];//自动增加
                // This first value comes from the KeyInfo schema; SetPrimaryKey later sets
                // IsPrimaryKey to true for columns in the Primary_Keys rowset but never sets it
                // back to false.
                column.IsPrimaryKey = (bool)dataRow["IsKey"];//是否主键
                column.Unique = (bool)dataRow["IsUnique"];//唯一性
                column.IsReadOnly = (bool)dataRow["IsReadOnly"];//只读
                // DataType holds a .NET Type, so netType is its full name, such as System.Int32;
                // the short form and the Java name come from GetSimplyNetType and GetJavaType.
                String netType = dataRow["DataType"].ToString();
                String simpleNetType = GetSimplyNetType(dataRow["DataType"].ToString());
                column.NetType = new NameElement(netType, simpleNetType);//将数据库类型转换为net类型
                column.JavaType = GetJavaType(netType);

                string key = column.Name.Name.ToString();
                // Duplicate column names keep the first column.
                if (!ColumnDictionary.ContainsKey(key))
                    ColumnDictionary.Add(key, column);//加入到字典
            }

            //找出哪些是主键，
            SetPrimaryKey(ColumnDictionary, tableName, connection);
            this.SetForeignKey(ColumnDictionary, tableName, connection);

            connection.Close();

            return ColumnDictionary;
        }

        /// <summary>
        /// Procedures are not read from Access; after the null check an empty dictionary is
        /// returned.
        /// </summary>
        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            IDictionary<string, ProcedureInfo> ProcedureDictionary = new Dictionary<string, ProcedureInfo>();

            return ProcedureDictionary;
        }

        /// <summary>
        /// Views are not read either; after the null check the dictionary is returned empty.
        /// </summary>
        public override IDictionary<string, ViewInfo> ListViews(string database)//未实现
        {
            if (database == null)
                throw new ArgumentNullException("database");
            IDictionary<string, ViewInfo> ViewDictionary = new Dictionary<string, ViewInfo>();
            return ViewDictionary;
        }
        /// <summary>
        /// For every column it re-reads the Primary_Keys rowset restricted to this table
        /// (restrictions are catalog, schema, table) and compares names with case-sensitive string
        /// equality. A match sets IsPrimaryKey and fills PKBeReferences; with a two-column key,
        /// each key column gets its own list with the same entries.
        /// </summary>
        private void SetPrimaryKey(IDictionary<string, ColumnInfo> ColumnDictionary, string tableName, OleDbConnection connection)
        {
            foreach (KeyValuePair<string, ColumnInfo> item in ColumnDictionary)
            {
                DataTable kexDataTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tableName });
                // The empty filter keeps all rows, and the sort puts them in key-column order.
                DataRow[] foreignKeyRows = kexDataTable.Select("", "ORDINAL");
                foreach (DataRow row in foreignKeyRows)
                {
                    if (item.Value.Name.Name.ToString() == row["COLUMN_NAME"].ToString())
                    {
                        item.Value.IsPrimaryKey = true;
                        item.Value.PKBeReferences = GetPKBeReferences(ColumnDictionary, tableName, connection);
                    }
                }
            }
        }
        #region 该表主键被别的表所参考
        /// <summary>
        /// Collects every foreign key row in which another table points at tableName, whatever key
        /// column it targets. The dictionary only serves to enter the loop once; an empty
        /// dictionary would give an empty list.
        /// </summary>
        private IList<KeyInfo> GetPKBeReferences(IDictionary<string, ColumnInfo> ColumnDictionary, string tableName, OleDbConnection connection)
        {
            IList<KeyInfo> refeList = new List<KeyInfo>();
            foreach (KeyValuePair<string, ColumnInfo> item in ColumnDictionary)
            {
                // The whole foreign key schema is fetched and filtered in memory; the loop stops
                // after the first pass, so each referencing row appears once in the list.
                DataTable foreignKeyTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, null);
                // Quotes are doubled for the DataTable filter: a table O'Brien gives PK_TABLE_NAME
                // = 'O''Brien'.
                DataRow[] foreignKeyRows = foreignKeyTable.Select(string.Format("PK_TABLE_NAME = '{0}' "
                    , tableName.Replace("'", "''")), "ORDINAL");

                foreach (DataRow row in foreignKeyRows)
                {
                    string refTableName = row["FK_TABLE_NAME"].ToString();
                    string refColumnName = row["FK_COLUMN_NAME"].ToString();
                    KeyInfo refrence = new KeyInfo();
                    refrence.TableName = new NameElement(refTableName);
                    refrence.ColumnName = new NameElement(refColumnName);
                    // When NoSuffixOfTableName is set, the referencing table name passed through
                    // StringUtil.RemovePrefix becomes the alias; otherwise no alias is set.
                    if (NoSuffixOfTableName != null)
                    {
                        string refTableNameAlias = Framework.Commons.StringUtil.RemovePrefix(refTableName, NoSuffixOfTableName);
                        logger.Debug("Alias -> " + refTableNameAlias);
                        refrence.TableName.Alias = new CString(refTableNameAlias);
                    }
                    refeList.Add(refrence);
                }
                break;
            }
            return refeList;
        }
        #endregion
        #region 如果作为外键，选中表中该字段的信息
        /// <summary>
        /// For each column it re-reads the Foreign_Keys rowset, keeps the rows whose FK_TABLE_NAME
        /// is this table, sorted by ORDINAL, and matches FK_COLUMN_NAME exactly. A match sets
        /// IsForeignKey and stores the referenced table and column in FKReference; if a column
        /// appears in more than one foreign key, the last matching row in that order wins.
        /// </summary>
        private void SetForeignKey(IDictionary<string, ColumnInfo> ColumnDictionary, string tableName, OleDbConnection connection)
        {
            foreach (KeyValuePair<string, ColumnInfo> item in ColumnDictionary)
            {
                DataTable kexDataTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Foreign_Keys, null);
                DataRow[] kerDataRow = kexDataTable.Select(string.Format("FK_TABLE_NAME = '{0}' ", tableName.Replace("'", "''")), "ORDINAL");
                foreach (DataRow row in kerDataRow)
                {
                    if (item.Value.Name.Name.ToString() == row["FK_COLUMN_NAME"].ToString())
                    {
                        item.Value.IsForeignKey = true;

                        string refTableName = row["PK_TABLE_NAME"].ToString();//参考的表名
                        string refColumnName = row["PK_COLUMN_NAME"].ToString();//参考的字段名
                        KeyInfo refrence = new KeyInfo();
                        refrence.TableName = new NameElement(refTableName);
                        refrence.ColumnName = new NameElement(refColumnName);
                        // Same alias rule as in GetPKBeReferences, applied here to the referenced
                        // table.
                        if (NoSuffixOfTableName != null)
                        {
                            string refTableNameAlias = Framework.Commons.StringUtil.RemovePrefix(refTableName, NoSuffixOfTableName);
                            logger.Debug("Alias -> " + refTableNameAlias);
                            refrence.TableName.Alias = new CString(refTableNameAlias);
                        }
                        item.Value.FKReference = refrence;
                    }
                }
            }
        }
        #endregion

        #region ISqlExecution 成员

        /// <summary>
        /// Runs the query text as given over a new connection and returns the filled DataSet, which
        /// stays usable after the connection is closed.
        /// </summary>
        public override DataSet ExecuteDataset(string database, string query)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            if (query == null)
                throw new ArgumentNullException("query");

            DataSet records;
            using (OleDbConnection conn = new OleDbConnection(ConnectString))
            {
                conn.Open();
                records = new DataSet();
                using (OleDbDataAdapter da = new OleDbDataAdapter(query, conn))
                {
                    // The result table is named with a new GUID, so its name differs from call to
                    // call.
                    da.Fill(records, Guid.NewGuid().ToString());
                }
            }
            return records;
        }

        #endregion

        /// <summary>
        /// Returns true only when opening succeeds and the state is then Open; any exception from
        /// Open gives false.
        /// </summary>
        public override bool TestConnection()
        {
            bool result;
            IDbConnection connection = new OleDbConnection(ConnectString);
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                if (connection.State == ConnectionState.Open)
                    result = true;
                else
                    result = false;
            }
            catch
            {
                result = false;
            }
            finally
            {
                // Close also runs after a failed Open, and closing a connection that is not open
                // does not throw.
                connection.Close();
            }
            return result;
        }
    }
}
