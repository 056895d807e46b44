/*
 * Turns spreadsheet rows into complaint records, exports the currently queried complaints to an
 * Excel file, and opens a reusable advanced-search dialog. BindDataRow validates the row's
 * customer and builds a ComplaintInfo, which it inserts through the Complaint business layer. The
 * export handler queries complaints with the condition from GetKeyValue, flattens them into a
 * DataTable and writes it with AsposeExcelTools. The search dialog hands each new condition back
 * through Dialog_ConditionChanged, which stores it and reloads the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.CRM.BLL;
using MELNEMEX.CRM.Entity;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;


namespace MELNEMEX.CRM.UI
{
    public partial class FrmComplaint : BaseDock
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        private bool BindDataRow(DataRow dataRow)
        {
            // A row with an empty Customer_ID is skipped and returns false without touching the
            // database.
            string customerID = dataRow["Customer_ID"].ToString();
            if (!string.IsNullOrEmpty(customerID))
            {
                var customer = BLLFactory<Customer>.Instance.FindByID(customerID);
                if (customer==null)
                {
                    // The exception is not caught here, so a row naming an unknown customer stops
                    // this call and leaves handling to the caller.
                    throw new ArgumentException(string.Format("不存在客户编号为{0}的客户,请先新增客户信息!",customerID));
                }

                ComplaintInfo info = new ComplaintInfo();
                info.Customer_ID = dataRow["Customer_ID"].ToString();
                info.HandNo = dataRow["HandNo"].ToString();
                info.Title = dataRow["Title"].ToString();
                DateTime time1;
                // The date is kept only if it parses and is later than 1900-01-01; otherwise this
                // method never assigns ComplaintDate.
                bool time1Flag = DateTime.TryParse(dataRow["ComplaintDate"].ToString(), out time1);
                if (time1Flag && time1 > Convert.ToDateTime("1900-01-01"))
                {
                    info.ComplaintDate = time1;
                }
                info.Importance = dataRow["Importance"].ToString();
                info.Category = dataRow["Category"].ToString();
                info.Channel = dataRow["Channel"].ToString();
                info.DealOpinion = dataRow["DealOpinion"].ToString();
                info.Status = dataRow["Status"].ToString();
                info.Content = dataRow["Content"].ToString();
                info.Note = dataRow["Note"].ToString();
                info.Contact = dataRow["Contact"].ToString();

                // Audit and ownership fields come from the logged-in user and the current clock,
                // never from the imported row.
                info.Creator = LoginUserInfo.ID.ToString();
                info.CreateTime = DateTime.Now;
                info.Dept_ID = LoginUserInfo.DeptId;
                info.Company_ID = LoginUserInfo.CompanyId;

                // The row's success is whatever Insert reports.
                return BLLFactory <Complaint>.Instance.Insert(info);
            }
            return false;
        }

        void ibtnExport_Click(object sender, EventArgs e)
        {
            // The save dialog suggests "<moduleName>.xls"; an empty path means the user
            // cancelled, so nothing is queried or written.
            string filePath = FileDialogHelper.SaveExcel(string.Format("{0}.xls", moduleName));
            if (string.IsNullOrEmpty(filePath)) return;

            string where = GetKeyValue();
            List<ComplaintInfo> list = BLLFactory<Complaint>.Instance.Find(where);
            // Customer_ID is not exported; the CustomerName column holds a name looked up per
            // complaint instead, and Index numbers rows from 1.
            DataTable dt = DataTableHelper.CreateTable("Index|int,CustomerName,HandNo,Title,ComplaintDate|DateTime,Importance,Category,Channel,DealOpinion,Status,Content,Note,Contact");
            DataRow dr;
            int index = 1;
            for (int i = 0; i < list.Count; i++)
            {
                dr = dt.NewRow();
                dr["Index"] = index++;
                // Each complaint triggers its own customer-name lookup, so export cost grows with
                // the row count.
                dr["CustomerName"] = BLLFactory<Customer>.Instance.GetCustomerName(list[i].Customer_ID, null);
                dr["HandNo"] = list[i].HandNo;
                dr["Title"] = list[i].Title;
                dr["ComplaintDate"] = list[i].ComplaintDate;
                dr["Importance"] = list[i].Importance;
                dr["Category"] = list[i].Category;
                dr["Channel"] = list[i].Channel;
                dr["DealOpinion"] = list[i].DealOpinion;
                dr["Status"] = list[i].Status;
                dr["Content"] = list[i].Content;
                dr["Note"] = list[i].Note;
                dr["Contact"] = list[i].Contact;
                dt.Rows.Add(dr);
            }

            try
            {
                string error = "";
                // Failures can arrive in two ways, as a non-empty error string or as an exception,
                // and both end in an error message.
                AsposeExcelTools.DataTableToExcel2(dt, filePath, out error);
                if (!string.IsNullOrEmpty(error))
                {
                    MessageDxUtil.ShowError(string.Format("导出Excel出现错误：{0}", error));
                }
                else
                {
                    if (MessageDxUtil.ShowYesNoAndTips("导出成功，是否打开文件？") == DialogResult.Yes)
                    {
                        // The saved file is opened with whatever program the shell associates with
                        // its extension.
                        System.Diagnostics.Process.Start(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogTextHelper.Error(ex);
                MessageDxUtil.ShowError(ExceptionUtil.ExceptionMessage(ex));
            }
        }

        private void ibtnAdvSearch_Click(object sender, EventArgs e)
        {
            // The dialog is created once and then reused, so the ConditionChanged handler is
            // attached only once and later openings reuse the same dialog object.
            if (dlg == null)
            {
                dlg = new FrmAdvanceSearch();
                dlg.FieldTypeTable = BLLFactory<Complaint>.Instance.GetFieldTypeList();
                dlg.ColumnNameAlias = BLLFactory<Complaint>.Instance.GetColumnNameAlias();
                dlg.Text = "投诉高级查询";
                dlg.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(Dialog_ConditionChanged);
            }

            dlg.ShowDialog();
        }

        void Dialog_ConditionChanged(SearchCondition e)
        {
            // The condition is stored before GetData is called, so it is already in place when the
            // reload runs.
            advanceCondition = e;
            GetData();
        }
    }
}
