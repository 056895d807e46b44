using System;
using System.Configuration;
using System.Data.Common;
using System.IO;

namespace MELNEMEX.OrderWater.Commons
{
    /// <summary>
    /// 在程序的数据库上执行 SQL 脚本文件
    /// </summary>
    public class DbDbFileExecutor
    {
        /// <summary>
        /// 用配置的连接（providerName 选择数据提供程序，默认 SQLite）执行脚本文件的全部语句
        /// </summary>
        public static void ExecuteScritpFile(string fileName)
        {
            // The program's own connection is the last one (the machine-wide ones come first).
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[ConfigurationManager.ConnectionStrings.Count - 1];
            DbProviderFactory factory = string.IsNullOrEmpty(setting.ProviderName)
                ? (DbProviderFactory)Mono.Data.Sqlite.SqliteFactory.Instance
                : DbProviderFactories.GetFactory(setting.ProviderName);
            using (DbConnection conn = factory.CreateConnection())
            {
                string cs = setting.ConnectionString;
                if (factory is Mono.Data.Sqlite.SqliteFactory)
                {
                    Mono.Data.Sqlite.SqliteConnectionStringBuilder builder = new Mono.Data.Sqlite.SqliteConnectionStringBuilder(cs);
                    if (!Path.IsPathRooted(builder.DataSource))
                    {
                        builder.DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, builder.DataSource);
                    }
                    cs = builder.ConnectionString;
                }
                conn.ConnectionString = cs;
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(fileName);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
