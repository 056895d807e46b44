/*
 * Filters and exports the visit list. A tree of dictionary categories, years and customers, plus a
 * reusable advanced-search dialog, each store a condition and call BindData to reload. Tree nodes
 * carry a ready SQL fragment (or a year) in their Tag, which tvJuheLevel_AfterSelect copies into
 * treeConditionSql. The dialog's result goes into advanceCondition instead. Export queries with
 * GetConditionSql and writes the matching records to an Excel file. JuheLevelQuery builds the tree
 * and runs again on refresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Dictionary.BLL;
using MELNEMEX.Dictionary.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
namespace MELNEMEX.CRM.UI
{
    public partial class FrmVisit : BaseDock
    {
        private void BtnExport_Click(object sender, EventArgs e)
        {
            // An empty path means the user cancelled the dialog, so no query is run.
            string file = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            string where = GetConditionSql();
            List<VisitInfo> items = BLLFactory<Visit>.Instance.Find(where);
            DataTable dt = new DataTable("表单登记列表");
            //建立Table的字段名
            dt.Columns.Add("序号", System.Type.GetType("System.Int32"));
            dt.Columns.Add("编号", System.Type.GetType("System.String"));
            dt.Columns.Add("客户名", System.Type.GetType("System.String"));
            dt.Columns.Add("任务标题", System.Type.GetType("System.String"));
            dt.Columns.Add("时间", System.Type.GetType("System.String"));
            dt.Columns.Add("联系人", System.Type.GetType("System.String"));
            dt.Columns.Add("跟进情况", System.Type.GetType("System.String"));
            int index = 1;

            foreach (var item in items)
            {
                DataRow objDR = dt.NewRow();
                // Row numbers start at 1 and follow the order the records are returned in.
                objDR["序号"] = index++;
                objDR["编号"] = item.HandNo;
                // The customer name is looked up separately for every record instead of exporting
                // the raw Customer_ID.
                objDR["客户名"] = BLLFactory<Customer>.Instance.GetCustomerName(item.Customer_ID, null);
                objDR["任务标题"] = item.Title;
                objDR["时间"] = item.StartTime;
                objDR["联系人"] = item.Contact;
                objDR["跟进情况"] = item.Content;
                dt.Rows.Add(objDR);
            }
            try
            {
                string error = "";
                // Failure is reported through the out parameter, where an empty string means
                // success, or by an exception caught below.
                AsposeExcelTools.DataTableToExcel2(dt, file, out error);
                if (string.IsNullOrEmpty(error))
                {
                    if (MessageBox.Show("导出数据到文件完成!  要打开这个文件吗?", "系统提示:", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Opens the saved file with the shell's default handler for the file type.
                        System.Diagnostics.Process.Start(file);
                    }
                }
                else
                {
                    MessageBox.Show("导出出错:" + error);
                }
            }
            catch (Exception exp)
            {
                // Exceptions are logged before being shown, so the details stay in the log.
                LogTextHelper.Error(exp);
                MessageBox.Show(exp.Message);
            }
        }

        private void BtnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and then reused, so its field setup and ConditionChanged
            // handler are attached only once; later clicks just show it again.
            if (advanceSearchDlg == null)
            {
                advanceSearchDlg = new FrmAdvanceSearch();
                advanceSearchDlg.FieldTypeTable = BLLFactory<Visit>.Instance.GetFieldTypeList();
                advanceSearchDlg.ColumnNameAlias = BLLFactory<Visit>.Instance.GetColumnNameAlias();
                advanceSearchDlg.DisplayColumns = "HandNo,Customer_ID,Title,StartTime,Contact,Content";
                advanceSearchDlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(FrmSearch_ConditionChanged);
            }
            advanceSearchDlg.Show();
        }

        void FrmSearch_ConditionChanged(SearchCondition condition)
        {
            // Keeps the dialog's condition, then reloads the list.
            this.advanceCondition = condition;
            BindData();
        }

        void JuheLevelQuery()
        {
            this.LoginUserInfo = Cache.Instance["LoginUserInfo"] as LoginUserInfo;

            // BeginUpdate and EndUpdate stop the tree from redrawing while it is cleared and
            // refilled.
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            // The root node has no Tag, so selecting it clears the tree filter. The same happens
            // for the group header nodes below.
            TreeNode defaultNode = new TreeNode("所有表单登记", 0, 0);
            treeView1.Nodes.Add(defaultNode);

            TreeNode dictNode = new TreeNode("客户类型", 2, 2);
            treeView1.Nodes.Add(dictNode);
            // AddDictItems uses the header node's text as the dictionary type, so this text must
            // match a dictionary type name.
            AddDictItems(dictNode, 0, "Category");

            TreeNode otherNode = new TreeNode("按年份查询", 8, 8);
            treeView1.Nodes.Add(otherNode);
            List<string> years = BLLFactory<Visit>.Instance.GetYearList();
            foreach (var year in years)
            {
                TreeNode yearNode = new TreeNode(year, 0, 0);
                // The Tag holds only the year text, which AfterSelect turns into a date range.
                yearNode.Tag = year;
                otherNode.Nodes.Add(yearNode);
            }

            TreeNode fieldNode = new TreeNode("按客户查询", 10, 10);
            treeView1.Nodes.Add(fieldNode);
            List<string> fieldValues = BLLFactory<Visit>.Instance.GetFieldList("Customer_ID");
            foreach (string value in fieldValues)
            {
                // Trimming affects only the displayed text; the Tag below keeps the untrimmed
                // value, and an all-blank value falls back to the raw value for display.
                string display = (value ?? string.Empty).Trim();
                if (string.IsNullOrEmpty(display))
                {
                    display = value;
                }
                TreeNode listBoxItem = new TreeNode(display, 11, 11);
                // Single quotes are doubled so the value stays inside the SQL literal: O'Neil
                // becomes Customer_ID='O''Neil'. A null value gives Customer_ID=''.
                listBoxItem.Tag = string.Format("Customer_ID='{0}'", value == null ? null : value.Replace("'", "''"));
                fieldNode.Nodes.Add(listBoxItem);
            }

            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        private void AddDictItems(TreeNode parentNode, int imageIndex, string fieldName)
        {
            List<DictDataInfo> datas = BLLFactory<DictData>.Instance.FindByDictType(parentNode.Text);
            foreach (DictDataInfo data in datas)
            {
                TreeNode dictItem = new TreeNode(data.Name, imageIndex, imageIndex);
                // Uses the same quote doubling as the customer nodes, matching on the dictionary
                // value rather than its displayed name.
                dictItem.Tag = string.Format("{0}='{1}' ", fieldName, data.Value == null ? null : data.Value.Replace("'", "''"));
                parentNode.Nodes.Add(dictItem);
            }
        }

        private void tvJuheLevel_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            if (e.Node == null || e.Node.Tag == null)
            {
                treeConditionSql = "";
                BindData();
                return;
            }

            // Only child nodes built here carry a Tag, so Parent is set whenever this line runs.
            if (e.Node.Parent.Text == "按年份查询")
            {
                int year = Convert.ToInt32(e.Node.Tag.ToString());
                SearchCondition condition = new SearchCondition();
                // The range is half-open: for 2023 it is StartTime >= 2023-01-01 and StartTime <
                // 2024-01-01, so times late on December 31 are still included.
                condition.Add("StartTime", Convert.ToDateTime(string.Format("{0}-01-01", year)), SqlOperator.MoreThanOrEqual);
                condition.Add("StartTime", Convert.ToDateTime(string.Format("{0}-01-01", year + 1)), SqlOperator.LessThan);
                // The Where keyword is removed so the fragment has the same bare form as the Tag
                // conditions.
                treeConditionSql = condition.BuildConditionSql().Replace("Where", "");
                BindData();
            }
            else
            {
                // Category and customer nodes already hold a complete condition fragment.
                treeConditionSql = e.Node.Tag.ToString();
                BindData();
            }
        }

        private void menu_ExpandAll_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void menu_CollapseAll_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void menu_Refresh_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole tree, so years and customers added since the last build appear.
            JuheLevelQuery();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            BtnCancle_Click(null, null);
        }
    }
}
