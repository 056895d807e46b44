/*
 * Lists file-data records in a paged grid and supports searching, adding, Excel import and Excel
 * export. GetSql builds the filter text, and SetData runs it to fill the current grid page. Two
 * fields hold state between calls: dPlZuXpKvr is a condition set by the advanced-search dialog,
 * and IkWZwQ66aa is a filter string that overrides everything. The Search button clears both
 * fields, so the text boxes apply again. Import saves each spreadsheet row through
 * fSaveImportTopics, and export writes every matching record to a workbook.
 */
namespace MELNEMEX.CRM.UI
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.Pager.WinControl;

    public partial class FrmFileData : BaseDock
    {
        /// <summary>
        /// Picks the filter by precedence. A non-empty IkWZwQ66aa wins, then a stored advanced
        /// condition, and otherwise a new condition built from the search boxes.
        /// </summary>
        private string GetSql()
        {
            SearchCondition cacheCondition = this.dPlZuXpKvr;
            if (cacheCondition == null)
            {
                cacheCondition = new SearchCondition();
                // Two separate boxes both add a LIKE condition on FILE_NAME, so a record must
                // match both texts.
                cacheCondition.AddCondition("FILE_NAME", this.YCDRrOJwQa.Text.Trim(), SqlOperator.Like);
                cacheCondition.AddCondition("FILE_NAME", this.uOLRV2WUkf.Text.Trim(), SqlOperator.Like);
                cacheCondition.AddCondition("UPLOAD_EMPLOYEE", this.zCYZP85ahK.Text.Trim(), SqlOperator.Like);
                // Adds a date-range condition on UPDATE_DATE, bounded by the two date controls.
                cacheCondition.AddDateCondition("UPDATE_DATE", this.pUmRoEwdj2, this.hxuRNTcsnV);
            }
            // Strips the "Where" keyword so only the bare condition text is returned. Replace is
            // case-sensitive and removes every occurrence of that text.
            string sql = cacheCondition.BuildConditionSql().Replace("Where", "");
            if (!string.IsNullOrEmpty(this.IkWZwQ66aa))
            {
                sql = this.IkWZwQ66aa;
            }
            return sql;
        }

        /// <summary>
        /// Refreshes the grid. PagerInfo carries the page position to the query, so only one page
        /// of matching records is loaded.
        /// </summary>
        private void SetData()
        {
            this.Pf3R4Luga2.DisplayColumns = "FileName,FilePath,FileStorePath,Remark,UploadEmployee";
            this.Pf3R4Luga2.ColumnNameAlias = BLLFactory<BLL.FileData>.Instance.GetColumnNameAlias();
            string sql = this.GetSql();
            List<FileDataInfo> list = BLLFactory<BLL.FileData>.Instance.FindWithPager(sql, this.Pf3R4Luga2.PagerInfo, null);
            // Wrapping the list in SortableBindingList lets the grid sort the loaded page.
            this.Pf3R4Luga2.DataSource = new SortableBindingList<FileDataInfo>(list);
            this.Pf3R4Luga2.PrintTitle = "文件资料";
        }

        /// <summary>
        /// Clears the override string and the advanced condition, so GetSql rebuilds the filter
        /// from the search boxes.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.IkWZwQ66aa = "";
            this.dPlZuXpKvr = null;
            this.SetData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmEditFileData data = new FrmEditFileData();
            data.OnDataSaved += new EventHandler(this.wkfR1W0tDk);
            data.InitFunction(base.LoginUserInfo, base.FunctionDict);
            // The grid is reloaded only when the edit dialog closes with OK.
            if (DialogResult.OK == data.ShowDialog())
            {
                this.SetData();
            }
        }

        private void editForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Both arguments are null, which is harmless because btnSearch_Click never reads
                // them.
                this.btnSearch_Click(null, null);
            }
        }

        private void QuickImportNewCustomer(object sender, EventArgs e)
        {
            // The template name is a fixed prefix plus OGaZLo0Y8s, and the template is looked up
            // in the application's startup folder.
            string saveFileName = "导入表格模板" + this.OGaZLo0Y8s;
            FrmImportExcelData data = new FrmImportExcelData();
            data.SetTemplate(saveFileName, Path.Combine(Application.StartupPath, saveFileName));
            data.SaveDataHandlerEvent += new FrmImportExcelData.SaveDataHandler(this.fSaveImportTopics);
            data.SaveDataEvent += new EventHandler(this.frmImportAndSaveDemoData_SaveDataEvent);
            data.ShowDialog();
        }

        private void frmImportAndSaveDemoData_SaveDataEvent(object sender, EventArgs e)
        {
            this.SetData();
        }

        /// <summary>
        /// Called once for each imported row. It returns false without saving when the customer
        /// cell is empty, and it throws when no customer has that name.
        /// </summary>
        private bool fSaveImportTopics(DataRow dr)
        {
            string str = dr["客户"].ToString();
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }
            CustomerInfo byName = BLLFactory<BLL.Customer>.Instance.GetByName(str);
            if (byName == null)
            {
                throw new ArgumentException("客户资料不存在:" + str);
            }
            FileDataInfo model = new FileDataInfo();
            model.CustomerUID = byName.UID;
            model.FileName = dr["文件名"].ToString();
            model.FilePath = dr["文件路径"].ToString();
            model.FileStorePath = dr["存储路径"].ToString();
            model.Remark = dr["备注"].ToString();
            // The record's UID is taken from the spreadsheet rather than generated here.
            model.UID = dr["唯一标识"].ToString();
            // Upload employee, department and company all come from the logged-in user, whatever
            // the sheet contains.
            model.UploadEmployee = base.LoginUserInfo.ID.ToString();
            model.UploadTime = DateTime.Now;
            model.Dept_ID = base.LoginUserInfo.DeptId;
            model.Company_ID = base.LoginUserInfo.CompanyId;
            return BLLFactory<BLL.FileData>.Instance.Insert(model, null);
        }

        private void QuickExportCustomers(object sender, EventArgs e)
        {
            string fileName = FileDialogHelper.SaveExcel("导出表格文件" + this.OGaZLo0Y8s);
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            string sql = this.GetSql();
            // Uses Find instead of FindWithPager, so every record matching the current filter is
            // exported, not just the visible page.
            List<FileDataInfo> tableData = BLLFactory<BLL.FileData>.Instance.Find(sql, null);
            DataTable dataSeed = DataTableHelper.CreateTable("序号|int,客户,文件名,文件路径,存储路径,备注,唯一标识");
            // Row numbers start at 1. For example, three records get 1, 2 and 3.
            int num = 1;
            for (int i = 0; i < tableData.Count; i++)
            {
                DataRow row = dataSeed.NewRow();
                row["序号"] = num++;
                // Looks up the customer name once per record, so the column shows names that
                // import can resolve again.
                row["客户"] = BLLFactory<BLL.Customer>.Instance.GetCustomerName(tableData[i].CustomerUID, null);
                row["文件名"] = tableData[i].FileName;
                row["文件路径"] = tableData[i].FilePath;
                row["存储路径"] = tableData[i].FileStorePath;
                row["备注"] = tableData[i].Remark;
                row["唯一标识"] = tableData[i].UID;
                dataSeed.Rows.Add(row);
            }
            try
            {
                string datas = "";
                AsposeExcelTools.DataTableToExcel2(dataSeed, fileName, out datas);
                // A failure can arrive either through the out text or as an exception, and both
                // cases are shown to the user.
                if (!string.IsNullOrEmpty(datas))
                {
                    MessageDxUtil.ShowError("导出Excel出现错误：" + datas);
                }
                else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                {
                    Process.Start(fileName);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void SetCustomSearch(object sender, EventArgs e)
        {
            // The advanced-search dialog is created on first use and reused afterwards, so its
            // handler is attached only once.
            if (this.NGmZ6Bs44K == null)
            {
                this.NGmZ6Bs44K = new FrmAdvanceSearch();
                this.NGmZ6Bs44K.FieldTypeTable = BLLFactory<BLL.FileData>.Instance.GetFieldTypeList();
                this.NGmZ6Bs44K.ColumnNameAlias = BLLFactory<BLL.FileData>.Instance.GetColumnNameAlias();
                this.NGmZ6Bs44K.DisplayColumns = "FILE_NAME";
                this.NGmZ6Bs44K.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(this.FrmGoodAdvanceSearchCompareValue_ConditionChanged);
            }
            this.NGmZ6Bs44K.ShowDialog();
        }

        private void FrmGoodAdvanceSearchCompareValue_ConditionChanged(SearchCondition condition)
        {
            // Stores the condition so GetSql uses it instead of the text boxes until Search is
            // clicked again.
            this.dPlZuXpKvr = condition;
            this.SetData();
        }
    }
}
