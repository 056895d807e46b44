/*
 * Adds search, import-row saving and Excel export to the maintenance request form. The advanced
 * search window sends its condition back through an event handler, which stores it in
 * m_SearchCondition and reruns SearchData. SaveItem turns one imported DataRow into a
 * MaintenaceInfo by resolving the customer by name and stamping the creator, department and
 * company from LoginUserInfo before inserting it. btnExport_Click queries with GetStrWhere and
 * builds one table row per record, with a running sequence number and the customer name. It then
 * writes the table to an Excel file through AsposeExcelTools.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using System.Data;
using System.Diagnostics;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;


namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 客户维护需求表界面处理
    /// </summary>
    public partial class FrmMaintenace : BaseDock
    {
        #region 查询

        /// <summary>
        /// 高级搜索面板
        /// </summary>
        private void tlbBtnMoreSearch_Click(object sender, EventArgs e)
        {
            // The window is built once and kept in the field, so later clicks reuse it and the
            // ConditionChanged handler is subscribed only once. Subscribing on every click would
            // run SearchData several times per condition change.
            if (m_FrmAdvanceSearch == null)
            {
                m_FrmAdvanceSearch = new FrmAdvanceSearch();
                m_FrmAdvanceSearch.FieldTypeTable = BLLFactory<MELNEMEX.CRM.BLL.Maintenace>.Instance.GetFieldTypeList();
                m_FrmAdvanceSearch.ColumnNameAlias = BLLFactory<MELNEMEX.CRM.BLL.Maintenace>.Instance.GetColumnNameAlias();
                m_FrmAdvanceSearch.DisplayColumns = "HandNo,Customer_ID,Title,Category,Contact,ContactPhone,Content,Status,Operator,OperateDate,Note";
                m_FrmAdvanceSearch.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(m_FrmAdvanceSearch_ConditionChanged);
            }
            
            m_FrmAdvanceSearch.Show();
        }
        /// <summary>
        /// 从高级搜索返回的数据(将界面上的条件转到公共的查询条件对象中)
        /// </summary>
        /// <param name="e"></param>
        void m_FrmAdvanceSearch_ConditionChanged(SearchCondition e)
        {
            // The condition is stored in the shared field before SearchData runs.
            m_SearchCondition = e;
            SearchData();
        }
        #endregion


        #region 逻辑代码区

        #region 保存一个实体对象，返回这个对象是否成功
        /// <summary>
        /// 保存一个实体对象，返回这个对象是否成功
        /// </summary>
        /// <returns></returns>
        private bool SaveItem(DataRow currItem)
        {
            // A row with an empty customer name is skipped by returning false. A name with no
            // matching customer throws ArgumentException instead, leaving the caller to handle
            // that row.
            string customerName = currItem["CustomerName"].ToString();
            if (string.IsNullOrEmpty(customerName))
                return false;

            CustomerInfo customerInfo = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomeInfoByName(customerName);
            if (customerInfo == null)
                throw new ArgumentException("客户名称不存在：" + customerName);

            // 1900-01-01 counts as "no date". If the OperateDate cell holds that date or text that
            // does not parse, OperateDate keeps the entity's default value.
            DateTime defaultDate = Convert.ToDateTime("1900-01-01");
            MaintenaceInfo entityMaintenace = new MaintenaceInfo();
            entityMaintenace.Customer_ID = customerInfo.ID;
            entityMaintenace.HandNo = currItem["HandNo"].ToString();
            entityMaintenace.Title = currItem["Title"].ToString();
            entityMaintenace.Category = currItem["Category"].ToString();
            entityMaintenace.Contact = currItem["Contact"].ToString();
            entityMaintenace.ContactPhone = currItem["ContactPhone"].ToString();
            entityMaintenace.Content = currItem["Content"].ToString();
            entityMaintenace.Status = currItem["Status"].ToString();
            entityMaintenace.Operator = currItem["Operator"].ToString();
            entityMaintenace.Note = currItem["Note"].ToString();

            DateTime outDate;
            if (DateTime.TryParse(currItem["OperateDate"].ToString(), out outDate) && outDate != defaultDate)
                entityMaintenace.OperateDate = outDate;

            // The creator is stored as the string form of the logged-in user's ID, and the
            // creation time is the local clock at save.
            entityMaintenace.Creator = LoginUserInfo.ID.ToString();
            entityMaintenace.CreateTime = DateTime.Now;
            entityMaintenace.Dept_ID = LoginUserInfo.DeptId;
            entityMaintenace.Company_ID = LoginUserInfo.CompanyId;

            return BLLFactory<MELNEMEX.CRM.BLL.Maintenace>.Instance.Insert(entityMaintenace);
        }
        #endregion

       

        /// <summary>
        /// 导出Excel（导出当前查询条件的数据）
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty path ends the export before any query runs.
            string fullPath = FileDialogHelper.SaveExcel(string.Concat("客户维护需求", moduleName));
            if (string.IsNullOrEmpty(fullPath))
                return;

            string where = GetStrWhere();
            List<MaintenaceInfo> list = BLLFactory<MELNEMEX.CRM.BLL.Maintenace>.Instance.Find(where);
            // Only SequenceNo gets an explicit int type. The names must match the keys assigned
            // below, because a DataRow indexer throws on an unknown column.
            DataTable dt = DataTableHelper.CreateTable("SequenceNo|int,CustomerName,HandNo,Title,Category,Contact,ContactPhone,Content,Status,Operator,Note,OperateDate");

            // The sequence number starts at 1 and counts exported rows, so three records are
            // numbered 1, 2 and 3.
            int number = 1;
            for (int j = 0; j < list.Count; j++)
            {
                DataRow d = dt.NewRow();
                d["SequenceNo"] = number++;
                // The customer name is looked up once per record, so exporting N records makes N
                // lookups.
                d["CustomerName"] = BLLFactory<MELNEMEX.CRM.BLL.Customer>.Instance.GetCustomerName(list[j].Customer_ID, null);
                d["HandNo"] = list[j].HandNo;
                d["Title"] = list[j].Title;
                d["Category"] = list[j].Category;
                d["Contact"] = list[j].Contact;
                d["ContactPhone"] = list[j].ContactPhone;
                d["Content"] = list[j].Content;
                d["Status"] = list[j].Status;
                d["Operator"] = list[j].Operator;
                d["Note"] = list[j].Note;
                d["OperateDate"] = list[j].OperateDate;

                dt.Rows.Add(d);
            }

            try
            {
                string error = "";
                // Failures can arrive through the out error string or as an exception. Both are
                // shown to the user, and exceptions are also logged.
                AsposeExcelTools.DataTableToExcel2(dt, fullPath, out error);

                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError("导出Excel出现错误：" + error);
                }
                else if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                {
                    // Process.Start on a file path opens the file with its associated application.
                    Process.Start(fullPath);
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ex.Message);
            }
        }
        #endregion

    }
}
