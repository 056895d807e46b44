using System;
using System.IO;
using System.Reflection;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.DALSQLite;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.UI;
using MELNEMEX.Security.Entity;
using Xunit;

namespace Enterprise.Tests.Hotel
{
    // The KTV and tea-house consumption and check-out screens, driven through their own handlers on a database made
    // fresh from Hotel.sql.
    public class KTVCheckOutTests
    {
        public KTVCheckOutTests()
        {
            string file = Path.Combine(Path.GetTempPath(), "hotel-ktvco-test-" + Guid.NewGuid().ToString("N") + ".db");
            HotelDb.ConnectionString = "Data Source=" + file;
            Portal.gc.LoginInfo = new UserInfo { Name = "admin", FullName = "admin" };
        }

        private static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return method.Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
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
                Call(form, "FrmAddKTVConsume_Load", null, EventArgs.Empty);
                form.txtQuantity.Text = "3";
                Call(form, "AddToHot", goods);
                Call(form, "ResetCart");

                Assert.Equal(30m, Field<decimal>(form, "gYUidcL0bh"));
                Assert.Equal(1, Field<System.Windows.Forms.ListView>(form, "nZxiV390VO").Items.Count);
            }
            KTVConsumerListInfo line = BLLFactory<KTVSuite>.Instance.GetAllConsumption("K01")[0];
            Assert.Equal("啤酒", line.ItemName);
            Assert.Equal(30m, line.Amount);
            Assert.Equal(47, BLLFactory<KTVGoods>.Instance.FindByName("啤酒")[0].StockQuantity);
        }
    }
}
