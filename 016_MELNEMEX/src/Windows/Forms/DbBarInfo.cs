using System.Collections.Generic;
using MELNEMEX.CodeGenerator.DatabaseModel.Schema;

namespace MELNEMEX.Windows.Forms
{
    /// <summary>
    /// 传给生成线程的参数：数据库、进度窗口和选中的表。
    /// </summary>
    public class DbBarInfo
    {
        public DbBarInfo(DatabaseInfo databaseInfo, IProgressCallback progress, List<string> selectedTableNames)
        {
            DatabaseInfo = databaseInfo;
            Progress = progress;
            SelectedTableNames = selectedTableNames;
        }

        public DatabaseInfo DatabaseInfo { get; set; }

        public IProgressCallback Progress { get; set; }

        public List<string> SelectedTableNames { get; set; }
    }
}
