using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 酒店各业务窗体的基类：可停靠在主窗体的文档区
    /// </summary>
    public class BaseForm : DockContent
    {
        public BaseForm()
        {
            this.DockAreas = DockAreas.Document | DockAreas.Float;
        }

        /// <summary>
        /// 主窗体刷新全部窗体前调用
        /// </summary>
        public virtual void BeforeRefreshData()
        {
        }

        /// <summary>
        /// 重新载入窗体的数据
        /// </summary>
        public virtual void RefreshForm()
        {
        }

        protected void ShowInfoMessage(string message)
        {
            MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected void ShowWarningMessage(string message)
        {
            MessageBox.Show(message, "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected DialogResult ShowConfirmMessage(string message)
        {
            return MessageBox.Show(message, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void MessageBoxShow(string message)
        {
            MessageBox.Show(message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
