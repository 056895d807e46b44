using MELNEMEX.CodeGenerator.DatabaseModel;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 数据库读取类（DatabaseSetting.AssemblyType）的取值，配置窗口按它分组并选择注册对话框。
    /// </summary>
    public static class DbTypes
    {
        public const string MSSQL = InnerAssemblyType.SqlServer;
        public const string ORACLE = InnerAssemblyType.Oracle;
        public const string MYSQL = InnerAssemblyType.MySql;
        public const string SQLITE = InnerAssemblyType.Sqlite;
        public const string DM = "MELNEMEX.CodeGenerator.ListData.DmSchemaReader";
        public const string ACCESS = InnerAssemblyType.Access;
    }
}
