/*
 * Drives the activity form's navigation tree, advanced search and Excel export. InitTreeView
 * builds three root nodes: an untagged "all" node, a node whose children come from dictionary
 * entries of the type named by its text, and a history node with one child per year. Selecting a
 * node sets treeConditionSql and calls LoadData. A dictionary child contributes its Tag fragment
 * as is, a year child contributes a date range, and an untagged node clears the filter. The
 * advanced search dialog stores its condition in advanceCondition and reloads the same way, while
 * the export fetches records with GetWhereCondition.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmActivity : BaseDock
    {
        #region Event

        private void ToExcelItemClick(object sender, EventArgs e)
        {
            string saveFilePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            // An empty path means the save dialog produced no file, so nothing is queried or
            // written.
            if (string.IsNullOrEmpty(saveFilePath))
            {
                return;
            }

            List<ActivityInfo> list = BLLFactory<Activity>.Instance.Find(GetWhereCondition());
            // The column names given here must match the keys used in the row assignments below
            // exactly.
            DataTable dt = DataTableHelper.CreateTable("序号|int,客户名称,点名编号,地点,对方联系人,抄单人,创建日期,点名结束时间,点名主题,点名内容,备注,所属部门");
            // The serial column counts from 1 in list order, so it always equals index + 1.
            int i = 1;
            for (int index = 0; index < list.Count; index++)
            {
                DataRow row = dt.NewRow();
                row["序号"] = i++;
                // Each row performs its own customer-name lookup, so the export makes one extra
                // call per record.
                row["客户名称"] = BLLFactory<Customer>.Instance.GetCustomerName(list[index].Customer_ID, null);
                row["点名编号"] = list[index].HandNo;
                row["地点"] = list[index].Place;
                row["对方联系人"] = list[index].Contact;
                row["抄单人"] = list[index].Creator;
                row["创建日期"] = list[index].CreateTime;
                row["点名结束时间"] = list[index].EndTime;
                row["点名主题"] = list[index].Title;
                row["点名内容"] = list[index].Content;
                row["备注"] = list[index].Note;
                // The department column receives the raw Dept_ID, not a resolved name.
                row["所属部门"] = list[index].Dept_ID;
                dt.Rows.Add(row);
            }

            try
            {
                string error = "";
                // Write errors come back through the out parameter, while thrown exceptions go to
                // the catch block; both paths end in a warning.
                AsposeExcelTools.DataTableToExcel2(dt, saveFilePath, out error);

                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowWarning(string.Format("导出Excel出现错误：{0}", error));
                }
                else if (MessageDxUtil.ShowYesNoAndTips("是否打开生成的Excel文件") == DialogResult.Yes)
                {
                    // Starting a document path opens it in whatever program the shell associates
                    // with the file type.
                    System.Diagnostics.Process.Start(saveFilePath);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowWarning(ExceptionUtil.ExceptionMessage(ex));
            }
        }

        private void BarAdvanceSearch_ItemClick(object sender, EventArgs e)
        {
            // The dialog is created once and reused, so the handler is attached only once, however
            // many times the button is clicked.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = BLLFactory<Activity>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = BLLFactory<Activity>.Instance.GetColumnNameAlias();
                                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(m_frmAdvanceSearch_ConditionChanged);
            }
            dlg.Show();
        }

        void m_frmAdvanceSearch_ConditionChanged(SearchCondition e)
        {
            advanceCondition = e;
            LoadData();
        }

        private void m_Tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The three root nodes have no Tag, so selecting any of them clears the tree filter.
            if (e.Node == null || e.Node.Tag == null)
            {
                treeConditionSql = "";
                LoadData();
            }
            else if (e.Node.Parent.Text != "历史调研记录")
            {
                // Dictionary children already carry a ready SQL fragment built in InitTreeNode.
                treeConditionSql = e.Node.Tag.ToString();
                LoadData();
            }
            else
            {
                int year = int.Parse(e.Node.Tag.ToString());
                SearchCondition condition = new SearchCondition();
                // The range is half-open: for 2020 it is StartTime >= 2020-01-01 and StartTime <
                // 2021-01-01, so every time on the last day of the year is included.
                condition.Add("StartTime", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);

                // For 2020 the range is StartTime >= 2020-01-01 and StartTime < 2021-01-01.
                condition.Add("StartTime", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);

                // Removing "Where" leaves a bare fragment of the same shape as the dictionary
                // Tags.
                treeConditionSql = condition.BuildConditionSql().Replace("Where", "");
                LoadData();
            }
        }

        private void menuExpandAll_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void menuCollapseAll_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void menuRefreshTree_Click(object sender, EventArgs e)
        {
            // A refresh rebuilds the whole tree, re-reading the login user, the dictionary entries
            // and the year list.
            InitTreeView();
        }

        private void menuSearch_Click(object sender, EventArgs e)
        {
            // Null arguments are passed, so btnQuery_Click must not use sender or e.
            btnQuery_Click(null, null);
        }

        #endregion

        #region Private Method

        private void InitTreeView()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate and EndUpdate suppress redrawing while nodes are cleared and added.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();

            TreeNode tn = new TreeNode("全部", 0, 0);
            treeView1.Nodes.Add(tn);

            TreeNode tnWorkType = new TreeNode("调研主题", 2, 2);
            treeView1.Nodes.Add(tnWorkType);
            // InitTreeNode looks up dictionary entries by this node's text, so the text must equal
            // a dictionary type name.
            InitTreeNode(tnWorkType, 0, "Category");

            TreeNode tnYear = new TreeNode("历史调研记录", 8, 8);
            treeView1.Nodes.Add(tnYear);

            //年
            List<string> YearDateNodeList = BLLFactory<Activity>.Instance.GetYearList();
            foreach (string str in YearDateNodeList)
            {
                TreeNode yearChildNode = new TreeNode(str, 0, 0);
                // The Tag holds the year string that m_Tv_AfterSelect later parses as an int.
                yearChildNode.Tag = str;
                tnYear.Nodes.Add(yearChildNode);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// 初始化节点信息
        /// </summary>
        /// <param name="parentNode">父节点，其文本为字典类型</param>
        /// <param name="imageIndex">图标索引</param>
        /// <param name="actionColumn"></param>
        private void InitTreeNode(TreeNode parentNode, int imageIndex, string actionColumn)
        {
            List<DictDataInfo> list = BLLFactory<DictData>.Instance.FindByDictType(parentNode.Text);

            foreach (DictDataInfo d in list)
            {
                TreeNode tn = new TreeNode(d.Name, imageIndex, imageIndex);

                parentNode.Nodes.Add(tn);
                // For an entry whose Value is A, the Tag becomes " Category = 'A' ".
                tn.Tag = string.Format(" {0} = '{1}' ", actionColumn, d.Value);
            }
        }

        #endregion
    }
}
