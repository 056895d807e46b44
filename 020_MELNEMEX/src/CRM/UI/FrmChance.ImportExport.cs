/*
 * Saves imported Excel rows as opportunity (Chance) records, exports the filtered opportunity list
 * to an Excel file, and opens an advanced search dialog. The export reads its filter from
 * GetWhere. The advanced search dialog is kept in advSearch and reused across clicks. When its
 * condition changes, dlg_ConditionChanged stores the condition in sc and then calls
 * RefreshGridPager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using In28rvCdvVXOCNyOG5;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 商机
    /// </summary>
    public partial class FrmChance : BaseDock
    {
        /// <summary>
        /// 导入Excel的每行数据保存为商机记录
        /// </summary>
        private bool ExcelData_OnDataSave(DataRow dr)
        {
            // success stays false unless the Insert call at the end is reached.
            bool success = false;
            bool converted = false;
            DateTime dtDefault;
            DateTime dt;

            string customerId = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55464)].ToString();
            // An empty customer ID makes the row return false without an exception, while an ID
            // with no matching customer throws below, so the two cases reach the caller
            // differently.
            if (string.IsNullOrEmpty(customerId))
            {
                return false;
            }

            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByID(customerId);
            if (customerInfo == null)
            {
                throw new ArgumentException(string.Format(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55476), customerId));
            }

            // dtDefault is the lower bound for accepted sale times; Convert.ToDateTime throws
            // FormatException if its string cannot be parsed.
            dtDefault = Convert.ToDateTime(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55516));

            ChanceInfo info = new ChanceInfo();
            info.Customer_ID = customerInfo.ID;
            info.HandNo = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55540)].ToString();
            info.Title = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55548)].ToString();
            info.Source = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55560)].ToString();
            info.Category = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55576)].ToString();
            info.Contact = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55592)].ToString();
            // 0m is given as the fallback value for the conversion.
            info.SaleMoney = ConvertHelper.ConvertToDecimal(dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55616)].ToString(), 0m);

            converted = DateTime.TryParse(dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55632)].ToString(), out dt);
            // SaleTime is set only when the cell parses and is later than dtDefault. For example,
            // an empty cell makes TryParse return false, so SaleTime keeps the value ChanceInfo
            // gives it.
            if (converted && dt > dtDefault)
            {
                info.SaleTime = dt;
            }

            info.SalePossibility = ConvertHelper.ConvertToDecimal(dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55648)].ToString(), 0m);
            info.Status = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55666)].ToString();
            info.Content = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55676)].ToString();
            info.Note = dr[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55704)].ToString();

            // Creator, department and company come from the logged-in user, not from the sheet, so
            // every imported row is stamped with the importing user's values.
            info.Creator = LoginUserInfo.ID.ToString();
            info.CreateTime = DateTime.Now;
            info.Dept_ID = LoginUserInfo.DeptId;
            info.Company_ID = LoginUserInfo.CompanyId;

            // The Insert result becomes the row's result; null is passed as the second argument.
            success = BLLFactory<Chance>.Instance.Insert(info, null);
            return success;
        }

        //导出报表
        private void btnExport_Click(object sender, EventArgs e)
        {
            string file = FileDialogHelper.SaveExcel(string.Format(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55724), moduleName));
            // An empty path from the save dialog ends the export before any query runs.
            if (string.IsNullOrEmpty(file))
            {
                return;
            }

            string where = GetWhere();
            List<ChanceInfo> list = BLLFactory<Chance>.Instance.Find(where, null);
            // The row indexers below must name columns that this column definition creates; an
            // unknown column name makes the DataRow indexer throw ArgumentException.
            DataTable table = DataTableHelper.CreateTable(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55742));
            DataRow row = null;
            // index starts at 1, so the first exported row is numbered 1, the second 2, and so on.
            int index = 1;
            for (int i = 0; i < list.Count; i++)
            {
                row = table.NewRow();
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55924)] = index++;
                // The customer name is looked up once per record, so exporting 100 records makes
                // 100 lookups.
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55932)] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].Customer_ID, null);
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55944)] = list[i].HandNo;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55952)] = list[i].Title;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55964)] = list[i].Source;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55980)] = list[i].Category;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(55996)] = list[i].Contact;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56020)] = list[i].SaleMoney;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56036)] = list[i].SaleTime;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56052)] = list[i].SalePossibility;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56070)] = list[i].Status;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56080)] = list[i].Content;
                row[HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56108)] = list[i].Note;
                table.Rows.Add(row);
            }

            // Failures surface in two ways here: as a non-empty error string from
            // DataTableToExcel2 or as an exception. Both are shown to the user, and only the
            // exception is also logged.
            try
            {
                string error = "";
                AsposeExcelTools.DataTableToExcel2(table, file, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56128), error));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips(HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56162)) == DialogResult.Yes)
                    {
                        // Process.Start on a file path opens it with the application associated
                        // with its file type.
                        Process.Start(file);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }

        //高级查询
        private void btnAdvQuery_Click(object sender, EventArgs e)
        {
            // The dialog is built and subscribed only on the first click. Later clicks reuse it,
            // so dlg_ConditionChanged is attached just once.
            if (advSearch == null)
            {
                advSearch = new FrmAdvanceSearch();
                advSearch.FieldTypeTable = BLLFactory<Chance>.Instance.GetFieldTypeList();
                advSearch.ColumnNameAlias = BLLFactory<Chance>.Instance.GetColumnNameAlias();
                advSearch.DisplayColumns = HbVOfimZ1tbrGxdslc.EBIEx4iDA6a(56190);
                advSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(dlg_ConditionChanged);
            }
            advSearch.ShowDialog();
        }

        private void dlg_ConditionChanged(SearchCondition condition)
        {
            // The condition is stored in sc before RefreshGridPager runs.
            sc = condition;
            RefreshGridPager();
        }
    }
}
