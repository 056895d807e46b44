/*
 * Describes a database view so the code generator can treat it through the same ITableInfo
 * contract as a table. Columns are loaded lazily: ListColumns takes the column dictionary from the
 * parent database's view entry of the same name, derives type flags and a UI control type for each
 * column, and then applies the database's optional alias handler. The key members pick out columns
 * flagged as primary key or auto-increment. PrimayKey and PrimaryKeyNetType load the columns first
 * when the list is empty and fall back to the first column, while the other key members read the
 * list as it stands. Name and ParentDatabase must be set before the columns are loaded.
 */
using System.Collections.Generic;
using log4net;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.Entity;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// 视图信息
    /// </summary>
    public class ViewInfo : ITableInfo
    {
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The schema starts empty and the column list starts as an empty dictionary, so the first
        /// read of PrimayKey or PrimaryKeyNetType triggers ListColumns.
        /// </summary>
        public ViewInfo()
        {
            this.Table_Schema = "";
            ColumnList = new Dictionary<string, ColumnInfo>();
        }

        private string tableSchema;
        public string Table_Schema
        {
            get { return tableSchema; }
            set { tableSchema = value; }
        }

        private NameElement name;
        public NameElement Name
        {
            get { return name; }
            set { name = value; }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// 获取所述数据库
        /// </summary>
        private DatabaseInfo parentDatabase;
        public DatabaseInfo ParentDatabase
        {
            get { return parentDatabase; }
            set { parentDatabase = value; }
        }

        private IDictionary<string, ColumnInfo> columnList;
        /// <summary>
        /// 获取字段列表
        /// </summary>
        public IDictionary<string, ColumnInfo> ColumnList
        {
            get { return columnList; }
            set { columnList = value; }
        }

        public override string ToString()
        {
            return StringUtil.ToString(this);
        }

        public IDictionary<string, ColumnInfo> ListColumns()
        {
            this.ParentDatabase.Name.Name.ToString();
            string tableName = this.Name.Name.ToString();
            // Replaces this view's column list with the one held by the parent database under this
            // view's name. The steps below therefore update those same ColumnInfo objects.
            this.ColumnList = this.ParentDatabase.ViewList[tableName].ColumnList;
            string columnName;
            foreach (ColumnInfo column in this.ColumnList.Values)
            {
                columnName = column.Name.Name.ToString();
                column.ParentName = this.Name;
                column.IsBoolean = DataTypeHelper.IsBoolean(column.DataType);
                column.IsDateTime = DataTypeHelper.IsDateTime(column.DataType);
                column.IsNumeric = DataTypeHelper.IsNumeric(column.DataType);
                // The UI control type is derived here, before the alias handler runs, so a control
                // type from the handler only takes effect when this call left it empty.
                column.UIControlType = DataTypeHelper.GetUIControlType(column);

                //注入字段别名处理
                if (this.ParentDatabase.ColumnAliasHandler != null)
                {
                    // Called once per column with the view name and the raw column name. A null
                    // result leaves that column's alias, description and control type unchanged.
                    ColumnNameAliasInfo c = this.ParentDatabase.ColumnAliasHandler(tableName, columnName);
                    if (c != null)
                    {
                        column.Name.Alias = new CString(c.ColumnAlias);
                        log.DebugFormat("别名处理,字段:{0},处理为:{1}", columnName, c.ColumnAlias);
                        // The handler's description fills only a gap: a column that already has a
                        // description keeps it.
                        if (string.IsNullOrEmpty(column.Description) && !string.IsNullOrEmpty(c.Description))
                        {
                            column.Description = c.Description;
                        }
                        if (string.IsNullOrEmpty(column.UIControlType) && !string.IsNullOrEmpty(c.UIControlType))
                        {
                            column.UIControlType = c.UIControlType;
                        }
                    }
                }

            }
            return ColumnList;
        }

        public string Description
        {
            // Reports the view's name as its description. The setter discards any value assigned
            // to it.
            get { return Name.Name.ToString(); }
            set { }
        }

        #region 主键信息

        /// <summary>
        /// 获取或设置主键
        /// </summary>
        public NameElement PrimayKey
        {
            get
            {
                //获取主键,假如主键不存在返回第一列为主键
                if (this.ColumnList == null || this.ColumnList.Count == 0)
                {
                    this.ListColumns();
                }
                List<ColumnInfo> columnInfoList = new List<ColumnInfo>(this.ColumnList.Values);

                // Re-checked because ListColumns can still leave the list empty. In that case an
                // empty NameElement is returned.
                if (this.ColumnList.Count > 0)
                {
                    // Defaults to the first column in dictionary order. For example, with columns
                    // Id (no flags) and Code (IsPrimaryKey), the loop below picks Code; if no
                    // column is flagged, Id is returned.
                    NameElement o = new NameElement(columnInfoList[0].Name.Name.ToString(), columnInfoList[0].Name.Alias.ToString());
                    foreach (ColumnInfo y in this.ColumnList.Values)
                    {
                        // An auto-increment column counts as a key even without the primary-key
                        // flag. The first match wins.
                        if (y.IsPrimaryKey || y.AutoIncrement)
                        {
                            o.Name = y.Name.Name;
                            o.Alias = y.Name.Alias;
                            break;
                        }
                    }
                    return o;
                }
                else
                {
                    return new NameElement("");
                }
            }
        }

        public NameElement PrimaryKeyNetType
        {
            get
            {
                //获取主键,假如主键不存在返回第一列为主键
                if (this.ColumnList == null || this.ColumnList.Count == 0)
                {
                    this.ListColumns();
                }
                List<ColumnInfo> columnInfoList = new List<ColumnInfo>(this.ColumnList.Values);
                if (columnInfoList.Count == 0)
                {
                    return new NameElement("");
                }
                // Returns the column's own NetType object rather than a new NameElement. This is
                // unlike PrimayKey, which builds a fresh one.
                NameElement o = columnInfoList[0].NetType;
                foreach (ColumnInfo y in this.ColumnList.Values)
                {
                    if (y.IsPrimaryKey || y.AutoIncrement)
                    {
                        o = y.NetType;
                        break;
                    }
                }
                return o;
            }
        }

        /// <summary>
        /// 获取是否存在主键
        /// </summary>
        /// <returns>存在返回true,不存在返回false</returns>
        public bool HasPirmaryKey
        {
            get
            {
                // Unlike PrimayKey, this does not load the columns first. On a view whose columns
                // were never listed, it reports false.
                foreach (ColumnInfo y in ColumnList.Values)
                {
                    if (y.IsPrimaryKey || y.AutoIncrement)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 获取主键集合
        /// </summary>
        public IList<ColumnInfo> PrimaryKeyColumns
        {
            get
            {
                IList<ColumnInfo> pkList = new List<ColumnInfo>();
                // Uses the same key test as PrimayKey, but it does not load the columns first, so
                // it returns an empty list until ListColumns has run.
                foreach (ColumnInfo y in ColumnList.Values)
                {
                    if (y.IsPrimaryKey || y.AutoIncrement)
                    {
                        pkList.Add(y);
                    }
                }
                return pkList;
            }
        }

        /// <summary>
        /// 获取主键个数
        /// </summary>
        public int PrimaryKeyCount
        {
            get
            {
                int count = 0;
                foreach (ColumnInfo y in ColumnList.Values)
                {
                    // A column that is both a primary key and auto-increment is counted once, so
                    // the result matches the size of PrimaryKeyColumns.
                    if (y.IsPrimaryKey || y.AutoIncrement)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        #endregion


        /// <summary>
        /// 是否中间表
        /// </summary>
        public bool IsMiddleTable
        {
            // A view is never reported as a middle table, whatever its columns.
            get { return false; }
        }
    }
}
