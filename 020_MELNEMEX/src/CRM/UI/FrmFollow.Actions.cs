using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户跟踪信息
    /// </summary>
    public partial class FrmFollow : BaseDock
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both overrides are cleared first so that a manual search always filters by the text
            // boxes rather than by a stored condition or raw SQL.
            queryString = "";
            sc = null;
            FindWithPager();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void FindWithPager()
        {
            winGridViewPager1.DisplayColumns = "Title,Category,Status,Operator,Customer_ID,Content,EditTime";
            winGridViewPager1.ColumnNameAlias = BLLFactory<Follow>.Instance.GetColumnNameAlias();
            String search = GetSearchSQL();
            List<FollowInfo> list = BLLFactory<Follow>.Instance.FindWithPager(search, winGridViewPager1.PagerInfo, null);
            winGridViewPager1.DataSource = new SortableBindingList<FollowInfo>(list);
            winGridViewPager1.PrintTitle = "客户跟踪信息";
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miNew_Click(object sender, EventArgs e)
        {
            miAdd_Click(null, null);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miAdd_Click(object sender, EventArgs e)
        {
            FrmEditFollow frm = new FrmEditFollow();
            // A save inside the dialog refreshes the grid through OnDataSaved, and closing with OK
            // refreshes it again, so one save may query twice.
            frm.OnDataSaved += new EventHandler(FrmEdite_Closed);
            frm.InitFunction(LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                FindWithPager();
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miEdit_Click(object sender, EventArgs e)
        {
            string id = (string)winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            List<string> idList = new List<string>();
            // The IDs of every row in the current grid view, in display order, are passed to the
            // edit form so it can step between records; only the loaded page is included.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = (string)winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                idList.Add(rowId);
            }
            // The list is built before this check, but nothing opens when no row has focus or the
            // focused row has no ID.
            if (StringUtil.IsEmpty(id)) return;

            FrmEditFollow frm = new FrmEditFollow();
            frm.ID = id;
            frm.IDList = idList;
            frm.OnDataSaved += new EventHandler(FrmEdite_Closed);
            frm.InitFunction(LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK == frm.ShowDialog())
            {
                FindWithPager();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miDelete_Click(object sender, EventArgs e)
        {
            if (DialogResult.No == MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？"))
            {
                return;
            }
            // Each selected row is deleted by its own call, with no transaction, so a failure
            // partway leaves the earlier rows deleted; the grid is reloaded only after every row
            // succeeds.
            int[] selectedRows = winGridViewPager1.gridView1.GetSelectedRows();
            foreach (int selectRow in selectedRows)
            {
                string id = (string)winGridViewPager1.gridView1.GetRowCellValue(selectRow, "ID");
                BLLFactory<Follow>.Instance.Delete(id, null);
            }
            FindWithPager();
        }

        /// <summary>
        /// 数据保存后刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEdite_Closed(object sender, EventArgs e)
        {
            FindWithPager();
        }

        /// <summary>
        /// 获取Search SQL.
        /// </summary>
        /// <returns></returns>
        private String GetSearchSQL()
        {
            // When sc holds a prepared condition it is used as is and the four filter
            // boxes are ignored; only when it is null is a condition built from the boxes.
            SearchCondition search = sc;
            if (search == null)
            {
                search = new SearchCondition();
                search.AddCondition("Category", txtFollowType.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Title", txtTitle.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Status", txtFollowStage.Text.Trim(), SqlOperator.Like);
                search.AddCondition("Operator", txtOperator.Text.Trim(), SqlOperator.Like);
            }
            // The BLL paging and export calls take a bare condition, so the leading "Where"
            // keyword is stripped; any other "Where" text inside the built condition is removed
            // too.
            String searchSQL = search.BuildConditionSql().Replace("Where", "");
            // A non-empty queryString replaces the whole built condition, so it outranks both
            // sc and the filter boxes.
            if (!String.IsNullOrEmpty(queryString))
            {
                searchSQL = queryString;
            }
            return searchSQL;
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miExport_Click(object sender, EventArgs e)
        {
            //设置导出数据
            String SQL = GetSearchSQL();
            // Export uses the same condition as the grid, so it matches the current filter but is
            // not limited to the current page.
            winGridViewPager1.AllToExport = BLLFactory<Follow>.Instance.FindToDataTable(SQL, null);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            FindWithPager();
        }

        /// <summary>
        /// 保存导入的数据
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool SaveFollowData(DataRow row)
        {
            // A row with an empty BelongBillID is skipped by returning false, while a non-empty ID
            // with no matching customer throws, so the import form sees the two cases differently.
            string customerId = row["Customer_ID"].ToString();
            if (String.IsNullOrEmpty(customerId))
                return false;

            CustomerInfo customerInfo = (CustomerInfo)BLLFactory<Customer>.Instance.FindByID(customerId);
            if (customerInfo == null)
                throw new ArgumentException(String.Format("客户【{0}】不存在，请检查数据", customerId));

            FollowInfo model = new FollowInfo();
            // The stored ID comes from the loaded customer, not the raw cell text.
            model.Customer_ID = customerInfo.ID;
            model.Title = row["Title"].ToString();
            model.Category = row["Category"].ToString();
            model.Status = row["Status"].ToString();
            model.Dept_ID = row["Dept_ID"].ToString();
            model.Content = row["Content"].ToString();
            model.Operator = row["Operator"].ToString();
            model.Note = row["Note"].ToString();
            // Creator, department and company are always taken from the logged-in user, so any
            // such columns in the sheet have no effect.
            model.Creator = LoginUserInfo.ID.ToString();
            model.CreateTime = DateTime.Now;
            model.Dept_ID = LoginUserInfo.DeptId;
            model.Company_ID = LoginUserInfo.CompanyId;
            return BLLFactory<Follow>.Instance.Insert(model, null);
        }
        #region 导入

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miImport_Click(object sender, EventArgs e)
        {
            // The template name is built from moduleName, for example "X" gives "X-模板.xls", and
            // it is looked for in the application start-up folder.
            string templetFile = String.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templetFile, Path.Combine(Application.StartupPath, templetFile));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(SaveFollowData);
            frm.OnRefreshData += new EventHandler(FrmImport_Closed);
            frm.ShowDialog();
        }

        /// <summary>
        /// 导入后刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmImport_Closed(object sender, EventArgs e)
        {
            FindWithPager();
        }
        #endregion

    }
}
