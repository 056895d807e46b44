using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.ListData
{
    /// <summary>
    /// SQL Server 的结构读取：数据库、表、视图、存储过程，字段由 SchemaOnly 读取器的结构表给出。
    /// </summary>
    public class SqlServer : Database
    {
        private static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        private SqlConnection Open(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConnectString);
            if (!string.IsNullOrEmpty(database))
            {
                builder.InitialCatalog = database;
            }
            SqlConnection connection = new SqlConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }

        public override IDictionary<string, DatabaseInfo> ListDatabases()
        {
            IDictionary<string, DatabaseInfo> result = new Dictionary<string, DatabaseInfo>();
            using (SqlConnection connection = Open(null))
            using (SqlCommand command = new SqlCommand("SELECT name FROM sys.databases WHERE database_id > 4 ORDER BY name", connection))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    DatabaseInfo info = new DatabaseInfo();
                    info.Name = new NameElement(reader.GetString(0));
                    result[info.Name.Name.ToString()] = info;
                }
            }
            return result;
        }

        public override IDictionary<string, TableInfo> ListTables(string database)
        {
            if (database == null)
            {
                throw new ArgumentNullException("database");
            }
            IDictionary<string, TableInfo> result = new Dictionary<string, TableInfo>();
            using (SqlConnection connection = Open(database))
            using (SqlCommand command = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE' ORDER BY TABLE_NAME", connection))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    TableInfo info = new TableInfo();
                    info.Name = new NameElement(reader.GetString(0));
                    result[info.Name.Name.ToString()] = info;
                }
            }
            return result;
        }

        public override IDictionary<string, ColumnInfo> ListColumns(string database, string tableName)
        {
            if (tableName == null)
            {
                throw new ArgumentNullException("tableName");
            }
            IDictionary<string, ColumnInfo> result = new Dictionary<string, ColumnInfo>();
            using (SqlConnection connection = Open(database))
            using (SqlCommand command = new SqlCommand("SELECT * FROM " + Quote(tableName), connection))
            using (IDataReader reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
            {
                foreach (DataRow row in reader.GetSchemaTable().Rows)
                {
                    ColumnInfo info = new ColumnInfo();
                    info.Name = new NameElement(row["ColumnName"].ToString());
                    info.Ordinal = Convert.ToInt32(row["ColumnOrdinal"]);
                    info.AllowDBNull = (bool)row["AllowDBNull"];
                    info.MaxLength = Convert.ToInt32(row["ColumnSize"]);
                    info.DataTypeId = Convert.ToInt32(row["ProviderType"]);
                    info.DataType = row["DataTypeName"].ToString();
                    info.AutoIncrement = (bool)row["IsAutoIncrement"];
                    info.IsPrimaryKey = row["IsKey"] != DBNull.Value && (bool)row["IsKey"];
                    info.Unique = row["IsUnique"] != DBNull.Value && (bool)row["IsUnique"];
                    info.IsReadOnly = row["IsReadOnly"] != DBNull.Value && (bool)row["IsReadOnly"];
                    string netType = row["DataType"].ToString();
                    info.NetType = new NameElement(netType, GetSimplyNetType(netType));
                    info.JavaType = GetJavaType(netType);
                    result[info.Name.Name.ToString()] = info;
                }
            }
            return result;
        }

        public override IDictionary<string, ViewInfo> ListViews(string database)
        {
            IDictionary<string, ViewInfo> result = new Dictionary<string, ViewInfo>();
            using (SqlConnection connection = Open(database))
            using (SqlCommand command = new SqlCommand("SELECT TABLE_NAME, VIEW_DEFINITION FROM INFORMATION_SCHEMA.VIEWS ORDER BY TABLE_NAME", connection))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ViewInfo info = new ViewInfo();
                    info.Name = new NameElement(reader.GetString(0));
                    info.Text = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                    result[info.Name.Name.ToString()] = info;
                }
            }
            foreach (ViewInfo view in result.Values)
            {
                view.ColumnList = ListColumns(database, view.Name.Name.ToString());
            }
            return result;
        }

        public override IDictionary<string, ProcedureInfo> ListProcedures(string database)
        {
            IDictionary<string, ProcedureInfo> result = new Dictionary<string, ProcedureInfo>();
            using (SqlConnection connection = Open(database))
            using (SqlCommand command = new SqlCommand("SELECT p.name, m.definition FROM sys.procedures p LEFT JOIN sys.sql_modules m ON m.object_id = p.object_id ORDER BY p.name", connection))
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ProcedureInfo info = new ProcedureInfo();
                    info.Name = new NameElement(reader.GetString(0));
                    info.Text = reader.IsDBNull(1) ? string.Empty : reader.GetString(1);
                    result[info.Name.Name.ToString()] = info;
                }
            }
            return result;
        }

        public override DataSet ExecuteDataset(string database, string query)
        {
            DataSet result = new DataSet();
            using (SqlConnection connection = Open(database))
            using (SqlDataAdapter adapter = new SqlDataAdapter(query, connection))
            {
                adapter.Fill(result);
            }
            return result;
        }

        public override bool TestConnection()
        {
            try
            {
                using (Open(null))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
