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
            if (txtName.Text.Trim().Length == 0)
            {
                MessageUtil.ShowTips("客人姓名不能为空");
                txtName.Focus();
                return;
            }
            if (selectedRooms.Count == 0)
            {
                MessageUtil.ShowTips("请选择房号!");
                tvRooms.Focus();
                return;
            }
            if (cmbCustomerType.Text.Length == 0)
            {
                MessageUtil.ShowTips("请选择客户类型!");
                cmbCustomerType.Focus();
                return;
            }

            string customerName = txtName.Text.Trim();
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindByNameAndNo(customerName, txtIDNumber.Text);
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

            customerInfo = BLLFactory<Customer>.Instance.FindByNameAndNo(customerName, txtIDNumber.Text);
            if (customerInfo == null)
            {
                return;
            }

            try
            {
                foreach (string roomID in selectedRooms.Keys)
                {
                    OrderInfo orderInfo = GetOrderInfo(customerInfo);
                    orderInfo.RoomNo = roomID;
                    orderInfo.RoomType = selectedRooms[roomID].RoomType;
                    if (chkSplitDeposit.Checked)
                    {
                        orderInfo.DepositMoney = Convert.ToDecimal(txtDeposit.Text) / Convert.ToDecimal(selectedRooms.Count);
                    }
                    else if (RoomInfo.RoomNo == roomID)
                    {
                        orderInfo.DepositMoney = Convert.ToDecimal(txtDeposit.Text);
                    }

                    RoomTypeInfo roomType =
                        (RoomTypeInfo)
                            BLLFactory<RoomType>.Instance.FindByName(selectedRooms[roomID].RoomType);
                    orderInfo.OriginalPrice = roomType.DayPrice;
                    double discountRate = 1;
                    RoomDiscountInfo roomDiscount = BLLFactory<RoomType>.Instance.GetRoomDiscount(roomType.Name, cmbCustomerType.Text);
                    if (roomDiscount != null)
                    {
                        discountRate = roomDiscount.DiscountRate;
                    }
                    orderInfo.DiscountPrice = roomType.DayPrice * Convert.ToDecimal(discountRate);
                    orderInfo.DiscountRate = Convert.ToDecimal(discountRate);
                    int orderID = BLLFactory<Order>.Instance.Insert2(orderInfo);
                    AddInitConsumers(orderID, orderInfo.RoomType, orderInfo.RoomNo);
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
                    ItemNo = item.ItemNo,
                    BeginTime = DateTime.Now,
                    Creator = Portal.gc.LoginInfo.FullName,
                    ItemName = item.ItemName,
                    Unit = item.Unit,
                    EndTime = DateTime.Now,
                    Price = item.Price,
                    Quantity = item.Quantity,
                    Discount = item.Discount,
                    Order_ID = orderID,
                    Amount = item.Amount,
                    Note = item.Note,
                    RoomNo = roomID,
                    ItemType = item.ItemType,
                };
                bool ret = BLLFactory<ConsumerList>.Instance.Insert(add);
                if (ret)
                {
                    BLLFactory<Goods>.Instance.UpdateStock(add.ItemNo, add.ItemName, -add.Quantity);
                }
            }
        }

        private OrderInfo GetOrderInfo(CustomerInfo cust)
        {
            OrderInfo myOrderInfo = new OrderInfo();
            myOrderInfo.CreateDate = DateTime.Now;
            myOrderInfo.Createor = Portal.gc.LoginInfo.FullName;
            myOrderInfo.CustomerName = cust.Name; //客户姓名
            myOrderInfo.Customer_ID = cust.ID; //客户id
            myOrderInfo.CustomerIDCard = cust.IDNumber;
            myOrderInfo.CustomerTelephone = cust.Telephone;
            myOrderInfo.MasterRoomNo = RoomInfo.RoomNo;
            myOrderInfo.Note = txtOrderNote.Text;
            myOrderInfo.PayType = cmbPayType.Text;
            myOrderInfo.Persons = Convert.ToInt32(txtGuestCount.Text);
            myOrderInfo.PreLivedDays = Convert.ToInt32(txtDays.Text);
            myOrderInfo.IsCheckOut = false;
            return myOrderInfo;
        }

        private bool AddCustomer()
        {
            CustomerInfo cust = new CustomerInfo();
            cust.Name = txtName.Text.Trim();
            cust.Address = txtAddress.Text;
            cust.Telephone = txtTelephone.Text;
            cust.CustomerType = cmbCustomerType.Text;
            cust.IDCarType = cmbCertificateType.Text;
            cust.IDNumber = txtIDNumber.Text;
            cust.Note = txtNote.Text;
            cust.RegistrationDate = DateTime.Now;
            cust.Sex = cmbSex.Text;
            cust.Nation = cmbNationality.Text;
            bool ret = BLLFactory<Customer>.Instance.Insert(cust);
            return ret;
        }

        private void AddSelectedRoom(object sender, EventArgs e)
        {
            TreeNode component = tvRooms.SelectedNode;
            if (component == null || component.Tag == null)
                return;
            RoomInfo sysCatalogInfo = component.Tag as RoomInfo;
            if (sysCatalogInfo != null)
            {
                bool checkState = !selectedRooms.ContainsKey(sysCatalogInfo.RoomNo);
                if (checkState)
                {
                    selectedRooms.Add(sysCatalogInfo.RoomNo, sysCatalogInfo);
                }
                LoadRoomTree();
                RefreshOrderList();
            }
        }
    }
}
