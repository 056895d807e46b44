/*
 * Builds a cashier payment-detail report. Loading the form attaches the status-bar progress bar
 * and context menu to the paged grid, fills the pay-type and cashier combos and sets the date
 * range to today. BindData turns the filter controls into a SearchCondition, queries the payment
 * details, adds a totals row when there are results and binds the view to the grid. The search
 * button, Enter in either combo and the export menu item all run BindData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Entity;

namespace MELNEMEX.Hotel.UI.Report
{
    public partial class KFMoneyDetailReport : BaseForm
    {
        public KFMoneyDetailReport()
        {
            InitializeComponent();
        }

        private void InitDictItem()
        {
            this.cboPayType.Items.Clear();
            // Selecting the first pay type means the PayType filter in BindData starts from that
            // value rather than empty text.
            this.cboPayType.Items.AddRange(DictItemUtil.GetPayType());
            if (this.cboPayType.Items.Count > 0)
            {
                this.cboPayType.SelectedIndex = 0;
            }

            this.cboStaff.Items.Clear();
            List<UserInfo> userList = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Operator>.Instance.GetAll();
            foreach (UserInfo info in userList)
            {
                this.cboStaff.Items.Add(info.FullName);
            }
            // The sentinel goes in at index 0 after the names are added, and BindData recognises
            // it by its exact text. No item is selected here, so the staff text can start empty,
            // which BindData treats the same as the sentinel.
            this.cboStaff.Items.Insert(0, "所有收银员");

            // Formatting and parsing again cuts the current time to the day's bounds, e.g. a time
            // of 14:35 gives 00:00:00 and 23:59:59 of the same day. The pickers show only the
            // date, but these times stay in Value and go into the query.
            this.dtpBeginTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            this.dtpEndTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        private void KFMoneyDetailReport_Load(object sender, EventArgs e)
        {
            this.winGrid.ProgressBar = this.toolStripProgressBar1.ProgressBar;
            this.winGrid.AppendedMenu = this.contextMenuStrip1;
            InitDictItem();

            this.dtpBeginTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            this.dtpEndTime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }

        private void BindData()
        {
            // Shows the chosen cashier, and is overwritten with the sentinel text below when no
            // cashier is chosen.
            this.lblSumAmount.Text = this.cboStaff.Text;

            this.winGrid.AddColumnAlias("PayNo", "流水号");
            this.winGrid.AddColumnAlias("CustomerName", "客户名称");
            this.winGrid.AddColumnAlias("RoomNo", "房间号");
            this.winGrid.AddColumnAlias("PayType", "付款方式");
            this.winGrid.AddColumnAlias("Payer", "付款方");
            this.winGrid.AddColumnAlias("Deposit", "押金");
            this.winGrid.AddColumnAlias("Amount", "金额");
            this.winGrid.AddColumnAlias("ConsumeAmount", "消费金额");
            this.winGrid.AddColumnAlias("DiscountAmount", "优惠金额");
            this.winGrid.AddColumnAlias("ActualAmount", "实收金额");
            this.winGrid.AddColumnAlias("Creator", "收银员");
            this.winGrid.AddColumnAlias("CreateTime", "付款时间");
            this.winGrid.AddColumnAlias("Note", "备注");

            SearchCondition condition = new SearchCondition();
            // The date bounds go in as DateTime.ToString() text, so their format follows the
            // current culture.
            condition.AddCondition("CreateTime", this.dtpBeginTime.Value.ToString(), SqlOperator.MoreThanOrEqual)
                .AddCondition("CreateTime", this.dtpEndTime.Value.ToString(), SqlOperator.LessThanOrEqual)
                .AddCondition("PayType", this.cboPayType.Text, SqlOperator.Like)
                .AddCondition("RoomNo", this.txtRoomNo.Text, SqlOperator.Like);

            // Filters on Creator only when a real cashier is chosen.
            if (!string.IsNullOrEmpty(this.cboStaff.Text) && this.cboStaff.Text != "所有收银员")
            {
                condition.AddCondition("Creator", this.cboStaff.Text, SqlOperator.Like);
            }
            else
            {
                this.lblSumAmount.Text = "所有收银员";
            }

            string where = condition.BuildConditionSql(DatabaseType.SqlServer);
            DataTable dt = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.MoneyDetail>.Instance.GetMoneyDetailReport(where);
            // An empty result is bound as it is, with no totals row.
            if (dt.Rows.Count > 0)
            {
                DataRow sumRow = dt.NewRow();
                sumRow["PayNo"] = "合计：";

                decimal deposit = 0;
                decimal amount = 0;
                decimal consumeAmount = 0;
                decimal discountAmount = 0;
                decimal actualAmount = 0;
                // Sums the five money columns over the query rows only, because the blank rows and
                // the totals row are added after the loop. For example, Amount values of 100 and
                // 50 give a total of 150.
                foreach (DataRow row in dt.Rows)
                {
                    deposit += Convert.ToDecimal(row["Deposit"]);
                    amount += Convert.ToDecimal(row["Amount"]);
                    consumeAmount += Convert.ToDecimal(row["ConsumeAmount"]);
                    discountAmount += Convert.ToDecimal(row["DiscountAmount"]);
                    actualAmount += Convert.ToDecimal(row["ActualAmount"]);
                }

                sumRow["Deposit"] = deposit;
                sumRow["Amount"] = amount;
                sumRow["ConsumeAmount"] = consumeAmount;
                sumRow["DiscountAmount"] = discountAmount;
                sumRow["ActualAmount"] = actualAmount;

                // Two blank rows separate the data from the totals row, which always comes last.
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(dt.NewRow());
                dt.Rows.Add(sumRow);
            }

            this.winGrid.DataSource = dt.DefaultView;
            // The print title starts with the unit name from Portal.gc.
            this.winGrid.PrintTitle = Portal.gc.gAppUnit + "付款明细统计";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Enter in this combo runs the same query as the search button.
        /// </summary>
        private void cboPayType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindData();
            }
        }

        private void cboStaff_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BindData();
            }
        }

        private void ExportXMLMenuItem_Click(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
