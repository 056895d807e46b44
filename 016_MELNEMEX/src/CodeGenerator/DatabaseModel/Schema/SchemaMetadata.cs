using System.Collections.Generic;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// .NET 类型名（小写）到 C# 类型组、Java 类型组的映射；组号的含义见 Database.GetSimplyNetType 与 GetJavaType。
    /// </summary>
    public static class SchemaMetadata
    {
        public static readonly Dictionary<string, int> DbTypeMapCsType = new Dictionary<string, int>
        {
            { "system.string", 0 },
            { "system.decimal", 1 },
            { "system.byte[]", 2 },
            { "system.datetime", 3 },
            { "system.boolean", 4 },
            { "system.char", 5 },
            { "system.guid", 6 },
            { "system.object", 7 },
            { "system.int64", 8 },
            { "system.datetimeoffset", 9 },
        };

        public static readonly Dictionary<string, int> DbTypeMapJavaType = new Dictionary<string, int>
        {
            { "system.int64", 0 },
            { "system.uint64", 1 },
            { "system.char", 2 },
            { "system.uint32", 3 },
            { "system.decimal", 4 },
            { "system.guid", 5 },
            { "system.string", 6 },
            { "system.double", 7 },
            { "system.boolean", 8 },
            { "system.byte", 9 },
            { "system.sbyte", 10 },
            { "system.int32", 11 },
            { "system.int16", 11 },
            { "system.datetime", 12 },
            { "system.single", 13 },
            { "system.byte[]", 14 },
            { "system.object", 15 },
            { "system.timespan", 16 },
        };
    }
}
