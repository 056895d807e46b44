using System.Windows.Forms;
namespace MELNEMEX.Hotel.UI
{
    using System;
    using MELNEMEX.Hotel;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.Hotel.BLL;
    using System.Collections.Generic;
    using MELNEMEX.OrderWater.Commons;

    public partial class FrmEditRoomGroupOrder : BaseForm
    {
        void btnConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            if (EhZV8NIAf3R.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("客人姓名不能为空");
                EhZV8NIAf3R.Focus();
                return;
            }
            if (c7bV8sCMV3H.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("请选择房号!");
                c7bV8sCMV3H.Focus();
                return;
            }
            if (PcqV80095JE.Text.Length == 0)
            {
                MessageUtil.ShowTips("请选择房型!");
                PcqV80095JE.Focus();
                return;
            }

            string customerName = EhZV8NIAf3R.Text.Trim();
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByNameAndNo(customerName, c7bV8sCMV3H.Text);
            if (customerInfo == null)
            {
                string message = string.Format("");
                if (MessageUtil.ShowYesNoAndTips(message) == DialogResult.No)
                {
                    return;
                }
                try
                {
                    bool added = AddCustomer();
                    if (!added)
                    {
                        MessageUtil.ShowError("");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("入住失败：", ex);
                    MessageUtil.ShowError("");
                    return;
                }
            }

            customerInfo = BLLFactory<Customer>.Instance.FindByNameAndNo(customerName, c7bV8sCMV3H.Text);
            if (customerInfo == null)
            {
                return;
            }

            try
            {
                foreach (string roomID in UYEV8P80iel.Keys)
                {
                    OrderInfo orderInfo = GetOrderInfo(customerInfo);
                    orderInfo.RoomID = roomID;
                    orderInfo.RoomTypeID = UYEV8P80iel[roomID].RoomTypeID;
                    if (v6vV8YELNCn.Checked)
                    {
                        orderInfo.Deposit = Convert.ToDecimal(vGkV8W22NmM.Text) / Convert.ToDecimal(UYEV8P80iel.Count);
                    }
                    else if (RoomInfo.ID == roomID)
                    {
                        orderInfo.Deposit = Convert.ToDecimal(vGkV8W22NmM.Text);
                    }

                    RoomTypeInfo roomType =
                        (RoomTypeInfo)
                            BLLFactory<RoomType>.Instance.FindByID(UYEV8P80iel[roomID].RoomTypeID);
                    orderInfo.Price = roomType.Price;
                    double discountRate = 1;
                    RoomDiscountInfo roomDiscount = BLLFactory<RoomType>.Instance.GetRoomDiscount(roomType.ID, PcqV80095JE.Text);
                    if (roomDiscount != null)
                    {
                        discountRate = roomDiscount.Discount;
                    }
                    orderInfo.ConsumePrice = roomType.Price * Convert.ToDecimal(discountRate);
                    orderInfo.Discount = discountRate;
                    int orderID = BLLFactory<Order>.Instance.Insert2(orderInfo);
                    AddInitConsumers(orderID, orderInfo.RoomTypeID, orderInfo.RoomID);
                }
                MessageUtil.ShowTips("");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                LogHelper.Error(error);
                MessageUtil.ShowError("新增订单失败：" + error.Message);
            }
        }

        private void AddInitConsumers(int orderID, string roomType, string roomID)
        {
            if (orderID <= 0)
                return;
            List<InitConsumerInfo> itemlist = BLLFactory<InitConsumer>.Instance.FindByRoomType(roomType);
            foreach (InitConsumerInfo item in itemlist)
            {
                Entity.ConsumerListInfo add = new ConsumerListInfo()
                {
                    GoodsID = item.GoodsID,
                    CreateTime = DateTime.Now,
                    Operator = Portal.gc.LoginInfo.Name,
                    GoodsName = item.GoodsName,
                    Unit = item.Unit,
                    ConsumeTime = DateTime.Now,
                    Price = item.Price,
                    GoodsNum = item.Num,
                    Discount = item.Discount,
                    OrderID = orderID,
                    TotalMoney = item.TotalMoney,
                    Note = item.Note,
                    RoomID = roomID,
                    ConsumeType = "",
                };
                bool ret = BLLFactory<ConsumerList>.Instance.Insert(add);
                if (ret)
                {
                    BLLFactory<Goods>.Instance.UpdateGoodsNum(add.GoodsID, add.GoodsName, -Convert.ToInt32(add.GoodsNum));
                }
            }
        }

        private OrderInfo GetOrderInfo(CustomerInfo cust)
        {
            OrderInfo myOrderInfo = new OrderInfo();
            myOrderInfo.OrderTime = DateTime.Now;
            myOrderInfo.Operator = Portal.gc.LoginInfo.Name;
            myOrderInfo.CustomerName = cust.Name; //客户姓名
            myOrderInfo.CustomerID = cust.ID; //客户id
            myOrderInfo.CustomerNo = cust.CustomerNo;
            myOrderInfo.Title = HWyV87XRIyx.Text;
            myOrderInfo.MainRoomID = RoomInfo.ID;
            myOrderInfo.Note = NjTV86wN2YB.Text;
            myOrderInfo.OrderSource = MOLV8DeAoPp.Text;
            myOrderInfo.GuestCount = Convert.ToInt32(OOiV836Y9oj.Text);
            myOrderInfo.Days = Convert.ToInt32(p9LV8Ji6xl9.Text);
            myOrderInfo.IsFree = false;
            return myOrderInfo;
        }

        private bool AddCustomer()
        {
            CustomerInfo cust = new CustomerInfo();
            cust.Name = EhZV8NIAf3R.Text.Trim();
            cust.Code = WWbV8G3tJst.Text;
            cust.Note = E8mV8cN6nSy.Text;
            cust.CustomerType = PcqV80095JE.Text;
            cust.GuestType = qp9V81X9t1X.Text;
            cust.CustomerNo = c7bV8sCMV3H.Text;
            cust.Title = HWyV87XRIyx.Text;
            cust.CreateTime = DateTime.Now;
            cust.Source = istV8mh1xjA.Text;
            cust.CustomerLevel = sIGV8S0byN3.Text;
            cust.Telephone = rneV8gMxBKM.Text;
            bool ret = BLLFactory<Customer>.Instance.Insert(cust);
            return ret;
        }

        private void AddSelectedRoom(object sender, EventArgs e)
        {
            TreeNode component = Qt3V8Qh0pLL.SelectedNode;
            if (component == null || component.Tag == null)
                return;
            RoomInfo sysCatalogInfo = component.Tag as RoomInfo;
            if (sysCatalogInfo != null)
            {
                bool checkState = !UYEV8P80iel.ContainsKey(sysCatalogInfo.ID);
                if (checkState)
                {
                    UYEV8P80iel.Add(sysCatalogInfo.ID, sysCatalogInfo);
                }
                UcpV96gUg6H();
                M9LV9eHNROX();
            }
        }
    }
}
