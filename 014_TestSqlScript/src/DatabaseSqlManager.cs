/*
 * Builds SQL script text for the selected tables by choosing a .vm template path under ProjectPath
 * and a per-database-type subfolder, then passing it to CreateTableAdapter and returning the file
 * name and code pairs from its ExecuteString. GetCreateTableSql always uses the create-table
 * template, while GetCommonSql picks one of four templates from the sqlType text.
 */
#region 绂佹 C# 璀﹀憡
#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0612
#endregion

using System;
using System.Collections.Generic;

using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Windows.Forms;
using MELNEMEX.CodeGenerator.TemplateDialect.Xml;
using MELNEMEX.CodeGenerator.BusinessHelper;

namespace TestSqlScript
{
    public class DatabaseSqlManager
    {
        /// <summary>
        /// Has no trailing slash, because the format strings below add the separators; for
        /// databaseTypeName "Oracle" the create path is
        /// "TestSqlScript/Oracle/Create.Table.Template.vm".
        /// </summary>
        public const string ProjectPath = "TestSqlScript";

        public static List<FileNameAndCode> GetCreateTableSql(DatabaseInfo databaseInfo,
          List<string> selectedTableNames, string databaseTypeName)
        {
            List<FileNameAndCode> fileNameAndCodes = new List<FileNameAndCode>();
            TestSqlScript.Adapter.CreateTableAdapter adapter = null;

            adapter = new TestSqlScript.Adapter.CreateTableAdapter(databaseInfo, selectedTableNames,
                string.Format(@"{0}/{1}/Create.Table.Template.vm", ProjectPath, databaseTypeName));
            fileNameAndCodes.AddRange(adapter.ExecuteString());
            return fileNameAndCodes;
        }

        public static List<FileNameAndCode> GetCommonSql(DatabaseInfo databaseInfo,
         List<string> selectedTableNames, string databaseTypeName, string sqlType)
        {
            List<FileNameAndCode> fileNameAndCodes = new List<FileNameAndCode>();
            TestSqlScript.Adapter.CreateTableAdapter adapter = null;

            // Matches are case-insensitive substrings checked in this order, so "InsertQuery"
            // takes the Query template. Any text that matches none of the three, including an
            // empty string, falls to the Sql template. A null sqlType throws
            // NullReferenceException here.
            if (sqlType.IndexOf("Query", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                adapter = new TestSqlScript.Adapter.CreateTableAdapter(databaseInfo, selectedTableNames,
                    string.Format(@"{0}/{1}/Query.Table.Template.vm", ProjectPath, databaseTypeName));
            }
            else if (sqlType.IndexOf("Insert", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                adapter = new TestSqlScript.Adapter.CreateTableAdapter(databaseInfo, selectedTableNames,
                    string.Format(@"{0}/{1}/Insert.Table.Template.vm", ProjectPath, databaseTypeName));
            }
            else if (sqlType.IndexOf("Hql", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                adapter = new TestSqlScript.Adapter.CreateTableAdapter(databaseInfo, selectedTableNames,
                    string.Format(@"{0}/{1}/Hql.Table.Template.vm", ProjectPath, databaseTypeName));
            }
            else
            {
                adapter = new TestSqlScript.Adapter.CreateTableAdapter(databaseInfo, selectedTableNames,
               string.Format(@"{0}/{1}/Sql.Table.Template.vm", ProjectPath, databaseTypeName));
            }
            // Every branch above assigns adapter, so it is never null at this point.
            fileNameAndCodes.AddRange(adapter.ExecuteString());
            return fileNameAndCodes;
        }

    }
}
