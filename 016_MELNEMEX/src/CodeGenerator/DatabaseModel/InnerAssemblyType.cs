namespace MELNEMEX.CodeGenerator.DatabaseModel
{
    /// <summary>
    /// 内置程序集类型
    /// </summary>
    public class InnerAssemblyType
    {
        /// <summary>
        /// Oracle
        /// </summary>
        public const string Oracle = "MELNEMEX.CodeGenerator.ListData.Oracle";
        /// <summary>
        /// MySql
        /// </summary>
        public const string MySql = "MELNEMEX.CodeGenerator.ListData.MySql";
        /// <summary>
        /// SqlServer
        /// </summary>
        public const string SqlServer = "MELNEMEX.CodeGenerator.ListData.SqlServer";
        /// <summary>
        /// Access
        /// </summary>
        public const string Access = "MELNEMEX.CodeGenerator.ListData.Access";

        /// <summary>
        /// Sqlite
        /// </summary>
        public const string Sqlite = "MELNEMEX.CodeGenerator.ListData.Sqlite";
    }
}
