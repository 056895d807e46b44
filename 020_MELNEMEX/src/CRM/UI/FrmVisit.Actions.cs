/*
 * Drives the visit-record list form: searching, paging, Excel export, adding, editing and deleting
 * records, and importing them from Excel. Nearly every handler ends in BindData, which asks
 * GetConditionSql for a filter and loads one page of visits through BLLFactory<Visit>.
 * GetConditionSql reads the shared fields advanceCondition and treeConditionSql, and the search
 * button clears both. The edit dialogs and the import dialog call back into this form so the grid
 * reloads after data changes, and each imported row is turned into a saved VisitInfo by
 * GetVisitInfo.
 */
#region using...

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using MELNEMEX.Pager.WinControl;
using System.Windows.Forms;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.UI.Controls;

#endregion

namespace MELNEMEX.CRM.UI
{
    public partial class FrmVisit : BaseDock
    {
        #region 事件处理

        private void pager_OnPageChanged(object sender, EventArgs e)
        {
            // The page is fetched again from the business layer with the current condition and the
            // pager's PagerInfo, rather than taken from rows already loaded.
            BindData();
        }

        /// <summary>
        /// 查询事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing both fields makes GetConditionSql fall back to the filter boxes; otherwise
            // a tree selection or an earlier advanced query would silently override what was
            // typed.
            treeConditionSql = "";
            advanceCondition = null;
            BindData();
        }

        private void pager_OnAddNew(object sender, EventArgs e)
        {
            // btnAddNew_Click never reads its arguments, so passing nulls is harmless.
            btnAddNew_Click(null, null);
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_OnStartExport(object sender, EventArgs e)
        {
            string searchCondition = GetConditionSql();
            // Export uses the same condition as the grid but fetches every matching row, not just
            // the current page.
            winGridViewPager1.AllToExport = BLLFactory<Visit>.Instance.FindToDataTable(searchCondition);
        }

        #endregion


        #region 自定义方法

        /// <summary>
        /// 创建查询条件
        /// </summary>
        /// <returns></returns>
        private string GetConditionSql()
        {
            //构造搜索条件
            string strWhere = "";
            // When advanceCondition is set, the filter boxes are ignored and that condition is used as
            // is.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.AddCondition("Category", txtCategory.Text.Trim(), SqlOperator.Like);
                sc.AddCondition("Contact", txtContact.Text.Trim(), SqlOperator.Like);
                // Adds a range condition on StartTime from the two date boxes.
                sc.AddDateCondition("StartTime", txtStartTime1, txtStartTime2);
                sc.AddCondition("Operator", txtOperator.Text.Trim(), SqlOperator.Like);
            }
            // Stripping "Where" leaves a bare condition, the same form as treeConditionSql, which
            // is used as it stands.
            strWhere = sc.BuildConditionSql().Replace("Where", "");

            // A non-empty treeConditionSql replaces the condition built from the filter boxes or from
            // advanceCondition outright, so it takes priority over both.
            if (!string.IsNullOrEmpty(treeConditionSql))
            {
                strWhere = treeConditionSql;
            }
            return strWhere;
        }

