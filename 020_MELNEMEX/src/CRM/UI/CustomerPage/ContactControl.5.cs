/*
 * Shows contact records in a paged grid and handles adding, editing, deleting, batch adding,
 * advanced search, Excel import, template download and export. InitContact creates the pager over
 * panelContainer1 and dataGridViewEx1 and gives it RefreshData as its reload callback. The other
 * handlers reuse that pager's Parameter as shared query state: search writes a condition and
 * display columns into it, and later page loads read them back. InitContact must run before any
 * handler that touches uPager, because the field stays null until then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.UI.CustomerPage.ContactPage;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.BaseUIDx;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Pager.WinControlDx;
using MELNEMEX.OrganizationManager.BLL;

namespace MELNEMEX.CRM.UI.CustomerPage
{
    public partial class ContactControl : BasePageControl
    {
        /// <summary>
        /// Snapshot of base.intTabIndex, taken on load and taken again each time a search is
        /// applied.
        /// </summary>
        private int intTabOrder = 0;
        private void ContactControl_Load(object sender, EventArgs e)
        {
            // Ties the update, delete and batch-add buttons to the grid through the base class as
            // soon as the control loads.
            base.RefreshButtonState(this.dataGridViewEx1, this.btnUpdate, this.btnDelete, this.btnAddBatchContact);
            this.intTabOrder = base.intTabIndex;
        }

        #region 自己构造
        /// <summary>
        /// Assigned only by InitContact through the out parameter, so every handler that uses it
        /// depends on InitContact having run first.
        /// </summary>
        private UltraPager uPager;

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitContact()
        {
            //添加分页控件
            UltraPager.CreateInstance(this.panelContainer1, this.dataGridViewEx1, out this.uPager, Pagination.PagerStyle.bottomRight, RefreshData);
            // The first load queries with the pager's Parameter as created, without setting
            // DataBaseName as RefreshData does.
            var list = new ContactInfoBLL().GetContactInfoList(this.uPager.Parameter);
            BindData(list);
        }

        /// <summary>
        /// Given to UltraPager.CreateInstance as the callback, so the pager runs it whenever it
        /// needs a page reloaded.
        /// </summary>
        private void RefreshData()
        {
            //加载数据
            ContactInfoBLL contactInfoBLL = new ContactInfoBLL();
            // The database name is set from the global current database before each query, so
            // paging follows whichever database is active at that moment.
            uPager.Parameter.DataBaseName = MELNEMEX.OrganizationManager.ClientFramework.GlobalVariables.CurrentDBName;
            // The result is kept in ContactInfoList as well as bound, so the loaded page stays
            // reachable after the call.
            ContactInfoList = contactInfoBLL.GetContactInfoList(uPager.Parameter);
            BindData(ContactInfoList, 1);
        }
        #endregion

        #region DataGridView 序号
        /// <summary>
        /// Draws a one-based row number in each row header, so row index 0 shows "1" and row index
        /// 9 shows "10". The text box is the header width minus 4 pixels and the text is
        /// right-aligned and vertically centred, so numbers sit against the grid edge. Because
        /// RowIndex counts rows in the grid, numbering restarts on every page.
        /// </summary>
        private void dataGridViewEx1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y, this.dataGridViewEx1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                this.dataGridViewEx1.RowHeadersDefaultCellStyle.Font,
                rect, this.dataGridViewEx1.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
        #endregion

        #region 添加
        /// <summary>
        /// The list is refreshed only when the dialog returns OK, so a cancelled add leaves the
        /// grid as it was.
        /// </summary>
        public override void BtnClick_Add()
        {
            FrmContactInfo frm = new FrmContactInfo();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                MessageDxUtil.ShowTips(MELNEMEX.CRM.UI.Properties.Resources.AddSuccess);
                Restore();
            }
        }
        #endregion

        #region 更改
        public override void BtnClick_Update()
        {
            // Only the first selected row is edited, even when several rows are selected.
            if (base.dataGridViewEx1.SelectedRows.Count > 0)
            {
                // The ContactInfo entity is read from the row's Tag. A Tag holding another type
                // makes the cast throw, and a null Tag gives a null entity.
                ContactInfo entity = (ContactInfo)this.dataGridViewEx1.Rows[this.dataGridViewEx1.SelectedRows[0].Index].Tag;
                FrmContactInfo frm = new FrmContactInfo(entity);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MessageDxUtil.ShowTips(MELNEMEX.CRM.UI.Properties.Resources.UpdateSeccess);
                    Restore();
                }
            }
            else
            {
                MessageDxUtil.ShowTips(MELNEMEX.CRM.UI.Properties.Resources.SelectModify);
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// Deletion needs a selected row and an OK in the confirmation box. Only the first selected
        /// row is deleted, by its ContactInfo_ID.
        /// </summary>
        public override void BtnClick_Delete()
        {
            if (base.dataGridViewEx1.SelectedRows.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(MELNEMEX.CRM.UI.Properties.Resources.IsDelete, "CRM",
                    MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    ContactInfo entity = (ContactInfo)this.dataGridViewEx1.Rows[this.dataGridViewEx1.SelectedRows[0].Index].Tag;
                    ContactInfoBLL bll = new ContactInfoBLL();
                    bll.Delete(entity.ContactInfo_ID);
                    MessageDxUtil.ShowTips(MELNEMEX.CRM.UI.Properties.Resources.DeleteSuccess);
                    // After a delete the view jumps back to the first page, so the grid is never
                    // left on a page that may no longer exist.
                    uPager.GoFirst();
                    BindData(GetCurrentPageList());
                }
            }
            else
            {
                MessageDxUtil.ShowTips(MELNEMEX.CRM.UI.Properties.Resources.SelectDeleteRow);
            }
        }
        #endregion

        #region 批量添加联系
        /// <summary>
        /// 批量添加客户联系
        /// </summary>
        private void btnAddBatchContact_Click(object sender, EventArgs e)
        {
            // The DataTransfer handler is attached before ShowDialog because the modal call
            // blocks, and the dialog can raise the event while it is still open.
            FrmAddBatch frm = new FrmAddBatch();
            frm.DataTransfer += new FrmAddBatch.DataTransferHandler(frm_DataTransfer);
            frm.ShowDialog();
        }

        /// <summary>
        /// The passed table is not read. Any transfer simply reloads the first page so the new
        /// contacts can be fetched from the store.
        /// </summary>
        private void frm_DataTransfer(DataTable dt_insert)
        {
            uPager.GoFirst();
            BindData(GetCurrentPageList());
        }
        #endregion

        #region 高级搜索
        public override void BtnClick_Search()
        {
            BaseBLL<ContactInfo> bll = new ContactInfoBLL();
            FrmAdvanceSearch frm = new FrmAdvanceSearch();
            frm.FieldTypeTable = bll.GetFieldTypeList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // An empty field table leaves the earlier condition and columns in place, so the
                // grid keeps its current filter.
                if (frm.FieldTypeTable.Rows.Count == 0)
                {
                    return;
                }

                this.intTabOrder = base.intTabIndex;
                string strCondition = SearchHelper.GetCondition(frm.FieldTypeTable);
                // The pager returns to page one and then receives the new condition and columns.
                // Because RefreshData queries with the same Parameter, later page changes keep
                // this filter until another search replaces it.
                uPager.GoFirst();
                this.uPager.Parameter.CustomCondition = strCondition;
                this.uPager.Parameter.DisplayColumns = frm.DisplayColumns;
                BindData(GetCurrentPageList());
            }
        }
        #endregion

        #region 导入
        /// <summary>
        /// Asks for an Excel file, starting from the desktop. A cancelled dialog or a missing file
        /// ends quietly.
        /// </summary>
        private void btnImort_Click(object sender, EventArgs e)
        {
            try
            {
                this.openImortDialog.Title = "请选择要导入的Excel文件";
                this.openImortDialog.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx|所有文件(*.*)|*.*";
                this.openImortDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (this.openImortDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string strFileName = this.openImortDialog.FileName;
                if (!File.Exists(strFileName))
                {
                    return;
                }

                //加载数据
               ContactInfoBLL bll = new ContactInfoBLL();
                // The login's operator ID, department ID and department name are handed to the
                // business object before import, so imported records carry them.
                bll.operatorID = this.loginInfo.LoginID;
                bll.DepId = this.loginInfo.DepID;
                bll.DepName = this.loginInfo.DepName;
                // The import returns a text summary, which is shown as is before the list is
                // refreshed. Any exception is shown to the user and also written to the log.
                string strResult = bll.ExImport(strFileName);
                MessageDxUtil.ShowTips(strResult);
                Restore();
            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
                LogTextHelper.Error(ex);
            }

        }
        #endregion

        #region 下载模版
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The template is copied to a file named with a 14-digit timestamp under
            // Template\temp, so the user edits a copy and the template itself is never opened.
            string strExcelTemplatePath = Application.StartupPath + "\\Template\\联系人模版.xls";
            string strTempPath = Application.StartupPath + "\\Template\\temp\\" + DateTime.Now.ToString("yyyyMMddHHmmss") +
                                 ".xls";
            // Creates the temp folder on first use, because File.Copy cannot create missing
            // directories.
            if (!Directory.Exists(Application.StartupPath + "\\Template\\temp"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Template\\temp");
            }
            //导出打开该文件
            File.Copy(strExcelTemplatePath, strTempPath, true);
            // Opens the copy with the application registered for .xls. Because Copy overwrites,
            // two clicks in the same second reuse one file.
            System.Diagnostics.Process.Start(strTempPath);
        }
        #endregion

        #region 导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                int int_recordCount = 0;
                // The export goes back to the first page and queries with the pager's current
                // Parameter, so any search condition in force also filters the export.
                uPager.GoFirst();
                var list = new ContactInfoBLL().GetContactInfoList(this.uPager.Parameter);
                Restore();

                // An empty or null result ends the export without a message.
                if (list == null || list.Count == 0)
                {
                    return;
                }

                DataTable dt_excel = DataTableHelper.CreateTable("UserTable");
                foreach (var entity in list)
                {
                    DataRow dr_ex = dt_excel.NewRow();
                    // Each column is filled from the entity property of the same name, with values
                    // copied unchanged. Column names such as IDCarNo and Eduction must match the
                    // table built by CreateTable exactly.
                    dr_ex["Customer_ID"] = entity.Customer_ID;
                    dr_ex["HandNo"] = entity.HandNo;
                    dr_ex["Name"] = entity.Name;
                    dr_ex["IDCarNo"] = entity.IDCarNo;

                    dr_ex["Birthday"] = entity.Birthday;
                    dr_ex["Sex"] = entity.Sex;
                    dr_ex["OfficePhone"] = entity.OfficePhone;
                    dr_ex["HomePhone"] = entity.HomePhone;
                    dr_ex["Fax"] = entity.Fax;
                    dr_ex["Mobile"] = entity.Mobile;
                    dr_ex["Address"] = entity.Address;
                    dr_ex["ZipCode"] = entity.ZipCode;
                    dr_ex["Email"] = entity.Email;
                    dr_ex["Qq"] = entity.Qq;
                    dr_ex["Note"] = entity.Note;
                    dr_ex["Seq"] = entity.Seq;
                    dr_ex["Province"] = entity.Province;
                    dr_ex["City"] = entity.City;
                    dr_ex["District"] = entity.District;
                    dr_ex["Hometown"] = entity.Hometown;
                    dr_ex["HomeAddress"] = entity.HomeAddress;
                    dr_ex["Nationality"] = entity.Nationality;
                    dr_ex["Eduction"] = entity.Eduction;
                    dr_ex["GraduateSchool"] = entity.GraduateSchool;
                    dr_ex["Political"] = entity.Political;
                    dr_ex["JobType"] = entity.JobType;
                    dr_ex["Titles"] = entity.Titles;
                    dr_ex["Rank"] = entity.Rank;
                    dr_ex["Department"] = entity.Department;
                    dr_ex["Hobby"] = entity.Hobby;
                    dr_ex["Animal"] = entity.Animal;
                    dr_ex["Constellation"] = entity.Constellation;
                    dr_ex["MarriageStatus"] = entity.MarriageStatus;
                    dr_ex["HealthCondition"] = entity.HealthCondition;
                    dr_ex["Importance"] = entity.Importance;
                    dr_ex["Recognition"] = entity.Recognition;
                    dr_ex["RelationShip"] = entity.RelationShip;
                    dr_ex["ResponseDemand"] = entity.ResponseDemand;
                    dr_ex["CareFocus"] = entity.CareFocus;
                    dr_ex["InterestDemand"] = entity.InterestDemand;
                    dr_ex["BodyType"] = entity.BodyType;
                    dr_ex["Smoking"] = entity.Smoking;
                    dr_ex["Drink"] = entity.Drink;
                    dr_ex["Height"] = entity.Height;
                    dr_ex["Weight"] = entity.Weight;
                    dr_ex["Vision"] = entity.Vision;
                    dr_ex["Introduce"] = entity.Introduce;

                    dr_ex["Creator"] = entity.Creator;
                    dr_ex["CreateTime"] = entity.CreateTime;
                    dt_excel.Rows.Add(dr_ex);
                }
                // The row count is kept for the final message, because dt_excel is handed on to
                // ExportData.
                int_recordCount = dt_excel.Rows.Count;

                string outPath = FileDialogHelper.SaveExcel("客户联系");
                // An empty path from the save dialog stops the export before anything is written.
                if (outPath == "")
                {
                    return;
                }

                // ExportData reshapes the table before NPOIExcelHelper writes it. The count is
                // reported only when the write returns true. Errors here are shown but not logged,
                // unlike import.
                bool b = NPOIExcelHelper.DataSetToExcel(this.ExportData(dt_excel), outPath);
                if (b)
                {
                    MessageDxUtil.ShowTips("共导出" + int_recordCount + "条数据！");
                }

            }
            catch (Exception ex)
            {
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// 所有Tag
        /// </summary>
        public List<ContactInfo> ContactInfoList { get; set; }
    }
}
