using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;

namespace TestSqlScript.Adapter
{
    /// <summary>
    /// 建表、查询、插入等 SQL 脚本：每个选中的表一段脚本（表别名.sql）。
    /// </summary>
    public class CreateTableAdapter : TableCodeAdapter
    {
        public CreateTableAdapter(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile, null, "", "")
        {
            FileExtension = ".sql";
            UseCustomedOuputDir = true;
        }
    }

    /// <summary>
    /// 存储过程脚本：每个选中的表一个文件（表别名_Procedure.sql）。
    /// </summary>
    public class StoreProcedureAdpater : TableCodeAdapter
    {
        public StoreProcedureAdpater(DatabaseInfo database, List<string> selectedTableNames, string templateFile)
            : base(database, selectedTableNames, templateFile, null, "", "_Procedure")
        {
            FileExtension = ".sql";
            UseCustomedOuputDir = true;
        }
    }
}
