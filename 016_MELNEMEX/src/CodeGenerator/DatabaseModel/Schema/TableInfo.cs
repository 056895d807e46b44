/*
 * Holds a table's name, parent database, description and column map, and fills that map on demand
 * by asking the parent database's assembly for the columns. ListColumns replaces ColumnList and
 * links every column back to this table. It then sets each column's type flags and UI control type
 * through DataTypeHelper, and lets the database's optional alias handler override the alias, an
 * empty description and the control type. The key properties treat a column as a key when it is
 * marked primary key or auto-increment. PrimayKey, PrimaryKeyNetType and IsMiddleTable call
 * ListColumns first if the map is null or empty, while HasPirmaryKey, PrimaryKeyColumns and
 * PrimaryKeyCount read ColumnList as it stands.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CodeGenerator.Entity;
using MELNEMEX.Framework.Commons;
using System.Data.Common;
using log4net;
using log4net.Config;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    public class TableInfo : ITableInfo
    {
        private static readonly ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Starts with an empty column map, so the lazy properties see Count 0 and load the columns
        /// on first use.
        /// </summary>
        public TableInfo()
        {
            ColumnList = new Dictionary<string, ColumnInfo>();
            Description = string.Empty;
        }

        private NameElement m_Name;
        public NameElement Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private IDictionary<string, ColumnInfo> m_ColumnList;
        /// <summary>
        /// key=original column name
        /// value=column
        /// </summary>
        public IDictionary<string, ColumnInfo> ColumnList
        {
            get { return m_ColumnList; }
            set { m_ColumnList = value; }
        }

        private DatabaseInfo m_ParentDatabase;
        public DatabaseInfo ParentDatabase
        {
            get { return m_ParentDatabase; }
            set { m_ParentDatabase = value; }
        }

        private string m_Description;
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        #region IDbCommand Members

        public IDictionary<string, ColumnInfo> ListColumns()
        {
            // Both names are taken from the Name part rather than the alias, and are what the
            // assembly's lookup receives.
            string database = this.ParentDatabase.Name.Name.ToString();
            string tableName = Name.Name.ToString();
            // Any map held before is replaced, so calling this again rereads the columns and
            // redoes every step below.
            ColumnList = ParentDatabase.ParentLibrary.DatabaseAssembly.ListColumns(database,tableName);
           
            
            foreach (var item in ColumnList.Values)
            {
                string origColumnName = item.Name.Name.ToString();
                item.ParentTable = this;
                item.ParentName = Name;
              
                item.IsBoolean = DataTypeHelper.IsBoolean(item.DataType);
                item.IsDateTime = DataTypeHelper.IsDateTime(item.DataType);
                item.IsNumeric = DataTypeHelper.IsNumeric(item.DataType);
                // The control type is derived only after the three flags are set, and the alias
                // handler below may still override it.
                item.UIControlType = DataTypeHelper.GetUIControlType(item);

                // The handler is optional; when it is absent, no alias, description or control
                // type is overridden.
                if (ParentDatabase.ColumnAliasHandler != null)
                {
                    // The lookup uses the original table and column names, and a null result
                    // leaves the column as read.
                    var columnInfo = ParentDatabase.ColumnAliasHandler(tableName, origColumnName);
                    if (columnInfo != null)
                    {
                        item.Name.Alias = new CString(columnInfo.ColumnAlias);
                        log.DebugFormat("find column map:{0}-->{1}", origColumnName, columnInfo.ColumnAlias);
                        // A description read from the database is kept, and the handler's text
                        // only fills an empty one.
                        if (string.IsNullOrEmpty(item.Description) && !string.IsNullOrEmpty(columnInfo.Description))
                        {
                            item.Description = columnInfo.Description;
                        }
                        if (!string.IsNullOrEmpty(columnInfo.UIControlType))
                        {
                            item.UIControlType = columnInfo.UIControlType;
                        }
                    }
                }
            }


            return ColumnList;
        }

        /// <summary>
        /// 获取主键
        /// 返回主键的CS名称
        /// </summary>
        public NameElement PrimayKey
        {
            get
            {
                // A null or empty map triggers a load, so a table with no columns is reloaded on
                // each access.
                if (ColumnList == null || ColumnList.Count == 0)
                {
                    ListColumns();
                }

                var query = new List<ColumnInfo>(ColumnList.Values);
                if (query.Count > 0)
                {
                    // Defaults to the first column in enumeration order, so with columns Id (not a
                    // key) and Name, and no auto-increment, Id is returned.
                    NameElement primaryKey = new NameElement(query[0].Name.Name.ToString(), query[0].Name.Alias.ToString());

                    // Find the first column that is a primary key
                    foreach (var item in ColumnList.Values)
                    {
                        // The first key or auto-increment column in enumeration order wins, so a
                        // composite key yields only one name.
                        if (item.IsPrimaryKey || item.AutoIncrement)
                        {
                            primaryKey.Name = item.Name.Name;
                            primaryKey.Alias = item.Name.Alias;
                            break;
                        }
                    }
                    return primaryKey;
                }

                // Reached only when there are still no columns after loading.
                return new NameElement("");
            }
        }

        public NameElement PrimaryKeyNetType
        {
            get
            {
                if (ColumnList == null || ColumnList.Count == 0)
                {
                    ListColumns();
                }

                var query = new List<ColumnInfo>(ColumnList.Values);
                // Same fallback as PrimayKey: the first column's NetType is used unless a key or
                // auto-increment column is found.
                NameElement netType = (NameElement)query[0].NetType;

                // Find the first column that is a primary key
                foreach (var item in ColumnList.Values)
                {
                    if (item.IsPrimaryKey || item.AutoIncrement)
                    {
                        netType = (NameElement)item.NetType;
                        break;
                    }
                }

                return netType;
            }
        }

        public bool HasPirmaryKey
        {
            get
            {
                // Unlike PrimayKey, this does not load columns and answers from the map as it
                // currently is.
                foreach (var item in ColumnList.Values)
                {
                    if (item.IsPrimaryKey || item.AutoIncrement)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public IList<ColumnInfo> PrimaryKeyColumns
        {
            get
            {
                // Collects every key or auto-increment column in map order, so all parts of a
                // composite key are returned.
                IList<ColumnInfo> result = new List<ColumnInfo>();
                foreach (var item in this.ColumnList.Values)
                {
                    if (item.IsPrimaryKey || item.AutoIncrement)
                    {
                        result.Add(item);
                    }
                }
                return result;
            }
        }

        public int PrimaryKeyCount
        {
            get
            {
                // Uses the same key test as PrimaryKeyColumns, so the result equals that list's
                // Count.
                int c = 0;
                foreach (var item in ColumnList.Values)
                {
                    if (item.IsPrimaryKey || item.AutoIncrement)
                    {
                        c++;
                    }
                }
                return c;
            }
        }

        public bool IsMiddleTable
        {
            get
            {
                if (ColumnList == null || ColumnList.Count == 0)
                {
                    ListColumns();
                }
                // A middle table needs exactly two columns, both foreign keys; three foreign-key
                // columns give false.
                if (ColumnList.Count == 2)
                {
                    foreach (var item in ColumnList.Values)
                    {
                        if (!item.IsForeignKey)
                            return false;
                    }
                    return true;
                }
                return false;
            }
        }
        #endregion

        public override string ToString()
        {
            return StringUtil.ToString(this);
        }
    }
}
