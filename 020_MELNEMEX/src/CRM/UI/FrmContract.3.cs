/*
 * A contract list screen that fills dictionary combo boxes, maps contract states to colors, turns
 * the filter controls into a SQL condition and binds one page of Contract records to the
 * xPikR20IvZ pager grid. Every filter, page or refresh action goes through ReloadList, which calls
 * GetSearchWhere. That method uses zZOk74XVTF if it is set, or builds a condition from the
 * controls, and eOnkzGpdtX overrides the result when non-empty. The search button clears both
 * fields so the controls decide again. Add, edit, delete and import all end in ReloadList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Dictionary.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmContract : BaseDock
    {
        #region 初始化窗体
        /// <summary>
        /// 初始化颜色和下拉框
        /// </summary>
        void InitColor()
        {
            // Each combo box is loaded from the dictionary type named by its enum, so the offered
            // values match those stored for contracts and customers.
            InitDictCombox(t8ik9d4ndR, EnumDictType.ContractState.ToString());
            InitDictCombox(T9bktG4R4d, EnumDictType.CustLevel.ToString());
            InitDictCombox(MI8kIrdMXA, EnumDictType.CustType.ToString());
            InitDictCombox(E7okS4KUYs, EnumDictType.CustSource.ToString());

            Dictionary<string, string> dicState = BLLFactory<DictData>.Instance.GetDictByDictType(EnumDictType.ContractState.ToString());
            int colorIndex = 0;
            foreach (string key in dicState.Keys)
            {
                // Colors are assigned in dictionary order, keyed by the state's value, and each
                // new value takes the next color. Because of the short-circuit, colorIndex only
                // advances for values not yet mapped. With three states and two colors, the first
                // two get colors 0 and 1, and the third sees colorIndex 2 >= 2 and gets none.
                if (PuKkdv5s6R.ContainsKey(dicState[key]) || colorIndex++ >= Khdk0FH0e8.Count)
                    continue;
                PuKkdv5s6R.Add(dicState[key], Khdk0FH0e8[colorIndex - 1]);
            }
        }
        #endregion
        #region 查询功能区域
        /// <summary>
        /// 刷新功能
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the cached condition and the override string forces GetSearchWhere to
            // rebuild the filter from the current control values.
            eOnkzGpdtX = null;
            zZOk74XVTF = null;
            ReloadList();
        }

        /// <summary>
        /// 回车触发查询
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter takes the same path as the search button, including clearing the cached
                // filters.
                btnSearch_Click(null, null);
            }
        }

        /// <summary>
        /// 按条件搜索
        /// </summary>
        /// <returns></returns>
        string GetSearchWhere()
        {
            // A preset condition in zZOk74XVTF is used as-is, and the filter controls are then
            // ignored.
            SearchCondition searchWhere = zZOk74XVTF;
            if (searchWhere == null)
            {
                searchWhere = new SearchCondition();
                // The "c." and "customer." prefixes refer to the contract and customer tables in
                // the query that receives this condition, so they must match its aliases.
                searchWhere.AddCondition("c.Code", eYOkf72rBt.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("c.ContractState", t8ik9d4ndR.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.CustLevelType", T9bktG4R4d.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("c.Cname", KvpkTBZmdX.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.Cname", X2Mk1ekklR.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.CustAddress", GQXkMgM61C.Text.Trim(), SqlOperator.Like);
                //签订日期
                searchWhere.AddDateCondition("c.BeginDate", x50kgpPbvx, Q1bkj6Mr0B);
                searchWhere.AddCondition("c.ContractNO", Murkkqk6Up.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.CustSource", E7okS4KUYs.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.CustType", MI8kIrdMXA.Text.Trim(), SqlOperator.Like);
                searchWhere.AddCondition("customer.OwnerUserName", P8XkmALwdW.Text.Trim(), SqlOperator.Like);
                //分管人
                searchWhere.AddCondition("c.ownerid", Fuvko8CDu2.Text.Trim(), SqlOperator.Like);
            }

            // The marker is stripped so callers get a bare condition rather than one starting with
            // WHERE.
            string where = searchWhere.BuildConditionSql().Replace("WHERE_KEYWORD", "");
            // A non-empty eOnkzGpdtX replaces the whole condition, whether built or preset.
            if (!string.IsNullOrEmpty(eOnkzGpdtX))
            {
                where = eOnkzGpdtX;
            }
            return where;
        }
        #endregion
        #region 新增
        /// <summary>
        /// 新增事件
        /// </summary>
        private void barBtnAdd_ItemClick(object sender, EventArgs e)
        {
            //弹出新增页面
            FrmEditContract frmEditContract = new FrmEditContract();
            frmEditContract.InitFunction(this.LoginUserInfo, base.FunctionDict);
            // The close event also reloads, so a dialog closed with OK may cause two reloads.
            frmEditContract.OnCloseDialog += new EventHandler(FrmEditContract_OnCloseDialog);
            if (DialogResult.OK == frmEditContract.ShowDialog())
                ReloadList();
        }

        /// <summary>
        /// 分页控件的新增事件
        /// </summary>
        private void gridViewPager_OnAddNew(object sender, EventArgs e)
        {
            barBtnAdd_ItemClick(null, null);
        }

        /// <summary>
        /// 编辑完关闭的时候触发绑定列表
        /// </summary>
        void FrmEditContract_OnCloseDialog(object sender, EventArgs e)
        {
            ReloadList();
        }
        #endregion
        #region 编辑
        /// <summary>
        /// 编辑
        /// </summary>
        private void barBtnEdit_ItemClick(object sender, EventArgs e)
        {
            //取出当前行ID列的值
            string selectID = this.xPikR20IvZ.gridView1.GetFocusedRowCellDisplayText(DisplayName.ContractInfo_ID);

            //获取列表中的所有ID
            List<string> idList = new List<string>();
            // The IDs of all rows the grid holds are passed to the edit form along with the chosen
            // ID. They are collected before the empty-selection check.
            for (int i = 0; i < this.xPikR20IvZ.gridView1.DataRowCount; i++)
            {
                string id = this.xPikR20IvZ.gridView1.GetRowCellDisplayText(i, DisplayName.ContractInfo_ID);
                idList.Add(id);
            }

            // With no focused row the display text is empty and no edit form opens.
            if (string.IsNullOrEmpty(selectID))
                return;

            //创建编辑窗口
            FrmEditContract frmEditContract = new FrmEditContract();
            //把选中的ID赋值给编辑窗口
            frmEditContract.ID = selectID;
            frmEditContract.IDList = idList;
            frmEditContract.OnCloseDialog += new EventHandler(FrmEditContract_OnCloseDialog);
            frmEditContract.InitFunction(this.LoginUserInfo, base.FunctionDict);
            if (DialogResult.OK != frmEditContract.ShowDialog())
                return;
            ReloadList();
        }
        #endregion
        /// <summary>
        /// 导出事件
        /// </summary>
        private void barBtnExport_ItemClick(object sender, EventArgs e)
        {
            string sqlWhere = GetSearchWhere();
            // Export uses GetAllList with the same condition, so it takes every matching record,
            // not only the shown page.
            xPikR20IvZ.AllToExport = BLLFactory<Contract>.Instance.GetAllList(sqlWhere);
        }
        /// <summary>
        /// 刷新事件
        /// </summary>
        private void barBtnRefresh_ItemClick(object sender, EventArgs e)
        {
            ReloadList();
        }

        /// <summary>
        /// 分页变化事件
        /// </summary>
        private void gridViewPager_OnPageChanged(object sender, EventArgs e)
        {
            ReloadList();
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        void ReloadList()
        {
            // Column settings are reset before each bind, and column captions come from the
            // business object's alias map.
            xPikR20IvZ.DisplayColumns = "";
            xPikR20IvZ.ColumnNameAlias = BLLFactory<Contract>.Instance.GetColumnNameAlias();
            string strWhere = GetSearchWhere();
            // PagerInfo sets which page and page size the query returns.
            List<ContractInfo> list = BLLFactory<Contract>.Instance.FindWithPager(strWhere, xPikR20IvZ.PagerInfo);
            // The list is wrapped in SortableBindingList so the grid can sort the bound rows.
            xPikR20IvZ.DataSource = new SortableBindingList<ContractInfo>(list);
            xPikR20IvZ.PrintTitle = "";
        }

        private void btnBatchDelete_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels. Any other result goes on to delete.
            if (MELNEMEX.Framework.ChildForm.MELNEMEXMessageBox.Show(Resources.Language.DeleteSure, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;

            // Each selected row is deleted by its ID in its own call, and the grid reloads once
            // after the loop.
            int[] rowSelected = this.xPikR20IvZ.gridView1.GetSelectedRows();
            foreach (int rowHandle in rowSelected)
            {
                string selectID = this.xPikR20IvZ.gridView1.GetRowCellDisplayText(rowHandle, DisplayName.ContractInfo_ID);
                BLLFactory<Contract>.Instance.Delete(selectID);
            }
            ReloadList();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // The template file is named from QX3k8nncxY and is looked up in the application's
            // startup folder.
            string tableFileName = string.Format("{0}-Template.xls", QX3k8nncxY);
            MELNEMEX.Framework.BaseUI.FrmImportExcelData frmImportExcelData = new MELNEMEX.Framework.BaseUI.FrmImportExcelData();
            frmImportExcelData.SetTemplate(tableFileName, Path.Combine(Application.StartupPath, tableFileName));
            // Saving the imported rows is handed to eN6kDNTdcZ, and OnRefreshData reloads the grid
            // afterwards.
            frmImportExcelData.OnDataSave += new MELNEMEX.Framework.BaseUI.FrmImportExcelData.SaveDataHandler(eN6kDNTdcZ);
            frmImportExcelData.OnRefreshData += new EventHandler(frmImportExcelData_OnRefreshData);
            frmImportExcelData.ShowDialog();
        }

        /// <summary>
        /// 导入完成后刷新列表
        /// </summary>
        private void frmImportExcelData_OnRefreshData(object sender, EventArgs e)
        {
            ReloadList();
        }
    }
}
