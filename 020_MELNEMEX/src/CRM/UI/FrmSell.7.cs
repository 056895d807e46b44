/*
 * Shows sales orders in the loaderSellInfo grid, exports them to Excel and narrows them with an
 * advanced search. On load, each row of dtData is copied into a new table whose columns all hold
 * text, with dates rewritten as yyyy-MM-dd, and that table becomes loaderSellInfo.ViewData. Export
 * reads ViewData back into SellInfo objects through GetData, takes captions and column keys from
 * GetRowText, and hands both to BLLExcel. A search replaces ViewData with the result table, so any
 * later export writes whatever the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using MELNEMEX.Framework.Commons;
using MELNEMEX.Framework.ControlUtil;
using MELNEMEX.Framework.WinFormUI;
using MELNEMEX.Framework.BaseUI;
using MELNEMEX.CRM.Entity;
using MELNEMEX.CRM.BLL;
using MELNEMEX.Pager.Entity;

namespace MELNEMEX.CRM.UI
{
    /// <summary>
    /// 类名：FrmSell 的摘要说明。
    /// 功能说明：销售管理系统
    /// </summary>
    public partial class FrmSell : BaseDock
    {

        /// <summary>
        /// dtData must be filled before the form loads; with no rows the loop is skipped and the
        /// grid gets an empty table that still has all 20 columns.
        /// </summary>
        private void FrmSell_Load(object sender, EventArgs e)
        {
            // These column names match the keys listed in GetRowText and read in GetData, so
            // renaming one means changing it in all three places.
            DataTable tb = new DataTable();
            tb.Columns.Add("Customer_ID");
            tb.Columns.Add("OrderNo");
            tb.Columns.Add("Contact");
            tb.Columns.Add("ContactPhone");
            tb.Columns.Add("ContactMobile");
            tb.Columns.Add("OrderDate");
            tb.Columns.Add("Quantity");
            tb.Columns.Add("Amount");
            tb.Columns.Add("DiscountAmount");
            tb.Columns.Add("ReceivedMoney");
            tb.Columns.Add("DiscountNote");
            tb.Columns.Add("PaymentType");
            tb.Columns.Add("Operator");

            tb.Columns.Add("OrderStatus");
            tb.Columns.Add("IsShipped");
            tb.Columns.Add("RequiredDate");
            tb.Columns.Add("ShipAddress");
            tb.Columns.Add("ShipTelephone");
            tb.Columns.Add("ReceiveMan");
            tb.Columns.Add("Note");

            DataRow row = tb.NewRow();
            // Every cell is copied as its ToString text, so a DBNull value arrives as an empty
            // string rather than a null.
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                row = tb.NewRow();
                row["Customer_ID"] = dtData.Rows[i]["Customer_ID"].ToString();
                row["OrderNo"] = dtData.Rows[i]["OrderNo"].ToString();
                row["Contact"] = dtData.Rows[i]["Contact"].ToString();
                row["ContactPhone"] = dtData.Rows[i]["ContactPhone"].ToString();
                row["ContactMobile"] = dtData.Rows[i]["ContactMobile"].ToString();
                // OrderDate is read as text, parsed and rewritten as yyyy-MM-dd, which drops any
                // time part; every row must hold a parseable date here.
                row["OrderDate"] = Convert.ToDateTime(dtData.Rows[i]["OrderDate"].ToString()).ToString("yyyy-MM-dd");
                row["Quantity"] = dtData.Rows[i]["Quantity"].ToString();
                row["Amount"] = dtData.Rows[i]["Amount"].ToString();
                row["DiscountAmount"] = dtData.Rows[i]["DiscountAmount"].ToString();
                row["ReceivedMoney"] = dtData.Rows[i]["ReceivedMoney"].ToString();
                row["DiscountNote"] = dtData.Rows[i]["DiscountNote"].ToString();
                row["PaymentType"] = dtData.Rows[i]["PaymentType"].ToString();
                row["Operator"] = dtData.Rows[i]["Operator"].ToString();

                row["OrderStatus"] = dtData.Rows[i]["OrderStatus"].ToString();
                // IsShipped is kept as text such as "True"; GetData turns it back into a bool with
                // Convert.ToBoolean.
                row["IsShipped"] = dtData.Rows[i]["IsShipped"].ToString();
                // RequiredDate is parsed the same way, except that a missing date is kept as an
                // empty string.
                row["RequiredDate"] = string.IsNullOrEmpty(dtData.Rows[i]["RequiredDate"].ToString()) ? "" : Convert.ToDateTime(dtData.Rows[i]["RequiredDate"].ToString()).ToString("yyyy-MM-dd");
                row["ShipAddress"] = dtData.Rows[i]["ShipAddress"].ToString();
                row["ShipTelephone"] = dtData.Rows[i]["ShipTelephone"].ToString();
                row["ReceiveMan"] = dtData.Rows[i]["ReceiveMan"].ToString();
                row["Note"] = dtData.Rows[i]["Note"].ToString();
                tb.Rows.Add(row);
            }
            // From here on the loader owns the table, and GetData and the export read their rows
            // from it.
            loaderSellInfo.ViewData = tb; 
        }

        /// <summary>
        /// Export stops with an error when the grid has no rows; otherwise it asks for a target
        /// .xls path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            List<SellInfo> tmpCollection = GetData();
            if (tmpCollection.Count ==0)
            {
                MessageDxUtil.ShowError("当前表格没有任何数据，无法导出");
                return;
            }
            System.Windows.Forms.SaveFileDialog sDialog = new System.Windows.Forms.SaveFileDialog();
            sDialog.Filter = "Excel（*.xls）|*.xls";
            sDialog.FileName = "销售单";

            if (sDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                int rowHeader = 4;
                // Passes the form caption as title, the two-row header from GetRowText, the
                // loader's current query and a newly built SellInfo list.
                BLLExcel.CreateExcelFromData(sDialog.FileName, this.Text, NestKeyValue(), GetRowText(), loaderSellInfo.CurrentQuery, rowHeader, GetData());
                if (MessageDxUtil.ShowYesNoAndTips("导出Excel完成，是否打开Excel查看？") == DialogResult.Yes)
                {
                    try
                    {
                        // Opens the saved file with the program the shell associates with it; a
                        // failure is logged and shown, not rethrown.
                        Process.Start(sDialog.FileName);
                    }
                    catch (Exception ex) { LogTextHelper.Error(ex); MessageDxUtil.ShowError(ex.Message); }
                }
            }
        }

        /// <summary>
        /// Returns two lists of equal length (20): the first holds display captions, the second the
        /// matching column keys, so index 1 pairs the second caption with OrderNo.
        /// </summary>
        public List<List<string>> GetRowText()
        {
            List<List<string>> tmpRowText = new List<List<string>>();

            List<string> listText = new List<string>();
            listText.Add("销售记录明细:客户ID");
            listText.Add("序号");
            listText.Add("联系人");
            listText.Add("联系电话");
            listText.Add("移动电话");
            listText.Add("订货日期");
            listText.Add("数量");
            listText.Add("总金额");
            listText.Add("折扣金额");
            listText.Add("实收款");
            listText.Add("折扣说明");
            listText.Add("付款方式");
            listText.Add("经办人");
            listText.Add("订单状态");
            listText.Add("是否发货");
            listText.Add("要求到货日期");
            listText.Add("发运地址");
            listText.Add("发运方式及电话");
            listText.Add("收货人");
            listText.Add("备注");
            tmpRowText.Add(listText);

            // Order here must follow the caption list above, as the two are matched by position.
            List<string> list1 = new List<string>();
            list1.Add("Customer_ID");
            list1.Add("OrderNo");
            list1.Add("Contact");
            list1.Add("ContactPhone");
            list1.Add("ContactMobile");
            list1.Add("OrderDate");
            list1.Add("Quantity");
            list1.Add("Amount");
            list1.Add("DiscountAmount");
            list1.Add("ReceivedMoney");
            list1.Add("DiscountNote");
            list1.Add("PaymentType");
            list1.Add("Operator");
            list1.Add("OrderStatus");
            list1.Add("IsShipped");
            list1.Add("RequiredDate");
            list1.Add("ShipAddress");
            list1.Add("ShipTelephone");
            list1.Add("ReceiveMan");
            list1.Add("Note");
            tmpRowText.Add(list1);

            return tmpRowText;
        }

        /// <summary>
        /// Builds one SellInfo per ViewData row; an empty number becomes 0 and an empty date
        /// becomes 1900-01-01, so a Quantity of "" gives 0 and "3" gives 3.
        /// </summary>
        public List<SellInfo> GetData()
        {
            List<SellInfo> tmpCollection = new List<SellInfo>();
            for (int i = 0; i < loaderSellInfo.ViewData.Rows.Count; i++)
            {
                SellInfo tmpInfo = new SellInfo();
                tmpInfo.Customer_ID = loaderSellInfo.ViewData.Rows[i]["Customer_ID"].ToString();
                tmpInfo.OrderNo = loaderSellInfo.ViewData.Rows[i]["OrderNo"].ToString();
                tmpInfo.Contact = loaderSellInfo.ViewData.Rows[i]["Contact"].ToString();
                tmpInfo.ContactPhone = loaderSellInfo.ViewData.Rows[i]["ContactPhone"].ToString();
                tmpInfo.ContactMobile = loaderSellInfo.ViewData.Rows[i]["ContactMobile"].ToString();
                tmpInfo.Quantity = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["Quantity"].ToString()) ? 0 : Convert.ToInt32(loaderSellInfo.ViewData.Rows[i]["Quantity"]);
                tmpInfo.Amount = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["Amount"].ToString()) ? 0 : Convert.ToDecimal(loaderSellInfo.ViewData.Rows[i]["Amount"]);
                tmpInfo.DiscountAmount = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["DiscountAmount"].ToString()) ? 0 : Convert.ToDecimal(loaderSellInfo.ViewData.Rows[i]["DiscountAmount"]);
                tmpInfo.ReceivedMoney = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["ReceivedMoney"].ToString()) ? 0 : Convert.ToDecimal(loaderSellInfo.ViewData.Rows[i]["ReceivedMoney"]);
                tmpInfo.DiscountNote = loaderSellInfo.ViewData.Rows[i]["DiscountNote"].ToString();
                tmpInfo.PaymentType = loaderSellInfo.ViewData.Rows[i]["PaymentType"].ToString();
                tmpInfo.Operator = loaderSellInfo.ViewData.Rows[i]["Operator"].ToString();
                tmpInfo.OrderDate = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["OrderDate"].ToString()) ? Convert.ToDateTime("1900-01-01") : Convert.ToDateTime(loaderSellInfo.ViewData.Rows[i]["OrderDate"].ToString());

                tmpInfo.OrderStatus = loaderSellInfo.ViewData.Rows[i]["OrderStatus"].ToString();
                // Unlike the numbers and dates, IsShipped has no empty-value branch, so every row
                // must hold text that Convert.ToBoolean accepts.
                tmpInfo.IsShipped = Convert.ToBoolean(loaderSellInfo.ViewData.Rows[i]["IsShipped"]);
                tmpInfo.RequiredDate = string.IsNullOrEmpty(loaderSellInfo.ViewData.Rows[i]["RequiredDate"].ToString()) ? Convert.ToDateTime("1900-01-01") : Convert.ToDateTime(loaderSellInfo.ViewData.Rows[i]["RequiredDate"].ToString());
                tmpInfo.ShipAddress = loaderSellInfo.ViewData.Rows[i]["ShipAddress"].ToString();
                tmpInfo.ShipTelephone = loaderSellInfo.ViewData.Rows[i]["ShipTelephone"].ToString();
                tmpInfo.ReceiveMan = loaderSellInfo.ViewData.Rows[i]["ReceiveMan"].ToString();
                tmpInfo.Note = loaderSellInfo.ViewData.Rows[i]["Note"].ToString();
                tmpCollection.Add(tmpInfo);
            }
            return tmpCollection;
        }

        #region 自定义代码

        #region 高级查询

        /// <summary>
        /// Comma-separated field names split in AdvanceSearch_ConditionChanged to pick the result
        /// columns; it must be non-null before a search condition arrives.
        /// </summary>
        private string displayColumns; //需要显示的字段

        /// <summary>
        /// Each click builds a new search form, gives it the field types from the Sell BLL and a
        /// field list, subscribes to its condition event and shows it as a drop-down under btnQuery
        /// at offset 8, 30.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            FrmAdvanceSearch frm = new FrmAdvanceSearch();
            frm.FieldTypeTable = BLLFactory<Sell>.Instance.GetFieldTypeList();
            frm.DisplayColumns = "OrderDate,OrderNo,Customer_ID,Contact,ContactPhone,ContactMobile,Quantity,Amount,DiscountAmount,ReceivedMoney,PaymentType,Operator,OrderStatus,IsShipped,RequiredDate,ShipAddress,ShipTelephone,ReceiveMan";
            frm.ConditionChanged += new FrmAdvanceSearch.ConditionChangedEventHandler(AdvanceSearch_ConditionChanged);
            CommonCtrl.ShowFormDropDown(btnQuery, frm, 8, 30);
        }

        /// <summary>
        /// 委托事件方法
        /// </summary>
        /// <param name="whereSqlString"></param>
        /// <param name="paras"></param>
        void AdvanceSearch_ConditionChanged(string whereSqlString, System.Data.Common.DbParameter[] paras)
        {
            DBUtility.PagerQuery pagerQuery = new DBUtility.PagerQuery();
            // The constant " 1=1 " lets the custom condition be appended as is, so that text must
            // begin with its own connector, such as " AND ...".
            pagerQuery.WhereSqlString = @" 1=1 ";
            //固定条件
            if (!string.IsNullOrEmpty(whereSqlString))
            {
                pagerQuery.WhereSqlString += whereSqlString;//自定义条件
            }
            // These parameters fill the placeholders inside the appended condition.
            pagerQuery.WhereParams = paras;
            
            string[] displayFileds = this.displayColumns.Split(',');
            // The result replaces ViewData as a whole, so the grid and any later export show only
            // the searched rows.
            DataTable list = BLLFactory<Sell>.Instance.Search(pagerQuery, 1 ,displayFileds);
            loaderSellInfo.ViewData = list;
        }
        #endregion


        #endregion
    }
}
