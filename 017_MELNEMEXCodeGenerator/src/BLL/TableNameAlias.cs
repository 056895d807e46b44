/*
 * Provides lookup and upsert of a table's alias on top of the generic base logic class for
 * TableNameAliasInfo. FindByName builds a where-clause from the table name and fetches one row,
 * and UpdateAlias uses that lookup to decide between inserting a new row and updating the alias of
 * the one found.
 */
using System;
using System.Reflection;
using MELNEMEX.CodeGenerator.Entity;

namespace MELNEMEX.CodeGenerator.BLL
{
    public class TableNameAlias : MELNEMEX.Framework.ControlUtil.BaseBLL<MELNEMEX.CodeGenerator.Entity.TableNameAliasInfo>
    {
        #region Constructors

        public TableNameAlias()
            : base()
        {
            // Passes this class's full type name and the executing assembly's name to the base
            // Init, so the base is set up before any lookup runs.
            this.Init
                (
                     this.GetType().FullName,
                     Assembly.GetExecutingAssembly().GetName().Name,
                     null,
                     ""
                );
        }
        #endregion

        #region 常用扩展方法--- 扩展方法 ---

        #region FindByName(根据表明查询表别名)

        /// <summary>
        /// 根据表明查询表别名
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public TableNameAliasInfo FindByName(string tableName)
        {
            // Doubling each single quote keeps a name such as O'Brien (becoming O''Brien) inside
            // the SQL string literal built below; a null name stays null and string.Format renders
            // it as empty, giving TableName = ''.
            string safeTableName = tableName == null ? null : tableName.Replace("'", "''");
            string strBetCondition = string.Format("TableName = '{0}'", safeTableName);
            return FindSingle(strBetCondition);
        }

        #endregion

        #region UpdateAlias(新增更新表的别名)

        /// <summary>
        /// 新增更新表的别名
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="tableAlias"></param>
        /// <returns></returns>
        public bool UpdateAlias(string tableName, string tableAlias)
        {
            TableNameAliasInfo theTableNameAliasInfo = null;
            // A null result is treated as no existing alias row for this table name.
            theTableNameAliasInfo = FindByName(tableName);
            if (theTableNameAliasInfo == null)
            {
                theTableNameAliasInfo = new TableNameAliasInfo();
                theTableNameAliasInfo.TableName = tableName;
                theTableNameAliasInfo.TableAlias = tableAlias;
                // The new entity already carries a GUID ID from its constructor, so the insert
                // needs no key assigned here.
                return baseDal.Insert(theTableNameAliasInfo);
            }
            else
            {
                theTableNameAliasInfo.TableAlias = tableAlias;
                // Only the alias changes; the row is located by its existing ID, so the stored
                // TableName is kept.
                return baseDal.Update(theTableNameAliasInfo, theTableNameAliasInfo.ID);
            }
        }

        #endregion

        #endregion
    }
}
