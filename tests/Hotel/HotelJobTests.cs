using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Pager.WinControl;
using Xunit;

namespace Enterprise.Tests.Hotel
{
    // The Hotel jobs through the program's business layer, each on a database made fresh from Hotel.sql.
    public class HotelJobTests
    {
        public HotelJobTests()
        {
            HotelDatabase.Fresh();
        }

        private static OrderInfo CheckIn(string roomNo)
        {
            OrderInfo order = new OrderInfo { RoomNo = roomNo, MasterRoomNo = roomNo, RoomType = "标准间", CustomerName = "Guest", OriginalPrice = 180, DepositMoney = 200 };
            BLLFactory<Order>.Instance.Insert2(order);
            return order;
        }

        [Fact]
        public void LogonAcceptsTheSeededOperatorOnlyWithItsPassword()
        {
            Assert.NotNull(BLLFactory<Operator>.Instance.Login("admin", "admin"));
            Assert.Null(BLLFactory<Operator>.Instance.Login("admin", "wrong"));
            Assert.Contains("*", BLLFactory<Operator>.Instance.GetFunctions(1));
        }

        [Fact]
        public void CheckInOccupiesTheRoomAndTheBoardCountsIt()
        {
            CheckIn("101");

            Assert.Equal(RoomStatus.Occupy, BLLFactory<Room>.Instance.FindByRoomNo("101").Status);
            Assert.Equal("Guest", BLLFactory<Order>.Instance.GetCurrentOrder("101").CustomerName);
            RoomStatusInfo status = BLLFactory<Room>.Instance.GetStatus();
            Assert.Equal(6, status.All);
            Assert.Equal(1, status.Occupies);
            Assert.Single(BLLFactory<Room>.Instance.FindRooms("标准间", RoomStatus.Occupy));
        }

        [Fact]
        public void ConsumptionGoesOnTheCurrentOrderAndStockRefusesAnOverdraw()
        {
            CheckIn("102");
            ConsumerListInfo item = new ConsumerListInfo { ItemNo = "G001", ItemName = "矿泉水", Price = 5, Quantity = 2, Discount = 1, Amount = 10 };

            Assert.True(BLLFactory<Goods>.Instance.AddStockQuantiy("G001", "饮料", 2));
            Assert.True(BLLFactory<Room>.Instance.BackConsumption(item, 0, "102"));
            Assert.False(BLLFactory<Goods>.Instance.AddStockQuantiy("G001", "饮料", 1000));
            Assert.False(BLLFactory<Room>.Instance.BackConsumption(item, 0, "103"));

            Assert.Equal(98, BLLFactory<Goods>.Instance.FindByGoodsType("饮料").Find(g => g.ItemNo == "G001").StockQuantity);
            Assert.Equal(10m, BLLFactory<Room>.Instance.GetAllConsumption("102")[0].Amount);
        }

        [Fact]
        public void CheckOutSettlesTheOrderLeavesTheRoomDirtyUntilCleanedAndShowsInTheReport()
        {
            OrderInfo order = CheckIn("103");
            RoomBillInfo bill = new RoomBillInfo { RoomId = "103", Amount = 180, Paid = 180, Status = "退房", CheckOutDate = DateTime.Now };

            Assert.True(BLLFactory<RoomBill>.Instance.CheckOutRoom(bill, order, new List<string>()));

            Assert.Null(BLLFactory<Order>.Instance.GetCurrentOrder("103"));
            Assert.Equal(RoomStatus.Dirty, BLLFactory<Room>.Instance.FindByRoomNo("103").Status);
            using (FrmChangeRoomStatus form = new FrmChangeRoomStatus { RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("103") })
            {
                Privates.Click(form, "radioClean_Click");
            }
            Assert.Contains(BLLFactory<Room>.Instance.FindRooms(null, RoomStatus.Available), r => r.RoomNo == "103");
            string where = new SearchCondition().AddCondition("bill_status", CheckStatus.CheckOut.ToString(), SqlOperator.Like)
                .AddCondition("leave_time", DateTime.Today, SqlOperator.MoreThanOrEqual).BuildConditionSql(DatabaseType.SqlServer);
            DataTable report = BLLFactory<RoomBill>.Instance.GetCheckOutReport(where);
            Assert.Equal(1, report.Rows.Count);
            Assert.Equal("103", report.Rows[0]["RoomNo"]);
        }

