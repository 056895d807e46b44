/*
 * Declares the contract for reading a database's schema: databases, tables, columns, views,
 * procedures and packages as string-keyed dictionaries, plus running a query into a DataSet and
 * testing the connection.
 */
using System.Collections.Generic;
using System.Data;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
namespace MELNEMEX.CodeGenerator.DatabaseModel.Data
{
    /// <summary>
    /// 列出数据接口，列出数据库、表、列信息
    /// </summary>
    public interface IListData
    {
        /// <summary>
        /// 列出所有数据库名称
        /// </summary>
        /// <returns></returns>
        IDictionary<string, DatabaseInfo> ListDatabases();

        /// <summary>
        /// 列出数据库中所有的表名
        /// </summary>
        /// <param name="database"></param>
        /// <returns></returns>
        IDictionary<string, TableInfo> ListTables(string database);

        /// <summary>
        /// 列出数据库中表的所有列
        /// </summary>
        /// <param name="database"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        IDictionary<string, ColumnInfo> ListColumns(string database, string tableName);

        /// <summary>
        /// Like ListTables, each takes a database name and returns that database's objects of one
        /// kind.
        /// </summary>
        IDictionary<string, ViewInfo> ListViews(string database);
        IDictionary<string, ProcedureInfo> ListProcedures(string database);
        IDictionary<string, PackageInfo> ListPackages(string database);

        /// <summary>
        /// Runs query text against the named database, returning the results as a DataSet.
        /// </summary>
        DataSet ExecuteDataset(string database, string query);

        bool TestConnection();
        string ConnectString { get; set; }
        string NoSuffixOfTableName { get; set; }
    }
}
