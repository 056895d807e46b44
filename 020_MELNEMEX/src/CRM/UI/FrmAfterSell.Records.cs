/*
 * Lists after-sales service records in a paged grid and opens the add, edit, delete and Excel
 * import dialogs for them. Every search, paging, save and import path ends in LoadData, which asks
 * CreateCommonSql for a where clause and loads one page from the AfterSell business object.
 * CreateCommonSql reads the treeConditionSql and advanceCondition fields before the search boxes,
 * and the Search button clears both fields so that the boxes take effect again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.Controls;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.WinControl;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户拜访管理
    /// </summary>
    public partial class FrmAfterSell : BaseDock
    {
        #region UI事件处理

        /// <summary>
        /// Uses the same where clause as LoadData but passes no PagerInfo, and puts the resulting
        /// DataTable in the grid's AllToExport property instead of in the grid itself.
        /// </summary>
        void btnQuery_Click(object sender, EventArgs e)
        {
            string whereSql = CreateCommonSql();
            //获取符合条件的数据集合
            this.winGridViewPager1.AllToExport = BLLFactory<AfterSell>.Instance.FindToDataTable(whereSql, null);
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // Both stored conditions are cleared first; if either were left set, CreateCommonSql
            // would keep using it and ignore what was just typed in the search boxes.
            treeConditionSql = "";
            advanceCondition = null;
            LoadData();
        }

        void btnAddNew_Click(object sender, EventArgs e)
        {
            FrmEditAfterSell dlg = new FrmEditAfterSell();
            // The grid reloads on each save the dialog reports, and once more below if the dialog
            // closes with OK.
            dlg.OnDataSaved += new EventHandler(dlg_OnDataSaved);
            dlg.InitFunction(LoginUserInfo, base.FunctionDict);

            if (DialogResult.OK == dlg.ShowDialog())
                LoadData();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            //根据选择行获取对象ID
            string id = (string)winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");
            // Takes the ID of every row currently in the view, in grid row order, and passes the
            // list to the edit form together with the focused ID.
            List<string> listIDs = new List<string>();
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string rowId = (string)winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                listIDs.Add(rowId);
            }

            // If no row is focused, or its ID cell is empty, no form opens.
            if (!string.IsNullOrEmpty(id))
            {
                FrmEditAfterSell frmEditAfterSell = new FrmEditAfterSell()
                                        {
                                            ID = id
                                        };
                frmEditAfterSell.IDList = listIDs;
                frmEditAfterSell.OnDataSaved += new EventHandler(dlg_OnDataSaved);
                frmEditAfterSell.InitFunction(LoginUserInfo, base.FunctionDict);

                if (DialogResult.OK == frmEditAfterSell.ShowDialog())
                    LoadData();
            }
        }

        void btnDel_Click(object sender, EventArgs e)
        {
            {
                //确认是否删除选择的行如果是，则删除数据库中对应的行
                if (DialogResult.No == MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？"))
                    return;

                // Each selected row is deleted with its own Delete call. If one call throws, the
                // rows already deleted stay deleted and LoadData is not reached.
                int[] indexs = winGridViewPager1.gridView1.GetSelectedRows();
                foreach (int item in indexs)
                {
                    string id = (string)winGridViewPager1.gridView1.GetRowCellValue(item, "ID");
                    BLLFactory<AfterSell>.Instance.Delete(id, null);
                }
                LoadData();
            }
        }

        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // The sender and event arguments are not used by btnAddNew_Click, so passing nulls is
            // enough.
            btnAddNew_Click(null, null);
        }

        void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Both the add and the edit dialogs use this handler, so any save refreshes the current
        /// page.
        /// </summary>
        void dlg_OnDataSaved(object sender, EventArgs e)
        {
            LoadData();
        }

        void txt_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter follows the same path as the Search button, so it also clears the
            // tree and advanced conditions.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_Click(null, null);
            }
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            // The template file name is built from moduleName and is looked up in the application
            // start-up folder.
            string templateFile = string.Format("{0}-模板.xls", moduleName);
            FrmImportExcelData dlg = new FrmImportExcelData();
            dlg.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // Rows saved by the import dialog go to BindAfterSell. Its refresh event reloads the
            // grid through import_OnRefreshData.
            dlg.OnDataSave += new FrmImportExcelData.SaveDataHandler(BindAfterSell);
            dlg.OnRefreshData += new EventHandler(import_OnRefreshData);
            dlg.ShowDialog();
        }

        void import_OnRefreshData(object sender, EventArgs e)
        {
            LoadData();
        }
        #endregion

        #region 数据加载处理

        /// <summary>
        /// 根据输入的条件查询数据并显示在列表控件
        /// </summary>
        private void LoadData()
        {
            //显示特定列
            winGridViewPager1.DisplayColumns = "HandNo,Customer_ID,Category,Title,Contact,ContactPhone,Status,Operator,OperateDate,Satisfaction";

            //为列表添加别名
            winGridViewPager1.ColumnNameAlias = BLLFactory<AfterSell>.Instance.GetColumnNameAlias();

            string whereSql = CreateCommonSql();

            // The where clause and the pager state, which holds the current page, go together to
            // FindWithPager. The list it returns holds only that page.
            List<AfterSellInfo> listResults = BLLFactory<AfterSell>.Instance.FindWithPager(whereSql, winGridViewPager1.PagerInfo, null);

            winGridViewPager1.DataSource =
                new SortableBindingList<AfterSellInfo>(listResults);
            winGridViewPager1.PrintTitle = "售后服务信息报表";
        }

        /// <summary>
        /// 生成一个查询语句段(where sql)
        /// </summary>
        /// <returns>生成的查询语句段</returns>
        private string CreateCommonSql()
        {
            // When advanceCondition is set it is used as is, and the search boxes are not read at all.
            SearchCondition sc = advanceCondition;
            if (sc == null)
            {
                sc = new SearchCondition();

                // The Contact column is matched against the txtCustomerName box. Each box adds a
                // Like condition on its own column.
                sc.AddCondition("Contact", txtCustomerName.Text.Trim(), SqlOperator.Like);//联系人
                sc.AddCondition("Title", txtTitle.Text.Trim(), SqlOperator.Like);//标题
                sc.AddCondition("Category", txtServiceType.Text.Trim(), SqlOperator.Like);//服务类别
                sc.AddCondition("Note", txtNote.Text.Trim(), SqlOperator.Like);//备注
                sc.AddCondition("Operator", txtOperator.Text.Trim(), SqlOperator.Like);//处理人
                // The date range comes from the two date editors themselves, not from their text.
                sc.AddDateCondition("OperateDate", txtStartDate, txtEndDate);//处理日期
                sc.AddCondition("Status", txtStatus.Text.Trim(), SqlOperator.Like);//状态
            }
            //获取查询语句
            var sql = sc.BuildConditionSql().Replace("Where", "");
            // A non-empty stored clause in treeConditionSql replaces the whole built clause, so the
            // search boxes and any condition in advanceCondition are ignored while it is set.
            if (!string.IsNullOrEmpty(treeConditionSql))
            {
                sql = treeConditionSql;
            }
            return sql;
        }

        #endregion
    }
}
