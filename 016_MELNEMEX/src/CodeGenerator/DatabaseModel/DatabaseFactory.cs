/*
 * Builds a data-access object for a named database type: finds the matching entry in the settings
 * from DatabaseConfig, loads its assembly by name, creates the configured type by reflection and
 * gives it the entry's connection string. A missing assembly file is logged and rethrown; other
 * failures are only logged.
 */
using System;



using MELNEMEX.CodeGenerator.DatabaseModel.Data;


namespace MELNEMEX.CodeGenerator.DatabaseModel
{
    using System.Reflection;
    using log4net;
    using MELNEMEX.CodeGenerator.DatabaseModel.Data;
    using MELNEMEX.CodeGenerator.Setting;

    public sealed class DatabaseFactory
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static IListData Create(string databaseType)
        {
            if (databaseType == null)
                throw new ArgumentNullException("databaseType");
            IListData instance = null;
            try
            {
                DatabaseSetting[] settings = DatabaseConfig.ReadSettings();
                foreach (DatabaseSetting setting in settings)
                {
                    // Exact, case-sensitive match; only the first matching setting is used.
                    if (databaseType == setting.DatabaseType)
                    {
                        Assembly assembly = Assembly.Load(setting.AssemblyName);
                        object o = assembly.CreateInstance(setting.AssemblyType);
                        instance = o as IListData;
                        // An unknown type or one not implementing IListData leaves null, which is
                        // returned.
                        if (instance == null)
                        { break; }
                        instance.ConnectString = setting.ConnectString;
                        break;
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                log.Error(ex);
                throw;
            }
            catch (Exception ex)
            {
                // Swallowed here, so callers must check the result for null.
                log.Error("创建数据库对象失败，请检查DatabaseSetting配置文件", ex);
            }
            return instance;
        }


    }
}
