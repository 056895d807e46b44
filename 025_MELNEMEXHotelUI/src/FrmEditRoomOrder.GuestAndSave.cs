/*
 * Collects guest details and saves room bookings for the rooms listed in the form. Three search
 * triggers open a customer search dialog and, when a customer is picked, fill the guest fields
 * from the stored record. Saving checks the name, nationality and guest type, then finds the
 * customer by name and nationality. If none exists, it creates the customer after confirmation and
 * then inserts one order per listed room. Each inserted order gets the starting charges defined
 * for its room type, and each charge that is saved lowers the stock of its item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 添加和修改房间预定类
    /// </summary>
    public partial class FrmEditRoomOrder : BaseForm
    {
        #region 客人信息处理

        //根据姓名查找客人信息
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            // The search dialog starts with the typed name as its filter; cancelling, or closing
            // without a selected ID, leaves the form unchanged.
            FrmCustomerSearch frm = new FrmCustomerSearch();
            frm.txtName.Text = this.txtName.Text;
            if (frm.ShowDialog() != DialogResult.OK) return;

            string customerID = frm.SelectedID;
            if (string.IsNullOrEmpty(customerID)) return;

            ResetText(customerID);            
        }

        private void txtNation_DoubleClick(object sender, EventArgs e)
        {
            FrmCustomerSearch frm = new FrmCustomerSearch();
            // The nationality text, not the name, is placed in the dialog's name filter.
            frm.txtName.Text = txtNation.Text;
            if (frm.ShowDialog() != DialogResult.OK) return;

            string customerID = frm.SelectedID;
            if (string.IsNullOrEmpty(customerID)) return;

            ResetText(customerID);

        }

        private void txtTelephone_DoubleClick(object sender, EventArgs e)
        {
            FrmCustomerSearch frm = new FrmCustomerSearch();
            // Same flow as the name search, with the telephone text used as the filter.
            frm.txtName.Text = txtTelephone.Text;
            if (frm.ShowDialog() != DialogResult.OK) return;

            string customerID = frm.SelectedID;
            if (string.IsNullOrEmpty(customerID)) return;

            ResetText(customerID);
        }

        private void ResetText(string customerID)
        {
            // Callers already check for an empty ID, but the guard also covers direct calls; an
            // unknown ID leaves every field as it was.
            if (string.IsNullOrEmpty(customerID)) return;

            CustomerInfo info = BLLFactory<Customer>.Instance.FindByID(customerID);
            if (info == null) return;

            this.txtAddress.Text = info.Address;
            this.cmbSex.Text = info.Sex;//性别
            this.txtCompanyName.Text = info.CompanyName;
            // FindStringExact returns -1 when the stored type is not in the list, and that index
            // clears the selection.
            this.cmbCustomerType.SelectedIndex = this.cmbCustomerType.FindStringExact(info.CustomerType);//宾客类型
            this.txtNation.Text = info.Nation;//国籍
            this.txtName.Text = info.Name;
            this.txtTelephone.Text = info.Telephone;
            this.txtSource.Text = info.Source;//客源
            this.txtIDNumber.Text = info.IDNumber;//证件号码
        }

        #endregion

        #region Private
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Resetting to None keeps the dialog open on every early return below; only a
            // completed save sets OK and closes it.
            this.DialogResult = DialogResult.None;

            //判断合法性
            if (this.txtName.Text.Trim().Length == 0)
            {
                ShowWarningMessage("请选择或输入客人姓名！");
                this.txtName.Focus();
                return;
            }
            if (this.txtNation.Text.Trim().Length == 0)
            {
                ShowWarningMessage("请选择或输入客人国籍！");
                this.txtNation.Focus();
                return;
            }
            if (this.cmbCustomerType.Text.Length == 0)
            {
                ShowWarningMessage("请选择宾客类型！");
                this.cmbCustomerType.Focus();
                return;
            }

            string name = this.txtName.Text.Trim();
            // The name is trimmed but the nationality is passed as typed, both here and in the
            // second lookup.
            CustomerInfo customerInfo = BLLFactory<Customer>.Instance.FindCustomer(name, this.txtNation.Text);
            if (customerInfo == null)
            {
                string message = string.Format("确定保存价这个客人信息？");
                if (ShowConfirmMessage(message) == DialogResult.No)
                {
                    return;
                }

                try
                {
                    if (SaveCustomer() == false)
                    {
                        ShowInfoMessage("客人档案更新失败");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error("保存客人档案出错", ex);
                    ShowInfoMessage("客人档案更新失败");
                    return;
                }
            }

            // The customer is read again after the save so the orders refer to the stored record,
            // including one just created; if it still cannot be found, the method stops without a
            // message.
            customerInfo = BLLFactory<Customer>.Instance.FindCustomer(name, this.txtNation.Text);
            if (customerInfo == null)
            {
                return;
            }

            try
            {
                // Rows are walked from last to first, and only row 0 gets the deposit, so with
                // three rooms the orders for rows 2 and 1 carry no deposit and the one for row 0
                // carries all of it. Price, discount price and discount rate are converted from
                // text, so non-numeric text throws and is reported by the catch below.
                for (int i = this.listViewOrder.Items.Count - 1; i >= 0; i--)
                {
                    OrderInfo orderInfo = this.GetOrderInfo(customerInfo);
                    orderInfo.OriginalPrice = Convert.ToDecimal(this.txtPrice.Text);
                    if (i == 0)
                    {
                        orderInfo.DepositMoney = Convert.ToDecimal(this.txtDeposit.Text);
                    }
                    orderInfo.DiscountPrice = Convert.ToDecimal(this.txtDiscountPrice.Text);
                    orderInfo.DiscountRate = Convert.ToDecimal(this.txtDiscount.Text);
                    orderInfo.RoomType = this.txtRoomType.Text;
                    // The room number is the second column; the first is the row number.
                    orderInfo.RoomNo = this.listViewOrder.Items[i].SubItems[1].Text.Trim();

                    // Insert2 returns the new order ID, which ties the starting charges to this
                    // order.
                    int orderID = BLLFactory<Order>.Instance.Insert2(orderInfo);
                    InsertConsumers(orderID, orderInfo.RoomType, orderInfo.RoomNo);
                }

                ShowWarningMessage("保存成功");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception exp)
            {
                ExceptionHandler.HandleException(exp);
                ShowErrorMessage("操作失败！" + exp.Message);
            }
        }

        /// <summary>
        /// 按房间类型生成入住的初始消费记录
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="roomType"></param>
        /// <param name="roomID"></param>
        private void InsertConsumers(int orderId, string roomType, string roomID)
        {
            // A non-positive ID means there is no order to attach charges to, so none are created.
            if (orderId <=0)
            {
                return;
            }
            // Each template item for the room type becomes one charge record for this order and
            // room, stamped with the current time and the logged-in user's full name.
            System.Collections.Generic.List<Entity.InitConsumerInfo> initList = BLLFactory<InitConsumer>.Instance.FindByRoomType(roomType);
            ConsumerListInfo consumer;
            foreach (InitConsumerInfo item in initList)
            {
                consumer = new ConsumerListInfo();
                consumer.ItemNo = item.ItemNo;
                consumer.BeginTime = DateTime.Now;
                consumer.Creator = Portal.gc.LoginInfo.FullName;
                consumer.ItemType = item.ItemType;
                consumer.Quantity = item.Quantity;
                consumer.EndTime = DateTime.Now;
                consumer.ItemName = item.ItemName;
                consumer.Unit = item.Unit;
                consumer.Price = item.Price;
                consumer.Order_ID = orderId;
                consumer.Amount = item.Amount;
                consumer.Note = item.Note;
                consumer.RoomNo = roomID;
                // The fixed note replaces the template's note on every generated charge.
                consumer.Note = "入住费用_系统生成";
                // A charge that fails to save is skipped without a stock change, and the loop
                // moves on to the next template item.
                if (BLLFactory<ConsumerList>.Instance.Insert(consumer) == false)
                {
                    continue;
                }

                // Stock drops by the consumed quantity only after its record was saved.
                BLLFactory<Goods>.Instance.UpdateStock(consumer.ItemNo, consumer.ItemName, -consumer.Quantity);
            }
        }
        #endregion
    }
}
