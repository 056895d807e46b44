using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.CodeGenerator.TemplateAdapter
{
    /// <summary>
    /// 按表生成的代码：每个选中的表渲染一次模板，文件名为 前缀 + 表别名 + 后缀；模板可读 $DatabaseTypeName。
    /// </summary>
    public class TableCodeAdapter : BaseHelperClassAdapter
    {
        private readonly string classPrefix;
        private readonly string classSuffix;

        public TableCodeAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile, string databaseTypeName, string classPrefix, string classSuffix)
            : base(database, selectedTableNames, templateFile)
        {
            this.classPrefix = classPrefix;
            this.classSuffix = classSuffix;
            context.Put("DatabaseTypeName", databaseTypeName);
        }

        public override void Execute()
        {
            foreach (ITableInfo tableInfo in database.TableViewList)
            {
                if (!tableInfo.IsMiddleTable && selectedTableNames.Contains(tableInfo.Name.Name.ToString()))
                {
                    PrepareHeader(tableInfo);
                    FileNameOfOutput = classPrefix + tableInfo.Name.Alias.ToCapit() + classSuffix;
                    OutputFile();
                }
            }
        }

        public override List<FileNameAndCode> ExecuteString()
        {
            List<FileNameAndCode> result = new List<FileNameAndCode>();
            foreach (ITableInfo tableInfo in database.TableViewList)
            {
                if (!tableInfo.IsMiddleTable && selectedTableNames.Contains(tableInfo.Name.Name.ToString()))
                {
                    PrepareHeader(tableInfo);
                    FileNameOfOutput = classPrefix + tableInfo.Name.Alias.ToCapit() + classSuffix;
                    FileNameAndCode code = new FileNameAndCode();
                    code.FileName = FileNameOfOutput + FileExtension;
                    code.Code = OutputString();
                    code.TableName = tableInfo.Name.Name.ToString();
                    result.Add(code);
                }
            }
            return result;
        }
    }

}
