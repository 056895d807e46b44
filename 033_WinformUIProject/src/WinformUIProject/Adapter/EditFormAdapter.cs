/*
 * Generates one C# edit-dialog source file per selected table or view by filling a shared template
 * context and rendering it. ExecuteString walks the model's tables. For each selected one it runs
 * FormValues, then ColumnValues, then OutputString, so the context holds that table's values at
 * render time. It returns file name, code and table name entries in model order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace WinformUIProject.Adapter
{
    public class EditFormAdapter : AbstractAdapter
    {
        /// <summary>
        /// Column names to emit as editable fields, matched exactly against each column's
        /// Name.Name; this list and uCheck must be non-null before ColumnValues calls Contains on
        /// them.
        /// </summary>
        private List<string> uFields;
        private List<string> uCheck;
        private string uiThremeType;
        private string framework;
        private string duplicateCheckField;
        public EditFormAdapter(DatabaseInfo databaseInfo, List<string> selectedTableNames, 
            string uiThremeType, string 
            framework, List<string> editFields, 
            List<string> editCheck, 
            string duplicateCheckField,
            string templateFile)
            : base(databaseInfo, selectedTableNames, templateFile)
        {
            // These defaults are overwritten by the arguments below, so a null argument leaves its
            // field null.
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
            // A column may be added to both lists, and each list keeps the enumeration order of
            // ColumnList.Values.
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

            // The key is written even when null, so a table lacking the configured column does not
            // keep the previous table's duplicatecol.
            ColumnInfo duplicatecol = null;
            if (!string.IsNullOrEmpty(this.duplicateCheckField))
            {
                // The field is looked up as a ColumnList key; an empty, null or unknown field
                // yields null.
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
                // Unselected tables produce no entry; output order follows TableViewList, not
                // selectedTableNames.
                if (this.selectedTableNames.Contains(((object)o.Name.Name).ToString()))
                {
                    string str = string.Format("正在生成{0}的字段编辑界面代码...", (object)o.Name.Name);
                    AbstractAdapter.log.Debug((object)str);
                    this.FormValues(o);
                    this.ColumnValues(o);
                    // File name is "Edit" plus the ToCapit form of the alias, then FileExtension,
                    // which the constructor sets to ".cs".
                    base.FileNameOfOutput = "Edit" + ((CString)((NameElement)o.Name).Alias).ToCapit();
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
