/*
 * Handles the actions of a room's consumption form. Moving, cancelling and adding entries each
 * take the first selected row of a list, read its Tag as the entity, call a BLLFactory business
 * object and then call Refresh. Settlement instead reads the checked rows of Y0TCrwInPr and writes
 * an operation-log text without changing data. RoomInfo supplies the room number throughout, and
 * txtQuantity is validated in cmdConsume_Click before AddConsume parses it again.
 */
using System;
using System.Windows.Forms;
using System.Text;
using MELNEMEX.Pager.Entity;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.Hotel.Entity;
using MELNEMEX.OrderWater.Commons;
namespace MELNEMEX.Hotel.UI
{   /// <summary>
    /// 歌厅为其它房开单
    /// </summary>
    public partial class FrmAddTeaConsume : BaseForm
    {
        /// <summary>
        /// 为其它房间开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdConsumeOpen_Click(object sender, EventArgs e)
        {
            #region 业务逻辑
            // Only the first selected row is used; with nothing selected the handler returns
            // without refreshing.
            if (Y0TCrwInPr.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem Item = null;
            TeaConsumerListInfo accinfo = null;
            Item = Y0TCrwInPr.SelectedItems[0];
            // A row whose Tag is not a TeaConsumerListInfo is silently ignored.
            accinfo = Item.Tag as TeaConsumerListInfo;
            if (accinfo == null)
            {
                return;
            }
            #endregion


            {
                ///修改开单
                FrmTransferOtherOrder frmTransfer = new FrmTransferOtherOrder();
                // The dialog is pre-filled with the current room, the entry's amount and goods
                // name, and the target room is read back from its txtTargetRoom box.
                frmTransfer.lblCurrentRoom.Text = "当前房间(包厢)号: ";
                frmTransfer.lblRoomNo.Text = this.RoomInfo.RoomNo;
                frmTransfer.lblAmount.Text = accinfo.Amount.ToString();
                frmTransfer.lblItemName.Text = accinfo.GoodsName;
                // Any result other than OK skips the update, but Refresh below still runs.
                if (frmTransfer.ShowDialog() == DialogResult.OK)
                {
                    try
                    {


                        // UpdateOpenOrder returns true on success, and the true branch reports the
                        // move as done; both branches then reload the room through OverBLL.
                        bool t = BLLFactory<Room>.Instance.UpdateOpenOrder(frmTransfer.txtTargetRoom.Text, this.RoomInfo.RoomNo, accinfo);
                        if (t)
                        {
                            MELNEMEX.Pager.Control.MessageBoxEx.ShowInformation("为其它房开单成功！");
                        }
                        else
                        {
                            MELNEMEX.Pager.Control.MessageBoxEx.ShowInformation("为其它房开单失败！");
                        }
                        OverBLL(RoomInfo);
                    }
                    catch (Exception ex)
                    {
                        // Failures from the update or the reload are logged and shown, not
                        // rethrown, so the form stays open and Refresh still runs.
                        LogTextHelper.WriteException(ex);
                        MessageBoxEx.Show(ex.Message);
                    }
                }
                Refresh();
            }
        }


        /// <summary>
        /// 取消消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdConsumeCancel_Click(object sender, EventArgs e)
        {

            #region 业务逻辑
            if (this.Y0TCrwInPr.SelectedItems.Count <= 0)
            {
                return;
            }
            // Nothing changes unless the user answers Yes.
            if (MessageBoxEx.Show("确定取消消费吗？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            ListViewItem Item = this.Y0TCrwInPr.SelectedItems[0];
            TeaConsumerListInfo consume_Info = Item.Tag as TeaConsumerListInfo;

            if (consume_Info != null)
            {
                // The record is not deleted. Its name gets a "(取消)" suffix, and its amount,
                // consumed count and CheckChange are zeroed before it is saved by its ID.
                // Cancelling the same row twice appends the suffix twice.
                consume_Info.GoodsName = consume_Info.GoodsName + "(取消)";
                consume_Info.Amount = 0;
                consume_Info.Consume_Num = 0;
                consume_Info.CheckChange = 0;
                BLLFactory<TeaConsumerList>.Instance.Update(consume_Info, consume_Info.ID.ToString());
            }
            #endregion
            Refresh();
        }

        /// <summary>
        /// 结账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSaveClear_Click(object sender, EventArgs e)
        {
            #region 检查
            int n = 0;
            // Settlement uses the list's check boxes, not its selection, so several rows can be
            // settled at once.
            n = Y0TCrwInPr.CheckedItems.Count;
        

            if (n <= 0)
            {
                MELNEMEX.Pager.Control.MessageBoxEx.ShowInformation("请先勾选需要结帐的项目！");
                return;
            }

            StringBuilder strLog = new StringBuilder();
            strLog.AppendFormat("营业机器名: {0}\r\n", Portal.gc.gAppUnit);
            strLog.AppendFormat("下开单（{0}）\r\n", RoomInfo.RoomNo);
            strLog.AppendFormat("开单时间: {0}\r\n", DateTime.Now);
            strLog.AppendFormat("类型 名称 数量 单位 金额\r\n");
            // Each checked row writes sub-items 1, 2, 4 and 5 to one log line, skipping index 3.
            // Every row must therefore have at least six columns.
            for (int i = 0; i < n; i++)
            {
                ListViewItem checkedItem = Y0TCrwInPr.CheckedItems[i];

                strLog.AppendFormat("{0} ", checkedItem.SubItems[1].Text);
                strLog.AppendFormat("{0} ", checkedItem.SubItems[2].Text);
                strLog.AppendFormat("{0} ", checkedItem.SubItems[4].Text);
                strLog.AppendFormat("{0}\r\n", checkedItem.SubItems[5].Text);
            }

            strLog.AppendFormat("--------------------------------\r\n");
            // Both total lines print the same string of jDRCXCu9ms.
            strLog.AppendFormat("合计金额: {0}\r\n", jDRCXCu9ms.ToString());
            strLog.AppendFormat("合计: {0}\r\n", Convert.ToString(jDRCXCu9ms));
            strLog.AppendFormat("--------------------------------\r\n");


            // The text goes only to the operation log. No record is updated here and Refresh is
            // not called.
            Portal.gc.OperateLog(strLog.ToString());
  

            #endregion
        }


        /// <summary>
        /// 消费
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdConsume_Click(object sender, EventArgs e)
        {
            // Orders come from the goods list j9WCss2Eb1, not from the consumption list.
            if (j9WCss2Eb1.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem Item = j9WCss2Eb1.SelectedItems[0];
            TeaGoodsInfo iteminfo = Item.Tag as TeaGoodsInfo;
            // Empty or non-numeric text is rejected with a message before any order is added;
            // the parsed value is not used here, because AddConsume parses the box again
            // itself.
            int quantity;
            if (!int.TryParse(txtQuantity.Text, out quantity))
            {
                MessageBoxEx.ShowInformation("请输入正确的数量！");
                return;
            }

            // A valid quantity with a row that carries no TeaGoodsInfo adds nothing but still
            // refreshes.
            if (iteminfo != null)
            {
                AddConsume(iteminfo);
            }

            Refresh();
     
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the search with null sender and arguments, so btnSearch_Click must
                // not depend on them.
                btnSearch_Click(null, null);
            }
        }

        private void SearchCondition_Changed(object sender, EventArgs e)
        {
            // Every change to a search condition reruns the search at once.
            btnSearch_Click(null, null);
        }

        /// <summary>
        /// 消费
        /// </summary>
        /// <param name="kr"></param>
        void AddConsume(TeaGoodsInfo kr)
        {

            // int.Parse throws on empty or non-numeric text, so callers must check txtQuantity
            // first, as cmdConsume_Click does.
            int quantity = int.Parse(txtQuantity.Text);

            #region 业务逻辑++consumeList内容
            {
                // An order starts unconsumed. For a quantity of 3, Order_Num is 3 while
                // Consume_Num and Amount stay 0, and the name gets a "(点单)" suffix.
                TeaConsumerListInfo r = new TeaConsumerListInfo();
                r.Goods_Id = kr.ID;
                r.SalePrice = kr.SalePrice;
                r.Unit = kr.Unit;
                r.GoodsName = kr.GoodsName + "(点单)";
                r.Order_Num = quantity;
                r.Consume_Num = 0;
                r.RoomNo = RoomInfo.RoomNo;
                r.Amount = 0;
                r.Remark = "点单";
                // The card info is copied from PHaCxXhZTp as it stands at the time of the click.
                r.ConsumeCardInfo = PHaCxXhZTp.ConsumeCardInfo;
                r.EnterDateTime = DateTime.Now;
                r.ConsumeDateTime = DateTime.Now;
                r.EnterUserInfo = Portal.gc.LoginInfo.EmployeeInfo;
                r.CheckChange = 0;


                // Each call inserts a new record, so clicking twice creates two separate orders.
                BLLFactory<TeaConsumerList>.Instance.Insert(r);
            }
            #endregion
        }

    }
}
