/*
 * Creates invoices from Excel rows, exports the invoices matching the current filter to an Excel
 * file, and runs an advanced search dialog. ImportExcelRow copies one DataRow's columns onto a new
 * InvoiceInfo, stamps it with the logged-in user's ID, department and company, and inserts it.
 * btnExport_Click passes the condition from ThHETTOkfBa to Find and fills a table whose columns
 * repeat the import fields plus SeqNo and CustomerName. The search dialog is created once and
 * reused, and each ConditionChanged event stores the condition in MitET9yKFAK before calling
 * uvsET1NZsxb.
 */
namespace MELNEMEX.CRM.UI
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    using MELNEMEX.CRM.BLL;
    using MELNEMEX.CRM.Entity;
    using MELNEMEX.Framework.BaseUI;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;

    public partial class FrmInvoice : MELNEMEX.Framework.BaseUI.BaseDock
    {
        /// <summary>
        /// Returns false and inserts nothing when CustomerID is empty, throws ArgumentException
        /// when no customer has that ID, and otherwise returns the result of Insert.
        /// </summary>
        private bool ImportExcelRow(DataRow dr)
        {
            string customerId = dr["CustomerID"].ToString();
            if (string.IsNullOrEmpty(customerId))
            {
                return false;
            }

            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByID(customerId);
            if (customerInfo == null)
            {
                throw new ArgumentException("Customer not found: " + customerId);
            }

            bool success = false;
            bool converted = false;
            DateTime minDate = Convert.ToDateTime("1900-01-01");
            InvoiceInfo info = new InvoiceInfo();
            info.CustomerId = customerInfo.ID;
            info.InvType = dr["InvType"].ToString();
            info.TitleName = dr["TitleName"].ToString();
            info.CompanyName = dr["CompanyName"].ToString();
            info.CompanyAddress = dr["CompanyAddress"].ToString();
            info.CompanyTel = dr["CompanyTel"].ToString();

            decimal amount;
            // The TryParse result is ignored, so a cell that does not parse, such as "abc", leaves
            // amount at 0 and the invoice is still stored with a zero amount.
            decimal.TryParse(dr["InvAmount"].ToString(), out amount);
            info.InvAmount = amount;

            DateTime invDate;
            converted = DateTime.TryParse(dr["InvDate"].ToString(), out invDate);
            // A date is copied only when it parses and is later than 1900-01-01; an empty or
            // unparseable cell leaves InvDate at whatever value a new InvoiceInfo holds.
            if (converted && invDate > minDate)
            {
                info.InvDate = invDate;
            }

            info.InvContent = dr["InvContent"].ToString();
            info.ContactsPhone = dr["ContactsPhone"].ToString();
            info.ContactsEmail = dr["ContactsEmail"].ToString();
            info.ContactsAccount = dr["ContactsAccount"].ToString();
            info.CompanyFax = dr["CompanyFax"].ToString();
            info.CompanyEmail = dr["CompanyEmail"].ToString();
            info.LinkMan = dr["LinkMan"].ToString();
            info.InvCheckCode = dr["InvCheckCode"].ToString();
            info.Remark = dr["Remark"].ToString();

            // The audit fields always come from the logged-in user, never from the sheet.
            info.Creator = base.LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = base.LoginUserInfo.DeptId;
            info.Company_ID = base.LoginUserInfo.CompanyId;

            success = BLLFactory<Invoice>.Instance.Insert(info);
            return success;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The suggested name is the prefix plus wxkETteYsgw; an empty result means the dialog
            // was cancelled, so nothing is queried or written.
            string file = FileDialogHelper.SaveExcel("InvoiceExport_" + wxkETteYsgw);
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            string condition = ThHETTOkfBa();
            List<InvoiceInfo> list = BLLFactory<Invoice>.Instance.Find(condition);
            // Every name assigned to a row below must be in this list, because setting a DataRow
            // column that does not exist throws.
            DataTable table = DataTableHelper.CreateTable("SeqNo,CustomerName,InvType,TitleName,CompanyName,CompanyAddress,CompanyTel,InvAmount,InvDate,InvContent,ContactsPhone,ContactsEmail,ContactsAccount,CompanyFax,CompanyEmail,LinkMan,InvCheckCode,Remark");

            // SeqNo counts from 1 in list order, so three invoices are numbered 1, 2 and 3.
            int seq = 1;
            for (int i = 0; i < list.Count; i++)
            {
                DataRow row = table.NewRow();
                row["SeqNo"] = seq++;
                // GetCustomerName is called once for each exported invoice.
                row["CustomerName"] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].CustomerId);
                row["InvType"] = list[i].InvType;
                row["TitleName"] = list[i].TitleName;
                row["CompanyName"] = list[i].CompanyName;
                row["CompanyAddress"] = list[i].CompanyAddress;
                row["CompanyTel"] = list[i].CompanyTel;
                row["InvAmount"] = list[i].InvAmount;
                row["InvDate"] = list[i].InvDate;
                row["InvContent"] = Convert.ToString(list[i].InvContent);
                row["ContactsPhone"] = list[i].ContactsPhone;
                row["ContactsEmail"] = list[i].ContactsEmail;
                row["ContactsAccount"] = list[i].ContactsAccount;
                row["CompanyFax"] = list[i].CompanyFax;
                row["CompanyEmail"] = list[i].CompanyEmail;
                row["LinkMan"] = list[i].LinkMan;
                row["InvCheckCode"] = list[i].InvCheckCode;
                row["Remark"] = list[i].Remark;
                table.Rows.Add(row);
            }

            try
            {
                string error = "";
                // Failures surface in two ways: a non-empty error string is shown as a message,
                // and an exception is logged and shown. The prompt to open the file appears only
                // when error is empty.
                AsposeExcelTools.DataTableToExcel2(table, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError("Export failed: " + error);
                }
                else if (MessageDxUtil.ShowYesNoAndTips("Export succeeded. Open the file?") == DialogResult.Yes)
                {
                    Process.Start(file);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            // The dialog and its handler are set up only on the first click, so later clicks reuse
            // the same dialog and do not attach the handler again.
            if (LTDETY14xxt == null)
            {
                LTDETY14xxt = new FrmAdvanceSearch();
                LTDETY14xxt.FieldTypeTable = BLLFactory<Invoice>.Instance.GetFieldTypeList();
                LTDETY14xxt.ColumnNameAlias = BLLFactory<Invoice>.Instance.GetColumnNameAlias();
                LTDETY14xxt.DisplayColumns = "CustomerId,InvType,TitleName,CompanyName,InvAmount,InvDate,LinkMan";
                LTDETY14xxt.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            LTDETY14xxt.ShowDialog();
        }

        private void dlg_ConditionChanged(MELNEMEX.Framework.Commons.SearchCondition condition)
        {
            // The new condition is stored before uvsET1NZsxb runs.
            MitET9yKFAK = condition;
            uvsET1NZsxb();
        }
    }
}
