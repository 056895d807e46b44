using System;
using System.Linq;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using MELNEMEX.Hotel.UI.Controls;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Security.Entity;
using Xunit;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Hotel
{
    // The KTV and tea-house consumption and check-out screens, driven through their own handlers on a database made
    // fresh from Hotel.sql.
    public class KTVCheckOutTests
    {
        public KTVCheckOutTests()
        {
            HotelDatabase.Fresh();
            Portal.gc.LoginInfo = new UserInfo { Name = "admin", FullName = "admin" };
        }

        private static KTVGoodsInfo AddKTVGoods()
        {
            BLLFactory<KTVGoodsType>.Instance.Insert(new KTVGoodsTypeInfo { GoodsType = "酒水" });
            BLLFactory<KTVGoods>.Instance.Insert(new KTVGoodsInfo { ItemNo = "KG01", Name = "啤酒", GoodsType = "酒水", Price = 10, StockQuantity = 50 });
            return BLLFactory<KTVGoods>.Instance.FindByName("啤酒")[0];
        }

        [Fact]
        public void KTVConsumptionGoesOnTheSuitesOpenOrderTakesStockAndTotalsTheCart()
        {
            BLLFactory<KTVOrder>.Instance.Insert2(new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88 });
            KTVGoodsInfo goods = AddKTVGoods();
            using (FrmAddKTVConsume form = new FrmAddKTVConsume())
            {
                form.RoomInfo = BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01");
                Click(form, "FrmAddKTVConsume_Load");
                form.txtQuantity.Text = "-2";
                Invoke(form, "AddToHot", goods);
                form.txtQuantity.Text = "3";
                Invoke(form, "AddToHot", goods);
                Invoke(form, "ResetCart");

                Assert.Equal(30m, Field<decimal>(form, "totalAmount"));
                Assert.Equal(1, Field<ListView>(form, "lvConsume").Items.Count);
            }
            KTVConsumerListInfo line = BLLFactory<KTVSuite>.Instance.GetAllConsumption("K01")[0];
            Assert.Equal("啤酒", line.ItemName);
            Assert.Equal(30m, line.Amount);
            Assert.Equal(47, BLLFactory<KTVGoods>.Instance.FindByName("啤酒")[0].StockQuantity);
        }

        // Answers the dialogs a handler opens: the discount rate, the print options (whose footer it keeps) and the
        // confirmation.
        internal static string AnswerDialogs(Action handler, string discountRate)
        {
            string footer = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    FrmDiscount discount = f as FrmDiscount;
                    FrmPrintOptions print = f as FrmPrintOptions;
                    if (discount != null) { discount.txtDiscountRate.Text = discountRate; f.DialogResult = DialogResult.OK; }
                    else if (print != null) { footer = print.txtBottom.Text; f.DialogResult = DialogResult.Cancel; }
                    else f.DialogResult = DialogResult.Yes;
                    return;
                }
            };
            timer.Start();
            try { handler(); }
            finally { timer.Stop(); timer.Dispose(); }
            return footer;
        }

        [Fact]
        public void KTVCheckOutDiscountsTheBillPrintsTheAmountInWordsAndClosesTheOrder()
        {
            int id = BLLFactory<KTVOrder>.Instance.Insert2(new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88, DepositMoney = 50, CustomerName = "张三", BeginDate = DateTime.Now });
            BLLFactory<KTVConsumerList>.Instance.Insert(new KTVConsumerListInfo { Order_ID = id, RoomNo = "K01", ItemName = "包房费", Price = 88, Quantity = 1, Discount = 1 });
            BLLFactory<KTVConsumerList>.Instance.Insert(new KTVConsumerListInfo { Order_ID = id, RoomNo = "K01", ItemNo = "KG01", ItemName = "啤酒", Price = 10, Quantity = 2, Discount = 1 });
            using (FrmKTVCheckOut form = new FrmKTVCheckOut())
            {
                form.RoomInfo = BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01");
                Click(form, "FrmKTVCheckOut_Load");
                Assert.Equal(108m, Convert.ToDecimal(Field<Label>(form, "label31").Tag));

                AnswerDialogs(() => Click(form, "btnDiscount_Click"), "0.5");
                Assert.Equal(54m, Convert.ToDecimal(form.txtAmount.Text));

                form.txtPay.Text = "10";
                string footer = AnswerDialogs(() => Click(form, "btnPrintNotes_Click"), null);
                Assert.Contains("总计54.00", footer);
                Assert.Contains(RMBUtil.CmycurD(Convert.ToString(54.0m)), footer);
                Assert.Contains("找零6.00", footer);

                AnswerDialogs(() => Click(form, "cmdCheckOut_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            KTVSuiteBillInfo bill = BLLFactory<KTVSuiteBill>.Instance.FindSingle("Order_ID=@0", id);
            Assert.Equal(54m, bill.Amount);
            Assert.Equal(50m, bill.OfferMoney);
            Assert.Equal(6m, bill.KeepChange);
            Assert.Null(BLLFactory<KTVOrder>.Instance.GetCurrentOrder("K01"));
            Assert.Equal(KTVSuiteStatus.Clean, BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01").Status);
            Assert.Equal(4m, BLLFactory<KTVMoneyDetail>.Instance.GetAll()[0].Cash);
        }

        [Fact]
        public void MixedPaymentTakesARetypedCashAmount()
        {
            using (FrmUnitedCheckOut form = new FrmUnitedCheckOut())
            {
                form.lblAmount.Text = "100";
                form.lblDeposit.Text = "0";
                form.chkCash.Checked = true;
                form.txtCashPay.Text = "";
                form.txtCashPay.Text = "100";
                AnswerDialogs(() => Click(form, "btnOK_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("现金:100;", form.txtNote.Text);
            }
        }

        [Fact]
        public void TeaOrderKeepsTheNoteTypedOnIt()
        {
            using (FrmEditTeaOrder form = new FrmEditTeaOrder())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmAddTea_Load");
                Field<TextBox>(form, "txtNote").Text = "window seat";
                AnswerDialogs(() => Click(form, "btnOK_Click"), null);
            }
            Assert.Equal("window seat", BLLFactory<TeaOrder>.Instance.GetCurrentOrder("T01").Note);
        }

        [Fact]
        public void TeaConsumptionGoesOnTheTablesOpenOrderTakesStockAndTotalsTheList()
        {
            BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaGoodsType>.Instance.Insert(new TeaGoodsTypeInfo { GoodsType = "茶" });
            BLLFactory<TeaGoods>.Instance.Insert(new TeaGoodsInfo { Name = "龙井", TypeID = "茶", Price = 20, Stock = 30 });
            TeaGoodsInfo goods = BLLFactory<TeaGoods>.Instance.FindByGoodsType("茶")[0];
            using (FrmAddTeaConsume form = new FrmAddTeaConsume())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmAddTeaConsume_Load");
                form.txtQuantity.Text = "-2";
                Invoke(form, "AddGoods", goods);
                form.txtQuantity.Text = "2";
                Invoke(form, "AddGoods", goods);
                Invoke(form, "InitConsumeListViewHeader");

                Assert.Equal(40m, Field<decimal>(form, "sum"));
                Assert.Equal(1, Field<ListView>(form, "lvConsume").Items.Count);
            }
            TeaConsumerListInfo line = BLLFactory<TeaSuite>.Instance.GetAllConsumption("T01")[0];
            Assert.Equal("龙井", line.ItemName);
            Assert.Equal(40m, line.Amount);
            Assert.Equal(28, BLLFactory<TeaGoods>.Instance.FindByID(goods.ID).Stock);
        }

        [Fact]
        public void TeaCheckOutDiscountsTheBillPrintsTheAmountInWordsAndFreesTheTable()
        {
            int id = BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaConsumerList>.Instance.Insert(new TeaConsumerListInfo { Order_ID = id, RoomNo = "T01", ItemName = "茶位费", Price = 30, Quantity = 1, Discount = 1 });
            using (FrmTeaCheckOut form = new FrmTeaCheckOut())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmTeaCheckOut_Load");
                Assert.Equal(30m, Convert.ToDecimal(form.txtAmount.Text));

                AnswerDialogs(() => Click(form, "btnDiscount_Click"), "0.5");
                Assert.Equal(15m, Convert.ToDecimal(form.txtAmount.Text));

                string footer = AnswerDialogs(() => Click(form, "Print_Click"), null);
                Assert.Contains("总计15.00", footer);
                Assert.Contains(RMBUtil.CmycurD(Convert.ToString(15.00m)), footer);

                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            TeaSuiteBillInfo bill = BLLFactory<TeaSuiteBill>.Instance.FindSingle("Order_ID=@0", id);
            Assert.Equal(15m, bill.Amount);
            Assert.Null(BLLFactory<TeaOrder>.Instance.GetCurrentOrder("T01"));
            Assert.Equal(TeaSuiteStatus.Empty, BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01").Status);
            Assert.Equal(15m, BLLFactory<TeaMoneyDetail>.Instance.GetAll()[0].Cash);
        }

        [Fact]
        public void TeaPaymentOptionsGiveTheAmountDueBackAndFreeOfChargePrintsZero()
        {
            int id = BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaConsumerList>.Instance.Insert(new TeaConsumerListInfo { Order_ID = id, RoomNo = "T01", ItemName = "茶位费", Price = 30, Quantity = 1, Amount = 30 });
            using (FrmTeaCheckOut form = new FrmTeaCheckOut())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmTeaCheckOut_Load");
                foreach (string option in new[] { "ckSigned", "ckCard" })
                {
                    Field<CheckBox>(form, option).Checked = true;
                    Field<CheckBox>(form, option).Checked = false;
                    Assert.Equal(30m, Convert.ToDecimal(form.txtAmount.Text));
                }
                Field<CheckBox>(form, "ckFree").Checked = true;
                Assert.Contains("总计0.00", AnswerDialogs(() => Click(form, "Print_Click"), null));
            }
        }

        [Fact]
        public void KTVPaymentOptionsGiveTheAmountDueBackAndAFreeBillPrintsZero()
        {
            int id = BLLFactory<KTVOrder>.Instance.Insert2(new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88, BeginDate = DateTime.Now });
            BLLFactory<KTVConsumerList>.Instance.Insert(new KTVConsumerListInfo { Order_ID = id, RoomNo = "K01", ItemName = "包房费", Price = 88, Quantity = 1, Amount = 88 });
            using (FrmKTVCheckOut form = new FrmKTVCheckOut())
            {
                form.RoomInfo = BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01");
                Click(form, "FrmKTVCheckOut_Load");
                foreach (string option in new[] { "chkBill", "chkMSCard" })
                {
                    Field<CheckBox>(form, option).Checked = true;
                    Field<CheckBox>(form, option).Checked = false;
                    Assert.Equal(88m, Convert.ToDecimal(form.txtAmount.Text));
                }
                Field<CheckBox>(form, "chkFree").Checked = true;
                Assert.Contains("总计0.00", AnswerDialogs(() => Click(form, "btnPrintNotes_Click"), null));
            }
        }

        [Fact]
        public void CheckOutOpenedWithoutASuiteListsTheSuitesToSettle()
        {
            BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<KTVOrder>.Instance.Insert2(new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88, BeginDate = DateTime.Now });
            using (FrmTeaCheckOut tea = new FrmTeaCheckOut())
            using (FrmKTVCheckOut ktv = new FrmKTVCheckOut())
            {
                Click(tea, "FrmTeaCheckOut_Load");
                Click(ktv, "FrmKTVCheckOut_Load");
                Assert.Equal("T01", Field<TreeView>(tea, "tvOrderDish").Nodes[0].Nodes[0].Text);
                Assert.Equal("K01", Field<TreeView>(ktv, "treeView1").Nodes[0].Nodes[0].Text);
            }
        }

        [Fact]
        public void TeaCheckOutShowsAReturnLinesAmountInTheAmountColumn()
        {
            int id = BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaConsumerList>.Instance.Insert(new TeaConsumerListInfo { Order_ID = id, RoomNo = "T01", ItemName = "龙井", Price = 20, Quantity = -1, Amount = -20 });
            using (FrmTeaCheckOut form = new FrmTeaCheckOut())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmTeaCheckOut_Load");
                Assert.Equal(new[] { "龙井", "-", "-20" }, Field<ListView>(form, "lvAddShopping").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            }
        }

        [Fact]
        public void TeaCashSettlementLineCancelsThePaidConsumption()
        {
            int id = BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaConsumerList>.Instance.Insert(new TeaConsumerListInfo { Order_ID = id, RoomNo = "T01", ItemName = "茶位费", Price = 30, Quantity = 1, Amount = 30 });
            using (FrmTeaCheckOut form = new FrmTeaCheckOut())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                form.RoomInfo.Status = TeaSuiteStatus.TeaPaid;
                Click(form, "FrmTeaCheckOut_Load");
                AnswerDialogs(() => Click(form, "btnPay_Click"), null);
            }
            Assert.NotNull(BLLFactory<TeaSuiteBill>.Instance.FindSingle("Order_ID=@0", id));
            Assert.Equal(0m, BLLFactory<TeaConsumerList>.Instance.GetAll().Where(c => c.RoomNo == "T01").Sum(c => c.Amount));
        }

        // The database refuses the bill once (as a locked one would), and the check-out is pressed again.
        internal static void FailOnceThenRetry(string billTable, Action checkOut)
        {
            HotelDb.ExecuteNonQuery("CREATE TRIGGER refuse BEFORE INSERT ON " + billTable + " BEGIN SELECT RAISE(ABORT, 'database is locked'); END");
            AnswerDialogs(checkOut, null);
            HotelDb.ExecuteNonQuery("DROP TRIGGER refuse");
            AnswerDialogs(checkOut, null);
        }

        [Fact]
        public void SignedTeaCheckOutRetriedAfterAFailedSaveReversesTheGoodsOnce()
        {
            int id = BLLFactory<TeaOrder>.Instance.Insert2(new TeaOrderInfo { RoomNo = "T01", RoomType = "雅座", Price = 30 });
            BLLFactory<TeaConsumerList>.Instance.Insert(new TeaConsumerListInfo { Order_ID = id, RoomNo = "T01", ItemNo = "1", ItemName = "龙井", Price = 20, Quantity = 2, Amount = 40 });
            using (FrmTeaCheckOut form = new FrmTeaCheckOut())
            {
                form.RoomInfo = BLLFactory<TeaSuite>.Instance.FindByRoomNo("T01");
                Click(form, "FrmTeaCheckOut_Load");
                Field<CheckBox>(form, "ckSigned").Checked = true;
                form.txtName.Text = "Company";
                FailOnceThenRetry("TeaSuiteBill", () => Click(form, "btnOk_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { 40m, -40m }, BLLFactory<TeaConsumerList>.Instance.Find("Order_ID=" + id).Select(c => c.Amount));
        }

        [Fact]
        public void CreditKTVCheckOutRetriedAfterAFailedSaveReversesTheGoodsOnce()
        {
            int id = BLLFactory<KTVOrder>.Instance.Insert2(new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88, BeginDate = DateTime.Now });
            BLLFactory<KTVConsumerList>.Instance.Insert(new KTVConsumerListInfo { Order_ID = id, RoomNo = "K01", ItemNo = "KG01", ItemName = "啤酒", Price = 10, Quantity = 2, Amount = 20 });
            using (FrmKTVCheckOut form = new FrmKTVCheckOut())
            {
                form.RoomInfo = BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01");
                Click(form, "FrmKTVCheckOut_Load");
                Field<ComboBox>(form, "cmbCheckStatus").SelectedItem = CheckStatus.Credit.ToString();
                form.txtPay.Text = "20";
                FailOnceThenRetry("KTVSuiteBill", () => Click(form, "cmdCheckOut_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { 20m, -20m }, BLLFactory<KTVConsumerList>.Instance.Find("Order_ID=" + id).Select(c => c.Amount));
        }
    }
}
