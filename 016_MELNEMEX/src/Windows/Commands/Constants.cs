/*
 * Shared string constants: lowercase tags for database objects, capitalized folder names for
 * grouping them, and full type names under one namespace, one per database kind.
 */
namespace MELNEMEX.Windows.Commands
{
    /// <summary>
    /// Const values are copied into calling assemblies at compile time, so a changed value takes
    /// effect only after those callers are rebuilt.
    /// </summary>
    public sealed class Constants
    {
        public const string Database_Tag = "database";
        public const string Table_Tag = "table";
        public const string View_Tag = "view";
        public const string Package_Tag = "package";
        public const string Procedure_Tag = "procedure";
        public const string Tables_Folder = "Tables";
        public const string Views_Folder = "Views";
        public const string Procedures_Folder = "Procedures";
        public const string Package_Folder = "Packages";
        /// <summary>
        /// Each is a namespace-qualified type name, so any match by name must keep its exact
        /// spelling and case.
        /// </summary>
        public const string SqlServerType = "MELNEMEX.CodeGenerator.ListData.SqlServer";
        public const string DmServerType = "MELNEMEX.CodeGenerator.ListData.Dm";
        public const string OracleType = "MELNEMEX.CodeGenerator.ListData.Oracle";
        public const string MySqlType = "MELNEMEX.CodeGenerator.ListData.MySql";
        public const string AccessType = "MELNEMEX.CodeGenerator.ListData.Access";
        public const string SqliteType = "MELNEMEX.CodeGenerator.ListData.Sqlite";
    }
}
