/*
 * Serves as the abstract base for database schema readers. Subclasses supply the listing of
 * databases, tables, columns, views and procedures, plus query execution and a connection test.
 * The base class holds the connection string and a table-name suffix setting. It also offers two
 * protected helpers that turn a .NET type name into a C# type keyword or into a Java type paired
 * with a SQL type name. Both helpers look the lowercased type name up in tables in SchemaMetadata
 * and fall back to a trimmed lowercase form when there is no match.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using System.Data;
using System.Reflection;
using log4net;

namespace MELNEMEX.CodeGenerator.DatabaseModel.Data
{
	public abstract class Database:IListData
	{
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private string _connectString;
        /// <summary>
        /// Starts as an empty string rather than null, so callers can read it before it is ever
        /// set.
        /// </summary>
        private string _noSuffixOfTableName = string.Empty;

        public string ConnectString
		{
			get { return _connectString; }
			set { _connectString = value; }
		}

        public string NoSuffixOfTableName
        {
            get { return _noSuffixOfTableName; }
            set { _noSuffixOfTableName = value; }
        }
        #region IListDatabases 成员

        public abstract IDictionary<string, DatabaseInfo> ListDatabases();

        public abstract IDictionary<string, TableInfo> ListTables(string database);

        public abstract IDictionary<string, ColumnInfo> ListColumns(string database, string tableName);

        public abstract IDictionary<string, ViewInfo> ListViews(string database);

        public abstract IDictionary<string, ProcedureInfo> ListProcedures(string database);

        /// <summary>
        /// Subclasses that do not override this get a new, empty dictionary on each call, never
        /// null.
        /// </summary>
        public virtual IDictionary<string, PackageInfo> ListPackages(string database)
        {
            //自定义的空类型先返回
            IDictionary<string, PackageInfo> list = new Dictionary<string,PackageInfo>();
            return list;
        }
        public abstract DataSet ExecuteDataset(String database, string query);

        public abstract bool TestConnection();
		
        #endregion

        /// <summary>
        /// 根据类型返回简化类型
        /// </summary>
        /// <param name="netType"></param>
        /// <returns></returns>
		protected string GetSimplyNetType(string netType)
		{
			string t;

			// The lookup key is lowercased, so a match depends on SchemaMetadata storing lowercase
			// keys.
			string tempNetType = netType.ToLower();
            if (SchemaMetadata.DbTypeMapCsType.ContainsKey(tempNetType) == true)
            {
                int index = SchemaMetadata.DbTypeMapCsType[tempNetType];

                // The mapped index selects the C# keyword. Indexes 2 and 7 both give byte[], and
                // any index outside 0–9 takes the default fallback.
                switch (index)
                {
                    case 0:
                        t = "string";
                        break;
                    case 1:
                        t = "decimal";
                        break;
                    case 2:
                    case 7:
                        t = "byte[]";
                        break;
                    case 3:
                        t = "DateTime";
                        break;
                    case 4:
                        t = "bool";
                        break;
                    case 5:
                        t = "char";
                        break;
                    case 6:
                        t = "Guid";
                        break;
                    case 8:
                        t = "long";
                        break;
                    case 9:
                        t = "DateTimeOffset";
                        break;
                    default:
                        // This fallback lowercases the name and strips the "system." prefix. For
                        // example, "System.Int32" becomes "int32", not "int".
                        t = netType.ToLower().Replace("System.".ToLower(), string.Empty);
                        break;
                }
            }
            else
            {
                // Unmapped types use the same fallback as an unknown index, so the result is never
                // null for a non-null input.
                t = netType.ToLower().Replace("System.".ToLower(), string.Empty);
            }
            return t;
		}

        /// <summary>
        /// 获取 与Java 数据库类型匹配的.Net类型
        /// </summary>
        /// <param name="netType">.Net类型字符串</param>
        /// <returns>匹配的Java类型以及对应的SqlDbType</returns>
        protected NameElement GetJavaType(string netType)
        {
            NameElement t;
            string n;
            string tempNetType = netType.ToLower();
            // The fallback name is computed up front because both the default case and the
            // unmapped branch use it. For example, "System.Single" becomes "single".
            n = netType.ToLower().Replace("System.".ToLower(), string.Empty);

            // Each index maps to a pair of Java type and SQL type name, and several indexes share
            // a result. Indexes 0, 1, 3 and 4 all give Long/Bigint, 9 and 10 both give
            // Int/TinyInt, and 7 and 13 both give Double/Double.
            if (SchemaMetadata.DbTypeMapJavaType.ContainsKey(tempNetType))
            {
                int index = SchemaMetadata.DbTypeMapJavaType[tempNetType];

                switch (index)
                {
                    case 0:
                        t = new NameElement("Long", "Bigint");
                        break;
                    case 1:
                        t = new NameElement("Long", "Bigint");
                        break;
                    case 2:
                        t = new NameElement("String", "Char");
                        break;
                    case 3:
                        t = new NameElement("Long", "Bigint");
                        break;
                    case 4:
                        t = new NameElement("Long", "Bigint");
                        break;
                    case 5:
                        t = new NameElement("String", "Char");
                        break;
                    case 6:
                        t = new NameElement("String", "LongVarChar");
                        break;
                    case 7:
                        t = new NameElement("Double", "Double");
                        break;
                    case 8:
                        t = new NameElement("Boolean", "Bit");
                        break;
                    case 9:
                        t = new NameElement("Int", "TinyInt");
                        break;
                    case 10:
                        t = new NameElement("Int", "TinyInt");
                        break;
                    case 11:
                        t = new NameElement("Int", "Int");
                        break;
                    case 12:
                        t = new NameElement("String", "Text");
                        break;
                    case 13:
                        t = new NameElement("Double", "Double");
                        break;
                    case 14:
                        t = new NameElement("Object", "Image");
                        break;
                    case 15:
                        t = new NameElement("Object", "Binary");
                        break;
                    case 16:
                        t = new NameElement("String", "NChar");
                        break;
                    default:
                        // The fallback keeps the original casing in the first part and the
                        // stripped lowercase form in the second. For example, "System.Single"
                        // becomes ("System.Single", "single").
                        t = new NameElement(netType, n);
                        break;
                }
               
            }
            else
            {
                // Unmapped types get the same fallback pair as an unknown index.
                t = new NameElement(netType, n);
            }
            return t;
        }
	}
}
