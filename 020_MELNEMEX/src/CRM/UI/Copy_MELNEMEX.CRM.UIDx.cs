/*
 * Imports quotation rows from a spreadsheet-shaped DataTable into the quotation store, exports the
 * quotations selected by GetConditionSql to an Excel file, and runs an advanced search window.
 * Import and export use the same column header strings, including the starred ones. A file written
 * by the export therefore has the cells the import reads, apart from the serial-number column. The
 * search window's ConditionChanged event stores the new condition in jLZEZQme7Ho and then calls
 * Bind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;

namespace MELNEMEX.CRM.UI
{
public partial class FrmQuotation : BaseDock
    {
        /// <summary>
        /// 保存导入的报价数据行
        /// </summary>
        /// <returns></returns>
        private bool ImportTemplateToDataRow(DataRow r)
        {
            // Stays false when the customer cell is empty, so such a row is skipped without an
            // error; otherwise it takes the result of Insert.
            bool IsImported = false;
            string strCustomerCode = r["所属客户*"].ToString();
            if (!StringUtil.IsNullOrEmpty(strCustomerCode))
            {
                //验证客户Code是否存在
                CustomerInfo customerInfo = (CustomerInfo)BLLFactory<Customer>.Instance.FindByCode(strCustomerCode);
                if (customerInfo == null)
                {
                    // An unknown code throws instead of returning false, so the caller gets the
                    // exception and nothing is inserted for this row.
                    throw new ArgumentException("客户编号不存在！客户编号：" + strCustomerCode);
                }

                string strCustomerContactPerson = r["联系人*"].ToString();
                // Stays empty when the contact cell is blank or no matching contact is found; the
                // quotation is still inserted, just without a contact.
                string strCustomerContactPersonID = "";
                if (!StringUtil.IsNullOrEmpty(strCustomerContactPerson))
                {
                    // The lookup is scoped to the customer found above, so a contact with the same
                    // name under another customer does not match.
                    ContactInfo ContactInfo = (ContactInfo)BLLFactory<Contact>.Instance.GetContactByCustomerIDName(customerInfo.CustomerID, strCustomerContactPerson);
                    if (ContactInfo != null)
                    {
                        strCustomerContactPersonID = ContactInfo.ContactID;
                    }
                }

                DateTime minDate = Convert.ToDateTime("1900-01-01");
                QuotationInfo ci = new QuotationInfo();

                ci.CustomerID = customerInfo.CustomerID;
                ci.CustomerContactPersonID = strCustomerContactPersonID;
                ci.Code = r["编号*"].ToString();
                ci.Title = r["报价标题*"].ToString();
                ci.DeliveryMode = r["交货方式"].ToString();
                ci.PayMode = r["付款方式"].ToString();
                // Blank or non-numeric text such as "abc" gives 0 instead of failing the row; the
                // money columns below fall back to 0 in the same way.
                ci.QuotationValidity = ConvertHelper.ConvertToInt32(r["报价有效期(天)*"].ToString(), 0);
                ci.TotalMoney = ConvertHelper.ConvertToDecimal(r["总金额"].ToString(), 0m);
                ci.DiscountMoney = ConvertHelper.ConvertToDecimal(r["优惠金额"].ToString(), 0m);
                ci.TaxMoney = ConvertHelper.ConvertToDecimal(r["税额"].ToString(), 0m);
                ci.DeliveryPeriod = r["交货期限"].ToString();
                ci.DeliveryAddress = r["交货地点"].ToString();

                DateTime QuotationDate;
                bool isDate = DateTime.TryParse(r["报价日期*"].ToString(), out QuotationDate);
                // The date is set only when it parses and is later than 1900-01-01; a blank cell
                // or "1899-12-31" leaves QuotationDate unset.
                if (isDate && QuotationDate > minDate)
                {
                    ci.QuotationDate = QuotationDate;
                }

                ci.Description = r["报价说明"].ToString();
                ci.Note = r["备注"].ToString();
                // The audit fields come from the logged-in user, not from the file, so imported
                // rows are attributed to whoever runs the import.
                ci.UpdatePersonID = LoginUserInfo.ID.ToString();
                ci.UpdateTime = DateTime.Now;
                ci.CompanyID = LoginUserInfo.Company_ID;
                ci.DepartmentID = LoginUserInfo.Dept_ID;

                IsImported = BLLFactory<Quotation>.Instance.Insert(ci);
            }
            return IsImported;
        }

        /// <summary>
        /// 导出报价信息到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportExcel_ItemClick(object sender, EventArgs e)
        {
            // An empty path means the save dialog produced no file, and the export stops before
            // querying anything.
            string xlsFile = FileDialogHelper.SaveExcel("报价单导出_" + a54EZaC37LR);
            if (StringUtil.IsNullOrEmpty(xlsFile))
            {
                return;
            }

            string where = GetConditionSql();
            List<QuotationInfo> list = BLLFactory<Quotation>.Instance.Find(where);
            // These headers match the cells read by ImportTemplateToDataRow. Renaming a header on
            // only one side stops the exported file from importing.
            DataTable dt = new DataTable("Excel");
            dt.Columns.Add("序号");
            dt.Columns.Add("所属客户*");
            dt.Columns.Add("编号*");
            dt.Columns.Add("报价标题*");
            dt.Columns.Add("交货方式");
            dt.Columns.Add("付款方式");
            dt.Columns.Add("报价有效期(天)*");
            dt.Columns.Add("总金额");
            dt.Columns.Add("优惠金额");
            dt.Columns.Add("税额");
            dt.Columns.Add("交货期限");
            dt.Columns.Add("交货地点");
            dt.Columns.Add("报价日期*");
            dt.Columns.Add("报价说明");
            dt.Columns.Add("备注");

            // i counts from 1, alongside the zero-based j, so the first exported row is numbered
            // 1.
            int i = 1;
            for (int j = 0; j < list.Count; j++)
            {
                 DataRow newRow = dt.NewRow();
                 newRow["序号"] = i++;//序号
                 // The customer code is written here, as the import looks the cell up as a
                 // customer code.
                 CustomerInfo exportCustomer = (CustomerInfo)BLLFactory<Customer>.Instance.FindByID(list[j].CustomerID);
                 // A customer that cannot be found gives an empty cell, and the import skips rows
                 // with an empty customer cell.
                 newRow["所属客户*"] = exportCustomer != null ? exportCustomer.Code : "";
                 newRow["编号*"] = list[j].Code;
                 newRow["报价标题*"] = list[j].Title;
                 newRow["交货方式"] = list[j].DeliveryMode;
                 newRow["付款方式"] = list[j].PayMode;
                 newRow["报价有效期(天)*"] = list[j].QuotationValidity;
                 newRow["总金额"] = list[j].TotalMoney;
                 newRow["优惠金额"] = list[j].DiscountMoney;
                 newRow["税额"] = list[j].TaxMoney;
                 newRow["交货期限"] = list[j].DeliveryPeriod;
                 newRow["交货地点"] = list[j].DeliveryAddress;
                 newRow["报价日期*"] = list[j].QuotationDate;
                 newRow["报价说明"] = list[j].Description;
                 newRow["备注"] = list[j].Note;

                 dt.Rows.Add(newRow);
            }

            try
            {
                string excelError = "";
                // Failures can surface in two ways: through excelError, which is shown as an
                // error, or as an exception, which is caught below.
                AsposeExcelTools.DataTableToExcel2(dt, xlsFile, out excelError);
                if (!StringUtil.IsNullOrEmpty(excelError))
                {
                    MessageDxUtil.ShowError("导出Excel出现错误：" + excelError);
                }
                else if (MessageDxUtil.ShowYesNoAndTips("文件已经成功保存，是否立即打开？") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Opens the saved file with the application associated with its type.
                    Process.Start(xlsFile);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged first and then its message is shown, so the export never
                // throws out of the click handler.
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 打开高级搜索窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdvanceSearch_ItemClick(object sender, EventArgs e)
        {
            // The window is built and its handler attached only on the first click; later clicks
            // show the same instance with its earlier settings.
            if (gQwEZ3mkJFN == null)
            {
                gQwEZ3mkJFN = new FrmAdvanceSearch();
                gQwEZ3mkJFN.SetColumns(BLLFactory<Quotation>.Instance.ColumnAlias);
                gQwEZ3mkJFN.ColumnNameAlias = BLLFactory<Quotation>.Instance.GetColumnNameAlias();
                // A comma-separated list of the property names to display.
                gQwEZ3mkJFN.DisplayColumns = "Code,Title,QuotationDate,TotalMoney,PayMode";
                gQwEZ3mkJFN.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(advanceSearch_ConditionChanged);
            }
            gQwEZ3mkJFN.Show();
        }

        /// <summary>
        /// 高级搜索条件变化后重新查询
        /// </summary>
        /// <param name="condition"></param>
        private void advanceSearch_ConditionChanged(SearchCondition condition)
        {
            // Each change replaces the stored condition before the list is rebound.
            jLZEZQme7Ho = condition;
            Bind();
        }
}
}
