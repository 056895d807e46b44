/*
 * Handles three list actions for after-sales follow-up records: an advanced search dialog that
 * stores the chosen condition and reloads the list, a per-row importer that turns a spreadsheet
 * row into a saved record, and an Excel export of the records matching the current filter. The
 * export writes the same column headers that the importer reads, plus a leading sequence column.
 * Imported records are stamped with the logged-in user's ID, department and company.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Pager;
using MELNEMEX.Pager.WinControl;

#endregion

namespace MELNEMEX.CRM.UI
{
    public partial class FrmAfterSell : BaseDock
    {
        private void BarButtonItemAdvanceSearch_ItemClick(object sender, EventArgs e)
        {
            // The dialog is built and wired only on the first click. Later clicks show the same
            // instance, so its handler is attached once and its state is kept between openings.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = BLLFactory<AfterSell>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = BLLFactory<AfterSell>.Instance.GetColumnNameAlias();
                dlg.DisplayColumns = "";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(AdvanceSearch_ConditionChanged);
            }
            dlg.Show();
        }

        private void AdvanceSearch_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored in the form field before reloading, so LoadData runs after
            // the new condition is in place.
            advanceCondition = condition;
            LoadData();
        }

        /// <summary>
        /// 根据导入的数据行创建售后记录并保存
        /// </summary>
        private bool BindAfterSell(DataRow dataRow)
        {
            var customerName = dataRow["客户单位"].ToString();
            // A row with an empty customer cell is skipped by returning false, without saving
            // anything.
            if (string.IsNullOrEmpty(customerName))
            {
                return false;
            }

            var customer = BLLFactory<Customer>.Instance.GetCustomeInfoByName(customerName);
            // An unknown customer name aborts the row with an ArgumentException whose message is
            // the name itself.
            if (customer == null)
            {
                throw new ArgumentException(customerName);
            }

            var minDate = DateTime.MinValue;
            var _AfterSell = new AfterSellInfo();
            _AfterSell.Customer_ID = customer.ID;
            _AfterSell.Contact = dataRow["客户联系人"].ToString();
            _AfterSell.ContactPhone = dataRow["客户联系电话"].ToString();
            _AfterSell.Category = dataRow["频率"].ToString();
            _AfterSell.HandNo = dataRow["发货点"].ToString();
            _AfterSell.Operator = dataRow["执行人"].ToString();
            DateTime dtDate;
            var sucess = DateTime.TryParse(
                dataRow["日期"].ToString(),
                out dtDate
                );
            // OperateDate is set only when the cell parses to a date later than DateTime.MinValue.
            // A blank or unparsable cell leaves the entity's default date.
            if (sucess && dtDate > minDate)
            {
                _AfterSell.OperateDate = dtDate;
            }
            _AfterSell.Note = dataRow["备注"].ToString();
            _AfterSell.Status = dataRow["使用状态"].ToString();
            _AfterSell.Title = dataRow["合同编号"].ToString();
            _AfterSell.Creator = LoginUserInfo.ID.ToString();
            _AfterSell.CreateTime = DateTime.Now;
            _AfterSell.Dept_ID = LoginUserInfo.DeptId;
            _AfterSell.Company_ID = LoginUserInfo.CompanyId;

            // The result of the business-layer insert is returned as the row's success flag.
            return BLLFactory<AfterSell>.Instance.Insert(_AfterSell, null);
        }

        private void barbtnExport_ItemClick(object sender, EventArgs e)
        {
            string _FileName = FileDialogHelper.SaveExcel("售后回访记录表" + moduleName);
            // An empty file name means the save dialog was cancelled, so nothing is queried or
            // written.
            if (string.IsNullOrEmpty(_FileName))
            {
                return;
            }

            var strWhere = CreateCommonSql();
            var _dataTable = BLLFactory<AfterSell>.Instance.Find(strWhere, null);
            var dtcomples = DataTableHelper.CreateTable("序号,客户单位,客户联系人,客户联系电话,频率,发货点,执行人,日期,备注,使用状态,合同编号");
            int j = 1;
            DataRow _newRow;
            // j starts at 1 and increases once per record, so the sequence column reads 1, 2, 3
            // and so on. The customer name is looked up separately for each record by its ID.
            for (int i = 0; i < _dataTable.Count; i++)
            {
                _newRow = dtcomples.NewRow();
                _newRow["序号"] = j++;
                _newRow["客户单位"] = BLLFactory<Customer>.Instance.GetCustomerName(_dataTable[i].Customer_ID, null);
                _newRow["客户联系人"] = _dataTable[i].Contact;
                _newRow["客户联系电话"] = _dataTable[i].ContactPhone;
                _newRow["频率"] = _dataTable[i].Category;
                _newRow["发货点"] = _dataTable[i].HandNo;
                _newRow["执行人"] = _dataTable[i].Operator;
                _newRow["日期"] = _dataTable[i].OperateDate;
                _newRow["备注"] = _dataTable[i].Note;
                _newRow["使用状态"] = _dataTable[i].Status;
                _newRow["合同编号"] = _dataTable[i].Title;
                dtcomples.Rows.Add(_newRow);
            }

            try
            {
                string _strError = "";

                AsposeExcelTools.DataTableToExcel2(dtcomples, _FileName, out _strError);

                // Errors returned through the out parameter are shown to the user, and the open
                // prompt is skipped. Thrown exceptions are logged and shown instead.
                if (!string.IsNullOrEmpty(_strError))
                {
                    XtraMessageBox.Show("导出Excel出错：" + _strError);
                }
                else if (MessageDxUtil.ShowYesNoAndTips("正在将查询结果转到Excel中，请稍候...") == DialogResult.Yes)
                {
                    // The file is opened only when the user answers Yes.
                    Process.Start(_FileName);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
