/*
 * Drives the invoice list screen: it fills the search drop-downs, builds a color map from
 * dictionary data, and loads paged invoice rows into the grid. Every reload goes through
 * DisplayData, which asks getSearchWhere for the filter. That filter depends on shared form state:
 * treeConditionSql, advanceCondition and the search boxes. Add, edit and import open modal dialogs
 * whose save events lead back to DisplayData. Delete and export use the same filter state and grid
 * selection as the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Dictionary;
using MELNEMEX.Dictionary.BLL;

namespace MELNEMEX.CRM.UI
{
    public partial class FrmInvoice : BaseDock
    {
        /// <summary>
        /// Gives each distinct dictionary value a color from colorList. A value already in
        /// colorDict is skipped before the counter moves, so duplicates use up no color. Once the
        /// counter reaches colorList.Count, every later value gets no entry. For example, with
        /// three colors and four new values, only the first two values are mapped.
        /// </summary>
        void InitDictItem()
        {
            cmbSearch1.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365320));
            cmbSearch2.BindDictItems(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365332));
            Dictionary<string, string> objDict = BLLFactory<DictData>.Instance.GetDictByDictType(Strings.nmETyQFwYq("WnYETbFQb6A"));
            int objIndex = 0;
            foreach (string objKey in objDict.Keys)
            {
                if (colorDict.ContainsKey(objDict[objKey]))
                {
                    continue;
                }
                if (++objIndex >= colorList.Count)
                {
                    continue;
                }
                colorDict.Add(objDict[objKey], colorList[objIndex]);
            }
        }
        void winGridViewPager1_OnRefresh(object sender, EventArgs e)
        {
            DisplayData();
        }
        //id删除
        void BtnDelete_ItemClick(object sender, EventArgs e)
        {
            //删除前的确认
            if (DialogResult.No == MessageDxUtil.ShowYesNoAndTips(Strings.xiqETysMAmA("CWVETW7ZqG2")))
            {
                return;
            }
            // Deletes each selected row by its ID, one call per row, then reloads once. With no
            // rows selected, nothing is deleted but the grid still reloads.
            int[] objSelRow = winGridViewPager1.gridView1.GetSelectedRows();
            for (int i = 0; i < objSelRow.Length; i++)
            {
                string objID = (string)winGridViewPager1.gridView1.GetRowCellValue(objSelRow[i], Strings.xiqETysMAmA("ChLETEXCY7H"));//找到当前需要删除对象的ID
                BLLFactory<Invoice>.Instance.Delete(objID);
            }
            DisplayData();
        }
        void BtnEdit_ItemClick(object sender, EventArgs e)
        {
            //按列的ID进行指定修改
            string objID = (string)winGridViewPager1.gridView1.GetFocusedRowCellValue(Strings.xiqETysMAmA("ChLETEXCY7H"));

            List<string> objList = new List<string>();//在传id的list里加一个将id放到一个List中操作
            // Collects the ID of every row currently loaded in the grid, which is only the current
            // page, so the edit form can step through them. The list is built before the
            // focused-row check, so it is thrown away when no row is focused.
            for (int i = 0; i < winGridViewPager1.gridView1.RowCount; i++)//遍历表
            {
                string objRowID = (string)winGridViewPager1.gridView1.GetRowCellValue(i, Strings.xiqETysMAmA("ChLETEXCY7H"));
                objList.Add(objRowID);
            }
            // A null or empty ID means no row is focused, so no edit form opens.
            if (string.IsNullOrEmpty(objID))
            {
                return;
            }
            FrmEditInvoice frmEditInvoice = new FrmEditInvoice();
            frmEditInvoice.ID = objID;
            frmEditInvoice.IDList = objList;
            frmEditInvoice.OnDataSaved += new EventHandler(frmAddInvoice_OnSaveSuccess);
            frmEditInvoice.InitFunction(LoginUserInfo, FunctionDict);
            // The list is reloaded both from OnDataSaved and again on OK, so one save may
            // refresh twice.
            if (DialogResult.OK != frmEditInvoice.ShowDialog())
            {
                return;
            }
            DisplayData();//修改重载数据
        }
        void frmAddInvoice_OnSaveSuccess(object sender, EventArgs e)
        {
            DisplayData();
        }
        void winGridViewPager1_OnAddNew(object sender, EventArgs e)
        {
            // Reuses the add handler, which ignores its arguments, so passing nulls is harmless.
            BtnAdd_ItemClick(null, null);
        }
        void winGridViewPager1_OnStartExport(object sender, EventArgs e)
        {
            string objWhere = getSearchWhere();//指定条件查找谁
            // FindAll gets no pager, so the export holds every matching invoice, not just the
            // visible page.
            winGridViewPager1.AllToExport = BLLFactory<Invoice>.Instance.FindAll(objWhere, null);//导出Excel
        }
        void FrmUpdateInvoice_OnSaveSuccess(object sender, EventArgs e)
        {
            DisplayData();
        }
        /// <summary>
        /// Builds the filter with this precedence: a non-empty treeConditionSql replaces everything
        /// else. Otherwise a stored advanceCondition is used. Otherwise the five search inputs are
        /// combined as Like conditions.
        /// </summary>
        string getSearchWhere()
        {
            SearchCondition where = advanceCondition;
            if (where == null)
            {
                where = new SearchCondition();
                where.Add(Strings.xiqETysMAmA("C73ETEXCY7H"), txtSearch1.Text.Trim(), SqlOperator.Like);
                where.Add(Strings.sqETalmUhH("WXtETZIiQIP"), txtSearch2.Text.Trim(), SqlOperator.Like);
                where.Add(Strings.xiqETysMAmA("CatETEXCY7H"), txtSearch3.Text.Trim(), SqlOperator.Like);
                where.Add(Strings.nmETyQFwYq("WnzETbFQb6A"), cmbSearch1.Text.Trim(), SqlOperator.Like);
                where.Add(Strings.nmETyQFwYq("Wn0ETbFQb6A"), cmbSearch2.Text.Trim(), SqlOperator.Like);
            }
            // A fixed fragment is removed from the generated SQL before the result is returned.
            string objWhere = where.BuildConditionSql().Replace(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365510), "");
            if (!string.IsNullOrEmpty(treeConditionSql))
            {
                objWhere = treeConditionSql;
            }
            return objWhere;
        }
        void DisplayData()
        {
            // Column settings are reapplied on every load. The query takes its page position and
            // size from PagerInfo, and the result is wrapped in a SortableBindingList so the grid
            // can sort the rows it holds.
            winGridViewPager1.DisplayColumns = Strings.xiqETysMAmA("Ci7ETEXCY7H");
            winGridViewPager1.ColumnNameAlias = BLLFactory<Invoice>.Instance.GetColumnNameAlias();
            string objWhere = getSearchWhere();
            List<InvoiceInfo> list = BLLFactory<Invoice>.Instance.FindWithPager(objWhere, winGridViewPager1.PagerInfo, null);
            winGridViewPager1.DataSource = new SortableBindingList<InvoiceInfo>(list);
            winGridViewPager1.PrintTitle = Strings.sqETalmUhH("itZETz26Fqu");
        }
        void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing both stored conditions makes getSearchWhere fall back to the search boxes.
            treeConditionSql = "";
            advanceCondition = null;
            DisplayData();
        }
        void BtnAdd_ItemClick(object sender, EventArgs e)
        {
            FrmEditInvoice frmAddInvoice = new FrmEditInvoice();
            frmAddInvoice.OnDataSaved += new EventHandler(frmAddInvoice_OnSaveSuccess);//弹指定新增窗体的OnDataSaved时间
            frmAddInvoice.InitFunction(LoginUserInfo, FunctionDict);
            // OnDataSaved already reloads the grid, and a dialog that closes with OK reloads it
            // once more.
            if (DialogResult.OK != frmAddInvoice.ShowDialog())
            {
                return;
            }
            DisplayData();//发票刷新后要执行的方法
        }
        void ForceToSearch_Event(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter in a search field acts like the search button, so it also discards
            // any tree or advanced condition.
            if (e.KeyCode == Keys.Return)
            {
                btnSearch_Click(null, null);
            }
        }
        void btnImport_ItemClick(object sender, EventArgs e)
        {
            // The template path comes from moduleName. The same relative path is passed as the
            // template name and, combined with the application start-up folder, as the file
            // location. The dialog's refresh event reloads the grid.
            string url = string.Format(In28rvCdvVXOCNyOG5.HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(365940), moduleName);
            FrmImportExcelData frm = new FrmImportExcelData();
            frm.SetTemplate(url, Path.Combine(Application.StartupPath, url));
            frm.OnDataSave += new FrmImportExcelData.SaveDataHandler(frmInvImport_OnSaveData);
            frm.OnRefreshData += new EventHandler(frm_OnSaveSuccess);
            frm.ShowDialog();
        }
        void frm_OnSaveSuccess(object sender, EventArgs e)
        {
            DisplayData();
        }
    }
}
