using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using Xunit;
using static Enterprise.Tests.Hotel.KTVCheckOutTests;
using static Enterprise.Tests.Privates;

namespace Enterprise.Tests.Hotel
{
    // The KTV jobs through the program's business layer, on a database made fresh from Hotel.sql.
    public class KTVJobTests
    {
        public KTVJobTests()
        {
            HotelDatabase.Fresh();
        }

        [Fact]
        public void AnOpenedSuiteOrderMovesWithItsConsumptionToAFreeSuite()
        {
            KTVOrderInfo order = new KTVOrderInfo { RoomNo = "K01", RoomType = "小包", Price = 88 };
            int id = BLLFactory<KTVOrder>.Instance.Insert2(order);
            BLLFactory<KTVConsumerList>.Instance.Insert(new KTVConsumerListInfo { Order_ID = id, RoomNo = "K01", ItemName = "包房费", Price = 88, Quantity = 1, Amount = 88 });

            Assert.Equal(KTVSuiteStatus.Occupy, BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01").Status);
            KTVOrderInfo current = BLLFactory<KTVOrder>.Instance.GetCurrentOrder("K01");
            Assert.True(BLLFactory<KTVOrder>.Instance.SwitchRoom(current, "K02", true));

            Assert.Null(BLLFactory<KTVOrder>.Instance.GetCurrentOrder("K01"));
            Assert.Equal(id, BLLFactory<KTVOrder>.Instance.GetCurrentOrder("K02").ID);
            Assert.Equal(KTVSuiteStatus.Free, BLLFactory<KTVSuite>.Instance.FindByRoomNo("K01").Status);
            Assert.Equal(KTVSuiteStatus.Occupy, BLLFactory<KTVSuite>.Instance.FindByRoomNo("K02").Status);
            Assert.Equal("K02", BLLFactory<KTVConsumerList>.Instance.Find("Order_ID=" + id)[0].RoomNo);
        }

        [Fact]
        public void ANumberLeftEmptyOrTooLargeIsReportedAndNothingIsSaved()
        {
            using (FrmEditKTVCaculate form = new FrmEditKTVCaculate())
            {
                Field<TextBox>(form, "textBoxName").Text = "按小时";
                Field<NumEdit>(form, "numEditPrice").Text = "";
                AnswerDialogs(() => Click(form, "buttonOk_Click"), null);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            using (FrmEditKTVGoods form = new FrmEditKTVGoods())
            {
                Field<ComboBox>(form, "cboGoodsType").Text = "酒水";
                Field<TextBox>(form, "txtItemNo").Text = "KG09";
                Field<TextBox>(form, "txtName").Text = "果汁";
                form.txtStock.Text = "";
                AnswerDialogs(() => Click(form, "btnNew_Click"), null);
                form.txtStock.Text = "0";
                form.txtAlarm.Text = "99999999999";
                AnswerDialogs(() => Click(form, "btnNew_Click"), null);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            Assert.Empty(BLLFactory<KTVGoods>.Instance.FindByName("果汁"));
        }
    }
}
