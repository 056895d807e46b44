using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using MELNEMEX.Pager.WinControl;
using MELNEMEX.Security.Entity;
using Xunit;
using static Enterprise.Tests.Hotel.KTVCheckOutTests;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Hotel
{
    // The room screens (consumption, registration, check-out, bookings, room set-up), driven through their own
    // handlers on a database made fresh from Hotel.sql.
    public class HotelRoomScreenTests
    {
        public HotelRoomScreenTests()
        {
            HotelDatabase.Fresh();
            Portal.gc.LoginInfo = new UserInfo { Name = "admin", FullName = "admin" };
        }

        // A guest checked into the room, in the group of masterRoomNo.
        private static OrderInfo CheckIn(string roomNo, string masterRoomNo)
        {
            BLLFactory<Customer>.Instance.Insert(new CustomerInfo { Name = "Guest", IDNumber = "110", CustomerType = "VIP客户" });
            OrderInfo order = new OrderInfo { RoomNo = roomNo, MasterRoomNo = masterRoomNo, RoomType = "标准间", CustomerName = "Guest", Persons = 1,
                Customer_ID = BLLFactory<Customer>.Instance.CheckUser("Guest", "110").ID };
            order.ID = BLLFactory<Order>.Instance.Insert2(order);
            return order;
        }

        [Fact]
        public void ConsumptionIsPostedOnceHoweverOftenItIsConfirmed()
        {
            CheckIn("102", "102");
            using (FrmAddConsume form = new FrmAddConsume())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("102");
                form.RoomInfo.Order = BLLFactory<Order>.Instance.GetCurrentOrder("102");
                Click(form, "FrmGoodsAdd_Load");
                TreeView goods = Field<TreeView>(form, "tvGoodsList");
                goods.SelectedNode = goods.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Text == "矿泉水");
                Click(form, "tvGoodsList_DoubleClick");

                Click(form, "ButSubmit_Click");
                Click(form, "ButSubmit_Click");
            }
            Assert.Single(BLLFactory<Room>.Instance.GetAllConsumption("102"));
            Assert.Equal(99, BLLFactory<Goods>.Instance.FindByGoodsType("饮料").Find(g => g.ItemNo == "G001").StockQuantity);
        }

        [Fact]
        public void RegistrationIsSavedOnTheOrder()
        {
            OrderInfo order = CheckIn("101", "101");
            using (FrmEditRoomRegister form = new FrmEditRoomRegister())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmEditRoomRegister_Load");
                Field<NumEdit>(form, "txt_persons").Text = "3";

                AnswerDialogs(() => Click(form, "btn_next_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(3, BLLFactory<Order>.Instance.FindByID(order.ID.ToString()).Persons);
        }

        [Fact]
        public void GroupCheckOutBillsTheDiscountedGroupAndClosesEveryRoom()
        {
            foreach (OrderInfo order in new[] { CheckIn("101", "101"), CheckIn("102", "101") })
            {
                BLLFactory<ConsumerList>.Instance.Insert(new ConsumerListInfo { Order_ID = order.ID, RoomNo = order.RoomNo, ItemNo = "G001", ItemName = "矿泉水", Price = 50, Quantity = 1, Amount = 50 });
            }
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmRoomCheckOut_Load");
                Assert.Equal(100m, Convert.ToDecimal(form.txtAmount.Text));

                AnswerDialogs(() => Click(form, "btnDiscount_Click"), "0.8");
                Assert.Equal(80m, Convert.ToDecimal(form.txtAmount.Text));

                form.txtPay.Text = "80";
                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(80m, BLLFactory<RoomBill>.Instance.GetAll()[0].Amount);
            foreach (string roomNo in new[] { "101", "102" })
            {
                Assert.Null(BLLFactory<Order>.Instance.GetCurrentOrder(roomNo));
                Assert.Equal(RoomStatus.Dirty, BLLFactory<Room>.Instance.FindByRoomNo(roomNo).Status);
            }
        }

        [Fact]
        public void GroupCheckOutCreditsTheDepositOfEveryOrderItSettles()
        {
            OrderInfo main = CheckIn("101", "101");
            main.DepositMoney = 300;
            BLLFactory<Order>.Instance.Update(main, main.ID);
            CheckIn("102", "101");
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("102");
                Click(form, "FrmRoomCheckOut_Load");
                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(300m, BLLFactory<RoomBill>.Instance.GetAll()[0].Deposit);
        }

        [Fact]
        public void CheckOutBillsEachStayOnceBesideTheConsumption()
        {
            OrderInfo main = CheckIn("101", "101");
            main.DiscountPrice = 180;
            main.CreateDate = DateTime.Now.AddDays(-2);
            BLLFactory<Order>.Instance.Update(main, main.ID);
            OrderInfo other = CheckIn("102", "101");
            other.DiscountPrice = 100;
            BLLFactory<Order>.Instance.Update(other, other.ID);
            BLLFactory<ConsumerList>.Instance.Insert(new ConsumerListInfo { Order_ID = main.ID, RoomNo = "101", ItemName = "毛巾", Price = 21, Quantity = 2, Amount = 42 });
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmRoomCheckOut_Load");
                form.txtPay.Text = "502";
                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
            }
            Assert.Equal(502m, BLLFactory<RoomBill>.Instance.GetAll()[0].Amount);
            Assert.Equal(402m, BLLFactory<ConsumerList>.Instance.Find("Order_ID=" + main.ID).Sum(c => c.Amount));
            Assert.Equal(100m, BLLFactory<ConsumerList>.Instance.Find("Order_ID=" + other.ID).Sum(c => c.Amount));
        }

        [Fact]
        public void CheckOutDiscountsTheStayAndKeepsOneRateForIt()
        {
            OrderInfo order = CheckIn("101", "101");
            order.DiscountPrice = 150;
            order.CreateDate = DateTime.Now.AddDays(-2);
            BLLFactory<Order>.Instance.Update(order, order.ID);
            BLLFactory<ConsumerList>.Instance.Insert(new ConsumerListInfo { Order_ID = order.ID, RoomNo = "101", ItemNo = "G003", ItemName = "牙具", Price = 10, Quantity = 1, Amount = 10 });
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmRoomCheckOut_Load");
                AnswerDialogs(() => Click(form, "btnDiscount_Click"), "0.9");
                AnswerDialogs(() => Click(form, "btnDiscount_Click"), "0.8");
                Assert.Equal(248m, Convert.ToDecimal(form.txtAmount.Text));

                form.txtPay.Text = "248";
                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
            }
            Assert.Single(BLLFactory<RoomTempDiscount>.Instance.GetAll());
            Assert.Equal(248m, BLLFactory<RoomBill>.Instance.GetAll()[0].Amount);
            Assert.Equal(240m, BLLFactory<ConsumerList>.Instance.Find("Order_ID=" + order.ID).Single(c => c.ItemName == "房费").DiscountAmount);
        }

        [Fact]
        public void CheckOutRefusesACardPaymentShortOfTheAmountAndBillsTheStayOnceWhenRetriedAfterAFailedSave()
        {
            OrderInfo order = CheckIn("101", "101");
            order.DiscountPrice = 100;
            BLLFactory<Order>.Instance.Update(order, order.ID);
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmRoomCheckOut_Load");
                Field<CheckBox>(form, "checkBox4").Checked = true;
                form.txtPay.Text = "50";
                AnswerDialogs(() => Click(form, "btnOk_Click"), null);
                Assert.Empty(BLLFactory<RoomBill>.Instance.GetAll());

                form.txtPay.Text = "100";
                FailOnceThenRetry("RoomBill", () => Click(form, "btnOk_Click"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(100m, Assert.Single(BLLFactory<ConsumerList>.Instance.Find("Order_ID=" + order.ID)).Amount);
        }

        [Fact]
        public void HourlyCheckInIsSavedAndCheckOutBillsEachHourBegun()
        {
            using (FrmEditRoomOrder form = new FrmEditRoomOrder())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmEditRoomOrder_Load");
                Field<CheckBox>(form, "chkHourRoom").Checked = true;
                Field<TextBox>(form, "txtName").Text = "Guest";
                Field<TextBox>(form, "txtNation").Text = "CN";
                AnswerDialogs(() => Click(form, "btnSave_Click"), null);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            OrderInfo order = BLLFactory<Order>.Instance.GetCurrentOrder("101");
            order.CreateDate = DateTime.Now.AddHours(-2.5);
            BLLFactory<Order>.Instance.Update(order, order.ID);
            using (FrmRoomCheckOut form = new FrmRoomCheckOut())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "FrmRoomCheckOut_Load");
                Assert.Equal(120m, Convert.ToDecimal(form.txtAmount.Text));
            }
        }

        [Fact]
        public void GroupCheckInTakesTheRoomTypesNightlyPrice()
        {
            RoomTypeInfo type = BLLFactory<RoomType>.Instance.FindByName("标准间");
            type.DayPrice = 150;
            BLLFactory<RoomType>.Instance.Update(type, type.ID);
            using (FrmEditRoomGroupOrder form = new FrmEditRoomGroupOrder())
            {
                form.RoomInfo = BLLFactory<Room>.Instance.FindByRoomNo("101");
                Click(form, "btnSave_Click");
                Field<TextBox>(form, "txtName").Text = "Guest";
                AnswerDialogs(() => Click(form, "btnConfirm_Click"), null);
            }
            Assert.Equal(150m, BLLFactory<Order>.Instance.GetCurrentOrder("101").DiscountPrice);
        }

        [Fact]
        public void BookingSearchFindsTheRoomNameOrPhone()
        {
            BLLFactory<Book>.Instance.Insert(new BookInfo { RoomNo = "103", CustomerName = "Li", CustomerTel = "5550123", PreArrivalTime = DateTime.Now });
            BLLFactory<Book>.Instance.Insert(new BookInfo { RoomNo = "201", CustomerName = "Wang", CustomerTel = "5550999", PreArrivalTime = DateTime.Now });
            using (FrmBookRoomManager form = new FrmBookRoomManager())
            {
                foreach (string search in new[] { "103", "Li", "0123" })
                {
                    Field<TextBox>(form, "txtRoomNo").Text = search;
                    Invoke(form, "SetAndBindDataSource");
                    IList<BookInfo> found = (IList<BookInfo>)Field<WinGridViewPager>(form, "winGridViewPager1").DataSource;
                    Assert.Equal("103", Assert.Single(found).RoomNo);
                }
            }
        }

        [Fact]
        public void NewRoomTypeKeepsItsPrice()
        {
            using (FrmEditRoomType form = new FrmEditRoomType())
            {
                Invoke(form, "OnLoad", EventArgs.Empty);
                form.Controls["txtName"].Text = "经济间";
                form.Controls["txtDayPrice"].Text = "150";
                typeof(EntityEditDialog<RoomTypeInfo>).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(150m, BLLFactory<RoomType>.Instance.FindByName("经济间").DayPrice);
        }

        [Fact]
        public void RoomGridShowsTheRoomNumberUnderItsCaption()
        {
            using (FrmRoom form = new FrmRoom())
            {
                Click(form, "FrmRoom_Load");
                DataGridView rooms = Field<DataGridView>(form, "dgRoom");
                Assert.Equal("房间号", rooms.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "RoomNo").HeaderText);
                Assert.Equal("房间ID", rooms.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "ID").HeaderText);
            }
        }

        [Fact]
        public void DeletingSeveralSelectedRoomsRemovesEachOfThem()
        {
            using (FrmRoom form = new FrmRoom())
            {
                form.Show();
                Application.DoEvents();
                DataGridView rooms = Field<DataGridView>(form, "dgRoom");
                rooms.CurrentCell = rooms.Rows[1].Cells[1];
                rooms.Rows[0].Selected = true;
                AnswerDialogs(() => Click(form, "btnQuery_Click"), null);
            }
            Assert.Equal(4, BLLFactory<Room>.Instance.GetAll().Count);
        }

        [Fact]
        public void GiftEntryIsSavedWithThePriceOfTheChosenItemTimesTheQuantity()
        {
            using (FrmEditInitConsumer form = new FrmEditInitConsumer())
            {
                form.RoomType = "标准间";
                Click(form, "FrmEditInitConsumer_Load");
                Field<ComboBox>(form, "cmbItemType").SelectedIndex = 0;
                form.txtQuantity.Text = "2";
                AnswerDialogs(() => Click(form, "btnOK_Click"), null);
            }
            InitConsumerInfo saved = Assert.Single(BLLFactory<InitConsumer>.Instance.GetAll());
            Assert.NotEqual(0m, saved.Price);
            Assert.Equal(saved.Price * 2, saved.Amount);
        }
    }
}
