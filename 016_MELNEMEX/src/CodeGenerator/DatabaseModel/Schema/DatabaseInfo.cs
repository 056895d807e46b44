/*
 * Holds the in-memory metadata of one database: its tables, views, stored procedures and packages,
 * each kept in a string-keyed dictionary, and fills these on demand through the parent library's
 * DatabaseAssembly. Name and ParentLibrary must be set before any List or Execute method is
 * called, because each one reads the database name from Name and passes it to
 * ParentLibrary.DatabaseAssembly. Each List method replaces its whole dictionary with the fetched
 * one and points every item's ParentDatabase back at this instance. Tables and views then load
 * their columns, and each table may first receive an alias from TableAliasHandler.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Data.Common;
using log4net;
using NameElement = MELNEMEX.CodeGenerator.DatabaseModel.Schema.NameElement;

using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.DatabaseModel.Common;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// 装载在 Library_Databases.DATABASE 中的数据的内存结构.<br />
    /// 它所包含的表由 Database.TABLE 中的表的内存结构 Table 定义.
    /// </summary>
    public partial class DatabaseInfo
    {
        /// <summary>
        /// Logger named after the declaring type; it writes the debug trace of the alias lookup in
        /// ListTables.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private NameElement _name;
        /// <summary>
        /// The dictionaries start empty, so the list properties return empty collections before any
        /// List call; their setters still accept any value, null included.
        /// </summary>
        private IDictionary<string, TableInfo> _tableList = new Dictionary<string, TableInfo>();
        private IDictionary<string, ViewInfo> _viewList = new Dictionary<string, ViewInfo>();
        private IDictionary<string, ProcedureInfo> _procedureList = new Dictionary<string, ProcedureInfo>();
        private IDictionary<string, PackageInfo> _packageList = new Dictionary<string, PackageInfo>();
        private DbInstanceInfo _dbLibraryInfo;

        /// <summary>
        /// 取得表的别名
        /// </summary>
        public TableNameAliasConverterHandler TableAliasHandler;
        /// <summary>
        /// 取得列的别名
        /// </summary>
        public ColumnNameAliasConverterHandler ColumnAliasHandler;

        #region 公共属性
		  
		  /// <summary>
		  /// 取得数据库的名称
		  /// </summary>
        public NameElement Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 获得所有的表
        /// </summary>
        public IDictionary<string, TableInfo> TableList
        {
            get { return _tableList; }
            set { _tableList = value; }
        }

        /// <summary>
        /// 获得所有的视图
        /// </summary>
        public IDictionary<string, ViewInfo> ViewList
        {
            get { return _viewList; }
            set { _viewList = value; }
        }

        /// <summary>
        /// 获得所有表和视图
        /// </summary>
        public IList<ITableInfo> TableViewList
        {
            // Builds a new list on each read, with tables first and then views, so adding to the
            // result changes neither dictionary.
            get
            {
                List<ITableInfo> tables = new List<ITableInfo>();
                tables.AddRange(this._tableList.Values);
                tables.AddRange(this._viewList.Values);
                return tables;
            }
        }

        /// <summary>
        /// 获得所有的存储过程
        /// </summary>
        public IDictionary<string, ProcedureInfo> ProcedureList
        {
            get { return _procedureList; }
            set { _procedureList = value; }
        }

        /// <summary>
        /// 获得所有的包
        /// </summary>
        public IDictionary<string, PackageInfo> PackageList
        {
            get { return _packageList; }
            set { _packageList = value; }
        }

        /// <summary>
        /// 表所在的数据库类库
        /// </summary>
        public DbInstanceInfo ParentLibrary
        {
            get { return _dbLibraryInfo; }
            set { _dbLibraryInfo = value; }
        }
		
		#endregion
		
		#region 方法
		
        /// <summary>
        /// 列表中的所有表
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, TableInfo> ListTables()
        {
            string databaseName = this.Name.Name.ToString();
            // Replaces the existing table dictionary outright, so tables loaded earlier are
            // dropped rather than merged.
            this.TableList = this.ParentLibrary.DatabaseAssembly.ListTables(databaseName);
            foreach (TableInfo tblInfo in this.TableList.Values)
            {
                // This must come before the alias lookup, because the handler is read through
                // tblInfo.ParentDatabase, which points at this instance only after this
                // assignment.
                tblInfo.ParentDatabase = this;

                log.Debug("start get table Alias……");
                log.DebugFormat("table: {0}  provider type: {1}"
                    , tblInfo.Name.Name.ToString(), this.ParentLibrary.DatabaseType);

                if (tblInfo.ParentDatabase.TableAliasHandler != null)
                {
                    string servedAlias = tblInfo.ParentDatabase.TableAliasHandler(tblInfo.Name.Name.ToString());
                    // A null or empty alias from the handler leaves the table's current alias as
                    // it was.
                    if (!string.IsNullOrEmpty(servedAlias))
                    {
                        tblInfo.Name.Alias = new CString(servedAlias);
                        log.DebugFormat("get alias for {0} is {1}", tblInfo.Name, servedAlias);
                    }
                }
                // Columns are loaded right after the table's alias is settled, so each table is
                // fully filled before the next one is visited.
                tblInfo.ListColumns();
            }
            return this.TableList;
        }

        /// <summary>
        /// 列表中的视图
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, ViewInfo> ListViews()
        {
            string databaseName = this.Name.Name.ToString();
            this.ViewList = this.ParentLibrary.DatabaseAssembly.ListViews(databaseName);
            foreach (var viewInfo in ViewList)
            {
                viewInfo.Value.ParentDatabase = this;
                // Views get no alias lookup here; only their parent link and their columns are
                // set.
                viewInfo.Value.ListColumns();
            }
            return this.ViewList;
        }

        /// <summary> 
        /// 列表中的存储过程
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, ProcedureInfo> ListProcedures()
        {
            string databaseName = this.Name.Name.ToString();
            this.ProcedureList = this.ParentLibrary.DatabaseAssembly.ListProcedures(databaseName);
            foreach (var procInfo in ProcedureList)
            {
                // Procedures get only their parent link; nothing more is loaded for them here.
                procInfo.Value.ParentDatabase = this;
            }
            return this.ProcedureList;
        }

        /// <summary>
        /// 列表中的包
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, PackageInfo> ListPackages()
        {
            string databaseName = this.Name.Name.ToString();
            // Writes the backing field directly, which has the same effect as the PackageList
            // setter since that setter only assigns the field.
            this._packageList = this.ParentLibrary.DatabaseAssembly.ListPackages(databaseName);
            foreach (var item in _packageList)
            {
                item.Value.ParentDatabase = this;
            }
            return this._packageList;
        }

        /// <summary>
        /// 执行查询语句返回DataSet
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DataSet ExecuteDataset(string query)
        {
            string databaseName = this.Name.Name.ToString();
            // The provider's result is cast explicitly, so a result that is not a DataSet raises
            // InvalidCastException here, while a null result passes through as null.
            return (DataSet)this.ParentLibrary.DatabaseAssembly.ExecuteDataset(databaseName, query);
        }

        /// <summary>
        /// 将元数据转化为字符模式 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Delegates the text form of this instance to StringUtil.
            return StringUtil.ToString(this);
        }
		
		#endregion
    }
}
