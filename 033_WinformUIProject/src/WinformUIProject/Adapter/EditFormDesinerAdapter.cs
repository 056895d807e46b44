/*
 * Produces the dialog-designer C# file for each selected table or view, using the same context
 * values as the edit-form step but a different output name. ExecuteString visits every table in
 * the model. It skips names not in selectedTableNames and, for the rest, fills the shared context
 * through FormValues and ColumnValues before OutputString renders the template. Because the
 * context is reused, each key is rewritten per table. Entries are returned in the model's table
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace WinformUIProject.Adapter
{
    public class EditFormDesinerAdapter : AbstractAdapter
    {
        /// <summary>
        /// Exact column names chosen for editing; together with uCheck it must be non-null by the
        /// time ColumnValues runs.
        /// </summary>
        private List<string> uFields;
        private List<string> uCheck;
        private string uiThremeType;
        private string framework;
        private string duplicateCheckField;
        public EditFormDesinerAdapter(DatabaseInfo databaseInfo, List<string> selectedTableNames, 
            string uiThremeType, string 
            framework, List<string> editFields, 
            List<string> editCheck, 
            string duplicateCheckField,
            string templateFile)
            : base(databaseInfo, selectedTableNames, templateFile)
        {
            // Placeholder values, immediately replaced by the constructor arguments.
            this.uFields = new List<string>();
            this.uCheck = new List<string>();
            this.uiThremeType = "Wap";
            this.framework = "NetVersion2";
            this.FileExtension = ".cs";
            this.uFields = editFields;
            this.uCheck = editCheck;
            this.uiThremeType = uiThremeType;
            this.framework = framework;
            this.duplicateCheckField = duplicateCheckField;
        }

        /// <summary>
        /// Puts table-level values into the context: framework and theme strings, raw name, table
        /// object and the ToCapit form of the alias.
        /// </summary>
        private void FormValues(ITableInfo o)
        {
            this.context.Put("framework", this.framework);
            this.context.Put("tableNameUp", ((NameElement)o.Name).Name);
            this.context.Put("table", o);
            this.context.Put("theme", this.uiThremeType);
            this.context.Put("tableNameCapitFirst",
                ((CString)((NameElement)o.Name).Alias).ToCapit());
        }



        private void ColumnValues(ITableInfo o)
        {
            List<ColumnInfo> editColumns = new List<ColumnInfo>();
            List<ColumnInfo> checkColumns = new List<ColumnInfo>();
            // Each column is tested against both lists independently, so it can appear in
            // editColumns and checkColumns alike.
            foreach (ColumnInfo col in o.ColumnList.Values)
            {
                if (this.uFields.Contains(((object)col.Name.Name).ToString()))
                {
                    editColumns.Add(col);
                }
                if (this.uCheck.Contains(((object)col.Name.Name).ToString()))
                {
                    checkColumns.Add(col);
                }
            }
            this.context.Put("editColumns", editColumns);
            this.context.Put("checkColumns", checkColumns);

            // Always put, even as null, so stale data from an earlier table never reaches this
            // table's render.
            ColumnInfo duplicatecol = null;
            if (!string.IsNullOrEmpty(this.duplicateCheckField))
            {
                // Lookup is by ColumnList key, and a missing key leaves duplicatecol null.
                if (o.ColumnList.ContainsKey(this.duplicateCheckField))
                {
                    duplicatecol = o.ColumnList[this.duplicateCheckField];
                }
            }
            this.context.Put("duplicatecol", duplicatecol);
        }

        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> list = new List<FileNameAndCode>();
            foreach (ITableInfo o in base.database.TableViewList)
            {
                FileNameAndCode fileNameAndCode = new FileNameAndCode();
                if (this.selectedTableNames.Contains(((object)o.Name.Name).ToString()))
                {
                    string str = string.Format("正在生成{0}的字段编辑界面代码...", (object)o.Name.Name);
                    AbstractAdapter.log.Debug((object)str);
                    this.FormValues(o);
                    // Both context steps must finish before OutputString, which renders the
                    // context as it stands.
                    this.ColumnValues(o);
                    // Same as the edit form's name but with "Dlg" appended, then FileExtension
                    // ".cs" is added.
                    base.FileNameOfOutput = "Edit" + ((CString)((NameElement)o.Name).Alias).ToCapit()+"Dlg";
                    fileNameAndCode.FileName = base.FileNameOfOutput + base.FileExtension;
                    fileNameAndCode.Code = this.OutputString();
                    fileNameAndCode.TableName = ((object)o.Name.Name).ToString();
                    list.Add(fileNameAndCode);
                }
            }
            return list;
        }
    }
}
