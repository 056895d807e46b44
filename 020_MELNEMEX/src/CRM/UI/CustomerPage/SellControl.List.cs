/*
 * Handles the toolbar, grid and pager events of a customer's sales list: add, edit, delete,
 * refresh, Excel import and export. Every path that changes data ends in BindData, which builds a
 * filter with GetQueryCondition and loads the current page of Sell records into winGridViewPager1.
 * The shared advanceCondition field picks that filter. When it is null, the list falls back to the
 * records whose Customer_ID equals this control's CustomerID. Refresh and the Enter key clear
 * advanceCondition before reloading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class SellControl : BasePageControl
    {
        #region 工具栏事件处理程序
        #region delButton_Click 点击删除时执行
        /// <summary>
        /// delButton_Click点击删除时执行
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void delButton_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before any record is touched.
            if (MessageDxUtil.ShowYesNoAndTips("您确定删除选定的记录么？") != DialogResult.Yes)
            {
                return;
            }
            #region del
            // Only the selected row handles are deleted, one Delete call per row, using each row's
            // ID cell.
            int[] indexs = this.winGridViewPager1.gridView1.GetSelectedRows();
            foreach (int i in indexs)
            {
                string pkVal = (string)this.winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                BLLFactory<Sell>.Instance.Delete(pkVal);
            }
            #endregion
            // The grid is reloaded once, after all the deletions.
            this.BindData();
        }
        #endregion

        #region 点击添加时执行
        /// <summary>
        /// addButton_Click点击添加时执行
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void addButton_Click(object sender, EventArgs e)
        {
            FrmEditSell edit = new FrmEditSell();
            // The handler is attached before the dialog opens, so a save inside the dialog reloads
            // the list even when the dialog does not then return OK.
            edit.OnDataSaved += new EventHandler(edit_Saved);
            // Passing CustomerID lets the edit form work with this customer's records.
            edit.CustomerID = this.CustomerID;
            edit.InitFunction(this.LoginUserInfo, this.FunctionDict);
            // Returning OK triggers another BindData, so after a save the grid may reload twice.
            if (DialogResult.OK != edit.ShowDialog())
            {
                return;
            }
            //执行添加操作将刷新表格
            this.BindData();
        }

        void edit_Saved(object sender, EventArgs e)
        {
            this.BindData();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // The sender and arguments are not used by addButton_Click, so nulls are passed.
            this.addButton_Click(null, null);
        }
        #endregion

        #region editButton_Click 更新编辑信息
        /// <summary>
        /// editButton_Click更新编辑信息
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void editButton_Click(object sender, EventArgs e)
        {
            string pkVal = (string)this.winGridViewPager1.gridView1.GetFocusedRowCellValue("ID");

            // Collects the ID of every row now in the grid, in row order, for the dialog's IDList.
            // This happens before the empty-ID check below.
            List<string> pkVals = new List<string>();
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)
            {
                string pkVals1 = (string)this.winGridViewPager1.gridView1.GetRowCellValue(i, "ID");
                pkVals.Add(pkVals1);
            }

            // With no focused row, or an empty ID, no dialog opens.
            if (string.IsNullOrEmpty(pkVal))
            {
                return;
            }

            FrmEditSell edit = new FrmEditSell();
            edit.OnDataSaved += new EventHandler(edit_Saved);
            edit.ID = pkVal;
            edit.IDList = pkVals;
            edit.CustomerID = this.CustomerID;
            edit.InitFunction(this.LoginUserInfo, this.FunctionDict);
            if (DialogResult.OK != edit.ShowDialog())
            {
                return;
            }
            this.BindData();
        }
        #endregion

        #region refreshButton_Click 刷新当前列表
        /// <summary>
        /// refreshButton_Click刷新当前列表
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the stored condition makes GetQueryCondition fall back to the CustomerID
            // filter.
            this.advanceCondition = null;
            this.BindData();
        }
        #endregion

        #region 导入Excel数据事件
        /// <summary>
        /// 导入Excel数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void importDataButtonItem_Click(object sender, EventArgs e)
        {
            // The template file name is built from moduleName and looked for in the application
            // startup folder.
            string templateFile = string.Format("{0}.xls", this.moduleName);

            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(templateFile, Path.Combine(Application.StartupPath, templateFile));
            // ExcelData_OnDataSave saves the imported rows. The grid reloads only when the form
            // raises OnRefreshData, not when the dialog closes.
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(ExcelData_OnDataSave);
            //保存完数据后
            frm.OnRefreshData += new EventHandler(frm_SaveComplete);
            frm.ShowDialog();
        }
        /// <summary>
        /// 数据保存后的执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_SaveComplete(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion
        #endregion

        #region 数据绑定及查询
        #region BindData 刷新
        /// <summary>
        /// 数据绑定
        /// </summary>
        private void BindData()
        {
            // The column aliases are set again on every bind, before the data source.
            this.winGridViewPager1.ColumnNameAlias = BLLFactory<Sell>.Instance.GetColumnNameAlias();
            string queryCondition = this.GetQueryCondition();

            PagerInfo pagerInfo = this.winGridViewPager1.PagerInfo;
            // FindWithPager uses the grid's PagerInfo, so only the current page of matching
            // SellInfo rows is bound.
            this.winGridViewPager1.DataSource = new SortableBindingList<SellInfo>(BLLFactory<Sell>.Instance.FindWithPager(queryCondition, pagerInfo));
        }

        /// <summary>
        /// A page change keeps the current condition and loads only the other page.
        /// </summary>
        private void pager_OnPageChanged(object sender, EventArgs e)
        {
            this.BindData();
        }
        #endregion

        #region 获取查询条件
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetQueryCondition()
        {
            SearchCondition condition = this.advanceCondition;
            // With no stored condition, a new one limits the rows to Customer_ID equal to
            // CustomerID.
            if (condition == null)
            {
                condition = new SearchCondition();
                condition.AddCondition("Customer_ID", this.CustomerID, SqlOperator.Equal);
            }
            // Replace removes every case-sensitive occurrence of "Where" from the built SQL, which
            // leaves only the bare condition text.
            string wherString = condition.BuildConditionSql().Replace("Where", "");
            return wherString;
        }
        #endregion

        #region 获取导出的数据
        /// <summary>
        /// 获取导出的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pager_OnStartExport(object sender, EventArgs e)
        {
            // Export uses the same condition as the list but no PagerInfo, so it can take every
            // matching row and not just the visible page.
            string sql = this.GetQueryCondition();
            this.winGridViewPager1.AllToExport = BLLFactory<Sell>.Instance.GetExportAllDataTable(sql, null);
        }
        #endregion
        #endregion

        private void winGridViewPager1_Item_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key except Enter is ignored.
            if (e.KeyCode != System.Windows.Forms.Keys.Return)
            {
                return;
            }
            // Enter acts like Refresh, so it also discards any stored advanced condition.
            this.refreshButton_Click(null, null);
        }
    }
}
