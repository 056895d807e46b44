/*
 * Generates one C# source file for a master/detail search form from database schema information
 * and a template. The constructor stores the master and slave table names, the chosen search,
 * display and summary field lists, and the UI options. ExecuteString then looks up both tables and
 * fills the shared template context by calling OutPutAdvanceData and then OutputDataSetData. It
 * renders that context with OutputString. If either table is not found, nothing is rendered and an
 * empty list is returned.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.Utility;
namespace WinformUIProject.Adapter
{
    public class MasterSearchFormAdapter : AbstractAdapter
    {
        /// <summary>
        /// Every field is assigned here, so the initializer defaults below are always replaced,
        /// even by null arguments. The lists are kept as references, so later changes by the caller
        /// are seen at generation time.
        /// </summary>
        public MasterSearchFormAdapter(DatabaseInfo databaseInfo,string masterTableName,string uiThremeType,string framework, List<string> searchFields, List<string> searchDisplay, string listDataType,
            string slaveTableName,string slaveForeignKey,List<string> slaveSearchDisplay,bool isShowSummary, List<string> slaveSummaryFields,
            EditFieldDataClass editData,string templateFile)
            : base(databaseInfo, null, templateFile)
        {
            masterTableata = masterTableName;
            this.slaveTableName = slaveTableName;
            this.slaveForeignKey = slaveForeignKey;
            SearchDisplay = searchDisplay;
            this.searchFields = searchFields;
            this.slaveSearchDisplay = slaveSearchDisplay;
            this.isShowSummary = isShowSummary;
            this.slaveSummaryFields = slaveSummaryFields;
            this.editData = editData;
            this.uiThremeType = uiThremeType;
            this.framework = framework;
            this.listDataType = listDataType;
            // Joined with FileNameOfOutput in ExecuteString to form the output file name.
            this.FileExtension = ".cs";
        }
        private string masterTableata = "";
        private List<string> searchFields = new List<string>();//所有需要搜索的栏位
        private List<string> SearchDisplay = new List<string>();//所有需要显示的栏位 
        private string slaveTableName = "";
        private string slaveForeignKey = "";
        private List<string> slaveSearchDisplay = new List<string>();
        private bool isShowSummary = false;
        private List<string> slaveSummaryFields = new List<string>();
        private EditFieldDataClass editData;
        private string uiThremeType="DevExpress";
        private string framework="1.0";
        private string listDataType="GridView";

        /// <summary>
        /// Publishes the table objects and naming values. The ClassName values come from the table
        /// aliases passed through ToCapit, while TableName and Name use the raw table names.
        /// </summary>
        private void OutPutAdvanceData(ITableInfo tableInfo, ITableInfo slaveTableInfo)
        {
            context.Put("masterTableName", tableInfo);
            context.Put("TableName", tableInfo.Name.Name);
            context.Put("ClassName", tableInfo.Name.Alias.ToCapit());
            //***********************************************************
            context.Put("slaveTableName", slaveTableInfo);
            context.Put("slaveForeignKey", slaveForeignKey);
            context.Put("isShowSummary", isShowSummary);
            
            // Only the showEdit member of editData reaches the template, and editData must not be
            // null here.
            context.Put("editData", editData.showEdit);
            context.Put("Name", slaveTableInfo.Name.Name);
            context.Put("slaveClassName", slaveTableInfo.Name.Alias.ToCapit());
            context.Put("uiThremeType", uiThremeType);
            context.Put("framework", framework);
            context.Put("listDataType", listDataType);
        }
        //输出DataSet的数据
        private void OutputDataSetData(ITableInfo tableInfo, ITableInfo slaveTableInfo)
        {
            // Keeps the master columns named in searchFields, in ColumnList order rather than in
            // the order of searchFields.
            List<ColumnInfo> columns = new List<ColumnInfo>();
            foreach (ColumnInfo c in tableInfo.ColumnList.Values)
            {
                if (searchFields.Contains(c.Name.Name.ToString()))
                {
                    columns.Add(c);
                }
            }
            context.Put("columns", columns);

            // Builds a quoted, comma-separated list for the template. For example, display fields
            // ID and Name in non-entity mode give "ID","Name", with a trailing comma that
            // Trim(',') removes below. An empty selection yields an empty string.
            string nameList = "";
            foreach (ColumnInfo c in tableInfo.ColumnList.Values)
            {
                if (SearchDisplay.Contains(c.Name.Name.ToString()))
                {
                    // ToLower makes the check case-insensitive, so "Entity" and "ENTITY" both
                    // match. Any other value, including the default "GridView", uses column names.
                    if (listDataType.ToLower() == "entity")
                    {
                        // In Entity mode the grid columns are bound by alias, otherwise by column
                        // name, as in the designer half, so the quoted list must match how the
                        // template binds columns.
                        nameList = nameList + string.Format("\"{0}\",", c.Name.Alias);
                    }
                    else
                    {
                        nameList = nameList + string.Format("\"{0}\",", c.Name.Name);
                    }
                }
            }
            context.Put("searchDisplay", nameList.Trim(','));

            // Uses the same filter as the quoted list above, but passes the ColumnInfo objects so
            // the template can read each column's properties.
            List<ColumnInfo> showSearchColumn = new List<ColumnInfo>();
            foreach (ColumnInfo c in tableInfo.ColumnList.Values)
            {
                if (SearchDisplay.Contains(c.Name.Name.ToString()))
                {
                    showSearchColumn.Add(c);
                }
            }
            context.Put("showSearchColumns", showSearchColumn);

            //*********************************************************************
            string nameListSlave = "";
            // The slave quoted list is built from slaveSearchDisplay, not from slaveSummaryFields,
            // even though it is published under the key "slaveSummaryFields".
            foreach (ColumnInfo c in slaveTableInfo.ColumnList.Values)
            {
                if (slaveSearchDisplay.Contains(c.Name.Name.ToString()))
                {
                    if (listDataType.ToLower() == "entity")
                    {
                        nameListSlave = nameListSlave + string.Format("\"{0}\",", c.Name.Alias);
                    }
                    else
                    {
                        nameListSlave = nameListSlave + string.Format("\"{0}\",", c.Name.Name);
                    }
                }

            }
            context.Put("slaveSummaryFields", nameListSlave.Trim(','));

            List<ColumnInfo> showFieldColumns = new List<ColumnInfo>();
            List<ColumnInfo> summaryFieldColumns = new List<ColumnInfo>();
            foreach (ColumnInfo c in slaveTableInfo.ColumnList.Values)
            {
                if (slaveSearchDisplay.Contains(c.Name.Name.ToString()))
                {
                    showFieldColumns.Add(c);
                }
                // When summaries are off, summaryFieldColumns stays empty. The template still
                // receives the key, just with no columns.
                if (isShowSummary)
                {
                    if (slaveSummaryFields.Contains(c.Name.Name.ToString()))
                    {
                        summaryFieldColumns.Add(c);
                    }
                }
            }
            context.Put("showFieldColumns", showFieldColumns);
            context.Put("summaryFieldColumns", summaryFieldColumns);
        }
        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> result = new List<FileNameAndCode>();
            // Both lookups go by name through the base class. A null result for either one aborts
            // generation below.
            ITableInfo tableInfo = base.GetTableViewByName(masterTableata);
            ITableInfo slaveTableInfo = base.GetTableViewByName(slaveTableName);
            if (tableInfo == null || slaveTableInfo == null)
            {
                return result;
            }
            FileNameAndCode data = new FileNameAndCode();
            string log = string.Format("generate tableName:{0}", tableInfo.Name.Name);
            AbstractAdapter.log.Debug(log);
            // Both context-filling calls must run before OutputString, because rendering reads
            // whatever the context holds at that moment.
            OutPutAdvanceData(tableInfo, slaveTableInfo);
            OutputDataSetData(tableInfo, slaveTableInfo);
            // The file name is "Master" followed by the master table alias after ToCapit, so it
            // follows the alias rather than the raw table name.
            FileNameOfOutput = "Master" + tableInfo.Name.Alias.ToCapit();
            data.FileName = FileNameOfOutput + FileExtension;
            data.Code = OutputString();
            // TableName records the raw master table name, while the file name is derived from the
            // alias.
            data.TableName = tableInfo.Name.Name.ToString();
            result.Add(data);
            return result;
        }
    }
}