        private void txtSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only the Enter key starts a search, and that search also clears any tree or advanced
            // condition.
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
                return;
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 绑定数据到灵活分页控件
        /// </summary>
        private void BindData()
        {
            // DisplayColumns names the columns shown, relabelled by the alias map (the date columns stay
            // out: their display text compares with a hidden string).
            winGridViewPager1.DisplayColumns = "HandNo,Customer_ID,Category,Title,Contact,ContactPhone,Address,Operator";
            //为分页控件的列动态匹配中文列名
            winGridViewPager1.ColumnNameAlias = BLLFactory<Visit>.Instance.GetColumnNameAlias();

            //构造搜索条件
            string searchCondition = GetConditionSql();
            List<VisitInfo> list = BLLFactory<Visit>.Instance.FindWithPager(searchCondition, winGridViewPager1.PagerInfo);
            //将数据集合传入分页控件数据源
            winGridViewPager1.DataSource = new SortableBindingList<VisitInfo>(list);
            winGridViewPager1.PrintTitle = "拜访记录";
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditVisit frmEdit = new FrmEditVisit();
            // Saves made inside the dialog reload the grid through OnDataSaved, and an OK result
            // reloads it once more.
            frmEdit.OnDataSaved += OnDataSaved;
            frmEdit.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == frmEdit.ShowDialog())
            {
                BindData();
            }
        }


        /// <summary>
        /// 编辑选中记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_OnEditSelected(object sender, EventArgs e)
        {
            string id = (string)winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            List<string> idList = new List<string>();
            // Gathers the IDs of every row in the grid view, in view order, so the edit form can
            // move between the records of the current page.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = (string)winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                idList.Add(rowId);
            }

            // With no focused row there is nothing to edit; this check runs only after the ID list
            // is built.
            if (string.IsNullOrEmpty(id))
                return;

            FrmEditVisit frmEdit = new FrmEditVisit();
            frmEdit.ID = id;
            frmEdit.IDList = idList;
            frmEdit.OnDataSaved += OnDataSaved;
            frmEdit.InitFunction(LoginUserInfo, FunctionDict);
            if (DialogResult.OK == frmEdit.ShowDialog())
            {
                BindData();
            }

        }

        void OnDataSaved(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 删除选中记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_OnDeleteSelected(object sender, EventArgs e)
        {
            // Answering No cancels; any other answer goes on to delete.
            if (DialogResult.No == MessageDxUtil.ShowYesNoAndTips("确定要删除吗?"))
                return;

            int[] selectedRowHandle = winGridViewPager1.gridView1.GetSelectedRows();
            // Rows are deleted one at a time by their ID, and the grid reloads once at the end. If
            // a Delete call throws, the remaining rows are left and the grid is not reloaded.
            foreach (int rowIndex in selectedRowHandle)
            {

                string id = (string)winGridViewPager1.gridView1.GetRowCellValue(rowIndex, "ID");

                BLLFactory<Visit>.Instance.Delete(id);
            }
            BindData();
        }

        /// <summary>
        /// 导入Excel记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            string templateFile = "导入模板-" + moduleName;
            FrmImportExcelData frmIEDFromFile = new FrmImportExcelData();
            // The template name is built from moduleName and looked up in the application's
            // startup folder.
            frmIEDFromFile.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // The import dialog calls GetVisitInfo for each row and raises OnRefreshData so this
            // form can reload the grid.
            frmIEDFromFile.OnDataSave += new FrmImportExcelData.SaveDataHandler(GetVisitInfo);
            frmIEDFromFile.OnRefreshData += new EventHandler(ImportData_OnRefreshData);
            frmIEDFromFile.ShowDialog();

        }

        private void ImportData_OnRefreshData(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 导入的处理
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool GetVisitInfo(DataRow row)
        {
            string customerId = row["Customer_ID"].ToString();
            // A blank Customer_ID (a DBNull cell also gives "") makes the row report failure. An
            // ID that matches no customer throws instead.
            if (string.IsNullOrEmpty(customerId))
                return false;

            CustomerInfo customer;
            customer = BLLFactory<Customer>.Instance.FindByID(customerId);
            if (customer == null)
            {
                throw new System.ArgumentException("客户ID无效，" + customerId);
            }

            bool converted = false;
            DateTime dateValue;
            DateTime minDate = DateTime.MinValue;

            //主表数据插入
            VisitInfo info = new VisitInfo();
            info.Customer_ID = customer.ID;
            info.Title = row["Title"].ToString();
            info.HandNo = row["HandNo"].ToString();
            info.Contact = row["Contact"].ToString();
            info.ContactPhone = row["ContactPhone"].ToString();
            info.ContactMobile = row["ContactMobile"].ToString();

            // A date that fails to parse (for example an empty cell) or equals DateTime.MinValue
            // leaves StartTime at its default. EndTime below follows the same rule.
            converted = DateTime.TryParse(row["StartTime"].ToString(), out dateValue);
            if (converted && dateValue != minDate)
            {
                info.StartTime = dateValue;
            }
            converted = DateTime.TryParse(row["EndTime"].ToString(), out dateValue);
            if (converted && dateValue != minDate)
            {
                info.EndTime = dateValue;
            }

            info.Content = row["Content"].ToString();
            info.Note = row["Note"].ToString();
            info.Address = row["Address"].ToString();
            info.Category = row["Category"].ToString();

            // The audit fields come from the logged-in user, not from the sheet.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Operator = LoginUserInfo.Name;
            info.Company_ID = LoginUserInfo.CompanyId;

            // The row's success is whatever Insert returns.
            return BLLFactory<Visit>.Instance.Insert(info);

        }

        #endregion

    }
}
