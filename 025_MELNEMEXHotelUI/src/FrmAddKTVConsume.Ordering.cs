/*
 * Handles the ordering actions of the KTV consumption form: adding goods to the current room's
 * order, returning items, and moving an item to another room. Double-clicking a goods node inserts
 * a consumption line for the current order and lowers stock by its quantity. A return goes through
 * a dialog and the suite's BackOrder call, and restocks on success. A transfer passes the selected
 * line with the source and target room numbers to TransforRoom. All handlers rely on RoomInfo and
 * orderInfo from the rest of the form, and once past their selection checks they finish with
 * ResetCart.
 */
using System;
using System.Windows.Forms;
using MELNEMEX.OrderWater.Commons;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.Hotel.BLL;

namespace MELNEMEX.Hotel.UI
{
    public partial class FrmAddKTVConsume : BaseForm
    {
        private void AddToHot(KTVGoodsInfo info)
        {
            int quantity;
            // Empty or non-numeric text, zero or a negative number adds nothing: no insert and no
            // stock change.
            if (!int.TryParse(txtQuantity.Text, out quantity) || quantity <= 0) return;
            // The new line always starts with discount 1 and an empty ItemType, and is tied to the
            // current order through its ID.
            KTVConsumerListInfo rhinfo = new KTVConsumerListInfo();
            rhinfo.BeginTime = DateTime.Now;
            rhinfo.Creator = Portal.gc.LoginInfo.FullName;
            rhinfo.Discount = 1;
            rhinfo.Price = info.Price;
            rhinfo.ItemName = info.Name;
            rhinfo.ItemNo = info.ItemNo;
            rhinfo.Quantity = quantity;
            rhinfo.RoomNo = RoomInfo.RoomNo;
            rhinfo.ItemType = "";
            rhinfo.Order_ID = orderInfo.ID;

            //Add 消费明细
            BLLFactory<KTVConsumerList>.Instance.Insert(rhinfo);

            //修改库存
            BLLFactory<KTVGoods>.Instance.UpdateStock(rhinfo.ItemNo, rhinfo.ItemName, -Convert.ToInt32(rhinfo.Quantity));

            // Resets the quantity box so the next add defaults to one unit.
            txtQuantity.Text = "1";
        }

        private void tvGoods_DoubleClick(object sender, EventArgs e)
        {
            if (tvGoods.SelectedNode == null) return;
            TreeNode node = tvGoods.SelectedNode;
            if (node.Tag == null) return;
            // Only nodes tagged with a KTVGoodsInfo add anything. Nodes with other tag types still
            // reach ResetCart.
            KTVGoodsInfo info = node.Tag as KTVGoodsInfo;
            if (info != null)
            {
                AddToHot(info);
            }
            ResetCart();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This handler changes no data. It only sets which actions are enabled for the selected
        /// line: lines named 消费 or 转台 cannot be returned or transferred from the menu, and the
        /// return button needs a positive quantity.
        /// </summary>
        private void btnReduceCount_Click(object sender, EventArgs e)
        {

            ListViewItem item = null;
            KTVConsumerListInfo rhinfo;
            if (lvConsume.SelectedItems.Count != 0)
            {
                item = lvConsume.SelectedItems[0];
            }
            else
            {
                return;
            }
            rhinfo = item.Tag as KTVConsumerListInfo;
            if (rhinfo == null) return;
            menuBack.Enabled = (rhinfo.ItemName != "消费" && rhinfo.ItemName != "转台");
            menuTransfer.Enabled = (rhinfo.ItemName != "消费" && rhinfo.ItemName != "转台");
            btnBack.Enabled = (rhinfo.Quantity > 0);
        }

        private void menuBack_Click(object sender, EventArgs e)
        {
            // The menu entry reuses the return logic, passing null arguments that btnBack_Click
            // never reads.
            btnBack_Click(null, null);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;
            if (lvConsume.SelectedItems.Count != 0) item = lvConsume.SelectedItems[0];
            else return;
            KTVConsumerListInfo info = item.Tag as KTVConsumerListInfo;
            if (info == null || !(info.Quantity > 0)) return;
            FrmBackKTVOrder frm = new FrmBackKTVOrder();
            // The dialog shows the line's current quantity as the most that can be returned.
            frm.lblAllowCount.Text = info.Quantity.ToString();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A non-numeric count makes Convert.ToInt32 throw, and the catch below logs it
                    // and shows the message.
                    int reduceCount = Convert.ToInt32(frm.txtBackCount.Text);
                    string reason = frm.txtReason.Text;
                    info.Order_ID = orderInfo.ID;
                    bool re = BLLFactory<KTVSuite>.Instance.BackOrder(info, reduceCount, reason);
                    if (re)
                    {
                        // Stock is raised by the returned count only after BackOrder reports
                        // success, mirroring the negative change in AddToHot.
                        BLLFactory<KTVGoods>.Instance.UpdateStock(info.ItemNo, info.ItemName, reduceCount);
                        MessageUtil.ShowTips("退货成功");
                    }
                    else
                    {
                        MessageUtil.ShowWarning("退货操作失败，请重试");
                    }
                    // The cart is refreshed whether the return succeeded or failed.
                    RefCart(RoomInfo);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
            ResetCart();
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            if (lvConsume.SelectedItems.Count == 0) return;
            ListViewItem item = lvConsume.SelectedItems[0];
            KTVConsumerListInfo re = item.Tag as KTVConsumerListInfo;
            if (re == null) return;
            FrmKTVTransferOrder trans = new FrmKTVTransferOrder();
            trans.lblRoomNo.Text = RoomInfo.RoomNo;
            // The amount is shown with up to two decimals, so 12.5 displays as "12.5" and 12 as
            // "12".
            trans.lblAmount.Text = re.Amount.ToString("0.##");
            trans.lblItemName.Text = re.ItemName;
            if (trans.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The target room number is passed exactly as typed in the dialog.
                    bool re1 = BLLFactory<KTVSuite>.Instance.TransforRoom(trans.txtTargetRoom.Text, RoomInfo.RoomNo, re);
                    if (re1)
                    {
                        MessageUtil.ShowTips("订单转操成功");
                    }
                    else
                    {
                        MessageUtil.ShowWarning("订单转操失败，请重试");
                    }
                    RefCart(RoomInfo);
                }
                catch (Exception ex)
                {
                    LogTextHelper.Error(ex);
                    MessageUtil.ShowError(ex.Message);
                }
            }
            ResetCart();
        }
    }
}
