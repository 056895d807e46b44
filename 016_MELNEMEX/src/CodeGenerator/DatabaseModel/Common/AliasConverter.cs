using MELNEMEX.CodeGenerator.Entity;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Common
{
    /// <summary>
    /// 取表的别名；返回空表示没有别名。
    /// </summary>
    public delegate string TableNameAliasConverterHandler(string tableName);

    /// <summary>
    /// 取字段的别名信息；返回 null 表示没有。
    /// </summary>
    public delegate ColumnNameAliasInfo ColumnNameAliasConverterHandler(string tableName, string columnName);
}
