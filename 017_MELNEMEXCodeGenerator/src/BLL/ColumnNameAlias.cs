/*
 * Keeps and looks up per-column mapping records (table, column, alias, UI control type,
 * description) through the inherited base data layer. The constructor binds the class to its
 * mapping configuration before any query runs. Lookups and deletes build SQL condition text, with
 * values passed through EscapeSql, and hand it to base methods. UpdateAlias and UpdateControlType
 * both work as upserts: they look up the record by table and column with FindByName, then insert a
 * new one or update the existing one by its ID, without a transaction.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.Entity;
using MELNEMEX.Framework.ControlUtil;
using System.Data.Common;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CodeGenerator.BLL
{
    public class ColumnNameAlias : BaseBLL<ColumnNameAliasInfo>
    {
        /// <summary>
        /// Passes this type's full name, the executing assembly's name and the config file name to
        /// the base Init, which the inherited query methods and baseDal depend on.
        /// </summary>
        public ColumnNameAlias()
        {
            //当前项目配置文件以Config.xml为名
            //这无疑是要指定Mapper是属于哪个程序集的
            Init(this.GetType().FullName, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, null, "Config.xml");
        }
        #region GetDescriptionList 通过列名获取所有描述列表（IsBuilder除重集合）
        /// <summary>
        /// 通过列名获取所有描述列表（IsBuilder除重集合）
        /// </summary>
        /// <param name="columnName">名称</param>
        /// <returns>结果</returns>
        public List<string> GetDescriptionList(string columnName)
        {
            // The same escaped value is compared against both ColumnName and ColumnAlias, so
            // "Name" matches rows whose column or alias is "Name". DISTINCT collapses repeated
            // descriptions into one entry.
            string condition = string.Format(" (ColumnName = '{0}' or  ColumnAlias = '{0}')", EscapeSql(columnName));
            return GetFieldListByCondition("DISTINCT Description", condition, null);
        }
        #endregion
        #region ClearColumnNameAlias 清空某表所有字段映射记录
        /// <summary>
        /// 清空某表所有字段映射记录
        /// </summary>
        /// <param name="tableName">表名</param>
        public bool ClearColumnNameAlias(string tableName)
        {
            // Removes every row whose TableName equals the given name and returns what
            // DeleteByCondition reports.
            string condition = string.Format("TableName = '{0}'", EscapeSql(tableName));
            return DeleteByCondition(condition, null);
        }
        #endregion
        #region FindByName 根据表名和列名查找列映射
        /// <summary>
        /// 根据表名和列名查找列映射
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        public ColumnNameAliasInfo FindByName(string tableName, string columnName)
        {
            // Only the table and column name identify a record, and the alias plays no part in the
            // match.
            string condition = string.Format("TableName='{0}' and ColumnName='{1}'", EscapeSql(tableName) ,EscapeSql(columnName));
            return this.FindSingle(condition, null);
        }
        #endregion
        #region UpdateAlias 更新别名
        /// <summary>
        /// 更新别名
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <param name="columnAlias">别名</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool UpdateAlias(string tableName, string columnName, string columnAlias)
        {
            bool result = false;
            // When no record exists, the new one gets only table, column and alias. When a record
            // exists, only its alias changes and its control type and description are kept.
            ColumnNameAliasInfo entity = FindByName(tableName, columnName);
            if (entity == null)
            {
                entity = new ColumnNameAliasInfo();
                entity.TableName = tableName;
                entity.ColumnName = columnName;
                entity.ColumnAlias = columnAlias;
                result = baseDal.Insert(entity, ((DbTransaction)null));
            }
            else
            {
                entity.ColumnAlias = columnAlias;
                result = baseDal.Update(entity, entity.ID, ((DbTransaction)null));
            }
            return result;
        }
        /// <summary>
        /// 更新对应控件类型
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <param name="controlType">对应控件类型</param>
        /// <param name="columnAlias">别名</param>
        /// <returns>成功返回true，否则返回false</returns>
        public bool UpdateControlType(string tableName, string columnName, string controlType, string columnAlias, string description)
        {
            bool result = false;
            // Unlike UpdateAlias, this sets control type, alias and description on both paths, so
            // each call replaces all three stored values.
            ColumnNameAliasInfo entity = FindByName(tableName, columnName);
            if (entity == null)
            {
                entity = new ColumnNameAliasInfo();
                entity.TableName = tableName;
                entity.ColumnName = columnName;
                entity.UIControlType = controlType;
                entity.ColumnAlias = columnAlias;
                entity.Description = description;
                return baseDal.Insert(entity, ((DbTransaction)null));
            }
            else
            {
                entity.UIControlType = controlType;
                entity.ColumnAlias = columnAlias;
                entity.Description = description;
                return baseDal.Update(entity, entity.ID, ((DbTransaction)null));
            }
        }
        #endregion
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so "it's" becomes "it''s" inside the quoted literal. Null
            // stays null, which string.Format renders as empty text.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
