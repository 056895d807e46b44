/*
 * Lists complaint records in a paged grid and handles searching, Excel import and export, adding,
 * editing and deleting them. GetData is the common reload path: it sets the grid's columns and
 * captions, asks GetKeyValue for a condition string and loads one page through
 * BLLFactory<Complaint>. GetKeyValue chooses between the stored advanceCondition, the filter
 * fields and treeConditionSql, so those two form fields decide what every reload and export
 * returns. The import, add and edit dialogs call GetData through their events, and delete reloads
 * once all selected rows are removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmComplaint : BaseDock
    {
        #region 自定义方法

        #region btn_Import_Click() 导入

        /// <summary>
        /// 导入
        /// </summary>
        void btn_Import_Click(Object sender, EventArgs e)
        {
            // The template file name is taken from moduleName and is looked for in the
            // application start folder.
            string FileTitle = string.Format("{0}.xls", this.moduleName);

            // The dialog is given the template's display name and its full path under the start
            // folder.
            FrmImportExcelData ui = new FrmImportExcelData();
            ui.SetTemplate(FileTitle, Path.Combine(Application.StartupPath, FileTitle));

            // BindDataRow is attached as the dialog's SaveData handler, and ui_OnRefreshData
            // reloads the grid whenever the dialog raises OnRefreshData.
            ui.SaveData += new FrmImportExcelData.SaveDataHandler(BindDataRow);
            ui.OnRefreshData += new EventHandler(ui_OnRefreshData);
            ui.ShowDialog();
        }

        #endregion

        #region ui_OnRefreshData()
        /// <summary>
        /// Raised by the import dialog, so the grid shows imported rows without a manual refresh.
        /// </summary>
        private void ui_OnRefreshData(object sender, EventArgs e)
        {
            GetData();
        }
        #endregion

        #region GetData() 获取数据

        /// <summary>
        /// 获取数据
        /// </summary>
        private void GetData()
        {
            string keyValue = "";

            // This empty list is replaced by the FindWithPager result before it is bound.
            System.Collections.Generic.List<ComplaintInfo> list = new System.Collections.Generic.List<ComplaintInfo>();

            // Sets which columns the grid shows and in what order; the captions come from
            // GetColumnNameAlias.
            this.winGridViewPager1.DisplayColumns = "HandNo,Customer_ID,Category,Title,Contact,Status,Urgency,Importance,Operator";
            this.winGridViewPager1.ColumnNameAlias = BLLFactory<Complaint>.Instance.GetColumnNameAlias();

            keyValue = GetKeyValue();//获取搜索关键字

            // The pager's PagerInfo is passed in, so only the current page of rows matching
            // keyValue is fetched.
            list = BLLFactory<Complaint>.Instance.FindWithPager(keyValue, this.winGridViewPager1.PagerInfo);

            // The page is wrapped in a SortableBindingList before it becomes the grid's data
            // source.
            this.winGridViewPager1.DataSource = new SortableBindingList<ComplaintInfo>(list);
            this.winGridViewPager1.PrintTitle = "客户投诉信息";
        }


        #endregion

        #region GetKeyValue() 获取搜索关键字

        /// <summary>
        /// 获取搜索关键字
        /// </summary>
        /// <returns></returns>
        private System.String GetKeyValue()
        {
            SearchCondition search = this.advanceCondition;
            String outKey = null;

            // A stored advanceCondition is used as it stands, so the filter fields are read only when
            // it is null. btnInti_Click clears it so a search picks up the current field values.
            if (search == null)
            {
                search = new SearchCondition();
                // Each text filter is added as a Like condition on its column, and ComplaintDate
                // as a range taken from the two date controls.
                search.AddCondition("Content", this.txtContent.Text.Trim(), SqlOperator.Like);
                search.AddDateCondition("ComplaintDate", this.txtComplaintDate1, this.txtComplaintDate2);
                search.AddCondition("Status", this.txtStatus.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Urgency", this.txtUrgency.Text.Trim(), SqlOperator.Like);
                search.AddCondition("HandNo", this.txtHandNo.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Contact", this.txtContact.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Title", this.txtTitle.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Category", this.txtCategory.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Operator", this.txtOperator.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Importance", this.txtImportance.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Channel", this.txtChannel.Text.Trim(), SqlOperator.Like);
            }

            // The text from BuildConditionSql has "Where" removed, so the returned string holds
            // only the condition itself.
            outKey = search.BuildConditionSql().Replace("Where", "");

            // A non-empty treeConditionSql replaces the condition built above, so the form fields are
            // ignored while it holds a value.
            if (!string.IsNullOrEmpty(this.treeConditionSql))
            {
                outKey = this.treeConditionSql;
            }

            return outKey;
        }
        #endregion
        #region btnInti_Click() 初始化查询条件

        private void btnInti_Click(object sender, EventArgs e)
        {
            // Both stored conditions are cleared, so the following GetData builds its condition
            // from the current filter fields.
            this.advanceCondition = null;
            this.treeConditionSql = "";
            GetData();
        }
        #endregion

        #region NtxtKeyword_KeyUp() 输入搜索关键字时按enter键则搜索
        /// <summary>
        /// 输入搜索关键字时按enter键则搜索
        /// </summary>
        private void NtxtKeyword_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key other than Enter is ignored.
            if (!(e.KeyCode == Keys.Enter)) { return; }

            // Enter runs the same reset-and-search as the query button, so the typed values become
            // the search.
            this.btnInti_Click(null, null);
        }
        #endregion

        #region btnExcel_Click() 导出到Excel
        /// <summary>
        /// 导出到Excel
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            string keyValue = "";

            keyValue = this.GetKeyValue();//获取搜索关键字

            // Uses the same condition as the grid but has no pager info, so the export holds every
            // matching row, not only the current page.
            this.winGridViewPager1.AllToExport = BLLFactory<Complaint>.Instance.FindToDataTable(keyValue);
        }
        #endregion

        #region btnRefresh_Click() 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetData();
        }
        #endregion

        #region pager_OnAddNew() 分页控件新增
        private void pager_OnAddNew(object sender, EventArgs e)
        {
            // The pager's add-new command opens the same dialog as the Add button.
            btnAdd_Click(null, null);
        }
        #endregion

        #region btnAdd_Click() 添加数据
        /// <summary>
        /// 添加数据
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditComplaint ui = new FrmEditComplaint();

            ui.InitFunction(this.LoginUserInfo, this.FunctionDict);
            // OnDataSaved reloads the grid when the dialog raises that event, even if it is later
            // closed without OK.
            ui.OnDataSaved += new EventHandler(childUI_OnDataSaved);

            // Any result other than OK skips the reload here.
            if (!System.Windows.Forms.DialogResult.OK.Equals(ui.ShowDialog()))
            {
                return;
            }

            GetData();
        }
        #endregion

        #region btnEdit_Click() 编辑数据
        /// <summary>
        /// 编辑数据
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The ID of the focused row selects which record opens in the dialog.
            string id = (string)this.winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");

            List<string> idList = new List<string>();
            // Collects the ID of every row in the grid view, in row order, and passes it to the
            // dialog as IDList.
            for (int i = 0; i < this.winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = (string)this.winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                idList.Add(rowId);
            }

            // With no focused row, or an empty ID, no dialog opens, although the ID list has
            // already been built.
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            FrmEditComplaint ui = new FrmEditComplaint();

            ui.ID = id;
            ui.IDList = idList;
            ui.OnDataSaved += new EventHandler(childUI_OnDataSaved);
            ui.InitFunction(this.LoginUserInfo, this.FunctionDict);

            if (!System.Windows.Forms.DialogResult.OK.Equals(ui.ShowDialog()))
            {
                return;
            }

            GetData();
        }
        #endregion

        #region btnDelete_Click() 删除数据

        /// <summary>
        /// Shared by the add and edit dialogs, so any saved change reloads the grid.
        /// </summary>
        private void childUI_OnDataSaved(object sender, EventArgs e)
        {
            GetData();
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (!DialogResult.Yes.Equals(MessageBoxEx.Show("您确定删除选定的记录么？", MessageBoxButtons.YesNo)))
            {
                return;
            }

            var ActiveView = this.winGridViewPager1.gridView1;
            //获取选中的行，因为GridView可以多选所以是int[]
            int[] rows = ActiveView.GetSelectedRows();

            // Each selected row is deleted on its own through its ID. With no rows selected
            // nothing is deleted, but the grid is still reloaded.
            foreach (int r in rows)
            {
                var gridView = this.winGridViewPager1.gridView1;
                //GridView以列名为索引
                string id = (string)gridView.GetRowCellValue(r, "ID");
                BLLFactory<Complaint>.Instance.Delete(id);
            }
            // The reload runs only once, after all deletes have finished.
            GetData();
        }
        #endregion

        #endregion
    }
}
