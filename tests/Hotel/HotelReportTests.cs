using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI.Report;
using MELNEMEX.Pager.WinControl;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Hotel
{
    // The Hotel reports and stock screens as the screens query them (their own date pickers and buttons),
    // each on a database made fresh from Hotel.sql.
    public class HotelReportTests
    {
        private static readonly DateTime TwoDaysAgo = DateTime.Now.AddDays(-2);

        public HotelReportTests()
        {
            HotelDatabase.Fresh();
        }

        private static DataView Rows(object form, string grid)
        {
            return (DataView)Field<WinGridViewPager>(form, grid).DataSource;
        }

        // A room checked out two days ago the way the check-out screen saves it: bill and cash record.
        private static void CheckedOutTwoDaysAgo(string roomNo)
        {
            OrderInfo order = new OrderInfo { RoomNo = roomNo, MasterRoomNo = roomNo, RoomType = "标准间", CustomerName = "Guest", OriginalPrice = 180, CreateDate = TwoDaysAgo.AddDays(-1) };
            BLLFactory<Order>.Instance.Insert2(order);
            RoomBillInfo bill = new RoomBillInfo { RoomId = roomNo, Amount = 190, Paid = 200, Change = 10, PayType = "现金", Status = "退房", CheckOutDate = TwoDaysAgo, OperatorName = "系统管理员" };
            Assert.True(BLLFactory<RoomBill>.Instance.CheckOutRoom(bill, order, new List<string>()));
            BLLFactory<MoneyDetail>.Instance.Insert(new MoneyDetailInfo { Amount = 190, ActType = "003", Opertor = "系统管理员", AddDate = TwoDaysAgo, OrderNo = order.OrderNo, RoomNo = roomNo });
        }

        [Fact]
        public void BusinessReportFindsTheBillsInItsDateRangeAndTotalsThemByMonth()
        {
            CheckedOutTwoDaysAgo("101");
            using (KFBusinessReport report = new KFBusinessReport())
            {
                Field<DateTimePicker>(report, "dtp_BusinessStartDate").Value = TwoDaysAgo.AddDays(-1);
                Field<DateTimePicker>(report, "dtp_BusinessEndDate").Value = DateTime.Now;
                Field<RadioButton>(report, "rdo_BusinessCheckOut").Checked = true;
                Click(report, "btn_BusinessQuery_Click");
                DataView bills = Rows(report, "g_DataGridView");
                Assert.Equal(4, bills.Count);
                Assert.Equal("101", bills[0]["room_id"]);

                Field<DateTimePicker>(report, "dtp_BusinessStartDate").Value = TwoDaysAgo.AddHours(1);
                Click(report, "btn_BusinessQuery_Click");
                Assert.Equal(0, Rows(report, "g_DataGridView").Count);

                Field<DateTimePicker>(report, "dtp_MonthStartDate").Value = TwoDaysAgo.AddDays(-1);
                Field<DateTimePicker>(report, "dtp_MonthEndDate").Value = DateTime.Now;
                Click(report, "btn_MonthQuery_Click");
                DataView months = Rows(report, "g_MonthGridView");
                Assert.Equal(TwoDaysAgo.ToString("yyyy-MM"), months[0]["sub_total"]);
                Assert.Equal(190m, Convert.ToDecimal(months[0]["mondy"]));
            }
        }

        [Fact]
        public void CashDetailReportListsThePaymentsOfItsRangeUnderTheBillsPayType()
        {
            CheckedOutTwoDaysAgo("102");
            using (KFMoneyDetailReport report = new KFMoneyDetailReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtpBeginTime").Value = TwoDaysAgo.Date;
                Click(report, "btnSearch_Click");
                DataView payments = Rows(report, "winGrid");
                Assert.Equal("现金", Field<ComboBox>(report, "cboPayType").Text);
                Assert.Equal("102", payments[0]["RoomNo"]);
                Assert.Equal("现金", payments[0]["PayType"]);
                Assert.Equal(190m, Convert.ToDecimal(payments[payments.Count - 1]["ActualAmount"]));
            }
        }

        [Fact]
        public void CheckOutStatusReportListsTheBillsOfItsRange()
        {
            CheckedOutTwoDaysAgo("103");
            using (KFCheckOutStatusReport report = new KFCheckOutStatusReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtBeginDate").Value = TwoDaysAgo.Date;
                Click(report, "btnSearch_Click");
                Assert.Equal("103", Rows(report, "gridViewBillInfo")[0]["RoomNo"]);
            }
        }

        private static void SuiteBills()
        {
            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV001", RoomNo = "K01", Amount = 300, PayMoney = 300, CheckStatus = "Checked", PayType = "现金", Cashier = "系统管理员", CreateDate = TwoDaysAgo });
            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV002", RoomNo = "K02", Amount = 150, CheckStatus = "OnCredit", PayType = "挂账", Cashier = "系统管理员", CreateDate = TwoDaysAgo });
            BLLFactory<TeaSuiteBill>.Instance.Insert(new TeaSuiteBillInfo { BillNumber = "TEA001", RoomNo = "T01", Amount = 66, PayMoney = 66, CheckStatus = "Checked", PayType = "现金", Cashier = "系统管理员", CreateDate = TwoDaysAgo });
        }

        [Fact]
        public void KTVAndTeaReportsListTheBillsOfTheirRangeByTheChosenPayType()
        {
            SuiteBills();
            using (KTVBusinessReport report = new KTVBusinessReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtpCheckOutStart").Value = TwoDaysAgo.Date;
                Click(report, "btnCheckOutSearch_Click");
                Assert.Equal("KTV001", Rows(report, "winGridViewCheckOut")[0]["BillNumber"]);
            }
            using (KTVCheckOutStatusReport report = new KTVCheckOutStatusReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtpBeginSigninTime").Value = TwoDaysAgo.Date;
                Click(report, "btnQuery_Click");
                DataView bills = Rows(report, "winGridView2");
                Assert.Equal("KTV001", bills[0]["BillNumber"]);
                Assert.Equal(4, bills.Count);
            }
            using (KTVSigningReport report = new KTVSigningReport())
            {
                report.Show();
                Field<ComboBox>(report, "cmbPayType").SelectedIndex = 2;
                Field<DateTimePicker>(report, "fromDateTimePicker").Value = TwoDaysAgo.Date;
                Click(report, "btnSearch_Click");
                Assert.Equal("KTV002", Rows(report, "winGridViewResult")[0]["BillNumber"]);
            }
            using (TeaCheckOutStatusReport report = new TeaCheckOutStatusReport())
            {
                report.Show();
                Field<ComboBox>(report, "cmbChargeRegister").Text = "系统管理员";
                Field<DateTimePicker>(report, "dtpStartTime").Value = TwoDaysAgo.Date;
                Click(report, "btnQuery_Click");
                Assert.Equal("TEA001", Rows(report, "winGridViewBill")[0]["BillNumber"]);
            }
        }

        // Runs a report's handler, answering each bill's status dialog through edit and OK, and any other dialog
        // (a message, the save dialog) with Cancel.
        private static void Answering(Action handler, Action<FrmEditCheckStatus> edit)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    FrmEditCheckStatus status = dialog as FrmEditCheckStatus;
                    if (status != null) edit(status);
                    if (dialog != null) dialog.DialogResult = status != null ? DialogResult.OK : DialogResult.Cancel;
                };
                timer.Start();
                handler();
            }
        }

        // Edits the first two bills of a report's list: each gets the invoice mark, and the one of room noNumber an
        // amount that is no number, so that bill is left as it was and the other saved.
        private static void EditFirstTwo(Form report, string grid, string handler, string noNumber)
        {
            DataGridView rows = Field<WinGridViewPager>(report, grid).dataGridView1;
            rows.Rows[0].Selected = rows.Rows[1].Selected = true;
            Answering(() => Click(report, handler), dialog =>
            {
                dialog.chkFP.Checked = true;
                if (dialog.lblRoomNo.Text == noNumber) dialog.txtAmount.Text = "";
            });
        }

        [Fact]
        public void KTVCheckOutStatusEditKeepsAnUntouchedAmountAndGoesOnPastAnAmountThatIsNoNumber()
        {
            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV001", RoomNo = "K01", PayMoney = 99.5m, CheckStatus = "Checked", PayType = "现金", CreateDate = TwoDaysAgo });
            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV002", RoomNo = "K02", PayMoney = 150, CheckStatus = "Checked", PayType = "现金", CreateDate = TwoDaysAgo });
            using (KTVCheckOutStatusReport report = new KTVCheckOutStatusReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtpBeginSigninTime").Value = TwoDaysAgo.Date;
                Click(report, "btnQuery_Click");
                EditFirstTwo(report, "winGridView2", "menuItem3_Click", "K02");
            }
            KTVSuiteBillInfo saved = BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber("KTV001");
            Assert.True(saved.Invoice);
            Assert.Equal(99.5m, saved.PayMoney);
            Assert.False(BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber("KTV002").Invoice);
        }

        [Fact]
        public void TeaRoomAndSigningStatusEditsGoOnPastAnAmountThatIsNoNumber()
        {
            BLLFactory<TeaSuiteBill>.Instance.Insert(new TeaSuiteBillInfo { BillNumber = "TEA001", RoomNo = "T01", PayMoney = 9.405m, CheckStatus = "Checked", PayType = "现金", CreateDate = TwoDaysAgo });
            BLLFactory<TeaSuiteBill>.Instance.Insert(new TeaSuiteBillInfo { BillNumber = "TEA002", RoomNo = "T02", PayMoney = 20, CheckStatus = "Checked", PayType = "现金", CreateDate = TwoDaysAgo });
            using (TeaCheckOutStatusReport report = new TeaCheckOutStatusReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtpStartTime").Value = TwoDaysAgo.Date;
                Click(report, "btnQuery_Click");
                EditFirstTwo(report, "winGridViewBill", "btnEditOness_Click", "T02");
            }
            TeaSuiteBillInfo tea = BLLFactory<TeaSuiteBill>.Instance.FindByBillNumber("TEA001");
            Assert.True(tea.Invoice);
            Assert.Equal(9.405m, tea.PayMoney);
            Assert.False(BLLFactory<TeaSuiteBill>.Instance.FindByBillNumber("TEA002").Invoice);

            CheckedOutTwoDaysAgo("101");
            CheckedOutTwoDaysAgo("102");
            using (KFCheckOutStatusReport report = new KFCheckOutStatusReport())
            {
                report.Show();
                Field<DateTimePicker>(report, "dtBeginDate").Value = TwoDaysAgo.Date;
                Click(report, "btnSearch_Click");
                EditFirstTwo(report, "gridViewBillInfo", "MenuEdit_Click", "102");
            }
            Assert.Equal(new[] { true, false }, BLLFactory<RoomBill>.Instance.GetAll().OrderBy(b => b.RoomId).Select(b => b.Invoice));

            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV003", RoomNo = "K01", PayMoney = 80, CheckStatus = "OnCredit", PayType = "挂账", CreateDate = TwoDaysAgo });
            BLLFactory<KTVSuiteBill>.Instance.Insert(new KTVSuiteBillInfo { BillNumber = "KTV004", RoomNo = "K02", PayMoney = 90, CheckStatus = "OnCredit", PayType = "挂账", CreateDate = TwoDaysAgo });
            using (KTVSigningReport report = new KTVSigningReport())
            {
                report.Show();
                Field<ComboBox>(report, "cmbPayType").SelectedIndex = 2;
                Field<DateTimePicker>(report, "fromDateTimePicker").Value = TwoDaysAgo.Date;
                Click(report, "btnSearch_Click");
                EditFirstTwo(report, "winGridViewResult", "toolStripMenuItem2_Click", "K02");
            }
            Assert.True(BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber("KTV003").Invoice);
            Assert.False(BLLFactory<KTVSuiteBill>.Instance.FindByBillNumber("KTV004").Invoice);
        }

        [Fact]
        public void KTVCheckOutStatusExportItemExportsTheDetailGrid()
        {
            using (KTVCheckOutStatusReport report = new KTVCheckOutStatusReport())
            {
                report.Show();
                bool exported = false;
                Field<WinGridViewPager>(report, "winGridView1").OnStartExport += delegate { exported = true; };
                Answering(() => Click(report, "menuItem2_Click"), null);
                Assert.True(exported);
            }
        }

        [Fact]
        public void PurchaseEntryShowsItsSaveButtonAndNumbersTheBill()
        {
            using (MELNEMEX.Hotel.UI.FrmPurchase purchase = new MELNEMEX.Hotel.UI.FrmPurchase())
            {
                MELNEMEX.Hotel.UI.Portal.gc.LoginInfo = BLLFactory<Operator>.Instance.Login("admin", "admin");
                purchase.Show();
                Button save = Field<Button>(purchase, "btnSave");
                Assert.True(save.Bottom <= save.Parent.ClientSize.Height, "the save button lies below the purchase page");
                Assert.Equal(BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true), Field<TextBox>(purchase, "txtPatchNo").Text);
            }
        }

        [Fact]
        public void GoodsScreenListsTheGoodsAndFiltersThemByType()
        {
            using (MELNEMEX.Hotel.UI.FrmGoods goods = new MELNEMEX.Hotel.UI.FrmGoods())
            {
                goods.Show();
                DataGridView grid = Field<DataGridView>(goods, "dgvGoods");
                Assert.Equal(4, ((DataTable)grid.DataSource).Rows.Count);
                ComboBox types = Field<ComboBox>(goods, "cbGoodType");
                types.SelectedIndex = types.FindStringExact("饮料");
                DataTable drinks = (DataTable)grid.DataSource;
                Assert.Equal(2, drinks.Rows.Count);
                Assert.Equal("矿泉水", drinks.Rows[0]["Name"]);
            }
        }
    }
}
