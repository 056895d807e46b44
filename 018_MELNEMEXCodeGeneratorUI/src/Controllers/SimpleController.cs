using System.Collections.Generic;
using Microsoft.ApplicationBlocks.UIProcess;

namespace MELNEMEX.CodeGenerator.UI.Controllers
{
    /// <summary>
    /// 向导各步共享的数据：选中的数据库、表和输出目录。
    /// </summary>
    public class SimpleController : ControllerBase
    {
        /// <summary>
        /// 表选择页保存所选表的键。
        /// </summary>
        private const string SchemaTableKey = "CurrentDatabaseSchemaTable";

        public string SelectedDatabaseName { get; set; }

        /// <summary>
        /// 表选择页（DatabaseSchemaView）中勾选的表。
        /// </summary>
        public List<string> SelectedTableNames
        {
            get
            {
                List<string> tables = State[SchemaTableKey] as List<string>;
                if (tables == null)
                {
                    tables = new List<string>();
                    State[SchemaTableKey] = tables;
                }
                return tables;
            }
            set { State[SchemaTableKey] = value; }
        }

        public string OutputDirectory { get; set; }
    }
}
