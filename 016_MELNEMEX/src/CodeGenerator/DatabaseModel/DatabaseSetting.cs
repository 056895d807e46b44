/*
 * Carries the four text values that describe one database connection: a database type, an assembly
 * name, a connection type name and a connection string. It only stores and returns them; nothing
 * here checks, loads or opens anything, so callers decide what the values mean.
 */
namespace MELNEMEX.CodeGenerator.DatabaseModel
{
    /// <summary>
    /// 数据库连接配置类
    /// </summary>
    public class DatabaseSetting
    {
        #region constructor

        #region DatabaseSetting()
        /// <summary>
        /// 构造函数
        /// </summary>
        public DatabaseSetting()
        {
            // Starting every value as an empty string means a default-built instance returns ""
            // rather than null from each property until something is assigned.
            this.DatabaseType = string.Empty;
            this.AssemblyName = string.Empty;
            this.AssemblyType = string.Empty;
            this.ConnectString = string.Empty;
        }
        #endregion
        #region DatabaseSetting(string, string, string, string)

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="databaseType">数据库类型</param>
        /// <param name="assemblyName">数据库连接类型所在程序集名称</param>
        /// <param name="assemblyType">数据库连接类名</param>
        /// <param name="connectString">数据库连接字符串</param>
        public DatabaseSetting(string databaseType, string assemblyName, string assemblyType, string connectString)
        {
            // Arguments are stored exactly as passed, with no checks, so a null or empty argument
            // reaches the matching property unchanged.
            this.DatabaseType = databaseType;
            this.AssemblyName = assemblyName;
            this.AssemblyType = assemblyType;
            this.ConnectString = connectString;
        }
        #endregion

        #endregion

        #region 属性
        /// <summary>
        /// Each property reads and writes only its own backing field; no property touches another.
        /// </summary>
        private string _databaseType;
        /// <summary>
        /// 数据库类型
        /// </summary>
        public string DatabaseType
        {
            get { return _databaseType; }
            set { _databaseType = value; }
        }

        private string _assemblyName;
        /// <summary>
        /// 数据库连接类型所在程序集名称
        /// </summary>
        public string AssemblyName
        {
            get { return _assemblyName; }
            set { _assemblyName = value; }
        }

        private string _assemblyType;
        /// <summary>
        /// 数据库连接类名
        /// </summary>
        public string AssemblyType
        {
            get { return _assemblyType; }
            set { _assemblyType = value; }
        }

        private string _connectString;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectString
        {
            get { return _connectString; }
            set { _connectString = value; }
        }
        #endregion property
    }
}
