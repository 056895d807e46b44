using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MELNEMEX.Hotel.DALSQLite
{
    /// <summary>
    /// 酒店数据库（SQLite 文件，位于程序目录）：连接、首次运行时执行建库脚本、通用的 SQL 执行方法
    /// </summary>
    public static class HotelDb
    {
        private static string connectionString;

        /// <summary>
        /// 数据库文件；默认为程序目录下的 Hotel.db，可由配置文件的 HotelConnection 连接串指定
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (connectionString == null)
                {
                    ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["HotelConnection"];
                    string cs = setting != null ? setting.ConnectionString : "Data Source=Hotel.db";
                    SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(cs);
                    if (!Path.IsPathRooted(builder.DataSource))
                    {
                        builder.DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder.DataSource);
                    }
                    connectionString = builder.ConnectionString;
                    EnsureCreated(builder.DataSource);
                }
                return connectionString;
            }
            set
            {
                connectionString = null;
                SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(value);
                EnsureCreated(builder.DataSource);
                connectionString = builder.ConnectionString;
            }
        }

        /// <summary>
        /// 数据库文件不存在时，用程序目录下的 Hotel.sql 建立表和初始数据
        /// </summary>
        private static void EnsureCreated(string file)
        {
            if (File.Exists(file))
            {
                return;
            }
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hotel.sql");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + file))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(script), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, IDictionary<string, object> parameters)
        {
            SqliteCommand cmd = new SqliteCommand(DatesAsStored(sql), conn);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> p in parameters)
                {
                    cmd.Parameters.AddWithValue(p.Key, ToDb(p.Value));
                }
            }
            return cmd;
        }

        /// <summary>
        /// 条件中的日期是按当前区域格式写出的文本（DateTime.ToString()），SQL Server 会把它换成日期再比较，
        /// SQLite 只比较文本：换成保存日期的格式
        /// </summary>
        private static string DatesAsStored(string sql)
        {
            return Regex.Replace(sql, "'([^']*)'", m =>
            {
                DateTime date;
                return DateTime.TryParseExact(m.Groups[1].Value, new[] { "G", "g", "d" }, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? "'" + ToDb(date) + "'" : m.Value;
            });
        }

        /// <summary>
        /// 日期统一按 yyyy-MM-dd HH:mm:ss 文本保存，使按日期的条件可以比较
        /// </summary>
        public static object ToDb(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (value is Enum)
            {
                return Convert.ToInt32(value);
            }
            return value;
        }

        public static int ExecuteNonQuery(string sql, IDictionary<string, object> parameters = null)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, IDictionary<string, object> parameters = null)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            {
                object value = cmd.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        public static DataTable GetDataTable(string sql, IDictionary<string, object> parameters = null)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, parameters))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                DataTable table = new DataTable("tableName");
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// 执行 SQL 脚本文件（多条语句）
        /// </summary>
        public static void ExecuteScriptFile(string file)
        {
            ExecuteNonQuery(File.ReadAllText(file));
        }
    }
}
