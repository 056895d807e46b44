/*
 * Maps rows of the SQLite table "ColumnNameAlias", keyed by "ID", to ColumnNameAliasInfo entities
 * and back. Each record holds a table name, a column name, its alias, a UI control type and a
 * description. DataReaderToEntity reads these six columns by name, and GetHashByEntity writes the
 * same six names as keys, so reading and writing cover the same fields. GetColumnNameAlias gives a
 * display label for each column.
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
	/// 列名称别名集合
	/// </summary>
	public class ColumnNameAlias : BaseDALSQLite<ColumnNameAliasInfo>, IColumnNameAlias
    {
        /// <summary>
        /// 获取当前DAL的实例
        /// </summary>
        public static ColumnNameAlias Instance
        {
			// Each access builds a new object, so callers never share an instance through this
			// property.
			get { return new ColumnNameAlias(); }
		}

        /// <summary>
        /// Passes the table name and the "ID" key column to the base class constructor.
        /// </summary>
        public ColumnNameAlias()
            : base("ColumnNameAlias", "ID")
        {
        }

        /// <summary>
        /// 由一个数据行对象转为一个实体对象
        /// </summary>
        /// <param name="dataReader">输入待转的数据行对象</param>
        /// <returns>转后的实体对象</returns>
        protected override ColumnNameAliasInfo DataReaderToEntity(IDataReader dataReader)
        {
            ColumnNameAliasInfo entity = new ColumnNameAliasInfo();
			// The wrapper fetches each field by column name, so the six names below must match the
			// table's columns exactly.
			SmartDataReader dr = new SmartDataReader(dataReader);

            entity.ID = (string)dr.GetString("ID");
            entity.TableName = (string)dr.GetString("TableName");
            entity.ColumnName = (string)dr.GetString("ColumnName");
            entity.ColumnAlias = (string)dr.GetString("ColumnAlias");
            entity.UIControlType = (string)dr.GetString("UIControlType");
            entity.Description = (string)dr.GetString("Description");
            return entity;
        }

        /// <summary>
        /// 由一个实体对象转为一个Hash表对象
        /// </summary>
        /// <param name="obj">输入待转的实体对象</param>
        /// <returns>转后的Hash表对象</returns>
        protected override Hashtable GetHashByEntity(ColumnNameAliasInfo obj)
        {
            Hashtable entityHash = new Hashtable();
            ColumnNameAliasInfo entity = (ColumnNameAliasInfo)obj;

            // These keys mirror the column names read in DataReaderToEntity. Hashtable.Add throws
            // on a repeated key, so each name may appear only once.
            entityHash.Add("ID", entity.ID);
            entityHash.Add("TableName", entity.TableName);
            entityHash.Add("ColumnName", entity.ColumnName);
            entityHash.Add("ColumnAlias", entity.ColumnAlias);
            entityHash.Add("UIControlType", entity.UIControlType);
            entityHash.Add("Description", entity.Description);
            return entityHash;
        }

        /// <summary>
        /// 获取列名称和显示名称的字典列表
        /// </summary>
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            Dictionary<string, string> colNameAlias = new Dictionary<string, string>();
            // ID gets an empty label, while each of the other five columns gets a readable
            // caption.
            colNameAlias.Add("ID", "");
            colNameAlias.Add("TableName", "表名");
            colNameAlias.Add("ColumnName", "列名");
            colNameAlias.Add("ColumnAlias", "列名别名");
            colNameAlias.Add("UIControlType", "数据列所对应的页面控件类型");
            colNameAlias.Add("Description", "列的说明");
            return colNameAlias;
        }
    }
}
