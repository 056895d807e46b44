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
        /// 表格的列在绑定数据之后才设置字段名时，重新绑定一次，使各列显示对应的字段
        /// （Mono 的 DataGridView 不会因字段名改变而重读数据）
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (DataGridView grid in FindGrids(this))
            {
                DataGridView target = grid;
                bool pending = false;
                target.ColumnDataPropertyNameChanged += delegate
                {
                    if (pending || !target.IsHandleCreated)
                    {
                        return;
                    }
                    pending = true;
                    target.BeginInvoke(new MethodInvoker(delegate
                    {
                        pending = false;
                        object dataSource = target.DataSource;
                        target.DataSource = null;
                        target.DataSource = dataSource;
                    }));
                };
            }
            base.OnLoad(e);
        }

        private static System.Collections.Generic.IEnumerable<DataGridView> FindGrids(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is DataGridView)
                {
                    yield return (DataGridView)control;
                }
                foreach (DataGridView grid in FindGrids(control))
                {
                    yield return grid;
                }
            }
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
