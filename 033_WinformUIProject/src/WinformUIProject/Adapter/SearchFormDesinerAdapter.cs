/*
 * Generates one search-form designer source file for each selected table or view, using a
 * template. ExecuteString drives the process. For each matching table it calls
 * PopulateVelocityContext and then PopulateVelocityContextSearchField, sets the output file name,
 * and collects the code returned by OutputString. The same context field is reused for every
 * table, and each Put replaces that key's value from the previous table.
 */
using System;
using System.Collections.Generic;
using NVelocity;

using log4net;

using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;

namespace WinformUIProject.Adapter
{
    /// <summary>
    /// Generates the designer code of the search form
    /// </summary>
    public class SearchFormDesinerAdapter : AbstractAdapter
    {
        /// <summary>
        /// Column names, compared with col.Name.Name, whose columns become search criteria.
        /// Matching uses List.Contains, so it is exact and case-sensitive.
        /// </summary>
        List<string> searchFields;
        List<string> searchDisplay;
        string uiThremeType;
        string framework;
        string listDataType;

        /// <summary>
        /// The later assignments overwrite the defaults set just before them, so the stored values
        /// are exactly the caller's arguments. FileExtension is fixed to ".cs".
        /// </summary>
        public SearchFormDesinerAdapter(DatabaseInfo databaseInfo, List<string> selectedTableNames, string uiThremeType,
            string framework,
            List<string> searchFields,
            List<string> searchDisplay,
            string listDataType,
            string templateFile)
            : base(databaseInfo, selectedTableNames, templateFile)
        {
            this.searchFields = new List<string>();
            this.searchDisplay = new List<string>();
            this.uiThremeType = "DevExpress";
            this.framework = "";
            this.listDataType = "grid";
            this.FileExtension = ".cs";
            this.searchDisplay = searchDisplay;
            this.searchFields = searchFields;
            this.uiThremeType = uiThremeType;
            this.framework = framework;
            this.listDataType = listDataType;
        }

        private void PopulateVelocityContext(ITableInfo o)
        {
            context.Put("TableName", o.Name.Name);
            context.Put("FormName", o.Name.Alias.ToCapit());
            context.Put("UIThremeType", uiThremeType);
            context.Put("Framework", framework);
            context.Put("ListDataType", listDataType);
            context.Put("Table", o);
        }

        /// <summary>
        /// Walks the columns once, in ColumnList order, and sorts them into search columns and
        /// display columns; a column can be in both. For each display column it appends a
        /// colNames.Add statement. The alias is used when listDataType equals "grid" ignoring case,
        /// and the raw name otherwise. Example: display columns with aliases id and code in grid
        /// mode give "colNames.Add(id);colNames.Add(code);".
        /// </summary>
        private void PopulateVelocityContextSearchField(ITableInfo o)
        {
            List<ColumnInfo> serachCols = new List<ColumnInfo>();
            List<ColumnInfo> displayCols = new List<ColumnInfo>();
            string colNamesCode = "";
            foreach (ColumnInfo col in o.ColumnList.Values)
            {
                if (searchFields.Contains(col.Name.Name.ToString()))
                {
                    serachCols.Add(col);
                }
                // A column not chosen for display skips the rest of the loop, so it adds no
                // colNames statement.
                if (!searchDisplay.Contains(col.Name.Name.ToString()))
                {
                    continue;
                }
                displayCols.Add(col);
                if (listDataType.ToLower() == "grid")
                {
                    colNamesCode += string.Format("colNames.Add({0});", col.Name.Alias);
                }
                else
                {
                    colNamesCode += string.Format("colNames.Add({0});", col.Name.Name);
                }
            }
            context.Put("SerachColumns", serachCols);
            context.Put("DisplaySerachColumns", displayCols);
            context.Put("SerachColumnsType2", colNamesCode.Trim(','));
        }

        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> list = new List<FileNameAndCode>();
            foreach (ITableInfo tableInfo in database.TableViewList)
            {
                FileNameAndCode snippetFileInfo = new FileNameAndCode();
                // Only tables named in selectedTableNames produce output. For any other table, the
                // FileNameAndCode created above is dropped.
                if (selectedTableNames.Contains(tableInfo.Name.Name.ToString()))
                {
                    string s = string.Format("ǰڴ: {0} ı REDesigner Դ ", tableInfo.Name.Name);
                    log.Debug(s);
                    this.PopulateVelocityContext(tableInfo);
                    this.PopulateVelocityContextSearchField(tableInfo);

                    // The output name is "FrmSearch" plus ToCapit of the alias plus ".designer".
                    // FileExtension then adds ".cs".
                    this.FileNameOfOutput = "FrmSearch" + tableInfo.Name.Alias.ToCapit() + ".designer";
                    snippetFileInfo.FileName = FileNameOfOutput + FileExtension;
                    snippetFileInfo.Code = this.OutputString();
                    snippetFileInfo.TableName = tableInfo.Name.Name.ToString();
                    list.Add(snippetFileInfo);
                }
            }
            return list;
        }
    }
}
