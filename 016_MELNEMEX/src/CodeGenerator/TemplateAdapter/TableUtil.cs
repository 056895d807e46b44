/*
 * Classifies a table as a middle table from its columns. Both checks require exactly two columns.
 * IsMiddleTable then needs both columns to be foreign keys, while IsWeekMiddleTable also accepts
 * two columns whose .NET type name is "ID", regardless of keys. A positive result is logged at
 * debug level.
 */
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using System;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{

    /// <summary>
    /// 这个类用途：表的辅助判断工具类
    /// </summary>
    public class TableUtil
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 一个表是中间表的判断规则。
        /// 即一个表中只有两个字段，且均为外键，则可设置为中间表。
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static bool IsMiddleTable(TableInfo tableInfo)
        {
            // A null table, a null column list, or any column count other than two returns false.
            // For example, a link table with a third timestamp column is not a middle table.
            if (tableInfo == null || tableInfo.ColumnList == null || tableInfo.ColumnList.Count != 2)
            {
                return false;
            }
            bool result = true;
            foreach (ColumnInfo t in tableInfo.ColumnList.Values)
            {
                // Returns at the first column that is not a foreign key, so reaching the log means
                // both columns are foreign keys.
                if (!t.IsForeignKey)
                {
                    return false;
                }
            }
            TableUtil.log.Debug(string.Format("IsMiddleTable,tableInfo={0}", tableInfo.Name));
            return result;
        }

        /// <summary>
        /// 是否是弱中间表。
        /// 表中只有两个字段，且字段类型均为ID时为弱中间表，否则按中间表的规则判断。
        /// </summary>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static bool IsWeekMiddleTable(TableInfo tableInfo)
        {
            if (tableInfo == null || tableInfo.ColumnList == null || tableInfo.ColumnList.Count != 2)
            {
                return false;
            }
            bool result = true;
            foreach (ColumnInfo current in tableInfo.ColumnList.Values)
            {
                // The type-name test ignores case, so "id" and "ID" both match. A single
                // non-matching column clears result for the whole table.
                if (!current.NetType.Name.Equals("ID", StringComparison.OrdinalIgnoreCase))
                {
                    result = false;
                }
            }
            if (result)
            {
                return true;
            }
            // This is the fallback when the ID test fails. For example, columns of types ID and
            // Int32 that are both foreign keys still return true here.
            foreach (ColumnInfo current in tableInfo.ColumnList.Values)
            {
                if (!current.IsForeignKey)
                {
                    return false;
                }
            }
            TableUtil.log.Debug(string.Format("IsMiddleTable,tableInfo={0}", tableInfo.Name));
            return true;
        }
    }
}
