using System.Windows.Forms;

namespace MELNEMEX.CodeGenerator.UI
{
    public partial class MainUIForm
    {
        /// <summary>
        /// 数据库树中选中的表。
        /// </summary>
        public string SelectedTableName
        {
            get { return GetSelectedTableName(); }
        }

        /// <summary>
        /// 重读数据库结构并刷新数据库树。
        /// </summary>
        public void LoadSchema()
        {
            tableTreeForm.LoadSchema(null);
        }

        /// <summary>
        /// 在状态栏显示或隐藏“正在处理”的提示。
        /// </summary>
        public void ShowProcessBar(bool show)
        {
            RefreshStatus(show ? "正在处理，请稍候..." : string.Empty);
        }

        /// <summary>
        /// 在状态栏显示一行状态文字。
        /// </summary>
        public void RefreshStatus(string text)
        {
            if (statusStrip.Items.Count == 0)
            {
                statusStrip.Items.Add(new ToolStripStatusLabel());
            }
            statusStrip.Items[0].Text = text;
        }
    }
}
