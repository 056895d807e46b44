/*
 * Describes a table for code generation: its name, string-keyed columns, description and
 * primary-key details.
 */
using System.Collections.Generic;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// 数据表信息接口
    /// </summary>
    public interface ITableInfo
    {
        NameElement Name { get; set; }
        IDictionary<string, ColumnInfo> ColumnList { get; set; }
        string Description { get; set; }
        /// <summary>
        /// The primary-key members and IsMiddleTable are get-only; only Name, ColumnList and
        /// Description are settable.
        /// </summary>
        NameElement PrimayKey { get; }
        NameElement PrimaryKeyNetType { get; }
        bool HasPirmaryKey { get; }
        IList<ColumnInfo> PrimaryKeyColumns { get; }
        int PrimaryKeyCount { get; }
        bool IsMiddleTable { get; }
    }
}
