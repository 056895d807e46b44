/*
 * Turns the tables, views, stored procedures and packages selected in a TableBarInfo into
 * System.Data DataSets, with one DataTable per object, and hands each set to NewDocumentManager to
 * write the document. CreateDatabaseDocument drives the run: it checks the path, creates the
 * NewDocumentManager with the progress callback, and always emits the table section. It then emits
 * views, procedures and packages only when their lists are non-empty, and can open the finished
 * file through the shell. The Get…DataSet methods and the Create…Schema methods share the same
 * column-key strings, so a row value may only be written to a key that its schema created. Every
 * DataSet passes through ReverseTables before it is handed on, and a block of one-line static
 * helpers does each cast and member access.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Text;
using System.Runtime.CompilerServices;

using MELNEMEX.Windows.Forms;//调用自定义控件
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;//调用代码生成模块
using System.Diagnostics;//用来打开Word文档
using Security.ResourceProtection;

namespace DatabaseDocument
{
    /// <summary>
    /// Keeps no state besides the two fields set in the constructor, and each call to
    /// CreateDatabaseDocument builds fresh DataSets from them.
    /// </summary>
    public class TableManager
    {
        /// <summary>
        /// Supplies the TableList, ViewList, ProcedureList and PackageList to document, and the
        /// Progress value given to the document manager.
        /// </summary>
        private TableBarInfo m_FormInfo;
        /// <summary>
        /// Keys of the optional columns that go into table sections. Each key is tested with
        /// List.Contains, so matching is exact and case-sensitive, and a null list makes
        /// GetTableDataSet and CreateTableSchema throw NullReferenceException.
        /// </summary>
        private List<string> m_TableColumnList;


        /// <summary>
        /// 数据库文档生成类构造函数，获取参数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TableManager(TableBarInfo info, List<string> schemaList)
        {
            this.m_TableColumnList = new List<string>();

            this.m_FormInfo = info;
            // The caller's list is kept by reference, so later changes to schemaList change which
            // columns the next document contains.
            this.m_TableColumnList = schemaList;
        }
        #region 生成Word文档主方法CreateDatabaseDocument(string filePath, bool bOpenWhenFinish)
        /// <summary>
        /// 生成Word文档主方法
        /// </summary>
        /// <param name="filePath">要生成的文件路径</param>
        /// <param name="bOpenWhenFinish">生成完成之后是否打开文件</param> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateDatabaseDocument(string filePath, bool bOpenWhenFinish)
        {
            // docManager receives every section in turn, and table is reassigned to each section's
            // DataSet as the sections are built.
            NewDocumentManager docManager;
            DataSet table = null;

            //判断路径是否为空，是否是可用的目录
            if (TableManager.IsNullOrEmptyString(filePath))
                throw new ArgumentNullException(ResourceVault.DecryptString(0));
            if (!TableManager.DirectoryExists((object)filePath))
                TableManager.EnsureDirectory((object)filePath);

            // The Progress object is cast to IProgressCallback, which throws InvalidCastException
            // if it does not implement that interface.
            docManager = new NewDocumentManager(filePath, (IProgressCallback)TableManager.GetProgressCallback((object)this.m_FormInfo));

            //生成表格格式的文档
            table = this.GetTableDataSet();
            //将要生成的Table表格数据传到NewDocumentManager的对象中，由它来操作实现Aspose.Words组件
            TableManager.GenerateTableDocument2((object)docManager, (object)table);

            //如果视图清单不为空，则生成视图格式的文档
            if (TableManager.GetViewCount(this.m_FormInfo.ViewList) > 0)
            {
                // Sections reach the document in the order of these calls: tables first, then
                // views, procedures and packages, each only when its list count is above zero.
                table = this.GetViewDataSet();
                //将要生成的View视图数据传到NewDocumentManager的对象中，由它来操作实现Aspose.Words组件
                TableManager.GenerateViewDocument2((object)docManager, (object)table);
            }

            //如果过程清单不为空，则生成过程格式的文档
            if (TableManager.GetProcedureCount(this.m_FormInfo.ProcedureList) > 0)
            {
                // Procedures use the same pattern as views: build one reversed DataSet, then pass
                // it to the matching NewDocumentManager method.
                table = this.GetProcedureDataSet();
                //将要生成的Procedure存储过程数据传到NewDocumentManager的对象中，由它来操作实现Aspose.Words组件
                TableManager.GenerateProcedureDocument2((object)docManager, (object)table);
            }
            //如果程序包清单不为空，则生成程序包格式的文档
            if (TableManager.GetPackageCount(this.m_FormInfo.PackageList) > 0)
            {
                // Packages yield one DataSet per package, keyed by the package list key, so the
                // whole dictionary goes to GeneratePackageDocument at once.
                Dictionary<string, DataSet> packageList = this.GetPackageDataSets();
                //将要生成的Package程序包数据传到NewDocumentManager的对象中，由它来操作实现Aspose.Words组件
                docManager.GeneratePackageDocument((Dictionary<string, DataSet>)packageList);
            }

            //判断生成完后是否要打开文档
            if (bOpenWhenFinish)
            {
                // With UseShellExecute set to true, Process.Start opens the file with the program
                // the operating system associates with its extension, rather than running it as an
                // executable.
                ProcessStartInfo processStartInfo = new ProcessStartInfo();
                TableManager.SetFileName((object)processStartInfo, (object)filePath);
                TableManager.SetUseShellExecute((object)processStartInfo, true);
                // The returned Process is discarded and this method does not wait for the viewer
                // to exit.
                TableManager.StartProcess((object)processStartInfo);
            }
        }
        #endregion
        #region private DataSet ReverseTables(DataSet source) 复制数据集并倒转表格顺序
        /// <summary>
        /// 复制数据集中的表格，并按相反顺序放入新的数据集
        /// </summary>
        /// <param name="source">源数据集</param>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet ReverseTables(DataSet source)
        {
            // Builds a new set instead of reordering the source, because a DataTable that belongs
            // to one DataSet cannot be added to another without an ArgumentException.
            DataSet dataSet = new DataSet();
            // Walks the source from the last index down to 0 and appends a copy of each table; for
            // example, source tables A, B, C give C, B, A. An empty source yields an empty set.
            for (int index = TableManager.GetCollectionCount(TableManager.GetTables((object)source)) - 1; index >= 0; --index)
                TableManager.AddTable(TableManager.GetTables((object)dataSet), TableManager.CopyTable(TableManager.GetTableAt(TableManager.GetTables((object)source), index)));
            // The source set is left unchanged, and callers discard it in favour of this reversed
            // copy.
            return dataSet;
        }
        #endregion

        #region private DataSet GetTableDataSet() 获取Table表格数据表
        /// <summary>
        /// 获取Table表格数据表
        /// </summary>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet GetTableDataSet()
        {
            // Each TableInfo in TableList becomes one DataTable, added in the list's enumeration
            // order before the final reversal.
            DataSet dataSet = new DataSet();
            foreach (TableInfo tableInfo in (IEnumerable<TableInfo>)this.m_FormInfo.TableList)
            {
                // The table name is NameElement.Name turned into a string; a null Name throws
                // NullReferenceException at ToString.
                string tableName = TableManager.GetNameElementName(TableManager.GetTableName((object)tableInfo)).ToString();
                // A non-empty description is formatted through string 72, with the description as
                // its only argument, and appended to the name. Without a description the bare name
                // is used. Two tables that end with the same name make AddTable throw
                // DuplicateNameException.
                if (!TableManager.IsNullOrEmptyString(TableManager.GetTableDescription((object)tableInfo)))
                    tableName = (string)TableManager.ConcatStrings((object)tableName, TableManager.FormatString((object)ResourceVault.DecryptString(72), TableManager.GetTableDescription((object)tableInfo)));
                // The schema is built from the same m_TableColumnList that guards each write
                // below. Any unguarded write to a column that was not created would throw
                // ArgumentException from the DataRow indexer, so both sets of checks must change
                // together.
                DataTable table = this.CreateTableSchema(tableName);
                // The counter restarts at 1 for every table, so the first column gets 1, the
                // second 2, and so on.
                int num = 1;
                foreach (ColumnInfo column in (IEnumerable<ColumnInfo>)tableInfo.ColumnList.Values)
                {
                    DataRow row = (DataRow)TableManager.CreateRow((object)table);
                    // The counter column is always created by CreateTableSchema, so it is written
                    // without a check.
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(86), (object)(num++));
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(104)))
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(104), TableManager.GetNameElementName(TableManager.GetColumnName((object)column)));
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(128)))
                    {
                        string description = (string)TableManager.GetColumnDescription((object)column);
                        // A description equal to string 154 is replaced by string 162, the same
                        // string used as the counter column's caption. The comparison is ordinal
                        // and case-sensitive.
                        if (TableManager.IsEqualString((object)description, ResourceVault.DecryptString(154)))
                            description = ResourceVault.DecryptString(162);
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(128), (object)description);
                    }
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(170)))
                    {
                        // A data type that exactly equals one of these eight strings is written
                        // unchanged. Any other type is passed with MaxLength as the two arguments
                        // of format string 304. Because matching is case-sensitive, a type with
                        // different casing takes the formatted branch.
                        if (TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(190))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(204))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(218))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(230))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(240))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(260))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(274))
                            || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(286)))
                            TableManager.SetRowValue((object)row, ResourceVault.DecryptString(170), TableManager.GetColumnDataType((object)column));
                        else
                            TableManager.SetRowValue((object)row, ResourceVault.DecryptString(170), TableManager.FormatStringWithArgs(ResourceVault.DecryptString(304), TableManager.GetColumnDataType((object)column), (object)TableManager.GetColumnMaxLength((object)column)));
                    }
                    // AllowDBNull true writes string 352 and false writes string 346.
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(324)))
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(324), TableManager.IsColumnNullable((object)column) ? (object)ResourceVault.DecryptString(352) : (object)ResourceVault.DecryptString(346));
                    // The default value is stored as the object ColumnInfo returns, with no
                    // conversion.
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(362)))
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(362), TableManager.GetColumnDefaultValue((object)column));
                    if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(390)))
                    {
                        // Markers are appended in a fixed order (primary key, auto-increment,
                        // foreign key) with no separator added here. A primary key that also
                        // auto-increments gives string 414 followed by string 424, and a column
                        // with no flags gives an empty string.
                        StringBuilder keyText = new StringBuilder();
                        if (TableManager.IsColumnPrimaryKey((object)column))
                            keyText.Append(ResourceVault.DecryptString(414));
                        if (TableManager.IsColumnAutoIncrement((object)column))
                            keyText.Append(ResourceVault.DecryptString(424));
                        if (TableManager.IsColumnForeignKey((object)column))
                            keyText.Append(ResourceVault.DecryptString(434));
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(390), (object)keyText.ToString());
                    }
                    // The row joins the table only after all its fields are set, because NewRow
                    // does not add it.
                    TableManager.AddRow(TableManager.GetRows((object)table), (object)row);
                }
                // DataTableCollection requires unique names within the set, so duplicate names
                // from TableList fail here.
                TableManager.AddTable(TableManager.GetTables((object)dataSet), (object)table);
            }
            // After reversal, the last table in TableList comes first in the set handed to the
            // document manager.
            return this.ReverseTables(dataSet);
        }
        #endregion
        #region private DataSet GetViewDataSet() 获取View视图数据表
        /// <summary>
        /// 获取View视图数据表
        /// </summary>      
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet GetViewDataSet()
        {
            DataSet dataSet = new DataSet();
            // Views are read from ViewList.Values. The caller only calls this method when the
            // count is above zero, and an empty list would just give an empty set.
            foreach (ViewInfo viewInfo in (IEnumerable<ViewInfo>)this.m_FormInfo.ViewList.Values)
            {
                string viewName = TableManager.GetNameElementName(TableManager.GetViewName((object)viewInfo)).ToString();
                // The view schema always has all six columns, so unlike tables nothing here
                // consults m_TableColumnList and every field is always written.
                DataTable table = this.CreateViewSchema(viewName);
                int num = 1;
                foreach (ColumnInfo column in (IEnumerable<ColumnInfo>)viewInfo.ColumnList.Values)
                {
                    DataRow row = (DataRow)TableManager.CreateRow((object)table);
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(86), (object)(num++));
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(104), TableManager.GetNameElementName(TableManager.GetColumnName((object)column)));
                    string description = (string)TableManager.GetColumnDescription((object)column);
                    if (TableManager.IsEqualString((object)description, ResourceVault.DecryptString(154)))
                        description = ResourceVault.DecryptString(162);
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(128), (object)description);
                    // Only the two type strings 190 and 204 are written bare here, against eight
                    // for tables. Types matching the other six table strings get format 304 with
                    // MaxLength in views.
                    if (TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(190))
                        || TableManager.IsEqualString(TableManager.GetColumnDataType((object)column), ResourceVault.DecryptString(204)))
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(170), TableManager.GetColumnDataType((object)column));
                    else
                        TableManager.SetRowValue((object)row, ResourceVault.DecryptString(170), TableManager.FormatStringWithArgs(ResourceVault.DecryptString(304), TableManager.GetColumnDataType((object)column), (object)TableManager.GetColumnMaxLength((object)column)));
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(324), TableManager.IsColumnNullable((object)column) ? (object)ResourceVault.DecryptString(352) : (object)ResourceVault.DecryptString(346));
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(362), TableManager.GetColumnDefaultValue((object)column));
                    TableManager.AddRow(TableManager.GetRows((object)table), (object)row);
                }
                TableManager.AddTable(TableManager.GetTables((object)dataSet), (object)table);
                // After its column table, each view gets a one-column text table named viewName
                // plus string 444, holding the view's Text in its single row.
                DataTable dataTable = this.CreateTextSchema((string)TableManager.ConcatStrings((object)viewName, ResourceVault.DecryptString(444)));
                DataRow textRow = (DataRow)TableManager.CreateRow((object)dataTable);
                TableManager.SetRowValue((object)textRow, ResourceVault.DecryptString(458), TableManager.GetViewText((object)viewInfo));
                TableManager.AddRow(TableManager.GetRows((object)dataTable), (object)textRow);
                // Before reversal the set alternates column table then text table per view. For
                // views V1 and V2 the order [V1, V1 text, V2, V2 text] becomes [V2 text, V2, V1
                // text, V1].
                TableManager.AddTable(TableManager.GetTables((object)dataSet), (object)dataTable);
            }
            return this.ReverseTables(dataSet);
        }
        #endregion
        #region private DataSet GetProcedureDataSet() 获取Procedure存储过程数据表
        /// <summary>
        /// 获取Procedure存储过程数据表
        /// </summary>      
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataSet GetProcedureDataSet()
        {
            DataSet dataSet = new DataSet();
            // Procedures are read from ProcedureList.Values, one schema table plus one text table
            // each, as for views.
            foreach (ProcedureInfo procedureInfo in (IEnumerable<ProcedureInfo>)this.m_FormInfo.ProcedureList.Values)
            {
                string procedureName = TableManager.GetNameElementName(TableManager.GetProcedureName((object)procedureInfo)).ToString();
                // The procedure schema has four columns: counter, name, data type and direction.
                DataTable table = this.CreateProcedureSchema(procedureName);
                int num = 1;
                // Parameters are numbered from 1 in ParameterList.Values order.
                foreach (ProcParameterInfo parameter in (IEnumerable<ProcParameterInfo>)procedureInfo.ParameterList.Values)
                {
                    DataRow row = (DataRow)TableManager.CreateRow((object)table);
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(86), (object)(num++));
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(104), TableManager.GetParameterName((object)parameter));
                    // Data type and direction are stored as returned by ProcParameterInfo, without
                    // formatting or a MaxLength suffix.
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(170), TableManager.GetParameterDataType((object)parameter));
                    TableManager.SetRowValue((object)row, ResourceVault.DecryptString(468), TableManager.GetParameterDirection((object)parameter));
                    TableManager.AddRow(TableManager.GetRows((object)table), (object)row);
                }
                TableManager.AddTable(TableManager.GetTables((object)dataSet), (object)table);
                // The text table name uses the same suffix as views. Procedures and views go into
                // separate DataSets, so equal names across the two cannot collide.
                DataTable dataTable = this.CreateTextSchema((string)TableManager.ConcatStrings((object)procedureName, ResourceVault.DecryptString(444)));
                DataRow textRow = (DataRow)TableManager.CreateRow((object)dataTable);
                TableManager.SetRowValue((object)textRow, ResourceVault.DecryptString(458), TableManager.GetProcedureText((object)procedureInfo));
                TableManager.AddRow(TableManager.GetRows((object)dataTable), (object)textRow);
                TableManager.AddTable(TableManager.GetTables((object)dataSet), (object)dataTable);
            }
            // The reversed order is text table, then parameter table per procedure, with the last
            // procedure first.
            return this.ReverseTables(dataSet);
        }
        #endregion
        #region private Dictionary<string, DataSet> GetPackageDataSets() 生成程序包数据表
        /// <summary>
        /// 生成程序包数据表
        /// </summary>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, DataSet> GetPackageDataSets()
        {
            // Maps each PackageList key to that package's own reversed DataSet.
            Dictionary<string, DataSet> dictionary = new Dictionary<string, DataSet>();
            // A single variable is reused for every parameter table and for the text table of each
            // package.
            DataTable dataTable = (DataTable)null;
            // The PackageList key is used both to fetch the PackageInfo and as the key in the
            // result dictionary.
            foreach (string index in this.m_FormInfo.PackageList.Keys)
            {
                DataSet dataSet = new DataSet();
                PackageInfo packageInfo = this.m_FormInfo.PackageList[index];
                // Each ParameterList entry maps a key to a list of parameters and becomes its own
                // table built with the procedure schema.
                foreach (string key in packageInfo.ParameterList.Keys)
                {
                    // Numbering restarts at 1 for every parameter list, not for every package.
                    int num = 1;
                    List<ProcParameterInfo> parameterInfo = packageInfo.ParameterList[key];
                    // The table name is the package name, then string 490, then the key. For
                    // package P with keys K1 and K2 this gives two tables, P+490+K1 and P+490+K2.
                    string str = ((object)packageInfo.Name.Name).ToString() + ResourceVault.DecryptString(490) + key;
                    dataTable = this.CreateProcedureSchema(str);
                    foreach (ProcParameterInfo pr in parameterInfo)
                    {
                        // Uses the DataRow and DataTable members directly instead of the static
                        // helpers, with the same result.
                        DataRow row = dataTable.NewRow();
                        row[ResourceVault.DecryptString(86)] = (object)(num++);
                        row[ResourceVault.DecryptString(104)] = (object)pr.ParameterName;
                        row[ResourceVault.DecryptString(170)] = (object)pr.DataType;
                        row[ResourceVault.DecryptString(468)] = (object)pr.Direction;
                        dataTable.Rows.Add(row);
                    }
                    dataSet.Tables.Add(dataTable);
                }
                // The package text table is named with suffix 496, unlike the 444 suffix used for
                // views and procedures.
                dataTable = this.CreateTextSchema(((object)packageInfo.Name.Name).ToString() + ResourceVault.DecryptString(496));
                DataRow row1 = dataTable.NewRow();
                row1[ResourceVault.DecryptString(458)] = (object)packageInfo.Text;
                dataTable.Rows.Add(row1);
                // Adds an entry to the text table's ExtendedProperties with string 458 as both key
                // and value; the parameter tables get no such entry. The table is new, so Add
                // cannot meet an existing key here.
                dataTable.ExtendedProperties.Add((object)ResourceVault.DecryptString(458), (object)ResourceVault.DecryptString(458));
                dataSet.Tables.Add(dataTable);
                // A key already in the dictionary keeps its first DataSet, and the set just built
                // is dropped.
                if (!dictionary.ContainsKey(index))
                {
                    // Reversal puts the text table first, followed by the parameter tables in
                    // reverse key order.
                    dataSet = this.ReverseTables(dataSet);
                    dictionary.Add(index, dataSet);
                }
            }
            // An empty PackageList yields an empty dictionary.
            return dictionary;
        }
        #endregion
        #region private DataColumn CreateColumn(DataTable table, Type dataType, string columnName, string caption) 创建列结构
        /// <summary>
        /// 创建列结构
        /// </summary>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataColumn CreateColumn(DataTable table, Type dataType, string columnName, string caption)
        {
            // Creates the column, sets its type, name and caption, then appends it, so a table's
            // column order is the order of calls. A name already in the table throws
            // DuplicateNameException when the column is added.
            DataColumn column = new DataColumn();
            TableManager.SetColumnDataType((object)column, dataType);
            TableManager.SetColumnName((object)column, columnName);
            TableManager.SetColumnCaption((object)column, caption);
            TableManager.AddColumnToCollection(TableManager.GetColumns((object)table), (object)column);
            return column;
        }
        #endregion
        #region private DataTable CreateTableSchema(string tableName) 获取DataTable表结构
        /// <summary>
        /// 获取DataTable表结构
        /// </summary>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateTableSchema(string tableName)
        {
            // The int counter column is always first. The optional columns follow in this fixed
            // order, whatever their order in m_TableColumnList; a list holding only keys 170 and
            // 104 gives counter, 104, 170. Each caption differs from its key, and rows are always
            // addressed by key.
            DataTable table = new DataTable(tableName);
            this.CreateColumn(table, typeof(int), ResourceVault.DecryptString(86), ResourceVault.DecryptString(162));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(104)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(104), ResourceVault.DecryptString(512));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(128)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(128), ResourceVault.DecryptString(524));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(170)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(170), ResourceVault.DecryptString(536));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(324)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(324), ResourceVault.DecryptString(548));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(362)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(362), ResourceVault.DecryptString(556));
            if (this.m_TableColumnList.Contains(ResourceVault.DecryptString(390)))
                this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(390), ResourceVault.DecryptString(566));
            return table;
        }
        #endregion
        #region private DataTable CreateViewSchema(string viewName) 获取View视图的数据结构
        /// <summary>
        /// 获取View视图的数据结构
        /// </summary>       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateViewSchema(string viewName)
        {
            // Views use a fixed six-column schema that matches the table schema with every
            // optional column on except the key-marker column.
            DataTable table = new DataTable(viewName);
            this.CreateColumn(table, typeof(int), ResourceVault.DecryptString(86), ResourceVault.DecryptString(162));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(104), ResourceVault.DecryptString(512));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(128), ResourceVault.DecryptString(524));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(170), ResourceVault.DecryptString(536));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(324), ResourceVault.DecryptString(548));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(362), ResourceVault.DecryptString(556));
            return table;
        }
        #endregion
        #region private DataTable CreateTextSchema(string tableName) 构造视图列结构基表
        /// <summary>
        /// 构造视图列结构基表
        /// </summary>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateTextSchema(string tableName)
        {
            // Used for view, procedure and package text: one string column keyed 458 with caption
            // 444, filled with one row by the callers.
            DataTable dataTable = new DataTable(tableName);
            this.CreateColumn(dataTable, typeof(string), ResourceVault.DecryptString(458), ResourceVault.DecryptString(444));
            return dataTable;
        }
        #endregion
        #region private DataTable CreateProcedureSchema(string procedureName) 获取Procedure结构表
        /// <summary>
        /// 获取Procedure结构表
        /// </summary>        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable CreateProcedureSchema(string procedureName)
        {
            // Used both for procedures and for each package parameter list, so both produce tables
            // with the same four columns.
            DataTable table = new DataTable(procedureName);
            this.CreateColumn(table, typeof(int), ResourceVault.DecryptString(86), ResourceVault.DecryptString(162));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(104), ResourceVault.DecryptString(512));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(170), ResourceVault.DecryptString(536));
            this.CreateColumn(table, typeof(string), ResourceVault.DecryptString(468), ResourceVault.DecryptString(578));
            return table;
        }
        #endregion

        #region static 静态操作方法
        /// <summary>
        /// Each static helper takes object and casts it to the concrete type. A wrong type throws
        /// InvalidCastException, and a null target of a member access throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyString(object o)
        {
            return string.IsNullOrEmpty((string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object o)
        {
            // Directory.Exists returns false for a null or invalid path and for a path that names
            // a file rather than a directory.
            return Directory.Exists((string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EnsureDirectory(object o)
        {
            // Directory.CreateDirectory creates every missing level of the path, does nothing if
            // the directory already exists, and returns a DirectoryInfo that the caller ignores.
            return (object)Directory.CreateDirectory((string)o);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProgressCallback(object o)
        {
            return (object)((TableBarInfo)o).Progress;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GenerateTableDocument2(object o, object s)
        {
            ((NewDocumentManager)o).GenerateTableDocument((DataSet)s);
        }
        /// <summary>
        /// The list must implement ICollection&lt;KeyValuePair&lt;string, ViewInfo&gt;&gt;, as a
        /// Dictionary&lt;string, ViewInfo&gt; does, or the cast throws InvalidCastException. The
        /// procedure and package counts below follow the same rule.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetViewCount(object o)
        {
            return ((ICollection<KeyValuePair<string, ViewInfo>>)o).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GenerateViewDocument2(object o, object s)
        {
            ((NewDocumentManager)o).GenerateViewDocument((DataSet)s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetProcedureCount(object o)
        {
            return ((ICollection<KeyValuePair<string, ProcedureInfo>>)o).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GenerateProcedureDocument2(object o, object s)
        {
            ((NewDocumentManager)o).GenerateProcedureDocument((DataSet)s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetPackageCount(object o)
        {
            return ((ICollection<KeyValuePair<string, PackageInfo>>)o).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileName(object o, object s)
        {
            ((ProcessStartInfo)o).FileName = (string)s;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseShellExecute(object o, bool s)
        {
            ((ProcessStartInfo)o).UseShellExecute = s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object o)
        {
            return (object)Process.Start((ProcessStartInfo)o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object o)
        {
            return (object)((DataSet)o).Tables;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object o)
        {
            // InternalDataCollectionBase is the base class of DataTableCollection,
            // DataRowCollection and DataColumnCollection, so this count works for any of them.
            return ((InternalDataCollectionBase)o).Count;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableAt(object o, int s)
        {

            // ReverseTables only passes indexes from 0 to Count - 1, so this lookup stays in
            // range.
            return (object)((DataTableCollection)o)[s];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CopyTable(object o)
        {
            // DataTable.Copy copies both the structure and the rows into a table that belongs to
            // no DataSet, which is why ReverseTables can add it to a new set.
            return (object)((DataTable)o).Copy();
        }
        /// <summary>
        /// DataTableCollection.Add throws DuplicateNameException for a name already in the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTable(object o, object s)
        {
            ((DataTableCollection)o).Add((DataTable)s);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableName(object o)
        {
            return (object)((TableInfo)o).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNameElementName(object o)
        {
            return (object)((NameElement)o).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTableDescription(object o)
        {
            return (object)((TableInfo)o).Description;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object o, object s)
        {
            // The format string gets exactly one argument, so a placeholder above {0} would throw
            // FormatException.
            return (object)string.Format((string)o, s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object o, object s)
        {
            // string.Concat treats null as empty; for example, Concat(null, "x") returns "x".
            return (object)string.Concat((string)o, (string)s);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateRow(object o)
        {
            // NewRow gives a row with the table's columns that is not yet in Rows, so callers add
            // it with AddRow.
            return (object)((DataTable)o).NewRow();
        }

        /// <summary>
        /// Uses the DataRow indexer by column name, which throws ArgumentException when the table
        /// has no column with that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowValue(object o, object s, object t)
        {
            ((DataRow)o)[(string)s] = t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object o)
        {
            return (object)((ColumnInfo)o).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDescription(object o)
        {
            return (object)((ColumnInfo)o).Description;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEqualString(object o, object s)
        {
            // String equality with == is ordinal and case-sensitive, and two nulls compare as
            // equal.
            return (string)o == (string)s;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDataType(object o)
        {
            // Callers cast this result to string in IsEqualString and FormatStringWithArgs, so a
            // DataType that is not a string throws InvalidCastException there.
            return ((ColumnInfo)o).DataType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnMaxLength(object o)
        {
            return ((ColumnInfo)o).MaxLength;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatStringWithArgs(object o, object s, object t)
        {
            // The format string receives two arguments, available as {0} and {1}: the data type
            // and then the MaxLength.
            return (object)string.Format((string)o, s, t);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColumnNullable(object o)
        {
            return ((ColumnInfo)o).AllowDBNull;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnDefaultValue(object o)
        {
            return ((ColumnInfo)o).DefaultValue;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColumnPrimaryKey(object o)
        {
            return ((ColumnInfo)o).IsPrimaryKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColumnAutoIncrement(object o)
        {
            return ((ColumnInfo)o).AutoIncrement;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsColumnForeignKey(object o)
        {
            return ((ColumnInfo)o).IsForeignKey;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRows(object o)
        {
            return (object)((DataTable)o).Rows;
        }
        /// <summary>
        /// DataRowCollection.Add throws ArgumentException for a row that already belongs to a table
        /// or was made by a different table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddRow(object o, object s)
        {
            ((DataRowCollection)o).Add((DataRow)s);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewName(object o)
        {
            return (object)((ViewInfo)o).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewText(object o)
        {
            return (object)((ViewInfo)o).Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcedureName(object o)
        {
            return (object)((ProcedureInfo)o).Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParameterName(object o)
        {
            return (object)((ProcParameterInfo)o).ParameterName;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParameterDataType(object o)
        {
            return ((ProcParameterInfo)o).DataType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetParameterDirection(object o)
        {
            return ((ProcParameterInfo)o).Direction;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcedureText(object o)
        {
            return (object)((ProcedureInfo)o).Text;
        }
        /// <summary>
        /// Sets the type while the column is still detached, before CreateColumn adds it to a
        /// table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataType(object o, Type s)
        {
            ((DataColumn)o).DataType = s;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object o, object s)
        {
            ((DataColumn)o).ColumnName = (string)s;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object o, object s)
        {
            ((DataColumn)o).Caption = (string)s;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumns(object o)
        {
            return (object)((DataTable)o).Columns;
        }
        /// <summary>
        /// Adding a column whose name already exists in the collection throws
        /// DuplicateNameException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColumnToCollection(object o, object s)
        {
            ((DataColumnCollection)o).Add((DataColumn)s);
        }
        #endregion

    }
}
