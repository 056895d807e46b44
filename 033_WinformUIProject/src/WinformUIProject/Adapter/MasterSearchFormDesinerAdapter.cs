/*
 * Generates the .Designer.cs file for a master/slave search form by loading two tables' schemas
 * into the template context and rendering the template. The constructor only stores the caller's
 * choices. ExecuteString looks up both tables and fills the context in two steps: first the table
 * objects, names and option strings, then the column lists chosen from each table. It then renders
 * the template through OutputString. Nothing is generated unless both tables are found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.CodeGenerator.Common;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
namespace WinformUIProject.Adapter
{
    /// <summary>
    /// 双表主从表设计窗体界面的生成适配器
    /// </summary>
    public class MasterSearchFormDesinerAdapter : AbstractAdapter
    {
        private string _masterTableName = "";//主表名
        private List<string> _searchFields = new List<string>();//查询主表字段集合
        /// <summary>
        /// Column names matched against each master column's Name.Name; the constructor fills this
        /// from its searchDisplay argument.
        /// </summary>
        private List<string> _masterDisplayFields = new List<string>();
        private string _slaveTableName = "";
        private string _foreignKey = "";
        private List<string> _slaveSearchFields = new List<string>();
        private bool _isShowSummary = false;
        /// <summary>
        /// Only consulted when _isShowSummary is true.
        /// </summary>
        private List<string> _slaveSummaryFields = new List<string>();
        private EditFieldDataClass _editData;

        private string _uiThremeType;//UI样式类型
        private string _framework;//前端UI框架类型
        private string _listDataType;//列表数据类型

        /// <summary>
        /// The lists are stored as references, not copied, so the caller's later changes show
        /// through; a null list throws later at Contains in FillListContext. The base receives null
        /// for its second argument.
        /// </summary>
        public MasterSearchFormDesinerAdapter(DatabaseInfo databaseInfo, string masterTableName,string uiThremeType, string framework, List<string> searchFields,
            List<string> searchDisplay, string listDataType, string slaveTableName, string slaveForeignKey, List<string> slaveSearchDisplay, 
            bool isShowSummary, List<string> slaveSummaryFields,EditFieldDataClass editData, string templateFile)
            : base(databaseInfo, null, templateFile)
        {
            this._masterTableName = masterTableName;
            this._masterDisplayFields = searchDisplay;
            this._searchFields = searchFields;
            this._slaveTableName = slaveTableName;
            this._foreignKey = slaveForeignKey;
            this._slaveSearchFields = slaveSearchDisplay;
            this._isShowSummary = isShowSummary;
            this._slaveSummaryFields = slaveSummaryFields;
            this._editData = editData;

            this._uiThremeType = uiThremeType;
            this._framework = framework;
            this._listDataType = listDataType;
            // Appended to FileNameOfOutput in ExecuteString to form the final file name.
            this.FileExtension = ".Designer.cs";
        }

        /// <summary>
        /// 把字符串类型参数写入模板对象
        /// </summary>
        /// <param name="m"></param>
        /// <param name="s"></param>
        private void FillStringContext(ITableInfo m,ITableInfo s)
        {
            // Both the table objects and their plain names go in, so the template can reach full
            // column metadata or just the names.
            context.Put("Table", m);
            context.Put("TableName", m.Name.Name);
            context.Put("SlaveTable", s);
            context.Put("SlaveTableName", s.Name.Name);
            context.Put("Alias", m.Name.Alias.ToCapit());
            context.Put("SlaveAlias", s.Name.Alias.ToCapit());
            context.Put("IsShowSummary", _isShowSummary);

            context.Put("ThemeType", _uiThremeType);
            context.Put("framework", _framework);
            context.Put("DataListType", _listDataType);
            context.Put("SlaveForeignKey", _foreignKey);
        }

        /// <summary>
        /// Walks each table's ColumnList in its own order, so the selected columns come out in
        /// table order, not in the order of the selection lists. Selected names that match no
        /// column are silently ignored.
        /// </summary>
        private void FillListContext(ITableInfo m, ITableInfo s)
        {
            List<ColumnInfo> searchDisplayFields = new List<ColumnInfo>();
            List<ColumnInfo> masterDisplayFields = new List<ColumnInfo>();
            List<ColumnInfo> slaveSearchDisplayFields = new List<ColumnInfo>();
            List<ColumnInfo> slaveSummaryFields = new List<ColumnInfo>();
            string listOfAllMasterDisplayName = "";
            string listOfAllSlaveDisplayName = "";

            //收集列集合数据
            foreach (ColumnInfo column in m.ColumnList.Values)
            {
                if (_masterDisplayFields.Contains(column.Name.Name.ToString()))
                {
                    masterDisplayFields.Add(column);
                    // The "entity" check is case-insensitive; it picks the alias, otherwise the
                    // raw column name is quoted.
                    if (_listDataType.ToLower() == "entity")
                    {
                        // Each match prepends a comma, e.g. columns a then b build ,"a","b".
                        listOfAllMasterDisplayName += ",\"" + column.Name.Alias + "\"";
                    }
                    else
                    {
                        listOfAllMasterDisplayName += ",\"" + column.Name.Name + "\"";
                    }
                }
                if(_searchFields.Contains(column.Name.Name.ToString()))
                {
                    searchDisplayFields.Add(column);
                }
            }

            foreach (ColumnInfo column in s.ColumnList.Values)
            {
                if (_slaveSearchFields.Contains(column.Name.Name.ToString()))
                {
                    slaveSearchDisplayFields.Add(column);
                    if (_listDataType.ToLower() == "entity")
                    {
                        listOfAllSlaveDisplayName += ",\"" + column.Name.Alias + "\"";
                    }
                    else
                    {
                        listOfAllSlaveDisplayName += ",\"" + column.Name.Name + "\"";
                    }
                }
                // Summary columns are gathered only when summaries are shown; otherwise an empty
                // list is still put into the context.
                if (_isShowSummary)
                {
                    if (_slaveSummaryFields.Contains(column.Name.Name.ToString()))
                    {
                        slaveSummaryFields.Add(column);
                    }
                }
            }
            // All six keys are always put, even when a list or string is empty.
            context.Put("SearchDisplayFields", searchDisplayFields);
            context.Put("MasterDisplayFields", masterDisplayFields);
            context.Put("SlaveSearchDisplayFields", slaveSearchDisplayFields);
            context.Put("SlaveSummaryFields", slaveSummaryFields);
            // Trim(',') strips the leading comma, turning ,"a","b" into "a","b"; an empty
            // selection gives an empty string.
            context.Put("DisplayNameOfAllDisplayFields", listOfAllMasterDisplayName.Trim(','));
            context.Put("DisplayNameOfAllSlaveDisplayFields", listOfAllSlaveDisplayName.Trim(','));
        }

        /// <summary>
        /// 执行代码生成
        /// </summary>
        /// <returns></returns>
        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> result = new List<FileNameAndCode>();
            //得到要生成的表架构
            ITableInfo table = GetTableViewByName(_masterTableName);
            ITableInfo tableSlave = GetTableViewByName(_slaveTableName);

            // If either lookup returns null, an empty list is returned and no file is produced.
            if (table != null && tableSlave!=null)
            {
                FileNameAndCode tempResult = new FileNameAndCode();

                log.Debug(string.Format("正在生成{0}的对应文件",table.Name.Name));

                // The context must be filled before OutputString renders the template.
                FillStringContext(table, tableSlave);
                FillListContext(table, tableSlave);

                //设置输出文件名称
                FileNameOfOutput = "Designer" + table.Name.Alias.ToCapit() + "FrmSearch";
                // FileExtension is always ".Designer.cs", set in the constructor.
                tempResult.FileName = FileNameOfOutput + FileExtension;
                //模板输出内容
                tempResult.Code = OutputString();
                // Records the master table's name, not the slave's, with the generated code.
                tempResult.TableName = table.Name.Name.ToString();

                result.Add(tempResult);
            }
            return result;
        }
    }
}
