using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MELNEMEX.Framework.ControlUtil
{
    /// <summary>
    /// Makes a program's SQLite database on first start: when the database file named by the connection string
    /// does not exist yet, the schema script shipped beside it (same name, ending .sql) is run to create it.
    /// </summary>
    public static class SQLiteSchema
    {
        private static readonly HashSet<string> checkedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<string> checkedConnections = new HashSet<string>();

        public static void EnsureCreated(Database db)
        {
            // every database call passes here: a connection string already looked at needs no second look
            lock (checkedConnections)
            {
                if (!checkedConnections.Add(db.ConnectionString))
                    return;
            }
            if (db.DbProviderFactory.GetType().FullName.IndexOf("Sqlite", StringComparison.OrdinalIgnoreCase) < 0)
                return;
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = db.ConnectionString;
            object source;
            if (!builder.TryGetValue("Data Source", out source))
                return;
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDirectory += Path.DirectorySeparatorChar;
            string file = source.ToString().Replace("|DataDirectory|", baseDirectory);
            if (!Path.IsPathRooted(file))
                file = Path.GetFullPath(file);
            lock (checkedFiles)
            {
                if (!checkedFiles.Add(file) || File.Exists(file))
                    return;
                string script = Path.ChangeExtension(file, ".sql");
                if (!File.Exists(script))
                    script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileNameWithoutExtension(file) + ".sql");
                if (!File.Exists(script))
                    return;
                using (DbConnection connection = db.CreateConnection())
                {
                    connection.Open();
                    using (DbCommand command = connection.CreateCommand())
                    {
                        command.CommandText = File.ReadAllText(script);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
