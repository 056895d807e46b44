/*
 * Shows two KTV billing reports on separate tabs, each filtered by a date range and a radio-button
 * choice, and binds the query result to a paging grid. A search click or a radio change calls that
 * tab's bind method. The bind method maps column names to headers, builds a SQL Server WHERE
 * clause with SearchCondition, fetches a DataTable from the KTVSuiteBill business object and
 * appends a totals row. The load handler gives both grids a progress bar and an export menu, and
 * sets today as the default range before the user can act. The tabs share only that status-bar
 * progress bar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Pager.WinControl;
using static MELNEMEX.Hotel.UI.Portal;

namespace MELNEMEX.Hotel.UI.Report
{
    public partial class KTVBusinessReport : BaseForm
    {

        private void KTVBusinessReport_Load(object sender, EventArgs e)
        {
            // Both grids get the same progress bar from the status strip, so loading on either tab
            // shows in one place.
            this.winGridViewCheckOut.ProgressBar = ((ToolStripProgressBar)this.toolStripProgressBar).ProgressBar;
            this.winGridViewCheckOut.AppendedMenu = this.contextMenuCheckOut;
            this.winGridViewMonth.ProgressBar = ((ToolStripProgressBar)this.toolStripProgressBar).ProgressBar;
            this.winGridViewMonth.AppendedMenu = this.contextMenuMonth;

            // Formatting now as text with a fixed time and parsing it back trims the clock. At
            // 14:30 the start becomes 00:00:00 and the end 23:59:59 of the same day, so the
            // default range covers the whole current day.
            this.dtpCheckOutStart.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")); ;
            this.dtpCheckOutEnd.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")); ;
            this.dtpMonthStart.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")); ;
            this.dtpMonthEnd.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59")); ;
        }

        #region 统计
        private void btnCheckOutSearch_Click(object sender, EventArgs e)
        {
            BindCheckOutReport();
        }

        /// <summary>
        /// All four radio buttons on the first tab share this handler. WinForms raises
        /// CheckedChanged on the button losing its check as well as on the one gaining it, so one
        /// switch rebuilds the report twice.
        /// </summary>
        private void CheckOutItem_CheckedChanged(object sender, EventArgs e)
        {
            BindCheckOutReport();
        }

        private void BindCheckOutReport()
        {
            // Maps each result column name to the header text the grid displays; the alias calls
            // run again on every bind.
            winGridViewCheckOut.AddColumnAlias("BillNumber", "账单号");
            winGridViewCheckOut.AddColumnAlias("WareName", "KTV/包房");
            winGridViewCheckOut.AddColumnAlias("PriceTypeName", "费用项");
            winGridViewCheckOut.AddColumnAlias("Qty", "数量");
            winGridViewCheckOut.AddColumnAlias("PriceType", "消费类型");
            winGridViewCheckOut.AddColumnAlias("JoinDate", "预订日期");
            winGridViewCheckOut.AddColumnAlias("CreateUserName", "接待用户");
            winGridViewCheckOut.AddColumnAlias("OperateUserName", "操作用户");
            winGridViewCheckOut.AddColumnAlias("ShareCost", "平摊费用");
            winGridViewCheckOut.AddColumnAlias("ServiceCost", "服务费");
            winGridViewCheckOut.AddColumnAlias("TaxCost", "税费");
            winGridViewCheckOut.AddColumnAlias("DiscountCost", "折扣费用");
            winGridViewCheckOut.AddColumnAlias("OtherCost", "其他费用");
            winGridViewCheckOut.AddColumnAlias("TotalCost", "消费合计");
            winGridViewCheckOut.AddColumnAlias("PayedCost", "已结余款");
            winGridViewCheckOut.AddColumnAlias("InvoiceAmount", "开票金额");
            winGridViewCheckOut.AddColumnAlias("GiftCostTaxPrice", "赠送消费含税金额小计");

            // rbRoom selects UnCheck, rbKtv selects Checked and rbDrink selects Cancel. With
            // rbAllCost, the default and only other button, billStatus stays empty.
            string billStatus = "";
            if (this.rbRoom.Checked)
            {
                billStatus = CheckStatus.UnCheck.ToString();
            }
            else if (this.rbKtv.Checked)
            {
                billStatus = CheckStatus.Checked.ToString();
            }
            else if (this.rbDrink.Checked)
            {
                billStatus = CheckStatus.Cancel.ToString();
            }

            SearchCondition condition = new SearchCondition();
            // The status is added with a Like operator, and the two picker values bound OrderDate
            // inclusively on both sides. DateTime.ToString writes them in the current culture's
            // format.
            condition.AddCondition("BillStatus", billStatus, SqlOperator.Like)
            .AddCondition("OrderDate", this.dtpCheckOutStart.Value.ToString(), SqlOperator.GreatEqual)
            .AddCondition("OrderDate", this.dtpCheckOutEnd.Value.ToString(), SqlOperator.LessEqual);
            string where = condition.BuildConditionSql(DatabaseType.SqlServer) as string;
            // The text from BuildConditionSql is passed as the where clause to GetCheckOutReport,
            // and the result is cast to DataTable.
            DataTable dt = BLLFactory<KTVSuiteBill>.Instance.GetCheckOutReport(where) as DataTable;

            // Totals are added only when rows came back; an empty table is bound unchanged.
            if (dt.Rows.Count > 0)
            {
                DataRow sumRow = dt.NewRow();
                // The count is read before any extra rows are added, so 3 fetched bills give "3笔"
                // in the bill-number column.
                sumRow["BillNumber"] = string.Format("{0}笔", dt.Rows.Count);

                decimal shareCost = new decimal(0);
                decimal serviceCost = new decimal(0);
                decimal taxCost = new decimal(0);
                decimal discountCost = new decimal(0);
                decimal otherCost = new decimal(0);
                decimal totalCost = new decimal(0);
                decimal payedCost = new decimal(0);
                decimal invoiceAmount = new decimal(0);
                decimal giftCostTaxPrice = new decimal(0);
                // Sums each cost column over the fetched rows only. A DBNull in any of these
                // columns makes Convert.ToDecimal throw, so the query has to return numbers in all
                // of them.
                foreach (DataRow row in dt.Rows)
                {
                    shareCost += Convert.ToDecimal(row["ShareCost"]);    //平摊费用 
                    serviceCost += Convert.ToDecimal(row["ServiceCost"]);    //服务费 
                    taxCost += Convert.ToDecimal(row["TaxCost"]);    //税费 
                    discountCost += Convert.ToDecimal(row["DiscountCost"]);    //折扣费用 
                    otherCost += Convert.ToDecimal(row["OtherCost"]);    //其他费用 
                    totalCost += Convert.ToDecimal(row["TotalCost"]);    //消费合计 
                    payedCost += Convert.ToDecimal(row["PayedCost"]);     //已结余款 
                    invoiceAmount += Convert.ToDecimal(row["InvoiceAmount"]);    //开票金额 
                    giftCostTaxPrice += Convert.ToDecimal(row["GiftCostTaxPrice"]);   //赠送消费含税金额小计 
                }

                sumRow["ShareCost"] = shareCost;
                sumRow["ServiceCost"] = serviceCost;
                sumRow["TaxCost"] = taxCost;
                sumRow["DiscountCost"] = discountCost;
                sumRow["OtherCost"] = otherCost;
                sumRow["TotalCost"] = totalCost;
                sumRow["PayedCost"] = payedCost;
                sumRow["InvoiceAmount"] = invoiceAmount;
                sumRow["GiftCostTaxPrice"] = giftCostTaxPrice;

                // Two empty rows and then the totals row end the table, so 3 bills bind as 6 rows
                // with the sum last.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(sumRow);
            }

            // The unsorted DefaultView keeps the table's order, so the totals row stays at the
            // bottom of the grid.
            winGridViewCheckOut.DataSource = dt.DefaultView;
            // The print title is gc.gAppUnit followed by "KTV".
            winGridViewCheckOut.PrintTitle = gc.gAppUnit + "KTV";
        }
        #endregion
        #region 统计
        /// <summary>
        /// Runs the same bind as the radio buttons on the second tab.
        /// </summary>
        private void btnMonthSearch_Click(object sender, EventArgs e)
        {
            BindMonthTradeReport();
        }

        private void MonthItem_CheckedChanged(object sender, EventArgs e)
        {
            BindMonthTradeReport();
        }

        /// <summary>
        /// Follows the same steps as BindCheckOutReport, but calls GetMonthTradeReport, filters on
        /// JoinDate instead of OrderDate and writes the row count into WareName.
        /// </summary>
        private void BindMonthTradeReport()
        {
            winGridViewMonth.AddColumnAlias("WareName", "账单编号");
            winGridViewMonth.AddColumnAlias("ShareCost", "平摊费用");
            winGridViewMonth.AddColumnAlias("ServiceCost", "服务费");
            winGridViewMonth.AddColumnAlias("TaxCost", "税费");
            winGridViewMonth.AddColumnAlias("DiscountCost", "折扣费用");
            winGridViewMonth.AddColumnAlias("OtherCost", "其他费用");
            winGridViewMonth.AddColumnAlias("TotalCost", "消费合计");
            winGridViewMonth.AddColumnAlias("PayedCost", "已结余款");
            winGridViewMonth.AddColumnAlias("InvoiceAmount", "开票金额");
            winGridViewMonth.AddColumnAlias("GiftCostTaxPrice", "赠送消费含税金额小计");

            string billStatus = "";
            // rbCustom selects UnCheck, rbRechargeCard selects Checked and rbPublicPlace selects
            // Cancel. rbKtvStat, the default, leaves billStatus empty.
            if (this.rbCustom.Checked)
            {
                billStatus = CheckStatus.UnCheck.ToString();
            }
            else if (this.rbRechargeCard.Checked)
            {
                billStatus = CheckStatus.Checked.ToString();
            }
            else if (this.rbPublicPlace.Checked)
            {
                billStatus = CheckStatus.Cancel.ToString();
            }

            SearchCondition condition = new SearchCondition();
            // The JoinDate range is inclusive at both ends and uses the culture-formatted picker
            // values.
            condition.AddCondition("BillStatus", billStatus, SqlOperator.Like)
            .AddCondition("JoinDate", this.dtpMonthStart.Value.ToString(), SqlOperator.GreatEqual)
            .AddCondition("JoinDate", this.dtpMonthEnd.Value.ToString(), SqlOperator.LessEqual);
            string where = condition.BuildConditionSql(DatabaseType.SqlServer) as string;
            DataTable dt = BLLFactory<KTVSuiteBill>.Instance.GetMonthTradeReport(where) as DataTable;

            // As on the first tab, an empty result is bound with no totals row.
            if (dt.Rows.Count > 0)
            {
                DataRow sumRow = dt.NewRow();
                sumRow["WareName"] = string.Format("{0}笔", dt.Rows.Count);

                decimal shareCost = new decimal(0);
                decimal serviceCost = new decimal(0);
                decimal taxCost = new decimal(0);
                decimal discountCost = new decimal(0);
                decimal otherCost = new decimal(0);
                decimal totalCost = new decimal(0);
                decimal payedCost = new decimal(0);
                decimal invoiceAmount = new decimal(0);
                decimal giftCostTaxPrice = new decimal(0);
                // Each cost column is summed over the fetched rows; a DBNull value throws here as
                // well.
                foreach (DataRow row in dt.Rows)
                {
                    shareCost += Convert.ToDecimal(row["ShareCost"]);    //平摊费用 
                    serviceCost += Convert.ToDecimal(row["ServiceCost"]);    //服务费 
                    taxCost += Convert.ToDecimal(row["TaxCost"]);    //税费 
                    discountCost += Convert.ToDecimal(row["DiscountCost"]);    //折扣费用 
                    otherCost += Convert.ToDecimal(row["OtherCost"]);    //其他费用 
                    totalCost += Convert.ToDecimal(row["TotalCost"]);    //消费合计 
                    payedCost += Convert.ToDecimal(row["PayedCost"]);     //已结余款 
                    invoiceAmount += Convert.ToDecimal(row["InvoiceAmount"]);    //开票金额 
                    giftCostTaxPrice += Convert.ToDecimal(row["GiftCostTaxPrice"]);   //赠送消费含税金额小计 
                }

                sumRow["ShareCost"] = shareCost;
                sumRow["ServiceCost"] = serviceCost;
                sumRow["TaxCost"] = taxCost;
                sumRow["DiscountCost"] = discountCost;
                sumRow["OtherCost"] = otherCost;
                sumRow["TotalCost"] = totalCost;
                sumRow["PayedCost"] = payedCost;
                sumRow["InvoiceAmount"] = invoiceAmount;
                sumRow["GiftCostTaxPrice"] = giftCostTaxPrice;

                // The sum goes after two blank rows, so the grid shows it apart from the data
                // rows.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(sumRow);
            }

            winGridViewMonth.DataSource = dt.DefaultView;
            winGridViewMonth.PrintTitle = gc.gAppUnit + "KTV";
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent creates the controls and attaches the Load, Click and CheckedChanged
        /// handlers defined above. rbAllCost and rbKtvStat are checked before their handlers are
        /// attached, so building the form binds no report.
        /// </summary>
        public KTVBusinessReport()
        {
            InitializeComponent();
        }
        #endregion

    }
}
