/*
 * Builds one designer source string for each selected table by filling the shared template context
 * and then calling OutputString. ExecuteString walks database.TableViewList and skips any table
 * whose name is not in selectedTableNames. For each match it calls SwitchCurrentTable and then
 * SwitchCurrentColumn, so the context holds that table's values when OutputString runs.
 */
using System;
using System.Collections.Generic;
using NVelocity;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace WinformUIProject.Adapter
{
    public class SearchFormAdapter : AbstractAdapter
    {
        private List<string> searchFields = new List<string>();
        private List<string> searchDisplay = new List<string>();
        private string uiThremeType = "Default";
        private string framework = "Net40";
        private string listDataType = "xml";
        public SearchFormAdapter (DatabaseInfo databaseInfo, List<string> selectedTableNames,
            string uiThremeType, string framework, List<string> searchFields, List<string> searchDisplay, string listDataType ,string templateFile)
            :base(databaseInfo, selectedTableNames, templateFile)
        {
            // The output file name is FileNameOfOutput with this value appended directly, with no
            // separator.
            FileExtension = "Designer.cs";
            this.searchDisplay = searchDisplay;
            this.searchFields = searchFields;
            this.uiThremeType = uiThremeType;
            this.framework = framework;
            this.listDataType = listDataType;
        }


        private void SwitchCurrentTable(ITableInfo o)
        {
            context.Put("entity", o);
            context.Put("tableName", o.Name.Name);
            context.Put("className", o.Name.Alias.ToCapit());
            context.Put("uiThremeType", uiThremeType);
            context.Put("framework", framework);
            context.Put("listDataType", listDataType);
        }
        /// <summary>
        /// Sorts the table's columns by exact name match into search and display lists, and builds
        /// a string of "&lt;X,X&gt;" pairs for the display columns.
        /// </summary>
        private void SwitchCurrentColumn(ITableInfo o)
        {
            List<ColumnInfo> SearchColumnList = new List<ColumnInfo>();
            List<ColumnInfo> DisplayColumnList = new List<ColumnInfo>();
            string tableInfo = "";
            foreach (ColumnInfo columnInfo in o.ColumnList.Values)
            {
                // This check comes before the display filter, so a column can be searchable
                // without being displayed.
                if (searchFields.Contains(columnInfo.Name.Name.ToString()))
                {
                    SearchColumnList.Add(columnInfo);
                }
                if (!searchDisplay.Contains(columnInfo.Name.Name.ToString()))
                {
                    continue;
                }
                DisplayColumnList.Add(columnInfo);
                // ToLower lets "XML" or "Xml" also select aliases. With display aliases Id and
                // Title this yields "<Id,Id><Title,Title>"; any other type uses the raw column
                // names instead.
                if (listDataType.ToLower() == "xml")
                {
                    tableInfo = tableInfo + string.Format("<{0},{0}>", columnInfo.Name.Alias);
                    continue;
                }
                tableInfo = tableInfo + string.Format("<{0},{0}>", columnInfo.Name.Name);
            }
            context.Put("SearchColumnList", SearchColumnList);
            context.Put("DisplayColumnList", DisplayColumnList);
            // Trim removes commas only at the ends, so the commas inside each pair stay.
            context.Put("SearchFieldJson", tableInfo.Trim(','));

        }
        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> fileList = new List<FileNameAndCode>();
            
            foreach (ITableInfo o in database.TableViewList)
            {
                FileNameAndCode fnc = new FileNameAndCode();
                //只生成选中的
                if (selectedTableNames.Contains(o.Name.Name.ToString()))
                {
                    string s = string.Format("开始生成 {0}.", o.Name.Name);

                    log.Debug(s);
                    // Each Put overwrites the previous table's entries, so these two calls must
                    // run before OutputString for every table.
                    SwitchCurrentTable(o);
                    SwitchCurrentColumn(o);
                    FileNameOfOutput = "Form_" + o.Name.Alias.ToCapit();
                    fnc.FileName = FileNameOfOutput + FileExtension;
                    fnc.Code = OutputString();
                    fnc.TableName = o.Name.Name.ToString();
                    fileList.Add(fnc);
                }

            }
            return fileList;
        }



    }
}
