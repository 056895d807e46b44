using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MELNEMEX.Framework.ControlUtil;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace SettingsProviderNet
{
    /// <summary>
    /// 参数设置的数据库存储: keeps each user's settings in the program's database, table TB_Settings
    /// (UserName, Category = the settings class, Name, Value).
    /// </summary>
    public partial class DatabaseStorage : ISettingsStorage
    {
        private readonly string userName;

        public DatabaseStorage() : this("")
        {
        }

        public DatabaseStorage(string userName)
        {
            this.userName = userName ?? "";
        }

        public void Save(string key, Dictionary<string, string> settings)
        {
            Database db = CreateDatabase();
            using (DbConnection connection = db.CreateConnection())
            {
                connection.Open();
                using (DbTransaction trans = connection.BeginTransaction())
                {
                    db.ExecuteNonQuery(Command(db, "DELETE FROM TB_Settings WHERE UserName = @user AND Category = @category", key), trans);
                    foreach (KeyValuePair<string, string> pair in settings)
                    {
                        DbCommand insert = Command(db, "INSERT INTO TB_Settings (UserName, Category, Name, Value) VALUES (@user, @category, @name, @value)", key);
                        db.AddInParameter(insert, "name", DbType.String, pair.Key);
                        db.AddInParameter(insert, "value", DbType.String, (object)pair.Value ?? System.DBNull.Value);
                        db.ExecuteNonQuery(insert, trans);
                    }
                    trans.Commit();
                }
            }
        }

        public IReadOnlyDictionary<string, string> Load(string key)
        {
            Database db = CreateDatabase();
            Dictionary<string, string> settings = new Dictionary<string, string>();
            using (IDataReader reader = db.ExecuteReader(Command(db, "SELECT Name, Value FROM TB_Settings WHERE UserName = @user AND Category = @category", key)))
            {
                while (reader.Read())
                    settings[reader.GetString(0)] = reader.IsDBNull(1) ? null : reader.GetString(1);
            }
            return settings;
        }

        private DbCommand Command(Database db, string sql, string category)
        {
            DbCommand command = db.GetSqlStringCommand(sql);
            db.AddInParameter(command, "user", DbType.String, userName);
            db.AddInParameter(command, "category", DbType.String, category);
            return command;
        }

        private static Database CreateDatabase()
        {
            Database db = DatabaseFactory.CreateDatabase();
            SQLiteSchema.EnsureCreated(db);
            return db;
        }
    }
}
