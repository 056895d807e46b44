/*
 * Records goods consumption for a room and manages the consumption list. Adding takes the goods
 * selected in TAhw8vZ1WF and inserts a ConsumerListInfo through BLLFactory<ConsumerList>.Instance.
 * Returning marks the row selected in G2DwH3evMB as returned, and both paths then call
 * RefreshConsumeList to reload the list. The Button2 handler builds a text summary of the listed
 * rows and passes it to Portal.gc.SendOperatorMess. Pressing Enter and showing the form both call
 * OkFunction.
 */
namespace MELNEMEX.Hotel.UI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using MELNEMEX.Hotel.BLL;
    using MELNEMEX.Hotel.Entity;
    using MELNEMEX.OrderWater.Commons;

    public partial class FrmAddConsume : BaseForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button2_Click(object sender, EventArgs e)
        {
            // With no rows nothing is built or sent; only a tip is shown.
            if (this.G2DwH3evMB.Items.Count == 0)
            {
                MessageUtil.ShowTips("没有消费记录");
                return;
            }

            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("消费单位:{0}\r\n", Portal.gc.gAppUnit);
            builder.AppendFormat("客房号:{0}\r\n", this.RoomInfo.RoomNo);
            builder.AppendFormat("订单日期:{0}\r\n", DateTimeHelper.GetServerTimeNow());
            builder.AppendFormat("消费明细:\r\n");
            // Each row gives one line from subitem columns 1, 2, 4 and 5, and column 3 is not
            // used; a row with fewer than six subitems makes the indexer throw
            // ArgumentOutOfRangeException.
            for (int i = 0; i < this.G2DwH3evMB.Items.Count; i++)
            {
                ListViewItem item = this.G2DwH3evMB.Items[i];
                builder.AppendFormat("商品名称:{0} ", item.SubItems[1].Text);
                builder.AppendFormat("单价:{0} ", item.SubItems[2].Text);
                builder.AppendFormat("消费数量:{0} ", item.SubItems[4].Text);
                builder.AppendFormat("金额:{0}\r\n", item.SubItems[5].Text);
            }
            builder.AppendFormat("\r\n");
            builder.AppendFormat("原始单据号:{0}\r\n", this.FkrwW7QfrD.ToString("0.0"));
            builder.AppendFormat("原始单据号:{0}", this.FkrwW7QfrD);
            builder.AppendFormat("\r\n");
            // The whole summary goes out as a single string.
            Portal.gc.SendOperatorMess(builder.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAddConsume_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; other keys pass through unchanged.
            if (e.KeyCode == Keys.Return)
            {
                this.OkFunction(null, null);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAddConsume_Load(object sender, EventArgs e)
        {
            if (this.G2DwH3evMB.SelectedItems.Count == 0)
            {
                return;
            }
            // If the user declines, the record is left as it is and the list is not refreshed.
            if (MessageUtil.ShowYesNoAndTips("要退消费该商品吗？") != DialogResult.Yes)
            {
                return;
            }

            // With several rows selected, only the first is returned.
            ListViewItem item = this.G2DwH3evMB.SelectedItems[0];
            ConsumerListInfo info = item.Tag as ConsumerListInfo;
            // A Tag that is not a ConsumerListInfo skips the update, but the list is still
            // refreshed.
            if (info != null)
            {
                // The row is kept and renamed with a suffix, and its discount and amounts are
                // zeroed, so it still shows but adds nothing; Price and Quantity stay unchanged,
                // and the update is keyed by the ID as a string.
                info.GoodsName = info.GoodsName + "(退)";
                info.Discount = 0.0;
                info.DiscountAmount = new decimal(0);
                info.Amount = new decimal(0);
                BLLFactory<ConsumerList>.Instance.Update(info, info.ID.ToString());
            }
            this.RefreshConsumeList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAddConsume_Shown(object sender, EventArgs e)
        {
            // The form runs OkFunction as soon as it is first displayed.
            this.OkFunction(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmAddConsume1_Load(object sender, EventArgs e)
        {
            if (this.TAhw8vZ1WF.SelectedItems.Count <= 0)
            {
                return;
            }

            ListViewItem item = this.TAhw8vZ1WF.SelectedItems[0];
            GoodsInfo info = item.Tag as GoodsInfo;
            int quantity;
            // A quantity that does not parse stops here, with no insert and no refresh; AddConsume
            // parses it again and also rejects zero or less.
            if (!int.TryParse(this.txtQuantity.Text, out quantity)) return;
            if (info != null)
            {
                // A Tag that is not a GoodsInfo skips the insert, but the list is still refreshed.
                this.AddConsume(info);
            }
            this.RefreshConsumeList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddConsume(GoodsInfo goods)
        {
            // Empty or non-numeric text, zero or a negative quantity inserts nothing.
            int num;
            if (!int.TryParse(this.txtQuantity.Text, out num) || num <= 0) return;
            // For example, a price of 12.5 and a quantity of 3 give an Amount of 37.5.
            ConsumerListInfo info = new ConsumerListInfo();
            // The new row is inserted with the amount of price times quantity and no discount.
            info.Amount = Convert.ToDecimal(goods.Price) * num;
            info.ConsumeDate = DateTimeHelper.GetServerTimeNow();
            info.Operator = Portal.gc.LoginInfo.Name;
            info.Discount = 0.0;
            info.DiscountAmount = new decimal(0);
            // ConsumeDate and EditTime come from two separate calls, so they can differ slightly.
            info.EditTime = DateTimeHelper.GetServerTimeNow();
            // The suffix marks added rows, much as the return handler appends its own suffix.
            info.GoodsName = goods.Name + "(消费)";
            info.GoodsID = goods.GoodsID;
            info.Unit = goods.Unit;
            info.Price = goods.Price;
            info.Quantity = num;
            info.RoomNo = this.RoomInfo.RoomNo;
            info.ConsumeType = "商品";
            // J6bw5c8uDI, RoomInfo and Portal.gc.LoginInfo must be non-null here, or building the
            // row throws NullReferenceException before anything is inserted.
            info.OrderID = this.J6bw5c8uDI.ID;
            BLLFactory<ConsumerList>.Instance.Insert(info);
        }
    }
}
