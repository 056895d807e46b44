/*
 * Part of the mail-receive form that builds the mailbox tree, handles toolbar and context-menu
 * actions, and exports received mail to Excel. The tree is rebuilt from the mail configurations
 * returned for the logged-in user. Selecting a node sets treeConditionSql, which is shared form
 * state, and then calls ReloadList. Creating or deleting a receive task rebuilds the tree so it
 * matches the stored configurations. Export reads records through GetListCondition, so it follows
 * the list's current condition.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.EmailPorter.BLL;
using MELNEMEX.EmailPorter.Entity;
using MELNEMEX.Framework.Commons;
using System.Data;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
namespace MELNEMEX.EmailPorter.UI
{
    public partial class FrmMailReceive : BaseDock
    {
        /// <summary>
        /// Runs whenever the tree selection changes, including a selection of the root node, whose
        /// Tag is never set.
        /// </summary>
        private void mytreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null && e.Node.Tag != null)
            {
                // The node's Tag holds the MailConfig ID as text; the list reload below shows that
                // mailbox's mail.
                treeConditionSql = "MailConfig_ID=" + ConvertHelper.ToInt32(e.Node.Tag.ToString(), 0);
                // ConvertHelper falls back to 0, so Tag "12" gives "MailConfig_ID=12" and a
                // non-numeric tag gives "MailConfig_ID=0".
                ReloadList();
            }
            else
            {
                // The root node or a node without a Tag clears the filter text before the reload.
                treeConditionSql = "";
                ReloadList();
            }
        }

        /// <summary>
        /// 初始化配置树
        /// </summary>
        private void IniTreeMailConfig()
        {
            // Refreshes LoginUserInfo from the cache on every rebuild. Its ID is converted to int,
            // with 0 if it is not numeric, and is passed with Name to GetMyTaskConfig.
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate and EndUpdate suspend redrawing while every node is cleared, re-added
            // and expanded.
            mytreeView.BeginUpdate();
            mytreeView.Nodes.Clear();
            //增加根节点
            TreeNode rootNode = new TreeNode("收件箱",0,0);
            mytreeView.Nodes.Add(rootNode);
            List<string> list = MELNEMEX.Framework.ControlUtil.BLLFactory<MailConfig>.Instance.GetMyTaskConfig(ConvertHelper.ToInt32(this.LoginUserInfo.ID, 0), this.LoginUserInfo.Name);
            
            foreach (string id in list)
            {
                MailConfigInfo MailConfig = MELNEMEX.Framework.ControlUtil.BLLFactory<MailConfig>.Instance.FindByID(id);
                // IDs whose configuration cannot be found are skipped and produce no node.
                if (MailConfig != null)
                {
                    TreeNode node = new TreeNode(MailConfig.Email, 1, 1);
                    // The ID is stored as text, and the AfterSelect and delete-task handlers read
                    // it back.
                    node.Tag = string.Format("{0}", MailConfig.ID);
                    rootNode.Nodes.Add(node);
                }
            }
            mytreeView.ExpandAll();
            mytreeView.EndUpdate();
        }

        #region 事件

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//按回车键
            {
                // Enter runs the same search as the button and passes null sender and args.
                btnSearch_Click(null, null);
            }
        }
        #endregion 事件

        private void barBtnNew_Click(object sender, EventArgs e)
        {
            FrmEditMailReceive frmEditMailReceive = new FrmEditMailReceive();
            // The subscription is made before ShowDialog so that saves made inside the dialog
            // reach this form. The list is also reloaded when the dialog returns OK.
            frmEditMailReceive.OnDataSaved += new EventHandler(frmEditMailReceive_OnDataSaved);
            frmEditMailReceive.InitFunction(this.LoginUserInfo, this.FunctionDict);

            DialogResult dr = frmEditMailReceive.ShowDialog();
            if (DialogResult.OK != dr)
                return;
            ReloadList();
        }


        #region 导出

        private void barBtnXlsExport_Click(object sender, EventArgs e)
        {
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // An empty path means the save dialog was cancelled, and nothing is queried or
            // written.
            if (string.IsNullOrEmpty(file))
            { return; }

            string where = GetListCondition();
            List<MailReceiveInfo> list = BLLFactory<MailReceive>.Instance.Find(where);
            DataTable dtNew = DataTableHelper.CreateTable("序号|int,标题,接收时间|DateTime,发件人,发件人邮箱,收件人,抄送,附件,状态|int");
            // j numbers the rows from 1, so three records get 1, 2 and 3.
            int j = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow dr = dtNew.NewRow();
                dr["序号"] = j++;
                dr["标题"] = list[i].Title;
                dr["接收时间"] = list[i].ReceivedDate;
                dr["发件人"] = list[i].MailFrom;
                dr["发件人邮箱"] = list[i].MailFrom;
                dr["收件人"] = list[i].Senders;
                dr["抄送"] = list[i].CarbonCopy;
                dr["附件"] = list[i].AttachGUID;
                dr["状态"] = list[i].DeleteStatus;
                dtNew.Rows.Add(dr);
            }

            try
            {
                string excelFilePath = "";
                // A non-empty out value is treated as an error message, and an empty one as
                // success.
                AsposeExcelTools.DataTableToExcel2(dtNew, file, out excelFilePath);

                if (!string.IsNullOrEmpty(excelFilePath))
                {
                    MessageDxUtil.ShowError(string.Format("导出出错：{0}", excelFilePath));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("确定要全部导出嘛？") == DialogResult.Yes)
                    {
                        // Opens the saved file with the program the shell associates with it.
                        Process.Start(file);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while writing or opening the file are logged and then shown to the
                // user.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        #endregion

        private void barBtnNewTask_Click(object sender, EventArgs e)
        {
            FrmEditReceiveTask frmEditReceiveTask = new FrmEditReceiveTask();
            DialogResult dr = frmEditReceiveTask.ShowDialog();
            if (DialogResult.OK != dr)
                return;
            // The tree is rebuilt only when the task dialog returns OK.
            IniTreeMailConfig(); //初始化树 
        }

        private void barBtnEmailView_Click(object sender, EventArgs e)
        {

        }

        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            mytreeView.ExpandAll();
        }

        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            mytreeView.CollapseAll();
        }

        private void barBtnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds only the tree and does not reload the mail list.
            IniTreeMailConfig();
        }

        private void menu_NewTask_Click(object sender, EventArgs e)
        {
            barBtnNewTask_Click(null, null);
        }

        private void menu_DeleteTask_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection is checked, so it appears even when
            // nothing can be deleted.
            if (MessageDxUtil.ShowYesNoAndWarning("您确定删除选定的任务吗？") != DialogResult.Yes)
                return;

            TreeNode node = mytreeView.SelectedNode;
            if (node != null && node.Tag != null)
            {
                string id = node.Tag.ToString();
                // Deletes the configuration whose ID is in the node's Tag, then rebuilds the tree.
                // Selecting the root deletes nothing but still reloads the list.
                BLLFactory<MailConfig>.Instance.Delete(id, null);
                IniTreeMailConfig();
            }
            ReloadList();
        }
    }
}
