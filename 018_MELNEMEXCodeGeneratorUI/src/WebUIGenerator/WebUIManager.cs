using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;
using MELNEMEX.CodeGenerator.TemplateAdapter;
using MELNEMEX.Windows.Forms;

namespace WebUIGenerator
{
    /// <summary>
    /// Web 界面的代码生成：按表渲染 WebUIGenerator 目录下的模板，写到输出目录的命名空间目录下。
    /// </summary>
    public static class WebUIManager
    {
        public const string ProjectPath = "WebUIGenerator/";

        /// <summary>
        /// ASP.NET 网页：列表页和编辑页。
        /// </summary>
        public static void Execute(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            Generate(databaseInfo, selectedTableNames, progress, "WebUI",
                new[] { "List.aspx", "Edit.aspx" });
        }

        /// <summary>
        /// Bootstrap 页面：每表一个 MVC 控制器和它的列表视图。
        /// </summary>
        public static void ExecuteBoostrap(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            Generate(databaseInfo, selectedTableNames, progress, "Bootstrap",
                new[] { "Controller.cs", "Index.cshtml" });
        }

        /// <summary>
        /// Web API 控制器：每表一个。
        /// </summary>
        public static void ExecuteApiController(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress)
        {
            Generate(databaseInfo, selectedTableNames, progress, "ApiController",
                new[] { "Controller.cs" });
        }

        // Each output kind "X.ext" is rendered from the template "<kind>/X.ext.vm", one file per table named
        // <TableAlias>X.ext, in the folder <kind>.
        private static void Generate(DatabaseInfo databaseInfo, List<string> selectedTableNames, IProgressCallback progress,
            string kind, string[] outputs)
        {
            int counter = 0;
            if (!ProgressBarHelper.StartProgress(progress, "正在生成代码,请稍后...", outputs.Length, ref counter))
            {
                return;
            }
            foreach (string output in outputs)
            {
                if (!ProgressBarHelper.IncrProgress(progress, string.Format("正在生成 {0} ...", output), ref counter))
                {
                    return;
                }
                int dot = output.IndexOf('.');
                TableCodeAdapter adapter = new TableCodeAdapter(databaseInfo, selectedTableNames,
                    ProjectPath + kind + "/" + output + ".vm", null, "", output.Substring(0, dot));
                adapter.FileExtension = output.Substring(dot);
                adapter.DirectoryOfOutput = kind;
                adapter.Execute();
            }
        }
    }
}
