using System;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.Entity;
using MELNEMEX.Framework.Commons;

namespace MELNEMEX.CodeGenerator.UI
{
    /// <summary>
    /// 表名、字段名的别名：保存在别名表中，读数据库结构时交给 DatabaseInfo 的别名转换委托。
    /// </summary>
    public partial class GlobalControl
    {
        private void SetAliasHandler(DatabaseInfo database)
        {
            BLL.TableNameAlias tableAlias = new BLL.TableNameAlias();
            BLL.ColumnNameAlias columnAlias = new BLL.ColumnNameAlias();
            database.TableAliasHandler = delegate(string tableName)
            {
                try
                {
                    TableNameAliasInfo info = tableAlias.FindByName(tableName);
                    return info == null ? null : info.TableAlias;
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    return null;
                }
            };
            database.ColumnAliasHandler = delegate(string tableName, string columnName)
            {
                try
                {
                    return columnAlias.FindByName(tableName, columnName);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    return null;
                }
            };
        }

        /// <summary>
        /// 取表（columnName 为 null 时）或字段的别名，没有时为空串。
        /// </summary>
        public string GetAlias(string tableName, string columnName)
        {
            if (columnName == null)
            {
                TableNameAliasInfo info = new BLL.TableNameAlias().FindByName(tableName);
                return info == null ? string.Empty : info.TableAlias;
            }
            ColumnNameAliasInfo column = new BLL.ColumnNameAlias().FindByName(tableName, columnName);
            return column == null ? string.Empty : column.ColumnAlias;
        }

        /// <summary>
        /// 保存表（columnName 为 null 时）或字段的别名。
        /// </summary>
        public bool SaveAlias(string tableName, string columnName, string alias)
        {
            if (columnName == null)
            {
                return new BLL.TableNameAlias().UpdateAlias(tableName, alias);
            }
            return new BLL.ColumnNameAlias().UpdateAlias(tableName, columnName, alias);
        }
    }
}