        [Fact]
        public void BookingIsMarkedCheckedInAndFoundForItsRoom()
        {
            BookInfo book = new BookInfo { RoomNo = "201", CustomerName = "Li", PreArrivalTime = DateTime.Now };
            BLLFactory<Book>.Instance.Insert(book);

            Assert.True(BLLFactory<Book>.Instance.UpdateBookIn(book.ID, true));
            Assert.True(BLLFactory<Book>.Instance.FindByID(book.ID).IN);
        }

        [Fact]
        public void PurchaseBillsAreNumberedPerDayAndReturnsTakeStockBack()
        {
            string first = BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true);
            BLLFactory<PurchaseHeader>.Instance.Insert2(new PurchaseHeaderInfo { PatchNo = first, OpDate = DateTime.Now, DepID = Global.GoodsDepartment });
            Assert.NotEqual(first, BLLFactory<PurchaseHeader>.Instance.GetNewPatchBill(true));

            Assert.True(BLLFactory<Goods>.Instance.UpdateStock("G003", "牙具", 10));
            Assert.True(BLLFactory<Goods>.Instance.RsyncStockNumber("G003", "牙具", -4));
            Assert.Equal(56, BLLFactory<Goods>.Instance.FindByName("牙具")[0].StockQuantity);
        }

        [Fact]
        public void ANumberLeftEmptyIsReportedAndNothingIsSaved()
        {
            using (FrmEditOtherIncome form = new FrmEditOtherIncome())
            {
                Privates.Field<TextBox>(form, "txtProject").Text = "洗衣";
                form.cmbOperateType.Text = "收入";
                Privates.Field<NumEdit>(form, "txtPrice").Text = "20";
                KTVCheckOutTests.AnswerDialogs(() => Privates.Click(form, "btnNext_Click"), null);
                Assert.Equal(DialogResult.None, form.DialogResult);
                Privates.Field<NumEdit>(form, "txtQuantity").Text = "2";
                Privates.Field<NumEdit>(form, "txtPrice").Text = ".";
                KTVCheckOutTests.AnswerDialogs(() => Privates.Click(form, "btnNext_Click"), null);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            using (FrmEditSuiteType form = new FrmEditSuiteType())
            {
                Privates.Field<TextBox>(form, "txtName").Text = "雅间";
                form.txtAtLeaseMoney.Text = "";
                KTVCheckOutTests.AnswerDialogs(() => Privates.Click(form, "btnSave_Click"), null);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Empty(BLLFactory<OtherIncome>.Instance.GetAll());
        }

        [Fact]
        public void AnHourlyCheckInIsPricedByTheHourAndBackByTheDay()
        {
            using (FrmEditRoomOrder form = new FrmEditRoomOrder { RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101") })
            {
                Privates.Click(form, "FrmEditRoomOrder_Load");
                CheckBox hourly = Privates.Field<CheckBox>(form, "chkHourRoom");
                hourly.Checked = true;
                Assert.Equal(40m, Convert.ToDecimal(Privates.Field<TextBox>(form, "txtDiscountPrice").Text));
                hourly.Checked = false;
                Assert.Equal(180m, Convert.ToDecimal(Privates.Field<TextBox>(form, "txtDiscountPrice").Text));
            }
        }

        [Fact]
        public void GoodsPickedWithALoneMinusAsTheQuantityAreRefusedAndWithTheDiscountBoxEmptyAddedAtFullPrice()
        {
            CheckIn("102");
            using (FrmAddConsume form = new FrmAddConsume { RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("102") })
            {
                Privates.Click(form, "FrmGoodsAdd_Load");
                TreeView goods = Privates.Field<TreeView>(form, "tvGoodsList");
                goods.SelectedNode = goods.Nodes[0].Nodes[0];
                ListView lines = Privates.Field<ListView>(form, "lvConsumerList");
                Privates.Field<NumEdit>(form, "txtQuantity").Text = "-";
                KTVCheckOutTests.AnswerDialogs(() => Privates.Click(form, "tvGoodsList_DoubleClick"), null);
                Assert.Empty(lines.Items);

                Privates.Field<TextBox>(form, "txtDiscount").Text = "";
                Privates.Click(form, "tvGoodsList_DoubleClick");
                Assert.Equal(1d, ((ConsumerListInfo)lines.Items[0].Tag).Discount);
            }
        }
    }
}
