/*
 * Handles the ordering actions of a table's drinks form: adding goods, returning ordered quantity
 * and moving a consumption line to another table. A double-click on a goods tree node passes its
 * tagged goods record to AddGoods, which saves a consumption line under the current order (model)
 * and room (RoomInfo) and lowers stock. Return and transfer both act on the first selected row of
 * lvConsume, whose Tag holds the consumption record, and collect details in a modal dialog. They
 * then call the business layer and reload the room's consumption.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
    /// <summary>
    /// 添加酒水
    /// </summary>
    public partial class FrmAddTeaConsume : BaseForm
    {
        #region Event

        private void AddGoods(MELNEMEX.Hotel.Entity.TeaGoodsInfo info)
        {
            // Non-numeric or empty text, zero or a negative number adds nothing: no line and no
            // stock change.
            int qty;
            if (!int.TryParse(txtQuantity.Text, out qty) || qty <= 0) return;
            // Price comes from the goods record and Discount is fixed at 1, so every added line
            // starts from the listed price.
            MELNEMEX.Hotel.Entity.TeaConsumerListInfo list = new MELNEMEX.Hotel.Entity.TeaConsumerListInfo();
            list.ItemNo = info.ID.ToString();
            list.ItemName = info.Name;
            list.Price = info.Price;
            // Ties the new line to the table's current order.
            list.Order_ID = model.ID;
            list.BeginTime = DateTime.Now;
            list.RoomNo = RoomInfo.RoomNo;
            list.Discount = 1;
            // A fixed marker string is stored as the waiter instead of a staff name; the logged-in
            // user goes into Creator.
            list.Waiter = "加订";
            list.Creator = Portal.gc.LoginInfo.FullName;
            list.Quantity = qty;
            list.ItemType = info.TypeID;
            // The line is inserted before stock is reduced, so an exception from Insert leaves
            // stock unchanged.
            MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.TeaConsumerList>.Instance.Insert(list);
            //减少库存，增加消费
            BLLFactory<TeaGoods>.Instance.UpdateStock(list.ItemNo, list.ItemName, -qty);
            // Resets the quantity box so the next double-click adds one unit unless the user edits
            // it.
            txtQuantity.Text = "1";
        }

        private void tvGoods_DoubleClick(object sender, EventArgs e)
        {
            TreeNode node = tv_class.SelectedNode;
            // Nodes with no Tag, or with a Tag that is not a TeaGoodsInfo, add nothing.
            if (node.Tag == null) return;
            TeaGoodsInfo goodInfo = node.Tag as TeaGoodsInfo;
            if (goodInfo != null)
            {
                AddGoods(goodInfo);
            }
            InitConsumeListViewHeader();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lstOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvConsume.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = lvConsume.SelectedItems[0];
            TeaConsumerListInfo consumerInfo = item.Tag as TeaConsumerListInfo;
            if (consumerInfo == null) return;
            // Transfer is disabled for two specific item names; the button and the menu item each
            // check their own pair of names.
            btnTransfer.Enabled = consumerInfo.ItemName != "<unreadable 1>" && consumerInfo.ItemName != "<unreadable 2>";
            menuTransfer.Enabled = consumerInfo.ItemName != "<unreadable 3>" && consumerInfo.ItemName != "<unreadable 4>";
            btnBackGoods.Enabled = consumerInfo.Quantity > 0;
        }

        private void btnBackGoods_Click(object sender, EventArgs e)
        {
            // Reuses the menu handler; it ignores sender and e, so passing null is harmless.
            itemBackGoods_Click(null, null);
        }

        /// <summary>
        /// 退菜
        /// </summary>
        private void itemBackGoods_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            TeaConsumerListInfo consumerInfo;
            if (lvConsume.SelectedItems.Count == 0)
            {
                return;
            }

            item = lvConsume.SelectedItems[0];
            consumerInfo = item.Tag as TeaConsumerListInfo;
            // Rows with no consumption record or with a quantity of zero or less cannot be
            // returned.
            if (consumerInfo == null || !(consumerInfo.Quantity > 0)) return;
            FrmBackTeaOrder cfrm = new FrmBackTeaOrder();
            // Shows the ordered quantity in the dialog as the most that may be returned.
            cfrm.lblAllowCount.Text = consumerInfo.Quantity.ToString();
            if (cfrm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Non-numeric text makes Convert.ToInt32 throw; the catch below logs the error
                    // and shows its message.
                    int quty = Convert.ToInt32(cfrm.txtBackCount.Text);
                    string reason = cfrm.txtReason.Text;
                    // Sets the current order on the record before BackTeaOrder uses it.
                    consumerInfo.Order_ID = model.ID;
                    bool returnitem = BLL.BLLFactory<TeaSuite>.Instance.BackTeaOrder(consumerInfo, quty, reason);
                    // Stock goes back up by the returned count only when BackTeaOrder returns
                    // true; on false, stock is left alone but the list is still reloaded.
                    if (returnitem)
                    {
                        //增加库存，减少消费
                        BLLFactory<TeaGoods>.Instance.UpdateStock(consumerInfo.ItemNo, consumerInfo.ItemName, quty);
                        MessageUtil.ShowTips("酒水退订成功！");
                    }
                    else
                    {
                        MessageUtil.ShowWarning("酒水退订不成功,请验证消费记录或单位余额,如还有问题请及时联系管理员。");
                    }
                    //刷新
                    LoadConsumption(RoomInfo);
                }
                catch (Exception ex)
                {
                    // Errors are logged and shown, and the form stays open for another try.
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }

            }
            InitConsumeListViewHeader();
        }

        /// <summary>
        /// 转台
        /// </summary>
        private void itemTransfer_Click(object sender, EventArgs e)
        {
            ListViewItem item;
            TeaConsumerListInfo consumerInfo;
            if (lvConsume.SelectedItems.Count == 0)
            {
                return;
            }
            item = lvConsume.SelectedItems[0];
            consumerInfo = item.Tag as TeaConsumerListInfo;
            if (consumerInfo == null) return;
            FrmTeaTransferOrder cfrm = new FrmTeaTransferOrder();
            cfrm.lblRoomNo.Text = RoomInfo.RoomNo;
            // The "C" format shows the line amount as currency in the current culture.
            cfrm.lblAmount.Text = consumerInfo.Amount.ToString("C");
            cfrm.lblItemName.Text = consumerInfo.ItemName;
            if (cfrm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The target room is taken as typed and passed before the current room number.
                    bool eitem = BLLFactory<MELNEMEX.Hotel.BLL.TeaSuite>.Instance.ChageTeaTable(cfrm.txtTargetRoom.Text, RoomInfo.RoomNo, consumerInfo);
                    if (eitem)
                    {
                        MessageUtil.ShowTips("转台成功！");
                    }
                    else
                    {
                        MessageUtil.ShowWarning("转台不成功,请验证挂账房是否存在问题或单位余额,如还有问题请及时联系管理员。");
                    }
                    //刷新
                    LoadConsumption(RoomInfo);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
            InitConsumeListViewHeader();
        }

        #endregion 

    }
}
