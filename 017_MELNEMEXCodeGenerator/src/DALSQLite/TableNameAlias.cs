/*
 * Maps rows of the SQLite table "TableNameAlias", keyed by "ID", to TableNameAliasInfo entities
 * and back. Each entity holds a table name and its alias. DataReaderToEntity and GetHashByEntity
 * use the same three column names. GetColumnNameAlias gives each column a display label and leaves
 * ID blank.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CodeGenerator.Entity;
using MELNEMEX.CodeGenerator.IDAL;


namespace MELNEMEX.CodeGenerator.DALSQLite
{
    /// <summary>
	/// 表名别名集合
	/// </summary>
	public class TableNameAlias : BaseDALSQLite<TableNameAliasInfo>, ITableNameAlias
    {
        /// <summary>
        /// 获取当前DAL的实例
        /// </summary>
        public static TableNameAlias Instance
        {
            // Like ColumnNameAlias.Instance, this returns a new object on every access.
            get { return new TableNameAlias(); }
        }

        public TableNameAlias()
            : base("TableNameAlias", "ID")
        {
        }

        /// <summary>
        /// 由一个数据行对象转为一个实体对象
        /// </summary>
        /// <param name="dataReader">输入待转的数据行对象</param>
        /// <returns>转后的实体对象</returns>
        protected override TableNameAliasInfo DataReaderToEntity(IDataReader dataReader)
        {
            TableNameAliasInfo entity = new TableNameAliasInfo();
			// Reads ID, TableName and TableAlias by name, so these names must match the table's
			// columns.
			SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = (string)dr.GetString("ID");
            entity.TableName = (string)dr.GetString("TableName");
            entity.TableAlias = (string)dr.GetString("TableAlias");			
            return entity;
        }

        /// <summary>
        /// 由一个实体对象转为一个Hash表对象
        /// </summary>
        /// <param name="obj">输入待转的实体对象</param>
        /// <returns>转后的Hash表对象</returns>
        protected override Hashtable GetHashByEntity(TableNameAliasInfo obj)
        {
            Hashtable entityHash = new Hashtable();
            TableNameAliasInfo entity = (TableNameAliasInfo)obj;

            // The three keys mirror the columns read in DataReaderToEntity. Hashtable.Add would
            // throw if a key were repeated.
            entityHash.Add("ID", entity.ID);
            entityHash.Add("TableName", entity.TableName);
            entityHash.Add("TableAlias", entity.TableAlias);

            return entityHash;
        }

        /// <summary>
        /// 获取列名称和显示名称的字典列表
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> colNameAlias = new Dictionary<string, string>();
            // The override keeps the inherited name GetColumnNameAlias, yet here it labels this
            // table's columns. ID maps to an empty string.
            colNameAlias.Add("ID", "");
            colNameAlias.Add("TableName", "表名");
            colNameAlias.Add("TableAlias", "业务实体别名");

            return colNameAlias;
        }
    }
}
