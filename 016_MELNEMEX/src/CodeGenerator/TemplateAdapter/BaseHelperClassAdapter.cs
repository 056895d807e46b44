/*
 * Drives a template to generate helper-class source, either once with no table data or once for
 * each selected table. For each table that is named in selectedTableNames and is not a middle
 * table, PrepareHeader loads that table's metadata into the shared template context. PrepareClass
 * then lets subclasses add their own values, and the template is rendered to a file or to a
 * string. The same context is reused across tables, so each table's values are put under the same
 * keys as the previous table's.
 */
using System;
using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 输出帮助类的适配器
    /// </summary>
    public class BaseHelperClassAdapter : AbstractAdapter
    {
        public BaseHelperClassAdapter(string templateFile) : base(templateFile)
        {            
        }
        public BaseHelperClassAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile) : base(database,selectedTableNames,templateFile)
        {            
        }

        public override void Execute()
        {
            var debug = string.Format(Wordings.OutputFileImplementationClass);
            log.Debug(debug);
            // With no database, the template is rendered once from whatever the context already
            // holds, and no table values are put.
            if (database == null)
            {
                PrepareClass();
                OutputFile();
            }
            else
            {
                foreach (var tableInfo in database.TableViewList)
                {
                    // Tables are matched on their name, not their alias, and middle tables are
                    // skipped even when they are selected.
                    if (!tableInfo.IsMiddleTable && selectedTableNames.Contains(tableInfo.Name.Name.ToString()))
                    {
                        debug = string.Format(Wordings.OutputFileImplementationClass, tableInfo.Name.Name);
                        log.Debug(debug);
                        PrepareHeader(tableInfo);
                        PrepareClass();
                        OutputFile();
                    }

                }
            }
        }

        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> result = new List<FileNameAndCode>();
            if (database == null)
            {
                PrepareClass();
                FileNameAndCode tempCode = new FileNameAndCode();
                tempCode.FileName = FileNameOfOutput + FileExtension;
                tempCode.Code = OutputString();
                result.Add(tempCode);
            }
            else
            {
                foreach (var tableInfo in database.TableViewList)
                {
                    // An entry is created for every table but is added to the result only when the
                    // table matches.
                    FileNameAndCode tempCode = new FileNameAndCode();
                    if (!tableInfo.IsMiddleTable && selectedTableNames.Contains(tableInfo.Name.Name.ToString()))
                    {
                        var debug = string.Format(Wordings.OutputFileImplementationClass, tableInfo.Name.Name);
                        log.Debug(debug);
                        PrepareHeader(tableInfo);
                        PrepareClass();
                        // The output name is reset for each table from its alias, so each matching
                        // table yields its own file name: that alias followed by FileExtension.
                        FileNameOfOutput = tableInfo.Name.Alias.ToString();
                        tempCode.FileName = FileNameOfOutput + FileExtension;
                        tempCode.Code = OutputString();
                        tempCode.TableName = tableInfo.Name.Name.ToString();
                        result.Add(tempCode);
                    }

                }
            }
            return result;
        }

        protected virtual void PrepareHeader(ITableInfo tableInfo)
        {
            // "meta" carries the column collection and "table" the whole table object, so a
            // template can iterate the columns or reach other table data.
            context.Put("meta", tableInfo.ColumnList.Values);
            context.Put("table", tableInfo);
            context.Put("tableName", tableInfo.Name.Name);

            context.Put("classNameCamel", tableInfo.Name.Alias.ToCamel());
            context.Put("classNameCapit", tableInfo.Name.Alias.ToCapit());

            // A template must use this exact key, "primayKey", spelling included, to read the
            // capitalised primary key name.
            context.Put("primayKey", tableInfo.PrimayKey.Name.ToCapit());

        }

        /// <summary>
        /// Hook for subclasses, empty here; it runs after PrepareHeader and before output, so it
        /// can add class-specific context values.
        /// </summary>
        public virtual void PrepareClass()
        {
        }

    }
}
