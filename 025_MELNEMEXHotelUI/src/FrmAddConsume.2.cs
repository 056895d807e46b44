/*
 * Handles the consumption form's events for one room order: adding goods picked in a list or tree
 * as consumption records, and returning or moving a selected record. Each added item becomes a
 * ConsumerListInfo tied to J6bw5c8uDI's Id, is inserted through ConsumerList, and lowers stock by
 * its quantity. Returns go through Room.BackGoods and transfers through Room.TransferAccount, both
 * acting on the record in the selected G2DwH3evMB item's Tag, and both then call zuoilryo9X with
 * RoomInfo.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using MELNEMEX.Hotel.BLL;
using MELNEMEX.OrderWater.Commons;

namespace MELNEMEX.Hotel.UI
{
	/// <summary>
	/// 添加消费项窗口。
	/// </summary>
	public partial class FrmAddConsume : BaseForm
	{
		#region 添加选中商品
		private void TreeView_AfterSelect(object sender, System.EventArgs e)
		{
			// Every selected item whose Tag holds a GoodsInfo is added. AddGoodsToConsumes resets
			// txtQuantity to "1" after each add, so with two items and quantity 3 the first gets 3
			// and the second gets 1.
			foreach (System.Windows.Forms.ListViewItem item in this.TAhw8vZ1WF.SelectedItems)
			{
				MELNEMEX.Hotel.Entity.GoodsInfo currGoods = item.Tag as MELNEMEX.Hotel.Entity.GoodsInfo;
				if (currGoods == null) continue;
				AddGoodsToConsumes(currGoods);
			}
			this.C60iMG64H0();
		}
		#endregion

		#region 商品选择事件
		private void GoodsClick(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode node = this.hWtwv7Jm0O.SelectedNode;
			// Returns before C60iMG64H0 when the node has no Tag. A Tag of another type skips the
			// add but still reaches C60iMG64H0.
			if (node.Tag == null) return;
			MELNEMEX.Hotel.Entity.GoodsInfo goods = node.Tag as MELNEMEX.Hotel.Entity.GoodsInfo;
			if (goods != null)
			{
				AddGoodsToConsumes(goods);
			}
			this.C60iMG64H0();
		}
		#endregion

		#region 添加商品到消费车
		private void AddGoodsToConsumes(MELNEMEX.Hotel.Entity.GoodsInfo goods)
		{
			// Empty or non-numeric text, zero or a negative number adds nothing: no charge and no
			// stock change.
			int quantity;
			if (!int.TryParse(this.txtQuantity.Text, out quantity) || quantity <= 0) return;
			MELNEMEX.Hotel.Entity.ConsumerListInfo currConsumeItem = new MELNEMEX.Hotel.Entity.ConsumerListInfo();
			currConsumeItem.GoodsId = goods.Id;
			currConsumeItem.Name = goods.Name;
			currConsumeItem.Price = goods.SalePrice;
			currConsumeItem.OriginalPrice = goods.SalePrice;
			// Amount is the sale price times the quantity, for example 12.5 × 3 = 37.5. Price and
			// OriginalPrice both start at the sale price.
			currConsumeItem.Amount = goods.SalePrice * quantity;
			currConsumeItem.Quantity = quantity;
			currConsumeItem.RoomId = RoomInfo.RoomNo;
			currConsumeItem.BillType = goods.Flag;
			currConsumeItem.Operator = Portal.gc.LoginInfo.Name;
			currConsumeItem.CreateTime = System.DateTime.Now;
			currConsumeItem.ConsumeTime = System.DateTime.Now;
			currConsumeItem.Rebate = 1;			//折扣
			currConsumeItem.Pagegroup = "0";      //套餐组
			currConsumeItem.OrderId = this.J6bw5c8uDI.Id;
			// The record is inserted first, then stock is lowered by passing the quantity as a
			// negative change. The quantity box then goes back to 1 for the next pick.
			MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.ConsumerList>.Instance.Insert(currConsumeItem);
			MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Goods>.Instance.ChangeInventory(currConsumeItem.GoodsId, currConsumeItem.Name, -Convert.ToInt32(currConsumeItem.Quantity));
			this.txtQuantity.Text = "1";
		}
		#endregion

		#region 消费项确认
		private void ConsumeOK(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region 退单
		private void btnBack_Click(System.Object sender, System.EventArgs e)
		{
			// Passing null sender and args works because btnLessGoods_Click reads neither.
			this.btnLessGoods_Click(null, null);
		}
		#endregion

		#region 消费选项改变
		private void ConsumeItemSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.G2DwH3evMB.SelectedItems.Count == 0)
				return;
			System.Windows.Forms.ListViewItem item = this.G2DwH3evMB.SelectedItems[0];
			MELNEMEX.Hotel.Entity.ConsumerListInfo consume = item.Tag as MELNEMEX.Hotel.Entity.ConsumerListInfo;
			if (consume == null) return;//如果不是消费商品
			// The checks on "减免" and on a quantity of zero or less decide which controls are
			// enabled. The quantity check matches the guard in btnLessGoods_Click.
			this.wtxwNB2eRF.Enabled = consume.Name != "减免";
			this.RUYwuseOWa.Enabled = consume.Quantity > 0;
		}
		#endregion

		#region 退单
		private void btnLessGoods_Click(System.Object sender, System.EventArgs e)
		{
			if (this.G2DwH3evMB.SelectedItems.Count == 0)
				return;
			System.Windows.Forms.ListViewItem item = this.G2DwH3evMB.SelectedItems[0];
			MELNEMEX.Hotel.Entity.ConsumerListInfo consume = item.Tag as MELNEMEX.Hotel.Entity.ConsumerListInfo;
			if (consume == null || consume.Quantity <= 0) return;//如果不是消费商品

			FrmBackOrder frmGoods = new FrmBackOrder();

			// The current quantity is shown as the limit. The count is read from txtBackCount
			// after OK. Non-numeric text makes Convert.ToInt32 throw, which the catch below logs
			// and shows.
			frmGoods.lblAllowCount.Text = consume.Quantity.ToString();
			if (frmGoods.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					int Quantity = Convert.ToInt32(frmGoods.txtBackCount.Text);
					string strReason = frmGoods.txtReason.Text;
					consume.OrderId = this.J6bw5c8uDI.Id;
					// Stock goes back up by the returned count only when BackGoods reports
					// success. zuoilryo9X is called with RoomInfo in either case.
					bool success = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Room>.Instance.BackGoods(consume, Quantity, strReason);
					if (success == false)
					{
						MessageUtil.ShowWarning("退单失败！");
					}
					else
					{
						//把退的货添加回库存.
						MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Goods>.Instance.ChangeInventory(consume.GoodsId, consume.Name, Quantity);
						MessageUtil.ShowTips("退单成功！");
					}
					this.zuoilryo9X(this.RoomInfo);
				}
				catch (System.Exception ex)
				{
					LogTextHelper.Error(ex);
					MessageUtil.ShowError(ex.Message);
				}
			}
			// Runs even when the dialog is cancelled or the list has a selection that is not a
			// consumption record.
			this.C60iMG64H0();
		}
		#endregion 退单

		#region 转单
		private void btnTransfer_Click(System.Object sender, System.EventArgs e)
		{
			if (this.G2DwH3evMB.SelectedItems.Count == 0)
				return;
			System.Windows.Forms.ListViewItem item = this.G2DwH3evMB.SelectedItems[0];
			MELNEMEX.Hotel.Entity.ConsumerListInfo consume = item.Tag as MELNEMEX.Hotel.Entity.ConsumerListInfo;
			if (consume == null) return;//如果不是消费商品

			FrmTransferOrder transferOrderFrm = new FrmTransferOrder();
			// The custom format puts the literal prefix before the amount with two decimals, so
			// 37.5 shows as the prefix followed by 37.50.
			transferOrderFrm.lblAmount.Text = consume.Amount.ToString("订单金额：" + "0.00");
			transferOrderFrm.lblItemName.Text = consume.Name;
			transferOrderFrm.lblRoomNo.Text = this.RoomInfo.RoomNo;
			if (transferOrderFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// The target room is the raw text from the dialog. Unlike a return, a transfer
					// makes no stock change here.
					bool success = MELNEMEX.Hotel.BLL.BLLFactory<MELNEMEX.Hotel.BLL.Room>.Instance.TransferAccount(transferOrderFrm.txtTargetRoom.Text, this.RoomInfo.RoomNo, consume);
					if (success)
					{
						MessageUtil.ShowTips("转单成功！");
					}
					else
					{
						MessageUtil.ShowWarning("转单失败！");
					}
					this.zuoilryo9X(this.RoomInfo);
				}
				catch (Exception ex)
				{
					LogTextHelper.Error(ex);
					MessageUtil.ShowError(ex.Message);
				}
			}
			this.C60iMG64H0();
		}
		#endregion 转单
	}
}
