using System;
using System.Collections.Generic;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CodeGenerator.DatabaseModel;
using MELNEMEX.CodeGenerator.DatabaseModel.Data;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Schema
{
    /// <summary>
    /// Describes a database server instance of one database type. It lists that server's databases
    /// and resolves the short driver name for the type from the embedded settings.
    /// </summary>
    public class DbInstanceInfo
    {
        #region Fields
        private IDictionary<string, DatabaseInfo> _databaseList;
        private string _noSuffixOfTableName;
        private string _connectString;
        private IListData _databaseAssembly;
        private string _databaseType;
        private string _assemblyTypeShortName;
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the database list.
        /// </summary>
        public IDictionary<string, DatabaseInfo> DatabaseList
        {
            get { return this._databaseList; }
            set { this._databaseList = value; }
        }

        /// <summary>
        /// Gets or sets the connect string.
        /// </summary>
        public string ConnectString
        {
            get { return this._connectString; }
            set { this._connectString = value; }
        }

        /// <summary>
        /// Gets or sets the database assembly.
        /// </summary>
        public IListData DatabaseAssembly
        {
            get { return this._databaseAssembly; }
            set { this._databaseAssembly = value; }
        }

        /// <summary>
        /// Gets or sets the database type.
        /// </summary>
        public string DatabaseType
        {
            get { return this._databaseType; }
            set { this._databaseType = value; }
        }

        /// <summary>
        /// Gets or sets the assembly type short name.
        /// </summary>
        public string AssemblyTypeShortName
        {
            get { return this._assemblyTypeShortName; }
            set { this._assemblyTypeShortName = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lists all Schemas/databases.
        /// </summary>
        /// <returns></returns>
        public IDictionary<string, DatabaseInfo> ListDatabases()
        {
            // The driver is created again from DatabaseType on every call, replacing any
            // DatabaseAssembly that was set before.
            this.DatabaseAssembly = DatabaseFactory.Create(this.DatabaseType);

            // If no driver is returned for the type, DatabaseList is left untouched. The call then
            // returns the previous list, which is empty for a new instance.
            if (this.DatabaseAssembly != null)
            {
                // The suffix is passed on only when the two-argument constructor set it. Otherwise
                // the driver keeps its own default.
                if (this._noSuffixOfTableName != null)
                {
                    this.DatabaseAssembly.NoSuffixOfTableName = this._noSuffixOfTableName;
                }

                this.DatabaseList = this.DatabaseAssembly.ListDatabases();

                // Each database is linked back to this instance. Any null value in the returned
                // dictionary would throw here.
                foreach (var item in this.DatabaseList)
                {
                    item.Value.ParentLibrary = this;
                }
            }

            return this.DatabaseList;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DbInstanceInfo" /> class.
        /// </summary>
        /// <param name="databaseType">Type of the database.</param>
        public DbInstanceInfo(string databaseType)
        {
            this.DatabaseType = databaseType;
            // Starts with an empty list, so DatabaseList is non-null until ListDatabases assigns
            // the driver's result.
            _databaseList = new Dictionary<string, DatabaseInfo>();
            // Reads and deserializes the embedded settings XML on every construction.
            this.AssemblyTypeShortName = GetAssemblyTypeShortName(databaseType);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DbInstanceInfo" /> class.
        /// </summary>
        /// <param name="databaseType">Type of the database.</param>
        /// <param name="noSuffixOfTableName">Name of the no suffix of table.</param>
        public DbInstanceInfo(string databaseType, string noSuffixOfTableName)
        {
            this.DatabaseType = databaseType;
            _noSuffixOfTableName = noSuffixOfTableName;
            _databaseList = new Dictionary<string, DatabaseInfo>();
            this.AssemblyTypeShortName = GetAssemblyTypeShortName(databaseType);
        }
        #endregion

        /// <summary>
        /// 获取程序集类型缩写
        /// </summary>
        /// <param name="databaseType">数据库类型</param>
        /// <returns>数据库程序集类型缩写</returns>
        public string GetAssemblyTypeShortName(string databaseType)
        {
            string assemblyTypeShortName = null;

            // The settings are parsed from the embedded resource on every call. Nothing is cached.
            string dbSettingXmlInString = Properties.Resources.DatabaseSetting;

            DatabaseSetting[] settingArray = (DatabaseSetting[])XmlHelper.XmlDeserialize(dbSettingXmlInString, typeof(DatabaseSetting[]));

            string assemblyType = null;

            foreach (DatabaseSetting item in settingArray)
            {
                // This is read before the type check, so it always holds the last entry inspected.
                assemblyType = item.AssemblyType;

                // The comparison is exact and case-sensitive, and the first matching entry wins.
                // If nothing matches, the method returns null.
                if (databaseType == item.DatabaseType)
                {
                    if (assemblyType != null)
                    {
                        // Keeps the text after the last dot, in lower case. For example,
                        // "A.B.SqlClient" gives "sqlclient". With no dot, LastIndexOf returns -1,
                        // so the whole string is used.
                        int lastIndex = assemblyType.LastIndexOf(".");
                        assemblyTypeShortName = assemblyType.Substring(lastIndex + 1).ToLower();
                    }
                    // Stops at the first match even when its AssemblyType is null. A later entry
                    // for the same type is never read.
                    break;
                }
            }
            return assemblyTypeShortName;
        }

        /// <summary>  
        /// To the string.  
        /// </summary>  
        /// <returns></returns>  
        public override string ToString()
        {
            return StringUtil.ToString(this);
        }
    }

}
