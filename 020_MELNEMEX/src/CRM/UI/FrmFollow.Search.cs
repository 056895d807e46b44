/*
 * Builds the follow-up list's search and export features: a tree of filters (dictionary categories
 * and statuses, years and distinct edit times), an advanced search dialog, and an Excel export.
 * Each tree node's Tag holds either a SQL condition fragment or a bare year string. Selecting a
 * node turns that Tag into queryString and then calls FindWithPager. The advanced dialog instead
 * passes its condition through SearchCore, which stores it in sc before paging.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmFollow : BaseDock
    {
        /// <summary>
        /// 怓潰
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            // Rows come from the condition returned by GetSearchSQL, so the export matches
            // whatever that method builds. A null or empty save path returns earlier.
            List<FollowInfo> list = BLLFactory<Follow>.Instance.Find(GetSearchSQL(), null);
            DataTable dt = DataTableHelper.CreateTable("Id|int,溿晫扴彅,Category,Content,Title,Status,EditTime,Creator,CreateTime");
            int index = 1;
            foreach (FollowInfo  model in list)
            {
                DataRow row = dt.NewRow();
                // Numbers the rows 1, 2, 3 and so on in list order rather than using the record's
                // own Id.
                row["Id"] = index++;
                // Looks up the customer name once per record, so exporting n records makes n
                // lookup calls.
                row["溿晫扴彅"] = BLLFactory<Customer>.Instance.GetCustomerName(model.Customer_ID, null);
                row["Category"] = model.Category;
                row["Content"] = model.Content;
                row["Title"] = model.Title;
                row["Status"] = model.Status;
                row["EditTime"] = model.EditTime;
                row["Creator"] = model.Creator;
                row["CreateTime"] = model.CreateTime;
                dt.Rows.Add(row);
            }

            try
            {
                string error = "";
                // Failures can arrive in two ways: an error string through the out parameter, or a
                // thrown exception caught below. Both are shown to the user.
                AsposeExcelTools.DataTableToExcel2(dt, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format("Export failed: {0}", error));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("Export succeeded. Open the file now?") == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(file);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 堮蕱賏咝肞梑趼蹈
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The dialog is created once and then reused. Because of this, the ConditionChanged
            // handler is attached only once, and repeated clicks do not make SearchCore run
            // several times.
            if (frmAdvanceSearch == null)
            {
                frmAdvanceSearch = new FrmAdvanceSearch();
                frmAdvanceSearch.FieldTypeTable = BLLFactory<Follow>.Instance.GetFieldTypeList();
                frmAdvanceSearch.ColumnNameAlias = BLLFactory<Follow>.Instance.GetColumnNameAlias();
                frmAdvanceSearch.DisplayColumns = "Customer_ID,Category,Content,EditTime,Creator,CreateTime";
                frmAdvanceSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(SearchCore);
            }
            frmAdvanceSearch.ShowDialog();
        }

        /// <summary>
        /// 堮蕱賏咝肞梑趼蹈膘蚌笐
        /// </summary>
        /// <param name="condition"></param>
        private void SearchCore(SearchCondition condition)
        {
            // The condition is stored in sc before FindWithPager runs.
            sc = condition;
            FindWithPager();
        }

        #region 趼躪賏咜頌炵廸褆
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshMenu();
        }

        private void ExpandAllMenu_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void CollapseAllMenu_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the refresh over to btnSearch_Click with null arguments.
            btnSearch_Click(null, null);
        }

        private void RefreshMenu()
        {
            TreeNode footNode;

            // Reloads LoginUserInfo from the cache on every rebuild.
            LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // Wrapping the rebuild in BeginUpdate and EndUpdate stops the tree from repainting
            // after each node is added.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

            // The root, type and stage nodes have no Tag, so selecting one clears the filter.
            footNode = new TreeNode("踱汯╪", 0, 0);
            treeView1.Nodes.Add(footNode);

            TreeNode typeNode = new TreeNode("FollowType", 1, 1);
            treeView1.Nodes.Add(typeNode);
            BuildMenu(typeNode, 0, "Category");

            TreeNode stageNode = new TreeNode("FollowStage", 2, 2);
            treeView1.Nodes.Add(stageNode);
            BuildMenu(stageNode, 0, "Status");

            // The year node and the field node use the same text. catalogMenu_AfterSelect tells
            // their children apart by whether the Tag contains '='.
            TreeNode yearNode = new TreeNode("祥", 8, 8);
            treeView1.Nodes.Add(yearNode);
            List<string> ls = BLLFactory<Follow>.Instance.GetYearList();
            TreeNode menu;
            foreach (string sValue in ls)
            {
                menu = new TreeNode(sValue, 0, 0);
                menu.Tag = sValue;
                yearNode.Nodes.Add(menu);
            }

            TreeNode fieldNode = new TreeNode("祥", 10, 10);
            treeView1.Nodes.Add(fieldNode);
            List<string> lsMM = BLLFactory<Follow>.Instance.GetFieldList("EditTime", null);
            TreeNode menu2;
            foreach (string val in lsMM)
            {
                // Shows the trimmed value unless trimming leaves it empty. The Tag uses the
                // untrimmed value so the equality test matches the stored text exactly.
                string r = val.Trim();
                if (string.IsNullOrEmpty(r))
                {
                    r = val;
                }
                menu2 = new TreeNode(r, 11, 11);
                // Single quotes are doubled. For example, a value of O'Brien produces the
                // condition EditTime='O''Brien'.
                menu2.Tag = string.Format("EditTime='{0}'", val.Replace("'", "''"));
                fieldNode.Nodes.Add(menu2);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        #endregion

        private void BuildMenu(TreeNode pNode, int imgIndex, string dictKey)
        {
            TreeNode menu;

            // The parent node's text is used as the dictionary type. For example, a node titled
            // FollowType lists the entries of that dictionary type.
            List<DictDataInfo> list = BLLFactory<DictData>.Instance.FindByDictType(pNode.Text);
            foreach (DictDataInfo model in list)
            {
                menu = new TreeNode(model.DictDataText, imgIndex, imgIndex);
                // A null dictionary value becomes an empty string, giving for example Status=''.
                menu.Tag = string.Format("{0}='{1}'", dictKey, (model.DictDataValue ?? "").Replace("'", "''"));

                pNode.Nodes.Add(menu);
            }
        }

        /// <summary>
        /// 堩腣趼躪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void catalogMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node without a Tag clears queryString and reloads everything.
            if (e.Node == null || e.Node.Tag == null)
            {
                queryString = "";
                FindWithPager();
                return;
            }

            // Only year children store a bare Tag with no '=' in it. Field children under the same
            // parent text carry EditTime='...', so they fall through to the else branch.
            if (e.Node.Parent != null && e.Node.Parent.Text == "祥" && !e.Node.Tag.ToString().Contains("="))
            {
                int year = Convert.ToInt32(e.Node.Tag.ToString());
                SearchCondition condition = new SearchCondition();
                // For the year 2020, this keeps records with EditTime from 2020-01-01 up to, but
                // not including, 2021-01-01.
                condition.AddCondition("EditTime", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
                condition.AddCondition("EditTime", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
                // " Where" is removed from the built SQL so the text can be used as a plain
                // condition fragment, like the other Tags.
                queryString = condition.BuildConditionSql().Replace(" Where", "");
            }
            else
            {
                queryString = e.Node.Tag.ToString();
            }
            FindWithPager();
        }
    }
}
