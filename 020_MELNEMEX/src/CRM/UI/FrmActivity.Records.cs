/*
 * Lists activity records in a docked form and runs the add, edit, batch-delete, export and
 * Excel-import actions, each of which ends by reloading the grid. GetWhereCondition builds the
 * filter from the text boxes or from two fields set elsewhere in the class, advanceCondition and
 * treeConditionSql. Both LoadData and export call it, so the grid and the export use the same
 * filter. The query button clears both fields so the text boxes drive the filter again. Each
 * imported Excel row is turned into one activity record by importData_SaveDataToDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmActivity : BaseDock
    {
        #region 按钮事件
        /// <summary>
        /// 新建
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditActivity frm = new FrmEditActivity();
            // If the dialog raises OnDataSaved and then returns OK, LoadData runs twice for one
            // save.
            frm.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frm.InitFunction(LoginUserInfo, FunctionDict);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void pager_OnAddNew(object sender, EventArgs e)
        {
            // btnAdd_Click never reads its arguments, so passing nulls is enough.
            btnAdd_Click(null, null);
        }

        private void dlg_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion

        #region 查询数据
        /// <summary>
        /// 获取查询条件
        /// </summary>
        private string GetWhereCondition()
        {
            // When an advanced condition is set, it is used as is and every text-box filter is
            // ignored.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();
                sc.Add("Category", txtActivityType.Text.Trim(), SqlOperator.Like);
                sc.Add("Title", txtTitle.Text.Trim(), SqlOperator.Like);
                sc.AddDateCondition("StartTime", txtStartDate1, txtStartDate2);
                sc.Add("Contact", txtCustomerName.Text.Trim(), SqlOperator.Like);
                sc.Add("Note", txtNote.Text.Trim(), SqlOperator.Like);
            }

            // The keyword is removed so the result is a bare condition for FindWithPager and
            // FindToDataTable.
            string condition = sc.BuildConditionSql().Replace("Where", "");
            // A non-empty tree condition replaces both the advanced and the text-box condition.
            if (!string.IsNullOrEmpty(treeConditionSql))
                condition = treeConditionSql;

            return condition;
        }
        
        #endregion

        #region 批量删除选中行
        /// <summary>
        /// 批量删除
        /// </summary>
        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            // Answering No returns before anything is deleted.
            if (MessageDxUtil.ShowYesNoAndWarning("确定要批量删除选中的记录?") == DialogResult.No)
                return;

            // Each selected row is deleted by its displayed ID, one Delete call per row, and the
            // grid is reloaded only once after the loop.
            int[] rowSelected = winGridViewPager1.GridView1.GetSelectedRows();
            foreach (int rowHandle in rowSelected)
            {
                string id = winGridViewPager1.GridView1.GetRowCellDisplayText(rowHandle, "ID");
                BLLFactory<Activity>.Instance.Delete(id);
            }
            LoadData();
        }
        #endregion

        #region 载入数据源
        /// <summary>
        /// 功能说明：载入活动记录
        /// </summary>
        private void LoadData()
        {
            // The columns and their aliases are set before the data source is assigned on every
            // load.
            winGridViewPager1.DisplayColumns = "ID,HandNo,Customer_ID,Category,Title,Contact,ContactPhone,Place,Creator";
            winGridViewPager1.ColumnNameAlias = BLLFactory<Activity>.Instance.GetColumnNameAlias();
            string where = GetWhereCondition();
            // FindWithPager takes the pager's PagerInfo, so only the current page is fetched. The
            // result is wrapped in a SortableBindingList before it is bound.
            winGridViewPager1.DataSource = (new SortableBindingList<ActivityInfo>(BLLFactory<Activity>.Instance.FindWithPager(where, winGridViewPager1.PagerInfo)));
            winGridViewPager1.PrintTitle = "活动登记管理";
        }

        #endregion

        private void exportButton_Click(object sender, EventArgs e)
        {
            string Condition = GetWhereCondition();
            // The export gets all matching rows, not just the current page, through the same
            // filter as the grid.
            winGridViewPager1.AllToExport = BLLFactory<Activity>.Instance.FindToDataTable(Condition);
        }

        private void FrmActivity_Enter(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Clearing both overrides makes GetWhereCondition build the filter from the text
            // boxes.
            treeConditionSql = "";
            advanceCondition = null;
            LoadData();
        }

        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnQuery_Click(null, null);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // The IDs of all rows, in grid order, are collected so the edit dialog gets both the
            // focused ID and the list of IDs. With no focused ID, the method returns without
            // opening the dialog.
            string id = winGridViewPager1.gridView1.GetFocusedRowCellDisplayText("ID");
            List<string> idList = new List<string>();
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = winGridViewPager1.GridView1.GetRowCellDisplayText(i, "ID");
                idList.Add(rowId);
            }

            if (string.IsNullOrEmpty(id))
                return;

            FrmEditActivity frm = new FrmEditActivity();
            frm.ID = id;
            frm.IDList = idList;
            frm.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            frm.InitFunction(LoginUserInfo, FunctionDict);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadData();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template is named after moduleName and looked up in the startup folder. For
            // example, "Activity" gives "Activity.xls".
            string templateFile = string.Format("{0}.xls", moduleName);
            FrmImportExcelData importData = new FrmImportExcelData();
            importData.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            importData.OnDataSave += new FrmImportExcelData.SaveDataHandler(importData_SaveDataToDB);
            importData.OnRefreshData += new EventHandler(importData_OnRefreshData);
            importData.ShowDialog();
        }

        private void importData_OnRefreshData(object sender, EventArgs e)
        {
            LoadData();
        }

        private bool importData_SaveDataToDB(DataRow sr)
        {
            // A row without a customer name returns false, and an unknown customer throws an
            // ArgumentException with a message naming the customer.
            string customername = sr["CustomerName"].ToString();
            if (string.IsNullOrEmpty(customername))
                return false;

            CustomerInfo cusinfo = BLLFactory<Customer>.Instance.GetCustomeInfoByName(customername);
            if (cusinfo == null)
            {
                throw new ArgumentException(string.Format("客户[{0}]不存在", customername));
            }

            bool success = false;
            bool converted = false;
            DateTime dtDefault = Convert.ToDateTime("1900-01-01");
            DateTime dt;

            ActivityInfo info = new ActivityInfo();
            info.Customer_ID = cusinfo.ID;
            info.Title = sr["Title"].ToString();
            info.Category = sr["Category"].ToString();
            info.Place = sr["Place"].ToString();
            info.Contact = sr["Contact"].ToString();

            // A date is kept only if it parses and is later than 1900-01-01. "1899-12-31" parses
            // but is ignored, which leaves the field at its default.
            converted = DateTime.TryParse(sr["StartTime"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                info.StartTime = dt;
            }
            converted = DateTime.TryParse(sr["EndTime"].ToString(), out dt);
            if (converted && dt > dtDefault)
            {
                info.EndTime = dt;
            }

            info.Content = sr["Content"].ToString();
            info.Note = sr["Note"].ToString();

            // The creator, department and company come from the logged-in user, and the creation
            // time is the local current time.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;

            // The result of Insert becomes the row's success flag.
            success = BLLFactory<Activity>.Instance.Insert(info);
            return success;
        }
    }
}
