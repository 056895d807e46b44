using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;

namespace MELNEMEX.CodeGenerator.UI.Controllers
{
    /// <summary>
    /// 向导各步共享的数据：选中的数据库、表和输出目录。
    /// </summary>
    public class SimpleController : ControllerBase
    {
        public SimpleController()
        {
            SelectedTableNames = new List<string>();
        }

        public string SelectedDatabaseName { get; set; }

        public List<string> SelectedTableNames { get; set; }

        public string OutputDirectory { get; set; }
    }
}
